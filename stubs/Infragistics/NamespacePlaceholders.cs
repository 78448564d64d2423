// Stand-in for the Infragistics.Shared and Infragistics.Excel namespaces: the project only names them in using lines,
// and a namespace needs one type to exist, so a small internal type makes each.
namespace Infragistics.Shared
{
	internal static class NamespacePlaceholder
	{
	}
}

namespace Infragistics.Excel
{
	internal static class NamespacePlaceholder
	{
	}
}
