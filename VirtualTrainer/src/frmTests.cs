/*
 * A window that lists the rows of the table returned by m_clsTests.Get_tblTests in an Infragistics
 * grid, with toolbar buttons to edit, delete or export to Excel. Load binds the grid, sets the
 * column headers from the application's test names, and adds custom summaries that one shared
 * TimeCalc computes. Adding and editing open a modal frmEditTest, copy its values into a DataRow
 * only on OK, and then call m_clsTests.Update. During export, the exporter's events set the Excel
 * cell formats and store the row count that the closing message reports. Callers can also save,
 * load or copy grid layouts, filter by date and print through PrintDocument.
 */
namespace VirtualTrainer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.IO;
	using Infragistics.Win.UltraWinChart;
	using Infragistics;
	using DraleVik;

	/// <summary>
	/// Lists the rows of tblTests with a date and five timed test columns. The caller supplies the
	/// clsTests object that holds the data.
	/// </summary>
	public class frmTests : System.Windows.Forms.Form
	{
		#region Private data

		/// <summary>
		/// Created in the constructor, before Load runs, because InitializeLayout passes this one
		/// instance as the custom summary calculator for all five Test columns.
		/// </summary>
		private TimeCalc m_TimeCalc;
		/// <summary>
		/// Supplied by the caller. AddNewNote takes NewRow from one Get_tblTests call and adds the
		/// row to the Rows of another call, so both calls must return the same DataTable.
		/// </summary>
		private clsTests m_clsTests;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTests_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTests_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTests_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTests_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter;
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocumentTest;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// True only while ultraToolbarsManager_ToolClick is running a handler.
		/// </summary>
		private bool isInToolClick = false;
		/// <summary>
		/// Written by ultraGridExcelExporter_EndExport and read by ExportToExcell, so it holds the
		/// row count of the most recent export.
		/// </summary>
		private int totalRowNum = 0;

		#endregion

		#region Construction

		public frmTests(clsTests clsDB)
		{
			// InitializeComponent runs first so the grid and toolbar exist. The data object is
			// only stored here and is not read until Load.
			InitializeComponent();
			m_clsTests = clsDB;
			m_TimeCalc = new TimeCalc();
		}

		#endregion

		#region Destruction
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the toolbar manager and the print document that InitializeComponent
			// created with it. The grid and dock areas are in Controls, so base.Dispose releases
			// them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblTests", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TestId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Test_1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Test_2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Test_3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Test_4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Test_5");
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
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tblLogSport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTests));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmTests_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmTests_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmTests_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmTests_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.ultraGridPrintDocumentTest = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGrid
			// 
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGrid.DisplayLayout.Appearance = appearance3;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.MaskInput = "{date}";
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.VisiblePosition = 2;
			ultraGridColumn7.MaskInput = "{longtime}";
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.VisiblePosition = 3;
			ultraGridColumn8.MaskInput = "{longtime}";
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.VisiblePosition = 4;
			ultraGridColumn9.MaskInput = "{longtime}";
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.VisiblePosition = 5;
			ultraGridColumn10.MaskInput = "{longtime}";
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.VisiblePosition = 6;
			ultraGridColumn11.MaskInput = "{longtime}";
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn7,
															 ultraGridColumn8,
															 ultraGridColumn9,
															 ultraGridColumn10,
															 ultraGridColumn11});
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			this.ultraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
			appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance10;
			this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			appearance12.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
			this.ultraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
			this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
			this.ultraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.ExcelXP;
			this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraGrid.Location = new System.Drawing.Point(0, 27);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(624, 239);
			this.ultraGrid.TabIndex = 0;
			this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
			// 
			// ultraToolbarsManager
			// 
			this.ultraToolbarsManager.DesignerFlags = 1;
			this.ultraToolbarsManager.DockWithinContainer = this;
			this.ultraToolbarsManager.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2000;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "tblLogSport";
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  buttonTool1,
																							  buttonTool2,
																							  buttonTool3});
			this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																												 ultraToolbar1});
			appearance2.Image = ((object)(resources.GetObject("appearance13.Image")));
			buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance2;
			buttonTool4.SharedProps.Caption = "Delete";
			buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			appearance1.Image = ((object)(resources.GetObject("appearance14.Image")));
			buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance1;
			buttonTool5.SharedProps.Caption = "Edit";
			buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			appearance14.Image = ((object)(resources.GetObject("appearance15.Image")));
			buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance14;
			buttonTool6.SharedProps.Caption = "Export to Excel";
			buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  buttonTool4,
																										  buttonTool5,
																										  buttonTool6});
			this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
			// 
			// _frmTests_Toolbars_Dock_Area_Top
			// 
			this._frmTests_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmTests_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmTests_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmTests_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmTests_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmTests_Toolbars_Dock_Area_Top.Name = "_frmTests_Toolbars_Dock_Area_Top";
			this._frmTests_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(624, 27);
			this._frmTests_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _frmTests_Toolbars_Dock_Area_Bottom
			// 
			this._frmTests_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmTests_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmTests_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmTests_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmTests_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
			this._frmTests_Toolbars_Dock_Area_Bottom.Name = "_frmTests_Toolbars_Dock_Area_Bottom";
			this._frmTests_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(624, 0);
			this._frmTests_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _frmTests_Toolbars_Dock_Area_Left
			// 
			this._frmTests_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmTests_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmTests_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmTests_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmTests_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._frmTests_Toolbars_Dock_Area_Left.Name = "_frmTests_Toolbars_Dock_Area_Left";
			this._frmTests_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
			this._frmTests_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _frmTests_Toolbars_Dock_Area_Right
			// 
			this._frmTests_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmTests_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmTests_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmTests_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmTests_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(624, 27);
			this._frmTests_Toolbars_Dock_Area_Right.Name = "_frmTests_Toolbars_Dock_Area_Right";
			this._frmTests_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
			this._frmTests_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// ultraGridExcelExporter
			// 
			this.ultraGridExcelExporter.InitializeColumn += new Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventHandler(this.ultraGridExcelExporter_InitializeColumn);
			this.ultraGridExcelExporter.EndExport += new Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventHandler(this.ultraGridExcelExporter_EndExport);
			// 
			// ultraGridPrintDocumentTest
			// 
			this.ultraGridPrintDocumentTest.Grid = this.ultraGrid;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.ClientSize = new System.Drawing.Size(624, 266);
			this.Controls.Add(this.ultraGrid);
			this.Controls.Add(this._frmTests_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmTests_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmTests_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmTests_Toolbars_Dock_Area_Bottom);
			this.Name = "frmTests";
			this.Text = "FormTests";
			this.Load += new System.EventHandler(this.frmTests_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Public functions

		/// <summary>
		/// Headers take the user's test names; call this again after those names change.
		/// </summary>
		public void ChangeCaptionsOfColums()
		{
			// Band 0 is the tblTests band. Each Test_n column takes the matching NameOfTestn value
			// as it stands at call time.
			ultraGrid.DisplayLayout.Bands[0].Columns["Test_1"].Header.Caption = VirtualTrainerApp.NameOfTest1;
			ultraGrid.DisplayLayout.Bands[0].Columns["Test_2"].Header.Caption = VirtualTrainerApp.NameOfTest2;
			ultraGrid.DisplayLayout.Bands[0].Columns["Test_3"].Header.Caption = VirtualTrainerApp.NameOfTest3;
			ultraGrid.DisplayLayout.Bands[0].Columns["Test_4"].Header.Caption = VirtualTrainerApp.NameOfTest4;
			ultraGrid.DisplayLayout.Bands[0].Columns["Test_5"].Header.Caption = VirtualTrainerApp.NameOfTest5;
		}
		private void frmTests_Load(object sender, System.EventArgs e)
		{
			this.ultraGrid.DataSource = m_clsTests.Get_tblTests();
			// The band's columns must exist before captions and summaries look them up by key, so
			// the data source is bound first.
			this.ChangeCaptionsOfColums();
			// The designer sets RowSelectors to False. Turning them on here with this header style
			// puts a column chooser button in the row selector header.
			ultraGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			// Load is the only caller shown, so the summaries are added once per form.
			InitializeLayout();
		}

		#endregion

		#region Private function

		private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Guards against re-entry: a second ToolClick that arrives while a handler's modal
			// dialog is still open is ignored. The finally block clears the flag even when a
			// handler throws, so the toolbar never stays locked.
			if ( isInToolClick )
			{
				return;
			}
			try
			{
				isInToolClick = true;

				// These keys are the ButtonTool keys created in InitializeComponent. A key with no
				// case does nothing.
				switch (e.Tool.Key)
				{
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
			return;
			
		}

		// Add new note in grid
		public void AddNewNote()
		{
			// Each call creates a new dialog, and AddNew mode gets a null row because there is
			// nothing to prefill.
			frmEditTest frmEditTest = new frmEditTest();
			frmEditTest.StartEdition( DataFormEditMode.AddNew, null);
			if ( frmEditTest.ShowDialog() == DialogResult.OK)
			{
				// The new row is filled before Rows.Add, so the table never holds a half-filled
				// row, and a cancelled dialog leaves the table untouched.
				DataRow dataRow =  m_clsTests.Get_tblTests().NewRow();
				frmEditTest.FillDataRow( dataRow);
				m_clsTests.Get_tblTests().Rows.Add( dataRow);
				m_clsTests.Update();
			}
		}

		// Edit current note in grid
		public void EditCurrentNote()
		{
			// An empty table returns before the binding position is read.
			if (m_clsTests.Count == 0) return;
			frmEditTest frmEditTest = new frmEditTest();
			// The position comes from the form's BindingContext for the same table the grid is
			// bound to, and the code uses it directly as an index into the table's Rows.
			int currentRowIndex = this.BindingContext[m_clsTests.Get_tblTests()].Position;
			// A position of -1 means there is no current row, so nothing is edited.
			if (currentRowIndex < 0) return;
			DataRow dataRow =  m_clsTests.Get_tblTests().Rows[currentRowIndex];
			frmEditTest.StartEdition( DataFormEditMode.Edit, dataRow);
			// Only OK writes the dialog's values into the row and calls Update.
			if (frmEditTest.ShowDialog() == DialogResult.OK)
			{
				frmEditTest.FillDataRow( dataRow);
				m_clsTests.Update();
			}
		}

		// Delete current note from grid
		public void DeleteCurrentNote()
		{
			// There's nothing to delete
			if (m_clsTests.Count == 0) return;

			string message = "You have selected 1 row for deletion/ Are you sure?";

			// Only the value 1 asks for confirmation; any other value deletes at once.
			if (VirtualTrainerApp.ConfirmationDeleting == 1)
			{
				// If the user picks Cancel, nothing is deleted.
				if (MessageBox.Show(message , "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
				{
					// The position is read after the dialog closes, so the row that is current at
					// that moment is the one deleted.
					int currentRowIndex = this.BindingContext[m_clsTests.Get_tblTests()].Position;
					DataRow dataRow =  m_clsTests.Get_tblTests().Rows[currentRowIndex];
					// Delete only marks the row as deleted; Update follows so the change is passed
					// on right away.
					dataRow.Delete();
					m_clsTests.Update();
				}
			}
			else
			{
				// Same steps as the confirmed path, but without asking.
				int currentRowIndex = this.BindingContext[m_clsTests.Get_tblTests()].Position;
				DataRow dataRow =  m_clsTests.Get_tblTests().Rows[currentRowIndex];
				dataRow.Delete();
				m_clsTests.Update();
			}

		}

		#region Excel Export

		private void ultraGridExcelExporter_EndExport(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventArgs e)
		{
			// ExportToExcell reads this value after Export returns to report how many rows were
			// written.
			this.totalRowNum = e.CurrentRowIndex;	
		}

		/// <summary>
		/// The exporter raises this once for each exported column. Any key not listed here, such as
		/// TestId, keeps the exporter's default format.
		/// </summary>
		private void ultraGridExcelExporter_InitializeColumn(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventArgs e)
		{
			if (e.Column.Key == "Date")
			{
				// The [$-409] prefix fixes the locale Excel uses for the month name, independent
				// of the reader's settings.
				e.ExcelFormatStr = "[$-409]mmmm d, yyyy;@";
			}
			else
				if (e.Column.Key == "Test_1")
			{
				// HH is the hour of the day, 0–23.
				e.ExcelFormatStr = "HH:mm:ss";
			}
			else
				if (e.Column.Key == "Test_2")
			{
				// Test_2 through Test_5 use the same format as Test_1.
				e.ExcelFormatStr = "HH:mm:ss";
			}
			else
				if (e.Column.Key == "Test_3")
			{
				e.ExcelFormatStr = "HH:mm:ss";
			}
			else
				if (e.Column.Key == "Test_4")
			{
				e.ExcelFormatStr = "HH:mm:ss";
			}
			else
				if (e.Column.Key == "Test_5")
			{
				e.ExcelFormatStr = "HH:mm:ss";
			}
		}

		/// <summary>
		/// Nothing happens if the save dialog is cancelled. The filter offers only .xls files.
		/// </summary>
		private void ExportToExcell()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Excel (*.xls)|*.xls" ;
			
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				System.DateTime beginTime = System.DateTime.Now;

				try
				{

					// Export raises InitializeColumn for the columns and EndExport at the end, so
					// totalRowNum is already set when the message below reads it.
					ultraGridExcelExporter.Export(ultraGrid, saveFileDialog.FileName);
					
					TimeSpan dt =  System.DateTime.Now - beginTime;
					// Seconds and Milliseconds are parts of the elapsed span, so 2.345 s shows as
					// "2sec : 345msec".
					MessageBox.Show("Exported " + this.totalRowNum + " rows in "+ dt.Seconds + "sec : " + dt.Milliseconds + "msec \n\nFile: "+ saveFileDialog.FileName);
				}
				catch
				{
					// Every exception thrown during export ends here and shows this same message.
					MessageBox.Show("Specified Path Does Not Exist","Invalid File Name");
				}
			}

		}
		#endregion

		#region Printing
		public System.Drawing.Printing.PrintDocument PrintDocument
		{
			get
			{ 
				// This print document's Grid is ultraGrid, so printing or previewing it outputs
				// the grid's rows.
				return this.ultraGridPrintDocumentTest; 
			}
		}
		#endregion

		#region Saving/Loading/Settings of/from XML
		public void SaveLayout(string strFileLayout)
		{
			// Writes the grid's display layout to the path and replaces any earlier contents.
			// LoadLayout reads the same stream format back.
			FileStream stream = new FileStream(strFileLayout, FileMode.OpenOrCreate);
			stream.Seek(0,SeekOrigin.Begin);
			// OpenOrCreate keeps the old contents, so truncating here stops a shorter layout from
			// leaving stale trailing bytes of an earlier, longer file.
			stream.SetLength(0);
			// -1 sets every bit of the flags enum, so every property category is saved.
			ultraGrid.DisplayLayout.Save(stream, (Infragistics.Win.UltraWinGrid.PropertyCategories)(-1));
			stream.Close(); 
		}

		public void LoadLayout(string strFileLayout)
		{
			// FileMode.Open requires the file to exist; a missing file throws
			// FileNotFoundException.
			FileStream stream = new FileStream(strFileLayout, FileMode.Open);
			stream.Seek(0,SeekOrigin.Begin);
			// The display layout takes the settings stored in the file.
			ultraGrid.DisplayLayout.Load(stream);
			stream.Close(); 
		}

		public void SetActiveLayout(string strLayout)
		{
			// Copies the settings of a named entry in the grid's Layouts collection onto the
			// layout that is shown.
			ultraGrid.DisplayLayout.CopyFrom(ultraGrid.Layouts[strLayout]);
		}
		#endregion

		#region Initializing Layout

		private void InitializeLayout()
		{
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings;
			// Each Test column gets a custom summary, and all five share the single m_TimeCalc
			// instance. Summaries.Add appends, so this must run once per load.
			summarySettings = this.ultraGrid.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, m_TimeCalc,this.ultraGrid.DisplayLayout.Bands[0].Columns["Test_1"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
			// Two decimals with no forced leading zero: 12.5 shows as "12.50" and 0.5 as ".50".
			summarySettings.DisplayFormat = "{0:######.00}";

			// Same call and format as Test_1. Only the column key changes, through Test_5.
			summarySettings = this.ultraGrid.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, m_TimeCalc,this.ultraGrid.DisplayLayout.Bands[0].Columns["Test_2"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
			summarySettings.DisplayFormat = "{0:######.00}";

			summarySettings = this.ultraGrid.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, m_TimeCalc,this.ultraGrid.DisplayLayout.Bands[0].Columns["Test_3"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
			summarySettings.DisplayFormat = "{0:######.00}";

			summarySettings = this.ultraGrid.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, m_TimeCalc,this.ultraGrid.DisplayLayout.Bands[0].Columns["Test_4"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
			summarySettings.DisplayFormat = "{0:######.00}";

			summarySettings = this.ultraGrid.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, m_TimeCalc,this.ultraGrid.DisplayLayout.Bands[0].Columns["Test_5"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
			summarySettings.DisplayFormat = "{0:######.00}";


		}

		public void SetDataFilter( int RangeType, DateTime startDate, DateTime endDate)
		{
			// Clearing first means each call replaces the previous range instead of adding
			// conditions to it.
			ultraGrid.DisplayLayout.Bands[0].ColumnFilters["Date"].ClearFilterConditions();
			// RangeType 0 only removes the date filter. Any other value keeps rows whose date lies
			// between the two dates, both ends included.
			if (RangeType == (int)DateFilter.RangeType.AllDate)
				return;
			// The bounds are passed as short date strings in the current culture.
			ultraGrid.DisplayLayout.Bands[0].ColumnFilters["Date"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.GreaterThanOrEqualTo  ,startDate.ToShortDateString());
			ultraGrid.DisplayLayout.Bands[0].ColumnFilters["Date"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.LessThanOrEqualTo    ,endDate.ToShortDateString());
			// With And, a row must meet both bounds. For a start of 1 March and an end of 31
			// March, a row dated 15 March passes and one dated 2 April fails the upper bound.
			ultraGrid.DisplayLayout.Bands[0].ColumnFilters["Date"].LogicalOperator = Infragistics.Win.UltraWinGrid.FilterLogicalOperator.And;

		}
		#endregion

		/// <summary>
		/// This is subscribed to the grid's InitializeLayout event, but its body is empty, so the
		/// layout setup happens in frmTests_Load and InitializeLayout.
		/// </summary>
		private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{		
		}

		#endregion

	}
}
