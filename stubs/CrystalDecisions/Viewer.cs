// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms): a viewer that shows a report as plain text
// (text objects and kept rows), prints it through a PrintDocument and exports it to a text file.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	/// <summary>The page area: a TabControl (its first child) whose page holds the report text.</summary>
	public class PageView : Control
	{
		internal TabControl Tabs = new TabControl();
		internal TextBox Page = new TextBox();

		internal PageView()
		{
			Page.Multiline = true;
			Page.ReadOnly = true;
			Page.WordWrap = false;
			Page.ScrollBars = ScrollBars.Both;
			Page.Dock = DockStyle.Fill;
			Page.Font = new Font(FontFamily.GenericMonospace, 9F);
			TabPage tab = new TabPage();
			tab.Controls.Add(Page);
			Tabs.TabPages.Add(tab);
			Tabs.Dock = DockStyle.Fill;
			Controls.Add(Tabs);
		}
	}

	public class CrystalReportViewer : UserControl
	{
		private PageView pageView = new PageView();
		private StatusBar statusBar = new StatusBar();
		private object source;
		private string[] lines = new string[0];
		private int printed;

		public CrystalReportViewer()
		{
			pageView.Dock = DockStyle.Fill;
			Controls.Add(pageView);
			Controls.Add(statusBar);
		}

		/// <summary>
		/// These display settings are only stored here and change nothing on screen, unlike the
		/// library's viewer, which shows or hides its toolbar, group tree and buttons by them.
		/// </summary>
		public int ActiveViewIndex { get; set; }
		public bool DisplayBackgroundEdge { get; set; }
		public bool DisplayGroupTree { get; set; }
		public bool DisplayToolbar { get; set; }
		public bool ShowCloseButton { get; set; }
		public bool ShowExportButton { get; set; }
		public bool ShowGotoPageButton { get; set; }
		public bool ShowGroupTreeButton { get; set; }
		public bool ShowPageNavigateButtons { get; set; }
		public bool ShowRefreshButton { get; set; }
		public bool ShowTextSearchButton { get; set; }
		public bool ShowZoomButton { get; set; }
		public bool ShowPrintButton { get; set; }

		/// <summary>Setting a ReportDocument (again) renders its current state.</summary>
		public object ReportSource
		{
			get { return source; }
			set
			{
				source = value;
				ReportDocument doc = value as ReportDocument;
				if (doc != null && doc.IsLoaded)
				{
					DataRow[] rows = doc.Rows();
					lines = doc.Render(rows);
					pageView.Tabs.TabPages[0].Text = doc.Name;
					statusBar.Text = rows.Length + " records";
				}
				else
				{
					lines = new string[0];
					pageView.Tabs.TabPages[0].Text = "";
					statusBar.Text = "";
				}
				pageView.Page.Lines = lines;
			}
		}

		public void PrintReport()
		{
			PrintDocument doc = new PrintDocument();
			doc.BeginPrint += delegate { printed = 0; };
			doc.PrintPage += PrintPage;
			PrintDialog dlg = new PrintDialog();
			dlg.Document = doc;
			if (dlg.ShowDialog(this) == DialogResult.OK)
				doc.Print();
		}

		/// <summary>One page of the lines in 9 pt monospace, or smaller so that the longest fits the margins' width.</summary>
		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			PrintUnits.Hundredths((PrintDocument)sender, e.Graphics);
			string longest = "";
			foreach (string l in lines)
				if (l.Length > longest.Length)
					longest = l;
			float size = 9F;
			Font font = new Font(FontFamily.GenericMonospace, size);
			while (size > 1 && e.Graphics.MeasureString(longest, font).Width > e.MarginBounds.Width)
			{
				font.Dispose();
				font = new Font(FontFamily.GenericMonospace, size -= 0.5F);
			}
			using (font)
			{
				float y = e.MarginBounds.Top;
				float h = font.GetHeight(100);
				while (printed < lines.Length && y + h <= e.MarginBounds.Bottom)
				{
					e.Graphics.DrawString(lines[printed++], font, Brushes.Black, e.MarginBounds.Left, y);
					y += h;
				}
			}
			e.HasMorePages = printed < lines.Length;
		}

		/// <summary>
		/// Writes only the rendered text lines to a .txt file, while the library's viewer offers
		/// report export formats such as PDF.
		/// </summary>
		public void ExportReport()
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "Text file (*.txt)|*.txt";
			dlg.DefaultExt = "txt";
			if (dlg.ShowDialog(this) == DialogResult.OK)
				File.WriteAllLines(dlg.FileName, lines);
		}
	}
}
