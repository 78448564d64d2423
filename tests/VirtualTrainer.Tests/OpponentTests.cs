/*
 * Drives the opponents view of the main form against a small seeded database. Each test starts the
 * main window, works the view's grid, toolbar and dialogs by looking controls up by their field
 * names, and then checks both the grid on screen and the stored rows through SQL. The private
 * helpers resolve the view, its grid and the grid's two panes from the running main form on every
 * call, so they always reach the current window's controls. Dialog handlers and message answers
 * are registered before the action that opens the dialog, and their checks are read only
 * afterwards. Every test closes and disposes the main form in finally so the next one starts
 * fresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace VirtualTrainer.Tests
{
	public class OpponentTests
	{
		/// <summary>
		/// Two opponents and two bouts, both bouts belonging to opponent 1. Only opponent 1 has a
		/// birth date and a photo, written as a hex blob literal of the PNG bytes from Photo, so
		/// tests can tell a row with a picture from one without.
		/// </summary>
		static readonly string[] Seed = {
			"INSERT INTO tblOpponents (OpponentsId, FirstName, LastName, City, BirthDate, Photo) VALUES (1, 'Ivan', 'Petrov', 'Sofia', '1990-05-04 00:00:00', X'" + BitConverter.ToString(Photo()).Replace("-", "") + "')",
			"INSERT INTO tblOpponents (OpponentsId, FirstName, LastName, City) VALUES (2, 'Marco', 'Rossi', 'Roma')",
			"INSERT INTO tblOpponentsOfBouts (OpponentsOfBoutsId, OpponentsId, Data, HisActions) VALUES (7, 1, '2026-03-01 00:00:00', 'fleche')",
			"INSERT INTO tblOpponentsOfBouts (OpponentsOfBoutsId, OpponentsId, Data, HisActions) VALUES (8, 1, '2026-03-05 00:00:00', 'parry')" };

		/// <summary>A red picture, as a file's bytes.</summary>
		static byte[] Photo()
		{
			// Each call draws and encodes the picture anew, and the new-opponent test relies on
			// two calls giving equal byte arrays when it compares the stored photo with Photo().
			using (Bitmap b = new Bitmap(30, 40))
			using (MemoryStream s = new MemoryStream())
			{
				// A new bitmap starts fully transparent, so clearing it to red gives the picture
				// visible pixels.
				using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Red);
				b.Save(s, ImageFormat.Png);
				return s.ToArray();
			}
		}

		/// <summary>
		/// Nothing is cached: the view and grid are fetched from the main form each time, so every
		/// helper sees the controls of the window now open.
		/// </summary>
		static frmOpponent View(frmMain main) { return TestApp.Field<frmOpponent>(main, "OpponentView"); }
		static UltraGrid Grid(frmMain main) { return TestApp.Field<UltraGrid>(View(main), "ultraGrid"); }

		/// <summary>
		/// These clicks go to the view's own toolbar (Edit, Delete, Find, ExportExcel), while File
		/// menu items are sent to main through TestApp.Tool directly.
		/// </summary>
		static void Tool(frmMain main, string key) { TestApp.Tool(View(main), "ultraToolbarsManagerOpponent", key); }

		/// <summary>The panes the grid shows: 0 the opponents, 1 the bouts of the active opponent.</summary>
		static DataGridView Pane(frmMain main, int band) { return TestApp.Pane(Grid(main), band); }

		/// <summary>A click on a cell of a pane, as the user makes it.</summary>
		static void Click(frmMain main, int band, int row, int column = 0)
		{
			DataGridView p = Pane(main, band);
			// Setting CurrentCell moves the selection as a user click would; with column
			// defaulting to 0, Click(main, 1, 1) selects the first cell of the second bout row.
			p.CurrentCell = p[column, row];
		}

		/// <summary>
		/// Looks the column up by header text, so callers need not know the column order; returns
		/// null when no header matches, and the cast expects the cell to hold a string.
		/// </summary>
		static string Cell(DataGridView pane, int row, string header)
		{
			foreach (DataGridViewColumn c in pane.Columns)
				if (c.HeaderText == header) return (string)pane[c.Index, row].Value;
			return null;
		}

		[Fact]
		public void OpponentsShowWithTheirBoutsAndTheLayoutsSwitch()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Opponents", Seed);
			try
			{
				UltraGrid grid = Grid(main);
				// Rows.Count counts only the top band, so it is the two opponents, not the bouts.
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal("tblOpponents_tblBouts", grid.DisplayLayout.Bands[1].Key);
				// With opponent 1 active at start, the bouts pane lists both of its bouts.
				Assert.Equal(2, Pane(main, 1).RowCount);
				Assert.Equal("parry", Cell(Pane(main, 1), 1, "HisActions"));
				// Selecting opponent 2, who has no bouts, empties the bouts pane, so that pane
				// follows the active opponent row.
				Click(main, 0, 1);
				Assert.Equal(0, Pane(main, 1).RowCount);

				UltraOptionSet layouts = TestApp.Field<UltraOptionSet>(TestApp.Field<Control>(main, "explorerBarControlOpponent"), "OptionSet");
				// Layout 1 hides City but keeps LastName.
				layouts.CheckedIndex = 1;
				Assert.True(grid.DisplayLayout.Bands[0].Columns["City"].Hidden);
				Assert.False(grid.DisplayLayout.Bands[0].Columns["LastName"].Hidden);

				// Layout 2 turns the opponents band into cards: the bouts pane is hidden and each
				// opponent becomes a column headed by first and last name.
				layouts.CheckedIndex = 2;
				Assert.True(grid.DisplayLayout.Bands[0].CardView);
				Assert.False(Pane(main, 1).Visible);
				DataGridView cards = Pane(main, 0);
				Assert.Equal("Ivan Petrov", cards.Columns[0].HeaderText);
				Assert.Equal("Marco Rossi", cards.Columns[1].HeaderText);
				// Checked by reference: the Photo column must use the view's own image editor
				// instance.
				Assert.Same(TestApp.Field<object>(View(main), "m_imgEditor"), Grid(main).DisplayLayout.Bands[0].Columns["Photo"].Editor);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void NewOpponentFromTheFileMenuKeepsEveryFieldAndThePhoto()
		{
			// No seed here, so the new opponent is the only row and the single-row queries below
			// need no WHERE.
			frmMain main = TestApp.StartMain();
			string file = Path.Combine(Path.GetTempPath(), "vt-opponent.png");
			List<string> seen = new List<string>();
			try
			{
				File.WriteAllBytes(file, Photo());
				// This handler runs while the menu tool below opens the editor. It first records
				// the title and whether New Bout is enabled, which is expected to be False for a
				// new opponent.
				TestApp.Answer<frmEditOpponent>(f =>
				{
					seen.Add(f.Text + "|" + TestApp.Field<Control>(f, "btnNewBout").Enabled);
					TestApp.Field<Control>(f, "txtFirstName").Text = "Nadia";
					TestApp.Field<Control>(f, "txtLastName").Text = "Kov";
					TestApp.Field<Control>(f, "txtEmail").Text = "n@k.org";
					TestApp.Field<Control>(f, "txtHisActions").Text = "fast feints";
					TestApp.Field<UltraDateTimeEditor>(f, "uBirthDate").Value = new DateTime(1995, 2, 3);
					// The file is chosen before the Select Photo click so that the file dialog the
					// click opens receives this path.
					TestApp.ChooseFile(file);
					((Button)TestApp.Field<Control>(f, "btnSelectPhoto")).PerformClick();
					seen.Add((TestApp.Field<PictureBox>(f, "ultraPictureBoxPhoto").Image != null).ToString());
				});
				TestApp.Tool(main, "menuMain_File_New_Opponent");
				// seen holds the title line and then the picture check, in the order the handler
				// ran.
				Assert.Equal(new[] { "Opponent - New Opponent|False", "True" }, seen);

				Assert.Equal("Nadia", Grid(main).Rows[0].Cells["FirstName"].Text);
				// BirthDate is stored with a midnight time, and PhotoFile keeps the chosen path
				// exactly as given.
				Assert.Equal("Kov|n@k.org|fast feints|1995-02-03 00:00:00|" + file, TestApp.Sql("SELECT LastName || '|' || Email || '|' || HisActions || '|' || BirthDate || '|' || PhotoFile FROM tblOpponents"));
				Assert.Equal(Photo(), (byte[])TestApp.Sql("SELECT Photo FROM tblOpponents"));
				// Both sides are converted to Int64 so that the grid's value and the database's
				// compare equal even if they are boxed as different integer types.
				Assert.Equal(Convert.ToInt64(TestApp.Sql("SELECT OpponentsId FROM tblOpponents")), Convert.ToInt64(Grid(main).Rows[0].Cells["OpponentsId"].Value));

				// The new row took its id from the database, so it can be edited at once.
				TestApp.Answer<frmEditOpponent>(f => TestApp.Field<Control>(f, "txtCity").Text = "Kyiv");
				// The row added by the dialog is edited straight away with the view's Edit tool,
				// and the change lands in the same database row.
				Tool(main, "Edit");
				Assert.Equal("Kyiv", TestApp.Sql("SELECT City FROM tblOpponents"));

				// Cancel adds nothing.
				TestApp.Answer<frmEditOpponent>(f => TestApp.Field<Control>(f, "txtFirstName").Text = "No", DialogResult.Cancel);
				// Calls the view's add method directly. With Cancel the grid still holds one row.
				View(main).AddNewOpponent();
				Assert.Equal(1, Grid(main).Rows.Count);
			}
			finally { File.Delete(file); main.Close(); main.Dispose(); }
		}

		[Fact]
		public void EditingAnOpponentShowsItsBoutsAndAddsANewOne()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Opponents", Seed);
			List<string> seen = new List<string>();
			try
			{
				// The bout-editor handler is registered inside the opponent-editor handler, so it
				// answers the bout dialog that New Bout opens while the opponent editor is still
				// showing.
				TestApp.Answer<frmEditOpponent>(f =>
				{
					UltraGrid bouts = TestApp.Field<UltraGrid>(f, "ultraGridBouts");
					seen.Add(f.Text + "|" + TestApp.Field<Control>(f, "txtCity").Text + "|" + (TestApp.Field<PictureBox>(f, "ultraPictureBoxPhoto").Image != null) + "|" + bouts.Rows.Count);
					TestApp.Answer<frmEditBouts>(b =>
					{
						seen.Add(b.Text);
						TestApp.Field<UltraDateTimeEditor>(b, "uDate").Value = new DateTime(2026, 4, 1);
						TestApp.Field<Control>(b, "txtMyActions").Text = "stop hit";
					});
					TestApp.Field<TabControl>(f, "ultraTab").SelectedIndex = 2;
					((Button)TestApp.Field<Control>(f, "btnNewBout")).PerformClick();
					// The editor's own bouts grid must grow from 2 to 3 once the bout editor
					// closes.
					seen.Add(bouts.Rows.Count.ToString());
					TestApp.Field<Control>(f, "txtCity").Text = "Varna";
				});
				Tool(main, "Edit");
				// The expected entries are: the opponent editor's title, city, photo present and
				// bout count; the bout editor's title; and the count after New Bout.
				Assert.Equal(new[] { "Opponent - Ivan Petrov|Sofia|True|2", "Bouts - Ivan Petrov New Bout", "3" }, seen);

				Assert.Equal("Varna", Grid(main).Rows[0].Cells["City"].Text);
				Assert.Equal("Varna", TestApp.Sql("SELECT City FROM tblOpponents WHERE OpponentsId = 1"));
				// The new bout belongs to opponent 1 and keeps the date set in the bout editor.
				Assert.Equal("1|2026-04-01 00:00:00", TestApp.Sql("SELECT OpponentsId || '|' || Data FROM tblOpponentsOfBouts WHERE MyActions = 'stop hit'"));
				// The main form's bouts pane shows the third bout once the opponent editor closes.
				Assert.Equal(3, Pane(main, 1).RowCount);

				// A double-click on the second opponent's row opens it; Cancel changes nothing.
				Click(main, 0, 1);
				TestApp.Answer<frmEditOpponent>(f =>
				{
					seen.Add(f.Text);
					TestApp.Field<Control>(f, "txtCity").Text = "Milano";
				}, DialogResult.Cancel);
				// The double-click is sent to row 1, the opponent row that Click selected just
				// before.
				TestApp.Call(Pane(main, 0), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
				// seen[3] is the fourth entry, after the three from the first edit.
				Assert.Equal("Opponent - Marco Rossi", seen[3]);
				Assert.Equal("Roma", TestApp.Sql("SELECT City FROM tblOpponents WHERE OpponentsId = 2"));
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void EditingABoutRowOpensTheBoutEditor()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Opponents", Seed);
			try
			{
				// Selecting a bout row makes the grid's active row belong to band 1, so Edit opens
				// the bout editor instead of the opponent editor.
				Click(main, 1, 1);
				Assert.Equal(1, Grid(main).ActiveRow.Band.Index);
				string seen = null;
				TestApp.Answer<frmEditBouts>(b =>
				{
					seen = TestApp.Field<Control>(b, "txtHisActions").Text + "|" + TestApp.Field<UltraDateTimeEditor>(b, "uDate").Value;
					TestApp.Field<Control>(b, "txtHisActions").Text = "parry 4";
				});
				Tool(main, "Edit");
				// The editor shows bout 8's actions and date. Both sides turn the date into text
				// the same way, so the check holds in any culture.
				Assert.Equal("parry|" + new DateTime(2026, 3, 5), seen);
				Assert.Equal("parry 4", TestApp.Sql("SELECT HisActions FROM tblOpponentsOfBouts WHERE OpponentsOfBoutsId = 8"));
				Assert.Equal("parry 4", Cell(Pane(main, 1), 1, "HisActions"));

				// A click on the opponent's row selector makes the opponent the active row again.
				TestApp.Call(Pane(main, 0), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, Pane(main, 0).ColumnHeadersHeight + 5, 0));
				Assert.Equal(0, Grid(main).ActiveRow.Band.Index);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void DeleteAsksFirstThenRemovesTheBoutOrTheOpponent()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Opponents", Seed);
			List<string> seen = new List<string>();
			try
			{
				Click(main, 1, 0);
				// Cancel in the confirmation leaves both bouts in place. The message text, slash
				// included, is checked exactly.
				TestApp.AnswerMessage(seen.Add, DialogResult.Cancel);
				Tool(main, "Delete");
				Assert.Equal("You have selected 1 row for deletion/ Are you sure?", seen[0]);
				Assert.Equal(2L, TestApp.Sql("SELECT COUNT(*) FROM tblOpponentsOfBouts"));

				Click(main, 1, 0);
				// Answering the confirmation with the default result lets the delete go ahead.
				TestApp.AnswerMessage(seen.Add);
				Tool(main, "Delete");
				// Only bout 8 is left, so the scalar query returns its id.
				Assert.Equal(8L, TestApp.Sql("SELECT OpponentsOfBoutsId FROM tblOpponentsOfBouts"));
				Assert.Equal(1, Pane(main, 1).RowCount);

				Click(main, 0, 1);
				// ConfirmationDeleting 0 turns the question off, so deleting opponent 2 asks
				// nothing, and seen.Count stays at 2. finally sets it back to 1 because the
				// setting is static and other tests use it.
				VirtualTrainerApp.ConfirmationDeleting = 0;
				Tool(main, "Delete");
				Assert.Equal(1, Grid(main).Rows.Count);
				Assert.Equal("Petrov", TestApp.Sql("SELECT group_concat(LastName) FROM tblOpponents"));
				Assert.Equal(2, seen.Count);
			}
			finally { VirtualTrainerApp.ConfirmationDeleting = 1; main.Close(); main.Dispose(); }
		}

		[Fact]
		public void FindLooksInTheSelectedColumnOrAllOfThem()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Opponents", Seed);
			List<string> seen = new List<string>();
			try
			{
				// Find shows the search form the view keeps in m_searchForm. The same form is
				// reused by every Find below.
				Tool(main, "Find");
				frmSearchInfo find = TestApp.Field<frmSearchInfo>(View(main), "m_searchForm");
				Assert.True(find.Visible);
				ComboBox lookIn = TestApp.Field<ComboBox>(find, "cboLookIn");
				// With no column clicked yet, Look In starts on LastName.
				Assert.Equal("LastName", lookIn.Text);
				TestApp.Field<Control>(find, "cboFindWhat").Text = "ross";
				((Button)TestApp.Field<Control>(find, "cmdFindNext")).PerformClick();
				Assert.Equal("Rossi", Grid(main).ActiveCell.Text);

				// A click on the City header makes it the column looked in; "sofia" is found by wrapping round.
				DataGridView pane = Pane(main, 0);
				int city = -1;
				foreach (DataGridViewColumn c in pane.Columns) if (c.HeaderText == "City") city = c.Index;
				// Row index -1 marks a header click rather than a cell click.
				TestApp.Call(pane, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(city, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
				Tool(main, "Find");
				Assert.Equal("City", lookIn.Text);
				// Direction All lets the search go past the last row and come back to row 0, where
				// 'sofia' is.
				TestApp.Field<ComboBox>(find, "cboSearchDirection").SelectedIndex = (int)SearchDirectionEnum.All;
				TestApp.Field<Control>(find, "cboFindWhat").Text = "sofia";
				((Button)TestApp.Field<Control>(find, "cmdFindNext")).PerformClick();
				Assert.Equal("Sofia", Grid(main).ActiveCell.Text);
				Assert.Equal(0, pane.CurrentCell.RowIndex);

				// Whole field: "Rom" is not the whole of "Roma".
				TestApp.Field<ComboBox>(find, "cboMatch").SelectedIndex = (int)SearchContentEnum.WholeField;
				TestApp.Field<Control>(find, "cboFindWhat").Text = "Rom";
				TestApp.AnswerMessage(seen.Add);
				((Button)TestApp.Field<Control>(find, "cmdFindNext")).PerformClick();
				Assert.Equal("UltraGrid has searched all the records. The search item 'Rom' was not found.", seen[0]);

				// Whole Field is still set, so 'marco' matching 'Marco' shows that whole-field
				// matching also ignores case.
				lookIn.SelectedIndex = 1;
				TestApp.Field<Control>(find, "cboFindWhat").Text = "marco";
				((Button)TestApp.Field<Control>(find, "cmdFindNext")).PerformClick();
				Assert.Equal("Marco", Grid(main).ActiveCell.Text);
				find.Dispose();
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void ExportWritesTheOpponentsToExcel()
		{
			frmMain main = TestApp.StartMainOn("menuMain_Go_Opponents", Seed);
			string path = Path.Combine(Path.GetTempPath(), "vt-opponents.xls");
			List<string> seen = new List<string>();
			try
			{
				// Any file left from an earlier run is removed so that the read below sees only
				// this export.
				File.Delete(path);
				TestApp.ChooseFile(path);
				TestApp.AnswerMessage(seen.Add);
				Tool(main, "ExportExcel");
				// Only the start of the message is checked; the rest is not compared.
				Assert.StartsWith("Exported 2 rows in ", seen[0]);
				using (FileStream s = File.OpenRead(path))
				{
					NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(s).GetSheetAt(0);
					string all = "";
					// LastRowNum is the index of the last row, so the loop runs up to it
					// inclusive.
					for (int r = 0; r <= sheet.LastRowNum; r++)
						foreach (NPOI.SS.UserModel.ICell c in sheet.GetRow(r)) all += c.ToString() + "|";
					Assert.Contains("LastName|", all);
					Assert.Contains("Petrov|", all);
					Assert.Contains("Rossi|", all);
				}

				// A path in a directory that does not exist must give this message instead of
				// writing a file.
				TestApp.ChooseFile("/no/such/dir/x.xls");
				TestApp.AnswerMessage(seen.Add);
				Tool(main, "ExportExcel");
				Assert.Equal("Specified Path Does Not Exist", seen[1]);
			}
			finally { File.Delete(path); main.Close(); main.Dispose(); }
		}
	}
}
