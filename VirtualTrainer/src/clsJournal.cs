/*
 * Loads journal entries from an OLE DB database table into one in-memory DataTable and writes
 * changes back through a single data adapter. The constructor builds the adapter with hand-written
 * select, insert, update and delete commands, then fills the table at once and records whether
 * that load worked. Callers read, filter and edit the shared table and then call Update to send
 * added, changed and deleted rows. During Update, a RowUpdated handler copies each new
 * database-assigned key back into its inserted row. OLE DB and concurrency errors are shown in a
 * message box, not thrown to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VirtualTrainer
{
	/// <summary>
	/// Wraps the journal table: one instance owns the adapter and the filled DataTable, and every
	/// public member works on that same table.
	/// </summary>
	public class clsJournal
	{
		/// <summary>
		/// Set only by CreateConnection; the adapter builds its own connection from the same
		/// connection string and does not read this field.
		/// </summary>
		private OleDbConnection m_dc;
		/// <summary>
		/// Filled once in the constructor; rows keep both Current and Original versions, and the
		/// update and delete commands read the Original ones.
		/// </summary>
		private DataTable tblJournal;
		private OleDbDataAdapter da;
		/// <summary>
		/// True only after the first Fill succeeds; stays false if that query raised an
		/// OleDbException.
		/// </summary>
		private bool m_dbExists = false;

		/// <summary>
		/// The table must exist before CreateDataAdapter runs, because that method fills it
		/// straight away.
		/// </summary>
		public clsJournal()
		{
			tblJournal = new DataTable("tblJournal"); 
			CreateDataAdapter();
		}

		/// <summary>
		/// Lets callers check whether the initial load worked before they use the table.
		/// </summary>
		internal bool DBExists
		{
			get { return m_dbExists; }
		}

		/// <summary>
		/// Returns the live table, not a copy; edits made through it are exactly what Update later
		/// sends to the database.
		/// </summary>
		public DataTable Get_tblJournal()
		{
			return tblJournal;
		}

		public void CreateConnection()
		{
			// create a connection
			m_dc = new OleDbConnection();
			m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
		}

		/// <summary>
		/// Builds all four adapter commands, hooks the row-updated handler and loads the data; the
		/// handler must be attached before any Update call so that new keys are caught.
		/// </summary>
		private void CreateDataAdapter()
		{
			// command string to get the journal entries
			string strCmd = "SELECT CoachesNote, [Date], GeneralMood, Injury, JournalId, LevelOfStress, Medication, MorningHartRate, MorningMusclePain, MorningRecoveryLevel, [Note], TrainingSuccess, Weight FROM tblJournal Order By [Date]";
			// Passing the connection string makes the adapter create its own connection. Rows load
			// sorted by date, and the square brackets quote the column names Date and Note.
			da = new OleDbDataAdapter(strCmd, VirtualTrainerApp.ConnectionString);

			// insert command string 
			string strInsertCmd = "INSERT INTO tblJournal(CoachesNote, [Date], GeneralMood, Injury, LevelOfStress, Medication, MorningHartRate, MorningMusclePain, MorningRecoveryLevel, [Note], TrainingSuccess, Weight) " + 
				"VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			// OLE DB binds ? placeholders by position, not by name, so the parameters must be
			// added in the same order as the columns in the SQL. JournalId is left out because the
			// database assigns it; OnRowUpdate reads it back.
			da.InsertCommand = new OleDbCommand(strInsertCmd, da.SelectCommand.Connection);
			// Size 0 lets the provider take the length from the value; the last argument binds the
			// parameter to the row's Current value of that column.
			da.InsertCommand.Parameters.Add( new OleDbParameter("CoachesNote", OleDbType.VarWChar, 0, "CoachesNote"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("Date", OleDbType.DBDate, 0, "Date"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("GeneralMood", OleDbType.SmallInt, 0, "GeneralMood"));
			// Injury and Medication are passed with a size of 128 characters.
			da.InsertCommand.Parameters.Add( new OleDbParameter("Injury", OleDbType.VarWChar, 128, "Injury"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("LevelOfStress", OleDbType.SmallInt, 0, "LevelOfStress"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("Medication", OleDbType.VarWChar, 128, "Medication"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("MorningHartRate", OleDbType.SmallInt, 0, "MorningHartRate"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("MorningMusclePain", OleDbType.SmallInt, 0, "MorningMusclePain"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("MorningRecoveryLevel", OleDbType.SmallInt, 0, "MorningRecoveryLevel"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("Note", OleDbType.VarWChar, 0, "Note"));
			da.InsertCommand.Parameters.Add( new OleDbParameter("TrainingSuccess", OleDbType.SmallInt, 0, "TrainingSuccess"));
			// Weight uses the long constructor to give a precision of 10 and a scale of 0, still
			// reading the Current row value.
			da.InsertCommand.Parameters.Add( new OleDbParameter("Weight", OleDbType.Single, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "Weight", System.Data.DataRowVersion.Current, null));

			// update command string
			string strUpdateCmd = "UPDATE tblJournal SET CoachesNote = ?, [Date] = ?, GeneralMood = ?, Injury = ?, LevelOfStress = ?,  Medication = ?, MorningHartRate = ?, MorningMusclePain = ?, MorningRecoveryLevel = ?, [Note] = ?, TrainingSuccess = ?, Weight = ? " +
				"WHERE (JournalId = ?) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (GeneralMood = ? OR ? IS NULL AND GeneralMood IS NULL) AND (Injury = ? OR ? IS NULL AND Injury IS NULL) AND (LevelOfStress = ? OR ? IS NULL AND LevelOfStress IS NULL) AND (Medication = ? OR ? IS NULL AND Medication IS NULL) AND (MorningHartRate = ? OR ? IS NULL AND MorningHartRate IS NULL) AND (MorningMusclePain = ? OR ? IS NULL AND MorningMusclePain IS NULL) AND (MorningRecoveryLevel = ? OR ? IS NULL AND MorningRecoveryLevel IS NULL) AND (TrainingSuccess = ? OR ? IS NULL AND TrainingSuccess IS NULL) AND (Weight = ? OR ? IS NULL AND Weight IS NULL)";
			// The first 12 parameters fill SET from Current values. The WHERE clause uses Original
			// values, so a row is changed only if every checked column still holds what was
			// loaded. CoachesNote and Note are not checked, so changes to those by someone else go
			// unnoticed. The adapter reports zero affected rows as a DBConcurrencyException.
			da.UpdateCommand = new OleDbCommand(strUpdateCmd, da.SelectCommand.Connection);
			da.UpdateCommand.Parameters.Add(new OleDbParameter("CoachesNote", OleDbType.VarWChar, 0, "CoachesNote"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.DBDate, 0, "Date"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("GeneralMood", OleDbType.SmallInt, 0, "GeneralMood"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Injury", OleDbType.VarWChar, 128, "Injury"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("LevelOfStress", OleDbType.SmallInt, 0, "LevelOfStress"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Medication", OleDbType.VarWChar, 128, "Medication"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("MorningHartRate", OleDbType.SmallInt, 0, "MorningHartRate"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("MorningMusclePain", OleDbType.SmallInt, 0, "MorningMusclePain"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("MorningRecoveryLevel", OleDbType.SmallInt, 0, "MorningRecoveryLevel"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Note", OleDbType.VarWChar, 0, "Note"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("TrainingSuccess", OleDbType.SmallInt, 0, "TrainingSuccess"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Weight", OleDbType.Single, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "Weight", System.Data.DataRowVersion.Current, null));
			// The key test uses the loaded JournalId, so an inserted row needs its real key before
			// it can be updated.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_JournalId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "JournalId", System.Data.DataRowVersion.Original, null));
			// Each checked column appears as "col = ? OR ? IS NULL AND col IS NULL", which uses
			// two placeholders, so every original value is bound twice. For example, if the
			// original Date is null, "[Date] = NULL" is not true, but "NULL IS NULL AND [Date] IS
			// NULL" matches.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", System.Data.DataRowVersion.Original, null));
			// Same original value as the parameter above; it fills the second placeholder of the
			// null-safe pair.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date1", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_GeneralMood", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GeneralMood", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_GeneralMood1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GeneralMood", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Injury", OleDbType.VarWChar, 128, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Injury", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Injury1", OleDbType.VarWChar, 128, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Injury", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LevelOfStress", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "LevelOfStress", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LevelOfStress1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "LevelOfStress", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Medication", OleDbType.VarWChar, 128, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Medication", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Medication1", OleDbType.VarWChar, 128, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Medication", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MorningHartRate", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningHartRate", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MorningHartRate1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningHartRate", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MorningMusclePain", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningMusclePain", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MorningMusclePain1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningMusclePain", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MorningRecoveryLevel", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningRecoveryLevel", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MorningRecoveryLevel1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningRecoveryLevel", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TrainingSuccess", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TrainingSuccess", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TrainingSuccess1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TrainingSuccess", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Weight", OleDbType.Single, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "Weight", System.Data.DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Weight1", OleDbType.Single, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "Weight", System.Data.DataRowVersion.Original, null));

			// delete command string
			string strDelCmd = "DELETE FROM tblJournal WHERE (JournalId = ?) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (GeneralMood = ? OR ? IS NULL AND GeneralMood IS NULL) AND (Injury = ? OR ? IS NULL AND Injury IS NULL) AND (LevelOfStress = ? OR ? IS NULL AND LevelOfStress IS NULL) AND  (Medication = ? OR ? IS NULL AND Medication IS NULL) AND (MorningHartRate = ? OR ? IS NULL AND MorningHartRate IS NULL) AND (MorningMusclePain = ? OR ? IS NULL AND MorningMusclePain IS NULL) AND (MorningRecoveryLevel = ? OR ? IS NULL AND MorningRecoveryLevel IS NULL) AND (TrainingSuccess = ? OR ? IS NULL AND TrainingSuccess IS NULL) AND (Weight = ? OR ? IS NULL AND Weight IS NULL)";
			// Uses the same WHERE clause as the update, so it has 21 Original-value parameters:
			// the key plus two for each of the 10 checked columns. A row changed in the database
			// since loading is not deleted and raises a concurrency error instead.
			da.DeleteCommand = new OleDbCommand(strDelCmd, da.SelectCommand.Connection);
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_JournalId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "JournalId", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_Date", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_Date1", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_GeneralMood", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GeneralMood", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_GeneralMood1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GeneralMood", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_Injury", OleDbType.VarWChar, 128, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Injury", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_Injury1", OleDbType.VarWChar, 128, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Injury", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_LevelOfStress", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "LevelOfStress", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_LevelOfStress1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "LevelOfStress", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_Medication", OleDbType.VarWChar, 128, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Medication", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_Medication1", OleDbType.VarWChar, 128, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Medication", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_MorningHartRate", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningHartRate", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_MorningHartRate1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningHartRate", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_MorningMusclePain", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningMusclePain", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_MorningMusclePain1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningMusclePain", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_MorningRecoveryLevel", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningRecoveryLevel", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_MorningRecoveryLevel1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MorningRecoveryLevel", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_TrainingSuccess", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TrainingSuccess", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_TrainingSuccess1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TrainingSuccess", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_Weight", OleDbType.Single, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "Weight", System.Data.DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add( new OleDbParameter("Original_Weight1", OleDbType.Single, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "Weight", System.Data.DataRowVersion.Original, null));

			// add row updated event handle to handle inserting autonumber
			da.RowUpdated += new OleDbRowUpdatedEventHandler(OnRowUpdate);
			// If the query fails, for example because the database or table is missing, the
			// message is shown and the table is left without loaded rows.
			try
			{
				da.Fill(tblJournal);
				m_dbExists = true;
			}
			catch(OleDbException e)
			{
				MessageBox.Show(e.Message);
				m_dbExists = false;
			}
		}

		/// <summary>
		/// The adapter runs the insert, update or delete command for each Added, Modified or
		/// Deleted row and accepts the changes of each row that succeeds. By default it stops at
		/// the first failing row; that row and the rows after it keep their pending state, so a
		/// later call can send them again.
		/// </summary>
		public void Update()
		{
			try
			{
				// Fill and Update open the shared connection if it is closed and close it again,
				// so nothing here opens it explicitly.
				da.Update(tblJournal);		
			}
			catch(OleDbException e)
			{
				MessageBox.Show(e.Message);			
			}
			catch(DBConcurrencyException e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Runs after each row's command during Update. Only inserts need work, because those rows
		/// were sent without a JournalId.
		/// </summary>
		private void OnRowUpdate(object sender, OleDbRowUpdatedEventArgs args)
		{
			// insert new item into table
			if( args.StatementType == StatementType.Insert ) 
			{
				// @@IDENTITY returns the last key created on this connection, so the query must
				// run on the same connection that the insert just used, while the adapter still
				// has it open.
				OleDbCommand IdCMD = new OleDbCommand("SELECT @@IDENTITY", da.SelectCommand.Connection);
				// The cast expects the boxed result to be an Int32. Without this write-back the
				// new row keeps no key, and a later edit or delete of that row would match no
				// database row and fail with a concurrency error.
				args.Row["JournalId"] = (int)IdCMD.ExecuteScalar();
			}
		}

		/// <summary>
		/// Builds a fresh view over the shared table on each call. strFilter uses DataView
		/// RowFilter syntax, such as "GeneralMood &gt; 3", and an empty filter keeps all rows. A
		/// bad expression throws here and is not caught.
		/// </summary>
		public DataView GetJournalView(string strFilter)
		{
			DataView dvView = new DataView(tblJournal);
			dvView.RowFilter = strFilter;
			// A view with no matching rows comes back as null rather than empty, so callers must
			// check for null.
			if( dvView.Count == 0 )
				return null;

			return dvView;
		}

		/// <summary>
		/// Rows.Count also counts rows marked as deleted until Update accepts their deletion, so it
		/// can be larger than what a view shows.
		/// </summary>
		public int Count
		{
			get
			{ return tblJournal.Rows.Count;}
		}
	}
}
