// Stand-in for Infragistics UltraChart IColorModel (only used as a type by the project's layer).
namespace Infragistics.UltraChart.Core.ColorModel
{
	public interface IColorModel
	{
	}
}
