// Stand-in for Infragistics.Win.Misc.UltraButton: a WinForms Button (so IButtonControl, DialogResult) with an Appearance.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraButton : Button
	{
		private Appearance appearance;

		public Appearance Appearance
		{
			get { if (appearance == null) appearance = new Appearance(); return appearance; }
			set { appearance = value; Invalidate(); }
		}

		public bool AcceptsFocus { get; set; }
		/// <summary>
		/// ButtonStyle, SupportThemes and FlatMode are stored but never read here, whereas
		/// Infragistics draws the button according to them.
		/// </summary>
		public UIElementButtonStyle ButtonStyle { get; set; }
		public Color ImageTransparentColor { get; set; }
		public bool SupportThemes { get; set; }
		public bool FlatMode { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			if (appearance != null)
				appearance.ApplyTo(this);
			base.OnPaint(e);
		}
	}
}
