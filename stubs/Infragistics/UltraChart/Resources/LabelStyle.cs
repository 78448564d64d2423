// Stand-in for Infragistics UltraChart label style of a Text primitive: font, colour and (internally) alignment.
using System.Drawing;

namespace Infragistics.UltraChart.Resources
{
	public class LabelStyle
	{
		public Font Font = new Font("Microsoft Sans Serif", 7.8f);
		public Color FontColor = Color.Black;
		internal StringAlignment HorizontalAlign = StringAlignment.Near;
	}
}
