// Stand-in for Infragistics.Win.ValueList: data values with the texts a grid column shows for them.
namespace Infragistics.Win
{
	public class ValueList
	{
		public ValueList() { ValueListItems = new ValueListItemsCollection(); }

		public ValueListItemsCollection ValueListItems { get; private set; }

		/// <summary>The item of this data value, or null.</summary>
		internal ValueListItem Find(object dataValue)
		{
			int i = ValueListItems.IndexOfValue(dataValue);
			return i < 0 ? null : ValueListItems[i];
		}
	}
}
