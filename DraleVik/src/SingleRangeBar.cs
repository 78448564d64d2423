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

		private RangeBarOrientation orientation;
		private TopBottomOrientation scaleOrientation;
		private int divisionNum;
		private int heightOfBar;
		private int heightOfMark;
		private int heightOfTick;
		private int widthOfMark;
		private Color innerColor;
		private int rangeMinimum;
		private int rangeMaximum;
		private int totalMinimum;
		private int totalMaximum;
		private bool dragging;

		public SingleRangeBar()
		{
			SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}

		public RangeBarOrientation Orientation
		{
			get { return orientation; }
			set { orientation = value; }
		}

		public TopBottomOrientation ScaleOrientation
		{
			get { return scaleOrientation; }
			set { scaleOrientation = value; }
		}

		public int DivisionNum
		{
			get { return divisionNum; }
			set { divisionNum = value; }
		}

		public int HeightOfBar
		{
			get { return heightOfBar; }
			set { heightOfBar = value; }
		}

		public int HeightOfMark
		{
			get { return heightOfMark; }
			set { heightOfMark = value; }
		}

		public int HeightOfTick
		{
			get { return heightOfTick; }
			set { heightOfTick = value; }
		}

		public int WidthOfMark
		{
			get { return widthOfMark; }
			set { widthOfMark = value; }
		}

		public Color InnerColor
		{
			get { return innerColor; }
			set { innerColor = value; }
		}

		public int RangeMinimum
		{
			get { return rangeMinimum; }
			set { rangeMinimum = value; }
		}

		public int TotalMinimum
		{
			get { return totalMinimum; }
			set { totalMinimum = value; }
		}

		public int TotalMaximum
		{
			get { return totalMaximum; }
			set { totalMaximum = value; }
		}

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
			totalMinimum = min;
			totalMaximum = max;
			Invalidate();
		}

		/// <summary>
		/// Pixel position of a value on the bar; half a mark is kept free at each end.
		/// </summary>
		protected int ValueToX(int v)
		{
			return widthOfMark / 2 + (v - totalMinimum) * (Width - widthOfMark) / (totalMaximum - totalMinimum);
		}

		protected Rectangle BarRectangle(int from, int to)
		{
			return new Rectangle(ValueToX(from), (heightOfMark - heightOfBar) / 2, ValueToX(to) - ValueToX(from), heightOfBar);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Brush inner = new SolidBrush(innerColor);
			g.FillRectangle(inner, BarRectangle(rangeMinimum, rangeMaximum));
			inner.Dispose();
			PaintInner(g);
			g.DrawRectangle(SystemPens.ControlDark, BarRectangle(totalMinimum, totalMaximum));

			int y = heightOfMark + 2;
			for (int i = 0; i <= divisionNum; i++)
			{
				int x = ValueToX(totalMinimum + (totalMaximum - totalMinimum) * i / divisionNum);
				g.DrawLine(SystemPens.ControlText, x, y, x, y + heightOfTick);
			}

			Rectangle mark = new Rectangle(ValueToX(rangeMaximum) - widthOfMark / 2, 0, widthOfMark, heightOfMark);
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
			int v = totalMinimum + (x - widthOfMark / 2) * (totalMaximum - totalMinimum) / (Width - widthOfMark);
			RangeMaximum = Math.Max(rangeMinimum, Math.Min(totalMaximum, v));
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
