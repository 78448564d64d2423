// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabPageControl: the page (a TabPage) an UltraTab shows.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabPageControl : TabPage
	{
	}
}
