// Stand-in for Infragistics.Win.AppearancesCollection: appearances looked up by index or Key.
using System.Collections.Generic;

namespace Infragistics.Win
{
	public class AppearancesCollection : IEnumerable<Appearance>
	{
		private List<Appearance> list = new List<Appearance>();

		public int Add(Appearance appearance)
		{
			list.Add(appearance);
			return list.Count - 1;
		}

		public Appearance this[string key]
		{
			get
			{
				foreach (Appearance a in list)
					if (a.Key == key)
						return a;
				throw new KeyNotFoundException(key);
			}
		}

		public IEnumerator<Appearance> GetEnumerator()
		{
			return list.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
