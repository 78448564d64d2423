// Stand-in for Infragistics UltraChart axes as seen by layers: IAdvanceAxis maps a data value to a pixel.
namespace Infragistics.UltraChart.Core.Axis
{
	public interface IAdvanceAxis
	{
		double Map(double value);
	}

	/// <summary>Linear map of [Minimum, Maximum] onto pixels [From, To].</summary>
	internal class LinearAxis : IAdvanceAxis
	{
		internal double Minimum, Maximum;
		internal int From, To;

		internal LinearAxis(double min, double max, int from, int to)
		{
			Minimum = min;
			Maximum = max;
			From = from;
			To = to;
		}

		public double Map(double value)
		{
			if (Maximum == Minimum)
				return From;
			return From + (value - Minimum) * (To - From) / (Maximum - Minimum);
		}
	}
}
