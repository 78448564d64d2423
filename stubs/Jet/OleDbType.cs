// Stand-in for the Jet OLE DB provider's OleDbType: the parameter types the project uses (OLE DB's numbers).
namespace System.Data.OleDb
{
	public enum OleDbType
	{
		SmallInt = 2,
		Integer = 3,
		Single = 4,
		Date = 7,
		DBDate = 133,
		DBTime = 134,
		VarWChar = 202,
		VarBinary = 204
	}
}
