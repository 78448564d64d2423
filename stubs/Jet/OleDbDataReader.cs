// Stand-in for the Jet OLE DB provider's OleDbDataReader: gives SQLite's values back as the CLR types of Jet's column types.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbDataReader : DbDataReader
	{
		readonly SqliteCommand command;
		readonly SqliteDataReader reader;
		readonly Type[] types;

		internal OleDbDataReader(SqliteCommand command)
		{
			this.command = command;
			reader = command.ExecuteReader();
			types = new Type[reader.FieldCount];
			for (int i = 0; i < types.Length; i++)
				types[i] = JetType(reader.GetDataTypeName(i), reader.GetFieldType(i));
		}

		/// <summary>
		/// The CLR type Jet gives a column of the schema's declared type: INTEGER (AutoNumber) and LONG -> Int32,
		/// SHORT -> Int16, DATETIME -> DateTime, SINGLE -> Single, TEXT -> String, BLOB -> byte[];
		/// an expression's integer (e.g. @@IDENTITY) -> Int32.
		/// </summary>
		static Type JetType(string declared, Type sqliteType)
		{
			switch ((declared ?? "").Split('(')[0].Trim().ToUpperInvariant())
			{
				case "INTEGER":
				case "LONG":
					return typeof(int);
				case "SHORT":
					return typeof(short);
				case "DATETIME":
					return typeof(DateTime);
				case "SINGLE":
					return typeof(float);
				case "TEXT":
					return typeof(string);
				case "BLOB":
					return typeof(byte[]);
			}
			return sqliteType == typeof(long) ? typeof(int) : sqliteType;
		}

		public override object GetValue(int ordinal)
		{
			object v = reader.GetValue(ordinal);
			Type t = types[ordinal];
			if (v is DBNull || v.GetType() == t)
				return v;
			if (t == typeof(DateTime) && v is string)
				return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
			return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
		}

		public override bool Read()
		{
			try
			{
				return reader.Read();
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
		}

		public override void Close()
		{
			reader.Close();
			command.Dispose();
		}

		public override int FieldCount { get { return types.Length; } }
		public override Type GetFieldType(int ordinal) { return types[ordinal]; }
		public override string GetName(int ordinal) { return reader.GetName(ordinal); }
		public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
		/// <summary>
		/// This gives SQLite's declared type name, unlike OleDbDataReader, which gives an OLE DB
		/// type name such as DBTYPE_I4.
		/// </summary>
		public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
		public override object this[int ordinal] { get { return GetValue(ordinal); } }
		public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
		public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
		public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
		public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
		public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
		/// <summary>
		/// GetInt64 and the other Convert-based getters below accept any convertible value, unlike
		/// OleDbDataReader, whose typed getters throw InvalidCastException when the column holds
		/// another type.
		/// </summary>
		public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
		public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
		public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
		public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
		public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
		public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
		public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
		public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
		public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, types.Length);
			for (int i = 0; i < n; i++)
				values[i] = GetValue(i);
			return n;
		}

		/// <summary>
		/// This describes the SQLite columns, so its DataType values can differ from what
		/// GetFieldType returns, unlike OleDbDataReader, whose schema matches its field types.
		/// </summary>
		public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
		public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
		public override bool NextResult() { return reader.NextResult(); }
		public override int Depth { get { return 0; } }
		public override bool HasRows { get { return reader.HasRows; } }
		public override bool IsClosed { get { return reader.IsClosed; } }
		public override int RecordsAffected { get { return reader.RecordsAffected; } }
	}
}
