// Stand-in for the Jet OLE DB provider's OleDbTransaction: an SQLite transaction on the connection's file.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbTransaction : DbTransaction
	{
		readonly OleDbConnection connection;
		readonly SqliteTransaction sqlite;

		internal OleDbTransaction(OleDbConnection connection)
		{
			this.connection = connection;
			sqlite = connection.Sqlite.BeginTransaction();
		}

		protected override DbConnection DbConnection { get { return connection; } }

		public override IsolationLevel IsolationLevel { get { return sqlite.IsolationLevel; } }

		public override void Commit()
		{
			sqlite.Commit();
		}

		public override void Rollback()
		{
			sqlite.Rollback();
		}
	}
}
