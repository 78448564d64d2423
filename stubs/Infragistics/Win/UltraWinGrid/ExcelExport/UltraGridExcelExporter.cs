// Stand-in for Infragistics UltraWinGrid.ExcelExport: writes the grid's shown columns and rows to an .xls file (NPOI HSSF).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public delegate void InitializeColumnEventHandler(object sender, InitializeColumnEventArgs e);
	public delegate void EndExportEventHandler(object sender, EndExportEventArgs e);

	public class InitializeColumnEventArgs : EventArgs
	{
		internal InitializeColumnEventArgs(UltraGridColumn column) { Column = column; }
		public UltraGridColumn Column { get; private set; }
		/// <summary>The Excel number format of the column's cells.</summary>
		public string ExcelFormatStr { get; set; }
	}

	public class EndExportEventArgs : EventArgs
	{
		internal EndExportEventArgs(int currentRowIndex) { CurrentRowIndex = currentRowIndex; }
		/// <summary>The sheet row last written (the header is row 0, so this is the number of data rows).</summary>
		public int CurrentRowIndex { get; private set; }
	}

	public class UltraGridExcelExporter : Component
	{
		public event InitializeColumnEventHandler InitializeColumn;
		public event EndExportEventHandler EndExport;

		/// <summary>
		/// One sheet: a header row of captions, then the rows the grid shows (filtered, sorted) with the
		/// columns it shows (pictures left out). Dates and times are Excel dates in the column's format.
		/// </summary>
		public void Export(UltraGrid grid, string fileName)
		{
			HSSFWorkbook book = new HSSFWorkbook();
			RowsCollection rows = grid.Rows.Visible();
			UltraGridBand band = grid.DisplayLayout.Bands[0];
			ISheet sheet = book.CreateSheet(band.Key);
			List<UltraGridColumn> cols = UltraGrid.ShownColumns(band);
			cols.RemoveAll(delegate(UltraGridColumn c) { return c.Editor != null; });
			ICellStyle[] styles = new ICellStyle[cols.Count];
			IRow header = sheet.CreateRow(0);
			for (int i = 0; i < cols.Count; i++)
			{
				InitializeColumnEventArgs a = new InitializeColumnEventArgs(cols[i]);
				if (InitializeColumn != null) InitializeColumn(this, a);
				string mask = cols[i].MaskInput ?? "";
				string format = a.ExcelFormatStr ?? (mask.IndexOf("longtime", StringComparison.OrdinalIgnoreCase) >= 0 ? "hh:mm:ss"
					: mask.IndexOf("time", StringComparison.OrdinalIgnoreCase) >= 0 ? "hh:mm" : "dd/mm/yyyy");
				styles[i] = book.CreateCellStyle();
				styles[i].DataFormat = book.CreateDataFormat().GetFormat(format);
				header.CreateCell(i).SetCellValue(cols[i].Header.Caption);
				sheet.SetColumnWidth(i, Math.Min(255, (cols[i].Width > 0 ? cols[i].Width : 100) / 7 + 1) * 256);
			}
			int r = 0;
			foreach (UltraGridRow row in rows)
			{
				IRow line = sheet.CreateRow(++r);
				for (int i = 0; i < cols.Count; i++)
				{
					object v = row.Cells[cols[i]].Value;
					if (v == null || v is DBNull || v is byte[]) continue;
					ICell cell = line.CreateCell(i);
					if (cols[i].ValueList != null) cell.SetCellValue(row.Cells[cols[i]].Text);
					else if (v is DateTime)
					{
						DateTime d = (DateTime)v;
						cell.SetCellValue(d.Year < 1900 ? d.TimeOfDay.TotalDays : NPOI.SS.UserModel.DateUtil.GetExcelDate(d));
						cell.CellStyle = styles[i];
					}
					else if (v is TimeSpan) { cell.SetCellValue(((TimeSpan)v).TotalDays); cell.CellStyle = styles[i]; }
					else if (v is bool) cell.SetCellValue((bool)v);
					else if (v is string) cell.SetCellValue((string)v);
					else if (v is IConvertible) cell.SetCellValue(Convert.ToDouble(v));
					else cell.SetCellValue(v.ToString());
				}
			}
			using (FileStream f = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				book.Write(f);
			if (EndExport != null) EndExport(this, new EndExportEventArgs(r));
		}
	}
}
