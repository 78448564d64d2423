using System;
using System.Drawing;
using System.Windows.Forms;

namespace DraleVik
{
	/// <summary>
	/// A horizontal bar over TotalMinimum..TotalMaximum with a tick scale below it and one
	/// draggable mark at RangeMaximum; RangeMinimum..RangeMaximum is filled with InnerColor.
	/// RangeChanging is raised while the mark is dragged and RangeChanged when the drag ends;
	/// the property setters raise nothing.
	/// </summary>
	public class SingleRangeBar : System.Windows.Forms.UserControl
	{
		public delegate void RangeChangedEventHandler(object sender, EventArgs e);
		// Only the layout the tracks use is drawn: a horizontal bar with the scale below.
		public enum RangeBarOrientation { horizontal }
		public enum TopBottomOrientation { bottom }

		public event RangeChangedEventHandler RangeChanging;
		public event RangeChangedEventHandler RangeChanged;

		private int rangeMaximum;
		private bool dragging;

		public SingleRangeBar()
		{
			SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}

		public RangeBarOrientation Orientation { get; set; }
		public TopBottomOrientation ScaleOrientation { get; set; }
		public int DivisionNum { get; set; }
		public int HeightOfBar { get; set; }
		public int HeightOfMark { get; set; }
		public int HeightOfTick { get; set; }
		public int WidthOfMark { get; set; }
		public Color InnerColor { get; set; }
		public int RangeMinimum { get; set; }
		public int TotalMinimum { get; set; }
		public int TotalMaximum { get; set; }

		public int RangeMaximum
		{
			get { return rangeMaximum; }
			set
			{
				rangeMaximum = value;
				Invalidate();
			}
		}

		public void SetRangeLimit(int min, int max)
		{
			TotalMinimum = min;
			TotalMaximum = max;
			Invalidate();
		}

		/// <summary>
		/// Pixel position of a value on the bar; half a mark is kept free at each end.
		/// </summary>
		protected int ValueToX(int v)
		{
			return WidthOfMark / 2 + (v - TotalMinimum) * (Width - WidthOfMark) / (TotalMaximum - TotalMinimum);
		}

		protected Rectangle BarRectangle(int from, int to)
		{
			return new Rectangle(ValueToX(from), (HeightOfMark - HeightOfBar) / 2, ValueToX(to) - ValueToX(from), HeightOfBar);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			using (Brush inner = new SolidBrush(InnerColor))
				g.FillRectangle(inner, BarRectangle(RangeMinimum, rangeMaximum));
			PaintInner(g);
			g.DrawRectangle(SystemPens.ControlDark, BarRectangle(TotalMinimum, TotalMaximum));

			int y = HeightOfMark + 2;
			for (int i = 0; i <= DivisionNum; i++)
			{
				int x = ValueToX(TotalMinimum + (TotalMaximum - TotalMinimum) * i / DivisionNum);
				g.DrawLine(SystemPens.ControlText, x, y, x, y + HeightOfTick);
			}

			Rectangle mark = new Rectangle(ValueToX(rangeMaximum) - WidthOfMark / 2, 0, WidthOfMark, HeightOfMark);
			g.FillRectangle(SystemBrushes.Control, mark);
			g.DrawRectangle(SystemPens.ControlDarkDark, mark.X, mark.Y, mark.Width - 1, mark.Height - 1);
		}

		/// <summary>
		/// Drawn over the inner range before the bar outline and the mark.
		/// </summary>
		protected virtual void PaintInner(Graphics g)
		{
		}

		/// <summary>
		/// Puts the mark under x and tells whether it moved.
		/// </summary>
		private bool MoveMark(int x)
		{
			int old = rangeMaximum;
			int v = TotalMinimum + (x - WidthOfMark / 2) * (TotalMaximum - TotalMinimum) / (Width - WidthOfMark);
			RangeMaximum = Math.Max(RangeMinimum, Math.Min(TotalMaximum, v));
			return rangeMaximum != old;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			dragging = true;
			if (MoveMark(e.X) && RangeChanging != null)
				RangeChanging(this, EventArgs.Empty);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (!dragging)
				return;
			if (MoveMark(e.X) && RangeChanging != null)
				RangeChanging(this, EventArgs.Empty);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (!dragging)
				return;
			dragging = false;
			MoveMark(e.X);
			if (RangeChanged != null)
				RangeChanged(this, EventArgs.Empty);
		}
	}
}
