// Stand-in for the Jet OLE DB provider's OleDbConnection: opens the SQLite file that "Data Source" names.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : DbConnection
	{
		string connectionString = "";
		internal SqliteConnection Sqlite;

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public override string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value; }
		}

		public override string Database { get { return ""; } }

		/// <summary>
		/// The path comes back with every '\' turned into '/', unlike OleDbConnection, which gives
		/// the Data Source value as written.
		/// </summary>
		public override string DataSource { get { return FileOf(connectionString); } }

		/// <summary>
		/// This is a fixed value that is returned even when the connection is closed, unlike
		/// OleDbConnection, which throws InvalidOperationException in that case.
		/// </summary>
		public override string ServerVersion { get { return "04.00.0000"; } }

		public override ConnectionState State
		{
			get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
		}

		/// <summary>The file of a connection string: quotes stripped, Windows separators turned into '/'.</summary>
		internal static string FileOf(string connectionString)
		{
			Match m = Regex.Match(connectionString, "(?:^|;)\\s*Data Source\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^;]*))", RegexOptions.IgnoreCase);
			return (m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value).Trim().Replace('\\', '/');
		}

		/// <summary>Opens an existing database file; SQLite is not allowed to create a missing one.</summary>
		internal static SqliteConnection OpenFile(string path)
		{
			if (!File.Exists(path))
				throw new OleDbException("Could not find file '" + path + "'.", null);
			SqliteConnectionStringBuilder csb = new SqliteConnectionStringBuilder();
			csb.DataSource = path;
			csb.FailIfMissing = true;
			SqliteConnection connection = new SqliteConnection(csb.ToString());
			try
			{
				connection.Open();
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
			return connection;
		}

		public override void Open()
		{
			// Opening a connection that is already open does nothing here, unlike OleDbConnection,
			// which throws InvalidOperationException.
			if (Sqlite == null)
				Sqlite = OpenFile(DataSource);
		}

		public override void Close()
		{
			if (Sqlite != null)
			{
				Sqlite.Dispose();
				Sqlite = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			Close();
			base.Dispose(disposing);
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException();
		}

		public new OleDbTransaction BeginTransaction()
		{
			return new OleDbTransaction(this);
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return BeginTransaction();
		}

		protected override DbCommand CreateDbCommand()
		{
			return new OleDbCommand(null, this);
		}
	}
}
