/*
 * Loads the whole tblPhotos table into an in-memory DataTable when constructed, and writes edits
 * back through an OleDbDataAdapter with hand-written insert, update and delete SQL. The
 * constructor builds the adapter and fills the table in one step, so DBExists tells callers
 * whether that load succeeded. Callers edit rows of the table returned by Get_tblPhotos and then
 * call Update. During Update a RowUpdated handler copies each new database key back into its row.
 * GetPhoto and Count read only the in-memory table and never query the database.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VirtualTrainer
{
    public class clsPhotos
    {
        private OleDbConnection m_dc;
        /// <summary>
        /// Set only by the Fill attempt in CreateDataAdapter: true once the load succeeds, false if
        /// OleDb reports an error. A false value means the table stayed empty because the database
        /// could not be read.
        /// </summary>
        private bool m_dbExists = false;
        DataTable        tblPhotos;
        private OleDbDataAdapter	da;
        
        // Constructor
        public clsPhotos()
        {
            // The table must exist before CreateDataAdapter runs, because that method fills it
            // straight away.
            tblPhotos = new DataTable("tblPhotos");
            CreateDataAdapter();
        }

        internal bool DBExists
        {
            get
            {
                return m_dbExists;
            }
        }

        public DataTable Get_tblPhotos()
        {
            return tblPhotos;
        }

        public void CreateConnection()
        {
            m_dc = new OleDbConnection();
            m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
        }

        private void CreateDataAdapter()
        {
            // PhotoId is selected but never inserted, because the database assigns it. OnRowUpdate
            // copies it back after each insert.
            string selSql = "SELECT AlbumId, [Date], [Note], PhotoFile, PhotoId, PhotoName FROM tblPhotos";
            string insSql = "INSERT INTO tblPhotos(AlbumId, [Date], [Note], PhotoFile, PhotoName) VALUES (?, ?, ?, ?, ?)";
            // Optimistic concurrency: a row is changed only if every compared column still holds
            // the value it had when loaded. Each "(Col = ? OR ? IS NULL AND Col IS NULL)" test
            // takes two placeholders, so a null original value still matches, since NULL = NULL is
            // not true in SQL. Note is not compared, so a changed Note alone never blocks the
            // update.
            string upSql = "UPDATE tblPhotos SET AlbumId = ?, [Date] = ?, [Note] = ?, PhotoFile = ?, PhotoName = ? WHERE (PhotoId = ?) AND (AlbumId = ? OR ? IS NULL AND AlbumId IS NULL) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (PhotoFile = ? OR ? IS NULL AND PhotoFile IS NULL) AND (PhotoName = ? OR ? IS NULL AND PhotoName IS NULL)";
            string delSql = "DELETE FROM tblPhotos WHERE (PhotoId = ?) AND (AlbumId = ? OR ? IS NULL AND AlbumId IS NULL) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (PhotoFile = ? OR ? IS NULL AND PhotoFile IS NULL) AND (PhotoName = ? OR ? IS NULL AND PhotoName IS NULL)";

            // The adapter builds its own connection from the connection string. The insert, update
            // and delete commands below reuse it, so all statements and the identity lookup in
            // OnRowUpdate run on one connection.
            da = new OleDbDataAdapter(selSql, VirtualTrainerApp.ConnectionString);
            
            da.InsertCommand = new OleDbCommand(insSql, da.SelectCommand.Connection);
            // OleDb placeholders are positional. Parameters must be added in exactly the order the
            // "?" marks appear in the SQL, because names are not matched. The last argument binds
            // each parameter to a DataTable column.
            da.InsertCommand.Parameters.Add(new OleDbParameter("AlbumId", OleDbType.Integer, 0, "AlbumId"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.DBDate, 0, "Date"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("Note", OleDbType.VarWChar, 0, "Note"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("PhotoFile", OleDbType.VarWChar, 255, "PhotoFile"));
            da.InsertCommand.Parameters.Add(new OleDbParameter("PhotoName", OleDbType.VarWChar, 50, "PhotoName"));
            
            da.UpdateCommand = new OleDbCommand(upSql, da.SelectCommand.Connection);
            da.UpdateCommand.Parameters.Add(new OleDbParameter("AlbumId", OleDbType.Integer, 0, "AlbumId"));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.DBDate, 0, "Date"));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Note", OleDbType.VarWChar, 0, "Note"));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("PhotoFile", OleDbType.VarWChar, 255, "PhotoFile"));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("PhotoName", OleDbType.VarWChar, 50, "PhotoName"));
            // Parameters bound to DataRowVersion.Original supply the values as loaded, not as
            // edited. The update has 14 placeholders: 5 for SET, 1 for PhotoId, then 2 each for
            // AlbumId, Date, PhotoFile and PhotoName. Each "1" copy fills the second mark of a
            // pair with the same original value.
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PhotoId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoId", DataRowVersion.Original, null));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_AlbumId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AlbumId", DataRowVersion.Original, null));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_AlbumId1", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AlbumId", DataRowVersion.Original, null));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", DataRowVersion.Original, null));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date1", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", DataRowVersion.Original, null));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PhotoFile", OleDbType.VarWChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoFile", DataRowVersion.Original, null));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PhotoFile1", OleDbType.VarWChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoFile", DataRowVersion.Original, null));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PhotoName", OleDbType.VarWChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoName", DataRowVersion.Original, null));
            da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PhotoName1", OleDbType.VarWChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoName", DataRowVersion.Original, null));

            da.DeleteCommand = new OleDbCommand(delSql, da.SelectCommand.Connection);
            // These are the same 9 original-value parameters as in the update's WHERE clause:
            // PhotoId first, then a pair for each of the four compared columns.
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PhotoId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoId", DataRowVersion.Original, null));
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_AlbumId", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AlbumId", DataRowVersion.Original, null));
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_AlbumId1", OleDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AlbumId", DataRowVersion.Original, null));
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Date", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", DataRowVersion.Original, null));
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Date1", OleDbType.DBDate, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Date", DataRowVersion.Original, null));
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PhotoFile", OleDbType.VarWChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoFile", DataRowVersion.Original, null));
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PhotoFile1", OleDbType.VarWChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoFile", DataRowVersion.Original, null));
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PhotoName", OleDbType.VarWChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoName", DataRowVersion.Original, null));
            da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PhotoName1", OleDbType.VarWChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PhotoName", DataRowVersion.Original, null));

            // Must be attached before any Update call, so that new rows receive their database
            // key.
            da.RowUpdated += new OleDbRowUpdatedEventHandler(OnRowUpdate);

            try
            {
                // Fill opens the connection if it is closed and closes it again afterwards. The
                // table's columns are created from the SELECT list.
                da.Fill(tblPhotos);
                m_dbExists = true;
            }
            catch (OleDbException oleDBException)
            {
                // The error is shown to the user and not rethrown, so the constructor still
                // completes and callers must check DBExists.
                MessageBox.Show(oleDBException.Message);
                m_dbExists = false;
            }
        }

        /// <summary>
        /// Runs after each row the adapter writes, while the connection is still open, so the query
        /// below sees the identity value just generated on that connection.
        /// </summary>
        private void OnRowUpdate(object sender, OleDbRowUpdatedEventArgs args)
        {
            if (args.StatementType == StatementType.Insert)
            {
                OleDbCommand myCmd = new OleDbCommand("SELECT @@IDENTITY", da.SelectCommand.Connection);
                // Replaces whatever PhotoId the new row held with the autonumber the database
                // assigned. Later updates and deletes of that row then target the right record by
                // key.
                args.Row["PhotoId"] = (System.Int32)myCmd.ExecuteScalar();
            }
        }
        
        // Update
        public void Update()
        {
            try
            {
                // Sends every added, modified and deleted row. If a row fails, the rows written
                // before it stay written.
                da.Update(tblPhotos);
                // Marks every row unchanged, so a second Update sends nothing until the table is
                // edited again. This line is reached only when Update did not throw.
                tblPhotos.AcceptChanges();
            }
            catch (OleDbException oleDBException)
            {
                MessageBox.Show(oleDBException.Message);
            }
            catch (DBConcurrencyException concurrencyException)
            {
                // Raised when an update or delete matches no row, meaning the compared original
                // values no longer match the database. For example, another user changed PhotoName
                // after this table was loaded.
                MessageBox.Show(concurrencyException.Message);
            }
        }

        /// <summary>
        /// Searches the loaded table, not the database. For PhotoId 7 the filter is "PhotoId = 7",
        /// and the first matching row is returned, or null when there is none. Added rows whose
        /// PhotoId is still empty never match.
        /// </summary>
        public DataRow GetPhoto(int PhotoId)
        {
            DataView dv = new DataView(tblPhotos);
            dv.RowFilter = "PhotoId = " + PhotoId;

            if (dv.Count == 0)
                return null;

            return dv[0].Row;
        }

        // Count
        public int Count
        {
            // Counts every row in the DataTable, including rows deleted in memory but not yet sent
            // by Update.
            get { return tblPhotos.Rows.Count; }
        }
    }
}
