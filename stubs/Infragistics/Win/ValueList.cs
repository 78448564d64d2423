// Stand-in for Infragistics.Win.ValueList: data values with the texts a grid column shows for them.
namespace Infragistics.Win
{
	public class ValueList
	{
		public ValueList(string key)
		{
			Key = key;
			ValueListItems = new ValueListItemsCollection();
		}

		public string Key { get; private set; }
		public ValueListItemsCollection ValueListItems { get; private set; }

		/// <summary>The item of this data value, or null.</summary>
		internal ValueListItem Find(object dataValue)
		{
			int i = ValueListItems.IndexOfValue(dataValue);
			return i < 0 ? null : ValueListItems[i];
		}
	}
}
