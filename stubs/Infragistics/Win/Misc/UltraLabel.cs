// Stand-in for Infragistics.Win.Misc.UltraLabel: a WinForms Label with an Appearance, hot-tracking and a Size padding.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraLabel : Label
	{
		private Appearance appearance;
		private bool hot;
		private Font coldFont;
		private Color coldFore;

		public UltraLabel()
		{
			SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
		}

		public Appearance Appearance
		{
			get { if (appearance == null) appearance = new Appearance(); return appearance; }
			set { appearance = value; Invalidate(); }
		}

		public Appearance HotTrackAppearance { get; set; }
		public bool HotTracking { get; set; }
		public UIElementBorderStyle BorderStyleOuter { get; set; }
		public UIElementBorderStyle BorderStyleInner { get; set; }

		/// <summary>Horizontal and vertical padding around the text.</summary>
		public new Size Padding
		{
			get { return new Size(base.Padding.Left, base.Padding.Top); }
			set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
		}

		/// <summary>Mono draws no text in a label lower than its font's line, so such a label grows to fit the line.</summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			base.SetBoundsCore(x, y, width, System.Math.Max(height, Font.Height + 1), specified);
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			hot = HotTracking && HotTrackAppearance != null;
			if (hot)
			{
				coldFont = Font;
				coldFore = ForeColor;
				HotTrackAppearance.ApplyTo(this);
			}
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			if (hot)
			{
				hot = false;
				Font = coldFont;
				ForeColor = coldFore;
			}
			base.OnMouseLeave(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (appearance != null && !hot)
				appearance.ApplyTo(this);
			base.OnPaint(e);
			if (BorderStyleOuter == UIElementBorderStyle.Solid || BorderStyleInner == UIElementBorderStyle.Solid)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}
}
