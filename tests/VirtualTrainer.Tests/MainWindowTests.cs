/*
 * Checks the main window's own commands through frmMain's handlers, menus and side panels, each
 * test with its own started window closed and disposed in finally. The view on show is found by
 * which of the listed view forms is visible, and the header label and the date filter's visibility
 * are read alongside it. A dialog is answered before the command that opens it, either filled in
 * or cancelled. Opened records the type of the next modal form, so a test can see which editor a
 * command opens without changing data. Preferences, owner data and favourites are checked in the
 * registry and the database as well as on screen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Xunit;

namespace VirtualTrainer.Tests
{
	// The main window's own jobs (views, menus, side panels, favourites, dialogs, print), through frmMain's handlers.
	public class MainWindowTests
	{
		static string Head(frmMain main) { return TestApp.Field<Control>(main, "ultraLabelHead").Text; }
		static bool FilterShown(frmMain main) { return TestApp.Field<Control>(main, "dateFilter").Visible; }

		/// <summary>Cancels the next modal form and hands back its type.</summary>
		static Type[] Opened()
		{
			// An array, because the callback fills it only when the form opens, after this method
			// has returned; callers read element 0 after running the command.
			Type[] seen = new Type[1];
			TestApp.Answer<Form>(f => seen[0] = f.GetType(), DialogResult.Cancel);
			return seen;
		}

		static readonly string[] Views = { "TrainingPlannerView", "LogView", "LogSportView", "TrainingChartView", "ReportsView",
			"JournalListView", "OpponentView", "TestsView", "PicturesView" };

		/// <summary>The view shown (the help form stays open behind the others and is not counted).</summary>
		static string Showing(frmMain main)
		{
			string shown = null;
			foreach (string v in Views)
				if (TestApp.Field<Form>(main, v).Visible) { Assert.Null(shown); shown = v; }
			return shown;
		}

		/// <summary>
		/// The splash shows its image. With the owner key deleted, the owner name is empty. The
		/// Owner dialog's OK stores the name and birthday, and reopening the dialog shows the
		/// stored values while Cancel leaves them unchanged.
		/// </summary>
		[Fact]
		public void SplashShowsItsPictureAndTheOwnerDialogStoresTheOwner()
		{
			frmSplashScreen splash = new frmSplashScreen();
			splash.Show();
			Assert.NotNull(TestApp.Field<PictureBox>(splash, "pictureBox1").Image);
			splash.Close(); splash.Dispose();

			frmMain main = TestApp.StartMain();
			try
			{
				Registry.CurrentUser.DeleteSubKeyTree(VirtualTrainerApp.RegistryKeyOwner);
				Assert.Equal("", VirtualTrainerApp.OwnerName);
				TestApp.Answer<frmOwner>(f =>
				{
					TestApp.Field<Control>(f, "txtFirstName").Text = "Lena";
					TestApp.Field<Control>(f, "txtLastName").Text = "Marsh";
					TestApp.Field<UltraDateTimeEditor>(f, "uBirthDay").Value = new DateTime(1991, 7, 30);
					TestApp.Field<Button>(f, "btnOk").PerformClick();
				});
				TestApp.Tool(main, "menuMain_File_Owner");
				Assert.Equal("Lena Marsh", VirtualTrainerApp.OwnerName);
				Assert.Equal("30/07/1991", VirtualTrainerApp.OwnerBirthDay);

				string[] shown = new string[3];
				TestApp.Answer<frmOwner>(f =>
				{
					shown[0] = TestApp.Field<Control>(f, "txtFirstName").Text;
					shown[1] = TestApp.Field<Control>(f, "txtLastName").Text;
					// ToShortDateString follows the current culture's short date pattern, which
					// the expected day/month/year text assumes.
					shown[2] = ((DateTime)TestApp.Field<UltraDateTimeEditor>(f, "uBirthDay").Value).ToShortDateString();
					TestApp.Field<Control>(f, "txtFirstName").Text = "X";
				}, DialogResult.Cancel);
				TestApp.Tool(main, "menuMain_File_Owner");
				Assert.Equal(new[] { "Lena", "Marsh", "30/07/1991" }, shown);
				Assert.Equal("Lena Marsh", VirtualTrainerApp.OwnerName);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void GroupsAndTheGoMenuSwitchTheViewHeaderAndDateFilter()
		{
			// Each row holds the group caption, the Go menu tool, the view field, the header text
			// and whether the date filter shows.
			object[][] table = {
				new object[] { "Training Log", "menuMain_Go_Log", "LogView", "Fencing View", true },
				new object[] { "Training Chart", "menuMain_Go_Chart", "TrainingChartView", "Training Chart", false },
				new object[] { "Reports", "menuMain_Go_Reports", "ReportsView", "Reports View", true },
				new object[] { "Journal", "menuMain_Go_Journal", "JournalListView", "Journal View", true },
				new object[] { "Opponents", "menuMain_Go_Opponents", "OpponentView", "Opponents View", false },
				new object[] { "Tests", "menuMain_Go_Tests", "TestsView", "Tests View", true },
				new object[] { "Pictures", "menuMain_Go_Pictures", "PicturesView", "Picture Show", false },
				new object[] { "Training Planner", "menuMain_Go_Planner", "TrainingPlannerView", "Training Planner", false } };
			frmMain main = TestApp.StartMain();
			try
			{
				UltraExplorerBar bar = TestApp.Field<UltraExplorerBar>(main, "ultraExplorerBarMain");
				foreach (object[] row in table)
				{
					TestApp.Group(main, (string)row[0]);
					Assert.Equal((string)row[2], Showing(main));
					Assert.Equal((string)row[3], Head(main));
					Assert.Equal((bool)row[4], FilterShown(main));
					// Switching to Help between the two routes makes the Go menu start from a
					// different view each time.
					TestApp.Group(main, "Help and Support");
					Assert.Equal(ActiveView.Help, main.CurrentView);
					Assert.Null(Showing(main));
					Assert.True(TestApp.Field<Form>(main, "HelpView").Visible);
					TestApp.Tool(main, (string)row[1]);
					Assert.Equal((string)row[2], Showing(main));
					Assert.Equal((string)row[3], Head(main));
					Assert.Equal((bool)row[4], FilterShown(main));
					// The Go menu also makes that view's group container visible in the explorer
					// bar.
					Assert.True(bar.Groups[(string)row[0]].Container.Visible);
				}

				// The log panel's option switches between the two logs and their favourites.
				TestApp.Group(main, "Training Log");
				UltraOptionSet logs = TestApp.Field<UltraOptionSet>(TestApp.Field<Control>(main, "explorerBarControlLog"), "ultraOptionSet1");
				logs.CheckedIndex = 1;
				Assert.Equal("LogSportView", Showing(main));
				Assert.Equal("Sports View", Head(main));
				TestApp.Group(main, "Journal");
				// The Go menu's Log command returns to whichever log the option last chose, here
				// the sports log.
				TestApp.Tool(main, "menuMain_Go_Log");
				Assert.Equal("LogSportView", Showing(main));
				logs.CheckedIndex = 0;
				Assert.Equal("LogView", Showing(main));
				Assert.Equal(ActiveView.Log, main.CurrentView);
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// Each New command switches to its view, sets the header and opens its editor, which is
		/// cancelled so nothing is saved.
		/// </summary>
		[Fact]
		public void NewCommandsSwitchToTheirViewAndOpenItsEditor()
		{
			object[][] table = {
				new object[] { "menuMain_File_New_Fencing", typeof(frmEditLog), "LogView", "Fencing View" },
				new object[] { "menuMain_File_New_Sports", typeof(frmEditSportsLog), "LogSportView", "Sports View" },
				new object[] { "menuMain_File_New_Day", typeof(frmEditJournal), "JournalListView", "Journal View" },
				new object[] { "menuMain_File_New_Opponent", typeof(frmEditOpponent), "OpponentView", "Opponents View" },
				new object[] { "menuMain_NewTest", typeof(frmEditTest), "TestsView", "Tests" } };
			frmMain main = TestApp.StartMain();
			try
			{
				UltraExplorerBar bar = TestApp.Field<UltraExplorerBar>(main, "ultraExplorerBarMain");
				foreach (object[] row in table)
				{
					Type[] editor = Opened();
					TestApp.Tool(main, (string)row[0]);
					Assert.Equal((Type)row[1], editor[0]);
					Assert.Equal((string)row[2], Showing(main));
					Assert.Equal((string)row[3], Head(main));
				}
				Assert.True(bar.Groups["Tests"].Container.Visible);

				// The toolbar's New menu: Photograph Album adds the album to the database and the tree.
				TestApp.Answer<frmEditAlbum>(f => TestApp.Field<Control>(f, "txtName").Text = "Summer camp");
				// The top dock area's toolstrips are searched for a drop-down button, and the last
				// one found is taken as the New menu.
				ToolStripDropDownButton newMenu = null;
				foreach (Control c in TestApp.Field<Control>(main, "_frmMain_Toolbars_Dock_Area_Top").Controls)
					foreach (ToolStripItem item in ((ToolStrip)c).Items)
						if (item is ToolStripDropDownButton) newMenu = (ToolStripDropDownButton)item;
				foreach (ToolStripItem item in newMenu.DropDownItems)
					if (item.Text == "Photograph Album") item.PerformClick();
				Assert.Equal("PicturesView", Showing(main));
				Assert.True(bar.Groups["Pictures"].Container.Visible);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void PreferencesAreStoredReadBackAtTheNextStartAndShownAtOnce()
		{
			frmMain main = TestApp.StartMain("INSERT INTO tblSports (SportName) VALUES ('Swimming')");
			try
			{
				// Cancel keeps every colour (a first start has stored none yet).
				TrainingChart chart = TestApp.Field<TrainingChart>(main, "TrainingChartView");
				Color first = chart.trainingParameters.GetColor(0);
				TestApp.Answer<frmPreferences>(f => PickColour(f, 3, Color.FromArgb(10, 20, 30)), DialogResult.Cancel);
				TestApp.Tool(main, "menuMain_Tools_Preferences");
				// All 31 colour rows, indexes 0 to 30, must still hold Color values after the
				// cancel.
				for (int n = 0; n <= 30; n++)
					Assert.IsType<Color>(chart.trainingParameters.ColorTable.Rows[n]["Color"]);
				Assert.Equal(first, chart.trainingParameters.GetColor(0));

				// This time every change is kept by OK: the sports grid first shows the one seeded
				// sport, then the test names, the deletion confirmation, colour 3 and a new sport
				// are all changed.
				TestApp.Answer<frmPreferences>(f =>
				{
					Assert.Equal(1, TestApp.Pane(TestApp.Field<UltraGrid>(f, "ultraGridSports")).DisplayedRowCount(false));
					for (int i = 1; i <= 5; i++) TestApp.Field<Control>(f, "txtTestName" + i).Text = "Run " + i;
					TestApp.Field<CheckBox>(f, "chkConfirmation").Checked = false;
					PickColour(f, 3, Color.FromArgb(10, 20, 30));
					TestApp.Field<Control>(f, "txtSport").Text = "Cycling";
					TestApp.Field<Button>(f, "btnAddSport").PerformClick();
					TestApp.Field<Button>(f, "btnOk").PerformClick();
				});
				TestApp.Tool(main, "menuMain_Tools_Preferences");
				Assert.Equal("Run 1", TestApp.Field<UltraGrid>(TestApp.Field<Form>(main, "TestsView"), "ultraGrid").DisplayLayout.Bands[0].Columns["Test_1"].Header.Caption);
				Assert.Equal("Run 5", TestApp.Field<UltraGrid>(TestApp.Field<Form>(main, "TestsView"), "ultraGrid").DisplayLayout.Bands[0].Columns["Test_5"].Header.Caption);
				Assert.Equal(Color.FromArgb(10, 20, 30), chart.trainingParameters.GetColor(3));
				Assert.Equal("Swimming,Cycling", TestApp.Sql("SELECT group_concat(SportName) FROM tblSports"));

				// ConfirmationDeleting is stored as a DWord, and each colour under Colors as
				// Color.ToString(), one value per parameter: 31 in all.
				RegistryKey prefs = Registry.CurrentUser.OpenSubKey(VirtualTrainerApp.RegistryKeyPreferences);
				Assert.Equal(RegistryValueKind.DWord, prefs.GetValueKind("ConfirmationDeleting"));
				Assert.Equal(Color.FromArgb(10, 20, 30).ToString(), prefs.OpenSubKey("Colors").GetValue("Par3"));
				Assert.Equal(31, prefs.OpenSubKey("Colors").ValueCount);

				VirtualTrainerApp.NameOfTest2 = "?";
				VirtualTrainerApp.ConfirmationDeleting = 1;
				// The in-memory settings are overwritten and InitRegistry is run, so the values
				// can only have been read back from the registry. The finally block sets
				// ConfirmationDeleting back to 1.
				TestApp.Call(typeof(VirtualTrainerApp), "InitRegistry");
				Assert.Equal("Run 2", VirtualTrainerApp.NameOfTest2);
				Assert.Equal(0, VirtualTrainerApp.ConfirmationDeleting);
				Assert.Equal(Color.FromArgb(10, 20, 30), new TrainingParameters().GetColor(3));
			}
			finally
			{
				VirtualTrainerApp.ConfirmationDeleting = 1;
				main.Close(); main.Dispose();
			}
		}

		/// <summary>Double-clicks the colour row and picks the colour in the colour dialog opened over the preferences.</summary>
		static void PickColour(frmPreferences f, int row, Color colour)
		{
			UltraGrid grid = TestApp.Field<UltraGrid>(f, "ultraGridColors");
			grid.ActiveRow = grid.Rows[row];
			// The double-click below opens a modal colour dialog and returns only when it closes,
			// so a timer ticks every 50 ms from inside that dialog's message loop.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// The newest open form is taken, and the tick does nothing until that form is
				// modal and is not the preferences form itself.
				Form d = Application.OpenForms[Application.OpenForms.Count - 1];
				if (d == f || !d.Modal) return;
				// The timer is disposed at the first hit, so the colour is picked only once.
				timer.Dispose();
				// The dialog's host form keeps the ColorDialog in its owner field; setting Color
				// and clicking okButton closes the dialog with that colour.
				ColorDialog dialog = TestApp.Field<ColorDialog>(d, "owner");
				dialog.Color = colour;
				TestApp.Field<Button>(dialog, "okButton").PerformClick();
			};
			timer.Start();
			TestApp.Call(f, "ultraGridColors_DoubleClickRow", grid, null);
		}

		[Fact]
		public void TheAboutDialogOpensFromTheHelpMenuAndCloses()
		{
			frmMain main = TestApp.StartMain();
			try
			{
				Type[] opened = Opened();
				TestApp.Tool(main, "menuMain_Help_About");
				Assert.Equal(typeof(frmAbout), opened[0]);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void FavouritesAreAddedOpenedAndDeletedFromEachPanel()
		{
			// The columns are group, panel field, view field, grid field, and the folder name used
			// both under Views next to the executable and under the registry's Views key. Each
			// panel adds a favourite named Short, opens it to undo a change to column 1's Hidden
			// flag, then deletes it.
			string[][] table = {
				new[] { "Training Log", "explorerBarControlLog", "LogView", "ultraGridLog", "LogFencing" },
				new[] { "Journal", "explorerBarControlJournal", "JournalListView", "ultraGridFull", "Journal" },
				new[] { "Opponents", "explorerBarControlOpponent", "OpponentView", "ultraGrid", "Opponents" },
				new[] { "Tests", "explorerBarControlTests1", "TestsView", "ultraGrid", "Tests" } };
			frmMain main = TestApp.StartMain();
			string file = null;
			try
			{
				foreach (string[] row in table)
				{
					file = Path.Combine(Application.StartupPath, "Views", row[4], "Short.vtv");
					string key = TestApp.RegistryRoot + @"\Views\" + row[4];
					TestApp.Group(main, row[0]);
					FavouriteBarListControl panel = TestApp.Field<FavouriteBarListControl>(main, row[1]);
					UltraTree tree = TestApp.Field<UltraTree>(panel, "TreeViewFavourites");
					UltraGridColumn column = TestApp.Field<UltraGrid>(TestApp.Field<Form>(main, row[2]), row[3]).DisplayLayout.Bands[0].Columns[1];
					bool hidden = column.Hidden;

					TestApp.Answer<frmAddFavourites>(f => TestApp.Field<Control>(f, "txtName").Text = "Short");
					// The handler is called directly with the label as sender.
					TestApp.Call(panel, "ultraLabelAdd_DoubleClick", TestApp.Field<Control>(panel, "ultraLabelAdd"), EventArgs.Empty);
					Assert.True(File.Exists(file), file);
					Assert.Equal("Short", tree.Nodes[0].Text);
					Assert.NotNull(Registry.CurrentUser.OpenSubKey(key).GetValue("Short"));

					if (row[4] == "LogFencing")
					{
						// The sports log keeps its own list.
						TestApp.Field<UltraOptionSet>(panel, "ultraOptionSet1").CheckedIndex = 1;
						Assert.Equal(0, tree.Nodes.Count);
						TestApp.Field<UltraOptionSet>(panel, "ultraOptionSet1").CheckedIndex = 0;
						Assert.Equal(1, tree.Nodes.Count);
					}

					// The flag is flipped so that opening the favourite has something to restore.
					column.Hidden = !hidden;
					Rectangle at = tree.Nodes[0].Bounds;
					// A left press with a click count of 2 inside the first node's bounds selects
					// that node for the DoubleClick handler that follows.
					TestApp.Call(panel, "TreeViewFavourites_MouseDown", tree, new MouseEventArgs(MouseButtons.Left, 2, at.X + 2, at.Y + 2, 0));
					TestApp.Call(panel, "TreeViewFavourites_DoubleClick", tree, EventArgs.Empty);
					Assert.Equal(hidden, TestApp.Field<UltraGrid>(TestApp.Field<Form>(main, row[2]), row[3]).DisplayLayout.Bands[0].Columns[1].Hidden);

					tree.ActiveNode = tree.Nodes[0];
					// Deleting a favourite asks for confirmation, answered here with OK.
					TestApp.Answer<Form>(null, DialogResult.OK);
					TestApp.Call(panel, "ultraLabelDel_DoubleClick", TestApp.Field<Control>(panel, "ultraLabelDel"), EventArgs.Empty);
					Assert.False(File.Exists(file));
					Assert.Equal(0, tree.Nodes.Count);
					Assert.Null(Registry.CurrentUser.OpenSubKey(key).GetValue("Short"));
				}
			}
			finally { File.Delete(file); main.Close(); main.Dispose(); }
		}

		[Fact]
		public void ExitFromTheFileMenuHidesTheMainWindowAndTheCurrentView()
		{
			// StartMainOn opens the window with the Tests view showing. After Exit has hidden it,
			// only Dispose is left for the finally block.
			frmMain main = TestApp.StartMainOn("menuMain_Go_Tests");
			try
			{
				TestApp.Tool(main, "menuMain_File_Exit");
				Assert.False(main.Visible);
				Assert.False(TestApp.Field<Form>(main, "TestsView").Visible);
			}
			finally { main.Dispose(); }
		}
	}
}
