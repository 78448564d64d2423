// Stand-in for the Internet Explorer browser control (AxSHDocVw.AxWebBrowser): shows a local HTML page as plain
// text, raises TitleChange with its <title>, prints or previews that text through a PrintDocument.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SHDocVw;

namespace AxSHDocVw
{
	public class DWebBrowserEvents2_TitleChangeEvent
	{
		public string text;

		public DWebBrowserEvents2_TitleChangeEvent(string text)
		{
			this.text = text;
		}
	}

	public delegate void DWebBrowserEvents2_TitleChangeEventHandler(object sender, DWebBrowserEvents2_TitleChangeEvent e);

	public class AxWebBrowser : Control, ISupportInitialize
	{
		private TextBox page = new TextBox();
		private string[] lines;
		private int printed;

		public event DWebBrowserEvents2_TitleChangeEventHandler TitleChange;

		public AxWebBrowser()
		{
			page.Multiline = true;
			page.ReadOnly = true;
			page.ScrollBars = ScrollBars.Vertical;
			page.BackColor = SystemColors.Window;
			page.Dock = DockStyle.Fill;
			Controls.Add(page);
		}

		public ContainerControl ContainingControl { get; set; }
		public AxHost.State OcxState { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>Shows the page's text: tags dropped, block ends made line breaks, entities decoded.</summary>
		public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			// Reads url as a local file path and fills the text box at once, raising TitleChange
			// before returning, whereas the Internet Explorer control loads any URL asynchronously
			// and renders the HTML itself.
			string html = File.ReadAllText(url);
			Match m = Regex.Match(html, @"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			string title = m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value).Trim() : url;
			string s = Regex.Replace(html, @"<(head|script|style)[^>]*>.*?</\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			s = Regex.Replace(s, @"\s+", " ");
			s = Regex.Replace(s, @"<li[^>]*>", "\n- ", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"<(br|/p|/h\d|/ul|/ol|/tr|/div|/table)[^>]*>", "\n", RegexOptions.IgnoreCase);
			s = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
			s = Regex.Replace(s, @" *\n *", "\n");
			s = Regex.Replace(s, @"\n{3,}", "\n\n").Trim();
			lines = s.Split('\n');
			page.Lines = lines;
			page.Select(0, 0);
			if (TitleChange != null)
				TitleChange(this, new DWebBrowserEvents2_TitleChangeEvent(title));
		}

		/// <summary>Print and preview are enabled once a page is shown.</summary>
		public OLECMDF QueryStatusWB(OLECMDID cmdID)
		{
			return lines == null ? OLECMDF.OLECMDF_SUPPORTED : OLECMDF.OLECMDF_SUPPORTED | OLECMDF.OLECMDF_ENABLED;
		}

		public void ExecWB(OLECMDID cmdID, OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut)
		{
			PrintDocument doc = new PrintDocument();
			doc.BeginPrint += delegate { printed = 0; };
			doc.PrintPage += PrintPage;
			// Only print preview is told apart here: any other cmdID prints, and pvaIn and pvaOut
			// are ignored, whereas the real ExecWB carries out the command that cmdID names.
			if (cmdID == OLECMDID.OLECMDID_PRINTPREVIEW)
			{
				PrintPreviewDialog preview = new PrintPreviewDialog();
				preview.Document = doc;
				preview.ShowDialog(this);
				return;
			}
			if (cmdexecopt == OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER)
			{
				doc.Print();
				return;
			}
			PrintDialog dlg = new PrintDialog();
			dlg.Document = doc;
			if (dlg.ShowDialog(this) == DialogResult.OK)
				doc.Print();
		}

		/// <summary>One page: the lines that fit, each wrapped to the margin width.</summary>
		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			PrintUnits.Hundredths((PrintDocument)sender, e.Graphics);
			float y = e.MarginBounds.Top;
			while (printed < lines.Length)
			{
				string line = lines[printed].Length == 0 ? " " : lines[printed];
				SizeF size = e.Graphics.MeasureString(line, Font, e.MarginBounds.Width);
				if (y + size.Height > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
					break;
				e.Graphics.DrawString(line, Font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, size.Height));
				y += size.Height;
				printed++;
			}
			e.HasMorePages = printed < lines.Length;
		}
	}
}
