/*
 * Tests the Tests view: a grid of dated rows with five time columns, captioned from the test names
 * held on VirtualTrainerApp, and a footer that totals each column. Start sets those names and
 * opens the view through Go > Tests. End resets them to Test_1 to Test_5 and sets deletion
 * confirmation to 1, since these static values carry over into later tests. The cases cover new,
 * edit, delete, Excel export and date filtering, each checked in the grid, its footer and the
 * database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace VirtualTrainer.Tests
{
	public class TestsViewTests
	{
		/// <summary>
		/// Every time is stored on the same fixed date, and Test_3 to Test_5 are always 10 s, 20 s
		/// and 1 h, so only the first two columns differ between rows.
		/// </summary>
		static string Test(string date, string t1, string t2)
		{
			return "INSERT INTO tblTests (Date, Test_1, Test_2, Test_3, Test_4, Test_5) VALUES ('" + date + " 00:00:00', '2005-06-22 "
				+ t1 + "', '2005-06-22 " + t2 + "', '2005-06-22 00:00:10', '2005-06-22 00:00:20', '2005-06-22 01:00:00')";
		}
		/// <summary>
		/// Footer example: Test_1 totals 1:30 + 2:00 + 1:45 = 00:05:15, Test_2 totals 10:00 + 9:45
		/// + 11:00 = 00:30:45, and the fixed columns give three times 10 s, 20 s and 1 h.
		/// </summary>
		static readonly string[] Seed = { Test("2024-03-01", "00:01:30", "00:10:00"), Test("2024-03-05", "00:02:00", "00:09:45"), Test("2024-04-01", "00:01:45", "00:11:00") };

		/// <summary>The main window on the Tests view (Go > Tests), the tests named as in Preferences.</summary>
		static frmMain Start(params string[] seed)
		{
			Names("Sprint", "Jump", "Mile", "Swim", "Row");
			return TestApp.StartMainOn("menuMain_Go_Tests", seed);
		}

		static void Names(params string[] n)
		{
			VirtualTrainerApp.NameOfTest1 = n[0]; VirtualTrainerApp.NameOfTest2 = n[1]; VirtualTrainerApp.NameOfTest3 = n[2];
			VirtualTrainerApp.NameOfTest4 = n[3]; VirtualTrainerApp.NameOfTest5 = n[4];
		}

		static void End(frmMain main)
		{
			Names("Test_1", "Test_2", "Test_3", "Test_4", "Test_5");
			VirtualTrainerApp.ConfirmationDeleting = 1;
			main.Close(); main.Dispose();
		}

		static frmTests View(frmMain main) { return TestApp.Field<frmTests>(main, "TestsView"); }
		static UltraGrid Grid(frmMain main) { return TestApp.Field<UltraGrid>(View(main), "ultraGrid"); }

		/// <summary>
		/// Presses keys on the view's own ultraToolbarsManager, unlike TestApp.Tool on the main
		/// window, which takes main menu keys.
		/// </summary>
		static void Tool(frmMain main, string key) { TestApp.Tool(View(main), "ultraToolbarsManager", key); }

		/// <summary>
		/// Builds a time on the date the seed uses, so it compares equal to values read back from
		/// the editors.
		/// </summary>
		static DateTime Time(int h, int m, int s) { return new DateTime(2005, 6, 22, h, m, s); }

		[Fact]
		public void TestsViewCaptionsTheColumnsWithTheTestNamesAndTotalsEachColumn()
		{
			frmMain main = Start(Seed);
			try
			{
				UltraGrid grid = Grid(main);
				Assert.Equal(3, grid.Rows.Count);
				// TestId is hidden yet kept in the band, and the new-test case reads it to match
				// the grid row to the database row.
				Assert.True(grid.DisplayLayout.Bands[0].Columns["TestId"].Hidden);
				Assert.Equal("Sprint", grid.DisplayLayout.Bands[0].Columns["Test_1"].Header.Caption);
				Assert.Equal("Row", grid.DisplayLayout.Bands[0].Columns["Test_5"].Header.Caption);
				// Cells use the long time format of the current culture, so the expected text is
				// built the same way, not written out.
				Assert.Equal(Time(0, 1, 30).ToLongTimeString(), grid.Rows[0].Cells["Test_1"].Text);
				Assert.Equal(new[] { "00:05:15", "00:30:45", "00:00:30", "00:01:00", "03:00:00" }, JournalTests.Footer(grid).ToArray());
			}
			finally { End(main); }
		}

		[Fact]
		public void ATestLeftEmptyIsLeftOutOfItsColumnsTotal()
		{
			// The second row sets only Test_1. It still counts as a row, and its empty cells add
			// nothing: Test_1 totals 1:30 + 0:05 = 00:01:35, and the other columns equal the first
			// row alone.
			frmMain main = Start(Seed[0], "INSERT INTO tblTests (Date, Test_1) VALUES ('2024-03-02 00:00:00', '2005-06-22 00:00:05')");
			try
			{
				Assert.Equal(2, Grid(main).Rows.Count);
				Assert.Equal(new[] { "00:01:35", "00:10:00", "00:00:10", "00:00:20", "01:00:00" }, JournalTests.Footer(Grid(main)).ToArray());
			}
			finally { End(main); }
		}

		[Fact]
		public void NewTestFromTheFileMenuAddsTheTimesToGridAndDatabase()
		{
			// The names are set after start, yet the dialog must show Row for test 5, so they are
			// read when the dialog opens.
			frmMain main = TestApp.StartMain();
			Names("Sprint", "Jump", "Mile", "Swim", "Row");
			try
			{
				string title = null, label5 = null;
				TestApp.Answer<frmEditTest>(f =>
				{
					title = f.Text;
					label5 = TestApp.Field<Control>(f, "uLabel5").Text;
					TestApp.Field<UltraDateTimeEditor>(f, "uDate").Value = new DateTime(2024, 5, 6);
					TestApp.Field<UltraDateTimeEditor>(f, "uTime1").Value = Time(0, 2, 15);
					TestApp.Field<UltraDateTimeEditor>(f, "uTime5").Value = Time(1, 5, 0);
				});
				TestApp.Tool(main, "menuMain_NewTest");
				Assert.Equal("Tests - New Test", title);
				Assert.Equal("Row", label5);
				// substr from position 12 keeps the time after the 'yyyy-MM-dd ' prefix; times 2
				// to 4 are left unset and unchecked.
				Assert.Equal("2024-05-06|00:02:15|01:05:00", TestApp.Sql("SELECT substr(Date,1,10)||'|'||substr(Test_1,12)||'|'||substr(Test_5,12) FROM tblTests"));
				UltraGrid grid = Grid(main);
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal(Convert.ToInt32(TestApp.Sql("SELECT TestId FROM tblTests")), grid.Rows[0].Cells["TestId"].Value);
				Assert.Equal("00:02:15", JournalTests.Footer(grid)[0]);
			}
			finally { End(main); }
		}

		[Fact]
		public void EditAndDeleteActOnTheSelectedTest()
		{
			frmMain main = Start(Seed);
			try
			{
				UltraGrid grid = Grid(main);
				// Row 1 is the 5 March test, and changing its Test_1 from 2:00 to 1:50 lowers the
				// first total from 5:15 to 5:05.
				grid.ActiveRow = grid.Rows[1];
				string title = null;
				object time2 = null;
				TestApp.Answer<frmEditTest>(f =>
				{
					title = f.Text;
					time2 = TestApp.Field<UltraDateTimeEditor>(f, "uTime2").Value;
					TestApp.Field<UltraDateTimeEditor>(f, "uTime1").Value = Time(0, 1, 50);
				});
				Tool(main, "Edit");
				Assert.Equal("Tests - " + new DateTime(2024, 3, 5).ToShortDateString(), title);
				Assert.Equal(Time(0, 9, 45), time2);
				Assert.Equal("00:01:50", TestApp.Sql("SELECT substr(Test_1,12) FROM tblTests WHERE Date LIKE '2024-03-05%'"));
				Assert.Equal("00:05:05", JournalTests.Footer(grid)[0]);

				// With confirmation on, Delete first shows a prompt whose text is recorded;
				// removing the row then leaves 5:05 - 1:50 = 3:15.
				VirtualTrainerApp.ConfirmationDeleting = 1;
				List<string> seen = new List<string>();
				TestApp.AnswerMessage(seen.Add);
				Tool(main, "Delete");
				Assert.Equal("You have selected 1 row for deletion/ Are you sure?", seen[0]);
				Assert.Equal(0L, TestApp.Sql("SELECT COUNT(*) FROM tblTests WHERE Date LIKE '2024-03-05%'"));
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal("00:03:15", JournalTests.Footer(grid)[0]);
			}
			finally { End(main); }
		}

		[Fact]
		public void ExportWritesTheTimesToExcel()
		{
			frmMain main = Start(Seed);
			// The workbook path is fixed, so the file is deleted before and after the run.
			string path = Path.Combine(Path.GetTempPath(), "vt-tests.xls");
			try
			{
				File.Delete(path);
				List<string> seen = new List<string>();
				TestApp.ChooseFile(path);
				TestApp.AnswerMessage(seen.Add);
				Tool(main, "ExportExcel");
				Assert.StartsWith("Exported 3 rows in ", seen[0]);
				using (FileStream s = File.OpenRead(path))
				{
					NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(s).GetSheetAt(0);
					// LastRowNum is zero-based, so 3 means a header row plus the three tests.
					Assert.Equal(3, sheet.LastRowNum);
					Assert.Equal(new[] { "Date", "Sprint", "Jump", "Mile", "Swim", "Row" }, new[] { sheet.GetRow(0).GetCell(0).StringCellValue,
						sheet.GetRow(0).GetCell(1).StringCellValue, sheet.GetRow(0).GetCell(2).StringCellValue, sheet.GetRow(0).GetCell(3).StringCellValue,
						sheet.GetRow(0).GetCell(4).StringCellValue, sheet.GetRow(0).GetCell(5).StringCellValue });
					// Row 2 holds the second test and cell 2 its Jump time, 9:45, which is stored
					// as a date with an HH:mm:ss format.
					NPOI.SS.UserModel.ICell t = sheet.GetRow(2).GetCell(2);
					Assert.Equal("HH:mm:ss", t.CellStyle.GetDataFormatString());
					Assert.Equal(Time(0, 9, 45).TimeOfDay, t.DateCellValue.TimeOfDay);
				}
			}
			finally { File.Delete(path); End(main); }
		}

		[Fact]
		public void DateFilterKeepsTheTestsInRangeWithTheirTotalsAndAllDatesShowsAllAgain()
		{
			frmMain main = Start(Seed);
			try
			{
				UltraGrid grid = Grid(main);
				// The March range keeps the 1 and 5 March tests, so Test_1 totals 1:30 + 2:00 =
				// 00:03:30.
				TestApp.ApplyDates(main, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), DraleVik.DateFilter.RangeType.Custom);
				Assert.Equal(2, JournalTests.Shown(grid));
				Assert.Equal("00:03:30", JournalTests.Footer(grid)[0]);
				// With AllDate the dates passed are today's and must not limit the rows, so all
				// three show again.
				TestApp.ApplyDates(main, DateTime.Today, DateTime.Today, DraleVik.DateFilter.RangeType.AllDate);
				Assert.Equal(3, JournalTests.Shown(grid));
			}
			finally { End(main); }
		}
	}
}
