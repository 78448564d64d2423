// Stand-in for the Jet OLE DB provider's OleDbDataAdapter (with RowUpdated): ADO.NET's own DbDataAdapter over the stand-in's commands.
using System.Data.Common;

namespace System.Data.OleDb
{
	public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

	public sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs
	{
		public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
			: base(dataRow, command, statementType, tableMapping)
		{
		}
	}

	public sealed class OleDbDataAdapter : DbDataAdapter
	{
		/// <summary>
		/// This stub offers only RowUpdated, with no RowUpdating event, unlike the OLE DB
		/// provider's OleDbDataAdapter, which raises both around each row's update.
		/// </summary>
		public event OleDbRowUpdatedEventHandler RowUpdated;

		public OleDbDataAdapter()
		{
		}

		public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
		{
			SelectCommand = new OleDbCommand(selectCommandText, new OleDbConnection(selectConnectionString));
		}

		public new OleDbCommand SelectCommand
		{
			get { return (OleDbCommand)base.SelectCommand; }
			set { base.SelectCommand = value; }
		}

		public new OleDbCommand InsertCommand
		{
			get { return (OleDbCommand)base.InsertCommand; }
			set { base.InsertCommand = value; }
		}

		public new OleDbCommand UpdateCommand
		{
			get { return (OleDbCommand)base.UpdateCommand; }
			set { base.UpdateCommand = value; }
		}

		public new OleDbCommand DeleteCommand
		{
			get { return (OleDbCommand)base.DeleteCommand; }
			set { base.DeleteCommand = value; }
		}

		protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
		{
			return new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
		}

		protected override void OnRowUpdated(RowUpdatedEventArgs value)
		{
			if (RowUpdated != null)
				RowUpdated(this, (OleDbRowUpdatedEventArgs)value);
		}
	}
}
