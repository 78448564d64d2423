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
		private int next, group;

		public UltraGridPrintDocument(IContainer container) { container.Add(this); }

		public UltraGrid Grid { get; set; }

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			next = group = 0;
		}

		/// <summary>
		/// Columns too wide for one page go on further pages: each group of columns that fits the page
		/// width is printed for all rows (a caption line, then as many rows as fit a page); the
		/// summaries follow the last group.
		/// </summary>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			PrintUnits.Hundredths(this, e.Graphics);
			e.HasMorePages = false;
			if (Grid == null || Grid.DisplayLayout.Bands.Count == 0) return;
			UltraGridBand band = Grid.DisplayLayout.Bands[0];
			RowsCollection rows = Grid.Rows.Visible();
			Graphics g = e.Graphics;
			Rectangle m = e.MarginBounds;
			List<List<UltraGridColumn>> groups = new List<List<UltraGridColumn>>();
			float width = m.Width;
			foreach (UltraGridColumn c in UltraGrid.ShownColumns(band))
			{
				float w = Width(c, m.Width);
				if (width + w > m.Width) groups.Add(new List<UltraGridColumn>());
				width = width + w > m.Width ? w : width + w;
				groups[groups.Count - 1].Add(c);
			}
			Font font = Grid.Font;
			float lineH = font.GetHeight(g) + 4, y = m.Top;
			if (group < groups.Count)
			{
				List<UltraGridColumn> cols = groups[group];
				float rowH = cols.Exists(delegate(UltraGridColumn c) { return c.Editor != null; }) ? lineH * 3 : lineH;
				using (Font bold = new Font(font, FontStyle.Bold))
					DrawLine(g, cols, null, bold, m, y, lineH);
				y += lineH;
				g.DrawLine(Pens.Black, m.Left, y, m.Right, y);
				for (; next < rows.Count && y + rowH <= m.Bottom; next++, y += rowH)
					DrawLine(g, cols, rows[next], font, m, y, rowH);
				if (next < rows.Count || group < groups.Count - 1)
				{
					if (next >= rows.Count) { next = 0; group++; }
					e.HasMorePages = true;
					return;
				}
				group++;
				next = 0;
				y += lineH / 2;
			}
			for (; next < band.Summaries.Count; next++, y += lineH)
			{
				if (y + lineH > m.Bottom) { e.HasMorePages = true; return; }
				SummarySettings s = band.Summaries[next];
				g.DrawString(s.SourceColumn.Header.Caption + ": " + s.Text(rows), font, Brushes.Black, m.Left, y);
			}
		}

		private static float Width(UltraGridColumn c, float page) { return Math.Min(page, c.Width > 0 ? c.Width : 100); }

		/// <summary>The text cut to the cell's width and drawn from its corner.</summary>
		private static void DrawCell(Graphics g, string text, Font font, RectangleF r)
		{
			text = text.Split('\r', '\n')[0];
			float w = g.MeasureString(text, font).Width;
			if (w > r.Width) text = text.Substring(0, Math.Min(text.Length, (int)(text.Length * r.Width / w) + 1));
			while (text.Length > 0 && g.MeasureString(text, font).Width > r.Width) text = text.Substring(0, text.Length - 1);
			g.DrawString(text, font, Brushes.Black, r.X, r.Y);
		}

		private static void DrawLine(Graphics g, List<UltraGridColumn> cols, UltraGridRow row, Font font, Rectangle m, float y, float h)
		{
			float x = m.Left;
			foreach (UltraGridColumn c in cols)
			{
				float w = Width(c, m.Width);
				RectangleF r = new RectangleF(x, y, w - 4, h);
				if (row == null) DrawCell(g, c.Header.Caption, font, r);
				else if (c.Editor != null) c.Editor.Draw(g, row.Cells[c].Value, Rectangle.Round(r));
				else DrawCell(g, row.Cells[c].Text, font, r);
				x += w;
			}
		}
	}
}
