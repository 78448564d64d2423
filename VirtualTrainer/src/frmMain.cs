/*
 * Acts as the application's main window. The constructor first sets the UI thread to British
 * English culture. It then builds the designer controls and gives the journal, opponent, fencing
 * log and tests explorer bar panels each a registry key before asking each panel to build its
 * list. Dispose releases the designer's component container and then passes the rest of teardown
 * to the base form. The child view forms and data objects are held in fields, and none of them is
 * created here.
 */
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinSchedule;
using CRLib;
using SHDocVw;
using DraleVik;

namespace VirtualTrainer {
    /// <summary>
    /// Summary description for frmMain.
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form {
        /// <summary>
        /// These child-form references are still null when the constructor finishes, because
        /// nothing in it creates them, so each must be created before it is used.
        /// </summary>
        private frmHelp HelpView;
        private frmOpponent OpponentView;
        private frmJournalList JournalListView;
        private frmLog LogView;
        private frmLogSport LogSportView;
        private frmReports ReportsView;
        private frmPictures PicturesView;
        private frmTests TestsView;

        /// <summary>
        /// Starts false, and the constructor does not change it.
        /// </summary>
        bool isInToolClick = false;
        private Infragistics.Win.UltraWinSchedule.ViewStyle viewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;


        private TrainingChart TrainingChartView;

        private TrainingPlanner TrainingPlannerView;

        /// <summary>
        /// Public fields, so code outside this form can read or set which view and which report are
        /// current.
        /// </summary>
        public ActiveView m_ActiveView;
        public ActiveReport m_ActiveReport;

        /// <summary>
        /// The data-access objects also start null, as do the two DataSets below, since the
        /// constructor assigns none of them.
        /// </summary>
        private clsSports m_clsSports;
        private clsLogSport m_clsLogSport;
        private clsFencing m_clsFencing;
        private clsTests m_clsTests;
        private clsAlbums m_clsAlbums;
        private clsPhotos m_clsPhotos;
        private clsOpponent m_clsOpponent;
        private clsBouts m_clsBouts;
		private clsJournal m_clsJournal;

        private System.Data.DataSet m_AlbumsDataSet;
        private System.Data.DataSet m_OpponentsDataSet;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBarMain;
        /// <summary>
        /// Holds the components the designer creates, and it is the only object this class disposes
        /// explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlPlanner;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlLog;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlChart;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlReports;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlJournal;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlOpponents;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlPictures;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlHelp;
        private System.Windows.Forms.Splitter splitterExplorerBar;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBarMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Bottom;
        private ExplorerBarControlPlanner explorerBarControlPlanner;
        private ExplorerBarControlChart explorerBarControlChart;
        private Infragistics.Win.Misc.UltraLabel ultraLabelHead;
        private ExplorerBarControlHelp explorerBarControlHelp;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlTests;
        private ExplorerBarControlOpponent explorerBarControlOpponent;
        private ExplorerBarControlLog explorerBarControlLog;
        private ExplorerBarControlReports explorerBarControlReports;
		private ExplorerBarControlJournal explorerBarControlJournal;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialogMain;
        private System.Windows.Forms.PrintDialog printDialogMain;
        private DraleVik.StopWatch stopWatch;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeAlbums;
        private System.Windows.Forms.ContextMenu DisplayTreeContextMenu;
        private ExplorerBarControlTests explorerBarControlTests1;
        private DraleVik.DateFilter dateFilter;

        /// <summary>
        /// The order matters. The culture is set before any control is built, and the panels are
        /// configured only after InitializeComponent, because the panel fields are assigned there.
        /// </summary>
        public frmMain() {
            //  *****  Must add to AssemblyInfo.cs :  [assembly: System.Resources.NeutralResourcesLanguageAttribute( "en-US" )]
    		//
    		// Change the app's language
    		//
		    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo( "en-GB" );
		    // CurrentCulture governs how dates and numbers are formatted, so dates read day before
		    // month, and CurrentUICulture governs which localised resources are loaded. Both apply
		    // only to the calling thread, and setting them before InitializeComponent means the
		    // controls are created under en-GB.
		    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo( "en-GB" );

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

			//
			// Create list in UltraExplorerBarContainerControlJournal
			//
            explorerBarControlJournal.RegistryKey = VirtualTrainerApp.RegistryKeyJournal;
            // InitList is called only after RegistryKey has been set, so whatever the list takes
            // from the key already sees the journal value.
            explorerBarControlJournal.InitList();

            //
            // Create list in UltraExplorerBarContainerControlOpponents
            //
            explorerBarControlOpponent.RegistryKey = VirtualTrainerApp.RegistryKeyOpponents;
            // The opponents panel follows the same order, with its key assigned before its list is
            // initialised.
            explorerBarControlOpponent.InitList();

            //
            // Create list in UltraExplorerBarContainerControlLog
            //
            explorerBarControlLog.RegistryKey = VirtualTrainerApp.RegistryKeyLogFencing;
            // The log panel is given the fencing log key, in the same key-then-list order.
            explorerBarControlLog.InitList();

            //
            // Create list in UltraExplorerBarContainerControlTests
            //
            explorerBarControlTests1.RegistryKey = VirtualTrainerApp.RegistryKeyTests;
            // The tests panel is handled last, again with the key set before InitList runs.
            explorerBarControlTests1.InitList();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // The components container can be null if the designer created nothing that needs it.
            // When disposing is false, as on the finaliser path, managed objects are left alone.
            if( disposing && components != null ) {
                components.Dispose();
            }
            // This call runs on both paths, so the base form releases its own resources whatever
            // disposing is.
            base.Dispose( disposing );
        }
    }
}
