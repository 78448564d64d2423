// Stand-in for Infragistics UltraWinChart UltraChart: binds its data into line series, builds a scene graph, runs custom layers, draws it with GDI+.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Axis;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
	public class UltraChart : Control, ISupportInitialize, IChartComponent
	{
		private static readonly Color[] defaultColors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal };

		/// <summary>
		/// ChartType, Border and Tooltips are never read here: every chart is drawn as lines with
		/// no tooltips, while Infragistics draws the chosen chart type and shows tooltips according
		/// to these settings.
		/// </summary>
		public ChartType ChartType;
		public AxisCollection Axis = new AxisCollection();
		public BorderAppearance Border = new BorderAppearance();
		public ColorAppearance ColorModel = new ColorAppearance();
		public DataAppearance Data = new DataAppearance();
		public ColumnLineChartAppearance ColumnLineChart = new ColumnLineChartAppearance();
		public TitleAppearance TitleTop = new TitleAppearance();
		/// <summary>
		/// TitleBottom is never drawn here, unlike Infragistics, which shows a visible bottom
		/// title.
		/// </summary>
		public TitleAppearance TitleBottom = new TitleAppearance();
		public TooltipsAppearance Tooltips = new TooltipsAppearance();
		public LayerCollection Layer = new LayerCollection();
		/// <summary>Keys of the layers to run, in order; "Default" is the chart's own series layer.</summary>
		public string[] UserLayerIndex;
		private PrintDocument printDocument;

		public UltraChart()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
			Data.Changed += new EventHandler(DataChanged);
			// ColumnLineChart.LineData only triggers a repaint here and its source is never drawn,
			// while an Infragistics column-line chart draws its lines from it.
			ColumnLineChart.LineData.Changed += new EventHandler(DataChanged);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private void DataChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		public void InvalidateLayers()
		{
			Invalidate();
		}

		/// <summary>Prints the chart scaled to the page's margins.</summary>
		public PrintDocument PrintDocument
		{
			get
			{
				if (printDocument == null)
				{
					printDocument = new PrintDocument();
					printDocument.PrintPage += new PrintPageEventHandler(PrintPage);
				}
				return printDocument;
			}
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			PrintUnits.Hundredths(printDocument, e.Graphics);
			e.Graphics.TranslateTransform(e.MarginBounds.X, e.MarginBounds.Y);
			Render(e.Graphics, new Rectangle(0, 0, e.MarginBounds.Width, e.MarginBounds.Height));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Render(e.Graphics, ClientRectangle);
		}

		/// <summary>Builds the default layer, runs the user layers on the same scene, then draws it.</summary>
		private void Render(Graphics g, Rectangle bounds)
		{
			using (Brush b = new SolidBrush(BackColor))
				g.FillRectangle(b, bounds);
			g.DrawRectangle(Pens.Gray, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);

			Rectangle grid = Rectangle.Inflate(bounds, -5, -5);
			SceneGraph scene = new SceneGraph();
			if (TitleTop.Visible)
			{
				int h = TitleTop.Font.Height + 8;
				AddText(scene, TitleTop.Text, new Point(TitleAlignX(grid), grid.Top + h / 2), TitleTop.Font, TitleTop.HorizontalAlign);
				grid.Y += h;
				grid.Height -= h;
			}
			if (Axis.X2.Visible)
			{
				grid.Y += Axis.X2.Extent;
				grid.Height -= Axis.X2.Extent;
			}
			if (Axis.X.Visible)
				grid.Height -= Axis.X.Extent;
			if (Axis.Y.Visible)
			{
				grid.X += Axis.Y.Extent;
				grid.Width -= Axis.Y.Extent;
			}
			if (Axis.Y2.Visible)
				grid.Width -= Axis.Y2.Extent;
			if (grid.Width < 10 || grid.Height < 10)
				return;

			object[] labels;
			NumericSeries[] series = NumericSeries.FromSource(Data.DataSource, Data.excluded, out labels);
			double min, max;
			AutoRange(series, out min, out max);
			LinearAxis y = Axis.Y.RangeType == AxisRangeType.Custom
				? new LinearAxis(Axis.Y.RangeMin, Axis.Y.RangeMax, grid.Bottom, grid.Top)
				: new LinearAxis(min, max, grid.Bottom, grid.Top);
			LinearAxis y2 = Axis.Y2.RangeType == AxisRangeType.Custom
				? new LinearAxis(Axis.Y2.RangeMin, Axis.Y2.RangeMax, grid.Bottom, grid.Top)
				: new LinearAxis(y.Minimum, y.Maximum, grid.Bottom, grid.Top);
			int n = labels.Length;
			LinearAxis x = new LinearAxis(-0.5, n - 0.5, grid.Left, grid.Right);

			AddAxes(scene, grid, y, y2, x, labels);
			scene.Add(new GraphicsContext(grid));
			for (int s = 0; s < series.Length; s++)
			{
				ArrayList pts = new ArrayList();
				for (int r = 0; r < n; r++)
				{
					if (series[s].Values[r] == null)
						continue;
					double v = series[s].Values[r].Value;
					pts.Add(new DataPoint(new Point((int)x.Map(r), (int)y.Map(v)), v));
				}
				Polyline p = new Polyline((DataPoint[])pts.ToArray(typeof(DataPoint)), s);
				p.PE.Stroke = SeriesColor(s);
				scene.Add(p);
			}
			scene.Add(new GraphicsContext());

			Hashtable axes = new Hashtable();
			axes["X"] = x;
			axes["Y"] = y;
			axes["Y2"] = y2;
			// The built-in series are drawn first whether or not UserLayerIndex lists "Default".
			// In Infragistics the built-in layer runs only where UserLayerIndex names it, and in
			// that position.
			if (UserLayerIndex != null)
			{
				foreach (string key in UserLayerIndex)
				{
					ILayer layer = Layer[key];
					if (layer == null)
						continue;
					layer.ChartComponent = this;
					layer.ChartData = Data;
					layer.ChartColorModel = ColorModel;
					layer.ChartCore = new ChartCore(grid);
					layer.Grid = axes;
					layer.OuterBound = grid;
					layer.FillSceneGraph(scene);
				}
			}
			scene.Render(g);
		}

		private int TitleAlignX(Rectangle r)
		{
			if (TitleTop.HorizontalAlign == StringAlignment.Center)
				return r.Left + r.Width / 2;
			return TitleTop.HorizontalAlign == StringAlignment.Far ? r.Right : r.Left;
		}

		private Color SeriesColor(int s)
		{
			Color[] p = ColorModel.CustomPalette;
			if (p != null && p.Length > 0 && p[s % p.Length].A != 0)
				return p[s % p.Length];
			return defaultColors[s % defaultColors.Length];
		}

		/// <summary>0 (or the lowest value) up to the highest value, rounded out to a 1-2-5 step.</summary>
		private static void AutoRange(NumericSeries[] series, out double min, out double max)
		{
			min = 0;
			max = 0;
			foreach (NumericSeries s in series)
				foreach (double? v in s.Values)
					if (v != null)
					{
						min = Math.Min(min, v.Value);
						max = Math.Max(max, v.Value);
					}
			if (max <= min)
				max = min + 10;
			double step = Step(max - min);
			min = Math.Floor(min / step) * step;
			max = Math.Ceiling(max / step) * step;
		}

		private static double Step(double span)
		{
			double raw = span / 5;
			double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double f = raw / mag;
			return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
		}

		private void AddAxes(SceneGraph scene, Rectangle grid, LinearAxis y, LinearAxis y2, LinearAxis x, object[] labels)
		{
			double step = Step(y.Maximum - y.Minimum);
			for (double v = y.Minimum; v <= y.Maximum + step / 1000 && step > 0; v += step)
			{
				int py = (int)y.Map(v);
				scene.Add(new Line(new Point(grid.Left, py), new Point(grid.Right, py), Color.Gainsboro));
				if (Axis.Y.Visible && Axis.Y.Labels.Visible)
					AddText(scene, v.ToString("0.##"), new Point(grid.Left - 3, py), null, StringAlignment.Far);
			}
			if (Axis.Y2.Visible && Axis.Y2.Labels.Visible && y2.Maximum > y2.Minimum)
			{
				double step2 = Step(y2.Maximum - y2.Minimum);
				for (double v = y2.Minimum; v <= y2.Maximum + step2 / 1000; v += step2)
					AddText(scene, v.ToString("0.##"), new Point(grid.Right + 3, (int)y2.Map(v)), null, StringAlignment.Near);
			}
			scene.Add(new Line(new Point(grid.Left, grid.Top), new Point(grid.Left, grid.Bottom), Color.Black));
			scene.Add(new Line(new Point(grid.Left, grid.Bottom), new Point(grid.Right, grid.Bottom), Color.Black));
			if (Axis.Y2.Visible)
				scene.Add(new Line(new Point(grid.Right, grid.Top), new Point(grid.Right, grid.Bottom), Color.Black));
			if (!Axis.X.Visible || !Axis.X.Labels.Visible || labels.Length == 0)
				return;
			// Labels are thinned so that they do not overlap (about 40 pixels each).
			int every = Math.Max(1, (labels.Length * 40 + grid.Width - 1) / Math.Max(1, grid.Width));
			for (int r = 0; r < labels.Length; r += every)
			{
				int px = (int)x.Map(r);
				scene.Add(new Line(new Point(px, grid.Bottom), new Point(px, grid.Bottom + 4), Color.Black));
				AddText(scene, FormatItem(Axis.X.Labels.ItemFormatString, labels[r]), new Point(px, grid.Bottom + 12), null, StringAlignment.Center);
			}
		}

		/// <summary>Replaces &lt;ITEM_LABEL&gt; or &lt;ITEM_LABEL:format&gt; with the label value.</summary>
		private static string FormatItem(string format, object value)
		{
			return Regex.Replace(format ?? "<ITEM_LABEL>", "<ITEM_LABEL(?::([^>]*))?>", delegate(Match m)
			{
				IFormattable f = value as IFormattable;
				if (m.Groups[1].Success && f != null)
					return f.ToString(m.Groups[1].Value, null);
				return Convert.ToString(value);
			});
		}

		private static void AddText(SceneGraph scene, string s, Point p, Font font, StringAlignment align)
		{
			if (string.IsNullOrEmpty(s))
				return;
			Text t = new Text(p, s);
			if (font != null)
				t.labelStyle.Font = font;
			t.labelStyle.HorizontalAlign = align;
			scene.Add(t);
		}
	}
}
