// Stand-in for Infragistics UltraChart appearance objects (data binding settings, axes, titles, colours); style members are plain fields.
using System.Collections;
using System.Drawing;
using Infragistics.UltraChart.Core.ColorModel;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>What the chart binds: the source and which of its columns are left out.</summary>
	public class DataAppearance : IChartData
	{
		private object dataSource;
		internal ArrayList excluded = new ArrayList();
		internal System.EventHandler Changed;
		/// <summary>
		/// The chart never reads SwapRowsAndColumns or EmptyStyle. In Infragistics the first turns
		/// rows into series and the second styles the gaps left by missing values.
		/// </summary>
		public bool SwapRowsAndColumns;
		public EmptyAppearance EmptyStyle = new EmptyAppearance();

		public object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; }
		}

		/// <summary>Re-reads the source on the next paint.</summary>
		public void DataBind()
		{
			if (Changed != null)
				Changed(this, System.EventArgs.Empty);
		}

		public void ResetDataFilter()
		{
			excluded.Clear();
		}

		public void IncludeColumn(int column, bool include)
		{
			if (include)
				excluded.Remove(column);
			else if (!excluded.Contains(column))
				excluded.Add(column);
		}

		public bool IsColumnExcluded(int column)
		{
			return excluded.Contains(column);
		}
	}

	public class EmptyAppearance
	{
		public LineStyle LineStyle = new LineStyle();
	}

	public class AxisCollection
	{
		public AxisItem X = new AxisItem(true);
		public AxisItem Y = new AxisItem(true);
		public AxisItem X2 = new AxisItem(false);
		public AxisItem Y2 = new AxisItem(false);
		public AxisItem Z = new AxisItem(false);
		public AxisItem Z2 = new AxisItem(false);
	}

	public class AxisItem
	{
		public bool Visible;
		public int Extent = 40;
		public AxisRangeType RangeType = AxisRangeType.Automatic;
		public double RangeMin;
		public double RangeMax;
		/// <summary>
		/// TickmarkInterval is never read: the ticks always follow the chart's own 1-2-5 step,
		/// unlike Infragistics, where this value can set their spacing.
		/// </summary>
		public double TickmarkInterval;
		public LineDrawStyle LineDrawStyle;
		public AxisLabels Labels = new AxisLabels();
		public ScrollScaleAppearance ScrollScale = new ScrollScaleAppearance();

		internal AxisItem(bool visible)
		{
			Visible = visible;
		}
	}

	public class AxisLabels
	{
		public bool Visible = true;
		public bool Flip;
		public int OrientationAngle;
		public TextOrientation Orientation;
		public StringAlignment HorizontalAlign;
		public StringAlignment VerticalAlign;
		public AxisItemLabelFormat ItemFormat;
		public string ItemFormatString = "<ITEM_LABEL>";
		public SeriesLabels SeriesLabels = new SeriesLabels();
	}

	public class SeriesLabels
	{
		public bool Visible;
		public bool Flip;
		public int OrientationAngle;
		public TextOrientation Orientation;
		public StringAlignment HorizontalAlign;
		public StringAlignment VerticalAlign;
		public Color FontColor = Color.Black;
		public AxisSeriesLabelFormat Format;
		public string FormatString = "";
	}

	public class ScrollScaleAppearance
	{
		public bool Visible;
		public int Width;
		public int Height;
	}

	public class BorderAppearance
	{
		public int CornerRadius;
	}

	/// <summary>Series colours: CustomPalette entries, when set, colour the lines in order.</summary>
	public class ColorAppearance : IColorModel
	{
		public ColorModels ModelStyle;
		public Color[] CustomPalette;
	}

	public class TitleAppearance
	{
		public bool Visible = true;
		public string Text = "";
		public Font Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
		public StringAlignment HorizontalAlign = StringAlignment.Near;
	}

	public class TooltipsAppearance
	{
		public TooltipDisplay Display;
		public Font Font;
		public bool UseControl;
	}

	public class ColumnLineChartAppearance
	{
		public DataAppearance LineData = new DataAppearance();
	}
}
