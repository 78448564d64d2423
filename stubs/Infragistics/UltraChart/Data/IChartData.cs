// Stand-in for Infragistics UltraChart IChartData (only used as a type by the project's layer).
namespace Infragistics.UltraChart.Data
{
	public interface IChartData
	{
	}
}
