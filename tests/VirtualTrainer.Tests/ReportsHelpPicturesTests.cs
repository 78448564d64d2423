using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VirtualTrainer.Tests
{
	// Reports, help and pictures, each driven through frmMain's own handlers on a fresh database.
	public class ReportsHelpPicturesTests
	{
		static Control Find(Control parent, Predicate<Control> match)
		{
			foreach (Control c in parent.Controls)
			{
				if (match(c)) return c;
				Control found = Find(c, match);
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>Clicks the toolbar button of a view's own toolbar, found by its text.</summary>
		static void ClickTool(Control form, string text)
		{
			foreach (Control c in form.Controls)
			{
				ToolStrip strip = c as ToolStrip;
				if (strip != null)
					foreach (ToolStripItem item in strip.Items)
						if (item.Text == text) { item.PerformClick(); return; }
				if (c.Controls.Count > 0 && !(c is Form)) ClickTool(c, text);
			}
		}

		/// <summary>Answers the next print dialog with OK; its document's pages are drawn into the list instead of the printer.</summary>
		static PreviewPageInfo[][] PrintPages()
		{
			PreviewPageInfo[][] pages = new PreviewPageInfo[1][];
			TestApp.Answer<Form>(f =>
			{
				PrintDocument doc = TestApp.Field<PrintDialog>(f, "owner").Document;
				PreviewPrintController preview = new PreviewPrintController();
				doc.PrintController = preview;
				doc.EndPrint += delegate { pages[0] = preview.GetPreviewPageInfo(); };
				((Button)Find(f, c => c is Button && c.Text == "OK")).PerformClick();
			});
			return pages;
		}

		static string ReportText(frmMain main)
		{
			Control viewer = TestApp.Field<Control>(TestApp.Field<frmReports>(main, "ReportsView"), "crViewer");
			return Find(viewer, c => c is TextBox).Text;
		}

		[Fact]
		public void ReportsShowThePeriodsRowsAndOwnerThenExportAndPrint()
		{
			frmMain main = TestApp.StartMain(
				"INSERT INTO tblGeneral (Date, TrainingNumber, TotalTrainingTime) VALUES ('2024-03-05 00:00:00', 7, '1899-12-30 01:30:00')",
				"INSERT INTO tblGeneral (Date, TrainingNumber) VALUES ('2024-03-31 00:00:00', 8)",
				"INSERT INTO tblGeneral (Date, TrainingNumber) VALUES ('2024-04-01 00:00:00', 9)",
				"INSERT INTO tblJournal (Date, Weight, Injury) VALUES ('2024-02-29 00:00:00', 61.5, 'knee')",
				"INSERT INTO tblJournal (Date, Weight, Injury, Medication) VALUES ('2024-03-10 00:00:00', 62.5, 'wrist', 'ibuprofen 400 mg')");
			string file = Path.Combine(Path.GetTempPath(), "rhp-report-" + Guid.NewGuid().ToString("N") + ".txt");
			try
			{
				TestApp.Group(main, "Reports");
				Assert.True(TestApp.Field<Control>(main, "dateFilter").Visible);
				TestApp.ApplyDates(main, new DateTime(2024, 3, 13), new DateTime(2024, 3, 13), DraleVik.DateFilter.RangeType.Monthly);
				string text = ReportText(main);
				Assert.Contains("Training Log Summary", text);
				Assert.Contains("Monthly", text);
				Assert.Contains("March 2024", text);
				Assert.Contains("Ana Vik", text);
				Assert.Contains("01/02/1990", text);
				Assert.Contains("05/03/2024", text);
				Assert.Contains("01:30", text);
				Assert.Contains("31/03/2024", text);
				Assert.DoesNotContain("01/04/2024", text);

				TestApp.Field<ExplorerBarControlReports>(main, "explorerBarControlReports").CurrentReport = ActiveReport.Medical;
				TestApp.ApplyDates(main, new DateTime(2024, 3, 10), new DateTime(2024, 3, 10), DraleVik.DateFilter.RangeType.Weekly);
				text = ReportText(main);
				Assert.Contains("Medical", text);
				Assert.Contains("Weekly", text);
				Assert.Contains("04/03/2024 - 10/03/2024", text);
				Assert.Contains("wrist", text);
				Assert.DoesNotContain("knee", text);

				TestApp.ChooseFile(file);
				ClickTool(TestApp.Field<frmReports>(main, "ReportsView"), "Export");
				Assert.Contains("wrist", File.ReadAllText(file));

				PreviewPageInfo[][] pages = PrintPages();
				TestApp.Tool(main, "menuMain_File_Print");
				Assert.Single(pages[0]);
				int right = pages[0][0].Image.Width - 100;   // the right margin: the last column (Medication) ends before it
				Assert.True(TestApp.Inked(pages[0][0].Image, right - 100, right));
				Assert.False(TestApp.Inked(pages[0][0].Image, right));
			}
			finally { main.Close(); main.Dispose(); File.Delete(file); }
		}

		[Fact]
		public void CustomRangeIncludesItsEndAndAllDatesThenDropsTheFilter()
		{
			frmMain main = TestApp.StartMain(
				"INSERT INTO tblGeneral (Date, TrainingNumber) VALUES ('2020-01-02 00:00:00', 3)",
				"INSERT INTO tblGeneral (Date, TrainingNumber) VALUES ('2024-04-01 00:00:00', 9)");
			try
			{
				TestApp.Group(main, "Reports");
				TestApp.ApplyDates(main, new DateTime(2024, 3, 26), new DateTime(2024, 4, 1), DraleVik.DateFilter.RangeType.Custom);
				string text = ReportText(main);
				Assert.Contains("Custom", text);
				Assert.Contains("26/03/2024 - 01/04/2024", text);
				Assert.Contains("\n01/04/2024", text);
				Assert.DoesNotContain("02/01/2020", text);

				TestApp.ApplyDates(main, new DateTime(2024, 4, 1), new DateTime(2024, 4, 1), DraleVik.DateFilter.RangeType.AllDate);
				text = ReportText(main);
				Assert.Contains("All Dates", text);
				Assert.Contains("\n02/01/2020", text);
				Assert.Contains("\n01/04/2024", text);
			}
			finally { main.Close(); main.Dispose(); }
		}
	
		[Fact]
		public void HelpShowsWelcomeAndEachTopicWithItsTitleAndPrints()
		{
			frmMain main = TestApp.StartMain();
			try
			{
				frmHelp help = TestApp.Field<frmHelp>(main, "HelpView");
				TestApp.Tool(main, "menuMain_Help_Help");
				Assert.True(help.Visible);
				Assert.Equal("Welcome to Virtual Trainer", help.Text);
				Assert.Contains("training diary for fencers", Find(help, c => c is TextBox).Text);
				Assert.Equal("Help and Support", TestApp.Field<Control>(main, "ultraLabelHead").Text);
				Assert.Equal(ActiveView.Planner, main.CurrentView);

				ListView topics = TestApp.Field<ListView>(TestApp.Field<ExplorerBarControlHelp>(main, "explorerBarControlHelp"), "listViewHelp");
				topics.Items[3].Selected = true;
				TestApp.Call(topics, "OnItemActivate", EventArgs.Empty);
				Assert.Equal("Training Chart", help.Text);
				Assert.Contains("draws up to four measures", Find(help, c => c is TextBox).Text);

				TestApp.Group(main, "Help and Support");
				Assert.Equal(ActiveView.Help, main.CurrentView);
				Assert.Equal("Welcome to Virtual Trainer", help.Text);
				bool previewed = false;
				TestApp.Answer<PrintPreviewDialog>(f =>
				{
					PreviewPrintController preview = new PreviewPrintController();
					f.Document.PrintController = preview;
					f.Document.Print();
					previewed = preview.GetPreviewPageInfo().Length == 1 && TestApp.Inked(preview.GetPreviewPageInfo()[0].Image);
				});
				TestApp.Tool(main, "menuMain_File_PrintPreview");
				Assert.True(previewed);
				PreviewPageInfo[][] pages = PrintPages();
				TestApp.Tool(main, "menuMain_File_Print");
				Assert.Single(pages[0]);
				Assert.True(TestApp.Inked(pages[0][0].Image));
			}
			finally { main.Close(); main.Dispose(); }
		}

		static void RightClick(Infragistics.Win.UltraWinTree.UltraTree tree, TreeNode node)
		{
			Rectangle r = node.Bounds;
			TestApp.Call(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, r.X + 2, r.Y + r.Height / 2, 0));
		}

		static string Picture(string dir, string name, Color color)
		{
			string path = Path.Combine(dir, name);
			using (Bitmap b = new Bitmap(40, 30))
			{
				using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
				b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			}
			return path;
		}

		[Fact]
		public void AlbumsAndPicturesAreAddedShownBrowsedEditedDeletedAndPrinted()
		{
			string dir = Path.Combine(Path.GetTempPath(), "rhp" + Guid.NewGuid().ToString("N").Substring(0, 6));
			Directory.CreateDirectory(dir);
			string a = Picture(dir, "a.png", Color.Red), b = Picture(dir, "b.png", Color.Blue), c = Picture(dir, "c.png", Color.Green);
			frmMain main = TestApp.StartMain();
			try
			{
				Infragistics.Win.UltraWinTree.UltraTree tree = TestApp.Field<Infragistics.Win.UltraWinTree.UltraTree>(main, "ultraTreeAlbums");
				ContextMenu menu = TestApp.Field<ContextMenu>(main, "DisplayTreeContextMenu");
				frmPictures view = TestApp.Field<frmPictures>(main, "PicturesView");
				TestApp.Answer<frmEditAlbum>(f => TestApp.Field<Control>(f, "txtName").Text = "Summer");
				TestApp.Tool(main, "menuMain_New_ Photograph_ Album");
				Assert.Equal("Summer", TestApp.Sql("SELECT Name FROM tblAlbums"));
				Assert.Equal("Summer", tree.Nodes[0].Text);

				tree.ActiveNode = tree.Nodes[0];
				TestApp.ChooseFile(a, b);
				menu.MenuItems[0].PerformClick();
				Assert.Equal(2L, TestApp.Sql("SELECT COUNT(*) FROM tblPhotos WHERE PhotoFile IN ('" + a + "', '" + b + "')"));
				Assert.Equal(2, tree.Nodes[0].Nodes.Count);

				TestApp.Answer<frmEditPoto>(f =>
				{
					TestApp.Field<Control>(f, "txtPhotoName").Text = "Final";
					TestApp.Field<Control>(f, "txtNote").Text = "won 15:12";
					TestApp.Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "uDate").Value = new DateTime(2024, 6, 2);
					TestApp.ChooseFile(c);
					TestApp.Field<Button>(f, "btnAddChangeImage").PerformClick();
				});
				menu.MenuItems[1].PerformClick();
				Assert.Equal("Final", TestApp.Sql("SELECT PhotoName FROM tblPhotos WHERE PhotoFile = '" + c + "'"));

				tree.ActiveNode = tree.Nodes[0].Nodes[2];
				Assert.Equal("Final", TestApp.Field<Control>(view, "ulName").Text);
				Assert.Equal("02/06/2024", TestApp.Field<Control>(view, "ulDate").Text);
				Assert.Equal("won 15:12", TestApp.Field<Control>(view, "txtNote").Text);
				Assert.Equal(Color.Green.ToArgb(), ((Bitmap)TestApp.Field<PictureBox>(view, "ultraPictureBoxPhoto").Image).GetPixel(5, 5).ToArgb());
				ClickTool(view, "Next");
				Assert.Same(tree.Nodes[0].Nodes[2], tree.ActiveNode);
				ClickTool(view, "Previous");
				Assert.Equal(b, TestApp.Field<Control>(view, "ulName").Text);
				ClickTool(view, "Previous");
				ClickTool(view, "Previous");
				Assert.Equal(a, TestApp.Field<Control>(view, "ulName").Text);

				PreviewPageInfo[][] pages = PrintPages();
				TestApp.Tool(main, "menuMain_File_Print");
				Assert.True(TestApp.Inked(pages[0][0].Image));

				RightClick(tree, tree.Nodes[0]);
				Assert.True(menu.MenuItems[2].Visible && !menu.MenuItems[3].Visible);
				RightClick(tree, tree.Nodes[0].Nodes[0]);
				Assert.Same(tree.Nodes[0].Nodes[0], tree.ActiveNode);
				Assert.True(!menu.MenuItems[0].Visible && !menu.MenuItems[1].Visible && menu.MenuItems[2].Visible && menu.MenuItems[3].Visible);
				TestApp.Answer<frmEditPoto>(f => TestApp.Field<Control>(f, "txtPhotoName").Text = "Warm-up");
				menu.MenuItems[2].PerformClick();
				Assert.Equal("Warm-up", TestApp.Sql("SELECT PhotoName FROM tblPhotos WHERE PhotoFile = '" + a + "'"));
				Assert.Equal("Warm-up", TestApp.Field<Control>(view, "ulName").Text);
				Assert.Equal("Warm-up", tree.Nodes[0].Nodes[0].Text);

				menu.MenuItems[3].PerformClick();
				Assert.Equal(0L, TestApp.Sql("SELECT COUNT(*) FROM tblPhotos WHERE PhotoFile = '" + a + "'"));
				Assert.Equal(2, tree.Nodes[0].Nodes.Count);
				Assert.Equal(b, TestApp.Field<Control>(view, "ulName").Text);

				RightClick(tree, tree.Nodes[0]);
				TestApp.Answer<frmEditAlbum>(f => TestApp.Field<Control>(f, "txtName").Text = "Summer 2024");
				menu.MenuItems[2].PerformClick();
				Assert.Equal("Summer 2024", TestApp.Sql("SELECT Name FROM tblAlbums"));
				Assert.Equal("Summer 2024", tree.Nodes[0].Text);
				ClickTool(view, "Previous");
				Assert.Same(tree.Nodes[0], tree.ActiveNode);
				ClickTool(view, "Next");
				Assert.Same(tree.Nodes[0].Nodes[0], tree.ActiveNode);

				TestApp.Answer<frmEditAlbum>(f => TestApp.Field<Control>(f, "txtName").Text = "Spare");
				TestApp.Tool(main, "menuMain_New_ Photograph_ Album");
				tree.ActiveNode = tree.Nodes[1];
				menu.MenuItems[3].PerformClick();
				Assert.Equal(1L, TestApp.Sql("SELECT COUNT(*) FROM tblAlbums"));
				Assert.Equal(1, tree.Nodes.Count);
			}
			finally { main.Close(); main.Dispose(); Directory.Delete(dir, true); }
		}
	}
}
