/*
 * Mirrors tblTests in an in-memory DataTable: the constructor fills it through an
 * OleDbDataAdapter, and Update sends added, edited and deleted rows back with hand-written SQL.
 * Each row holds a Date plus five values, Test_1 to Test_5, keyed by a database-assigned TestId.
 * Updates and deletes use optimistic concurrency, touching a record only while all seven loaded
 * values still match it. After each insert, a RowUpdated handler reads the new TestId back into
 * the row. DBExists reports whether the initial load worked, and Get_tblTests hands out the live
 * table for editing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VirtualTrainer
{
	public class clsTests
	{
		private OleDbConnection m_dc;
		private OleDbDataAdapter	da;
		private bool m_dbExists = false;
        DataTable tblTests;

		public clsTests () 
		{
            
            // Created before CreateDataAdapter, which fills it at once.
            tblTests = new DataTable("tblTests");
			
			CreateDataAdapter();
		}

		internal bool DBExists 
		{
			get 
			{
				return m_dbExists;
			}
		}

		public DataTable Get_tblTests()
		{
			return tblTests;
		}

		public  void CreateConnection()
		{
			m_dc = new OleDbConnection();
			m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
		}

		private void CreateDataAdapter()
		{
			// TestId is read but never inserted, because the database assigns it and OnRowUpdate
			// copies it back.
			string selSql = "SELECT [Date], Test_1, Test_2, Test_3, Test_4, Test_5, TestId FROM tblTests";
			string insSql = "INSERT INTO tblTests([Date], Test_1, Test_2, Test_3, Test_4, Test_5) VALUES (?, ?, ?, ?, ?, ?)";
			// Compares the row's key and all six data columns with their loaded values. Each "(Col
			// = ? OR ? IS NULL AND Col IS NULL)" test needs two placeholders so a null original
			// still matches. That makes 19 placeholders in total: 6 for SET, 1 for TestId and 12
			// for the six pairs.
			string upSql = "UPDATE tblTests SET [Date] = ?, Test_1 = ?, Test_2 = ?, Test_3 = ?, Test_4 = ?, Test_5 = ? WHERE (TestId = ?) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (Test_1 = ? OR ? IS NULL AND Test_1 IS NULL) AND (Test_2 = ? OR ? IS NULL AND Test_2 IS NULL) AND (Test_3 = ? OR ? IS NULL AND Test_3 IS NULL) AND (Test_4 = ? OR ? IS NULL AND Test_4 IS NULL) AND (Test_5 = ? OR ? IS NULL AND Test_5 IS NULL)";
			// 13 placeholders: TestId, then a pair for each of the six data columns.
			string delSql = "DELETE FROM tblTests WHERE (TestId = ?) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (Test_1 = ? OR ? IS NULL AND Test_1 IS NULL) AND (Test_2 = ? OR ? IS NULL AND Test_2 IS NULL) AND (Test_3 = ? OR ? IS NULL AND Test_3 IS NULL) AND (Test_4 = ? OR ? IS NULL AND Test_4 IS NULL) AND (Test_5 = ? OR ? IS NULL AND Test_5 IS NULL)";
			
			// The adapter's own connection is shared by every command below and by the identity
			// query in OnRowUpdate.
			da = new OleDbDataAdapter(selSql, VirtualTrainerApp.ConnectionString);
			
			da.InsertCommand = new OleDbCommand(insSql, da.SelectCommand.Connection);
            // Date is sent as DBDate, which carries a date without time of day, while Test_1 to
            // Test_5 are sent as OleDbType.Date, which carries date and time. Parameters are
            // positional, so this order must match the column list in the INSERT.
            da.InsertCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.DBDate, 0, "Date"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("Test_1", OleDbType.Date, 0, "Test_1"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("Test_2", OleDbType.Date, 0, "Test_2"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("Test_3", OleDbType.Date, 0, "Test_3"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("Test_4", OleDbType.Date, 0, "Test_4"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("Test_5", OleDbType.Date, 0, "Test_5"));

			da.UpdateCommand = new OleDbCommand(upSql, da.SelectCommand.Connection);
            // Same six new-value parameters as the insert, in the order of the SET list.
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.DBDate, 0, "Date"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Test_1", OleDbType.Date, 0, "Test_1"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Test_2", OleDbType.Date, 0, "Test_2"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Test_3", OleDbType.Date, 0, "Test_3"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Test_4", OleDbType.Date, 0, "Test_4"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Test_5", OleDbType.Date, 0, "Test_5"));
			// From here on, values come from DataRowVersion.Original, the values as loaded. TestId
			// fills the key test, and then each column adds two parameters for its pair of marks.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TestId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TestId", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", DataRowVersion.Original, null));
			// The "1" copy fills the second mark with the same original value. For example, if
			// Date was null when loaded, the first test is false but "? IS NULL AND [Date] IS
			// NULL" is true, so the row still matches.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date1", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_1", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_1", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_11", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_1", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_2", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_2", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_21", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_2", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_3", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_3", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_31", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_3", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_4", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_4", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_41", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_4", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_5", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_5", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Test_51", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_5", DataRowVersion.Original, null));
			
			da.DeleteCommand = new OleDbCommand(delSql, da.SelectCommand.Connection);
			// Same 13 original-value parameters as the update's WHERE clause, in the same order.
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_TestId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TestId", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Date", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Date1", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_1", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_1", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_11", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_1", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_2", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_2", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_21", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_2", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_3", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_3", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_31", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_3", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_4", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_4", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_41", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_4", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_5", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_5", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Test_51", OleDbType.Date, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Test_5", DataRowVersion.Original, null));

			// Must be attached before Update is called, so inserted rows get their TestId.
			da.RowUpdated += new OleDbRowUpdatedEventHandler(OnRowUpdate);
			
			try 
			{
				// Fill opens and closes the connection itself and creates the table's columns from
				// the SELECT list.
				da.Fill(tblTests);
				m_dbExists = true;
			} 
			catch(OleDbException oleDBException) 
			{
				// The error is shown and not rethrown, so construction completes with an empty
				// table and DBExists false.
				MessageBox.Show(oleDBException.Message);
				m_dbExists = false;
			}
		}

		private void	OnRowUpdate(object sender, OleDbRowUpdatedEventArgs args) 
		{
			if (args.StatementType == StatementType.Insert) 
			{
				OleDbCommand myCmd = new OleDbCommand("SELECT @@IDENTITY", da.SelectCommand.Connection);
				// SELECT @@IDENTITY on the same connection returns the autonumber from the insert
				// that just ran. Storing it lets later updates and deletes of this row find it by
				// TestId.
				args.Row["TestId"] = (System.Int32) myCmd.ExecuteScalar();
			}
		}

		public void Update()
		{
			try 
			{
				// Sends all pending changes. A failing row stops the batch, and rows sent before
				// it stay written.
				da.Update(tblTests);
			} 
			catch (OleDbException oleDBException) 
			{
				MessageBox.Show(oleDBException.Message);
			}
			catch (DBConcurrencyException concurrencyException)
			{
				// Raised when an update or delete touches no record because one of the seven
				// compared values was changed in the database after loading.
				MessageBox.Show(concurrencyException.Message);
			}
		}

		public int Count
		{
			// Counts every row in the DataTable, including rows deleted in memory that Update has
			// not yet sent.
			get { return tblTests.Rows.Count; }
		}
	}
}
