/*
 * Keeps tblSports in memory: the constructor fills it from the database, and Update writes added,
 * edited and deleted rows back through an OleDbDataAdapter with hand-written SQL. DBExists reports
 * whether the load succeeded, and Get_tblSports hands out the live table for editing. During
 * Update, a RowUpdated handler copies each new SportId into its row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VirtualTrainer
{
	public class clsSports
	{
		private OleDbConnection m_dc;
		private bool m_dbExists = false;
		private DataTable tblSports;   
		private OleDbDataAdapter		da;
		
		public clsSports ()
		{
            tblSports = new DataTable("tblSports");
			
			CreateDataAdapter();
		}

		internal bool DBExists 
		{
			get 
			{
				return m_dbExists;
			}
		}

		public DataTable Get_tblSports() 
		{
			return tblSports;
		}

		public  void CreateConnection()
		{
			m_dc = new OleDbConnection();
			m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
		}

		private void CreateDataAdapter()
		{
			string selSql = "SELECT SportId, SportName FROM tblSports";
			string insSql = "INSERT INTO tblSports(SportName) VALUES (?)";
			// Updates a row only when SportName still equals its loaded value. The "OR ? IS NULL
			// AND SportName IS NULL" half lets a row whose name was null match, since NULL = NULL
			// is not true.
			string upSql = "UPDATE tblSports SET SportName = ? WHERE (SportId = ?) AND (SportName = ? OR ? IS NULL AND SportName IS NULL)";
			string delSql = "DELETE FROM tblSports WHERE (SportId = ?) AND (SportName = ? OR ? IS NULL AND SportName IS NULL)";

			da = new OleDbDataAdapter(selSql, VirtualTrainerApp.ConnectionString);
			
			da.InsertCommand = new OleDbCommand(insSql, da.SelectCommand.Connection);
			da.InsertCommand.Parameters.Add(new OleDbParameter("SportName", OleDbType.VarWChar, 50, "SportName"));
			
			da.UpdateCommand = new OleDbCommand(upSql, da.SelectCommand.Connection);
			da.UpdateCommand.Parameters.Add(new OleDbParameter("SportName", OleDbType.VarWChar, 50, "SportName"));
			// There are four positional placeholders, in order: new SportName, original SportId,
			// then the original SportName twice for the two halves of the null-tolerant test.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_SportId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportId", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_SportName", OleDbType.VarWChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportName", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_SportName1", OleDbType.VarWChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportName", DataRowVersion.Original, null));

			da.DeleteCommand = new OleDbCommand(delSql, da.SelectCommand.Connection);
			// The delete uses the same three original values as the update's WHERE clause, in the
			// same order.
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_SportId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportId", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_SportName", OleDbType.VarWChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportName", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_SportName1", OleDbType.VarWChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportName", DataRowVersion.Original, null));

			da.RowUpdated += new OleDbRowUpdatedEventHandler(OnRowUpdate);
			
			try 
			{
				// If this fails, tblSports stays empty and DBExists is false.
				da.Fill(tblSports);
				m_dbExists = true;
			} 
			catch(OleDbException oleDBException) 
			{
				MessageBox.Show(oleDBException.Message);
				m_dbExists = false;
			}
		}

		private void	OnRowUpdate(object sender, OleDbRowUpdatedEventArgs args) 
		{
			if (args.StatementType == StatementType.Insert) 
			{
				OleDbCommand myCmd = new OleDbCommand("SELECT @@IDENTITY", da.SelectCommand.Connection);
				// SELECT @@IDENTITY returns the last autonumber made on this connection, which is
				// the one the adapter's insert just used. The new row therefore gets the SportId
				// the database gave it.
				args.Row["SportId"] = (System.Int32) myCmd.ExecuteScalar();
			}
		}

		public void Update()
		{
			try 
			{
				// An error stops the batch at the failing row. Rows sent before it stay written,
				// and the message is shown instead of being rethrown.
				da.Update(tblSports);
			} 
			catch(OleDbException oleDBException) 
			{
				MessageBox.Show(oleDBException.Message);
			}
			catch(DBConcurrencyException concurrencyException)
			{
				// Raised when an update or delete affects no row, because the stored SportId or
				// SportName no longer matches the loaded values.
				MessageBox.Show(concurrencyException.Message);
			}
		}

		public int Count
		{
			get { return tblSports.Rows.Count; }
		}
	}
}
