// Stand-in for Infragistics UltraWinGrid.UltraGridPrintDocument: prints the grid's shown columns and rows (as filtered and sorted), then its summaries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridPrintDocument : PrintDocument
	{
		private int next;

		public UltraGridPrintDocument() { }
		public UltraGridPrintDocument(IContainer container) { container.Add(this); }

		public UltraGrid Grid { get; set; }

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			next = 0;
		}

		/// <summary>A header line of captions, then as many rows as fit; the summaries follow the last row.</summary>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			e.HasMorePages = false;
			if (Grid == null || Grid.DisplayLayout.Bands.Count == 0) return;
			UltraGridBand band = Grid.DisplayLayout.Bands[0];
			RowsCollection rows = Grid.Rows.Visible();
			List<UltraGridColumn> cols = UltraGrid.ShownColumns(band);
			Graphics g = e.Graphics;
			Rectangle m = e.MarginBounds;
			Font font = Grid.Font;
			float lineH = font.GetHeight(g) + 4, total = 0;
			bool images = false;
			foreach (UltraGridColumn c in cols)
			{
				total += c.Width > 0 ? c.Width : 100;
				images |= c.Editor != null;
			}
			float scale = total > m.Width ? m.Width / total : 1, y = m.Top, rowH = images ? lineH * 3 : lineH;
			using (Font bold = new Font(font, FontStyle.Bold))
				DrawLine(g, cols, null, bold, m.Left, y, lineH, scale);
			y += lineH;
			g.DrawLine(Pens.Black, m.Left, y, m.Right, y);
			for (; next < rows.Count && y + rowH <= m.Bottom; next++, y += rowH)
				DrawLine(g, cols, rows[next], font, m.Left, y, rowH, scale);
			if (next < rows.Count)
			{
				e.HasMorePages = true;
				return;
			}
			y += lineH / 2;
			foreach (SummarySettings s in band.Summaries)
			{
				g.DrawString(s.SourceColumn.Header.Caption + ": " + s.Text(rows), font, Brushes.Black, m.Left, y);
				y += lineH;
			}
		}

		private static void DrawLine(Graphics g, List<UltraGridColumn> cols, UltraGridRow row, Font font, float x, float y, float h, float scale)
		{
			foreach (UltraGridColumn c in cols)
			{
				float w = (c.Width > 0 ? c.Width : 100) * scale;
				RectangleF r = new RectangleF(x, y, w - 2, h);
				if (row == null) g.DrawString(c.Header.Caption, font, Brushes.Black, r);
				else if (c.Editor != null) c.Editor.Draw(g, row.Cells[c].Value, Rectangle.Round(r));
				else g.DrawString(row.Cells[c].Text, font, Brushes.Black, r);
				x += w;
			}
		}
	}
}
