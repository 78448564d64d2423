/*
 * Runs the main form's journal view end to end over rows seeded by the Day inserts. The grid,
 * footer summaries, layout options, edit dialog, delete confirmation, Find dialog, Excel export
 * and date filter are checked through private fields reached by name. Dialogs are answered before
 * the action that opens them: TestApp.Answer takes a callback that fills the form, and
 * AnswerMessage takes one answer per expected message. Results are read back from both the grid
 * and the database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace VirtualTrainer.Tests
{
	public class JournalTests
	{
		static string Day(string date, int hart, double weight, string injury, string note)
		{
			// Only the date, heart rate, weight, injury and note vary; mood 5, stress 4, muscle
			// pain 3 and recovery 6 are the same for every day. The weight is written with the
			// invariant culture, so its decimal point suits the SQL under any culture.
			return "INSERT INTO tblJournal (Date, GeneralMood, LevelOfStress, MorningHartRate, MorningMusclePain, MorningRecoveryLevel, TrainingSuccess, Weight, Injury, Medication, Note, CoachesNote) "
				+ "VALUES ('" + date + " 00:00:00', 5, 4, " + hart + ", 3, 6, 7, " + weight.ToString(CultureInfo.InvariantCulture) + ", '" + injury + "', '', '" + note + "', '')";
		}
		/// <summary>
		/// Heart rates are 70, 74, 72 and 71 and weights 60.5, 61.5, 61 and 60. The injuries and
		/// notes hold 'run' and 'knee' in both cases and at different places, for the Find tests.
		/// </summary>
		static readonly string[] Days = { Day("2024-03-01", 70, 60.5, "", "Morning Run"), Day("2024-03-02", 74, 61.5, "Knee", "run"),
			Day("2024-03-03", 72, 61, "Running knee", "Bouts"), Day("2024-03-04", 71, 60, "", "Long run") };

		static frmJournalList View(frmMain main) { return TestApp.Field<frmJournalList>(main, "JournalListView"); }
		static UltraGrid Grid(frmMain main) { return TestApp.Field<UltraGrid>(View(main), "ultraGridFull"); }

		static void Tool(frmMain main, string key) { TestApp.Tool(View(main), "ultraToolbarsManagerJournalList", key); }

		/// <summary>The summary lines under the grid.</summary>
		internal static List<string> Footer(UltraGrid grid)
		{
			// EnsureView builds the footer before it is read; the second element of each entry is
			// the text shown.
			TestApp.Call(grid, "EnsureView");
			List<string> l = new List<string>();
			foreach (string[] t in TestApp.Field<List<string[]>>(grid, "footerTexts")) l.Add(t[1]);
			return l;
		}

		/// <summary>
		/// Counts rows as the pane shows them, which is what the date filter changes.
		/// </summary>
		internal static int Shown(UltraGrid grid) { return TestApp.Pane(grid).RowCount; }

		[Fact]
		public void JournalViewShowsTheDaysInAllDetailsWithLabelledAverages()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Journal", Days[0], Days[1]);
			try
			{
				UltraGrid grid = Grid(main);
				Assert.Equal(2, grid.Rows.Count);
				Assert.Same(grid.Rows[0], grid.ActiveRow);
				Assert.Equal("Knee", grid.Rows[1].Cells["Injury"].Value);
				// The header caption reads Heart, while the footer label keeps the column's Hart
				// spelling. Over the first two days the averages are (70 + 74) / 2 = 72 and (60.5
				// + 61.5) / 2 = 61, shown with two decimals.
				Assert.Equal("Morning Heart Rate", grid.DisplayLayout.Bands[0].Columns["MorningHartRate"].Header.Caption);
				List<string> footer = Footer(grid);
				Assert.Equal(6, footer.Count);
				Assert.Contains("Morning Hart Rate = 72.00", footer);
				Assert.Contains("Weight = 61.00", footer);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void ThePanelOptionsSwitchTheStoredLayoutsWithoutPilingUpSummaries()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Journal", Days[0], Days[1]);
			try
			{
				UltraGrid grid = Grid(main);
				UltraOptionSet options = TestApp.Field<UltraOptionSet>(TestApp.Field<Control>(main, "explorerBarControlJournal"), "OptionSet");
				options.CheckedIndex = 2;	// Medical
				Assert.True(grid.DisplayLayout.Bands[0].Columns["LevelOfStress"].Hidden);
				Assert.False(grid.DisplayLayout.Bands[0].Columns["Injury"].Hidden);
				// In the Medical layout the footer holds bare values in the order heart rate,
				// weight, recovery 6, muscle pain 3, stress 4 and mood 5. Going back to All List
				// gives six labelled lines again, not twelve, so switching replaces the summaries.
				Assert.Equal(new[] { "72.00", "61.00", "6.00", "3.00", "4.00", "5.00" }, Footer(grid).ToArray());
				options.CheckedIndex = 3;	// Psychology
				Assert.False(grid.DisplayLayout.Bands[0].Columns["LevelOfStress"].Hidden);
				options.CheckedIndex = 0;	// All List
				Assert.Equal(6, Footer(grid).Count);
				Assert.Contains("General Mood = 5.00", Footer(grid));
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void NewDayFromTheFileMenuAddsTheDayToGridAndDatabase()
		{
			frmMain main = TestApp.StartMain();
			try
			{
				string title = null;
				string[] tabs = null;
				TestApp.Answer<frmEditJournal>(f =>
				{
					title = f.Text;
					TabControl tab = TestApp.Field<TabControl>(f, "ultraTab");
					tabs = new string[tab.TabPages.Count];
					for (int i = 0; i < tabs.Length; i++) tabs[i] = tab.TabPages[i].Text;
					// The callback runs while the dialog is open, and with no result given the
					// dialog is accepted, so these values get saved.
					tab.SelectedIndex = 1;
					TestApp.Field<UltraDateTimeEditor>(f, "uDate").Value = new DateTime(2024, 5, 6);
					TestApp.Field<UltraNumericEditor>(f, "uNumMorningHartRate").Value = 66;
					TestApp.Field<UltraNumericEditor>(f, "uNumWeight").Value = 59.5;
					TestApp.Field<UltraTextEditor>(f, "txtInjury").Text = "Ankle";
					TestApp.Field<DraleVik.SingleTrack>(f, "singleTrackLevelOfStress").Value = 8;
					TestApp.Field<UltraTextEditor>(f, "txtNote").Text = "Footwork";
				});
				TestApp.Tool(main, "menuMain_File_New_Day");
				Assert.Equal("Journal - New Day", title);
				Assert.Equal(new[] { "General", "Medical", "Psychology" }, tabs);
				// Reads the stored day back as one pipe-joined string, taking the first ten
				// characters of Date; the stress track's 8 is stored as LevelOfStress.
				Assert.Equal("2024-05-06|66|59.5|Ankle|8|Footwork", TestApp.Sql("SELECT substr(Date,1,10)||'|'||MorningHartRate||'|'||Weight||'|'||Injury||'|'||LevelOfStress||'|'||Note FROM tblJournal"));
				UltraGrid grid = Grid(main);
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal(Convert.ToInt32(TestApp.Sql("SELECT JournalId FROM tblJournal")), grid.Rows[0].Cells["JournalId"].Value);
				Assert.Equal("Morning Hart Rate = 66.00", Footer(grid)[0]);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void EditAndDeleteActOnTheSelectedDay()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Journal", Days[0], Days[1], Days[2]);
			try
			{
				UltraGrid grid = Grid(main);
				grid.ActiveRow = grid.Rows[1];
				string title = null, injury = null;
				TestApp.Answer<frmEditJournal>(f =>
				{
					title = f.Text;
					injury = TestApp.Field<UltraTextEditor>(f, "txtInjury").Text;
					TestApp.Field<UltraTextEditor>(f, "txtNote").Text = "Sparring";
					TestApp.Field<UltraNumericEditor>(f, "uNumWeight").Value = 62.25;
				});
				TestApp.Call(grid, "OnDoubleClick", EventArgs.Empty);
				// Row 1 is the Knee day. The title uses the short date string, so the expected
				// text is built the same way to hold under any culture.
				Assert.Equal("Journal - " + new DateTime(2024, 3, 2).ToShortDateString(), title);
				Assert.Equal("Knee", injury);
				Assert.Equal("Sparring|62.25", TestApp.Sql("SELECT Note||'|'||Weight FROM tblJournal WHERE Injury='Knee'"));
				Assert.Equal("Sparring", grid.Rows[1].Cells["Note"].Value);

				TestApp.Answer<frmEditJournal>(f => TestApp.Field<UltraTextEditor>(f, "txtNote").Text = "Lost", DialogResult.Cancel);
				Tool(main, "Edit");
				Assert.Equal("Sparring", TestApp.Sql("SELECT Note FROM tblJournal WHERE Injury='Knee'"));

				// ConfirmationDeleting is shared static state, so finally puts it back to 1. With
				// 1, a Cancel answer keeps all three rows and the second, accepted question
				// deletes the row; with 0 the delete asks nothing, and row 1 is then the Bouts
				// day, leaving only Morning Run.
				VirtualTrainerApp.ConfirmationDeleting = 1;
				List<string> seen = new List<string>();
				TestApp.AnswerMessage(seen.Add, DialogResult.Cancel);
				Tool(main, "Delete");
				Assert.Equal(3L, TestApp.Sql("SELECT COUNT(*) FROM tblJournal"));
				TestApp.AnswerMessage(seen.Add);
				Tool(main, "Delete");
				Assert.Equal("You have selected 1 row for deletion/ Are you sure?", seen[1]);
				Assert.Equal(0L, TestApp.Sql("SELECT COUNT(*) FROM tblJournal WHERE Injury='Knee'"));
				Assert.Equal(2, grid.Rows.Count);
				VirtualTrainerApp.ConfirmationDeleting = 0;
				grid.ActiveRow = grid.Rows[1];
				Tool(main, "Delete");
				Assert.Equal("Morning Run", TestApp.Sql("SELECT group_concat(Note) FROM tblJournal"));
			}
			finally { VirtualTrainerApp.ConfirmationDeleting = 1; main.Close(); main.Dispose(); }
		}

		/// <summary>Find Next with the dialog's settings: the active cell afterwards (row index, column key), or the message shown.</summary>
		static string Find(frmMain main, string what, SearchContentEnum match, SearchDirectionEnum direction, bool matchCase = false, bool allColumns = true, bool found = true)
		{
			Tool(main, "Find");
			frmSearchInfo f = TestApp.Field<frmSearchInfo>(View(main), "m_searchForm");
			Assert.True(f.Visible);
			TestApp.Field<ComboBox>(f, "cboFindWhat").Text = what;
			TestApp.Field<ComboBox>(f, "cboMatch").SelectedIndex = (int)match;
			TestApp.Field<ComboBox>(f, "cboSearchDirection").SelectedIndex = (int)direction;
			TestApp.Field<CheckBox>(f, "chkMatchCase").Checked = matchCase;
			// Look In index 1 searches all columns, and index 0 searches only the active cell's
			// column.
			TestApp.Field<ComboBox>(f, "cboLookIn").SelectedIndex = allColumns ? 1 : 0;
			List<string> seen = new List<string>();
			// A search that is meant to fail meets a message box, so an answer is queued only then
			// and its text is returned.
			if (!found) TestApp.AnswerMessage(seen.Add);
			TestApp.Field<Button>(f, "cmdFindNext").PerformClick();
			UltraGridCell cell = Grid(main).ActiveCell;
			return found ? TestApp.Pane(Grid(main)).CurrentCell.RowIndex + " " + cell.Column.Key : seen[0];
		}

		[Fact]
		public void FindSelectsTheNextMatchingCellByTheSearchRules()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Journal", Days);
			try
			{
				UltraGrid grid = Grid(main);
				// Row 0's Morning Run is passed over, so the search begins after the current
				// position; the second search then finds Running knee in row 2's Injury.
				Assert.Equal("1 Note", Find(main, "RUN", SearchContentEnum.AnyPartOfField, SearchDirectionEnum.Down));
				Assert.Equal("2 Injury", Find(main, "RUN", SearchContentEnum.AnyPartOfField, SearchDirectionEnum.Down));
				// With Match Case, searching up from row 2 skips the current cell's 'Running knee'
				// and rejects 'Knee', so nothing is found. Without Match Case, row 1's Knee
				// matches.
				Assert.Equal("UltraGrid has searched all the records. The search item 'kne' was not found.",
					Find(main, "kne", SearchContentEnum.AnyPartOfField, SearchDirectionEnum.Up, true, true, false));
				Assert.Equal("1 Injury", Find(main, "kne", SearchContentEnum.AnyPartOfField, SearchDirectionEnum.Up));
				// Whole Field matches Long run whatever the case, and All wraps from row 3 round
				// to row 0 for Morning.
				Assert.Equal("3 Note", Find(main, "Long RUN", SearchContentEnum.WholeField, SearchDirectionEnum.Down));
				Assert.Equal("0 Note", Find(main, "Morning", SearchContentEnum.StartOfField, SearchDirectionEnum.All));
				// A cell shorter than the text (even an empty one) is no match for its start.
				Assert.Equal("2 Injury", Find(main, "Running", SearchContentEnum.StartOfField, SearchDirectionEnum.Down));

				// Look In the active cell's column only.
				grid.ActiveCell = grid.Rows[0].Cells["Note"];
				Assert.Equal("UltraGrid has searched all the records. The search item 'knee' was not found.",
					Find(main, "knee", SearchContentEnum.AnyPartOfField, SearchDirectionEnum.Down, false, false, false));
				// Item 0 of Look In names the active column, Note, where no knee is found. Later a
				// heart rate of 74 matches '4' as text.
				Assert.Equal("Note", TestApp.Field<ComboBox>(TestApp.Field<frmSearchInfo>(View(main), "m_searchForm"), "cboLookIn").Items[0]);
				Assert.Equal("1 Injury", Find(main, "knee", SearchContentEnum.AnyPartOfField, SearchDirectionEnum.Down));
				grid.ActiveCell = grid.Rows[0].Cells["MorningHartRate"];
				Assert.Equal("1 MorningHartRate", Find(main, "4", SearchContentEnum.AnyPartOfField, SearchDirectionEnum.Down, false, false));
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void ExportWritesTheShownDaysToExcel()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Journal", Days[0], Days[1]);
			string path = Path.Combine(Path.GetTempPath(), "vt-journal.xls");
			try
			{
				File.Delete(path);
				List<string> seen = new List<string>();
				TestApp.ChooseFile(path);
				TestApp.AnswerMessage(seen.Add);
				Tool(main, "ExportExcel");
				Assert.StartsWith("Exported 2 rows in ", seen[0]);
				using (FileStream s = File.OpenRead(path))
				{
					NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(s).GetSheetAt(0);
					// LastRowNum is zero-based, so 2 means a header row and two day rows. Columns
					// are found by their header text rather than by position.
					Assert.Equal(2, sheet.LastRowNum);
					int date = -1, note = -1;
					for (int i = 0; i < sheet.GetRow(0).LastCellNum; i++)
					{
						if (sheet.GetRow(0).GetCell(i).StringCellValue == "Date") date = i;
						if (sheet.GetRow(0).GetCell(i).StringCellValue == "Note") note = i;
					}
					Assert.Equal("run", sheet.GetRow(2).GetCell(note).StringCellValue);
					Assert.Equal(new DateTime(2024, 3, 2), sheet.GetRow(2).GetCell(date).DateCellValue);
					// Row 2 is the second day, and its date is written as a date cell carrying
					// this display format, not as text.
					Assert.Equal("[$-409]mmmm d, yyyy;@", sheet.GetRow(2).GetCell(date).CellStyle.GetDataFormatString());
				}
			}
			finally { File.Delete(path); main.Close(); main.Dispose(); }
		}

		[Fact]
		public void DateFilterKeepsTheJournalDaysInRangeWithTheirAveragesAndAllDatesShowsAllAgain()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Journal", Days);
			try
			{
				UltraGrid grid = Grid(main);
				TestApp.ApplyDates(main, new DateTime(2024, 3, 2), new DateTime(2024, 3, 3), DraleVik.DateFilter.RangeType.Custom);
				Assert.Equal(2, Shown(grid));
				// Custom from the 2nd to the 3rd keeps two days, and the footer averages only
				// those two: (74 + 72) / 2 = 73. AllDate then shows all four again.
				Assert.Equal("Morning Hart Rate = 73.00", Footer(grid)[0]);
				TestApp.ApplyDates(main, new DateTime(2024, 3, 2), new DateTime(2024, 3, 3), DraleVik.DateFilter.RangeType.AllDate);
				Assert.Equal(4, Shown(grid));
			}
			finally { main.Close(); main.Dispose(); }
		}
	}
}
