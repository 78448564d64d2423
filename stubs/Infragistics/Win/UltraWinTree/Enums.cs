// Stand-in for the Infragistics UltraWinTree enums (column sizing, expansion indicator).
namespace Infragistics.Win.UltraWinTree
{
	public enum ColumnAutoSizeMode { Default, AllNodesWithDescendants }

	public enum AutoFitColumns { Default, ResizeAllColumns }

	public enum ShowExpansionIndicator { Default, CheckOnDisplay }
}
