// Stand-in for the Infragistics.Shared namespace: the project only names it in using lines, and a namespace
// needs one type to exist, so this small internal type makes it.
namespace Infragistics.Shared
{
	internal static class NamespacePlaceholder
	{
	}
}
