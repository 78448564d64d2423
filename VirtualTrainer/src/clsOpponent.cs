/*
 * Loads every opponent record from an OLE DB database into an in-memory DataTable and writes edits
 * back to it. The constructor builds a data adapter with hand-written select, insert, update and
 * delete statements and fills the table immediately. DBExists records whether that fill succeeded.
 * Callers edit the rows of the table returned by Get_tblOpponents and then call Update, which
 * sends the pending inserts, updates and deletes. After each insert, a row-updated handler reads
 * the new identity value back onto the row. OLE DB errors from the fill and from Update, and
 * concurrency errors from Update, are shown in a message box instead of being rethrown.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for clsOpponent.
	/// </summary>
	public class clsOpponent
	{
		private OleDbConnection m_dc;
		/// <summary>
		/// The single in-memory copy of the opponent rows. It is filled once in the constructor,
		/// handed out by reference through Get_tblOpponents, and passed to da.Update, so any edit a
		/// caller makes to the returned table is exactly what Update sends.
		/// </summary>
		private DataTable			 tblOpponents;
		/// <summary>
		/// The adapter's four commands all share the connection that the adapter created for its
		/// SelectCommand from the connection string. Fill and Update open that connection when it
		/// is closed and close it again when they finish.
		/// </summary>
		private OleDbDataAdapter da;
		// member that holds whether or not a database connection could be established
		private bool							m_dbExists = false;	

		/// <summary>
		/// The table has to exist before CreateDataAdapter runs, because that method fills it. A
		/// failed fill does not throw out of the constructor, so callers check DBExists instead.
		/// </summary>
		public clsOpponent()
		{
			tblOpponents = new DataTable("tblOpponents");
			CreateDataAdapter();
		}

		//Member containing whether or not a db connection exists. 
		internal bool DBExists
		{
			// True only when the constructor's Fill finished without an OleDbException. When it is
			// false, the table may hold no rows, or only the rows loaded before the failure.
			get{return m_dbExists;}
		}

		/// <summary>
		/// Returns the field itself, not a copy, so rows added, edited or deleted through it are
		/// pending changes for Update.
		/// </summary>
		public DataTable Get_tblOpponents()
		{
			return tblOpponents;
		}

		public void CreateConnection()
		{
			m_dc = new OleDbConnection();
			m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
		}

		/// <summary>
		/// Builds the adapter, its commands and their parameter lists, hooks the row-updated
		/// handler, and then performs the initial Fill. The commands use positional "?"
		/// placeholders, so each parameter list must follow the order of the placeholders in its
		/// SQL text; the parameter names only label them.
		/// </summary>
		private void CreateDataAdapter()
		{
			// The column list includes OpponentsId, so Fill creates that column in the table.
			// Update, delete and the identity write-back all depend on it.
			string selectSQL = "SELECT Address, BirthDate, City, CoachesNote, Country, Email, Fax, FirstName, HisActions, LastName, MyActions, [Note], OpponentsId, Phone, PostalCode, Region, Mobile, PhotoFile, Photo FROM tblOpponents";
			da = new OleDbDataAdapter(selectSQL, VirtualTrainerApp.ConnectionString);
			// OpponentsId is left out of the insert because the database assigns it; OnRowUpdate
			// reads it back afterwards. The 18 placeholders line up one-to-one with the 18
			// parameters added below, in the same column order.
			string insertSQL = "INSERT INTO tblOpponents(Address, BirthDate, City, CoachesNote, Country, Email, Fax, FirstName, HisActions, LastName, MyActions, [Note], Phone, PostalCode, Region, Mobile, PhotoFile, Photo) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			da.InsertCommand = new OleDbCommand(insertSQL, da.SelectCommand.Connection);
			// Each insert parameter names a source column and uses the row's current value. A size
			// of 0, as on the memo-like text columns, leaves the length to be taken from the value
			// itself.
			da.InsertCommand.Parameters.Add(new OleDbParameter("Address", OleDbType.VarWChar, 128, "Address"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("BirthDate", OleDbType.DBDate, 0, "BirthDate"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("City", OleDbType.VarWChar, 20, "City"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("CoachesNote", OleDbType.VarWChar, 0, "CoachesNote"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Country", OleDbType.VarWChar, 20, "Country"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Email", OleDbType.VarWChar, 50, "Email"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Fax", OleDbType.VarWChar, 24, "Fax"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("FirstName", OleDbType.VarWChar, 30, "FirstName"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("HisActions", OleDbType.VarWChar, 0, "HisActions"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("LastName", OleDbType.VarWChar, 30, "LastName"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("MyActions", OleDbType.VarWChar,0, "MyActions"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Note", OleDbType.VarWChar, 0, "Note"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Phone", OleDbType.VarWChar, 24, "Phone"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("PostalCode", OleDbType.VarWChar, 10, "PostalCode"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Region", OleDbType.VarWChar, 20, "Region"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("Mobile", OleDbType.VarWChar, 24, "Mobile"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("PhotoFile", OleDbType.VarWChar, 255, "PhotoFile"));
			// Photo is sent as raw bytes, so the row's Photo value is expected to be a byte array
			// or DBNull.
			da.InsertCommand.Parameters.Add(new OleDbParameter("Photo", OleDbType.VarBinary, 0, "Photo"));
		
			// An optimistic-concurrency update: 18 SET placeholders, then OpponentsId, then two
			// placeholders for each of the 13 compared columns, for 45 in all. CoachesNote,
			// HisActions, MyActions, Note and Photo are not compared. The "col = ? OR ? IS NULL
			// AND col IS NULL" pair lets a null original match a stored null. For example, if the
			// original Fax was null, "Fax = NULL" is not true, but "NULL IS NULL AND Fax IS NULL"
			// matches while the stored Fax is still null.
			string updateSQL = "UPDATE tblOpponents SET Address = ?, BirthDate = ?, City = ?, CoachesNote = ?, Country = ?, Email = ?, Fax = ?, FirstName = ?, HisActions = ?, LastName = ?, MyActions = ?, [Note] = ?, Phone = ?, PostalCode = ?, Region = ?, Mobile = ?, PhotoFile = ?, Photo = ? WHERE (OpponentsId = ?) AND (Address = ? OR ? IS NULL AND Address IS NULL) AND (BirthDate = ? OR ? IS NULL AND BirthDate IS NULL) AND (City = ? OR ? IS NULL AND City IS NULL) AND (Country = ? OR ? IS NULL AND Country IS NULL) AND (Email = ? OR ? IS NULL AND Email IS NULL) AND (Fax = ? OR ? IS NULL AND Fax IS NULL) AND (FirstName = ? OR ? IS NULL AND FirstName IS NULL) AND (LastName = ? OR ? IS NULL AND LastName IS NULL) AND (Mobile = ? OR ? IS NULL AND Mobile IS NULL) AND (Phone = ? OR ? IS NULL AND Phone IS NULL) AND (PhotoFile = ? OR ? IS NULL AND PhotoFile IS NULL) AND (PostalCode = ? OR ? IS NULL AND PostalCode IS NULL) AND (Region = ? OR ? IS NULL AND Region IS NULL)";
			da.UpdateCommand = new OleDbCommand(updateSQL, da.SelectCommand.Connection);
			// These first 18 parameters supply the new SET values from the row's current version,
			// in the same order as the SET list.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Address", OleDbType.VarWChar, 128, "Address"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("BirthDate", OleDbType.DBDate, 0, "BirthDate"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("City", OleDbType.VarWChar, 20, "City"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("CoachesNote", OleDbType.VarWChar, 0, "CoachesNote"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Country", OleDbType.VarWChar, 20, "Country"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Email", OleDbType.VarWChar, 50, "Email"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Fax", OleDbType.VarWChar, 24, "Fax"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("FirstName", OleDbType.VarWChar, 30, "FirstName"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("HisActions", OleDbType.VarWChar, 0, "HisActions"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("LastName", OleDbType.VarWChar, 30, "LastName"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("MyActions", OleDbType.VarWChar, 0, "MyActions"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Note", OleDbType.VarWChar, 0, "Note"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Phone", OleDbType.VarWChar, 24, "Phone"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("PostalCode", OleDbType.VarWChar, 10, "PostalCode"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Region", OleDbType.VarWChar, 20, "Region"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Mobile", OleDbType.VarWChar, 24, "Mobile"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("PhotoFile", OleDbType.VarWChar, 255, "PhotoFile"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Photo", OleDbType.VarBinary, 0, "Photo"));
			// The key is bound to the Original row version, so the WHERE clause finds the row as
			// it was loaded even if OpponentsId was changed in memory.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_OpponentsId", OleDbType.Integer, 0, ParameterDirection.Input, false, 0, 0, "OpponentsId", DataRowVersion.Original, null));
			// Each compared column gets two parameters bound to the same original value, because
			// positional binding needs one parameter per placeholder. The plain one fills "col =
			// ?", and the one ending in 1 fills "? IS NULL".
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Address", OleDbType.VarWChar, 128, ParameterDirection.Input, false, 0, 0, "Address", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Address1", OleDbType.VarWChar, 128, ParameterDirection.Input, false, 0, 0, "Address", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_BirthDate", OleDbType.DBDate, 0, ParameterDirection.Input, false, 0, 0, "BirthDate", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_BirthDate1", OleDbType.DBDate, 0, ParameterDirection.Input, false, 0, 0, "BirthDate", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_City", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "City", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_City1", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "City", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Country", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "Country", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Country1", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "Country", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Email", OleDbType.VarWChar, 50, ParameterDirection.Input, false, 0, 0, "Email", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Email1", OleDbType.VarWChar, 50, ParameterDirection.Input, false, 0, 0, "Email", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Fax", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Fax", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Fax1", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Fax", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_FirstName", OleDbType.VarWChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_FirstName1", OleDbType.VarWChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LastName", OleDbType.VarWChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LastName1", OleDbType.VarWChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Mobile", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Mobile", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Mobile1", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Mobile", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Phone", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Phone", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Phone1", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Phone", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PhotoFile", OleDbType.VarWChar, 255, ParameterDirection.Input, false, 0, 0, "PhotoFile", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PhotoFile1", OleDbType.VarWChar, 255, ParameterDirection.Input, false, 0, 0, "PhotoFile", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PostalCode", OleDbType.VarWChar, 10, ParameterDirection.Input, false, 0, 0, "PostalCode", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PostalCode1", OleDbType.VarWChar, 10, ParameterDirection.Input, false, 0, 0, "PostalCode", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Region", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "Region", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Region1", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "Region", DataRowVersion.Original, null));
			
			// Uses the same WHERE clause as the update, with 27 placeholders. A row is deleted
			// only if its key and all 13 compared columns still hold the values that were loaded.
			string deleteSQL = "DELETE FROM tblOpponents WHERE (OpponentsId = ?) AND (Address = ? OR ? IS NULL AND Address IS NULL) AND (BirthDate = ? OR ? IS NULL AND BirthDate IS NULL) AND (City = ? OR ? IS NULL AND City IS NULL) AND (Country = ? OR ? IS NULL AND Country IS NULL) AND (Email = ? OR ? IS NULL AND Email IS NULL) AND (Fax = ? OR ? IS NULL AND Fax IS NULL) AND (FirstName = ? OR ? IS NULL AND FirstName IS NULL) AND (LastName = ? OR ? IS NULL AND LastName IS NULL) AND (Mobile = ? OR ? IS NULL AND Mobile IS NULL) AND (Phone = ? OR ? IS NULL AND Phone IS NULL) AND (PhotoFile = ? OR ? IS NULL AND PhotoFile IS NULL) AND (PostalCode = ? OR ? IS NULL AND PostalCode IS NULL) AND (Region = ? OR ? IS NULL AND Region IS NULL)";  
			da.DeleteCommand = new OleDbCommand(deleteSQL, da.SelectCommand.Connection);
			// These parameters bind only original values, in the same order as in the update's
			// WHERE part. Deleted rows have no current version to read.
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_OpponentsId", OleDbType.Integer, 0, ParameterDirection.Input, false, 0, 0, "OpponentsId", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Address", OleDbType.VarWChar, 128, ParameterDirection.Input, false, 0, 0, "Address", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Address1", OleDbType.VarWChar, 128, ParameterDirection.Input, false, 0, 0, "Address", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_BirthDate", OleDbType.DBDate, 0, ParameterDirection.Input, false, 0, 0, "BirthDate", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_BirthDate1", OleDbType.DBDate, 0, ParameterDirection.Input, false, 0, 0, "BirthDate", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_City", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "City", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_City1", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "City", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Country", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "Country", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Country1", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "Country", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Email", OleDbType.VarWChar, 50, ParameterDirection.Input, false, 0, 0, "Email", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Email1", OleDbType.VarWChar, 50, ParameterDirection.Input, false, 0, 0, "Email", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Fax", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Fax", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Fax1", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Fax", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_FirstName", OleDbType.VarWChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_FirstName1", OleDbType.VarWChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_LastName", OleDbType.VarWChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_LastName1", OleDbType.VarWChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Mobile", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Mobile", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Mobile1", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Mobile", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Phone", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Phone", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Phone1", OleDbType.VarWChar, 24, ParameterDirection.Input, false, 0, 0, "Phone", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PhotoFile", OleDbType.VarWChar, 255, ParameterDirection.Input, false, 0, 0, "PhotoFile", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PhotoFile1", OleDbType.VarWChar, 255, ParameterDirection.Input, false, 0, 0, "PhotoFile", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PostalCode", OleDbType.VarWChar, 10, ParameterDirection.Input, false, 0, 0, "PostalCode", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PostalCode1", OleDbType.VarWChar, 10, ParameterDirection.Input, false, 0, 0, "PostalCode", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Region", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "Region", DataRowVersion.Original, null));
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Region1", OleDbType.VarWChar, 20, ParameterDirection.Input, false, 0, 0, "Region", DataRowVersion.Original, null));
			// Subscribed before Fill, but the handler only does work during da.Update, once after
			// each row's statement has run.
			da.RowUpdated +=new OleDbRowUpdatedEventHandler(this.OnRowUpdate);

			try
			{
				// Fill opens the shared connection, loads every row returned by the select into
				// tblOpponents with RowState Unchanged, and closes the connection again.
				da.Fill(tblOpponents);
				m_dbExists = true;
			}
			catch (OleDbException e) 
			{
				// The error message is shown to the user and the constructor completes normally,
				// leaving DBExists false.
				MessageBox.Show(e.Message);
				m_dbExists = false;
			}

		}

		/// <summary>
		/// Runs after each row's statement during Update. For inserted rows, it fetches the
		/// identity that the database just generated and stores it on the row. The adapter then
		/// accepts the row's changes, so the new id becomes the row's original OpponentsId. A later
		/// update or delete of that same row in this table relies on that original value in its
		/// WHERE clause.
		/// </summary>
		private void OnRowUpdate(object sender, OleDbRowUpdatedEventArgs args)
		{
			if (args.StatementType == StatementType.Insert) 
			{
				// The query runs on the adapter's own connection, which is still open inside
				// Update, so @@IDENTITY reflects the insert that just ran on that connection.
				OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", da.SelectCommand.Connection);
				// The cast requires ExecuteScalar to return a boxed Int32; any other type throws
				// InvalidCastException out of the handler and so out of da.Update.
				args.Row["OpponentsId"] = (int) cmd.ExecuteScalar();
			}
		}





		/// <summary>
		/// Sends every Added, Modified and Deleted row to the database, one statement per row, and
		/// the rows that succeed are accepted. With no transaction around it, rows written before a
		/// failing row stay written. The failing row and the rows after it keep their pending
		/// changes for a later call.
		/// </summary>
		public void Update()
		{
			try
			{
				// The adapter picks the insert, update or delete command for each row from its
				// RowState; Unchanged rows are skipped.
				da.Update(tblOpponents);
			}
			catch (OleDbException e) 
			{
				// A provider or SQL error is only displayed; it is not rethrown to the caller.
				MessageBox.Show(e.Message);
			}
			catch (DBConcurrencyException e)
			{
				// Raised when an update or delete affects zero rows. That happens when the stored
				// row no longer matches the original values in the WHERE clause, for example
				// because it was changed or removed elsewhere.
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Counts every row in the table, including rows marked Deleted that have not yet been
		/// sent. For example, with 5 rows loaded and one deleted, Count stays 5 until a successful
		/// Update removes the deleted row, and then it becomes 4.
		/// </summary>
		public int Count
		{
			get
			{
				return tblOpponents.Rows.Count;
			}
		}
	}
}
