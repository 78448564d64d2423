// Stand-in for JRO (Jet and Replication Objects) JetEngineClass: compacts a database into a new file (SQLite VACUUM INTO).
using System.Data.OleDb;
using System.IO;
using Mono.Data.Sqlite;

namespace JRO
{
	public class JetEngineClass
	{
		/// <summary>Writes a compacted copy of the source database; fails if the destination file exists.</summary>
		public void CompactDatabase(string SourceConnection, string Destconnection)
		{
			string destination = OleDbConnection.FileOf(Destconnection);
			if (File.Exists(destination))
				throw new OleDbException("Database '" + destination + "' already exists.", null);
			using (SqliteConnection connection = OleDbConnection.OpenFile(OleDbConnection.FileOf(SourceConnection)))
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.CommandText = "VACUUM INTO @file";
				command.Parameters.Add(new SqliteParameter("@file", destination));
				try
				{
					command.ExecuteNonQuery();
				}
				catch (SqliteException e)
				{
					throw new OleDbException(e.Message, e);
				}
			}
		}
	}
}
