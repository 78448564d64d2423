// Stand-in for the Infragistics.Win.Misc group box style enums (appearance only).
namespace Infragistics.Win.Misc
{
	public enum GroupBoxViewStyle { Default, Standard, Office2003, Office2007 }

	public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, RectangularInset, Office2003Book }
}
