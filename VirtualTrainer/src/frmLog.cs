/*
 * Shows the training log table that a clsFencing object supplies through Get_tblGeneral in an
 * Infragistics grid with footer totals. It lets the user edit, delete, export, sort, hide columns
 * and filter rows by date. The constructor stores the data object and creates the shared TimeCalc.
 * Load then binds the grid, and binding raises InitializeLayout, which sets row selection and adds
 * the summaries. Toolbar clicks pass through a re-entry guard to the edit, delete and export
 * methods. Edit and delete find their row from the BindingContext position on the same DataTable
 * and save with Update. A right-click on a header stores the column in m_oColumn, and the
 * context-menu handlers read it later.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using DraleVik;


namespace VirtualTrainer

{
	/// <summary>
	/// Summary description for frmLog.
	/// </summary>
	public class frmLog : System.Windows.Forms.Form
	{
        /// <summary>
        /// A single calculator instance shared by every time-column summary.
        /// </summary>
        private TimeCalc        m_TimeCalc;
        private clsSearchInfo   m_searchInfo;
        private frmSearchInfo   m_searchForm;

        /// <summary>
        /// The column under the last right-clicked header. It is null until one is clicked, and the
        /// menu handlers act on it.
        /// </summary>
        UltraGridColumn m_oColumn = null;
        /// <summary>
        /// The data object passed to the constructor. Load, add, edit and delete all reach
        /// tblGeneral through it, read its Count, and save with its Update.
        /// </summary>
        clsFencing              m_clsFencing;

        /// <summary>
        /// Belongs to one form instance. Only ultraToolbarsManagerLog_ToolClick sets and clears it,
        /// so two open log forms do not block each other's toolbars.
        /// </summary>
        private bool isInToolClick = false;

        /// <summary>
        /// clsDB supplies tblGeneral and saves changes through Update. It must be set before Load,
        /// which binds the grid to it.
        /// </summary>
        public frmLog(clsFencing clsDB)
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            // The object is only stored here. Nothing is bound until frmLog_Load runs, so the
            // caller can construct the form before the data is ready.
            m_clsFencing              = clsDB;
			// It is created in the constructor so that it already exists when InitializeLayout
			// passes it to Summaries.Add during binding.
			m_TimeCalc                = new TimeCalc();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                // components holds the toolbar manager and the print document, which
                // InitializeComponent created with it, so disposing the container disposes both.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form disposes its child controls, which include the grid and the four
            // toolbar dock areas.
            base.Dispose( disposing );
        }

		#region Private Variables
		/// <summary>
		/// Set by the EndExport handler and read after Export returns.
		/// </summary>
		int totalRowNum = 0;			// for export to excel
		#endregion
		/// <summary>
		/// The only data control. It fills the form below the top toolbar dock area, and its band 0
		/// is tblGeneral.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridLog;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLog_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLog_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLog_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLog_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// Raises ToolClick for the three button tools keyed Delete, Edit and ExportExcel.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerLog;
		/// <summary>
		/// Its InitializeColumn and EndExport events are wired to the two exporter handlers near
		/// the end of the class.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporterLog;
		/// <summary>
		/// It is tied to ultraGridLog in InitializeComponent and handed to callers through the
		/// PrintDocument property.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocumentLog;
		/// <summary>
		/// Shown only by ultraGridLog_MouseDown, after a column header has been right-clicked.
		/// </summary>
		private System.Windows.Forms.ContextMenu mnuContext;
		private System.Windows.Forms.MenuItem mnuSortAsc;
		private System.Windows.Forms.MenuItem mnuSortDesc;
		/// <summary>
		/// Its text is "-", which WinForms draws as a separator line. It has no click handler.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuRemoveColumn;
		private System.Windows.Forms.MenuItem mnuRemoveSort;
		private System.Windows.Forms.MenuItem mnuFieldChooser;
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblGeneral", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneralExercises");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpecialExercises");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FootworkTraining");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExercisesWithDummy");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExercisesInPairs");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualLessons");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FreePlay");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BoutsWithScore");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcOffensive");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcDefensive");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcManeuverable");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcWaiting");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcOffensiveInPercents");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcDefensiveInPercents");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackDirect");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackDirect_S");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackWithFeints");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackWithFeints_S");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackOnTheBlade");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackOnTheBlade_S");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackCombined");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackCombined_S");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcParryRiposte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcParryRiposte_S");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcCounterAttack");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcCounterAttack_S");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcTotalParry");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcTotalParry_S");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackOnThePreparation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcAttackOnThePreparation_S");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcPremeditative");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tcSpontaneous");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneralId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfTiredness");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalTrainingTime");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingSuccess");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tblLog");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDeleteTrainingFencingMain = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
		    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLog));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEditTrainingFencingMain = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			this.ultraGridLog = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraToolbarsManagerLog = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmLog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmLog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmLog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmLog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGridExcelExporterLog = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.ultraGridPrintDocumentLog = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.mnuContext = new System.Windows.Forms.ContextMenu();
			this.mnuSortAsc = new System.Windows.Forms.MenuItem();
			this.mnuSortDesc = new System.Windows.Forms.MenuItem();
			this.mnuRemoveSort = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuRemoveColumn = new System.Windows.Forms.MenuItem();
			this.mnuFieldChooser = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerLog)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGridLog
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGridLog.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn1.Width = 70;
			ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.Caption = "Training Number";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Width = 64;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "General Exercises";
			ultraGridColumn3.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.MaskInput = "{time}";
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Width = 61;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "Special Exercises";
			ultraGridColumn4.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.MaskInput = "{time}";
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.Width = 60;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Caption = "Footwork Training";
			ultraGridColumn5.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.MaskInput = "{time}";
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Width = 57;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.Caption = "Exercises With Dummy";
			ultraGridColumn6.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.MaskInput = "{time}";
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Width = 60;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.Caption = "Exercises In Pairs";
			ultraGridColumn7.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.MaskInput = "{time}";
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Width = 59;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "Individual Lessons";
			ultraGridColumn8.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Width = 59;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "Free Play";
			ultraGridColumn9.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.MaskInput = "{time}";
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Width = 54;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.Caption = "Bouts With Score";
			ultraGridColumn10.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Width = 57;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.Caption = "Offensive Actions";
			ultraGridColumn11.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.Width = 64;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn12.Header.Caption = "Defensive Actions";
			ultraGridColumn12.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.Width = 63;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn13.Header.Caption = "Dynamic fencing";
			ultraGridColumn13.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Width = 84;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn14.Header.Caption = "Static fencing";
			ultraGridColumn14.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
 			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Width = 49;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn15.Header.Caption = "Offensive Actions";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn15.Width = 66;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn16.Header.Caption = "Defensive Actions";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn16.Width = 63;
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn17.Header.Caption = "Direct Attacks";
			ultraGridColumn17.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn17.Width = 52;
			ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn18.Header.Caption = "Direct Attacks Succeess";
			ultraGridColumn18.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn18.Header.VisiblePosition = 17;
			ultraGridColumn18.Width = 60;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn19.Header.Caption = "Attacks With Feints";
			ultraGridColumn19.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn19.Header.VisiblePosition = 18;
			ultraGridColumn19.Width = 51;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn20.Header.Caption = "Attacks With Feints Succeess";
			ultraGridColumn20.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn20.Header.VisiblePosition = 19;
			ultraGridColumn20.Width = 68;
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn21.Header.Caption = "Attacks on the blade";
			ultraGridColumn21.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn21.Header.VisiblePosition = 20;
			ultraGridColumn21.Width = 62;
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn22.Header.Caption = "Attacks on the blade Succeess";
			ultraGridColumn22.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn22.Header.VisiblePosition = 21;
			ultraGridColumn22.Width = 68;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn23.Header.Caption = "Combined Attacks";
			ultraGridColumn23.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn23.Header.VisiblePosition = 22;
			ultraGridColumn23.Width = 65;
			ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn24.Header.Caption = "Combined Attacks Succeess";
			ultraGridColumn24.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn24.Header.VisiblePosition = 23;
			ultraGridColumn24.Width = 68;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn25.Header.Caption = "Parry-Ripostes";
			ultraGridColumn25.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn25.Header.VisiblePosition = 24;
			ultraGridColumn25.Width = 63;
			ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn26.Header.Caption = "Parry-Ripostes Succeess";
			ultraGridColumn26.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn26.Header.VisiblePosition = 25;
			ultraGridColumn26.Width = 65;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn27.Header.Caption = "Counter Attacks";
			ultraGridColumn27.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn27.Header.VisiblePosition = 26;
			ultraGridColumn27.Width = 60;
			ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn28.Header.Caption = "Counter Attacks Succeess";
			ultraGridColumn28.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn28.Header.VisiblePosition = 27;
			ultraGridColumn28.Width = 67;
			ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn29.Header.Caption = "Total Parries";
			ultraGridColumn29.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn29.Header.VisiblePosition = 28;
			ultraGridColumn29.Width = 56;
			ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn30.Header.Caption = "Total Parries Succeess";
			ultraGridColumn30.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn30.Header.VisiblePosition = 29;
			ultraGridColumn30.Width = 64;
			ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn31.Header.Caption = "Attacks on the preparation";
			ultraGridColumn31.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn31.Header.VisiblePosition = 30;
			ultraGridColumn31.Width = 69;
			ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn32.Header.Caption = "Attacks on the preparation Succeess";
			ultraGridColumn32.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn32.Header.VisiblePosition = 31;
			ultraGridColumn32.Width = 77;
			ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn33.Header.Caption = "Premeditative Actions";
			ultraGridColumn33.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn33.Header.VisiblePosition = 32;
			ultraGridColumn33.Width = 80;
			ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn34.Header.Caption = "Spontaneous Actions";
			ultraGridColumn34.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn34.Header.VisiblePosition = 33;
			ultraGridColumn34.Width = 86;
			ultraGridColumn35.Header.VisiblePosition = 35;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn36.Header.Caption = "Level Of Tiredness";
			ultraGridColumn36.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn36.Header.VisiblePosition = 36;
			ultraGridColumn36.Width = 62;
			ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn37.Header.Caption = "Total Training Time";
			ultraGridColumn37.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn37.Header.VisiblePosition = 34;
			ultraGridColumn37.MaskInput = "{time}";
			ultraGridColumn37.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn37.Width = 68;
			ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn38.Header.Caption = "Training Success";
			ultraGridColumn38.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn38.Header.VisiblePosition = 37;
			ultraGridColumn38.Width = 60;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6,
															 ultraGridColumn7,
															 ultraGridColumn8,
															 ultraGridColumn9,
															 ultraGridColumn10,
															 ultraGridColumn11,
															 ultraGridColumn12,
															 ultraGridColumn13,
															 ultraGridColumn14,
															 ultraGridColumn15,
															 ultraGridColumn16,
															 ultraGridColumn17,
															 ultraGridColumn18,
															 ultraGridColumn19,
															 ultraGridColumn20,
															 ultraGridColumn21,
															 ultraGridColumn22,
															 ultraGridColumn23,
															 ultraGridColumn24,
															 ultraGridColumn25,
															 ultraGridColumn26,
															 ultraGridColumn27,
															 ultraGridColumn28,
															 ultraGridColumn29,
															 ultraGridColumn30,
															 ultraGridColumn31,
															 ultraGridColumn32,
															 ultraGridColumn33,
															 ultraGridColumn34,
															 ultraGridColumn35,
															 ultraGridColumn36,
															 ultraGridColumn37,
															 ultraGridColumn38});
			this.ultraGridLog.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGridLog.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGridLog.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridLog.DisplayLayout.GroupByBox.Appearance = appearance15;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridLog.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.ultraGridLog.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGridLog.DisplayLayout.GroupByBox.Hidden = true;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridLog.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.ultraGridLog.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridLog.DisplayLayout.MaxRowScrollRegions = 1;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraGridLog.DisplayLayout.Override.ActiveCellAppearance = appearance4;
			appearance5.BackColor = System.Drawing.SystemColors.Highlight;
			appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraGridLog.DisplayLayout.Override.ActiveRowAppearance = appearance5;
			this.ultraGridLog.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraGridLog.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGridLog.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGridLog.DisplayLayout.Override.CellAppearance = appearance7;
			this.ultraGridLog.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGridLog.DisplayLayout.Override.CellPadding = 0;
			appearance8.BackColor = System.Drawing.SystemColors.Control;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridLog.DisplayLayout.Override.GroupByRowAppearance = appearance8;
			this.ultraGridLog.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraGridLog.DisplayLayout.Override.HeaderAppearance = appearance9;
			this.ultraGridLog.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGridLog.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.ultraGridLog.DisplayLayout.Override.RowAppearance = appearance10;
			this.ultraGridLog.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridLog.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGridLog.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.ultraGridLog.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGridLog.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGridLog.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridLog.DisplayLayout.UseFixedHeaders = true;
			this.ultraGridLog.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGridLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraGridLog.Location = new System.Drawing.Point(0, 27);
			this.ultraGridLog.Name = "ultraGridLog";
			this.ultraGridLog.Size = new System.Drawing.Size(784, 475);
			this.ultraGridLog.TabIndex = 0;
			this.ultraGridLog.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridLog_DoubleClickRow);
			this.ultraGridLog.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridLog_InitializeLayout);
			this.ultraGridLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridLog_MouseDown);
			// 
			// ultraToolbarsManagerLog
			// 
			this.ultraToolbarsManagerLog.DesignerFlags = 1;
			this.ultraToolbarsManagerLog.DockWithinContainer = this;
			this.ultraToolbarsManagerLog.ShowFullMenusDelay = 500;
			this.ultraToolbarsManagerLog.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXP;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "tblLog";
			buttonTool1.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  buttonToolDelete,
																							  buttonToolEdit,
																							  buttonTool1});
			this.ultraToolbarsManagerLog.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																													ultraToolbar1});
			appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
			buttonToolDeleteTrainingFencingMain.SharedProps.AppearancesSmall.Appearance = appearance13;
			buttonToolDeleteTrainingFencingMain.SharedProps.Caption = "Delete";
			buttonToolDeleteTrainingFencingMain.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
			buttonToolEditTrainingFencingMain.SharedProps.AppearancesSmall.Appearance = appearance14;
			buttonToolEditTrainingFencingMain.SharedProps.Caption = "Edit";
			buttonToolEditTrainingFencingMain.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance16.Image = ((object)(resources.GetObject("appearance15.Image")));
			buttonToolExport.SharedProps.AppearancesSmall.Appearance = appearance16;
			buttonToolExport.SharedProps.Caption = "Export to Excel";
			buttonToolExport.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			this.ultraToolbarsManagerLog.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																											 buttonToolDeleteTrainingFencingMain,
																											 buttonToolEditTrainingFencingMain,
																											 buttonToolExport});
			this.ultraToolbarsManagerLog.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerLog_ToolClick);
			// 
			// _frmLog_Toolbars_Dock_Area_Left
			// 
			this._frmLog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._frmLog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmLog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmLog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmLog_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._frmLog_Toolbars_Dock_Area_Left.Name = "_frmLog_Toolbars_Dock_Area_Left";
			this._frmLog_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 475);
			this._frmLog_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerLog;
			// 
			// _frmLog_Toolbars_Dock_Area_Right
			// 
			this._frmLog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._frmLog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmLog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmLog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmLog_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 27);
			this._frmLog_Toolbars_Dock_Area_Right.Name = "_frmLog_Toolbars_Dock_Area_Right";
			this._frmLog_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 475);
			this._frmLog_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerLog;
			// 
			// _frmLog_Toolbars_Dock_Area_Top
			// 
			this._frmLog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._frmLog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmLog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmLog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmLog_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmLog_Toolbars_Dock_Area_Top.Name = "_frmLog_Toolbars_Dock_Area_Top";
			this._frmLog_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 27);
			this._frmLog_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerLog;
			// 
			// _frmLog_Toolbars_Dock_Area_Bottom
			// 
			this._frmLog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._frmLog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmLog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmLog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmLog_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 502);
			this._frmLog_Toolbars_Dock_Area_Bottom.Name = "_frmLog_Toolbars_Dock_Area_Bottom";
			this._frmLog_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
			this._frmLog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerLog;
			// 
			// ultraGridExcelExporterLog
			// 
			this.ultraGridExcelExporterLog.InitializeColumn += new Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventHandler(this.ultraGridExcelExporterLog_InitializeColumn);
			this.ultraGridExcelExporterLog.EndExport += new Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventHandler(this.ultraGridExcelExporterLog_EndExport);
			// 
			// ultraGridPrintDocumentLog
			// 
			this.ultraGridPrintDocumentLog.Grid = this.ultraGridLog;
			// 
			// mnuContext
			// 
			this.mnuContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                       this.mnuSortAsc,
                                                                                       this.mnuSortDesc,
                                                                                       this.mnuRemoveSort,
                                                                                       this.menuItem1,
                                                                                       this.mnuRemoveColumn,
                                                                                       this.mnuFieldChooser});
			// 
			// mnuSortAsc
			// 
			this.mnuSortAsc.Index = 0;
			this.mnuSortAsc.Text = "Sort Ascending";
			this.mnuSortAsc.Click += new System.EventHandler(this.mnuSortAsc_Click);
			// 
			// mnuSortDesc
			// 
			this.mnuSortDesc.Index = 1;
			this.mnuSortDesc.Text = "Sort Descending";
			this.mnuSortDesc.Click += new System.EventHandler(this.mnuSortDesc_Click);
			// 
			// mnuRemoveSort
			// 
			this.mnuRemoveSort.Index = 2;
			this.mnuRemoveSort.Text = "Remove Sort";
			this.mnuRemoveSort.Click += new System.EventHandler(this.mnuRemoveSort_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// mnuRemoveColumn
			// 
			this.mnuRemoveColumn.Index = 4;
			this.mnuRemoveColumn.Text = "Remove this Column";
			this.mnuRemoveColumn.Click += new System.EventHandler(this.mnuRemoveColumn_Click);
			// 
			// mnuFieldChooser
			// 
			this.mnuFieldChooser.Index = 5;
			this.mnuFieldChooser.Text = "Field Chooser";
			this.mnuFieldChooser.Click += new System.EventHandler(this.mnuFieldChooser_Click);
			// 
			// frmLog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(784, 502);
			this.Controls.Add(this.ultraGridLog);
			this.Controls.Add(this._frmLog_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmLog_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmLog_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmLog_Toolbars_Dock_Area_Bottom);
			this.Name = "frmLog";
			this.Text = "FormLog";
			this.Load += new System.EventHandler(this.frmLog_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerLog)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Runs when the form is first loaded, after the constructor has stored m_clsFencing,
        /// because binding reads from it.
        /// </summary>
        private void frmLog_Load(object sender, System.EventArgs e)
        {
            // Binding the table makes the grid raise InitializeLayout, and that is where the
            // summaries are added. The column lookups below therefore need the bound schema.
            this.ultraGridLog.DataSource = m_clsFencing.Get_tblGeneral();
            // Clears the right-click target once the grid is bound. mnuRemoveSort_Click tests for
            // this null. The other menu handlers rely on the menu opening only after MouseDown has
            // found a column.
            m_oColumn = null;
            // The column chooser button sits in the row selector header. It appears only because
            // RowSelectors is switched on here, overriding the designer's False.
            this.ultraGridLog.DisplayLayout.Override.RowSelectorHeaderStyle =
                RowSelectorHeaderStyle.ColumnChooserButton;
            // Specify that the grid has RowSelectors
            this.ultraGridLog.DisplayLayout.Override.RowSelectors =
                Infragistics.Win.DefaultableBoolean.True;

            // Shows IndividualLessons as a check box. Its footer is a count rather than a sum.
            this.ultraGridLog.DisplayLayout.Bands[0].Columns["IndividualLessons"].Style =
                Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            // These columns cannot be offered in the column chooser. Once hidden, they stay hidden
            // unless the layout is changed in code or loaded from a file.
            this.ultraGridLog.DisplayLayout.Bands[0].Columns["GeneralId"].
                ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            this.ultraGridLog.DisplayLayout.Bands[0].Columns["tcOffensiveInPercents"].
                ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            this.ultraGridLog.DisplayLayout.Bands[0].Columns["tcDefensiveInPercents"].
                ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        }

        /// <summary>
        /// The keys it switches on are the ButtonTool keys set in InitializeComponent, not the
        /// captions, so renaming a caption does not affect dispatch.
        /// </summary>
        private void ultraToolbarsManagerLog_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Guards against re-entry. If a handler raises ToolClick again, for instance while a
            // dialog it opened is pumping messages, the nested click is dropped. The finally block
            // clears the flag even when a handler throws, so the toolbar never stays locked.
            if (this.isInToolClick)
            {
                return;
            }

            try
            {
                // The flag is set inside the try block, so the finally below resets it on every
                // path out.
                this.isInToolClick = true;

                switch (e.Tool.Key)
                {
                    case "Save":
                        break;

                    case "Edit":
                        {
							// Edit and Delete act on the current row. With an empty table, both
							// return at their Count check without doing anything.
							EditCurrentNote();
							break;
                        }
                    case "Delete":
                        {
							DeleteCurrentNote();
							break;
                        }
                    case "ExportExcel":
                        {
                            // Export opens its own save dialog. The flag stays set while that
                            // dialog is open, so further toolbar clicks are ignored until it
                            // closes.
                            ExportToExcell();
                            break;
                        }
                    // Any key not listed is ignored.
                    default:
                        break;
                }
            }
            finally
            {
                this.isInToolClick = false;
            }

        }

        /// <summary>
        /// Deletes the tblGeneral row at the current binding position and saves the change at once.
        /// It is public, so code outside the form can trigger the same delete as the toolbar
        /// button.
        /// </summary>
        public void DeleteCurrentNote()
        {
			// With no records there is no current row to act on, so nothing happens.
			if ( m_clsFencing.Count == 0 ) 
			{
				return;
			}
	
			string sMessageText = "You have selected 1 row for deletion/ Are you sure?";

			// A setting of 1 asks before deleting. Any other value deletes the current row without
			// asking.
			if (VirtualTrainerApp.ConfirmationDeleting == 1)
			{
				// Only OK deletes. Cancel, or closing the box, leaves the row and the data as they
				// were.
				if ( MessageBox.Show( sMessageText, "",  MessageBoxButtons.OKCancel, MessageBoxIcon.Information ) == DialogResult.OK )
				{
					// The binding position on tblGeneral is used as an index into Rows. The row is
					// marked deleted first, and Update then writes that change through
					// m_clsFencing.
					int currRowIndex    = this.BindingContext[m_clsFencing.Get_tblGeneral()].Position;
					DataRow currDataRow = m_clsFencing.Get_tblGeneral().Rows[currRowIndex];
					// On a row that already exists, Delete marks it as Deleted rather than
					// removing it, so Update can send the removal. A row that was added and never
					// saved is removed at once.
					currDataRow.Delete();
					// Saving right after the change means the deletion is not left pending in the
					// table.
					m_clsFencing.Update();
				}
			}
			else
			{
				// The same three steps as the confirmed branch, run without the prompt.
				int currRowIndex    = this.BindingContext[m_clsFencing.Get_tblGeneral()].Position;
				DataRow currDataRow = m_clsFencing.Get_tblGeneral().Rows[currRowIndex];
				currDataRow.Delete();
				m_clsFencing.Update();
			}
        }

        /// <summary>
        /// Opens frmEditLog in add mode. If the dialog returns OK, the new record is built, added
        /// and saved.
        /// </summary>
        public void AddNewTrainingFencing()
        {
            frmEditLog form = new frmEditLog();
            // null is passed because add mode has no existing row for the dialog to start from.
            form.StartEdition(DataFormEditMode.AddNew, null);

            if (form.ShowDialog() == DialogResult.OK)
            {
                // NewRow gives a row with the table's schema that is not yet in the table. It is
                // filled first, then added, then saved. If the dialog is cancelled, the table is
                // left unchanged.
                DataRow newRow = m_clsFencing.Get_tblGeneral().NewRow();

                form.FillDataRow(newRow);
                m_clsFencing.Get_tblGeneral().Rows.Add(newRow);
				// The new row is saved through m_clsFencing in the same way as edits and deletes.
				m_clsFencing.Update();
            }
        }


        /// <summary>
        /// Reached from the Edit tool and from a double-click on a grid row.
        /// </summary>
        public void EditCurrentNote()
        {
			if ( m_clsFencing.Count == 0 ) 
			{
				return;
			}

			frmEditLog form = new frmEditLog();

			// The position comes from the form's BindingContext for tblGeneral, the same object
			// the grid is bound to in Load.
			int currRowIndex = this.BindingContext[m_clsFencing.Get_tblGeneral()].Position;
			// A negative position means there is no current row, for example when the bound list
			// is empty.
			if ( currRowIndex < 0 )
			{
				return;
			}

			// The binding position is used directly as an index into Rows, the same way
			// DeleteCurrentNote finds its row.
			DataRow currDataRow = m_clsFencing.Get_tblGeneral().Rows[currRowIndex];

			// Edit mode receives the existing row object, in contrast to AddNewTrainingFencing,
			// which passes AddNew and null.
			form.StartEdition(DataFormEditMode.Edit, currDataRow);

			if (form.ShowDialog() == DialogResult.OK)
			{
				// The dialog writes into the same DataRow only when it returns OK. Cancel leaves
				// the row's values untouched.
				form.FillDataRow(currDataRow);
				// Only the OK path saves. Add and delete use this same Update call.
				m_clsFencing.Update();
			}
        }

		/// <summary>
		/// Gives the caller the grid's print document for printing or preview.
		/// </summary>
		public System.Drawing.Printing.PrintDocument PrintDocument
		{
			get { return ultraGridPrintDocumentLog; }
		}

        /// <summary>
        /// Writes the grid's display layout, such as column order, widths, visibility and sorting,
        /// to a file that LoadLayout can read back.
        /// </summary>
        public void SaveLayout(string strFileLayout)
        {
            System.IO.FileStream stream;
            // Create creates the file if it is missing and otherwise empties it before writing.
            stream = new System.IO.FileStream(strFileLayout, System.IO.FileMode.Create);
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            // PropertyCategories.All saves every layout category the grid offers.
            ultraGridLog.DisplayLayout.Save(stream, PropertyCategories.All);             
            // Close flushes the written bytes and releases the file, so the layout file can be
            // opened again straight away.
            stream.Close();
        }

        /// <summary>
        /// Replaces the grid's current layout with one read from a file written by SaveLayout.
        /// </summary>
        public void LoadLayout(string strFileLayout)
        {
            System.IO.FileStream stream;
            // FileMode.Open requires the file to exist, otherwise the constructor throws.
            stream = new System.IO.FileStream(strFileLayout, System.IO.FileMode.Open);
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            // A loaded layout can change column visibility and sorting. That includes the columns
            // excluded from the column chooser in Load.
            ultraGridLog.DisplayLayout.Load(stream);
            stream.Close();
        }

        /// <summary>
        /// A right-click on a column header opens the sort and hide menu for that column. Clicks
        /// anywhere else are ignored.
        /// </summary>
        private void ultraGridLog_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any other mouse button goes on to the grid's own handling, such as row selection and
            // the SortMulti header click.
            if (e.Button == MouseButtons.Right )
            {
                HeaderUIElement header = null;
                UIElement elem;

                // e.X and e.Y are relative to the grid, which is the coordinate space that
                // ElementFromPoint and mnuContext.Show both use here.
                Point   currPoint = new Point(e.X,e.Y); 

                // ElementFromPoint returns the innermost UI element under the point, or null where
                // the layout has none.
                elem = ultraGridLog.DisplayLayout.UIElement.ElementFromPoint(currPoint);
                // A click outside any element shows no menu and leaves m_oColumn unchanged.
                if (elem == null)
                    return;

                // The point may land on a child element such as the header text, so the code walks
                // up to the enclosing header.
                elem = elem.GetAncestor(typeof(HeaderUIElement));
                // Null here means the point is not inside a header, for example on a data cell.
                if (elem == null)
                    return;

                // Only an element whose type is exactly HeaderUIElement continues. An element of a
                // derived type is dropped by this test.
                if (elem.GetType() != typeof(HeaderUIElement))
                    return;

                header = (HeaderUIElement) elem;
                // The two group headers are skipped by caption. Their SelectableItem is not a
                // column header, so the cast below would fail for them.
                if (header.Header.Caption == "General")
                   return;
                if (header.Header.Caption == "Tactical characteristics")
                   return;

				Infragistics.Win.UltraWinGrid.ColumnHeader columnHeader = null;
				// Reset before the lookup. If this header yields no column, the field ends up null
				// rather than holding the column from an earlier click.
				m_oColumn = null;

				// Only column headers reach this point. The chosen column is kept in m_oColumn for
				// the context-menu handlers, which run after this method returns.
				columnHeader = (Infragistics.Win.UltraWinGrid.ColumnHeader)(header.SelectableItem);
				m_oColumn = columnHeader.Column;

                if (m_oColumn == null)
                   return;

                // Remove Sort is offered only when the clicked column is already part of the
                // band's sort.
                mnuRemoveSort.Enabled = m_oColumn.Band.SortedColumns.Contains(m_oColumn);

                // The menu is shown at the click point, which is in grid client coordinates.
                mnuContext.Show(ultraGridLog, currPoint);      
            }
        }

        /// <summary>
        /// Acts on the column stored by the most recent header right-click.
        /// </summary>
        private void mnuSortAsc_Click(object sender, System.EventArgs e)
        {
            // The second argument is the descending flag, so false sorts ascending. Header clicks
            // use SortMulti, and Add appends to the band's sort.
            this.ultraGridLog.DisplayLayout.Bands[0].SortedColumns.Add(m_oColumn, false);
        }

        private void mnuSortDesc_Click(object sender, System.EventArgs e)
        {
            // Same as Sort Ascending, with the descending flag set to true.
            this.ultraGridLog.DisplayLayout.Bands[0].SortedColumns.Add(m_oColumn, true);
        }

        private void mnuRemoveSort_Click(object sender, System.EventArgs e)
        {
            // The null check covers the case where no header has been right-clicked since the form
            // loaded.
            if (m_oColumn != null)
                 m_oColumn.Band.SortedColumns.Remove(m_oColumn);
        }


		
        /// <summary>
        /// m_oColumn is set whenever this menu is open, because the menu is shown only after
        /// MouseDown has found a column.
        /// </summary>
        private void mnuRemoveColumn_Click(object sender, System.EventArgs e)
        {
            // Hiding is a display change only, and the data is untouched. The column can be shown
            // again from the column chooser unless it was excluded from it.
            m_oColumn.Hidden = true;
        }

        private void mnuFieldChooser_Click(object sender, System.EventArgs e)
        {
            // The chooser lists the band's columns except GeneralId and the two percentage columns
            // excluded in Load. Ticking a column shows it again.
            this.ultraGridLog.ShowColumnChooser();
        }

		/// <summary>
		/// Raised when the grid is bound in frmLog_Load. The settings made here apply to the whole
		/// layout.
		/// </summary>
		private void ultraGridLog_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // These settings replace the designer's EditAndSelectText with whole-row selection,
            // one row at a time. Every column is NoEdit, so changes go only through frmEditLog.
            e.Layout.Override.SelectTypeRow = SelectType.Single;
            // Set the Cell ClickAction to "Row Select"
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
            // Adds the footer totals through the parameterless InitializeLayout, which reads the
            // band through the grid field rather than through e.Layout.
            InitializeLayout();
        }

		/// <summary>
		/// Adds the footer totals. Time columns use the shared custom calculator m_TimeCalc, and
		/// the counter columns use plain sums. With "{0:######.00}", 1234.5 shows as "1234.50" and
		/// 0.75 shows as ".75", because # prints no leading zero.
		/// </summary>
		private void InitializeLayout()
        {
            // This example uses a formatting string to limit the result to 2 decimal places
            SummarySettings mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Custom, m_TimeCalc,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["GeneralExercises"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
            mySummary.DisplayFormat = "{0:######.00}"; 

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Custom, m_TimeCalc,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["SpecialExercises"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Custom, m_TimeCalc,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["FootworkTraining"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
            mySummary.DisplayFormat = "{0:######.00}";


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Custom, m_TimeCalc,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["ExercisesWithDummy"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
            mySummary.DisplayFormat = "{0:######.00}";                                     


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Custom, m_TimeCalc,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["ExercisesInPairs"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
            mySummary.DisplayFormat = "{0:######.00}";                                     


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Custom, m_TimeCalc,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["FreePlay"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
            mySummary.DisplayFormat = "{0:######.00}";                                     


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Custom, m_TimeCalc,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["TotalTrainingTime"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
            mySummary.DisplayFormat = "{0:######.00}";                                     

            // TrainingSuccess and LevelOfTiredness use the built-in Sum instead of m_TimeCalc. For
            // rows holding 3, 4 and 5, the footer reads 12.00.
            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Sum, 
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["TrainingSuccess"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";                                     

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Sum,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["LevelOfTiredness"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";                                     


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                                                SummaryType.Count,
                                                ultraGridLog.DisplayLayout.Bands[0].Columns["IndividualLessons"],
                                                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            // "######" prints nothing for zero, so a count of 0 shows as "Count = ".
            mySummary.DisplayFormat = "Count = {0:######}";

            // No DisplayFormat is set here, so this count uses the grid's default formatting.
            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Count,
                ultraGridLog.DisplayLayout.Bands[0].Columns["BoutsWithScore"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);

            // The tactical columns from here to the end are plain sums with the same two-decimal
            // format. For counts of 2, 0 and 7, the footer reads 9.00.
            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcOffensive"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";                                    

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcDefensive"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcManeuverable"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcWaiting"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            // These two percentage columns get sums too, although they start hidden and are
            // excluded from the column chooser.
            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcOffensiveInPercents"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcDefensiveInPercents"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            // Each action column is followed by its _S partner, captioned with "Succeess", so the
            // two totals sit next to each other in the footer.
            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackDirect"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackDirect_S"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackWithFeints"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackWithFeints_S"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackOnTheBlade"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackOnTheBlade_S"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackCombined"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackCombined_S"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcParryRiposte"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcParryRiposte_S"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcCounterAttack"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcCounterAttack_S"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcTotalParry"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcTotalParry_S"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackOnThePreparation"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcAttackOnThePreparation_S"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";


            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcPremeditative"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";

            mySummary = ultraGridLog.DisplayLayout.Bands[0].Summaries.Add(
                SummaryType.Sum,
                ultraGridLog.DisplayLayout.Bands[0].Columns["tcSpontaneous"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            mySummary.DisplayFormat = "{0:######.00}";
        }

		/// <summary>
		/// Asks for a file name, exports ultraGridLog to it, and then reports the number of rows
		/// and the time the export took.
		/// </summary>
		private void ExportToExcell()
		{
            System.Windows.Forms.SaveFileDialog saveFileDialogExcell = new System.Windows.Forms.SaveFileDialog();
 			saveFileDialogExcell.Filter = "Excel (*.xls)|*.xls"; 
 			// Any result other than OK, such as Cancel, ends the method with nothing exported and
 			// no message shown.
 			DialogResult dr = saveFileDialogExcell.ShowDialog(); 
 			if(dr == DialogResult.OK )
 			{ 
                // Taken before the export call, so the duration covers the whole write.
                DateTime startTime = DateTime.Now; 
 				try
 				{ 
 					// During this call, the exporter raises InitializeColumn for each column and
 					// then EndExport, before control returns here.
 					ultraGridExcelExporterLog.Export(ultraGridLog,saveFileDialogExcell.FileName);
                    // Subtracting the two DateTime values gives a TimeSpan. For 1.25 seconds, the
                    // message reads "1sec : 250msec".
                    TimeSpan duration = DateTime.Now - startTime;
                    // totalRowNum is set by the EndExport handler during the Export call, so at
                    // this point it reflects this export.
                    MessageBox.Show("Exported " + totalRowNum + " rows in " + duration.Seconds + "sec : " + duration.Milliseconds + "msec \n\nFile: " + saveFileDialogExcell.FileName);
                } 
 				catch 
 				{ 
 					// Every exception from the export lands here and shows this same message.
 					MessageBox.Show("Specified Path Does Not Exist", "Invalid File Name"); 
 				} 
 			} 
		}


		private void ultraGridExcelExporterLog_EndExport(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventArgs e)
		{
			// Keeps the exporter's final row index for the message shown after the export.
			totalRowNum = e.CurrentRowIndex;
		}

		/// <summary>
		/// Sets the Excel number format for each column by key. Columns not named here keep the
		/// exporter's default format.
		/// </summary>
		private void ultraGridExcelExporterLog_InitializeColumn(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventArgs e)
		{
			if (e.Column.Key == "Date")
			{
				// Locale code 409 is English (United States). The date is written with the full
				// month name, the day, and a four-digit year.
				e.ExcelFormatStr = "[$-409]mmmm d, yyyy;@";
			}

			if (e.Column.Key == "GeneralExercises")
			{
				// Time columns are written as two-digit hours and minutes.
				e.ExcelFormatStr = "HH:mm";
			}

			// The seven keys given HH:mm are the same seven columns that carry the {time} input
			// mask in the designer and the m_TimeCalc summaries in InitializeLayout.
			if (e.Column.Key == "SpecialExercises")
			{
				e.ExcelFormatStr = "HH:mm";
			}

			if (e.Column.Key == "FootworkTraining")
			{
				e.ExcelFormatStr = "HH:mm";
			}

			if (e.Column.Key == "ExercisesWithDummy")
			{
				e.ExcelFormatStr = "HH:mm";
			}

			if (e.Column.Key == "ExercisesInPairs")
			{
				e.ExcelFormatStr = "HH:mm";
			}

			if (e.Column.Key == "FreePlay")
			{
				e.ExcelFormatStr = "HH:mm";
			}

			if (e.Column.Key == "TotalTrainingTime")
			{
				e.ExcelFormatStr = "HH:mm";
			}
		}

		/// <summary>
		/// Filters which grid rows are shown by the Date column, while tblGeneral keeps every row.
		/// Any nonzero RangeType applies the startDate to endDate range, and this method does not
		/// tell the nonzero values apart.
		/// </summary>
		public void SetDataFilter(int RangeType, DateTime startDate, DateTime endDate)
		{
			// Existing conditions are cleared first, so repeated calls replace the date filter
			// rather than adding to it.
			ultraGridLog.DisplayLayout.Bands[0].ColumnFilters["Date"].ClearFilterConditions();

			// A RangeType of 0 means no date filter, and all rows show.
			if ( RangeType == 0 ) 
			{
				return;
			}

			// Both bounds are inclusive. They are passed as the current culture's short date text.
			ultraGridLog.DisplayLayout.Bands[0].ColumnFilters["Date"].FilterConditions.Add(FilterComparisionOperator.GreaterThanOrEqualTo, startDate.ToShortDateString());

			// A row dated exactly endDate meets the less-than-or-equal condition and stays
			// visible.
			ultraGridLog.DisplayLayout.Bands[0].ColumnFilters["Date"].FilterConditions.Add(FilterComparisionOperator.LessThanOrEqualTo, endDate.ToShortDateString());

			// With And, a row must satisfy both bounds to stay visible.
			ultraGridLog.DisplayLayout.Bands[0].ColumnFilters["Date"].LogicalOperator = FilterLogicalOperator.And;
		}

        /// <summary>
        /// A double-click on a row opens the same editor as the Edit tool.
        /// </summary>
        private void ultraGridLog_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            EditCurrentNote();
        }


	}
}
