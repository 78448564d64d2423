// Stand-in for Infragistics.Win.AppearancesCollection: appearances looked up by Key.
using System.Collections.Generic;

namespace Infragistics.Win
{
	public class AppearancesCollection
	{
		private List<Appearance> list = new List<Appearance>();

		public void Add(Appearance appearance)
		{
			list.Add(appearance);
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
	}
}
