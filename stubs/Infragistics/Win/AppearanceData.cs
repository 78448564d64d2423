// Stand-in for Infragistics.Win.AppearanceData and AppearancePropFlags: resolved appearance values.
using System.Drawing;

namespace Infragistics.Win
{
	public class AppearanceData
	{
		private FontData fontData = new FontData();

		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public Color ForeColor { get; set; }
		public Color BorderColor { get; set; }
		public object Image { get; set; }

		public FontData FontData
		{
			get { return fontData; }
		}
	}

	[System.Flags]
	public enum AppearancePropFlags : long
	{
		BackColor = 1,
		BackColor2 = 2,
		BackGradientStyle = 4,
		ForeColor = 8,
		BorderColor = 16,
		FontBold = 32,
		FontName = 64,
		FontSize = 128,
		Image = 256
	}
}
