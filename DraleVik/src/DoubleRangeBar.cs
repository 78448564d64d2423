using System;
using System.Drawing;

namespace DraleVik
{
	/// <summary>
	/// A SingleRangeBar that also shows SuccessValue, a share of 0..100 % of the used range
	/// (RangeMinimum..RangeMaximum), in SuccessColor.
	/// </summary>
	public class DoubleRangeBar : SingleRangeBar
	{
		private int successValue;
		private Color successColor;

		public Color SuccessColor
		{
			get { return successColor; }
			set { successColor = value; }
		}

		public int SuccessValue
		{
			get { return successValue; }
			set
			{
				successValue = value;
				Invalidate();
			}
		}

		protected override void PaintInner(Graphics g)
		{
			int used = RangeMinimum + (RangeMaximum - RangeMinimum) * successValue / 100;
			Brush b = new SolidBrush(successColor);
			g.FillRectangle(b, BarRectangle(RangeMinimum, used));
			b.Dispose();
		}
	}
}
