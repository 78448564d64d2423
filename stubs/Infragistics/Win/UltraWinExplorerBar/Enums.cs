// Stand-in for the Infragistics UltraWinExplorerBar enums (bar style, view style, group style).
namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum UltraExplorerBarStyle { Default, OutlookNavigationPane }

	public enum UltraExplorerBarViewStyle { Default, Office2003, Office2007 }

	public enum GroupStyle { Default, ControlContainer }
}
