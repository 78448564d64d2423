// Stand-in for Infragistics UltraChart scene-graph primitives (Polyline, Box, Text, Line, GraphicsContext), drawn plainly with GDI+.
using System.Drawing;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Core.Primitives
{
	public abstract class Primitive
	{
		public bool Visible = true;
		public PaintElement PE = new PaintElement();
		public LineStyle lineStyle = new LineStyle();

		internal abstract void Render(Graphics g);
	}

	/// <summary>A point of a series: its pixel position and its data value.</summary>
	public class DataPoint
	{
		public Point point;
		public double Value;

		internal DataPoint(Point p, double value)
		{
			point = p;
			Value = value;
		}
	}

	/// <summary>One drawn series; Column is the series' index among the chart's value columns.</summary>
	public class Polyline : Primitive
	{
		public DataPoint[] points;
		public int Column;

		internal Polyline(DataPoint[] pts, int column)
		{
			points = pts;
			Column = column;
			PE.StrokeWidth = 2;
		}

		internal override void Render(Graphics g)
		{
			Pen pen = PE.GetPen(lineStyle);
			if (pen == null)
				return;
			if (points.Length == 1)
				g.DrawEllipse(pen, points[0].point.X - 2, points[0].point.Y - 2, 4, 4);
			for (int i = 1; i < points.Length; i++)
				g.DrawLine(pen, points[i - 1].point, points[i].point);
			pen.Dispose();
		}
	}

	public class Box : Primitive
	{
		internal Rectangle rect;

		public Box(Rectangle r, LineStyle style)
		{
			rect = r;
			lineStyle = style;
		}

		public Box(Point p, int width, int height, LineStyle style) : this(new Rectangle(p.X, p.Y, width, height), style)
		{
		}

		internal override void Render(Graphics g)
		{
			Brush b = PE.GetBrush(rect);
			if (b != null)
			{
				g.FillRectangle(b, rect);
				b.Dispose();
			}
			Pen pen = PE.GetPen(lineStyle);
			if (pen != null)
			{
				g.DrawRectangle(pen, rect);
				pen.Dispose();
			}
		}
	}

	/// <summary>Text whose point is the left (or, by alignment, centre/right) end of its vertical middle.</summary>
	public class Text : Primitive
	{
		internal Point point;
		internal string text;
		public LabelStyle labelStyle = new LabelStyle();

		public Text(Point p, string s)
		{
			point = p;
			text = s;
		}

		internal override void Render(Graphics g)
		{
			StringFormat f = new StringFormat();
			f.Alignment = labelStyle.HorizontalAlign;
			f.LineAlignment = StringAlignment.Center;
			using (Brush b = new SolidBrush(labelStyle.FontColor))
				g.DrawString(text, labelStyle.Font, b, point, f);
		}
	}

	internal class Line : Primitive
	{
		internal Point p1, p2;

		internal Line(Point a, Point b, Color c)
		{
			p1 = a;
			p2 = b;
			PE.Stroke = c;
		}

		internal override void Render(Graphics g)
		{
			Pen pen = PE.GetPen(lineStyle);
			if (pen != null)
			{
				g.DrawLine(pen, p1, p2);
				pen.Dispose();
			}
		}
	}

	/// <summary>Changes the clip for the primitives that follow it.</summary>
	public class GraphicsContext : Primitive
	{
		internal bool HasClip;
		internal Rectangle Clip;

		public GraphicsContext()
		{
		}

		internal GraphicsContext(Rectangle clip)
		{
			HasClip = true;
			Clip = clip;
		}

		public void ResetClip()
		{
			HasClip = false;
		}

		internal override void Render(Graphics g)
		{
		}
	}
}
