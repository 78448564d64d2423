/*
 * Drives the main window's Reports, Help and Pictures views through their own toolbar buttons,
 * menus and tree events on a freshly seeded database. It then checks the report text, the exported
 * and printed output, the help titles, and the album and photo rows in both the tree and the
 * database. The static helpers search control trees: Find walks depth-first for the first match,
 * ClickTool presses a named button on a ToolStrip below a view, and ReportText reads the TextBox
 * inside the report viewer. Each test opens its own frmMain and closes and disposes it in finally.
 * The picture tests also delete the temporary folder holding the PNGs they draw.
 */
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
		/// <summary>
		/// Pre-order search: each child is tested before its own descendants, so the first match in
		/// that order is returned; the parent itself is never tested, and null comes back when
		/// nothing below it matches.
		/// </summary>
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
				// Recurses into containers to reach toolbars nested in panels, but not into child
				// forms, so a button with the same text on another view is left alone.
				if (c.Controls.Count > 0 && !(c is Form)) ClickTool(c, text);
			}
		}

		static string ReportText(frmMain main)
		{
			Control viewer = TestApp.Field<Control>(TestApp.Field<frmReports>(main, "ReportsView"), "crViewer");
			// The viewer is reached through frmMain's ReportsView field and then the view's
			// crViewer field, and the report is read from the first TextBox inside it; without
			// one, Find returns null and the test fails here.
			return Find(viewer, c => c is TextBox).Text;
		}

		/// <summary>
		/// Only the first training has a total time, which the monthly report must show as 01:30.
		/// The 1 April training lies just past March, and the 29 February journal entry lies before
		/// the week of 4 to 10 March, so each one checks a range edge.
		/// </summary>
		static readonly string[] Trainings = {
			"INSERT INTO tblGeneral (Date, TrainingNumber, TotalTrainingTime) VALUES ('2024-03-05 00:00:00', 7, '1899-12-30 01:30:00')",
			"INSERT INTO tblGeneral (Date, TrainingNumber) VALUES ('2024-03-31 00:00:00', 8)",
			"INSERT INTO tblGeneral (Date, TrainingNumber) VALUES ('2024-04-01 00:00:00', 9)",
			"INSERT INTO tblJournal (Date, Weight, Injury) VALUES ('2024-02-29 00:00:00', 61.5, 'knee')",
			"INSERT INTO tblJournal (Date, Weight, Injury, Medication) VALUES ('2024-03-10 00:00:00', 62.5, 'wrist', 'ibuprofen 400 mg')" };

		/// <summary>The Reports view on the Medical report of the week of 10/03/2024.</summary>
		static frmMain StartOnMedicalWeek()
		{
			frmMain main = TestApp.StartMain(Trainings);
			TestApp.Group(main, "Reports");
			// The report kind is chosen before the dates are applied, the same order the first
			// test uses when it switches reports.
			TestApp.Field<ExplorerBarControlReports>(main, "explorerBarControlReports").CurrentReport = ActiveReport.Medical;
			// A weekly range from a single day: 10 March must give the week 04/03/2024 -
			// 10/03/2024, so the chosen day closes a Monday-to-Sunday week.
			TestApp.ApplyDates(main, new DateTime(2024, 3, 10), new DateTime(2024, 3, 10), DraleVik.DateFilter.RangeType.Weekly);
			return main;
		}

		[Fact]
		public void ReportsShowThePeriodsRowsAndOwner()
		{
			frmMain main = TestApp.StartMain(Trainings);
			try
			{
				TestApp.Group(main, "Reports");
				// Selecting the Reports group must make the shared date filter visible.
				Assert.True(TestApp.Field<Control>(main, "dateFilter").Visible);
				// A monthly range taken from 13 March covers the whole month: the 5 and 31 March
				// trainings appear as dd/MM/yyyy, and the 1 April one does not.
				TestApp.ApplyDates(main, new DateTime(2024, 3, 13), new DateTime(2024, 3, 13), DraleVik.DateFilter.RangeType.Monthly);
				string text = ReportText(main);
				Assert.Contains("Training Log Summary", text);
				Assert.Contains("Monthly", text);
				Assert.Contains("March 2024", text);
				Assert.Contains("Ana Vik", text);
				Assert.Contains("01/02/1990", text);
				Assert.Contains("05/03/2024", text);
				// The total time is stored as a time on 1899-12-30, and the report must print it
				// as hours and minutes only.
				Assert.Contains("01:30", text);
				Assert.Contains("31/03/2024", text);
				Assert.DoesNotContain("01/04/2024", text);

				TestApp.Field<ExplorerBarControlReports>(main, "explorerBarControlReports").CurrentReport = ActiveReport.Medical;
				TestApp.ApplyDates(main, new DateTime(2024, 3, 10), new DateTime(2024, 3, 10), DraleVik.DateFilter.RangeType.Weekly);
				text = ReportText(main);
				Assert.Contains("Medical", text);
				Assert.Contains("Weekly", text);
				// Both ends of the week are printed; the 10 March journal entry falls inside it
				// and the 29 February one does not.
				Assert.Contains("04/03/2024 - 10/03/2024", text);
				Assert.Contains("wrist", text);
				Assert.DoesNotContain("knee", text);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void ReportExportWritesTheShownReport()
		{
			frmMain main = StartOnMedicalWeek();
			// A unique file name keeps repeated or parallel runs from reading an older export.
			string file = Path.Combine(Path.GetTempPath(), "rhp-report-" + Guid.NewGuid().ToString("N") + ".txt");
			try
			{
				// The file choice is set up before the click, because the Export handler asks for
				// the file while it runs.
				TestApp.ChooseFile(file);
				ClickTool(TestApp.Field<frmReports>(main, "ReportsView"), "Export");
				Assert.Contains("wrist", File.ReadAllText(file));
			}
			finally { main.Close(); main.Dispose(); File.Delete(file); }
		}

		[Fact]
		public void ReportPrintsOnOnePageWithItsLastColumnInsideTheMargin()
		{
			frmMain main = StartOnMedicalWeek();
			try
			{
				Image[] pages = TestApp.Printed(main);
				Assert.Single(pages);
				// The page width minus 100 is taken as the right margin edge. Ink is required in
				// the 100-pixel band just before it, where the Medication column ends, and
				// forbidden from that edge onward, so the widest report still fits on one page.
				int right = pages[0].Width - 100;   // the right margin: the last column (Medication) ends before it
				Assert.True(TestApp.Inked(pages[0], null, right - 100, right));
				Assert.False(TestApp.Inked(pages[0], null, right));
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void CustomRangeIncludesItsEndAndAllDatesThenDropsTheFilter()
		{
			// The two trainings lie years apart: the custom range must drop the 2020 row, and All
			// Dates must bring it back.
			frmMain main = TestApp.StartMain(
				"INSERT INTO tblGeneral (Date, TrainingNumber) VALUES ('2020-01-02 00:00:00', 3)",
				"INSERT INTO tblGeneral (Date, TrainingNumber) VALUES ('2024-04-01 00:00:00', 9)");
			try
			{
				TestApp.Group(main, "Reports");
				// The custom range must include both chosen days, so the 1 April training is
				// shown.
				TestApp.ApplyDates(main, new DateTime(2024, 3, 26), new DateTime(2024, 4, 1), DraleVik.DateFilter.RangeType.Custom);
				string text = ReportText(main);
				Assert.Contains("Custom", text);
				Assert.Contains("26/03/2024 - 01/04/2024", text);
				// The leading newline ties the match to the start of a data row, so the header's
				// range text, which also holds 01/04/2024, cannot satisfy it.
				Assert.Contains("\n01/04/2024", text);
				Assert.DoesNotContain("02/01/2020", text);

				// With AllDate the dates passed must not limit the rows: the 2020 row reappears
				// and the label changes to All Dates.
				TestApp.ApplyDates(main, new DateTime(2024, 4, 1), new DateTime(2024, 4, 1), DraleVik.DateFilter.RangeType.AllDate);
				text = ReportText(main);
				Assert.Contains("All Dates", text);
				Assert.Contains("\n02/01/2020", text);
				Assert.Contains("\n01/04/2024", text);
			}
			finally { main.Close(); main.Dispose(); }
		}
	
		[Fact]
		public void HelpShowsWelcomeAndEachTopicWithItsTitle()
		{
			frmMain main = TestApp.StartMain();
			try
			{
				frmHelp help = TestApp.Field<frmHelp>(main, "HelpView");
				// The Help menu item shows the help form on its welcome page, but the next checks
				// show the current view stays Planner; it becomes Help when the Help group is
				// chosen below.
				TestApp.Tool(main, "menuMain_Help_Help");
				Assert.True(help.Visible);
				Assert.Equal("Welcome to Virtual Trainer", help.Text);
				Assert.Equal("Help and Support", TestApp.Field<Control>(main, "ultraLabelHead").Text);
				Assert.Equal(ActiveView.Planner, main.CurrentView);

				ListView topics = TestApp.Field<ListView>(TestApp.Field<ExplorerBarControlHelp>(main, "explorerBarControlHelp"), "listViewHelp");
				// Selecting the fourth topic and raising OnItemActivate opens it; index 3 is
				// expected to be the Training Chart topic.
				topics.Items[3].Selected = true;
				TestApp.Call(topics, "OnItemActivate", EventArgs.Empty);
				Assert.Equal("Training Chart", help.Text);

				// Choosing the group afterwards returns the page to the welcome topic, not to the
				// last topic opened.
				TestApp.Group(main, "Help and Support");
				Assert.Equal(ActiveView.Help, main.CurrentView);
				Assert.Equal("Welcome to Virtual Trainer", help.Text);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void HelpPageIsPreviewedAndPrinted()
		{
			frmMain main = TestApp.StartMain();
			try
			{
				TestApp.Group(main, "Help and Support");
				// Preview and print must each give exactly one page with something drawn on it.
				Image[] pages = TestApp.Previewed(main);
				Assert.Single(pages);
				Assert.True(TestApp.Inked(pages[0]));
				pages = TestApp.Printed(main);
				Assert.Single(pages);
				Assert.True(TestApp.Inked(pages[0]));
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// Sends a right-button mouse down just inside the node's left edge, at its vertical
		/// middle, so the tree's own handler hit-tests onto that node; a later check shows this
		/// also makes it the active node.
		/// </summary>
		static void RightClick(Infragistics.Win.UltraWinTree.UltraTree tree, TreeNode node)
		{
			Rectangle r = node.Bounds;
			TestApp.Call(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, r.X + 2, r.Y + r.Height / 2, 0));
		}

		/// <summary>
		/// Writes a 40 by 30 PNG filled with one color and returns its path; distinct colors let a
		/// test tell from one pixel which file the viewer shows.
		/// </summary>
		static string Picture(string dir, string name, Color color)
		{
			string path = Path.Combine(dir, name);
			using (Bitmap b = new Bitmap(40, 30))
			{
				// The Graphics is disposed before Save, so the fill is complete on the bitmap.
				using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
				b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			}
			return path;
		}

		static Infragistics.Win.UltraWinTree.UltraTree Tree(frmMain main) { return TestApp.Field<Infragistics.Win.UltraWinTree.UltraTree>(main, "ultraTreeAlbums"); }
		static ContextMenu Menu(frmMain main) { return TestApp.Field<ContextMenu>(main, "DisplayTreeContextMenu"); }

		[Fact]
		public void AlbumsAreAddedRenamedAndDeletedInTheTree()
		{
			frmMain main = TestApp.StartMain();
			try
			{
				// The dialog's answer is set up before the menu command that opens it, and the
				// name it types must then appear in both the album row and the tree node.
				TestApp.Answer<frmEditAlbum>(f => TestApp.Field<Control>(f, "txtName").Text = "Summer");
				TestApp.Tool(main, "menuMain_New_ Photograph_ Album");
				Assert.Equal("Summer", TestApp.Sql("SELECT Name FROM tblAlbums"));
				Assert.Equal("Summer", Tree(main).Nodes[0].Text);

				RightClick(Tree(main), Tree(main).Nodes[0]);
				// Context menu items are used by position: item 2 edits the chosen node and item 3
				// deletes it, as the clicks below show.
				Assert.True(Menu(main).MenuItems[2].Visible && Menu(main).MenuItems[3].Visible);   // an empty album can be deleted
				TestApp.Answer<frmEditAlbum>(f => TestApp.Field<Control>(f, "txtName").Text = "Summer 2024");
				Menu(main).MenuItems[2].PerformClick();
				Assert.Equal("Summer 2024", TestApp.Sql("SELECT Name FROM tblAlbums"));
				Assert.Equal("Summer 2024", Tree(main).Nodes[0].Text);

				TestApp.Answer<frmEditAlbum>(f => TestApp.Field<Control>(f, "txtName").Text = "Spare");
				TestApp.Tool(main, "menuMain_New_ Photograph_ Album");
				// The second album is made active directly, without a right-click, and Delete acts
				// on the active node; group_concat then shows that only the first album's row
				// remains.
				Tree(main).ActiveNode = Tree(main).Nodes[1];
				Menu(main).MenuItems[3].PerformClick();
				Assert.Equal("Summer 2024", TestApp.Sql("SELECT group_concat(Name) FROM tblAlbums"));
				Assert.Equal(1, Tree(main).Nodes.Count);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void PicturesAreAddedShownEditedAndDeletedInAnAlbum()
		{
			// A short random folder name keeps test runs apart, and the folder and its PNGs are
			// removed in finally.
			string dir = Path.Combine(Path.GetTempPath(), "rhp" + Guid.NewGuid().ToString("N").Substring(0, 6));
			Directory.CreateDirectory(dir);
			string a = Picture(dir, "a.png", Color.Red), b = Picture(dir, "b.png", Color.Blue), c = Picture(dir, "c.png", Color.Green);
			frmMain main = TestApp.StartMain("INSERT INTO tblAlbums (AlbumId, Name) VALUES (1, 'Summer')");
			try
			{
				Infragistics.Win.UltraWinTree.UltraTree tree = Tree(main);
				ContextMenu menu = Menu(main);
				frmPictures view = TestApp.Field<frmPictures>(main, "PicturesView");
				tree.ActiveNode = tree.Nodes[0];
				// Two files are chosen at once, so the single Add command (item 0) must add a row
				// and a child node for each.
				TestApp.ChooseFile(a, b);
				menu.MenuItems[0].PerformClick();
				// The count is compared with 2L because the query result comes back as a long, not
				// an int.
				Assert.Equal(2L, TestApp.Sql("SELECT COUNT(*) FROM tblPhotos WHERE PhotoFile IN ('" + a + "', '" + b + "')"));
				Assert.Equal(2, tree.Nodes[0].Nodes.Count);

				// Item 1 on the album opens the photo dialog for a new picture. The dialog's
				// change-image button picks c.png, and the third child node must then show the
				// saved name, date, note and green image.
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
				// The date label uses dd/MM/yyyy, so 2 June reads 02/06/2024.
				Assert.Equal("02/06/2024", TestApp.Field<Control>(view, "ulDate").Text);
				Assert.Equal("won 15:12", TestApp.Field<Control>(view, "txtNote").Text);
				// Pixel (5,5) must be green, which shows the picture box loaded c.png and not
				// a.png or b.png.
				Assert.Equal(Color.Green.ToArgb(), ((Bitmap)TestApp.Field<PictureBox>(view, "ultraPictureBoxPhoto").Image).GetPixel(5, 5).ToArgb());

				RightClick(tree, tree.Nodes[0]);
				Assert.False(menu.MenuItems[3].Visible);   // an album with pictures can't
				// The album is expanded so that its child nodes have bounds the right-click can
				// hit.
				tree.Nodes[0].Expand();
				RightClick(tree, tree.Nodes[0].Nodes[0]);
				Assert.Same(tree.Nodes[0].Nodes[0], tree.ActiveNode);
				// On a photo node only edit and delete are offered; the two album commands, Add
				// and New, are hidden.
				Assert.True(!menu.MenuItems[0].Visible && !menu.MenuItems[1].Visible && menu.MenuItems[2].Visible && menu.MenuItems[3].Visible);
				TestApp.Answer<frmEditPoto>(f => TestApp.Field<Control>(f, "txtPhotoName").Text = "Warm-up");
				menu.MenuItems[2].PerformClick();
				Assert.Equal("Warm-up", TestApp.Sql("SELECT PhotoName FROM tblPhotos WHERE PhotoFile = '" + a + "'"));
				Assert.Equal("Warm-up", TestApp.Field<Control>(view, "ulName").Text);
				Assert.Equal("Warm-up", tree.Nodes[0].Nodes[0].Text);

				// Deleting the first photo removes its row and its node, and the view moves to
				// b.png, which was added without the dialog and is shown under its full path.
				menu.MenuItems[3].PerformClick();
				Assert.Equal(0L, TestApp.Sql("SELECT COUNT(*) FROM tblPhotos WHERE PhotoFile = '" + a + "'"));
				Assert.Equal(2, tree.Nodes[0].Nodes.Count);
				Assert.Equal(b, TestApp.Field<Control>(view, "ulName").Text);
			}
			finally { main.Close(); main.Dispose(); Directory.Delete(dir, true); }
		}

		[Fact]
		public void PreviousAndNextBrowseTheAlbumAndPrintPrintsTheShownPicture()
		{
			string dir = Path.Combine(Path.GetTempPath(), "rhp" + Guid.NewGuid().ToString("N").Substring(0, 6));
			Directory.CreateDirectory(dir);
			string a = Picture(dir, "a.png", Color.Red), b = Picture(dir, "b.png", Color.Blue);
			// Starts on the Pictures view with two photos named by their file paths, so ulName
			// shows which file is displayed.
			frmMain main = TestApp.StartMainOn("menuMain_Go_Pictures", "INSERT INTO tblAlbums (AlbumId, Name) VALUES (1, 'Summer')",
				"INSERT INTO tblPhotos (AlbumId, [Date], [Note], PhotoFile, PhotoName) VALUES (1, '2024-06-01 00:00:00', '', '" + a + "', '" + a + "'), (1, '2024-06-02 00:00:00', '', '" + b + "', '" + b + "')");
			try
			{
				Infragistics.Win.UltraWinTree.UltraTree tree = Tree(main);
				frmPictures view = TestApp.Field<frmPictures>(main, "PicturesView");
				tree.ActiveNode = tree.Nodes[0].Nodes[1];
				// Next on the last picture leaves the selection where it is.
				ClickTool(view, "Next");
				Assert.Same(tree.Nodes[0].Nodes[1], tree.ActiveNode);
				// Two Previous clicks from the second picture go past the first one, which must
				// stay shown.
				ClickTool(view, "Previous");
				ClickTool(view, "Previous");
				Assert.Equal(a, TestApp.Field<Control>(view, "ulName").Text);   // the first picture stays
				// With the album node active, Next moves to its first picture.
				tree.ActiveNode = tree.Nodes[0];
				ClickTool(view, "Next");
				Assert.Same(tree.Nodes[0].Nodes[0], tree.ActiveNode);

				// Printing must put ink on the first page, where the shown picture is printed.
				Assert.True(TestApp.Inked(TestApp.Printed(main)[0]));
			}
			finally { main.Close(); main.Dispose(); Directory.Delete(dir, true); }
		}
	}
}
