/*
 * Keeps an in-memory copy of the bouts table, ordered by the Data date column, and writes edits
 * back through one OLE DB data adapter. The constructor fills the table at once and records in
 * DBExists whether that worked. Callers edit the table from Get_tblOpponentsOfBouts or the rows
 * and views returned by the lookup methods, then call Update to send the changes. After each
 * inserted row, the RowUpdated handler copies the identity the database assigned into
 * OpponentsOfBoutsId.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for clsBouts.
	/// </summary>
	public class clsBouts
	{
		private OleDbConnection m_dc;
		private DataTable tblOpponentsOfBouts;
		OleDbDataAdapter da;
		/// <summary>
		/// Set only by the Fill attempt in CreateDataAdapter.
		/// </summary>
		private bool m_dbExists = false;
		public clsBouts() 
		{
			tblOpponentsOfBouts = new DataTable("tblOpponentsOfBouts");
			CreateDataAdapter();
		}

		internal bool DBExists 
		{
			get 
			{
				return m_dbExists;
			}
		}

		public DataTable Get_tblOpponentsOfBouts() 
		{
			return tblOpponentsOfBouts;
		}
		/// <summary>
		/// Builds a separate connection object from the application connection string; the
		/// adapter's commands use the connection the adapter creates from the same string.
		/// </summary>
		public void CreateConnection() 
		{
			m_dc = new OleDbConnection();
			m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
		}

		private void CreateDataAdapter() 
		{
			StringBuilder strb = new StringBuilder("SELECT CoachesNote, Data, HisActions, MyActions, [Note], OpponentsId, OpponentsOfBoutsId ");
			strb.Append("FROM tblOpponentsOfBouts Order By Data");
			da = new OleDbDataAdapter(strb.ToString(), VirtualTrainerApp.ConnectionString);

			// The key OpponentsOfBoutsId is left out because the database assigns it; OnRowUpdate
			// reads it back afterwards.
			StringBuilder strbIns = new StringBuilder("INSERT INTO tblOpponentsOfBouts(CoachesNote, Data, HisActions, MyActions, [Note], OpponentsId) VALUES (?, ?, ?, ?, ?, ?)");   

			// Every command shares the select command's connection, so the identity query in
			// OnRowUpdate runs on the connection the insert used.
			da.InsertCommand = new System.Data.OleDb.OleDbCommand(strbIns.ToString(), da.SelectCommand.Connection); 
			// Placeholders are positional, so these six parameters must stay in the column order
			// of the INSERT.
			da.InsertCommand.Parameters.Add(new OleDbParameter("CoachesNote", System.Data.OleDb.OleDbType.VarWChar, 0, "CoachesNote")); 
			da.InsertCommand.Parameters.Add(new OleDbParameter("Data", System.Data.OleDb.OleDbType.DBDate, 0, "Data")); 
			da.InsertCommand.Parameters.Add(new OleDbParameter("HisActions", System.Data.OleDb.OleDbType.VarWChar, 0, "HisActions")); 
			da.InsertCommand.Parameters.Add(new OleDbParameter("MyActions", System.Data.OleDb.OleDbType.VarWChar, 0, "MyActions")); 
			da.InsertCommand.Parameters.Add(new OleDbParameter("Note", System.Data.OleDb.OleDbType.VarWChar, 0, "Note")); 
			da.InsertCommand.Parameters.Add(new OleDbParameter("OpponentsId", System.Data.OleDb.OleDbType.Integer, 0, "OpponentsId")); 

			StringBuilder strbUpd = new StringBuilder("UPDATE tblOpponentsOfBouts SET CoachesNote = ?, Data = ?, HisActions = ?, MyActions = ?, [Note] = ?, OpponentsId = ? ");
			// Only the key, Data and OpponentsId are compared with the values read earlier;
			// changes to the text columns made elsewhere do not block this update. Each compared
			// column has two placeholders so a null original value matches a null stored value.
			strbUpd.Append("WHERE (OpponentsOfBoutsId = ?) AND (Data = ? OR ? IS NULL AND Data IS NULL) AND (OpponentsId = ? OR ? IS NULL AND OpponentsId IS NULL)");

			da.UpdateCommand = new System.Data.OleDb.OleDbCommand(strbUpd.ToString(), da.SelectCommand.Connection); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("CoachesNote", System.Data.OleDb.OleDbType.VarWChar, 0, "CoachesNote")); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Data", System.Data.OleDb.OleDbType.DBDate, 0, "Data")); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("HisActions", System.Data.OleDb.OleDbType.VarWChar, 0, "HisActions")); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("MyActions", System.Data.OleDb.OleDbType.VarWChar, 0, "MyActions")); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Note", System.Data.OleDb.OleDbType.VarWChar, 0, "Note")); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("OpponentsId", System.Data.OleDb.OleDbType.Integer, 0, "OpponentsId")); 
			// After the six new values come the eleven placeholders' remaining five: original key,
			// original Data twice, original OpponentsId twice.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_OpponentsOfBoutsId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "OpponentsOfBoutsId", System.Data.DataRowVersion.Original, null)); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Data", System.Data.OleDb.OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Data", System.Data.DataRowVersion.Original, null)); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Data1", System.Data.OleDb.OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Data", System.Data.DataRowVersion.Original, null)); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_OpponentsId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "OpponentsId", System.Data.DataRowVersion.Original, null)); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_OpponentsId1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "OpponentsId", System.Data.DataRowVersion.Original, null)); 

			// Uses the same concurrency test as the update, with five original-value parameters in
			// the same order.
			StringBuilder strbDel = new StringBuilder("DELETE FROM tblOpponentsOfBouts WHERE (OpponentsOfBoutsId = ?) AND (Data = ? OR ? IS NULL AND Data IS NULL) AND (OpponentsId = ? OR ? IS NULL AND OpponentsId IS NULL)");

			da.DeleteCommand = new System.Data.OleDb.OleDbCommand(strbDel.ToString(), da.SelectCommand.Connection); 
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_OpponentsOfBoutsId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "OpponentsOfBoutsId", System.Data.DataRowVersion.Original, null)); 
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Data", System.Data.OleDb.OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Data", System.Data.DataRowVersion.Original, null)); 
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Data1", System.Data.OleDb.OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Data", System.Data.DataRowVersion.Original, null)); 
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_OpponentsId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "OpponentsId", System.Data.DataRowVersion.Original, null)); 
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_OpponentsId1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "OpponentsId", System.Data.DataRowVersion.Original, null)); 
			da.RowUpdated += new OleDbRowUpdatedEventHandler(OnRowUpdate);
			try
			{
				// On failure the table stays empty and DBExists is false; the error is only shown,
				// not rethrown.
				da.Fill(tblOpponentsOfBouts);
				m_dbExists = true;
			}
			catch (OleDbException oleEx)
			{
				MessageBox.Show(oleEx.Message);
				m_dbExists = false;
			}
		}

		private void OnRowUpdate(object sender, OleDbRowUpdatedEventArgs args) 
		{
			//If an insert has been made, requery for the new "identity" value
         
			if(args.StatementType == StatementType.Insert) 
			{  
				// @@IDENTITY gives the last identity generated on the current connection, which is
				// why it must share the adapter's connection.
				OleDbCommand fetchID = new OleDbCommand("SELECT @@IDENTITY", da.SelectCommand.Connection); 
				args.Row["OpponentsOfBoutsId"]= (int) fetchID.ExecuteScalar();
			}  
		}

		public void Update() 
		{
			try
			{
				// Rows are sent in table order; unlike the albums class, no AcceptChanges call
				// follows here.
				da.Update(tblOpponentsOfBouts);
			}
		   catch (OleDbException oleEx)
		   {
				MessageBox.Show(oleEx.Message);
		   }
		   catch (DBConcurrencyException concurrencyEx)
		   {
				// Raised when an update or delete matches no row because the stored key, date or
				// opponent changed since it was read.
				MessageBox.Show(concurrencyEx.Message);
		   }
		}

		/// <summary>
		/// Returns a live view of every bout whose OpponentsId equals the argument, kept in Data
		/// order as filled, or null when there are none; 3 gives the filter "OpponentsId = 3".
		/// </summary>
		public DataView GetBouts(int OpponentsId) 
		{
			DataView dv = new DataView(tblOpponentsOfBouts);
			dv.RowFilter = "OpponentsId = " + OpponentsId.ToString();

			if (dv.Count == 0) return(null);
         return(dv);
		}
		/// <summary>
		/// Returns the first row whose key equals the argument, or null if none.
		/// </summary>
		public DataRow GetOpponentsOfBout(int OpponentsOfBoutsId) 
		{
			DataView dv = new DataView(tblOpponentsOfBouts);
			dv.RowFilter = "OpponentsOfBoutsId = " + OpponentsOfBoutsId.ToString();
			if (dv.Count == 0) return(null);
			return dv[0].Row;
		}
		public int Count 
		{
			get 
			{
				// Counts every row in Rows, including rows marked Deleted that have not yet been
				// accepted.
				return tblOpponentsOfBouts.Rows.Count;
			}
		}
	}
}
