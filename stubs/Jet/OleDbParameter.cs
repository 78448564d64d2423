// Stand-in for the Jet OLE DB provider's OleDbParameter: turns a value into the one form the SQLite file keeps for its Jet type.
using System.Data.Common;
using System.Globalization;

namespace System.Data.OleDb
{
	public sealed class OleDbParameter : DbParameter
	{
		/// <summary>Jet's day zero: a time of day alone is stored on this date.</summary>
		internal static readonly DateTime DayZero = new DateTime(1899, 12, 30);
		/// <summary>The one text form of every stored date/time, so "col = ?" on an original value matches.</summary>
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

		OleDbType oleDbType = OleDbType.VarWChar;
		ParameterDirection direction = ParameterDirection.Input;
		DataRowVersion sourceVersion = DataRowVersion.Current;

		public OleDbParameter()
		{
		}

		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
		{
			ParameterName = name;
			oleDbType = dataType;
			Size = size;
			SourceColumn = srcColumn;
		}

		public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
			byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
			: this(parameterName, dbType, size, srcColumn)
		{
			this.direction = direction;
			IsNullable = isNullable;
			sourceVersion = srcVersion;
			Value = value;
		}

		public OleDbType OleDbType
		{
			get { return oleDbType; }
			set { oleDbType = value; }
		}

		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get { return direction; } set { direction = value; } }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get { return sourceVersion; } set { sourceVersion = value; } }
		public override object Value { get; set; }

		public override void ResetDbType()
		{
		}

		/// <summary>
		/// The value as Jet keeps it: DBDate drops the time, DBTime keeps only the time (on day zero, also for a
		/// TimeSpan), dates become text in one form; Single is stored through float so it compares equal when read back.
		/// </summary>
		internal object SqliteValue()
		{
			object v = Value;
			if (v == null || v is DBNull)
				return DBNull.Value;
			switch (oleDbType)
			{
				case OleDbType.Date:
				case OleDbType.DBDate:
				case OleDbType.DBTime:
					DateTime d = v is TimeSpan ? DayZero + (TimeSpan)v : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
					if (oleDbType == OleDbType.DBDate)
						d = d.Date;
					else if (oleDbType == OleDbType.DBTime)
						d = DayZero + d.TimeOfDay;
					return d.ToString(DateFormat, CultureInfo.InvariantCulture);
				case OleDbType.SmallInt:
					return (long)Convert.ToInt16(v, CultureInfo.InvariantCulture);
				case OleDbType.Integer:
					return (long)Convert.ToInt32(v, CultureInfo.InvariantCulture);
				case OleDbType.Single:
					return (double)Convert.ToSingle(v, CultureInfo.InvariantCulture);
			}
			return v;
		}
	}
}
