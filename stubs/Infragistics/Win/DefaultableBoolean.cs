// Stand-in for Infragistics.Win.DefaultableBoolean: a tri-state flag (Default means "inherit").
namespace Infragistics.Win
{
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}
}
