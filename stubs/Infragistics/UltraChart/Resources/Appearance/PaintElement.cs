// Stand-in for Infragistics UltraChart PaintElement and LineStyle: fill/stroke and dash settings of a primitive.
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	public class PaintElement
	{
		public PaintElementType ElementType = PaintElementType.SolidFill;
		public Color Fill = Color.Empty;
		public Color FillStopColor = Color.Empty;
		public int FillOpacity = 255;
		public int FillStopOpacity = 255;
		public GradientStyle FillGradientStyle = GradientStyle.None;
		public Color Stroke = Color.Black;
		internal int StrokeWidth = 1;

		/// <summary>Brush for a rectangle, or null when there is no fill.</summary>
		internal Brush GetBrush(Rectangle r)
		{
			if (Fill.IsEmpty || Fill.A == 0 || r.Width <= 0 || r.Height <= 0)
				return null;
			Color c1 = Color.FromArgb(FillOpacity, Fill);
			if (ElementType != PaintElementType.Gradient || FillStopColor.IsEmpty)
				return new SolidBrush(c1);
			Color c2 = Color.FromArgb(FillStopOpacity, FillStopColor);
			LinearGradientBrush b = new LinearGradientBrush(r, c1, c2, LinearGradientMode.Vertical);
			if (FillGradientStyle == GradientStyle.Cylinder)
				b.SetBlendTriangularShape(0.5f);
			return b;
		}

		/// <summary>Pen for the outline, or null when the stroke is empty.</summary>
		internal Pen GetPen(LineStyle style)
		{
			if (Stroke.IsEmpty || Stroke.A == 0)
				return null;
			Pen p = new Pen(Stroke, StrokeWidth);
			if (style != null && style.DrawStyle == LineDrawStyle.Dash)
				p.DashStyle = DashStyle.Dash;
			return p;
		}
	}

	public class LineStyle
	{
		public LineDrawStyle DrawStyle = LineDrawStyle.Solid;
		public LineCapStyle StartStyle;
		public LineCapStyle EndStyle;
		public bool MidPointAnchors;
	}
}
