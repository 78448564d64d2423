// Stand-in for Infragistics UltraWinGrid.HeaderUIElement: the element of a column header, found by the grid's hit test.
namespace Infragistics.Win.UltraWinGrid
{
	public class HeaderUIElement : UIElement
	{
		internal HeaderUIElement(ColumnHeader header, UIElement parent) : base(parent) { Header = header; }

		public ColumnHeader Header { get; private set; }
		/// <summary>What a click on the element selects: the column header.</summary>
		public object SelectableItem { get { return Header; } }
	}
}
