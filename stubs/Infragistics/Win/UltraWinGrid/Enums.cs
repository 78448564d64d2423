// Stand-in for Infragistics UltraWinGrid: the enums the grid code names.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	public enum SummaryPosition { Default, Left, Right, Center, UseSummaryPositionColumn }
	public enum SummaryType { Average, Count, Custom, Maximum, Minimum, Sum }
	public enum SummaryDisplayAreas { Default, None, Top, TopFixed, Bottom, BottomFixed }
	public enum FixedHeaderIndicator { Default, Button, None }
	public enum FixedRowIndicator { Default, Button, None }
	public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy, ExcelXP }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
	public enum SortIndicator { None, Ascending, Descending, Disabled }
	public enum AllowRowSummaries { Default, True, False }
	public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Dash }
	public enum AllowAddNew { Default, Yes, No }
	public enum ScrollStyle { Default, Immediate, Deferred }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton }
	public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
	public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
	public enum LabelPosition { Default, None, Top, Bottom, Left, Right, LabelOnly }
	public enum FilterLogicalOperator { And, Or }
	public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo }
	public enum CardStyle { StandardLabels, MergedLabels, Compressed, VariableHeight }
	public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
	public enum GroupBySummaryDisplayStyle { Default, Text, SummaryCells, SummaryCellsAlwaysBelowDescription }
	public enum ColumnStyle { Default, Edit, CheckBox, DropDown, Image }
	public enum ExcludeFromColumnChooser { Default, True, False }
	public enum UltraGridAction { SelectCell, EnterEditMode, ExitEditMode }
	public enum ChildRow { First, Last }
	public enum SiblingRow { First, Last, Next, Previous }

	/// <summary>Parts of a layout that Save/Load/CopyFrom carry (All = every part).</summary>
	[Flags]
	public enum PropertyCategories { Bands = 1, Columns = 2, Summaries = 4, ColumnFilters = 8, SortedColumns = 16, All = -1 }
}
