// Stand-in for Infragistics.Win.Office2003Colors: fixed Office 2003 (blue) theme colours.
using System.Drawing;

namespace Infragistics.Win
{
	public sealed class Office2003Colors
	{
		private Office2003Colors()
		{
		}

		public static Color OutlookNavPaneLabelItemGradientLight
		{
			get { return Color.FromArgb(227, 239, 255); }
		}

		public static Color OutlookNavPaneLabelItemGradientDark
		{
			get { return Color.FromArgb(123, 164, 224); }
		}
	}
}
