/*
 * Loads every logged sport session from tblLogSports into an in-memory DataTable when the object
 * is constructed, and writes inserts, edits and deletions back through one OleDbDataAdapter. The
 * constructor builds the adapter with hand-written INSERT, UPDATE and DELETE commands and then
 * fills the table, and DBExists reports whether that fill succeeded. Callers edit the table
 * returned by Get_tblLogSports and then call Update. A RowUpdated handler copies the
 * database-generated LogSportsId back into each newly inserted row. Database errors from filling
 * or saving are shown in a message box instead of being thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Access to the logged sport sessions in tblLogSports.
	/// </summary>
	public class clsLogSport 
	{
		/// <summary>
		/// Set only by CreateConnection; the adapter's commands use the connection the adapter
		/// built from the connection string, not this one.
		/// </summary>
		private OleDbConnection			m_dc;
		/// <summary>
		/// Callers receive this same instance from Get_tblLogSports, so their edits are what Update
		/// writes back.
		/// </summary>
		private System.Data.DataTable	tblLogSports;
		/// <summary>
		/// Stays false until the Fill in CreateDataAdapter succeeds.
		/// </summary>
		private bool					m_dbExists = false;
		private OleDbDataAdapter da;

		
		/// <summary>
		/// Constructor. Fill the LogSport table from the Access data;
		/// </summary>
		public clsLogSport()
		{
			// The table must exist before CreateDataAdapter runs, because that method fills it as
			// its last step.
			tblLogSports = new System.Data.DataTable("tblLogSports");
			CreateDataAdapter();
		}

		/// <summary> 
		/// Indicate whether the database/table exists; tell calling 
		/// objects whether we were able to successfully fill the 
		/// table. 
		/// </summary> 
		internal bool DBExists
		{
			get { return m_dbExists; }
		}

		/// <summary>
		/// Return the LogSport table
		/// </summary>
		public System.Data.DataTable Get_tblLogSports()
		{
			return tblLogSports;
		}

		/// <summary>
		/// Create a connection
		/// </summary>
		public void CreateConnection()
		{
			m_dc = new OleDbConnection();
			m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
		}

		/// <summary>
		/// Create a data adapter
		/// </summary>
		private void CreateDataAdapter() 
		{
			//Create only one dataAdapter to fill the dataTable and update the database
			string strSQL;
			// LogSportsId is selected so that updates and deletes can match rows by key.
			strSQL = "SELECT [Date], Duration, LogSportsId, [Note], SportId FROM tblLogSports Order By [Date]";
			da = new OleDbDataAdapter(strSQL, VirtualTrainerApp.ConnectionString);
			
			//Add Insert SQL to the curAdapter
			string InsertSQL;
			// LogSportsId is left out because the database generates it; OnRowUpdate reads it back
			// afterwards.
			InsertSQL = "INSERT INTO tblLogSports([Date], Duration, [Note], SportId) VALUES (?, ?, ?, ?)";
			// Sharing the select command's connection lets SELECT @@IDENTITY in OnRowUpdate run on
			// the same connection as the insert, and @@IDENTITY is scoped to a connection.
			da.InsertCommand = new OleDbCommand(InsertSQL, da.SelectCommand.Connection);
			// OleDb parameters are positional, so the order of these Add calls must match the
			// order of the ? marks; each parameter is bound by source column to the row's current
			// value.
			da.InsertCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.DBDate, 0, "Date"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Duration", OleDbType.Date, 0, "Duration"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Note", OleDbType.VarWChar, 0, "Note"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("SportId", OleDbType.Integer, 0, "SportId"));

			//Add Update SQL to the curAdapter
			string UpdateSQL;
			// The WHERE clause matches the key plus the original Date, Duration and SportId, but
			// not Note. If another change altered any of these, no row is affected, and the
			// adapter then raises DBConcurrencyException, which Update catches.
			UpdateSQL = "UPDATE tblLogSports SET [Date] = ?, Duration = ?, [Note] = ?, SportId = ? WHERE (LogSportsId = ?) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (Duration = ? OR ? IS NULL AND Duration IS NULL) AND (SportId = ? OR ? IS NULL AND SportId IS NULL)";
			da.UpdateCommand = new OleDbCommand(UpdateSQL, da.SelectCommand.Connection);
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.DBDate, 0, "Date"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Duration", OleDbType.Date, 0, "Duration"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Note", OleDbType.VarWChar, 0, "Note"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("SportId", OleDbType.Integer, 0, "SportId"));
			// These bind to the Original row version and fill the fifth and later ? marks. Each
			// nullable column appears twice (X = ? and ? IS NULL), so the same original value is
			// bound twice, as Original_Date and Original_Date1.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LogSportsId", OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "LogSportsId", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date", OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date1", OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Duration", OleDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Duration", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Duration1", OleDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Duration", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_SportId", OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportId", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_SportId1", OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportId", System.Data.DataRowVersion.Original, null));
			
			//Add Delete SQL to the curAdapter			
			string DeleteSQL;
			// Uses the same concurrency check as the UPDATE, with original values only.
			DeleteSQL = "DELETE FROM tblLogSports WHERE (LogSportsId = ?) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (Duration = ? OR ? IS NULL AND Duration IS NULL) AND (SportId = ? OR ? IS NULL AND SportId IS NULL)";
			da.DeleteCommand = new OleDbCommand(DeleteSQL, da.SelectCommand.Connection);
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_LogSportsId", OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "LogSportsId", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Date", OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Date1", OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Duration", OleDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Duration", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Duration1", OleDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Duration", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_SportId", OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportId", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_SportId1", OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SportId", System.Data.DataRowVersion.Original, null));

			//Notify the module to retrieve the last ID for the LogSportId Identity
			da.RowUpdated += new OleDbRowUpdatedEventHandler(OnRowUpdate);
			
			//Fill the dataTable
			try 
			{
				// Fill opens the adapter's connection and closes it again itself.
				da.Fill(tblLogSports);
				m_dbExists = true;
			}
			catch (OleDbException err) 
			{ 
				// On failure the table stays empty and DBExists reports false.
				MessageBox.Show(err.Message);
				m_dbExists = false;
			} 
		}

		/// <summary>
		/// Retrieve the Identity value
		/// </summary>
		private void OnRowUpdate(object sender, OleDbRowUpdatedEventArgs args)
		{
			//Get Identity if the SQL statement is an INSERT
            if (args.StatementType == StatementType.Insert) 
			{
				// The adapter keeps its connection open while Update runs, so this returns the
				// last autonumber generated by that insert.
				OleDbCommand idCMD = new OleDbCommand("SELECT @@IDENTITY", da.SelectCommand.Connection);
				// Writing the key into the in-memory row lets later updates or deletes of that row
				// match it; the cast assumes the result is an integer.
				args.Row["LogSportsId"] = (int)idCMD.ExecuteScalar();
			}
		}

		/// <summary>
		/// Update database with the latest log sport entries
		/// </summary>
		public void Update()
		{
			try 
			{
				// Sends each added, modified and deleted row through the matching command. If a
				// row fails, processing stops at that row, and rows already saved keep their
				// accepted changes.
				da.Update(tblLogSports);
				}
				catch (OleDbException err) 
			{ 
				MessageBox.Show(err.Message);
			}
			catch (DBConcurrencyException err)
			{
				// Raised when an update or delete affects no row because the original values no
				// longer match.
				MessageBox.Show(err.Message);
			}

		}
		public int Count
		{
			// Includes rows that are marked deleted but not yet saved by Update.
			get{return tblLogSports.Rows.Count;}
		}
		
	}
}
