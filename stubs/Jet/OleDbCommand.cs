// Stand-in for the Jet OLE DB provider's OleDbCommand: turns Access SQL into SQLite's and runs it on the connection's SQLite file.
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbCommand : DbCommand
	{
		OleDbConnection connection;
		readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
		CommandType commandType = CommandType.Text;
		UpdateRowSource updatedRowSource = UpdateRowSource.Both;

		public OleDbCommand()
		{
		}

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			this.connection = connection;
		}

		public override string CommandText { get; set; }
		/// <summary>
		/// CommandTimeout starts at 0 and is never used here, unlike OleDbCommand, where it starts
		/// at 30 seconds.
		/// </summary>
		public override int CommandTimeout { get; set; }
		/// <summary>
		/// CommandType is stored but Build never reads it, so the text always runs as plain SQL,
		/// unlike OleDbCommand, which handles StoredProcedure and TableDirect in their own ways.
		/// </summary>
		public override CommandType CommandType { get { return commandType; } set { commandType = value; } }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get { return updatedRowSource; } set { updatedRowSource = value; } }
		protected override DbTransaction DbTransaction { get; set; }

		public new OleDbConnection Connection
		{
			get { return connection; }
			set { connection = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return connection; }
			set { connection = (OleDbConnection)value; }
		}

		public new OleDbParameterCollection Parameters { get { return parameters; } }

		protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

		/// <summary>
		/// Cancel and Prepare do nothing in this stub.
		/// </summary>
		public override void Cancel()
		{
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new OleDbParameter();
		}

		/// <summary>
		/// The SQLite command for this text: @@IDENTITY becomes last_insert_rowid(), "DELETE t.* FROM" becomes
		/// "DELETE FROM", and each "?" outside quotes takes the next parameter in Add order.
		/// </summary>
		SqliteCommand Build()
		{
			string sql = CommandText.Trim();
			if (Regex.IsMatch(sql, "^SELECT\\s+@@IDENTITY$", RegexOptions.IgnoreCase))
				sql = "SELECT last_insert_rowid()";
			sql = Regex.Replace(sql, "^DELETE\\s+[\\w\\[\\]]+\\.\\*\\s+FROM\\b", "DELETE FROM", RegexOptions.IgnoreCase);

			// There is no check for a null or closed connection here, so either gives
			// NullReferenceException, unlike OleDbCommand, which throws InvalidOperationException.
			SqliteCommand command = connection.Sqlite.CreateCommand();
			StringBuilder text = new StringBuilder();
			char quote = '\0';
			int n = 0;
			foreach (char c in sql)
			{
				if (quote != '\0')
				{
					if (c == quote)
						quote = '\0';
				}
				else if (c == '\'' || c == '"')
					quote = c;
				else if (c == '[')
					quote = ']';
				else if (c == '?')
				{
					if (n >= parameters.Count)
						throw new OleDbException("No value given for one or more required parameters.", null);
					command.Parameters.Add(new SqliteParameter("@p" + n, parameters[n].SqliteValue()));
					text.Append("@p").Append(n++);
					continue;
				}
				text.Append(c);
			}
			command.CommandText = text.ToString();
			return command;
		}

		public new OleDbDataReader ExecuteReader()
		{
			return (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			SqliteCommand command = Build();
			try
			{
				return new OleDbDataReader(command);
			}
			catch (SqliteException e)
			{
				command.Dispose();
				throw new OleDbException(e.Message, e);
			}
		}

		public override int ExecuteNonQuery()
		{
			using (SqliteCommand command = Build())
			{
				try
				{
					return command.ExecuteNonQuery();
				}
				catch (SqliteException e)
				{
					throw new OleDbException(e.Message, e);
				}
			}
		}

		public override object ExecuteScalar()
		{
			using (OleDbDataReader reader = ExecuteReader())
				return reader.Read() ? reader.GetValue(0) : null;
		}
	}
}
