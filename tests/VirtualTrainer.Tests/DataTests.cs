/*
 * Drives the data classes and the main form's backup tools against the test database. Each class
 * is created through reflection, and its non-public members are called by name through
 * TestApp.Call and TestApp.Field. The theory runs one insert, reload, update and delete cycle per
 * row of Classes. The other tests remove or corrupt the database file, or make, restore and
 * recreate it from the Tools menu. ChooseFile and AnswerMessage are called before the action that
 * opens the dialog, one AnswerMessage per expected message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;

namespace VirtualTrainer.Tests
{
	public class DataTests
	{
		/// <summary>Each data class, its table, its id column and the column the round trip changes (from NULL, so the
		/// update's "? IS NULL" branch must match it).</summary>
		public static IEnumerable<object[]> Classes()
		{
			yield return new object[] { typeof(clsAlbums), "tblAlbums", "AlbumId", "Name" };
			yield return new object[] { typeof(clsPhotos), "tblPhotos", "PhotoId", "Date" };
			yield return new object[] { typeof(clsSports), "tblSports", "SportId", "SportName" };
			yield return new object[] { typeof(clsLogSport), "tblLogSports", "LogSportsId", "Duration" };
			yield return new object[] { typeof(clsTests), "tblTests", "TestId", "Test_3" };
			yield return new object[] { typeof(clsJournal), "tblJournal", "JournalId", "Weight" };
			yield return new object[] { typeof(clsFencing), "tblGeneral", "GeneralId", "tcWaiting" };
			yield return new object[] { typeof(clsOpponent), "tblOpponents", "OpponentsId", "Photo" };
			yield return new object[] { typeof(clsBouts), "tblOpponentsOfBouts", "OpponentsOfBoutsId", "Data" };
		}

		static object Value(Type type, int n)
		{
			// Gives a distinct value per column type, with n = 0 for the first write and 1 for the
			// change: for example, int gives 10 and then 11, and the DateTime moves on by one day
			// and one hour. Any type not listed gets a byte array.
			if (type == typeof(string)) return "text " + n;
			if (type == typeof(int)) return 10 + n;
			if (type == typeof(short)) return (short)(3 + n);
			if (type == typeof(float)) return 71.3f + n;
			if (type == typeof(DateTime)) return new DateTime(2024, 5, 6 + n, 7 + n, 8, 9);
			return new byte[] { 1, 2, (byte)n };
		}

		/// <summary>The value as the database keeps it: a column sent as DBDate loses its time.</summary>
		static object Kept(object data, string column, object value)
		{
			// Looks the column up among the insert parameters of the class's adapter field da.
			// OleDbType is read by reflection only for a matching DateTime, so every other value
			// passes through unchanged.
			foreach (System.Data.Common.DbParameter p in TestApp.Field<System.Data.Common.DbDataAdapter>(data, "da").InsertCommand.Parameters)
				if (p.SourceColumn == column && value is DateTime && p.GetType().GetProperty("OleDbType").GetValue(p).ToString() == "DBDate")
					return ((DateTime)value).Date;
			return value;
		}

		static DataRow Reload(Type cls, string table, string id, object key)
		{
			// A new instance reads the table afresh, so the row comes back as stored rather than
			// from the test's own DataTable. The result is null when no row has that id.
			DataRow[] rows = ((DataTable)TestApp.Call(Activator.CreateInstance(cls), "Get_" + table)).Select(id + " = " + key);
			return rows.Length == 0 ? null : rows[0];
		}

		[Theory, MemberData(nameof(Classes))]
		public void EachDataClassInsertsReloadsUpdatesAndDeletesItsRows(Type cls, string table, string id, string change)
		{
			TestApp.Fresh();
			// A row of defaults goes in first, so the class's row is the second one. It must come
			// back with id 2, which also shows that Update writes the generated key back into the
			// row, and the later delete must leave row 1 in place.
			TestApp.Sql("INSERT INTO " + table + " DEFAULT VALUES");
			object data = Activator.CreateInstance(cls);
			DataTable t = (DataTable)TestApp.Call(data, "Get_" + table);
			DataRow row = t.NewRow();
			foreach (DataColumn c in t.Columns)
				if (c.ColumnName != id && c.ColumnName != change) row[c] = Value(c.DataType, 0);
			t.Rows.Add(row);
			TestApp.Call(data, "Update");

			Assert.Equal(2, row[id]);
			DataRow back = Reload(cls, table, id, 2);
			foreach (DataColumn c in t.Columns)
				Assert.Equal(Kept(data, c.ColumnName, row[c]), back[c.ColumnName]);

			row[change] = Value(t.Columns[change].DataType, 1);
			TestApp.Call(data, "Update");
			Assert.Equal(Kept(data, change, row[change]), Reload(cls, table, id, 2)[change]);

			row.Delete();
			TestApp.Call(data, "Update");
			Assert.Null(Reload(cls, table, id, 2));
			Assert.NotNull(Reload(cls, table, id, 1));
		}

		[Fact]
		public void AMissingOrUnreadableDatabaseIsShownAndTheClassesGoOnEmpty()
		{
			TestApp.Fresh();
			// The file is removed after Fresh, so every constructor below meets a missing file.
			File.Delete(TestApp.DataFile("VirtualTrainerDB.mdb"));
			foreach (object[] c in Classes())
			{
				List<string> shown = new List<string>();
				TestApp.AnswerMessage(shown.Add);
				object data = Activator.CreateInstance((Type)c[0]);
				// Each construction shows exactly one message, yet the class still answers
				// DBExists false and gives an empty table instead of throwing. get_DBExists is the
				// property's getter, called by its method name.
				Assert.StartsWith("Could not find file", Assert.Single(shown));
				Assert.False((bool)TestApp.Call(data, "get_DBExists"));
				Assert.Empty(((DataTable)TestApp.Call(data, "Get_" + c[1])).Rows);
			}
			// A file that exists but is not a database also gives DBExists false, with one message
			// shown.
			File.WriteAllText(TestApp.DataFile("VirtualTrainerDB.mdb"), "not a database");
			List<string> unreadable = new List<string>();
			TestApp.AnswerMessage(unreadable.Add);
			Assert.False((bool)TestApp.Call(new clsJournal(), "get_DBExists"));
			Assert.Single(unreadable);
		}

		[Fact]
		public void MakeBackupWritesACopyWithTheSameRowsAndRefusesAnExistingFile()
		{
			string backup = Path.Combine(Path.GetTempPath(), "vt-data-backup.mdb");
			// Any leftover backup is removed first, because MakeBackup refuses a file that already
			// exists.
			File.Delete(backup);
			frmMain main = TestApp.StartMain(Seed);
			try
			{
				List<string> shown = new List<string>();
				TestApp.ChooseFile(backup);
				TestApp.Tool(main, "menuMain_Tools_MakeBackup");
				foreach (string table in new[] { "tblJournal", "tblOpponents", "tblPlan" })
					Assert.Equal(1L, TestApp.Sql("SELECT count(*) FROM " + table, backup));
				Assert.Equal("kept", TestApp.Sql("SELECT [Note] FROM tblJournal", backup));

				// The live journal is emptied before the second backup. The refusal comes as the
				// second of two messages, and the old file still has its one journal row.
				TestApp.Sql("DELETE FROM tblJournal");
				TestApp.ChooseFile(backup);
				TestApp.AnswerMessage(shown.Add);
				TestApp.AnswerMessage(shown.Add);
				TestApp.Tool(main, "menuMain_Tools_MakeBackup");
				Assert.Equal(2, shown.Count);
				Assert.Contains("already exists", shown[1]);
				Assert.Equal(1L, TestApp.Sql("SELECT count(*) FROM tblJournal", backup));
			}
			finally { main.Close(); main.Dispose(); File.Delete(backup); }
		}

		[Fact]
		public void RestoreBackupClosesAndTheNextStartShowsTheRestoredData()
		{
			string backup = Path.Combine(Path.GetTempPath(), "vt-data-restore.mdb");
			File.Delete(backup);
			frmMain main = TestApp.StartMain(Seed);
			try
			{
				TestApp.ChooseFile(backup);
				TestApp.Tool(main, "menuMain_Tools_MakeBackup");
				// The journal is emptied after the backup, so finding the 'kept' note after the
				// restart proves the backup was copied back.
				TestApp.Sql("DELETE FROM tblJournal");
				List<string> shown = new List<string>();
				TestApp.AnswerMessage(shown.Add);
				TestApp.ChooseFile(backup);
				TestApp.AnswerMessage(shown.Add);
				TestApp.Tool(main, "menuMain_Tools_RestoreBackup");
				Assert.Equal(2, shown.Count);
				// Restore answers two messages and then closes the main form, and Restart opens a
				// new form on the restored database.
				Assert.True(main.IsDisposed);

				main = TestApp.Restart();
				Assert.Equal("kept", TestApp.Field<clsJournal>(main, "m_clsJournal").Get_tblJournal().Rows[0]["Note"]);
				Assert.Single(TestApp.Field<clsOpponent>(main, "m_clsOpponent").Get_tblOpponents().Rows);
			}
			finally { main.Close(); main.Dispose(); File.Delete(backup); }
		}

		[Fact]
		public void CreateNewDatabaseClosesAndTheNextStartShowsItEmpty()
		{
			frmMain main = TestApp.StartMain(Seed);
			try
			{
				List<string> shown = new List<string>();
				TestApp.AnswerMessage(shown.Add);
				TestApp.AnswerMessage(shown.Add);
				TestApp.Tool(main, "menuMain_Tools_CreateNewDataBase");
				Assert.Equal(2, shown.Count);
				Assert.True(main.IsDisposed);

				main = TestApp.Restart();
				Assert.Empty(TestApp.Field<clsJournal>(main, "m_clsJournal").Get_tblJournal().Rows);
				Assert.Empty(TestApp.Field<clsOpponent>(main, "m_clsOpponent").Get_tblOpponents().Rows);
			}
			finally { main.Close(); main.Dispose(); }
		}

		/// <summary>
		/// Puts one row in each of three tables; the journal note 'kept' is what the backup and
		/// restore tests look for.
		/// </summary>
		static readonly string[] Seed = {
			"INSERT INTO tblJournal ([Date], Weight, [Note]) VALUES ('2026-01-05 00:00:00', 70.5, 'kept')",
			"INSERT INTO tblOpponents (FirstName, LastName) VALUES ('Ivo', 'Kern')",
			"INSERT INTO tblPlan ([Date], [Time], [Text], Type) VALUES ('2026-03-04 00:00:00', '1899-12-30 18:30:00', 'Cup', 1)" };
	}
}
