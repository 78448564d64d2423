// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage: the page of controls common to all
// tabs (the project puts none on it, so it is not shown).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabSharedControlsPage : TabPage
	{
	}
}
