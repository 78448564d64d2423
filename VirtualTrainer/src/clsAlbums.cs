/*
 * Keeps an in-memory copy of the albums table from the application's OLE DB database, writes edits
 * back through one data adapter, and can dump the table to an XML file and rebuild it from one.
 * The constructor fills the table at once and records in DBExists whether that worked. Edits to
 * the table returned by Get_tblAlbums reach the database only when Update runs, while Deserialize
 * replaces every row and calls Update itself. After each inserted row, the RowUpdated handler
 * copies the identity the database assigned into AlbumId.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for clsAlbums.
	/// </summary>
	public class clsAlbums
	{
      /// <summary>
      /// File name joined to the directory passed to Serialize and Deserialize.
      /// </summary>
      private const string strFileName = "Albums.vrt";
      private OleDbConnection m_dc;
      private DataTable tblAlbums;
      OleDbDataAdapter da;

      /// <summary>
      /// Set only by the Fill attempt in CreateDataAdapter.
      /// </summary>
      private bool m_dbExists = false;

		public clsAlbums()
		{
         tblAlbums = new DataTable("tblAlbums");
         CreateDataAdapter();
		}

      internal bool DBExists
      {
         get
         {
            return m_dbExists;
         }
      }

      public DataTable Get_tblAlbums()
      {
         return tblAlbums;
      }
   
		/// <summary>
		/// Builds a separate connection object from the application connection string; the
		/// adapter's commands use the connection the adapter creates from the same string.
		/// </summary>
		public void CreateConnection ()
		{
			m_dc = new OleDbConnection();
			m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
		}

		private void CreateDataAdapter()
		{
			StringBuilder strb = new StringBuilder("SELECT AlbumId, Name  FROM tblAlbums");
			da = new OleDbDataAdapter(strb.ToString(), VirtualTrainerApp.ConnectionString);

			StringBuilder strbIns = new StringBuilder();
			strbIns.Append("INSERT INTO tblAlbums(Name) VALUES (?)");

			// Every command shares the select command's connection, so the identity query in
			// OnRowUpdate runs on the connection the insert used.
			da.InsertCommand = new System.Data.OleDb.OleDbCommand(strbIns.ToString(), da.SelectCommand.Connection); 
			// Only Name is inserted; AlbumId is assigned by the database and read back in
			// OnRowUpdate.
			da.InsertCommand.Parameters.Add(new OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name")); 

			StringBuilder strbUpd = new StringBuilder();
			// The row is changed only if its id and name still match the values read earlier; the
			// name placeholder appears twice so a null original name also matches a null stored
			// name.
			strbUpd.Append("UPDATE tblAlbums SET Name = ? WHERE (AlbumId = ?) AND (Name = ? OR ? IS NULL AND Name IS NULL)");

			da.UpdateCommand = new System.Data.OleDb.OleDbCommand(strbUpd.ToString(), da.SelectCommand.Connection); 
			// OLE DB placeholders are positional, so parameters must be added in the order of the
			// question marks: new Name, original AlbumId, then original Name twice.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name")); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_AlbumId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AlbumId", System.Data.DataRowVersion.Original, null)); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Name", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Name", System.Data.DataRowVersion.Original, null)); 
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Name1", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Name", System.Data.DataRowVersion.Original, null)); 

			StringBuilder strbDel = new StringBuilder();
			strbDel.Append("DELETE FROM tblAlbums WHERE (AlbumId = ?) AND (Name = ? OR ? IS NULL AND Name IS NULL)");

			da.DeleteCommand = new System.Data.OleDb.OleDbCommand(strbDel.ToString(), da.SelectCommand.Connection); 
			// Same positional order as the update's WHERE clause: original AlbumId, then original
			// Name twice.
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_AlbumId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AlbumId", System.Data.DataRowVersion.Original, null)); 
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Name", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Name", System.Data.DataRowVersion.Original, null)); 
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Name1", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Name", System.Data.DataRowVersion.Original, null)); 
			da.RowUpdated += new OleDbRowUpdatedEventHandler(OnRowUpdate);
			try
			{
				// On failure the table stays empty and DBExists is false; the error is only shown,
				// not rethrown.
				da.Fill(tblAlbums);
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
				// Writing the id back lets GetAlbum find a newly added album by its database key.
				args.Row["AlbumId"]= (int) fetchID.ExecuteScalar();
			}  
		}

      public void Update()
      {
			try
			{
				da.Update(tblAlbums);
            // Removes rows marked Deleted from Rows and marks the rest unchanged, so a later
            // Update does not send them again.
            tblAlbums.AcceptChanges();
			}
         catch (OleDbException oleEx)
         {
            MessageBox.Show(oleEx.Message);
         }
         catch (DBConcurrencyException concurrencyEx)
         {
            // Raised when an update or delete matches no row because the stored id or name changed
            // since it was read.
            MessageBox.Show(concurrencyEx.Message);
         }
      }

      public int Count
      {
         get
         {
            return tblAlbums.Rows.Count;
         }
      }


      /// <summary>
      /// Returns the first row whose AlbumId equals the argument, or null if none; 7 gives the
      /// filter "AlbumId = 7".
      /// </summary>
      public DataRow GetAlbum(int AlbumId)
      {
         DataView dv = new DataView(tblAlbums);
         dv.RowFilter = "AlbumId = " + AlbumId.ToString();

         if (dv.Count == 0)
            return null;

         return dv[0].Row;
      }


      #region SerializationMethods
      public int Serialize(string strDir)
      {
         // A directory "backup" gives "backup\Albums.vrt".
         string strPath = strDir + "\\" + strFileName;
         System.IO.Stream stream = null;
         
         //.Net Security Exception test
         try
         {
            // FileMode.Create overwrites an existing file; an open failure is shown and returned
            // as 1, while success returns 0.
            stream = System.IO.File.Open(strPath, System.IO.FileMode.Create,
               System.IO.FileAccess.Write);
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            return 1;
         }

         try
         {
            // The schema is written with the data so Deserialize can read the file into an empty
            // DataTable with typed columns; write errors are not caught here, but the stream is
            // still closed.
            tblAlbums.WriteXml(stream, XmlWriteMode.WriteSchema);
         }
         finally
         {
            stream.Close();
         }
         return 0;
      }

      public int Deserialize(string strDir)
      {
         string strPath = strDir + "\\" + strFileName;
         System.IO.Stream stream = null;
         DataTable table = null;
         
         //.Net Security Exception test
         try
         {
            stream = System.IO.File.Open(strPath, System.IO.FileMode.Open,
               System.IO.FileAccess.Read);
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            return 1;
         }

         //Points to data table
         try 
         {
            table = new DataTable();
            table.ReadXml(stream);
         }
         catch (Exception ex)
         {
            // The finally block still runs after this return, and it reloads only when table is
            // non-null, so clearing it here prevents wiping the albums.
            table = null;
            MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            return 1;
         }
         finally //Закроем поток
         {
            stream.Close();

            if (table != null)
            {
               // Rows loaded from the database are only marked Deleted and stay in Rows, while
               // added rows are removed outright, so the rows are walked from the end.
               int irc = tblAlbums.Rows.Count;
               for (int icnt=irc-1; icnt >= 0; icnt--)
               {
                  tblAlbums.Rows[icnt].Delete();
                  
               }

               irc = table.Rows.Count;
               for (int icnt=0; icnt < irc; icnt++)
               {
                  DataRow dr = tblAlbums.NewRow();
                  
                  // AlbumId is not part of the INSERT, so after Update each added row gets a fresh
                  // identity from OnRowUpdate and ids can differ from those in the file.
                  dr["AlbumId"] = table.Rows[icnt]["AlbumId"];
                  dr["Name"] = table.Rows[icnt]["Name"];

                  tblAlbums.Rows.Add(dr);
               }

               // The deleted rows come first in Rows, so the adapter sends the deletions before
               // the inserts.
               Update();
            }
         }


         return 0;
      }
      #endregion
	}
}
