using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using VirtualTrainer;

namespace VirtualTrainer.Tests
{
	/// <summary>
	/// Starts the program the way Main does once the licence check has passed, on a fresh database
	/// made from the shipped schema and a cleared registry, and drives it as a user does: tools, groups, date filter, dialogs.
	/// </summary>
	public static class TestApp
	{
		public const string RegistryRoot = @"Software\ZalneliaFencingSchool\VirtualTraining";

		/// <summary>
		/// The program finds its files beside Application.StartupPath, which under the test host is the
		/// host's folder: the test output's folders are linked there.
		/// </summary>
		static TestApp()
		{
			string output = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
			if (output == Application.StartupPath) return;
			foreach (string name in new[] { "Data", "Views", "Help", "Report", "Images" })
			{
				Directory.CreateDirectory(Path.Combine(output, name));
				System.Diagnostics.Process.Start("ln", "-sfn \"" + Path.Combine(output, name) + "\" \"" + Path.Combine(Application.StartupPath, name) + "\"").WaitForExit();
			}
		}

		public static string DataFile(string name) { return Path.Combine(Application.StartupPath, "Data", name); }

		/// <summary>A fresh live database and registry, with an owner so the owner dialog stays away.</summary>
		public static void Fresh(bool withOwner = true)
		{
			File.Copy(DataFile("VTEmptyDB.mdb"), DataFile("VirtualTrainerDB.mdb"), true);
			foreach (string kind in new[] { "Journal", "Opponents", "Tests", "LogFencing", "LogSports" })
				Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Views", kind));
			Registry.CurrentUser.DeleteSubKeyTree(RegistryRoot, false);
			Call(typeof(VirtualTrainerApp), "InitRegistry");
			if (withOwner)
			{
				RegistryKey owner = Registry.CurrentUser.CreateSubKey(VirtualTrainerApp.RegistryKeyOwner);
				owner.SetValue("FirstName", "Ana"); owner.SetValue("LastName", "Vik"); owner.SetValue("BirthDay", "01/02/1990");
				owner.Close();
			}
		}

		/// <summary>Runs SQL straight on the live database, or on another database file (dates as yyyy-MM-dd HH:mm:ss).</summary>
		public static object Sql(string sql, string file = null)
		{
			using (SqliteConnection c = new SqliteConnection("Data Source=" + (file ?? DataFile("VirtualTrainerDB.mdb"))))
			{
				c.Open();
				using (SqliteCommand cmd = new SqliteCommand(sql, c)) return cmd.ExecuteScalar();
			}
		}

		/// <summary>Main's steps after the licence check on a fresh database with the seed: splash, main window, shown.</summary>
		public static frmMain StartMain(params string[] seedSql)
		{
			Fresh();
			foreach (string sql in seedSql) Sql(sql);
			return Restart();
		}

		/// <summary>StartMain, then the Go menu's tool of a view (e.g. "menuMain_Go_Journal").</summary>
		public static frmMain StartMainOn(string goTool, params string[] seedSql)
		{
			frmMain main = StartMain(seedSql);
			Tool(main, goTool);
			return main;
		}

		/// <summary>The next start of the program, on the database and registry as they are (Main's steps without Fresh).</summary>
		public static frmMain Restart()
		{
			frmSplashScreen spl = new frmSplashScreen();
			spl.Show(); spl.Update();
			frmMain main = new frmMain();
			main.InitializeMainForm();
			main.Show(); main.Update();
			spl.Close(); spl.Dispose();
			return main;
		}

		/// <summary>Calls a method of the object (or a static one of the type), private ones of its base classes too.</summary>
		public static object Call(object target, string method, params object[] args)
		{
			for (Type t = target as Type ?? target.GetType(); ; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
				if (m != null) return m.Invoke(target is Type ? null : target, args);
			}
		}

		/// <summary>The grid's view of a band (0 the rows, 1 the child rows): the rows the user sees.</summary>
		public static DataGridView Pane(UltraGrid grid, int band = 0)
		{
			Call(grid, "EnsureView");
			int n = 0;
			foreach (Control c in grid.Controls)
				if (c is DataGridView && n++ == band) return (DataGridView)c;
			return null;
		}

		public static T Field<T>(object target, string name)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (f != null) return (T)f.GetValue(target);
			}
			throw new MissingFieldException(target.GetType().Name, name);
		}

		/// <summary>
		/// Whether more than 20 pixels of the image are ink (darker than light grey), or of the colour when one is given,
		/// between the x positions if given (on a page, in 1/100 inch).
		/// </summary>
		public static bool Inked(Image image, Color? colour = null, int from = 0, int to = int.MaxValue)
		{
			Bitmap b = new Bitmap(image);
			int n = 0;
			for (int x = from; x < Math.Min(to, b.Width); x++)
				for (int y = 0; y < b.Height; y++)
				{
					Color p = b.GetPixel(x, y);
					if ((colour == null ? p.GetBrightness() < 0.9f : p.ToArgb() == colour.Value.ToArgb()) && ++n > 20) return true;
				}
			return false;
		}

		/// <summary>File > Print with its print dialog answered OK: the pages drawn for the printer.</summary>
		public static Image[] Printed(frmMain main)
		{
			Image[] pages = null;
			Answer<Form>(f =>
			{
				PrintDocument doc = Field<PrintDialog>(f, "owner").Document;
				PreviewPrintController printer = new PreviewPrintController();
				doc.PrintController = printer;
				doc.EndPrint += delegate { pages = printer.GetPreviewPageInfo().Select(p => p.Image).ToArray(); };
				foreach (Button b in f.Controls.OfType<Button>()) if (b.Text == "OK") b.PerformClick();
			});
			Tool(main, "menuMain_File_Print");
			return pages;
		}

		/// <summary>File > Print Preview: copies of the pages its preview dialog shows (the dialog is then closed).</summary>
		public static Image[] Previewed(frmMain main)
		{
			Image[] pages = null;
			Answer<PrintPreviewDialog>(f =>
			{
				f.PrintPreviewControl.Refresh();
				pages = Field<PreviewPageInfo[]>(f.PrintPreviewControl, "page_infos").Select(p => (Image)new Bitmap(p.Image)).ToArray();
			});
			Tool(main, "menuMain_File_PrintPreview");
			return pages;
		}

		/// <summary>Clicks the tool with the key on the main window's menus and toolbars, through its ToolClick handler.</summary>
		public static void Tool(frmMain main, string key)
		{
			Tool(main, "ultraToolbarsManagerMain", key, "ultraToolbarsManagerMain_ToolClick_1");
		}

		/// <summary>Clicks the tool with the key on a form's toolbars manager, through the form's handler (by default the manager's name + "_ToolClick").</summary>
		public static void Tool(Control form, string manager, string key, string handler = null)
		{
			UltraToolbarsManager m = Field<UltraToolbarsManager>(form, manager);
			Call(form, handler ?? manager + "_ToolClick", m, new ToolClickEventArgs(m.Tools[key]));
		}

		/// <summary>Clicks the header of a group of the main window's explorer bar, as the user does.</summary>
		public static void Group(frmMain main, string key)
		{
			Field<Button>(Field<UltraExplorerBar>(main, "ultraExplorerBarMain").Groups[key], "Header").PerformClick();
		}

		/// <summary>Sets the main window's date filter to the range and applies it (through its Apply button's handler, so also while it is hidden).</summary>
		public static void ApplyDates(frmMain main, DateTime start, DateTime end, DraleVik.DateFilter.RangeType range)
		{
			DraleVik.DateFilter filter = Field<DraleVik.DateFilter>(main, "dateFilter");
			filter.SetRange(start, end, range);
			Call(filter, "buttonApply_Click", null, EventArgs.Empty);
		}

		/// <summary>Runs act once on the first visible form that matches, as soon as one is open (checked every 50 ms).</summary>
		static void When(Predicate<Form> match, Action<Form> act)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.Visible && match(f))
					{
						timer.Stop(); timer.Dispose();
						act(f);
						return;
					}
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Answers the next modal form of type T (a MessageBox when T is Form and the form is one)
		/// while the code under test waits in ShowDialog: fill runs first, then the form closes with result.
		/// </summary>
		public static void Answer<T>(Action<T> fill, DialogResult result = DialogResult.OK) where T : Form
		{
			When(f => f is T && f.Modal, f =>
			{
				if (fill != null) fill((T)f);
				f.DialogResult = result;
			});
		}

		/// <summary>Answers the next message box not yet answered with the result, handing its text to read (e.g. a list's Add).</summary>
		public static void AnswerMessage(Action<string> read, DialogResult result = DialogResult.OK)
		{
			When(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None, f =>
			{
				read(Field<string>(f, "msgbox_text"));
				f.DialogResult = result;
			});
		}

		/// <summary>
		/// Answers the next Save/Open file dialog (Mono's own form) as a user does: types the file names and presses its button
		/// (after the timer's tick, so a question over the dialog can be answered too).
		/// </summary>
		public static void ChooseFile(params string[] paths)
		{
			int ticks = 0;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form top = null;
				foreach (Form f in Application.OpenForms) if (f.Visible) top = f;
				bool dialog = top != null && top.GetType().Name == "DialogForm" && Field<object>(top, "owner") is FileDialog;
				if (!dialog)
				{
					// gone (or a question stands over it): done once it has been seen
					if (ticks > 0) { timer.Stop(); timer.Dispose(); }
					return;
				}
				// the dialog lists its folder on a worker thread and may miss an early press: press again every half second
				if (++ticks % 10 != 5) return;
				FileDialog owner = Field<FileDialog>(top, "owner");
				Field<ComboBox>(owner, "fileNameComboBox").Text = paths.Length == 1 ? paths[0] : "\"" + string.Join("\" \"", paths) + "\"";
				top.BeginInvoke((MethodInvoker)Field<Button>(owner, "openSaveButton").PerformClick);
			};
			timer.Start();
		}
	}
}
