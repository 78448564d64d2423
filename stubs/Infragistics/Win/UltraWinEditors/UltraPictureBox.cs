// Stand-in for Infragistics.Win.UltraWinEditors.UltraPictureBox: a PictureBox showing its Image (an object) scaled to fit.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraPictureBox : PictureBox
	{
		public UltraPictureBox()
		{
			SizeMode = PictureBoxSizeMode.Zoom;
		}

		public new object Image
		{
			get { return base.Image; }
			set { base.Image = (Image)value; }
		}

		/// <summary>
		/// Only stored; no border shadow is drawn here, unlike Infragistics.
		/// </summary>
		public Color BorderShadowColor { get; set; }

		public new UIElementBorderStyle BorderStyle
		{
			get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
			set { base.BorderStyle = value == UIElementBorderStyle.Solid ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
		}
	}
}
