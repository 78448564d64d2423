/*
 * Drives the training log views through a running main window. Each test seeds a test database
 * with SQL, works controls and handlers by reflection through TestApp, and checks both what the
 * grids show and what the tables hold. Every test starts its own main window from its seed rows
 * and closes and disposes it in a finally block. A dialog is answered before the command that
 * opens it: TestApp.Answer registers a callback for the next modal form, then the Tool or handler
 * call returns once that form has closed. Grid contents are read from the DataGridView pane the
 * grid hosts, so they reflect sorting, filtering and hidden columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DraleVik;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace VirtualTrainer.Tests
{
	/// <summary>The training log: fencing (frmLog, frmEditLog) and other sports (frmLogSport, frmEditSportsLog).</summary>
	public class LogTests
	{
		/// <summary>
		/// Column list shared by the three fencing seed rows; each row appends its own VALUES
		/// tuple. Time columns are stored on the 1899-12-30 base date, so only their time part
		/// counts.
		/// </summary>
		const string Fencing = "INSERT INTO tblGeneral (Date, TrainingNumber, GeneralExercises, FreePlay, TrainingSuccess, IndividualLessons) VALUES ";
		/// <summary>
		/// Inserted out of date order, with number 2 first, so the 1,2,3 results show the grid's
		/// date ordering. Totals: general 30+45+75 = 150 minutes (02:30:00), free play 20+60+5 = 85
		/// minutes (01:25:00), success 40+60+50 = 150.
		/// </summary>
		static readonly string[] ThreeTrainings = {
			Fencing + "('2026-03-10 18:00:00', 2, '1899-12-30 00:45:00', '1899-12-30 01:00:00', 60, 1)",
			Fencing + "('2026-03-01 00:00:00', 1, '1899-12-30 00:30:00', '1899-12-30 00:20:00', 40, 0)",
			Fencing + "('2026-03-20 00:00:00', 3, '1899-12-30 01:15:00', '1899-12-30 00:05:00', 50, 1)" };
		/// <summary>
		/// Running is inserted first and Swimming second, matching the SportId values 1 and 2 that
		/// later tests set in the combo. The durations 45+30+60 = 135 minutes give the 02:15:00
		/// footer.
		/// </summary>
		static readonly string[] Sports = {
			"INSERT INTO tblSports (SportName) VALUES ('Running'), ('Swimming')",
			"INSERT INTO tblLogSports (Date, Duration, Note, SportId) VALUES ('2026-03-02 00:00:00', '1899-12-30 00:45:00', 'park', 1),"
				+ " ('2026-03-05 00:00:00', '1899-12-30 00:30:00', 'pool', 2), ('2026-03-25 00:00:00', '1899-12-30 01:00:00', 'hills', 1)" };

		#region helpers
		/// <summary>
		/// The two log views keep their grid under different field names, and any view that is not
		/// frmLog is taken to be the sports log.
		/// </summary>
		static UltraGrid Grid(Form view) { return TestApp.Field<UltraGrid>(view, view is frmLog ? "ultraGridLog" : "ultraGridLogSports"); }

		/// <summary>The texts of a column in the rows the grid shows, top to bottom.</summary>
		static string Column(UltraGrid g, string key)
		{
			DataGridView pane = TestApp.Pane(g);
			// The pane column is matched by the caption of the grid column with that key. A hidden
			// column has no pane column, so First throws for it.
			int c = pane.Columns.Cast<DataGridViewColumn>().First(d => d.HeaderText == g.DisplayLayout.Bands[0].Columns[key].Header.Caption).Index;
			// FormattedValue is read for every displayed row, so times come out as the grid
			// formats them (00:30), and an empty grid gives an empty string.
			return string.Join(",", Enumerable.Range(0, pane.RowCount).Select(r => pane[c, r].FormattedValue));
		}

		/// <summary>The footer text under a column.</summary>
		static string Footer(UltraGrid g, string key)
		{
			g.Rows.ToString();
			// footerTexts holds key/text pairs, and the text of the first pair with a matching key
			// is returned; First throws when the column has no footer.
			return TestApp.Field<List<string[]>>(g, "footerTexts").First(t => t[0] == key)[1];
		}

		/// <summary>Right-clicks the header of a column and picks a menu item of the context menu it opens.</summary>
		static void HeaderMenu(Form view, string handler, string caption, string item)
		{
			UltraGrid g = Grid(view);
			DataGridView dgv = (DataGridView)g.Controls[0];
			int i = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == caption).Index;
			// Row -1 is the header row, so this is the header cell's rectangle in pane
			// coordinates; the pane's Left and Top are added below to turn it into grid
			// coordinates.
			Rectangle r = dgv.GetCellDisplayRectangle(i, -1, false);
			MenuItem pick = TestApp.Field<MenuItem>(view, item);
			// The menu runs its own message loop: the item is picked from there, as the user's click does.
			g.BeginInvoke(new MethodInvoker(delegate
			{
				// Deactivating the parent menu's non-public tracker closes the open context menu
				// before the click. A disabled item is left unclicked, so a test can still check
				// its Enabled state afterwards.
				TestApp.Call(typeof(Menu).GetField("tracker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pick.Parent), "Deactivate");
				if (pick.Enabled) pick.PerformClick();
			}));
			// A right-button press inside the header, passed straight to the view's MouseDown
			// handler, opens the menu. The call returns only after the delegate queued above has
			// closed that menu.
			TestApp.Call(view, handler, g, new MouseEventArgs(MouseButtons.Right, 1, dgv.Left + r.X + 5, dgv.Top + r.Y + 5, 0));
		}

		/// <summary>Types a number into an editor of one of the dialog's tracks.</summary>
		static void Type(Form f, string track, string editor, int value)
		{
			// Each track control holds its own numeric editors, so the editor is looked up inside
			// the named track and not on the form.
			TestApp.Field<UltraNumericEditor>(TestApp.Field<Control>(f, track), editor).Value = value;
		}
		#endregion

		/// <summary>
		/// The seed rows come back ordered by date, with times shown as HH:mm, each footer summed
		/// over its own column (worked numbers at ThreeTrainings) and the key column hidden.
		/// </summary>
		[Fact]
		public void FencingLogShowsTrainingsByDateWithEachTimeColumnTotalledOnItsOwn()
		{
			frmMain main = TestApp.StartMain(ThreeTrainings);
			try
			{
				TestApp.Tool(main, "menuMain_Go_Log");
				UltraGrid g = Grid(TestApp.Field<frmLog>(main, "LogView"));
				Assert.Equal("1,2,3", Column(g, "TrainingNumber"));
				Assert.Equal("00:30,00:45,01:15", Column(g, "GeneralExercises"));
				Assert.Equal("02:30:00", Footer(g, "GeneralExercises"));
				Assert.Equal("01:25:00", Footer(g, "FreePlay"));
				Assert.Equal("150.00", Footer(g, "TrainingSuccess"));
				Assert.True(g.DisplayLayout.Bands[0].Columns["GeneralId"].Hidden);
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// Starting from an empty database, the File menu's New Fencing opens frmEditLog in add
		/// mode. The SQL reads the stored direct-attack usage and success together with the two
		/// four-track groups, each of which sums to 100 even though only one track was typed.
		/// </summary>
		[Fact]
		public void NewFencingTrainingFromTheFileMenuIsAddedToTheGridAndTheDatabase()
		{
			frmMain main = TestApp.StartMain();
			try
			{
				string title = null;
				TestApp.Answer<frmEditLog>(f =>
				{
					title = f.Text;
					TestApp.Field<UltraDateTimeEditor>(f, "uDate").Value = new DateTime(2026, 4, 2);
					TestApp.Field<Control>(f, "txtTrainingNumber").Text = "4";
					TestApp.Field<UltraDateTimeEditor>(f, "uDateGeneralExercises").Value = new DateTime(2026, 4, 2, 0, 50, 0);
					Type(f, "dtAttackDirect", "numericEditorUsage", 40);
					Type(f, "dtAttackDirect", "numericEditorSuccess", 70);
				});
				TestApp.Tool(main, "menuMain_File_New_Fencing");
				Assert.Equal("Fencing - New Event", title);
				UltraGrid g = Grid(TestApp.Field<frmLog>(main, "LogView"));
				Assert.Equal("4", Column(g, "TrainingNumber"));
				Assert.Equal("00:50", Column(g, "GeneralExercises"));
				Assert.Equal("4|40|70|100|100", TestApp.Sql("SELECT TrainingNumber||'|'||tcAttackDirect||'|'||tcAttackDirect_S||'|'||"
					+ "(tcAttackDirect+tcAttackWithFeints+tcAttackOnTheBlade+tcAttackCombined)||'|'||"
					+ "(tcParryRiposte+tcCounterAttack+tcTotalParry+tcAttackOnThePreparation) FROM tblGeneral"));

				// The new training, all its columns as the dialog wrote them, can be edited at once.
				TestApp.Answer<frmEditLog>(f => TestApp.Field<Control>(f, "txtTrainingNumber").Text = "5");
				TestApp.Tool(TestApp.Field<frmLog>(main, "LogView"), "ultraToolbarsManagerLog", "Edit");
				Assert.Equal(5L, TestApp.Sql("SELECT TrainingNumber FROM tblGeneral"));
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// Row 1 of the date-ordered grid is training 2. Its dialog title carries its date in
		/// day/month/year form, and its fields come filled from the row.
		/// </summary>
		[Fact]
		public void EditOpensTheSelectedTrainingFilledInAndDeleteAsksThenRemovesIt()
		{
			frmMain main = TestApp.StartMain(ThreeTrainings);
			try
			{
				TestApp.Tool(main, "menuMain_Go_Log");
				frmLog log = TestApp.Field<frmLog>(main, "LogView");
				UltraGrid g = Grid(log);
				g.ActiveRow = g.Rows[1];
				string title = null, number = null, general = null;
				TestApp.Answer<frmEditLog>(f =>
				{
					title = f.Text;
					number = TestApp.Field<Control>(f, "txtTrainingNumber").Text;
					general = ((DateTime)TestApp.Field<UltraDateTimeEditor>(f, "uDateGeneralExercises").Value).ToString("HH:mm");
					TestApp.Field<Control>(f, "txtTrainingNumber").Text = "22";
				});
				TestApp.Tool(log, "ultraToolbarsManagerLog", "Edit");
				Assert.Equal("Fencing - 10/03/2026|2|00:45", title + "|" + number + "|" + general);
				Assert.Equal("1,22,3", Column(g, "TrainingNumber"));
				Assert.Equal(22L, TestApp.Sql("SELECT TrainingNumber FROM tblGeneral WHERE Date LIKE '2026-03-10%'"));

				// A double-click on a row edits that row; Cancel leaves it as it was.
				g.ActiveRow = g.Rows[2];
				// Cancel is given as the dialog's result, so the typed 9 is thrown away while the
				// opening value 3 is still captured.
				TestApp.Answer<frmEditLog>(f => { number = TestApp.Field<Control>(f, "txtTrainingNumber").Text; TestApp.Field<Control>(f, "txtTrainingNumber").Text = "9"; }, DialogResult.Cancel);
				TestApp.Call(log, "ultraGridLog_DoubleClickRow", g, null);
				Assert.Equal("3", number);
				Assert.Equal("1,22,3", Column(g, "TrainingNumber"));

				string asked = null;
				// The first Delete is answered Cancel: the prompt's text is checked and all three
				// rows stay.
				TestApp.AnswerMessage(t => asked = t, DialogResult.Cancel);
				TestApp.Tool(log, "ultraToolbarsManagerLog", "Delete");
				Assert.Equal("You have selected 1 row for deletion/ Are you sure?", asked);
				Assert.Equal(3L, TestApp.Sql("SELECT COUNT(*) FROM tblGeneral"));
				// Answered OK this time, so the active row, training 3, leaves both the grid and
				// the table.
				TestApp.AnswerMessage(t => asked = t);
				TestApp.Tool(log, "ultraToolbarsManagerLog", "Delete");
				Assert.Equal("1,22", Column(g, "TrainingNumber"));
				Assert.Equal("1,22", TestApp.Sql("SELECT group_concat(TrainingNumber) FROM (SELECT TrainingNumber FROM tblGeneral ORDER BY Date)"));

				// Preferences without the confirmation: Delete removes the selected row at once.
				VirtualTrainerApp.ConfirmationDeleting = 0;
				g.ActiveRow = g.Rows[0];
				// DeleteCurrentNote is called with the setting at 0 and no answer registered. The
				// finally block restores 1, so other tests still get the prompt.
				log.DeleteCurrentNote();
				Assert.Equal("22", Column(g, "TrainingNumber"));
				Assert.Equal(1L, TestApp.Sql("SELECT COUNT(*) FROM tblGeneral"));
			}
			finally { VirtualTrainerApp.ConfirmationDeleting = 1; main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// The filter keeps trainings 2 and 3, so the sheet holds a header row plus two data rows,
		/// and LastRowNum, which is zero-based, is 2.
		/// </summary>
		[Fact]
		public void ExportToExcelWritesTheShownRowsWithTheColumnFormatsAndReportsTheCount()
		{
			frmMain main = TestApp.StartMain(ThreeTrainings);
			// A unique temp name keeps repeated runs apart, and the finally block deletes the
			// file.
			string file = Path.Combine(Path.GetTempPath(), "vt-log-" + Guid.NewGuid().ToString("N") + ".xls");
			try
			{
				TestApp.Tool(main, "menuMain_Go_Log");
				frmLog log = TestApp.Field<frmLog>(main, "LogView");
				TestApp.ApplyDates(main, new DateTime(2026, 3, 5), new DateTime(2026, 3, 31), DateFilter.RangeType.Custom);
				string said = null;
				// ChooseFile answers the save dialog that the export opens, and AnswerMessage
				// captures the report that follows.
				TestApp.ChooseFile(file);
				TestApp.AnswerMessage(t => said = t);
				TestApp.Tool(log, "ultraToolbarsManagerLog", "ExportExcel");
				Assert.StartsWith("Exported 2 rows in ", said);
				Assert.EndsWith("File: " + file, said);
				using (FileStream s = File.OpenRead(file))
				{
					ISheet sheet = new HSSFWorkbook(s).GetSheetAt(0);
					IRow head = sheet.GetRow(0);
					Assert.Equal("Date|Training Number|General Exercises", head.GetCell(0).StringCellValue + "|" + head.GetCell(1).StringCellValue + "|" + head.GetCell(2).StringCellValue);
					Assert.Equal(2, sheet.LastRowNum);
					ICell date = sheet.GetRow(1).GetCell(0), time = sheet.GetRow(2).GetCell(2);
					// The date cell keeps the full timestamp, including its 18:00, while its style
					// shows only the date. The time cell holds a date value formatted HH:mm.
					Assert.Equal(new DateTime(2026, 3, 10, 18, 0, 0), date.DateCellValue);
					Assert.Equal("[$-409]mmmm d, yyyy;@", date.CellStyle.GetDataFormatString());
					Assert.Equal(3.0, sheet.GetRow(2).GetCell(1).NumericCellValue);
					Assert.Equal("01:15", time.DateCellValue.ToString("HH:mm"));
					Assert.Equal("HH:mm", time.CellStyle.GetDataFormatString());
				}

				// A file that cannot be written is reported as a bad path.
				TestApp.ChooseFile(Path.Combine(file, "x.xls"));
				TestApp.AnswerMessage(t => said = t);
				TestApp.Tool(log, "ultraToolbarsManagerLog", "ExportExcel");
				Assert.Equal("Specified Path Does Not Exist", said);
			}
			finally { File.Delete(file); main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// Sorting through the Date header's menu reverses and then restores the training order.
		/// Remove Sort is disabled on a column the grid is not sorted by and clears the sort on the
		/// sorted one. Remove Column hides the column and drops it from the pane.
		/// </summary>
		[Fact]
		public void ColumnHeaderMenuSortsRemovesTheSortAndHidesTheColumn()
		{
			frmMain main = TestApp.StartMain(ThreeTrainings);
			try
			{
				TestApp.Tool(main, "menuMain_Go_Log");
				frmLog log = TestApp.Field<frmLog>(main, "LogView");
				UltraGrid g = Grid(log);
				HeaderMenu(log, "ultraGridLog_MouseDown", "Date", "mnuSortDesc");
				Assert.Equal("3,2,1", Column(g, "TrainingNumber"));
				HeaderMenu(log, "ultraGridLog_MouseDown", "Date", "mnuSortAsc");
				Assert.Equal("1,2,3", Column(g, "TrainingNumber"));
				HeaderMenu(log, "ultraGridLog_MouseDown", "Training Number", "mnuRemoveSort");
				// HeaderMenu leaves a disabled item unclicked, so this reads the state the menu
				// was opened with.
				Assert.False(TestApp.Field<MenuItem>(log, "mnuRemoveSort").Enabled);
				HeaderMenu(log, "ultraGridLog_MouseDown", "Date", "mnuRemoveSort");
				Assert.Equal(0, g.DisplayLayout.Bands[0].SortedColumns.Count);
				HeaderMenu(log, "ultraGridLog_MouseDown", "Training Number", "mnuRemoveColumn");
				Assert.True(g.DisplayLayout.Bands[0].Columns["TrainingNumber"].Hidden);
				Assert.DoesNotContain("Training Number", ((DataGridView)g.Controls[0]).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));

				// Field Chooser opens the column chooser (a menu of its own, run from the header menu's), where the removed column is picked.
				MethodInvoker pick = null;
				// Queued before the header menu opens. While the active menu is still the header's
				// own context menu, the delegate queues itself again, so it acts only once the
				// chooser menu is on top; it then closes that menu and clicks the hidden column's
				// entry.
				pick = delegate
				{
					object tracker = TestApp.Call(log, "get_ActiveTracker");
					Menu menu = tracker == null ? null : TestApp.Field<Menu>(tracker, "TopMenu");
					if (menu == TestApp.Field<ContextMenu>(log, "mnuContext")) g.BeginInvoke(pick);
					else if (menu != null)
					{
						TestApp.Call(tracker, "Deactivate");
						menu.MenuItems.Cast<MenuItem>().First(i => i.Text == "Training Number").PerformClick();
					}
				};
				g.BeginInvoke(pick);
				// HeaderMenu's own queued pick clicks Field Chooser, whose menu runs until the
				// delegate above closes it.
				HeaderMenu(log, "ultraGridLog_MouseDown", "Date", "mnuFieldChooser");
				Assert.False(g.DisplayLayout.Bands[0].Columns["TrainingNumber"].Hidden);
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// Both bounds are inclusive. With a range from training 1's day to training 2's day,
		/// training 2 at 18:00 on the last day still shows, and the footer is 30+45 = 75 minutes
		/// (01:15:00). A range holding no training empties the grid, and AllDate ignores the dates
		/// it is given.
		/// </summary>
		[Fact]
		public void DateFilterKeepsTheTrainingsInRangeBoundsIncludedAndAllDatesShowsAllAgain()
		{
			frmMain main = TestApp.StartMain(ThreeTrainings);
			try
			{
				TestApp.Tool(main, "menuMain_Go_Log");
				UltraGrid g = Grid(TestApp.Field<frmLog>(main, "LogView"));
				TestApp.ApplyDates(main, new DateTime(2026, 3, 1), new DateTime(2026, 3, 10), DateFilter.RangeType.Custom);
				Assert.Equal("1,2", Column(g, "TrainingNumber"));
				Assert.Equal("01:15:00", Footer(g, "GeneralExercises"));
				TestApp.ApplyDates(main, new DateTime(2026, 3, 2), new DateTime(2026, 3, 9), DateFilter.RangeType.Custom);
				Assert.Equal("", Column(g, "TrainingNumber"));
				TestApp.ApplyDates(main, new DateTime(2026, 3, 2), new DateTime(2026, 3, 9), DateFilter.RangeType.AllDate);
				Assert.Equal("1,2,3", Column(g, "TrainingNumber"));
				Assert.Equal("02:30:00", Footer(g, "GeneralExercises"));
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// Preview, a cancelled print, a print and a second preview all draw the same grid. A
		/// PreviewPrintController keeps the printed pages as images, so the test looks for ink
		/// instead of needing a printer.
		/// </summary>
		[Fact]
		public void PrintPreviewAndPrintEachTakeTheGridWhicheverComesFirst()
		{
			frmMain main = TestApp.StartMain(ThreeTrainings);
			try
			{
				TestApp.Tool(main, "menuMain_Go_Log");
				frmLog log = TestApp.Field<frmLog>(main, "LogView");
				System.Drawing.Printing.PreviewPrintController printer = new System.Drawing.Printing.PreviewPrintController();
				log.PrintDocument.PrintController = printer;   // stands for the printer: the pages drawn for it
				Assert.True(TestApp.Inked(TestApp.Previewed(main)[0]));
				int printed = 0;
				log.PrintDocument.EndPrint += delegate { printed++; };
				// Cancelling the print dialog stops before any page is printed, so EndPrint never
				// fires.
				TestApp.Answer<Form>(null, DialogResult.Cancel);
				TestApp.Tool(main, "menuMain_File_Print");
				Assert.Equal(0, printed);
				TestApp.Answer<Form>(null, DialogResult.OK);
				TestApp.Tool(main, "menuMain_File_Print");
				Assert.True(TestApp.Inked(printer.GetPreviewPageInfo()[0].Image));   // printed after the preview
				Assert.True(TestApp.Inked(TestApp.Previewed(main)[0]));         // and previewed after the print
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void SportsLogShowsSportNamesAndDurationTotalAndAddsASessionFromTheFileMenu()
		{
			frmMain main = TestApp.StartMain(Sports);
			try
			{
				// Option index 1 of the log panel switches to the sports log.
				TestApp.Field<UltraOptionSet>(TestApp.Field<Control>(main, "explorerBarControlLog"), "ultraOptionSet1").CheckedIndex = 1;
				frmLogSport view = TestApp.Field<frmLogSport>(main, "LogSportView");
				UltraGrid g = Grid(view);
				// The grid lists the sessions in this order, and the SportId column shows each
				// sport's name, not its number.
				Assert.Equal("pool,park,hills", Column(g, "Note"));
				Assert.Equal("Swimming,Running,Running", Column(g, "SportId"));
				Assert.Equal("02:15:00", Footer(g, "Duration"));

				string title = null, sport = null;
				TestApp.Answer<frmEditSportsLog>(f =>
				{
					title = f.Text;
					// The dialog opens with Running in the combo; setting Value to 2 below picks
					// Swimming.
					sport = TestApp.Field<Control>(f, "cmbSports").Text;
					TestApp.Field<UltraDateTimeEditor>(f, "uDate").Value = new DateTime(2026, 3, 28);
					TestApp.Field<UltraCombo>(f, "cmbSports").Value = 2;
					TestApp.Field<UltraDateTimeEditor>(f, "uDuration").Value = new DateTime(2026, 3, 28, 0, 40, 0);
					TestApp.Field<Control>(f, "txtNote").Text = "sea";
				});
				TestApp.Tool(main, "menuMain_File_New_Sports");
				Assert.Equal("Sports - New Training|Running", title + "|" + sport);
				Assert.Equal("sea,pool,park,hills", Column(g, "Note"));
				Assert.Equal("Swimming", g.Rows[0].Cells["SportId"].Text);
				// The new 40 minutes join the 135 already there, making 175 minutes, or 02:55:00.
				Assert.Equal("02:55:00", Footer(g, "Duration"));
				// Duration keeps its base date in front, so characters 12 to 16 give its HH:mm.
				Assert.Equal("2026-03-28|2|00:40", TestApp.Sql("SELECT substr(Date,1,10)||'|'||SportId||'|'||substr(Duration,12,5) FROM tblLogSports WHERE Note='sea'"));
				g.ActiveRow = g.Rows[0];
				TestApp.Answer<frmEditSportsLog>(f => TestApp.Field<Control>(f, "txtNote").Text = "bay");
				// EditCurrentNote acts on the active row, and the count shows the note changed
				// while SportId 2 stayed.
				view.EditCurrentNote();
				Assert.Equal(1L, TestApp.Sql("SELECT COUNT(*) FROM tblLogSports WHERE Note='bay' AND SportId=2"));
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// The sport added in Preferences becomes the third sport, with SportId 3. Choosing 3 for a
		/// new session shows Rowing in the grid, so the grid's name lookup includes the added
		/// sport.
		/// </summary>
		[Fact]
		public void ASportAddedInPreferencesShowsByItsNameInTheSportsLog()
		{
			frmMain main = TestApp.StartMain(Sports);
			try
			{
				TestApp.Answer<frmPreferences>(f =>
				{
					TestApp.Field<Control>(f, "txtSport").Text = "Rowing";
					TestApp.Field<Button>(f, "btnAddSport").PerformClick();
				});
				TestApp.Tool(main, "menuMain_Tools_Preferences");
				TestApp.Answer<frmEditSportsLog>(f => TestApp.Field<UltraCombo>(f, "cmbSports").Value = 3);
				TestApp.Tool(main, "menuMain_File_New_Sports");
				Assert.Contains("Rowing", Column(Grid(TestApp.Field<frmLogSport>(main, "LogSportView")), "SportId"));
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void SportsEditAndDeleteActOnTheSelectedRow()
		{
			frmMain main = TestApp.StartMain(Sports);
			try
			{
				// ActivateLogView switches to the sports log directly, without the panel's option.
				main.ActivateLogView(ActiveView.LogSport);
				frmLogSport view = TestApp.Field<frmLogSport>(main, "LogSportView");
				UltraGrid g = Grid(view);
				// Row 2 is the hills session, a Running session, and the title shows its date in
				// day/month/year form.
				g.ActiveRow = g.Rows[2];
				string shown = null;
				TestApp.Answer<frmEditSportsLog>(f =>
				{
					shown = f.Text + "|" + TestApp.Field<Control>(f, "cmbSports").Text + "|" + TestApp.Field<Control>(f, "txtNote").Text;
					TestApp.Field<UltraCombo>(f, "cmbSports").Value = 2;
					TestApp.Field<Control>(f, "txtNote").Text = "lake";
				});
				TestApp.Tool(view, "ultraToolbarsManagerLogSport", "Edit");
				Assert.Equal("Sports - 25/03/2026|Running|hills", shown);
				Assert.Equal("pool,park,lake", Column(g, "Note"));
				Assert.Equal("2", TestApp.Sql("SELECT SportId FROM tblLogSports WHERE Note='lake'").ToString());

				g.ActiveRow = g.Rows[1];
				// The park session is deleted here without any message being answered.
				TestApp.Tool(view, "ultraToolbarsManagerLogSport", "Delete");
				Assert.Equal("pool,lake", Column(g, "Note"));
				Assert.Equal("pool,lake", TestApp.Sql("SELECT group_concat(Note) FROM (SELECT Note FROM tblLogSports ORDER BY Date)"));

				// a session changed elsewhere since it was loaded is kept, and the conflict is shown
				TestApp.Sql("UPDATE tblLogSports SET Duration = '1899-12-30 02:00:00' WHERE Note = 'pool'");
				string said = null;
				TestApp.AnswerMessage(t => said = t);
				g.ActiveRow = g.Rows[0];
				TestApp.Tool(view, "ultraToolbarsManagerLogSport", "Delete");
				Assert.Contains("oncurrency", said);
				Assert.Equal("pool,lake", TestApp.Sql("SELECT group_concat(Note) FROM (SELECT Note FROM tblLogSports ORDER BY Date)"));
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// The filter keeps the sessions from park's day to pool's day: 45+30 = 75 minutes
		/// (01:15:00). The export writes sport names in column 1 and durations as HH:mm times.
		/// </summary>
		[Fact]
		public void SportsFilterSortAndExportShowTheSessionsInRangeWithSportNames()
		{
			frmMain main = TestApp.StartMain(Sports);
			string file = Path.Combine(Path.GetTempPath(), "vt-sport-" + Guid.NewGuid().ToString("N") + ".xls");
			try
			{
				main.ActivateLogView(ActiveView.LogSport);
				frmLogSport view = TestApp.Field<frmLogSport>(main, "LogSportView");
				UltraGrid g = Grid(view);
				// A right-click on a row opens the grid's menu with no column chosen: its items then do nothing.
				string notes = Column(g, "Note");
				// These items are clicked with no header right-click before them.
				TestApp.Field<MenuItem>(view, "mnuSortAsc").PerformClick();
				TestApp.Field<MenuItem>(view, "mnuRemoveColumn").PerformClick();
				Assert.Equal(notes, Column(g, "Note"));
				TestApp.ApplyDates(main, new DateTime(2026, 3, 2), new DateTime(2026, 3, 5), DateFilter.RangeType.Custom);
				Assert.Equal("pool,park", Column(g, "Note"));
				Assert.Equal("01:15:00", Footer(g, "Duration"));
				// Remove Sort on Note comes first, then a descending Date sort, which leaves pool
				// before park.
				HeaderMenu(view, "ultraGridLogSports_MouseDown", "Note", "mnuRemoveSort");
				HeaderMenu(view, "ultraGridLogSports_MouseDown", "Date", "mnuSortDesc");
				Assert.Equal("pool,park", Column(g, "Note"));

				string said = null;
				TestApp.ChooseFile(file);
				TestApp.AnswerMessage(t => said = t);
				TestApp.Tool(view, "ultraToolbarsManagerLogSport", "ExportExcel");
				Assert.StartsWith("Exported 2 rows", said);
				using (FileStream s = File.OpenRead(file))
				{
					ISheet sheet = new HSSFWorkbook(s).GetSheetAt(0);
					Assert.Equal(2, sheet.LastRowNum);
					Assert.Equal("Sport|Swimming|Running", sheet.GetRow(0).GetCell(1).StringCellValue + "|" + sheet.GetRow(1).GetCell(1).StringCellValue + "|" + sheet.GetRow(2).GetCell(1).StringCellValue);
					Assert.Equal("00:45", sheet.GetRow(2).GetCell(2).DateCellValue.ToString("HH:mm"));
					Assert.Equal("HH:mm", sheet.GetRow(2).GetCell(2).CellStyle.GetDataFormatString());
				}
				// AllDate ignores the dates it is given and brings hills back, listed first.
				TestApp.ApplyDates(main, new DateTime(2026, 3, 2), new DateTime(2026, 3, 5), DateFilter.RangeType.AllDate);
				Assert.Equal("hills,pool,park", Column(g, "Note"));
			}
			finally { File.Delete(file); main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// frmEditLog is used on its own, without the main window. Each group of four tracks keeps
		/// a sum of 100: typing 70 and then 20 in the attack group leaves 10 on Attack With Feints,
		/// and 100 on Counter Attack sets the rest of the defence group to 0.
		/// </summary>
		[Fact]
		public void EditorKeepsEachGroupOfActionsAtAHundredPercent()
		{
			frmEditLog f = new frmEditLog();
			try
			{
				// AddNew with a null row sets the form up for a new training before it is shown.
				f.StartEdition(DataFormEditMode.AddNew, null);
				f.Show();
				Type(f, "dtAttackDirect", "numericEditorUsage", 70);
				Type(f, "dtAttackOnTheBlade", "numericEditorUsage", 20);
				Type(f, "dtCounterAttack", "numericEditorUsage", 100);
				string[] tracks = { "dtAttackDirect", "dtAttackWithFeints", "dtAttackOnTheBlade", "dtAttackCombined",
					"dtParryRiposte", "dtCounterAttack", "dtTotalParry", "dtAttackOnThePreparation" };
				Assert.Equal("70,10,20,0,0,100,0,0", string.Join(",", tracks.Select(t => TestApp.Field<DoubleTrack>(f, t).Value)));
			}
			finally { f.Close(); f.Dispose(); }
		}

		/// <summary>
		/// The favourite stores the grid layout with Note hidden. After Note is shown again,
		/// activating the favourite from its stored path hides it again, and the sport names and
		/// the duration footer survive the reload.
		/// </summary>
		[Fact]
		public void SportsFavouriteRestoresItsLayoutWithSportNamesAndTotal()
		{
			frmMain main = TestApp.StartMain(Sports);
			try
			{
				TestApp.Field<UltraOptionSet>(TestApp.Field<Control>(main, "explorerBarControlLog"), "ultraOptionSet1").CheckedIndex = 1;
				UltraGrid g = Grid(TestApp.Field<frmLogSport>(main, "LogSportView"));
				g.DisplayLayout.Bands[0].Columns["Note"].Hidden = true;
				TestApp.Answer<frmAddFavourites>(f => TestApp.Field<Control>(f, "txtName").Text = "NoNotes");
				main.ActivateLogFavouritePage("", FavouriteTypeEvent.Add);
				// The Add call stores the favourite's file path under the sports log's registry
				// key, under the name typed in the dialog.
				string path = (string)Registry.CurrentUser.OpenSubKey(VirtualTrainerApp.RegistryKeyLogSports).GetValue("NoNotes");
				g.DisplayLayout.Bands[0].Columns["Note"].Hidden = false;
				main.ActivateLogFavouritePage(path, FavouriteTypeEvent.Active);
				Assert.True(g.DisplayLayout.Bands[0].Columns["Note"].Hidden);
				Assert.Equal("Date,Sport,Duration", string.Join(",", ((DataGridView)g.Controls[0]).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
				Assert.Equal("Swimming,Running,Running", Column(g, "SportId"));
				Assert.Equal("02:15:00", Footer(g, "Duration"));
			}
			finally { main.Close(); main.Dispose(); }
		}
	}
}
