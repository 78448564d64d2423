using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using VirtualTrainer;

namespace VirtualTrainer.Tests
{
	/// <summary>
	/// Starts the program the way Main does once the licence check has passed, on a fresh database
	/// made from the shipped schema and a cleared registry, and answers its modal dialogs.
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

		/// <summary>Runs SQL straight on the live database (dates as yyyy-MM-dd HH:mm:ss).</summary>
		public static object Sql(string sql)
		{
			using (SqliteConnection c = new SqliteConnection("Data Source=" + DataFile("VirtualTrainerDB.mdb")))
			{
				c.Open();
				using (SqliteCommand cmd = new SqliteCommand(sql, c)) return cmd.ExecuteScalar();
			}
		}

		/// <summary>Main's steps after the licence check: splash, main window, shown.</summary>
		public static frmMain StartMain(params string[] seedSql)
		{
			Fresh();
			foreach (string sql in seedSql) Sql(sql);
			frmSplashScreen spl = new frmSplashScreen();
			spl.Show(); spl.Update();
			frmMain main = new frmMain();
			main.InitializeMainForm();
			main.Show(); main.Update();
			spl.Close(); spl.Dispose();
			return main;
		}

		public static object Call(object target, string method, params object[] args)
		{
			Type t = target as Type ?? target.GetType();
			return t.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
				.Invoke(target is Type ? null : target, args);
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
		/// Answers the next modal form of type T (a MessageBox when T is Form and the form is one)
		/// while the code under test waits in ShowDialog: fill runs first, then the form closes with result.
		/// </summary>
		public static void Answer<T>(Action<T> fill, DialogResult result = DialogResult.OK) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f is T && f.Visible && f.Modal)
					{
						timer.Stop(); timer.Dispose();
						if (fill != null) fill((T)f);
						f.DialogResult = result;
						return;
					}
				}
			};
			timer.Start();
		}
	}
}
