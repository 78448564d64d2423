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

		public FontData FontData
		{
			get { return fontData; }
		}
	}

	/// <summary>
	/// Has no members here, unlike Infragistics, which defines a flag for each appearance property.
	/// </summary>
	[System.Flags]
	public enum AppearancePropFlags : long
	{
	}
}
