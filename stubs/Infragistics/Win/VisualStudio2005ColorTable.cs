// Stand-in for Infragistics.Win.VisualStudio2005ColorTable: fixed Visual Studio 2005 theme colours.
using System.Drawing;

namespace Infragistics.Win
{
	public class VisualStudio2005ColorTable
	{
		private static VisualStudio2005ColorTable colors = new VisualStudio2005ColorTable();

		public static VisualStudio2005ColorTable Colors
		{
			get { return colors; }
		}

		public Color ToolboxGroupHeaderBackColor
		{
			get { return Color.FromArgb(221, 221, 221); }
		}

		public Color ToolboxItemAreaGradientLight
		{
			get { return Color.FromArgb(247, 247, 249); }
		}

		public Color ToolboxItemAreaGradientDark
		{
			get { return Color.FromArgb(227, 226, 231); }
		}
	}
}
