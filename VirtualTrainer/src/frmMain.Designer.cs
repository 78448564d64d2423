using System;
using System.Drawing;

using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace VirtualTrainer
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the main window. Toolbar and menu items find their shared tool by key string, so
		/// keys must match exactly, spaces included.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tblMainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMainFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMainFile");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_Go = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_Go");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_Tools");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_Help");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarMainToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tblMainToolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarMain_New = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("tlbMain_New");
			Infragistics.Win.UltraWinToolbars.ButtonTool tblMain_Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("tblMain_Print");
			Infragistics.Win.UltraWinToolbars.ButtonTool tblMain_PrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("tblMain_PrintPreview");
			Infragistics.Win.UltraWinToolbars.ButtonTool tblMain_Help = new Infragistics.Win.UltraWinToolbars.ButtonTool("tblMain_Help");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarMainMenuFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMainFile");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_File_New = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_File_New");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_Owner = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_Owner");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_PrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_PrintPreview");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_Print");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_Exit = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_Exit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_File_New2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_File_New");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_File_New_Training = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_File_New_Training");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Day = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Day");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Opponent = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Opponent");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_NewTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_NewTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_New_Photograph_Album = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_New_ Photograph_ Album");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Opponent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Opponent");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_Exit2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_Exit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarMain_New1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("tlbMain_New");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_File_New_Training1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_File_New_Training");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Day2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Day");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Opponent2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Opponent");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_NewTest2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_NewTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_New_Photograph_Album2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_New_ Photograph_ Album");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_Help1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Help_About = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Help_About");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Help_Help1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Help_Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Help_About1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Help_About");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Help_Help = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Help_Help");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_Go1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_Go");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Planner = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Planner");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Log = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Log");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Chart = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Chart");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Reports = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Journal = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Journal");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Opponents = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Opponents");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Tests = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Tests");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Pictures = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Pictures");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Planner1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Planner");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Log1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Log");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Chart1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Chart");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Reports1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Reports");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Journal1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Journal");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Opponents1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Opponents");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Tests1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Tests");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Go_Pictures1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Go_Pictures");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool tblMain_Help1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tblMain_Help");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_PrintSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_PrintSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_PrintPreview1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_PrintPreview");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_Print1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_Print");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool tblMain_PrintPreview1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tblMain_PrintPreview");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool tblMain_Print1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tblMain_Print");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Day1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Day");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_Owner1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_Owner");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_File_New_Training2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_File_New_Training");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Fencing = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Fencing");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Sports = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Sports");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Fencing1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Fencing");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_File_New_Sports1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_File_New_Sports");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuMain_Tools1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuMain_Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Tools_MakeBackup = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Tools_MakeBackup");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Tools_RestoreBackup = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Tools_RestoreBackup");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Tools_CreateNewDataBase = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Tools_CreateNewDataBase");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Tools_Preferences = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Tools_Preferences");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Tools_Preferences1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Tools_Preferences");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_New_Photograph_Album1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_New_ Photograph_ Album");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_NewTest1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_NewTest");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Tools_MakeBackup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Tools_MakeBackup");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Tools_RestoreBackup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Tools_RestoreBackup");
			Infragistics.Win.UltraWinToolbars.ButtonTool menuMain_Tools_CreateNewDataBase1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMain_Tools_CreateNewDataBase");
			this.ultraExplorerBarContainerControlPlanner = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.explorerBarControlPlanner = new VirtualTrainer.ExplorerBarControlPlanner();
			this.ultraExplorerBarContainerControlLog = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.explorerBarControlLog = new VirtualTrainer.ExplorerBarControlLog();
			this.ultraExplorerBarContainerControlChart = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.explorerBarControlChart = new VirtualTrainer.ExplorerBarControlChart();
			this.ultraExplorerBarContainerControlReports = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.explorerBarControlReports = new VirtualTrainer.ExplorerBarControlReports();
			this.ultraExplorerBarContainerControlJournal = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.explorerBarControlJournal = new VirtualTrainer.ExplorerBarControlJournal();
			this.ultraExplorerBarContainerControlOpponents = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.explorerBarControlOpponent = new VirtualTrainer.ExplorerBarControlOpponent();
			this.ultraExplorerBarContainerControlTests = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.explorerBarControlTests1 = new VirtualTrainer.ExplorerBarControlTests();
			this.ultraExplorerBarContainerControlPictures = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTreeAlbums = new Infragistics.Win.UltraWinTree.UltraTree();
			this.DisplayTreeContextMenu = new System.Windows.Forms.ContextMenu();
			this.ultraExplorerBarContainerControlHelp = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.explorerBarControlHelp = new VirtualTrainer.ExplorerBarControlHelp();
			this.ultraExplorerBarMain = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.splitterExplorerBar = new System.Windows.Forms.Splitter();
			this.ultraTabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
			this.ultraStatusBarMain = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.ultraToolbarsManagerMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraLabelHead = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPrintPreviewDialogMain = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
			this.printDialogMain = new System.Windows.Forms.PrintDialog();
			this.stopWatch = new DraleVik.StopWatch();
			this.dateFilter = new DraleVik.DateFilter();
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBarMain)).BeginInit();
			this.ultraExplorerBarMain.SuspendLayout();
			this.ultraExplorerBarContainerControlPlanner.SuspendLayout();
			this.ultraExplorerBarContainerControlLog.SuspendLayout();
			this.ultraExplorerBarContainerControlChart.SuspendLayout();
			this.ultraExplorerBarContainerControlReports.SuspendLayout();
			this.ultraExplorerBarContainerControlJournal.SuspendLayout();
			this.ultraExplorerBarContainerControlOpponents.SuspendLayout();
			this.ultraExplorerBarContainerControlTests.SuspendLayout();
			this.ultraExplorerBarContainerControlPictures.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTreeAlbums)).BeginInit();
			this.ultraExplorerBarContainerControlHelp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraExplorerBarContainerControlPlanner
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlPlanner, "ultraExplorerBarContainerControlPlanner");
			this.ultraExplorerBarContainerControlPlanner.Controls.Add(this.explorerBarControlPlanner);
			this.ultraExplorerBarContainerControlPlanner.Name = "ultraExplorerBarContainerControlPlanner";
			// 
			// explorerBarControlPlanner
			// 
			resources.ApplyResources(this.explorerBarControlPlanner, "explorerBarControlPlanner");
			this.explorerBarControlPlanner.BackColor = System.Drawing.Color.White;
			this.explorerBarControlPlanner.Name = "explorerBarControlPlanner";
			// 
			// ultraExplorerBarContainerControlLog
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlLog, "ultraExplorerBarContainerControlLog");
			this.ultraExplorerBarContainerControlLog.Controls.Add(this.explorerBarControlLog);
			this.ultraExplorerBarContainerControlLog.Name = "ultraExplorerBarContainerControlLog";
			// 
			// explorerBarControlLog
			// 
			resources.ApplyResources(this.explorerBarControlLog, "explorerBarControlLog");
			this.explorerBarControlLog.BackColor = System.Drawing.Color.White;
			this.explorerBarControlLog.CurrentView = VirtualTrainer.ActiveView.Log;
			this.explorerBarControlLog.Name = "explorerBarControlLog";
			this.explorerBarControlLog.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
			this.explorerBarControlLog.VTLogEvent += new VirtualTrainer.ExplorerBarControlLog.VTLogEventHandler(this.ActivateLogView);
			this.explorerBarControlLog.VTFavouriteEvent += new VirtualTrainer.FavouriteBarListControl.VTFavouriteEventHandler(this.ActivateLogFavouritePage);
			// 
			// ultraExplorerBarContainerControlChart
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlChart, "ultraExplorerBarContainerControlChart");
			this.ultraExplorerBarContainerControlChart.Controls.Add(this.explorerBarControlChart);
			this.ultraExplorerBarContainerControlChart.Name = "ultraExplorerBarContainerControlChart";
			// 
			// explorerBarControlChart
			// 
			resources.ApplyResources(this.explorerBarControlChart, "explorerBarControlChart");
			this.explorerBarControlChart.BackColor = System.Drawing.Color.White;
			this.explorerBarControlChart.Name = "explorerBarControlChart";
			this.explorerBarControlChart.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
			// 
			// ultraExplorerBarContainerControlReports
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlReports, "ultraExplorerBarContainerControlReports");
			this.ultraExplorerBarContainerControlReports.Controls.Add(this.explorerBarControlReports);
			this.ultraExplorerBarContainerControlReports.Name = "ultraExplorerBarContainerControlReports";
			// 
			// explorerBarControlReports
			// 
			resources.ApplyResources(this.explorerBarControlReports, "explorerBarControlReports");
			this.explorerBarControlReports.BackColor = System.Drawing.Color.White;
			this.explorerBarControlReports.CurrentReport = VirtualTrainer.ActiveReport.TrainingLog;
			this.explorerBarControlReports.Name = "explorerBarControlReports";
			this.explorerBarControlReports.VTReportEvent += new VirtualTrainer.ExplorerBarControlReports.VTReportEventHandler(this.ActivateReport);
			// 
			// ultraExplorerBarContainerControlJournal
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlJournal, "ultraExplorerBarContainerControlJournal");
			this.ultraExplorerBarContainerControlJournal.Controls.Add(this.explorerBarControlJournal);
			this.ultraExplorerBarContainerControlJournal.Name = "ultraExplorerBarContainerControlJournal";
			// 
			// explorerBarControlJournal
			// 
			resources.ApplyResources(this.explorerBarControlJournal, "explorerBarControlJournal");
			this.explorerBarControlJournal.BackColor = System.Drawing.Color.White;
			this.explorerBarControlJournal.Name = "explorerBarControlJournal";
			this.explorerBarControlJournal.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
			this.explorerBarControlJournal.VTJournalEvent += new VirtualTrainer.ExplorerBarControlJournal.VTJournalEventHandler(this.ActivateJournalView);
			this.explorerBarControlJournal.VTFavouriteEvent += new VirtualTrainer.FavouriteBarListControl.VTFavouriteEventHandler(this.ActivateJournalFavouritePage);
			// 
			// ultraExplorerBarContainerControlOpponents
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlOpponents, "ultraExplorerBarContainerControlOpponents");
			this.ultraExplorerBarContainerControlOpponents.Controls.Add(this.explorerBarControlOpponent);
			this.ultraExplorerBarContainerControlOpponents.Name = "ultraExplorerBarContainerControlOpponents";
			// 
			// explorerBarControlOpponent
			// 
			resources.ApplyResources(this.explorerBarControlOpponent, "explorerBarControlOpponent");
			this.explorerBarControlOpponent.BackColor = System.Drawing.Color.White;
			this.explorerBarControlOpponent.Name = "explorerBarControlOpponent";
			this.explorerBarControlOpponent.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
			this.explorerBarControlOpponent.VTOpponentEvent += new VirtualTrainer.ExplorerBarControlOpponent.VTOpponentEventHandler(this.ActivateOpponentsView);
			this.explorerBarControlOpponent.VTFavouriteEvent += new VirtualTrainer.FavouriteBarListControl.VTFavouriteEventHandler(this.ActivateOpponentsFavouritePage);
			// 
			// ultraExplorerBarContainerControlTests
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlTests, "ultraExplorerBarContainerControlTests");
			this.ultraExplorerBarContainerControlTests.Controls.Add(this.explorerBarControlTests1);
			this.ultraExplorerBarContainerControlTests.Name = "ultraExplorerBarContainerControlTests";
			// 
			// explorerBarControlTests1
			// 
			resources.ApplyResources(this.explorerBarControlTests1, "explorerBarControlTests1");
			this.explorerBarControlTests1.BackColor = System.Drawing.Color.White;
			this.explorerBarControlTests1.Name = "explorerBarControlTests1";
			this.explorerBarControlTests1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
			this.explorerBarControlTests1.VTTestsEvent += new VirtualTrainer.ExplorerBarControlTests.VTTestsEventHandler(this.ActivateTestsView);
			this.explorerBarControlTests1.VTFavouriteEvent += new VirtualTrainer.FavouriteBarListControl.VTFavouriteEventHandler(this.ActivateTestsFavouritePage);
			// 
			// ultraExplorerBarContainerControlPictures
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlPictures, "ultraExplorerBarContainerControlPictures");
			this.ultraExplorerBarContainerControlPictures.Controls.Add(this.ultraTreeAlbums);
			this.ultraExplorerBarContainerControlPictures.Name = "ultraExplorerBarContainerControlPictures";
			// 
			// ultraTreeAlbums
			// 
			resources.ApplyResources(this.ultraTreeAlbums, "ultraTreeAlbums");
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraTreeAlbums.Appearance = appearance1;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
			appearance2.BackColor2 = System.Drawing.Color.White;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraTreeAlbums.ColumnSettings.CellAppearance = appearance2;
			this.ultraTreeAlbums.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodesWithDescendants;
			this.ultraTreeAlbums.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
			this.ultraTreeAlbums.ContextMenu = this.DisplayTreeContextMenu;
			this.ultraTreeAlbums.Name = "ultraTreeAlbums";
			this.ultraTreeAlbums.ColumnSetGenerated += new Infragistics.Win.UltraWinTree.ColumnSetGeneratedEventHandler(this.ultraTreeAlbums_ColumnSetGenerated);
			this.ultraTreeAlbums.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraTreeAlbums_MouseDown);
			this.ultraTreeAlbums.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTreeAlbums_AfterActivate);
			// 
			// DisplayTreeContextMenu
			// 
			this.DisplayTreeContextMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DisplayTreeContextMenu.RightToLeft")));
			// 
			// ultraExplorerBarContainerControlHelp
			// 
			resources.ApplyResources(this.ultraExplorerBarContainerControlHelp, "ultraExplorerBarContainerControlHelp");
			this.ultraExplorerBarContainerControlHelp.Controls.Add(this.explorerBarControlHelp);
			this.ultraExplorerBarContainerControlHelp.Name = "ultraExplorerBarContainerControlHelp";
			// 
			// explorerBarControlHelp
			// 
			resources.ApplyResources(this.explorerBarControlHelp, "explorerBarControlHelp");
			this.explorerBarControlHelp.BackColor = System.Drawing.Color.White;
			this.explorerBarControlHelp.DockPadding.All = 5;
			this.explorerBarControlHelp.Name = "explorerBarControlHelp";
			this.explorerBarControlHelp.VTHelpEvent += new VirtualTrainer.ExplorerBarControlHelp.VTHelpEventHandler(this.ActivateHelpPage);
			// 
			// ultraExplorerBarMain
			// 
			resources.ApplyResources(this.ultraExplorerBarMain, "ultraExplorerBarMain");
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlOpponents);
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlPlanner);
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlLog);
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlChart);
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlReports);
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlJournal);
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlHelp);
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlPictures);
			this.ultraExplorerBarMain.Controls.Add(this.ultraExplorerBarContainerControlTests);
			ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControlPlanner;
			ultraExplorerBarGroup1.Key = "Training Planner";
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			ultraExplorerBarGroup1.Settings.AppearancesSmall.HeaderAppearance = appearance3;
			ultraExplorerBarGroup1.Text = resources.GetString("ultraExplorerBarGroup1.Text");
			ultraExplorerBarGroup1.ToolTipText = resources.GetString("ultraExplorerBarGroup1.ToolTipText");
			ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControlLog;
			ultraExplorerBarGroup2.Key = "Training Log";
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			ultraExplorerBarGroup2.Settings.AppearancesSmall.HeaderAppearance = appearance4;
			ultraExplorerBarGroup2.Text = resources.GetString("ultraExplorerBarGroup2.Text");
			ultraExplorerBarGroup2.ToolTipText = resources.GetString("ultraExplorerBarGroup2.ToolTipText");
			ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControlChart;
			ultraExplorerBarGroup3.Key = "Training Chart";
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			ultraExplorerBarGroup3.Settings.AppearancesSmall.HeaderAppearance = appearance5;
			ultraExplorerBarGroup3.Text = resources.GetString("ultraExplorerBarGroup3.Text");
			ultraExplorerBarGroup3.ToolTipText = resources.GetString("ultraExplorerBarGroup3.ToolTipText");
			ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControlReports;
			ultraExplorerBarGroup4.Key = "Reports";
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			ultraExplorerBarGroup4.Settings.AppearancesSmall.HeaderAppearance = appearance6;
			ultraExplorerBarGroup4.Text = resources.GetString("ultraExplorerBarGroup4.Text");
			ultraExplorerBarGroup4.ToolTipText = resources.GetString("ultraExplorerBarGroup4.ToolTipText");
			ultraExplorerBarGroup5.Container = this.ultraExplorerBarContainerControlJournal;
			ultraExplorerBarGroup5.Key = "Journal";
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			ultraExplorerBarGroup5.Settings.AppearancesSmall.HeaderAppearance = appearance7;
			ultraExplorerBarGroup5.Text = resources.GetString("ultraExplorerBarGroup5.Text");
			ultraExplorerBarGroup5.ToolTipText = resources.GetString("ultraExplorerBarGroup5.ToolTipText");
			ultraExplorerBarGroup6.Container = this.ultraExplorerBarContainerControlOpponents;
			ultraExplorerBarGroup6.Key = "Opponents";
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			ultraExplorerBarGroup6.Settings.AppearancesSmall.HeaderAppearance = appearance8;
			ultraExplorerBarGroup6.Text = resources.GetString("ultraExplorerBarGroup6.Text");
			ultraExplorerBarGroup6.ToolTipText = resources.GetString("ultraExplorerBarGroup6.ToolTipText");
			ultraExplorerBarGroup7.Container = this.ultraExplorerBarContainerControlTests;
			ultraExplorerBarGroup7.Key = "Tests";
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			ultraExplorerBarGroup7.Settings.AppearancesSmall.HeaderAppearance = appearance9;
			ultraExplorerBarGroup7.Text = resources.GetString("ultraExplorerBarGroup7.Text");
			ultraExplorerBarGroup7.ToolTipText = resources.GetString("ultraExplorerBarGroup7.ToolTipText");
			ultraExplorerBarGroup8.Container = this.ultraExplorerBarContainerControlPictures;
			ultraExplorerBarGroup8.Key = "Pictures";
			appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
			ultraExplorerBarGroup8.Settings.AppearancesSmall.HeaderAppearance = appearance10;
			appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
			ultraExplorerBarGroup8.Settings.AppearancesSmall.HeaderHotTrackAppearance = appearance11;
			ultraExplorerBarGroup8.Text = resources.GetString("ultraExplorerBarGroup8.Text");
			ultraExplorerBarGroup8.ToolTipText = resources.GetString("ultraExplorerBarGroup8.ToolTipText");
			ultraExplorerBarGroup9.Container = this.ultraExplorerBarContainerControlHelp;
			ultraExplorerBarGroup9.Key = "Help and Support";
			appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
			ultraExplorerBarGroup9.Settings.AppearancesSmall.HeaderAppearance = appearance12;
			ultraExplorerBarGroup9.Text = resources.GetString("ultraExplorerBarGroup9.Text");
			ultraExplorerBarGroup9.ToolTipText = resources.GetString("ultraExplorerBarGroup9.ToolTipText");
			this.ultraExplorerBarMain.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
																														   ultraExplorerBarGroup1,
																														   ultraExplorerBarGroup2,
																														   ultraExplorerBarGroup3,
																														   ultraExplorerBarGroup4,
																														   ultraExplorerBarGroup5,
																														   ultraExplorerBarGroup6,
																														   ultraExplorerBarGroup7,
																														   ultraExplorerBarGroup8,
																														   ultraExplorerBarGroup9});
			this.ultraExplorerBarMain.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.ultraExplorerBarMain_GroupClick);
			this.ultraExplorerBarMain.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			this.ultraExplorerBarMain.ImageSizeLarge = new System.Drawing.Size(24, 24);
			this.ultraExplorerBarMain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ultraExplorerBarMain.Name = "ultraExplorerBarMain";
			this.ultraExplorerBarMain.NavigationMaxGroupHeaders = 8;
			this.ultraExplorerBarMain.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
			this.ultraExplorerBarMain.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
			// 
			// splitterExplorerBar
			// 
			resources.ApplyResources(this.splitterExplorerBar, "splitterExplorerBar");
			this.splitterExplorerBar.BackColor = System.Drawing.SystemColors.Control;
			this.splitterExplorerBar.MinExtra = ((int)(resources.GetObject("splitterExplorerBar.MinExtra")));
			this.splitterExplorerBar.MinSize = ((int)(resources.GetObject("splitterExplorerBar.MinSize")));
			this.splitterExplorerBar.Name = "splitterExplorerBar";
			this.splitterExplorerBar.TabStop = false;
			// 
			// ultraTabbedMdiManager
			// 
			this.ultraTabbedMdiManager.BorderStyle = Infragistics.Win.UltraWinTabbedMdi.MdiClientBorderStyle.Etched;
			this.ultraTabbedMdiManager.MdiParent = this;
			this.ultraTabbedMdiManager.TabGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2003;
			// 
			// ultraStatusBarMain
			// 
			resources.ApplyResources(this.ultraStatusBarMain, "ultraStatusBarMain");
			this.ultraStatusBarMain.Name = "ultraStatusBarMain";
			this.ultraStatusBarMain.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
			// 
			// ultraToolbarsManagerMain
			// 
			this.ultraToolbarsManagerMain.DesignerFlags = 1;
			this.ultraToolbarsManagerMain.DockWithinContainer = this;
			this.ultraToolbarsManagerMain.ShowFullMenusDelay = 500;
			this.ultraToolbarsManagerMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbarMainMenu.DockedColumn = 0;
			ultraToolbarMainMenu.DockedRow = 0;
			ultraToolbarMainMenu.IsMainMenuBar = true;
			ultraToolbarMainMenu.Text = resources.GetString("ultraToolbar1.Text");
			ultraToolbarMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																									  menuMainFile,
																									  menuMain_Go,
																									  menuMain_Tools,
																									  menuMain_Help});
			ultraToolbarMainToolbar.DockedColumn = 0;
			ultraToolbarMainToolbar.DockedRow = 1;
			ultraToolbarMainToolbar.Text = resources.GetString("ultraToolbar2.Text");
			tblMain_Print.InstanceProps.Caption = resources.GetString("resource.Caption");
			tblMain_Print.InstanceProps.IsFirstInGroup = true;
			tblMain_Help.InstanceProps.Caption = resources.GetString("resource.Caption1");
			tblMain_Help.InstanceProps.IsFirstInGroup = true;
			ultraToolbarMainToolbar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										ultraToolbarMain_New,
																										tblMain_Print,
																										tblMain_PrintPreview,
																										tblMain_Help});
			this.ultraToolbarsManagerMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																													ultraToolbarMainMenu,
																													ultraToolbarMainToolbar});
			ultraToolbarMainMenuFile.SharedProps.Caption = resources.GetString("resource.Caption2");
			ultraToolbarMainMenuFile.SharedProps.Category = resources.GetString("resource.Category");
			ultraToolbarMainMenuFile.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption");
			ultraToolbarMainMenuFile.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription");
			ultraToolbarMainMenuFile.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText");
			menuMain_File_Owner.InstanceProps.Caption = resources.GetString("resource.Caption3");
			menuMain_File_Owner.InstanceProps.IsFirstInGroup = true;
			menuMain_File_PrintPreview.InstanceProps.Caption = resources.GetString("resource.Caption4");
			menuMain_File_PrintPreview.InstanceProps.IsFirstInGroup = true;
			menuMain_File_Exit.InstanceProps.Caption = resources.GetString("resource.Caption5");
			menuMain_File_Exit.InstanceProps.IsFirstInGroup = true;
			ultraToolbarMainMenuFile.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								  menuMain_File_New,
																								  menuMain_File_Owner,
																								  menuMain_File_PrintPreview,
																								  menuMain_File_Print,
																								  menuMain_File_Exit});
			menuMain_File_New2.SharedProps.Caption = resources.GetString("resource.Caption6");
			menuMain_File_New2.SharedProps.Category = resources.GetString("resource.Category1");
			menuMain_File_New2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption1");
			menuMain_File_New2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription1");
			menuMain_File_New2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText1");
			menuMain_File_New2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								   menuMain_File_New_Training,
																								   menuMain_File_New_Day,
																								   menuMain_File_New_Opponent,
																								   menuMain_NewTest,
																								   menuMain_New_Photograph_Album});
			appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
			menuMain_File_New_Opponent1.SharedProps.AppearancesSmall.Appearance = appearance13;
			menuMain_File_New_Opponent1.SharedProps.Caption = resources.GetString("resource.Caption7");
			menuMain_File_New_Opponent1.SharedProps.Category = resources.GetString("resource.Category2");
			menuMain_File_New_Opponent1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption2");
			menuMain_File_New_Opponent1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription2");
			menuMain_File_New_Opponent1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText2");
			menuMain_File_Exit2.SharedProps.Caption = resources.GetString("resource.Caption8");
			menuMain_File_Exit2.SharedProps.Category = resources.GetString("resource.Category3");
			menuMain_File_Exit2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption3");
			menuMain_File_Exit2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription3");
			menuMain_File_Exit2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText3");
			ultraToolbarMain_New1.InstanceProps.Caption = resources.GetString("resource.Caption9");
			ultraToolbarMain_New1.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			ultraToolbarMain_New1.Settings.SideStripText = resources.GetString("resource.SideStripText");
			ultraToolbarMain_New1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
			ultraToolbarMain_New1.SharedProps.AppearancesSmall.Appearance = appearance14;
			ultraToolbarMain_New1.SharedProps.Caption = resources.GetString("resource.Caption10");
			ultraToolbarMain_New1.SharedProps.Category = resources.GetString("resource.Category4");
			ultraToolbarMain_New1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption4");
			ultraToolbarMain_New1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription4");
			ultraToolbarMain_New1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			ultraToolbarMain_New1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText4");
			ultraToolbarMain_New1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																									  menuMain_File_New_Training1,
																									  menuMain_File_New_Day2,
																									  menuMain_File_New_Opponent2,
																									  menuMain_NewTest2,
																									  menuMain_New_Photograph_Album2});
			menuMain_Help1.SharedProps.Caption = resources.GetString("resource.Caption11");
			menuMain_Help1.SharedProps.Category = resources.GetString("resource.Category5");
			menuMain_Help1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption5");
			menuMain_Help1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription5");
			menuMain_Help1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText5");
			menuMain_Help_Help1.InstanceProps.Caption = resources.GetString("resource.Caption12");
			menuMain_Help_Help1.InstanceProps.IsFirstInGroup = true;
			menuMain_Help1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								menuMain_Help_About,
																								menuMain_Help_Help1});
			menuMain_Help_About1.SharedProps.Caption = resources.GetString("resource.Caption13");
			menuMain_Help_About1.SharedProps.Category = resources.GetString("resource.Category6");
			menuMain_Help_About1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption6");
			menuMain_Help_About1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription6");
			menuMain_Help_About1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText6");
			appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
			menuMain_Help_Help.SharedProps.AppearancesSmall.Appearance = appearance15;
			menuMain_Help_Help.SharedProps.Caption = resources.GetString("resource.Caption14");
			menuMain_Help_Help.SharedProps.Category = resources.GetString("resource.Category7");
			menuMain_Help_Help.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption7");
			menuMain_Help_Help.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription7");
			menuMain_Help_Help.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
			menuMain_Help_Help.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText7");
			menuMain_Go1.SharedProps.Caption = resources.GetString("resource.Caption15");
			menuMain_Go1.SharedProps.Category = resources.GetString("resource.Category8");
			menuMain_Go1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption8");
			menuMain_Go1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription8");
			menuMain_Go1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText8");
			menuMain_Go1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										 menuMain_Go_Planner,
																										 menuMain_Go_Log,
																										 menuMain_Go_Chart,
																										 menuMain_Go_Reports,
																										 menuMain_Go_Journal,
																										 menuMain_Go_Opponents,
																										 menuMain_Go_Tests,
																										 menuMain_Go_Pictures});
			appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
			menuMain_Go_Planner1.SharedProps.AppearancesSmall.Appearance = appearance16;
			menuMain_Go_Planner1.SharedProps.Caption = resources.GetString("resource.Caption16");
			menuMain_Go_Planner1.SharedProps.Category = resources.GetString("resource.Category9");
			menuMain_Go_Planner1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption9");
			menuMain_Go_Planner1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription9");
			menuMain_Go_Planner1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
			menuMain_Go_Planner1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText9");
			appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
			menuMain_Go_Log1.SharedProps.AppearancesSmall.Appearance = appearance17;
			menuMain_Go_Log1.SharedProps.Caption = resources.GetString("resource.Caption17");
			menuMain_Go_Log1.SharedProps.Category = resources.GetString("resource.Category10");
			menuMain_Go_Log1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption10");
			menuMain_Go_Log1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription10");
			menuMain_Go_Log1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl2;
			menuMain_Go_Log1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText10");
			appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
			menuMain_Go_Chart1.SharedProps.AppearancesSmall.Appearance = appearance18;
			menuMain_Go_Chart1.SharedProps.Caption = resources.GetString("resource.Caption18");
			menuMain_Go_Chart1.SharedProps.Category = resources.GetString("resource.Category11");
			menuMain_Go_Chart1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption11");
			menuMain_Go_Chart1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription11");
			menuMain_Go_Chart1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl3;
			menuMain_Go_Chart1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText11");
			appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
			menuMain_Go_Reports1.SharedProps.AppearancesSmall.Appearance = appearance19;
			menuMain_Go_Reports1.SharedProps.Caption = resources.GetString("resource.Caption19");
			menuMain_Go_Reports1.SharedProps.Category = resources.GetString("resource.Category12");
			menuMain_Go_Reports1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption12");
			menuMain_Go_Reports1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription12");
			menuMain_Go_Reports1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl4;
			menuMain_Go_Reports1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText12");
			appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
			menuMain_Go_Journal1.SharedProps.AppearancesSmall.Appearance = appearance20;
			menuMain_Go_Journal1.SharedProps.Caption = resources.GetString("resource.Caption20");
			menuMain_Go_Journal1.SharedProps.Category = resources.GetString("resource.Category13");
			menuMain_Go_Journal1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption13");
			menuMain_Go_Journal1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription13");
			menuMain_Go_Journal1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl5;
			menuMain_Go_Journal1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText13");
			appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
			menuMain_Go_Opponents1.SharedProps.AppearancesSmall.Appearance = appearance21;
			menuMain_Go_Opponents1.SharedProps.Caption = resources.GetString("resource.Caption21");
			menuMain_Go_Opponents1.SharedProps.Category = resources.GetString("resource.Category14");
			menuMain_Go_Opponents1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption14");
			menuMain_Go_Opponents1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription14");
			menuMain_Go_Opponents1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl6;
			menuMain_Go_Opponents1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText14");
			appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
			menuMain_Go_Tests1.SharedProps.AppearancesSmall.Appearance = appearance22;
			menuMain_Go_Tests1.SharedProps.Caption = resources.GetString("resource.Caption22");
			menuMain_Go_Tests1.SharedProps.Category = resources.GetString("resource.Category15");
			menuMain_Go_Tests1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption15");
			menuMain_Go_Tests1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription15");
			menuMain_Go_Tests1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl7;
			menuMain_Go_Tests1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText15");
			appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
			menuMain_Go_Pictures1.SharedProps.AppearancesSmall.Appearance = appearance23;
			menuMain_Go_Pictures1.SharedProps.Caption = resources.GetString("resource.Caption23");
			menuMain_Go_Pictures1.SharedProps.Category = resources.GetString("resource.Category16");
			menuMain_Go_Pictures1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption16");
			menuMain_Go_Pictures1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription16");
			menuMain_Go_Pictures1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl8;
			menuMain_Go_Pictures1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText16");
			appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
			tblMain_Help1.SharedProps.AppearancesSmall.Appearance = appearance24;
			tblMain_Help1.SharedProps.Caption = resources.GetString("resource.Caption24");
			tblMain_Help1.SharedProps.Category = resources.GetString("resource.Category17");
			tblMain_Help1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption17");
			tblMain_Help1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription17");
			tblMain_Help1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			tblMain_Help1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText17");
			menuMain_File_PrintSetup.SharedProps.Caption = resources.GetString("resource.Caption25");
			menuMain_File_PrintSetup.SharedProps.Category = resources.GetString("resource.Category18");
			menuMain_File_PrintSetup.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption18");
			menuMain_File_PrintSetup.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription18");
			menuMain_File_PrintSetup.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText18");
			appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
			menuMain_File_PrintPreview1.SharedProps.AppearancesSmall.Appearance = appearance25;
			menuMain_File_PrintPreview1.SharedProps.Caption = resources.GetString("resource.Caption26");
			menuMain_File_PrintPreview1.SharedProps.Category = resources.GetString("resource.Category19");
			menuMain_File_PrintPreview1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption19");
			menuMain_File_PrintPreview1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription19");
			menuMain_File_PrintPreview1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText19");
			appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
			menuMain_File_Print1.SharedProps.AppearancesSmall.Appearance = appearance26;
			menuMain_File_Print1.SharedProps.Caption = resources.GetString("resource.Caption27");
			menuMain_File_Print1.SharedProps.Category = resources.GetString("resource.Category20");
			menuMain_File_Print1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption20");
			menuMain_File_Print1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription20");
			menuMain_File_Print1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			menuMain_File_Print1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText20");
			appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
			tblMain_PrintPreview1.SharedProps.AppearancesSmall.Appearance = appearance27;
			tblMain_PrintPreview1.SharedProps.Caption = resources.GetString("resource.Caption28");
			tblMain_PrintPreview1.SharedProps.Category = resources.GetString("resource.Category21");
			tblMain_PrintPreview1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption21");
			tblMain_PrintPreview1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription21");
			tblMain_PrintPreview1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			tblMain_PrintPreview1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText21");
			appearance28.Image = ((object)(resources.GetObject("appearance28.Image")));
			tblMain_Print1.SharedProps.AppearancesSmall.Appearance = appearance28;
			tblMain_Print1.SharedProps.Caption = resources.GetString("resource.Caption29");
			tblMain_Print1.SharedProps.Category = resources.GetString("resource.Category22");
			tblMain_Print1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption22");
			tblMain_Print1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription22");
			tblMain_Print1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			tblMain_Print1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText22");
			appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
			menuMain_File_New_Day1.SharedProps.AppearancesSmall.Appearance = appearance29;
			menuMain_File_New_Day1.SharedProps.Caption = resources.GetString("resource.Caption30");
			menuMain_File_New_Day1.SharedProps.Category = resources.GetString("resource.Category23");
			menuMain_File_New_Day1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption23");
			menuMain_File_New_Day1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription23");
			menuMain_File_New_Day1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			menuMain_File_New_Day1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText23");
			menuMain_File_Owner1.SharedProps.Caption = resources.GetString("resource.Caption31");
			menuMain_File_Owner1.SharedProps.Category = resources.GetString("resource.Category24");
			menuMain_File_Owner1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption24");
			menuMain_File_Owner1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription24");
			menuMain_File_Owner1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText24");
			menuMain_File_New_Training2.SharedProps.Caption = resources.GetString("resource.Caption32");
			menuMain_File_New_Training2.SharedProps.Category = resources.GetString("resource.Category25");
			menuMain_File_New_Training2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption25");
			menuMain_File_New_Training2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription25");
			menuMain_File_New_Training2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText25");
			menuMain_File_New_Training2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										 menuMain_File_New_Fencing,
																										 menuMain_File_New_Sports});
			appearance30.Image = ((object)(resources.GetObject("appearance30.Image")));
			menuMain_File_New_Fencing1.SharedProps.AppearancesSmall.Appearance = appearance30;
			menuMain_File_New_Fencing1.SharedProps.Caption = resources.GetString("resource.Caption33");
			menuMain_File_New_Fencing1.SharedProps.Category = resources.GetString("resource.Category26");
			menuMain_File_New_Fencing1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption26");
			menuMain_File_New_Fencing1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription26");
			menuMain_File_New_Fencing1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText26");
			appearance31.Image = ((object)(resources.GetObject("appearance31.Image")));
			menuMain_File_New_Sports1.SharedProps.AppearancesSmall.Appearance = appearance31;
			menuMain_File_New_Sports1.SharedProps.Caption = resources.GetString("resource.Caption34");
			menuMain_File_New_Sports1.SharedProps.Category = resources.GetString("resource.Category27");
			menuMain_File_New_Sports1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption27");
			menuMain_File_New_Sports1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription27");
			menuMain_File_New_Sports1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText27");
			menuMain_Tools1.SharedProps.Caption = resources.GetString("resource.Caption35");
			menuMain_Tools1.SharedProps.Category = resources.GetString("resource.Category28");
			menuMain_Tools1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption28");
			menuMain_Tools1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription28");
			menuMain_Tools1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText28");
			menuMain_Tools_Preferences.InstanceProps.Caption = resources.GetString("resource.Caption36");
			menuMain_Tools_Preferences.InstanceProps.IsFirstInGroup = true;
			menuMain_Tools1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								menuMain_Tools_MakeBackup,
																								menuMain_Tools_RestoreBackup,
																								menuMain_Tools_CreateNewDataBase,
																								menuMain_Tools_Preferences});
			menuMain_Tools_Preferences1.SharedProps.Caption = resources.GetString("resource.Caption37");
			menuMain_Tools_Preferences1.SharedProps.Category = resources.GetString("resource.Category29");
			menuMain_Tools_Preferences1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption29");
			menuMain_Tools_Preferences1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription29");
			menuMain_Tools_Preferences1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText29");
			appearance32.Image = ((object)(resources.GetObject("appearance32.Image")));
			menuMain_New_Photograph_Album1.SharedProps.AppearancesSmall.Appearance = appearance32;
			menuMain_New_Photograph_Album1.SharedProps.Caption = resources.GetString("resource.Caption38");
			menuMain_New_Photograph_Album1.SharedProps.Category = resources.GetString("resource.Category30");
			menuMain_New_Photograph_Album1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption30");
			menuMain_New_Photograph_Album1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription30");
			menuMain_New_Photograph_Album1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText30");
			appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
			menuMain_NewTest1.SharedProps.AppearancesSmall.Appearance = appearance33;
			menuMain_NewTest1.SharedProps.Caption = resources.GetString("resource.Caption39");
			menuMain_NewTest1.SharedProps.Category = resources.GetString("resource.Category31");
			menuMain_NewTest1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption31");
			menuMain_NewTest1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription31");
			menuMain_NewTest1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			menuMain_NewTest1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText31");
			menuMain_Tools_MakeBackup1.SharedProps.Caption = resources.GetString("resource.Caption40");
			menuMain_Tools_MakeBackup1.SharedProps.Category = resources.GetString("resource.Category32");
			menuMain_Tools_MakeBackup1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption32");
			menuMain_Tools_MakeBackup1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription32");
			menuMain_Tools_MakeBackup1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText32");
			menuMain_Tools_RestoreBackup1.SharedProps.Caption = resources.GetString("resource.Caption41");
			menuMain_Tools_RestoreBackup1.SharedProps.Category = resources.GetString("resource.Category33");
			menuMain_Tools_RestoreBackup1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption33");
			menuMain_Tools_RestoreBackup1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription33");
			menuMain_Tools_RestoreBackup1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText33");
			menuMain_Tools_CreateNewDataBase1.SharedProps.Caption = resources.GetString("resource.Caption42");
			menuMain_Tools_CreateNewDataBase1.SharedProps.Category = resources.GetString("resource.Category34");
			menuMain_Tools_CreateNewDataBase1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption34");
			menuMain_Tools_CreateNewDataBase1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription34");
			menuMain_Tools_CreateNewDataBase1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText34");
			this.ultraToolbarsManagerMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																												 ultraToolbarMainMenuFile,
																												 menuMain_File_New2,
																												 menuMain_File_New_Opponent1,
																												 menuMain_File_Exit2,
																												 ultraToolbarMain_New1,
																												 menuMain_Help1,
																												 menuMain_Help_About1,
																												 menuMain_Help_Help,
																												 menuMain_Go1,
																												 menuMain_Go_Planner1,
																												 menuMain_Go_Log1,
																												 menuMain_Go_Chart1,
																												 menuMain_Go_Reports1,
																												 menuMain_Go_Journal1,
																												 menuMain_Go_Opponents1,
																												 menuMain_Go_Tests1,
																												 menuMain_Go_Pictures1,
																												 tblMain_Help1,
																												 menuMain_File_PrintSetup,
																												 menuMain_File_PrintPreview1,
																												 menuMain_File_Print1,
																												 tblMain_PrintPreview1,
																												 tblMain_Print1,
																												 menuMain_File_New_Day1,
																												 menuMain_File_Owner1,
																												 menuMain_File_New_Training2,
																												 menuMain_File_New_Fencing1,
																												 menuMain_File_New_Sports1,
																												 menuMain_Tools1,
																												 menuMain_Tools_Preferences1,
																												 menuMain_New_Photograph_Album1,
																												 menuMain_NewTest1,
																												 menuMain_Tools_MakeBackup1,
																												 menuMain_Tools_RestoreBackup1,
																												 menuMain_Tools_CreateNewDataBase1});
			this.ultraToolbarsManagerMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerMain_ToolClick_1);
			// 
			// _frmMain_Toolbars_Dock_Area_Left
			// 
			resources.ApplyResources(this._frmMain_Toolbars_Dock_Area_Left, "_frmMain_Toolbars_Dock_Area_Left");
			this._frmMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._frmMain_Toolbars_Dock_Area_Left.DockedPosition = ((Infragistics.Win.UltraWinToolbars.DockedPosition)(Infragistics.Win.UltraWinToolbars.DockedPosition.Left));
			this._frmMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmMain_Toolbars_Dock_Area_Left.Name = "_frmMain_Toolbars_Dock_Area_Left";
			this._frmMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerMain;
			// 
			// _frmMain_Toolbars_Dock_Area_Right
			// 
			resources.ApplyResources(this._frmMain_Toolbars_Dock_Area_Right, "_frmMain_Toolbars_Dock_Area_Right");
			this._frmMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._frmMain_Toolbars_Dock_Area_Right.DockedPosition = ((Infragistics.Win.UltraWinToolbars.DockedPosition)(Infragistics.Win.UltraWinToolbars.DockedPosition.Right));
			this._frmMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmMain_Toolbars_Dock_Area_Right.Name = "_frmMain_Toolbars_Dock_Area_Right";
			this._frmMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerMain;
			// 
			// _frmMain_Toolbars_Dock_Area_Top
			// 
			resources.ApplyResources(this._frmMain_Toolbars_Dock_Area_Top, "_frmMain_Toolbars_Dock_Area_Top");
			this._frmMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._frmMain_Toolbars_Dock_Area_Top.DockedPosition = ((Infragistics.Win.UltraWinToolbars.DockedPosition)(Infragistics.Win.UltraWinToolbars.DockedPosition.Top));
			this._frmMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmMain_Toolbars_Dock_Area_Top.Name = "_frmMain_Toolbars_Dock_Area_Top";
			this._frmMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerMain;
			// 
			// _frmMain_Toolbars_Dock_Area_Bottom
			// 
			resources.ApplyResources(this._frmMain_Toolbars_Dock_Area_Bottom, "_frmMain_Toolbars_Dock_Area_Bottom");
			this._frmMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._frmMain_Toolbars_Dock_Area_Bottom.DockedPosition = ((Infragistics.Win.UltraWinToolbars.DockedPosition)(Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom));
			this._frmMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmMain_Toolbars_Dock_Area_Bottom.Name = "_frmMain_Toolbars_Dock_Area_Bottom";
			this._frmMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerMain;
			// 
			// ultraLabelHead
			// 
			resources.ApplyResources(this.ultraLabelHead, "ultraLabelHead");
			this.ultraLabelHead.Name = "ultraLabelHead";
			// 
			// ultraPrintPreviewDialogMain
			// 
			this.ultraPrintPreviewDialogMain.Name = "ultraPrintPreviewDialogMain";
			// 
			// stopWatch
			// 
			resources.ApplyResources(this.stopWatch, "stopWatch");
			this.stopWatch.Name = "stopWatch";
			this.stopWatch.WatchColor = System.Drawing.SystemColors.ControlText;
			// 
			// dateFilter
			// 
			resources.ApplyResources(this.dateFilter, "dateFilter");
			this.dateFilter.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.dateFilter.Name = "dateFilter";
			this.dateFilter.RangeChanged += new DraleVik.DateFilter.RangeChangedEventHandler(this.dateFilter_RangeChanged);
			// 
			// frmMain
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.Controls.Add(this.dateFilter);
			this.Controls.Add(this.stopWatch);
			this.Controls.Add(this.ultraLabelHead);
			this.Controls.Add(this.splitterExplorerBar);
			this.Controls.Add(this.ultraExplorerBarMain);
			this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.ultraStatusBarMain);
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.IsMdiContainer = true;
			this.Name = "frmMain";
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBarMain)).EndInit();
			this.ultraExplorerBarMain.ResumeLayout(false);
			this.ultraExplorerBarContainerControlPlanner.ResumeLayout(false);
			this.ultraExplorerBarContainerControlLog.ResumeLayout(false);
			this.ultraExplorerBarContainerControlChart.ResumeLayout(false);
			this.ultraExplorerBarContainerControlReports.ResumeLayout(false);
			this.ultraExplorerBarContainerControlJournal.ResumeLayout(false);
			this.ultraExplorerBarContainerControlOpponents.ResumeLayout(false);
			this.ultraExplorerBarContainerControlTests.ResumeLayout(false);
			this.ultraExplorerBarContainerControlPictures.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTreeAlbums)).EndInit();
			this.ultraExplorerBarContainerControlHelp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
