// Stand-in for the Infragistics UltraWinToolbars enums (toolbar style, tool display style, dock position).
namespace Infragistics.Win.UltraWinToolbars
{
	public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, WindowsXP }

	public enum ToolDisplayStyle { Default, ImageAndText, ImageOnlyOnToolbars, TextOnlyAlways }

	public enum StateButtonMenuDisplayStyle { Default, DisplayToolImage }

	public enum DockedPosition { Top, Bottom, Left, Right }
}
