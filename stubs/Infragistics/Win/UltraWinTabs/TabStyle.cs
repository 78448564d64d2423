// Stand-in for Infragistics.Win.UltraWinTabs.TabStyle: the look of tabs (appearance only).
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabStyle { Default, Office2003 }
}
