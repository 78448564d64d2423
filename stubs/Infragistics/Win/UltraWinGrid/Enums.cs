// Stand-in for Infragistics UltraWinGrid: the enums the grid code names.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Each enum holds only the members this program names; the real library's enums have more,
	/// such as Or in FilterLogicalOperator and Minimum and Maximum in SummaryType.
	/// </summary>
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	public enum SummaryPosition { Default, Left, UseSummaryPositionColumn }
	public enum SummaryType { Average, Count, Custom, Sum }
	public enum SummaryDisplayAreas { Default, BottomFixed }
	public enum FixedHeaderIndicator { Default, Button }
	public enum FixedRowIndicator { Default, None }
	public enum ViewStyleBand { Vertical, OutlookGroupBy, ExcelXP }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
	public enum SortIndicator { None, Ascending, Descending }
	public enum AllowRowSummaries { Default, False }
	public enum RowConnectorStyle { Default, Solid, Dash }
	public enum AllowAddNew { Default, Yes }
	public enum ScrollStyle { Default, Immediate }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum RowSelectorHeaderStyle { Default, ColumnChooserButton }
	public enum CellClickAction { Default, RowSelect, EditAndSelectText }
	public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
	public enum LabelPosition { Default, Top }
	public enum FilterLogicalOperator { And }
	public enum FilterComparisionOperator { LessThanOrEqualTo, GreaterThanOrEqualTo }
	public enum CardStyle { StandardLabels }
	public enum SelectType { Default, Single, ExtendedAutoDrag }
	public enum GroupBySummaryDisplayStyle { Default, SummaryCellsAlwaysBelowDescription }
	public enum ColumnStyle { Default, CheckBox }
	public enum ExcludeFromColumnChooser { Default, True }
	public enum UltraGridAction { SelectCell, EnterEditMode }
	public enum ChildRow { First }
	public enum SiblingRow { Next, Previous }

	/// <summary>Parts of a layout that Save/Load carry (All = every part).</summary>
	[Flags]
	public enum PropertyCategories { All = -1 }
}
