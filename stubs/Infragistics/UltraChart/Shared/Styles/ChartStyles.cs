// Stand-in for Infragistics UltraChart style enums: only the members the project names (plus a default where needed).
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum ChartType { LineChart }

	public enum AxisRangeType { Automatic, Custom }

	public enum ColorModels { CustomLinear }

	public enum TextOrientation { Horizontal, VerticalLeftFacing }

	public enum AxisSeriesLabelFormat { EachSeries }

	public enum AxisItemLabelFormat { DateTime_DM }

	public enum LineDrawStyle { Solid, Dash }

	public enum LineCapStyle { Flat }

	public enum TooltipDisplay { MouseMove }

	public enum PaintElementType { SolidFill, Gradient }

	public enum GradientStyle { None, Cylinder }
}
