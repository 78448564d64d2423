/*
 * Declares enums for search match mode and search direction, plus a Utilities class that has only
 * an empty constructor.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;

namespace VirtualTrainer
{
	public enum SearchContentEnum
	{
		AnyPartOfField,
		WholeField,
		StartOfField
	}


	public enum SearchDirectionEnum
	{
		Down,
		Up,
		All
	}

	public class Utilities
	{
		// constructor
		public Utilities()
		{
		}

	}
}
