// Stand-in for Infragistics.Win.AppearanceBase: colours, alignment, image and font of an element.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public abstract class AppearanceBase
	{
		private FontData fontData = new FontData();

		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public Color ForeColor { get; set; }
		public Color BorderColor { get; set; }
		public HAlign TextHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public TextTrimming TextTrimming { get; set; }
		public Alpha ThemedElementAlpha { get; set; }
		public object Tag { get; set; }

		/// <summary>An Image, or an int index into the owning control's ImageList.</summary>
		public object Image { get; set; }

		public FontData FontData
		{
			get { return fontData; }
		}

		// Copies the set values onto a WinForms control (colours, font, alignment, image).
		internal void ApplyTo(Control c)
		{
			if (!BackColor.IsEmpty && c.BackColor != BackColor) c.BackColor = BackColor;
			if (!ForeColor.IsEmpty && c.ForeColor != ForeColor) c.ForeColor = ForeColor;
			Font f = fontData.Apply(c.Font);
			if (!f.Equals(c.Font)) c.Font = f;
			ContentAlignment text = Align(TextHAlign);
			ContentAlignment image = Align(ImageHAlign);
			Label label = c as Label;
			ButtonBase button = c as ButtonBase;
			if (label != null)
			{
				if (label.TextAlign != text) label.TextAlign = text;
				if (Image is Image && label.Image != Image) { label.Image = (Image)Image; label.ImageAlign = image; }
			}
			else if (button != null)
			{
				if (button.TextAlign != text) button.TextAlign = text;
				if (Image is Image && button.Image != Image) { button.Image = (Image)Image; button.ImageAlign = image; }
			}
		}

		// Vertically always middle: the project sets no other VAlign.
		private static ContentAlignment Align(HAlign h)
		{
			return h == HAlign.Center ? ContentAlignment.MiddleCenter : h == HAlign.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
		}
	}
}
