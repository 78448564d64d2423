// Stand-in for Infragistics.Win.HeaderStyle: how grid headers are drawn (appearance only).
namespace Infragistics.Win
{
	public enum HeaderStyle { Default, WindowsXPCommand }
}
