// Stand-in for the Infragistics.Win.Misc group box style enums (appearance only).
namespace Infragistics.Win.Misc
{
	public enum GroupBoxViewStyle { Default, Standard }

	public enum GroupBoxBorderStyle { Default, Office2003Book }
}
