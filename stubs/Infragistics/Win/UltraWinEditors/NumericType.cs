// Stand-in for Infragistics.Win.UltraWinEditors.NumericType: the boxed type an UltraNumericEditor's Value has.
namespace Infragistics.Win.UltraWinEditors
{
	public enum NumericType
	{
		Integer,
		Double
	}
}
