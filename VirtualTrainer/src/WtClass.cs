/*
 * Declares three enums used across the application. Their members carry default values starting at
 * 0 in declaration order, so reordering them changes any integer value stored or compared
 * elsewhere.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;

namespace VirtualTrainer
{
	public enum ActiveView
	{
		Planner,
		Log,
		LogSport,
		Chart,
		Reports,
		Journal,
		Opponents,
		Tests,
		Pictures,
		Help
	}

	public enum FavouriteTypeEvent
	{
		Active, Add, Delete
	}


	
    public enum DataFormEditMode
	{
		Edit, AddNew
	}

}
