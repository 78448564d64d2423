// Stand-in for Crystal Reports (CrystalDecisions.Shared): the alignment a report object is drawn with.
namespace CrystalDecisions.Shared
{
	public enum Alignment
	{
		DefaultAlign,
		HorizontalCenterAlign
	}
}
