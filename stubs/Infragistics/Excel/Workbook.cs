// Stand-in for Infragistics.Excel: the namespace the program's files name in a using (nothing uses the workbook itself).
namespace Infragistics.Excel
{
	public class Workbook
	{
	}
}
