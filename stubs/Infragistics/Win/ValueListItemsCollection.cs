// Stand-in for Infragistics.Win.ValueListItemsCollection: the items of a value list, combo or option set.
using System.Collections.Generic;

namespace Infragistics.Win
{
	public class ValueListItemsCollection : IEnumerable<ValueListItem>
	{
		private List<ValueListItem> list = new List<ValueListItem>();

		/// <summary>Raised after items are added or removed (the owning control rebuilds its display).</summary>
		internal event System.EventHandler Changed;

		public ValueListItem Add(ValueListItem item)
		{
			list.Add(item);
			OnChanged();
			return item;
		}

		public ValueListItem Add(object dataValue, string displayText)
		{
			return Add(new ValueListItem(dataValue, displayText));
		}

		public void AddRange(ValueListItem[] items)
		{
			list.AddRange(items);
			OnChanged();
		}

		public int Count
		{
			get { return list.Count; }
		}

		public ValueListItem this[int index]
		{
			get { return list[index]; }
		}

		/// <summary>Index of the first item whose DataValue equals the value, or -1.</summary>
		internal int IndexOfValue(object value)
		{
			for (int i = 0; i < list.Count; i++)
				if (object.Equals(list[i].DataValue, value))
					return i;
			return -1;
		}

		/// <summary>Index of the first item showing the text, or -1.</summary>
		internal int IndexOfText(string text)
		{
			for (int i = 0; i < list.Count; i++)
				if (list[i].DisplayText == text)
					return i;
			return -1;
		}

		private void OnChanged()
		{
			if (Changed != null)
				Changed(this, System.EventArgs.Empty);
		}

		public IEnumerator<ValueListItem> GetEnumerator()
		{
			return list.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
