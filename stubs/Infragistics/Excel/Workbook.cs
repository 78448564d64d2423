// Stand-in for Infragistics.Excel.Workbook: the workbook an UltraGridExcelExporter export wrote (an NPOI HSSF workbook).
using NPOI.SS.UserModel;

namespace Infragistics.Excel
{
	public class Workbook
	{
		internal Workbook(IWorkbook workbook) { Document = workbook; }

		internal IWorkbook Document { get; private set; }
	}
}
