// Stand-in for the Infragistics.Excel namespace: the project only names it in using lines, and a namespace
// needs one type to exist, so this small internal type makes it.
namespace Infragistics.Excel
{
	internal static class NamespacePlaceholder
	{
	}
}
