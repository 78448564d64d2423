/*
 * Shows logged training sessions in a grid bound to a DataSet that holds the log table and the
 * sports table, related by SportID, and lets the user add, edit, delete, sort, hide, filter, print
 * and export them. The constructor builds the DataSet, the Load handler binds it and fills a value
 * list that shows sport names in the SportID column, and InitializeLayout adds a custom Duration
 * total computed by a TimeCalc. Edit and delete find the current row through the form's
 * BindingContext position for tblLogSports, change that DataRow in the log table and then call
 * Update on the log object. The context menu handlers share one field, the column whose header was
 * last right-clicked. Grid layouts are written to and read from files, and reading one reapplies
 * the column chooser settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

using System.Data;
using DraleVik;


namespace VirtualTrainer
{
	/// <summary>
	/// Grid of logged training sessions bound to a DataSet that joins tblLogSports to tblSports,
	/// with toolbar, context menu, filter, print, export and layout files.
	/// </summary>
	public class frmLogSport : System.Windows.Forms.Form
	{
        /// <summary>
        /// Summary calculator for the Duration total, created in the constructor and handed to the
        /// grid in ultraGridLogSports_InitializeLayout.
        /// </summary>
        private TimeCalc m_TimeCalc;

        /// <summary>
        /// Source of tblLogSports; the edit methods read rows from its table and call its Update
        /// after each change.
        /// </summary>
        private clsLogSport m_clsLogSport;

        /// <summary>
        /// Source of tblSports; its table joins m_dataSet, UpdateSportList reads it for sport
        /// names, and the edit dialog receives it.
        /// </summary>
        private clsSports   m_clsSports;
        /// <summary>
        /// Holds both tables and their relation; it is the grid's DataSource and the data source
        /// used for BindingContext lookups.
        /// </summary>
        private DataSet     m_dataSet;

        private clsSearchInfo		m_searchInfo;
        private frmSearchInfo		m_searchForm;

        /// <summary>
        /// Bound to m_dataSet in frmLogSport_Load; its DoubleClickRow, InitializeLayout and
        /// MouseDown events are handled in this class.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridLogSports;
        private System.Windows.Forms.Panel frmLogSport_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLogSport_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLogSport_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLogSport_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLogSport_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Its ToolClick event sends the Delete, Edit and ExportExcel buttons to
        /// ultraToolbarsManagerLogSport_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerLogSport;
        /// <summary>
        /// Its InitializeColumn and EndExport events set the Excel formats and the exported row
        /// count.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporterLogSport;
        /// <summary>
        /// Its Grid is ultraGridLogSports, and the PrintDocument property exposes it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocumentLogSport;
        /// <summary>
        /// Holds the toolbars manager and the print document, which Dispose releases through it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// True while a toolbar click is being handled.
        /// </summary>
        private bool isInToolClick = false;
        /// <summary>
        /// Set by the EndExport handler and shown in the export message.
        /// </summary>
        private int totalRowNum = 0;

        #region Context Menu

        /// <summary>
        /// Shown by ultraGridLogSports_MouseDown over a column header, and also assigned as the
        /// grid's own ContextMenu.
        /// </summary>
        private System.Windows.Forms.ContextMenu mnuContext;
        private System.Windows.Forms.MenuItem mnuSortAsc;
        private System.Windows.Forms.MenuItem mnuSortDesc;
        private System.Windows.Forms.MenuItem mnuRemoveSort;
        /// <summary>
        /// Separator between the sort items and the hide item.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mnuRemoveColumn;
        /// <summary>
        /// Column whose header was last right-clicked, null until the first such click; a
        /// right-click outside a header leaves the earlier value in place.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridColumn m_oColumn;

        #endregion

        /// <summary>
        /// Both tables must be free of any other DataSet when passed in; the grid itself is not
        /// bound until the form loads.
        /// </summary>
        public frmLogSport(clsLogSport clsLS, clsSports clsS)
		{
			// Creates the controls and wires every event handler before any data field is set.
			InitializeComponent();

            m_clsLogSport = clsLS;

            m_clsSports = clsS;
            m_dataSet        = new DataSet();     
            m_dataSet.Tables.Add(clsLS.Get_tblLogSports());
            m_dataSet.Tables.Add(clsS.Get_tblSports());

            // Adding the relation also adds a foreign-key constraint by default, so this throws if
            // any log row's SportID is missing from tblSports. Both tables must be named tblSports
            // and tblLogSports, and each must not already belong to another DataSet.
            m_dataSet.Relations.Add("Sports_LogSports", 
                m_dataSet.Tables["tblSports"].Columns["SportID"],
                m_dataSet.Tables["tblLogSports"].Columns["SportID"]);
			
            m_TimeCalc = new TimeCalc();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblLogSports", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SportId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Duration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LogSportsId");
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tblLogSport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLogSport));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraGridLogSports = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mnuContext = new System.Windows.Forms.ContextMenu();
            this.mnuSortAsc = new System.Windows.Forms.MenuItem();
            this.mnuSortDesc = new System.Windows.Forms.MenuItem();
            this.mnuRemoveSort = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuRemoveColumn = new System.Windows.Forms.MenuItem();
            this.frmLogSport_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraToolbarsManagerLogSport = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmLogSport_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmLogSport_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmLogSport_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmLogSport_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGridExcelExporterLogSport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ultraGridPrintDocumentLogSport = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridLogSports)).BeginInit();
            this.frmLogSport_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerLogSport)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridLogSports
            // 
            this.ultraGridLogSports.ContextMenu = this.mnuContext;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridLogSports.DisplayLayout.Appearance = appearance1;
            this.ultraGridLogSports.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Sport";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 192;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskInput = "{time}";
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(117, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 71;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(233, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultraGridLogSports.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridLogSports.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridLogSports.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridLogSports.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridLogSports.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridLogSports.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridLogSports.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridLogSports.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridLogSports.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridLogSports.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridLogSports.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridLogSports.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridLogSports.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridLogSports.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridLogSports.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridLogSports.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridLogSports.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridLogSports.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraGridLogSports.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridLogSports.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridLogSports.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridLogSports.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridLogSports.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridLogSports.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridLogSports.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridLogSports.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridLogSports.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridLogSports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridLogSports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ultraGridLogSports.Location = new System.Drawing.Point(0, 0);
            this.ultraGridLogSports.Name = "ultraGridLogSports";
            this.ultraGridLogSports.Size = new System.Drawing.Size(680, 275);
            this.ultraGridLogSports.TabIndex = 0;
            this.ultraGridLogSports.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridLogSports_DoubleClickRow);
            this.ultraGridLogSports.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridLogSports_InitializeLayout);
            this.ultraGridLogSports.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridLogSports_MouseDown);
            // 
            // mnuContext
            // 
            this.mnuContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuSortAsc,
            this.mnuSortDesc,
            this.mnuRemoveSort,
            this.menuItem1,
            this.mnuRemoveColumn});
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
            // frmLogSport_Fill_Panel
            // 
            this.frmLogSport_Fill_Panel.Controls.Add(this.ultraGridLogSports);
            this.frmLogSport_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmLogSport_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmLogSport_Fill_Panel.Location = new System.Drawing.Point(0, 27);
            this.frmLogSport_Fill_Panel.Name = "frmLogSport_Fill_Panel";
            this.frmLogSport_Fill_Panel.Size = new System.Drawing.Size(680, 275);
            this.frmLogSport_Fill_Panel.TabIndex = 0;
            // 
            // ultraToolbarsManagerLogSport
            // 
            this.ultraToolbarsManagerLogSport.DesignerFlags = 1;
            this.ultraToolbarsManagerLogSport.DockWithinContainer = this;
            this.ultraToolbarsManagerLogSport.ShowFullMenusDelay = 500;
            this.ultraToolbarsManagerLogSport.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tblLogSport";
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.ultraToolbarsManagerLogSport.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonTool1.SharedProps.Caption = "Delete";
            buttonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool2.SharedProps.Caption = "Edit";
            buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool3.SharedProps.Caption = "Export to Excel";
            buttonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.ultraToolbarsManagerLogSport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            this.ultraToolbarsManagerLogSport.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerLogSport_ToolClick);
            // 
            // _frmLogSport_Toolbars_Dock_Area_Left
            // 
            this._frmLogSport_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmLogSport_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmLogSport_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmLogSport_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmLogSport_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._frmLogSport_Toolbars_Dock_Area_Left.Name = "_frmLogSport_Toolbars_Dock_Area_Left";
            this._frmLogSport_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 275);
            this._frmLogSport_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerLogSport;
            // 
            // _frmLogSport_Toolbars_Dock_Area_Right
            // 
            this._frmLogSport_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmLogSport_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmLogSport_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmLogSport_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmLogSport_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(680, 27);
            this._frmLogSport_Toolbars_Dock_Area_Right.Name = "_frmLogSport_Toolbars_Dock_Area_Right";
            this._frmLogSport_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 275);
            this._frmLogSport_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerLogSport;
            // 
            // _frmLogSport_Toolbars_Dock_Area_Top
            // 
            this._frmLogSport_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmLogSport_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmLogSport_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmLogSport_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmLogSport_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmLogSport_Toolbars_Dock_Area_Top.Name = "_frmLogSport_Toolbars_Dock_Area_Top";
            this._frmLogSport_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(680, 27);
            this._frmLogSport_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerLogSport;
            // 
            // _frmLogSport_Toolbars_Dock_Area_Bottom
            // 
            this._frmLogSport_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmLogSport_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmLogSport_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmLogSport_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmLogSport_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 302);
            this._frmLogSport_Toolbars_Dock_Area_Bottom.Name = "_frmLogSport_Toolbars_Dock_Area_Bottom";
            this._frmLogSport_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(680, 0);
            this._frmLogSport_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerLogSport;
            // 
            // ultraGridExcelExporterLogSport
            // 
            this.ultraGridExcelExporterLogSport.InitializeColumn += new Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventHandler(this.ultraGridExcelExporterLogSport_InitializeColumn);
            this.ultraGridExcelExporterLogSport.EndExport += new Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventHandler(this.ultraGridExcelExporterLogSport_EndExport);
            // 
            // ultraGridPrintDocumentLogSport
            // 
            this.ultraGridPrintDocumentLogSport.Grid = this.ultraGridLogSports;
            // 
            // frmLogSport
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(680, 302);
            this.Controls.Add(this.frmLogSport_Fill_Panel);
            this.Controls.Add(this._frmLogSport_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmLogSport_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmLogSport_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmLogSport_Toolbars_Dock_Area_Bottom);
            this.Name = "frmLogSport";
            this.Text = "FormLogSport";
            this.Load += new System.EventHandler(this.frmLogSport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridLogSports)).EndInit();
            this.frmLogSport_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerLogSport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void frmLogSport_Load(object sender, System.EventArgs e)
        {
            // Binding comes first, because the SportID column used on the next lines exists in
            // Bands[0] only after the grid has a data source.
            this.ultraGridLogSports.DataSource =m_dataSet;

            // creating a valuelist
            Infragistics.Win.ValueList oValuelist                   = ultraGridLogSports.DisplayLayout.ValueLists.Add("SportList");

            //assigning valuelist to the columns
            ultraGridLogSports.DisplayLayout.Bands[0].Columns["SportID"].ValueList = oValuelist;
            // The new value list starts with zero items, so this first call adds every sport.
            UpdateSportList();

            // Overrides the designer's RowSelectors False, so the row selector header can hold the
            // column chooser button.
            this.ultraGridLogSports.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGridLogSports.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
        }

        /// <summary>
        /// Adds the sports that the "SportList" value list doesn't hold yet, such as one added in
        /// Preferences, so the grid shows them by name.
        /// </summary>
        public void UpdateSportList()
        {
            Infragistics.Win.ValueList oValuelist                   = (Infragistics.Win.ValueList)ultraGridLogSports.DisplayLayout.Bands[0].Columns["SportID"].ValueList;
            // Takes the sports table from m_clsSports on every call, so sports added since the
            // last call are seen.
            DataTable tblSport                                      = m_clsSports.Get_tblSports();
            // The loop starts at the list's item count: with 3 items and 5 sport rows, rows 3 and
            // 4 are added. Rows below the count are never revisited, so the list stays right only
            // while new sports are appended at the end of tblSports.
            for ( int i=oValuelist.ValueListItems.Count; i<tblSport.Rows.Count; i++)
            {
                // Each sport row must have an int ID in column 0 and its name in column 1, or the
                // cast fails.
                oValuelist.ValueListItems.Add((int)tblSport.Rows[i].ItemArray[0], tblSport.Rows[i].ItemArray[1].ToString() );
            }
        }

		#region Event handler for Toolbar

		private void ultraToolbarsManagerLogSport_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
            // Re-entry guard: a ToolClick raised while an earlier one is still running, for
            // example behind the edit dialog, is ignored. The finally block clears the flag even
            // when the action throws.
            if (isInToolClick) return;

            try
            {
                isInToolClick = true;
                // Tool keys are matched as exact strings; a key with no case does nothing. Delete
                // removes the current row with no confirmation, and ExportExcel asks for a file
                // first.
                switch(e.Tool.Key)
                {
                    case "Save":
                    break;

                    case "Edit":
                        EditCurrentNote();
                    break;
                    
                    case "Delete":
                        DeleteCurrentNote();
                    break;

                    case "ExportExcel":
                        ExportToExcell();
                    break;
                }
			}
			finally
			{
				isInToolClick = false;
			}
        }

		/// <summary>
		/// Asks for an .xls path, exports the grid there and reports the row count and the time
		/// taken; a cancelled dialog does nothing.
		/// </summary>
		private void ExportToExcell()
		{
            SaveFileDialog  saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel (*.xls)|*.xls";

            if(saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The start time is taken just before Export, so the time shown covers only the
                // export.
                DateTime  dt = System.DateTime.Now;
                try{
                // Export raises the InitializeColumn and EndExport handlers below while it runs.
                this.ultraGridExcelExporterLogSport.Export(this.ultraGridLogSports, saveFileDialog.FileName);

                // Seconds and Milliseconds are the TimeSpan's components, so an export of 2.5
                // seconds reads as 2sec : 500msec.
                TimeSpan ts = System.DateTime.Now - dt;

                MessageBox.Show("Exported " + totalRowNum + " rows in " +
                    ts.Seconds + "sec : " + ts.Milliseconds + "msec \n\n"  + "File: " + saveFileDialog.FileName);
                }
                catch 
                {
                    // Any failure during the export is reported with this single message.
                    MessageBox.Show("Specified Path Does Not Exist", "Invalid File Name");
                }
            }

		}
		#endregion

        private void ultraGridExcelExporterLogSport_EndExport(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventArgs e)
        {
            // Runs inside Export, so ExportToExcell reads this export's value when it builds its
            // message.
            totalRowNum = e.CurrentRowIndex;
        }

        /// <summary>
        /// Called by the exporter for each grid column; only Date and Duration get an explicit
        /// Excel format, and the others keep the exporter's default.
        /// </summary>
        private void ultraGridExcelExporterLogSport_InitializeColumn(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventArgs e)
        {

            if(e.Column.Key=="Date")
            {
                // Excel number format: locale 409 spells the month out in English, the day has no
                // leading zero, and the year has four digits. The section after the semicolon
                // shows text cells as entered.
                e.ExcelFormatStr = "[$-409]mmmm d, yyyy;@";
            }
            else if(e.Column.Key=="Duration")
            {
                // Duration is entered with a time mask, so it is exported as hours and minutes.
                e.ExcelFormatStr =  "HH:mm";
            }

        }

        #region dataView edition methods
        /// <summary>
        /// Opens the edit dialog in add mode; on OK a new log row is filled, added and saved, and
        /// on cancel nothing changes.
        /// </summary>
        public void AddNewTrainingSport()
        {
            frmEditSportsLog dlg = new frmEditSportsLog();
            
            dlg.DataSport = m_clsSports;
            // Add mode takes no existing row, so null is passed.
            dlg.StartEdition(DataFormEditMode.AddNew,null);

            if( dlg.ShowDialog()==DialogResult.OK)
            {
                // NewRow gives a detached row with the log table's columns, which the dialog fills
                // before the row joins the table.
                DataRow row = m_clsLogSport.Get_tblLogSports().NewRow();
                dlg.FillDataRow(row);
                // The row is added to the table only after the dialog fills it, then Update saves
                // it.
                m_clsLogSport.Get_tblLogSports().Rows.Add(row);
                m_clsLogSport.Update();

            }

        }

        /// <summary>
        /// Called from the Edit tool and from a row double-click; the current row is changed in
        /// place.
        /// </summary>
        public void EditCurrentNote()
        {
            // An empty log has no row to edit.
            if (m_clsLogSport.Count==0) return;

            frmEditSportsLog dlg = new frmEditSportsLog();
            dlg.DataSport   = m_clsSports;

            // we  get the current row                     
            int iRow = this.BindingContext[m_dataSet, "tblLogSports"].Position;
            // Position is -1 when there is no current row.
            if (iRow <0) return;
            // The binding position is used directly as the index into the table's Rows.
            DataRow row = m_clsLogSport.Get_tblLogSports().Rows[iRow];

            // Edit mode loads the row's values into the dialog.
            dlg.StartEdition(DataFormEditMode.Edit,row);

            if( dlg.ShowDialog()==DialogResult.OK)
            {
                // Writes the dialog's values back into the same row before Update; on cancel the
                // row is left as it was.
                dlg.FillDataRow(row);
                m_clsLogSport.Update();
            }


        }


        /// <summary>
        /// Called from the Delete tool; deletes the current row of the log table and calls Update.
        /// </summary>
        public void DeleteCurrentNote()
        {
            if (m_clsLogSport.Count == 0) return;

            // we  get the current row                     
            int iRow = this.BindingContext[m_dataSet, "tblLogSports"].Position;

            DataRow row = m_clsLogSport.Get_tblLogSports().Rows[iRow];
            // Marks the row as deleted, or removes it at once if it was never saved; Update then
            // writes the change.
            row.Delete();
            m_clsLogSport.Update();
        }

        #endregion

        /// <summary>
        /// Prints the grid itself.
        /// </summary>
        public System.Drawing.Printing.PrintDocument PrintDocument
        {
            get
            {
                return this.ultraGridPrintDocumentLogSport;
            }
        }


        /// <summary>
        /// Writes every layout property category of the grid to the file, which is created or
        /// overwritten.
        /// </summary>
        public void SaveLayout(string strFileLayout)
        {
            System.IO.FileStream oS = new System.IO.FileStream( strFileLayout,System.IO.FileMode.Create);
            oS.Seek(0,System.IO.SeekOrigin.Begin);
            this.ultraGridLogSports.DisplayLayout.Save(oS, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
            oS.Close();
        }

        /// <summary>
        /// Reads a layout written by SaveLayout. The grid is reset before the file is opened, so if
        /// FileMode.Open throws for a missing file, the grid keeps its default layout.
        /// </summary>
        public void LoadLayout(string strFileLayout)
        {
            // Clears the current layout first, so settings missing from the file fall back to
            // defaults.
            this.ultraGridLogSports.DisplayLayout.Reset();
            System.IO.FileStream oS = new System.IO.FileStream(strFileLayout, System.IO.FileMode.Open);
            oS.Seek(0,System.IO.SeekOrigin.Begin);
            ultraGridLogSports.DisplayLayout.Load(oS);
            oS.Close();

            // Reset and Load replace the Override settings, so the column chooser button set in
            // frmLogSport_Load is applied again.
            this.ultraGridLogSports.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGridLogSports.DisplayLayout.Override.RowSelectors           = Infragistics.Win.DefaultableBoolean.True;

        }

        #region context Menu 
        /// <summary>
        /// The second argument of SortedColumns.Add is the descending flag: false here and true in
        /// mnuSortDesc_Click.
        /// </summary>
        private void mnuSortAsc_Click(object sender, System.EventArgs e)
        {
            if (m_oColumn == null) return;
            ultraGridLogSports.DisplayLayout.Bands[0].SortedColumns.Add(m_oColumn,false);       // Ascending         
        }

        private void mnuSortDesc_Click(object sender, System.EventArgs e)
        {
            if (m_oColumn == null) return;
            ultraGridLogSports.DisplayLayout.Bands[0].SortedColumns.Add(m_oColumn,true);       // Desc.
        }

        private void mnuRemoveSort_Click(object sender, System.EventArgs e)
        {
            // The menu is also the grid's ContextMenu, so it can open without a header click, with
            // m_oColumn still null.
            if (!(m_oColumn == null))
            {
                m_oColumn.Band.SortedColumns.Remove(m_oColumn);
            }
        }
        /// <summary>
        /// Hides the column rather than removing it, so the column chooser button in the row
        /// selector header can show it again.
        /// </summary>
        private void mnuRemoveColumn_Click(object sender, System.EventArgs e)
        {
            if (m_oColumn == null) return;
            m_oColumn.Hidden = true;
        }

        /// <summary>
        /// On a right-click over a column header, stores that column in m_oColumn, sets whether
        /// Remove Sort is enabled and shows the menu; any other button or spot is ignored here.
        /// </summary>
        private void ultraGridLogSports_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Infragistics.Win.UltraWinGrid.HeaderUIElement header                    = null;
                Infragistics.Win.UIElement oElement;
                System.Drawing.Point     oPoint                                         = new System.Drawing.Point(e.X, e.Y);
                // ElementFromPoint returns the innermost element under the mouse, such as a
                // header's text, and GetAncestor then climbs to the enclosing header element.
                oElement                                                                = this.ultraGridLogSports.DisplayLayout.UIElement.ElementFromPoint(oPoint);
                if (oElement == null) return;
                oElement                                                               = oElement.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement));
                if (oElement == null) return;
                // Only an exact HeaderUIElement passes; derived header elements are ignored.
                if (!(oElement.GetType() == typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement))) return;
                header                                                                  = (Infragistics.Win.UltraWinGrid.HeaderUIElement) oElement;     //cast it !
                Infragistics.Win.UltraWinGrid.ColumnHeader  ocolumnheader = null;
                // m_oColumn changes only once the click is known to be on a header, and it stays
                // set after the menu closes so the menu handlers can read it.
                m_oColumn                                                               = null;       
                ocolumnheader                                                           = (Infragistics.Win.UltraWinGrid.ColumnHeader) header.SelectableItem ;
                m_oColumn                                                               = ocolumnheader.Column;
                if (m_oColumn == null) return;
                // Remove Sort is offered only when this column is already part of the sort.
                mnuRemoveSort.Enabled                                                   = m_oColumn.Band.SortedColumns.Contains(m_oColumn);
                // e.X and e.Y are in grid coordinates, and Show takes the grid as its reference,
                // so the menu opens at the mouse.
                mnuContext.Show(ultraGridLogSports,oPoint );
            }
        }
        #endregion

        /// <summary>
        /// Sets row selection and adds the Duration total; it reads the column through
        /// ultraGridLogSports.DisplayLayout rather than through e.Layout.
        /// </summary>
        private void ultraGridLogSports_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Single row selection; a click selects the row instead of editing a cell, which
            // overrides the designer's click action.
            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single ;
            e.Layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect ;

            Infragistics.Win.UltraWinGrid.SummarySettings   sumDuration;

            // m_TimeCalc computes the custom total of the Duration column.
            sumDuration = ultraGridLogSports.DisplayLayout.Bands[0].Summaries.Add(
                Infragistics.Win.UltraWinGrid.SummaryType.Custom, 
                m_TimeCalc, 
                ultraGridLogSports.DisplayLayout.Bands[0].Columns["Duration"], 
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, 
                null);
            // Two fixed decimals with no forced leading zero; for example, 0.5 shows as ".50" and
            // 12.5 as "12.50".
            sumDuration.DisplayFormat = "{0:######.00}";

        }

        /// <summary>
        /// Hides grid rows outside the date range and leaves the DataSet's rows untouched. For
        /// example, a range of 1 to 31 March keeps the rows dated on the 1st, on the 31st and on
        /// any day between.
        /// </summary>
        public void SetDataFilter(int RangeType, DateTime startDate, DateTime endDate)
        {
            // we clear the existing filter for the specified Column
            ultraGridLogSports.DisplayLayout.Bands[0].ColumnFilters["Date"].ClearFilterConditions(); 

            // RangeType 0 only clears the filter, so every date is shown.
            if (RangeType==(int)DateFilter.RangeType.AllDate) return;  

            // else we apply the new filter
            ultraGridLogSports.DisplayLayout.Bands[0].ColumnFilters["Date"].FilterConditions.Add(
                Infragistics.Win.UltraWinGrid.FilterComparisionOperator.GreaterThanOrEqualTo, 
                startDate.ToShortDateString());

            // Both bounds are inclusive, and they are compared as short date strings in the
            // current culture.
            ultraGridLogSports.DisplayLayout.Bands[0].ColumnFilters["Date"].FilterConditions.Add(
                Infragistics.Win.UltraWinGrid.FilterComparisionOperator.LessThanOrEqualTo,
                endDate.ToShortDateString());

            // A row must meet both conditions to stay visible.
            ultraGridLogSports.DisplayLayout.Bands[0].ColumnFilters["Date"].LogicalOperator = Infragistics.Win.UltraWinGrid.FilterLogicalOperator.And;

        }

        /// <summary>
        /// A row double-click opens the same edit dialog as the Edit tool, for the binding's
        /// current row.
        /// </summary>
        private void ultraGridLogSports_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            this.EditCurrentNote();
        }

    }
}
