/*
 * Shows opponents in a grid, with each opponent's bouts nested under it. The grid is bound to a
 * DataSet whose two tables the constructor joins by a relation. Toolbar clicks and row
 * double-clicks lead to edit, delete, find and Excel export. Edits and deletes go through
 * whichever of the clsOpponent or clsBouts objects owns the row, then call its Update. Any of
 * three stored layouts can replace the display layout, after which the photo editor and
 * row-selection settings are applied again. Search reads m_searchInfo directly, so SearchInfo must
 * be read first, and MatchText leaves the matched column in m_oColumn for Search to select.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace VirtualTrainer
{
	/// <summary>
	/// The form keeps references to the two data objects it is given and edits their tables in
	/// place, so changes show in any other code that holds the same objects.
	/// </summary>
	public class frmOpponent : System.Windows.Forms.Form 
	{
		/// <summary>
		/// Stays null until the SearchInfo getter first runs, and Load sets it back to null.
		/// </summary>
		private clsSearchInfo m_searchInfo ;
		/// <summary>
		/// Built on the first Find click and reused afterwards, so its state carries over between
		/// searches.
		/// </summary>
		private frmSearchInfo m_searchForm ;
		/// <summary>
		/// Written only when MatchText finds a match, so after a successful match it always names
		/// that match's column.
		/// </summary>
		private UltraGridColumn m_oColumn ;
		/// <summary>
		/// One renderer is shared by every layout and reattached whenever the display layout is
		/// replaced.
		/// </summary>
		private EmbeddableImageRenderer m_imgEditor;
		/// <summary>
		/// Set for the duration of ToolClick so that a nested ToolClick returns at once.
		/// </summary>
		private bool isInToolClick = false ;
		private clsOpponent m_clsOpponent;
		private clsBouts m_clsBouts;
		private DataSet m_dsOpponent;
		private System.Windows.Forms.OpenFileDialog openImageFile;
		/// <summary>
		/// Written by the EndExport handler during Export and read by the message shown after it.
		/// </summary>
		private int totalRowNum = 0 ;
		private UltraGridPrintDocument ultraGridPrintDocumentOpponent;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmOpponent_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporterOpponent;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerOpponent;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmOpponent_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmOpponent_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmOpponent_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Both tables must be in the DataSet before the relation is added, because the relation
		/// finds its columns by table name.
		/// </summary>
		public frmOpponent(clsOpponent clsOpp, clsBouts clsB)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_clsOpponent = clsOpp;
			m_clsBouts = clsB;
			m_dsOpponent = new DataSet();

			//Photo
			m_imgEditor = new EmbeddableImageRenderer();

			// Both tables are looked up by name below and by DataMember on load.
			m_dsOpponent.Tables.Add(m_clsOpponent.Get_tblOpponents());
			m_dsOpponent.Tables.Add(m_clsBouts.Get_tblOpponentsOfBouts());

			// Passing false creates no unique or foreign-key constraints, so bout rows are not
			// checked against opponent rows. The relation name must equal the child band key
			// "tblOpponents_tblBouts" used by the designer layouts.
			m_dsOpponent.Relations.Add(
				"tblOpponents_tblBouts",
				m_dsOpponent.Tables["tblOpponents"].Columns["OpponentsID"],
				m_dsOpponent.Tables["tblOpponentsOfBouts"].Columns["OpponentsID"], 
				false);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
	
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar_Toolbar0 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tlbOpponent");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolFind = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExportExcelOpponent = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmOpponent));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDelete1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEdit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExportExcelIncomplete = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolFind1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblOpponents", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn FirstName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn LastName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn BirthDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Address = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
			Infragistics.Win.UltraWinGrid.UltraGridColumn City = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Region = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region");
			Infragistics.Win.UltraWinGrid.UltraGridColumn PostalCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostalCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Country = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Country");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Email = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Phone = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Mobile = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Fax = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Note = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn HisActions = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HisActions");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn MyActions = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MyActions");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn CoachesNote = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn Photo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Photo");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn PhotoFile = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhotoFile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn tblOpponentsTblBouts = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tblOpponents_tblBouts");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("All details");
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo OpponentsId_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("OpponentsId", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo FirstName_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("FirstName", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo LastName_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LastName", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo BirthDate_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("BirthDate", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Address_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Address", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo City_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("City", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Region_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Region", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo PostalCode_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("PostalCode", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Country_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Country", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Email_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Email", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Phone_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Phone", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Mobile_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Mobile", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Fax_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Fax", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Note_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Note", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo HisActions_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("HisActions", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo MyActions_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MyActions", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo CoachesNote_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("CoachesNote", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Photo_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Photo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo PhotoFile_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("PhotoFile", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo tblOpponentsTblBouts_LayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("tblOpponents_tblBouts", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("Bouts");
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo OpponentsId_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("OpponentsId", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo FirstName_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("FirstName", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo LastName_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LastName", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo BirthDate_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("BirthDate", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Address_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Address", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo City_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("City", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Region_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Region", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo PostalCode_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("PostalCode", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Country_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Country", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Email_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Email", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Phone_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Phone", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Mobile_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Mobile", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Fax_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Fax", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Note_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Note", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo HisActions_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("HisActions", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo MyActions_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MyActions", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo CoachesNote_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("CoachesNote", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo Photo_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Photo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo PhotoFile_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("PhotoFile", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo tblOpponentsTblBouts_LayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("tblOpponents_tblBouts", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblOpponents_tblBouts", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn Data = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
			Infragistics.Win.UltraWinGrid.UltraGridColumn MyActions1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MyActions");
			Infragistics.Win.UltraWinGrid.UltraGridColumn HisActions1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HisActions");
			Infragistics.Win.UltraWinGrid.UltraGridColumn CoachesNote1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Note1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsOfBoutsId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsOfBoutsId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsId1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsId");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout1 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("All details");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblOpponents", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsId2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn FirstName1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn LastName1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn BirthDate1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Address1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
			Infragistics.Win.UltraWinGrid.UltraGridColumn City1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Region1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region");
			Infragistics.Win.UltraWinGrid.UltraGridColumn PostalCode1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostalCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Country1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Country");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Email1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Phone1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Mobile1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Fax1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Note2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn HisActions2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HisActions");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn MyActions2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MyActions");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn CoachesNote2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn Photo1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Photo");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn PhotoFile1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhotoFile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn tblOpponentsTblBouts1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tblOpponents_tblBouts");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout3 = new Infragistics.Win.UltraWinGrid.RowLayout("All details");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout4 = new Infragistics.Win.UltraWinGrid.RowLayout("Bouts");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblOpponents_tblBouts", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn Data1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
			Infragistics.Win.UltraWinGrid.UltraGridColumn MyActions3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MyActions");
			Infragistics.Win.UltraWinGrid.UltraGridColumn HisActions3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HisActions");
			Infragistics.Win.UltraWinGrid.UltraGridColumn CoachesNote3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Note3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsOfBoutsId1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsOfBoutsId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsId3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsId");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout2 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("Bouts");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblOpponents", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsId4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn FirstName2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn LastName2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn BirthDate2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Address2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
			Infragistics.Win.UltraWinGrid.UltraGridColumn City2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Region2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region");
			Infragistics.Win.UltraWinGrid.UltraGridColumn PostalCode2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostalCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Country2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Country");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Email2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Phone2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Mobile2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Fax2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Note4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn HisActions4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HisActions");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn MyActions4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MyActions");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn CoachesNote4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn Photo2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Photo");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn PhotoFile2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhotoFile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn tblOpponentsTblBouts2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tblOpponents_tblBouts");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout5 = new Infragistics.Win.UltraWinGrid.RowLayout("All details");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout6 = new Infragistics.Win.UltraWinGrid.RowLayout("Bouts");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblOpponents_tblBouts", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn Data2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
			Infragistics.Win.UltraWinGrid.UltraGridColumn MyActions5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MyActions");
			Infragistics.Win.UltraWinGrid.UltraGridColumn HisActions5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HisActions");
			Infragistics.Win.UltraWinGrid.UltraGridColumn CoachesNote5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Note5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsOfBoutsId2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsOfBoutsId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsId5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsId");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout3 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("Pictures");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblOpponents", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsId6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn FirstName3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn LastName3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn BirthDate3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Address3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
			Infragistics.Win.UltraWinGrid.UltraGridColumn City3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Region3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region");
			Infragistics.Win.UltraWinGrid.UltraGridColumn PostalCode3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostalCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Country3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Country");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Email3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Phone3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Mobile3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Fax3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Note6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn HisActions6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HisActions");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn MyActions6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MyActions");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn CoachesNote6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn Photo3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Photo");
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn PhotoFile3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhotoFile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn tblOpponentsTblBouts3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tblOpponents_tblBouts");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout7 = new Infragistics.Win.UltraWinGrid.RowLayout("All details");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout8 = new Infragistics.Win.UltraWinGrid.RowLayout("Bouts");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblOpponents_tblBouts", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn Data3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
			Infragistics.Win.UltraWinGrid.UltraGridColumn MyActions7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MyActions");
			Infragistics.Win.UltraWinGrid.UltraGridColumn HisActions7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HisActions");
			Infragistics.Win.UltraWinGrid.UltraGridColumn CoachesNote7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Note7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsOfBoutsId3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsOfBoutsId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn OpponentsId7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpponentsId");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			this.openImageFile = new System.Windows.Forms.OpenFileDialog();
			this.ultraGridPrintDocumentOpponent = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.ultraGridExcelExporterOpponent = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this._frmOpponent_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManagerOpponent = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmOpponent_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmOpponent_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmOpponent_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerOpponent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGridPrintDocumentOpponent
			// 
			this.ultraGridPrintDocumentOpponent.Grid = this.ultraGrid;
			// 
			// ultraGridExcelExporterOpponent
			// 
			this.ultraGridExcelExporterOpponent.InitializeColumn += new Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventHandler(this.ultraGridExcelExporterOpponent_InitializeColumn);
			this.ultraGridExcelExporterOpponent.EndExport += new Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventHandler(this.ultraGridExcelExporterOpponent_EndExport);
			// 
			// _frmOpponent_Toolbars_Dock_Area_Top
			// 
			this._frmOpponent_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
			this._frmOpponent_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmOpponent_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmOpponent_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmOpponent_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmOpponent_Toolbars_Dock_Area_Top.Name = "_frmOpponent_Toolbars_Dock_Area_Top";
			this._frmOpponent_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(792, 27);
			this._frmOpponent_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerOpponent;
			// 
			// ultraToolbarsManagerOpponent
			// 
			this.ultraToolbarsManagerOpponent.DesignerFlags = 1;
			this.ultraToolbarsManagerOpponent.DockWithinContainer = this;
			this.ultraToolbarsManagerOpponent.ShowFullMenusDelay = 500;
			this.ultraToolbarsManagerOpponent.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar_Toolbar0.DockedColumn = 0;
			ultraToolbar_Toolbar0.DockedRow = 0;
			ultraToolbar_Toolbar0.Text = "tlbOpponent";
			buttonToolExportExcelOpponent.InstanceProps.IsFirstInGroup = true;
			ultraToolbar_Toolbar0.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																									  buttonToolDelete,
																									  buttonToolEdit,
																									  buttonToolFind,
																									  buttonToolExportExcelOpponent});
			this.ultraToolbarsManagerOpponent.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																														  ultraToolbar_Toolbar0});
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			buttonToolSave.SharedProps.AppearancesSmall.Appearance = appearance1;
			buttonToolSave.SharedProps.Caption = "Save";
			buttonToolSave.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			buttonToolDelete1.SharedProps.AppearancesSmall.Appearance = appearance2;
			buttonToolDelete1.SharedProps.Caption = "Delete";
			buttonToolDelete1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			buttonToolEdit1.SharedProps.AppearancesSmall.Appearance = appearance3;
			buttonToolEdit1.SharedProps.Caption = "Edit";
			buttonToolEdit1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			buttonToolExportExcelIncomplete.SharedProps.AppearancesSmall.Appearance = appearance4;
			buttonToolExportExcelIncomplete.SharedProps.Caption = "Export to Excel";
			buttonToolExportExcelIncomplete.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			buttonToolFind1.SharedProps.AppearancesSmall.Appearance = appearance5;
			buttonToolFind1.SharedProps.Caption = "Find";
			buttonToolFind1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.ultraToolbarsManagerOpponent.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																												   buttonToolSave,
																												   buttonToolDelete1,
																												   buttonToolEdit1,
																												   buttonToolExportExcelIncomplete,
																												   buttonToolFind1});
			this.ultraToolbarsManagerOpponent.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerOpponent_ToolClick);
			// 
			// _frmOpponent_Toolbars_Dock_Area_Bottom
			// 
			this._frmOpponent_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
			this._frmOpponent_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmOpponent_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmOpponent_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmOpponent_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 438);
			this._frmOpponent_Toolbars_Dock_Area_Bottom.Name = "_frmOpponent_Toolbars_Dock_Area_Bottom";
			this._frmOpponent_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(792, 0);
			this._frmOpponent_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerOpponent;
			// 
			// _frmOpponent_Toolbars_Dock_Area_Left
			// 
			this._frmOpponent_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
			this._frmOpponent_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmOpponent_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmOpponent_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmOpponent_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._frmOpponent_Toolbars_Dock_Area_Left.Name = "_frmOpponent_Toolbars_Dock_Area_Left";
			this._frmOpponent_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 411);
			this._frmOpponent_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerOpponent;
			// 
			// _frmOpponent_Toolbars_Dock_Area_Right
			// 
			this._frmOpponent_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
			this._frmOpponent_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmOpponent_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmOpponent_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmOpponent_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 27);
			this._frmOpponent_Toolbars_Dock_Area_Right.Name = "_frmOpponent_Toolbars_Dock_Area_Right";
			this._frmOpponent_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 411);
			this._frmOpponent_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerOpponent;
			// 
			// ultraGrid
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.ultraGrid.DisplayLayout.Appearance = appearance6;
			ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
			ultraGridBand1.CardView = true;
			OpponentsId.Header.VisiblePosition = 0;
			OpponentsId.Hidden = true;
			OpponentsId.RowLayoutColumnInfo.OriginX = 0;
			OpponentsId.RowLayoutColumnInfo.OriginY = 0;
			OpponentsId.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 64);
			OpponentsId.RowLayoutColumnInfo.SpanX = 2;
			OpponentsId.RowLayoutColumnInfo.SpanY = 2;
			FirstName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			FirstName.Header.VisiblePosition = 1;
			FirstName.RowLayoutColumnInfo.OriginX = 2;
			FirstName.RowLayoutColumnInfo.OriginY = 0;
			FirstName.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(133, 16);
			FirstName.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			FirstName.RowLayoutColumnInfo.SpanX = 2;
			FirstName.RowLayoutColumnInfo.SpanY = 2;
			LastName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			LastName.Header.VisiblePosition = 2;
			LastName.RowLayoutColumnInfo.OriginX = 2;
			LastName.RowLayoutColumnInfo.OriginY = 2;
			LastName.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 17);
			LastName.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			LastName.RowLayoutColumnInfo.SpanX = 2;
			LastName.RowLayoutColumnInfo.SpanY = 2;
			BirthDate.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			BirthDate.Header.VisiblePosition = 3;
			BirthDate.RowLayoutColumnInfo.OriginX = 2;
			BirthDate.RowLayoutColumnInfo.OriginY = 5;
			BirthDate.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 25);
			BirthDate.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 25);
			BirthDate.RowLayoutColumnInfo.SpanX = 2;
			BirthDate.RowLayoutColumnInfo.SpanY = 1;
			Address.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Address.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Address.Header.VisiblePosition = 4;
			Address.RowLayoutColumnInfo.OriginX = 2;
			Address.RowLayoutColumnInfo.OriginY = 13;
			Address.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 47);
			Address.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 47);
			Address.RowLayoutColumnInfo.SpanX = 2;
			Address.RowLayoutColumnInfo.SpanY = 4;
			City.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			City.Header.VisiblePosition = 5;
			City.RowLayoutColumnInfo.OriginX = 2;
			City.RowLayoutColumnInfo.OriginY = 6;
			City.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 24);
			City.RowLayoutColumnInfo.SpanX = 2;
			City.RowLayoutColumnInfo.SpanY = 2;
			Region.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Region.Header.VisiblePosition = 6;
			Region.RowLayoutColumnInfo.OriginX = 2;
			Region.RowLayoutColumnInfo.OriginY = 10;
			Region.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			Region.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 18);
			Region.RowLayoutColumnInfo.SpanX = 2;
			Region.RowLayoutColumnInfo.SpanY = 1;
			PostalCode.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			PostalCode.Header.VisiblePosition = 7;
			PostalCode.RowLayoutColumnInfo.OriginX = 2;
			PostalCode.RowLayoutColumnInfo.OriginY = 11;
			PostalCode.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			PostalCode.RowLayoutColumnInfo.SpanX = 2;
			PostalCode.RowLayoutColumnInfo.SpanY = 2;
			Country.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Country.Header.VisiblePosition = 8;
			Country.RowLayoutColumnInfo.OriginX = 2;
			Country.RowLayoutColumnInfo.OriginY = 8;
			Country.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			Country.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			Country.RowLayoutColumnInfo.SpanX = 2;
			Country.RowLayoutColumnInfo.SpanY = 2;
			Email.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Email.Header.VisiblePosition = 9;
			Email.RowLayoutColumnInfo.OriginX = 0;
			Email.RowLayoutColumnInfo.OriginY = 20;
			Email.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 23);
			Email.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			Email.RowLayoutColumnInfo.SpanX = 4;
			Email.RowLayoutColumnInfo.SpanY = 2;
			Phone.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Phone.Header.VisiblePosition = 10;
			Phone.RowLayoutColumnInfo.OriginX = 0;
			Phone.RowLayoutColumnInfo.OriginY = 14;
			Phone.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 17);
			Phone.RowLayoutColumnInfo.SpanX = 2;
			Phone.RowLayoutColumnInfo.SpanY = 2;
			Mobile.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Mobile.Header.VisiblePosition = 11;
			Mobile.RowLayoutColumnInfo.OriginX = 0;
			Mobile.RowLayoutColumnInfo.OriginY = 18;
			Mobile.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 23);
			Mobile.RowLayoutColumnInfo.SpanX = 2;
			Mobile.RowLayoutColumnInfo.SpanY = 2;
			Fax.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Fax.Header.VisiblePosition = 12;
			Fax.RowLayoutColumnInfo.OriginX = 0;
			Fax.RowLayoutColumnInfo.OriginY = 16;
			Fax.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 23);
			Fax.RowLayoutColumnInfo.SpanX = 2;
			Fax.RowLayoutColumnInfo.SpanY = 2;
			Note.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			Note.CellAppearance = appearance7;
			Note.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Note.Header.VisiblePosition = 13;
			Note.RowLayoutColumnInfo.OriginX = 0;
			Note.RowLayoutColumnInfo.OriginY = 27;
			Note.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 23);
			Note.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			Note.RowLayoutColumnInfo.SpanX = 2;
			Note.RowLayoutColumnInfo.SpanY = 6;
			HisActions.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			HisActions.CellAppearance = appearance8;
			HisActions.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			HisActions.Header.VisiblePosition = 14;
			HisActions.RowLayoutColumnInfo.OriginX = 2;
			HisActions.RowLayoutColumnInfo.OriginY = 22;
			HisActions.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(131, 70);
			HisActions.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			HisActions.RowLayoutColumnInfo.SpanX = 2;
			HisActions.RowLayoutColumnInfo.SpanY = 5;
			MyActions.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			MyActions.CellAppearance = appearance9;
			MyActions.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			MyActions.Header.VisiblePosition = 15;
			MyActions.RowLayoutColumnInfo.OriginX = 0;
			MyActions.RowLayoutColumnInfo.OriginY = 22;
			MyActions.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 70);
			MyActions.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			MyActions.RowLayoutColumnInfo.SpanX = 2;
			MyActions.RowLayoutColumnInfo.SpanY = 5;
			CoachesNote.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			CoachesNote.CellAppearance = appearance10;
			CoachesNote.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			CoachesNote.Header.VisiblePosition = 16;
			CoachesNote.RowLayoutColumnInfo.OriginX = 2;
			CoachesNote.RowLayoutColumnInfo.OriginY = 27;
			CoachesNote.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(144, 70);
			CoachesNote.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			CoachesNote.RowLayoutColumnInfo.SpanX = 2;
			CoachesNote.RowLayoutColumnInfo.SpanY = 5;
			Photo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
			Photo.Header.Appearance = appearance11;
			Photo.Header.VisiblePosition = 17;
			Photo.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Top;
			Photo.RowLayoutColumnInfo.OriginX = 0;
			Photo.RowLayoutColumnInfo.OriginY = 0;
			Photo.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(235, 147);
			Photo.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 68);
			Photo.RowLayoutColumnInfo.SpanX = 2;
			Photo.RowLayoutColumnInfo.SpanY = 14;
			PhotoFile.Header.VisiblePosition = 18;
			PhotoFile.Hidden = true;
			tblOpponentsTblBouts.Header.VisiblePosition = 19;
			tblOpponentsTblBouts.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
															 OpponentsId,
															 FirstName,
															 LastName,
															 BirthDate,
															 Address,
															 City,
															 Region,
															 PostalCode,
															 Country,
															 Email,
															 Phone,
															 Mobile,
															 Fax,
															 Note,
															 HisActions,
															 MyActions,
															 CoachesNote,
															 Photo,
															 PhotoFile,
															 tblOpponentsTblBouts});
			rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
																										OpponentsId_LayoutColumnInfo1,
																										FirstName_LayoutColumnInfo1,
																										LastName_LayoutColumnInfo1,
																										BirthDate_LayoutColumnInfo1,
																										Address_LayoutColumnInfo1,
																										City_LayoutColumnInfo1,
																										Region_LayoutColumnInfo1,
																										PostalCode_LayoutColumnInfo1,
																										Country_LayoutColumnInfo1,
																										Email_LayoutColumnInfo1,
																										Phone_LayoutColumnInfo1,
																										Mobile_LayoutColumnInfo1,
																										Fax_LayoutColumnInfo1,
																										Note_LayoutColumnInfo1,
																										HisActions_LayoutColumnInfo1,
																										MyActions_LayoutColumnInfo1,
																										CoachesNote_LayoutColumnInfo1,
																										Photo_LayoutColumnInfo1,
																										PhotoFile_LayoutColumnInfo1,
																										tblOpponentsTblBouts_LayoutColumnInfo1});
			rowLayout2.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
																										OpponentsId_LayoutColumnInfo2,
																										FirstName_LayoutColumnInfo2,
																										LastName_LayoutColumnInfo2,
																										BirthDate_LayoutColumnInfo2,
																										Address_LayoutColumnInfo2,
																										City_LayoutColumnInfo2,
																										Region_LayoutColumnInfo2,
																										PostalCode_LayoutColumnInfo2,
																										Country_LayoutColumnInfo2,
																										Email_LayoutColumnInfo2,
																										Phone_LayoutColumnInfo2,
																										Mobile_LayoutColumnInfo2,
																										Fax_LayoutColumnInfo2,
																										Note_LayoutColumnInfo2,
																										HisActions_LayoutColumnInfo2,
																										MyActions_LayoutColumnInfo2,
																										CoachesNote_LayoutColumnInfo2,
																										Photo_LayoutColumnInfo2,
																										PhotoFile_LayoutColumnInfo2,
																										tblOpponentsTblBouts_LayoutColumnInfo2});
			ultraGridBand1.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
																								 rowLayout1,
																								 rowLayout2});
			ultraGridBand1.UseRowLayout = true;
			Data.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Data.Header.VisiblePosition = 0;
			Data.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 59);
			MyActions1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			MyActions1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			MyActions1.Header.VisiblePosition = 1;
			MyActions1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(157, 59);
			HisActions1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			HisActions1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			HisActions1.Header.VisiblePosition = 2;
			HisActions1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 59);
			CoachesNote1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			CoachesNote1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			CoachesNote1.Header.VisiblePosition = 3;
			CoachesNote1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 59);
			Note1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Note1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Note1.Header.VisiblePosition = 4;
			Note1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(179, 59);
			OpponentsOfBoutsId.Header.VisiblePosition = 5;
			OpponentsOfBoutsId.Hidden = true;
			OpponentsId1.Header.VisiblePosition = 6;
			OpponentsId1.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
															 Data,
															 MyActions1,
															 HisActions1,
															 CoachesNote1,
															 Note1,
															 OpponentsOfBoutsId,
															 OpponentsId1});
			ultraGridBand2.UseRowLayout = true;
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
			appearance12.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
			appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance13.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance13.ForeColor = System.Drawing.Color.White;
			appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
			appearance14.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance14;
			appearance15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance15;
			this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(169)), ((System.Byte)(226)));
			appearance16.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(235)), ((System.Byte)(254)));
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance16.ForeColor = System.Drawing.Color.Black;
			this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
			this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
			this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance17.BackColor = System.Drawing.Color.White;
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			ultraGridLayout1.Appearance = appearance17;
			OpponentsId2.Header.VisiblePosition = 0;
			OpponentsId2.Hidden = true;
			OpponentsId2.RowLayoutColumnInfo.OriginX = 0;
			OpponentsId2.RowLayoutColumnInfo.OriginY = 0;
			OpponentsId2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 64);
			OpponentsId2.RowLayoutColumnInfo.SpanX = 2;
			OpponentsId2.RowLayoutColumnInfo.SpanY = 2;
			FirstName1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			FirstName1.Header.VisiblePosition = 1;
			FirstName1.RowLayoutColumnInfo.OriginX = 2;
			FirstName1.RowLayoutColumnInfo.OriginY = 0;
			FirstName1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 16);
			FirstName1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			FirstName1.RowLayoutColumnInfo.SpanX = 2;
			FirstName1.RowLayoutColumnInfo.SpanY = 2;
			LastName1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			LastName1.Header.VisiblePosition = 2;
			LastName1.RowLayoutColumnInfo.OriginX = 2;
			LastName1.RowLayoutColumnInfo.OriginY = 2;
			LastName1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 17);
			LastName1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			LastName1.RowLayoutColumnInfo.SpanX = 2;
			LastName1.RowLayoutColumnInfo.SpanY = 2;
			BirthDate1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			BirthDate1.Header.VisiblePosition = 3;
			BirthDate1.RowLayoutColumnInfo.OriginX = 2;
			BirthDate1.RowLayoutColumnInfo.OriginY = 4;
			BirthDate1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 24);
			BirthDate1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			BirthDate1.RowLayoutColumnInfo.SpanX = 2;
			BirthDate1.RowLayoutColumnInfo.SpanY = 1;
			Address1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Address1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Address1.Header.VisiblePosition = 4;
			Address1.RowLayoutColumnInfo.OriginX = 10;
			Address1.RowLayoutColumnInfo.OriginY = 0;
			Address1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 16);
			Address1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 48);
			Address1.RowLayoutColumnInfo.SpanX = 2;
			Address1.RowLayoutColumnInfo.SpanY = 4;
			City1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			City1.Header.VisiblePosition = 5;
			City1.RowLayoutColumnInfo.OriginX = 10;
			City1.RowLayoutColumnInfo.OriginY = 4;
			City1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 24);
			City1.RowLayoutColumnInfo.SpanX = 2;
			City1.RowLayoutColumnInfo.SpanY = 2;
			Region1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Region1.Header.VisiblePosition = 6;
			Region1.RowLayoutColumnInfo.OriginX = 12;
			Region1.RowLayoutColumnInfo.OriginY = 0;
			Region1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			Region1.RowLayoutColumnInfo.SpanX = 2;
			Region1.RowLayoutColumnInfo.SpanY = 2;
			PostalCode1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			PostalCode1.Header.VisiblePosition = 7;
			PostalCode1.RowLayoutColumnInfo.OriginX = 12;
			PostalCode1.RowLayoutColumnInfo.OriginY = 4;
			PostalCode1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			PostalCode1.RowLayoutColumnInfo.SpanX = 2;
			PostalCode1.RowLayoutColumnInfo.SpanY = 2;
			Country1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Country1.Header.VisiblePosition = 8;
			Country1.RowLayoutColumnInfo.OriginX = 12;
			Country1.RowLayoutColumnInfo.OriginY = 2;
			Country1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			Country1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			Country1.RowLayoutColumnInfo.SpanX = 2;
			Country1.RowLayoutColumnInfo.SpanY = 2;
			Email1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Email1.Header.VisiblePosition = 9;
			Email1.RowLayoutColumnInfo.OriginX = 14;
			Email1.RowLayoutColumnInfo.OriginY = 2;
			Email1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(196, 23);
			Email1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			Email1.RowLayoutColumnInfo.SpanX = 4;
			Email1.RowLayoutColumnInfo.SpanY = 2;
			Phone1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Phone1.Header.VisiblePosition = 10;
			Phone1.RowLayoutColumnInfo.OriginX = 14;
			Phone1.RowLayoutColumnInfo.OriginY = 0;
			Phone1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(107, 17);
			Phone1.RowLayoutColumnInfo.SpanX = 2;
			Phone1.RowLayoutColumnInfo.SpanY = 2;
			Mobile1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Mobile1.Header.VisiblePosition = 11;
			Mobile1.RowLayoutColumnInfo.OriginX = 16;
			Mobile1.RowLayoutColumnInfo.OriginY = 0;
			Mobile1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 23);
			Mobile1.RowLayoutColumnInfo.SpanX = 2;
			Mobile1.RowLayoutColumnInfo.SpanY = 2;
			Fax1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Fax1.Header.VisiblePosition = 12;
			Fax1.RowLayoutColumnInfo.OriginX = 14;
			Fax1.RowLayoutColumnInfo.OriginY = 4;
			Fax1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(205, 23);
			Fax1.RowLayoutColumnInfo.SpanX = 4;
			Fax1.RowLayoutColumnInfo.SpanY = 2;
			Note2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			Note2.CellAppearance = appearance18;
			Note2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Note2.Header.VisiblePosition = 13;
			Note2.RowLayoutColumnInfo.OriginX = 18;
			Note2.RowLayoutColumnInfo.OriginY = 0;
			Note2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 23);
			Note2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			Note2.RowLayoutColumnInfo.SpanX = 2;
			Note2.RowLayoutColumnInfo.SpanY = 6;
			HisActions2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			HisActions2.CellAppearance = appearance19;
			HisActions2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			HisActions2.Header.VisiblePosition = 14;
			HisActions2.RowLayoutColumnInfo.OriginX = 6;
			HisActions2.RowLayoutColumnInfo.OriginY = 0;
			HisActions2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(131, 70);
			HisActions2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			HisActions2.RowLayoutColumnInfo.SpanX = 2;
			HisActions2.RowLayoutColumnInfo.SpanY = 5;
			MyActions2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			MyActions2.CellAppearance = appearance20;
			MyActions2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			MyActions2.Header.VisiblePosition = 15;
			MyActions2.RowLayoutColumnInfo.OriginX = 4;
			MyActions2.RowLayoutColumnInfo.OriginY = 0;
			MyActions2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(139, 70);
			MyActions2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			MyActions2.RowLayoutColumnInfo.SpanX = 2;
			MyActions2.RowLayoutColumnInfo.SpanY = 5;
			CoachesNote2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			CoachesNote2.CellAppearance = appearance21;
			CoachesNote2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			CoachesNote2.Header.VisiblePosition = 16;
			CoachesNote2.RowLayoutColumnInfo.OriginX = 8;
			CoachesNote2.RowLayoutColumnInfo.OriginY = 0;
			CoachesNote2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(144, 70);
			CoachesNote2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			CoachesNote2.RowLayoutColumnInfo.SpanX = 2;
			CoachesNote2.RowLayoutColumnInfo.SpanY = 5;
			Photo1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
			Photo1.Header.Appearance = appearance22;
			Photo1.Header.VisiblePosition = 17;
			Photo1.RowLayoutColumnInfo.OriginX = 0;
			Photo1.RowLayoutColumnInfo.OriginY = 0;
			Photo1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(88, 70);
			Photo1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 68);
			Photo1.RowLayoutColumnInfo.SpanX = 2;
			Photo1.RowLayoutColumnInfo.SpanY = 5;
			PhotoFile1.Header.VisiblePosition = 18;
			PhotoFile1.Hidden = true;
			tblOpponentsTblBouts1.Header.VisiblePosition = 19;
			ultraGridBand3.Columns.AddRange(new object[] {
															 OpponentsId2,
															 FirstName1,
															 LastName1,
															 BirthDate1,
															 Address1,
															 City1,
															 Region1,
															 PostalCode1,
															 Country1,
															 Email1,
															 Phone1,
															 Mobile1,
															 Fax1,
															 Note2,
															 HisActions2,
															 MyActions2,
															 CoachesNote2,
															 Photo1,
															 PhotoFile1,
															 tblOpponentsTblBouts1});
			ultraGridBand3.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
																								rowLayout3,
																								rowLayout4});
			ultraGridBand3.UseRowLayout = true;
			Data1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Data1.Header.VisiblePosition = 0;
			Data1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 59);
			MyActions3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			MyActions3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			MyActions3.Header.VisiblePosition = 1;
			MyActions3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(157, 59);
			HisActions3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			HisActions3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			HisActions3.Header.VisiblePosition = 2;
			HisActions3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 59);
			CoachesNote3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			CoachesNote3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			CoachesNote3.Header.VisiblePosition = 3;
			CoachesNote3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 59);
			Note3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Note3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Note3.Header.VisiblePosition = 4;
			Note3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(179, 59);
			OpponentsOfBoutsId1.Header.VisiblePosition = 5;
			OpponentsOfBoutsId1.Hidden = true;
			OpponentsId3.Header.VisiblePosition = 6;
			OpponentsId3.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
															 Data1,
															 MyActions3,
															 HisActions3,
															 CoachesNote3,
															 Note3,
															 OpponentsOfBoutsId1,
															 OpponentsId3});
			ultraGridBand4.UseRowLayout = true;
			ultraGridLayout1.BandsSerializer.Add(ultraGridBand3);
			ultraGridLayout1.BandsSerializer.Add(ultraGridBand4);
			ultraGridLayout1.InterBandSpacing = 10;
			ultraGridLayout1.Key = "All details";
			appearance23.BackColor = System.Drawing.Color.Transparent;
			ultraGridLayout1.Override.CardAreaAppearance = appearance23;
			appearance24.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance24.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance24.ForeColor = System.Drawing.Color.White;
			appearance24.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridLayout1.Override.HeaderAppearance = appearance24;
			appearance25.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			ultraGridLayout1.Override.RowAppearance = appearance25;
			appearance26.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance26.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			ultraGridLayout1.Override.RowSelectorAppearance = appearance26;
			ultraGridLayout1.Override.RowSelectorWidth = 12;
			ultraGridLayout1.Override.RowSpacingBefore = 2;
			appearance27.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(169)), ((System.Byte)(226)));
			appearance27.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(235)), ((System.Byte)(254)));
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance27.ForeColor = System.Drawing.Color.Black;
			ultraGridLayout1.Override.SelectedRowAppearance = appearance27;
			ultraGridLayout1.RowConnectorColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			ultraGridLayout1.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
			appearance28.BackColor = System.Drawing.Color.White;
			appearance28.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			ultraGridLayout2.Appearance = appearance28;
			OpponentsId4.Header.VisiblePosition = 0;
			OpponentsId4.Hidden = true;
			OpponentsId4.RowLayoutColumnInfo.OriginX = 0;
			OpponentsId4.RowLayoutColumnInfo.OriginY = 0;
			OpponentsId4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 64);
			OpponentsId4.RowLayoutColumnInfo.SpanX = 2;
			OpponentsId4.RowLayoutColumnInfo.SpanY = 2;
			FirstName2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			FirstName2.Header.VisiblePosition = 1;
			FirstName2.RowLayoutColumnInfo.OriginX = 2;
			FirstName2.RowLayoutColumnInfo.OriginY = 0;
			FirstName2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 16);
			FirstName2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			FirstName2.RowLayoutColumnInfo.SpanX = 2;
			FirstName2.RowLayoutColumnInfo.SpanY = 2;
			LastName2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			LastName2.Header.VisiblePosition = 2;
			LastName2.RowLayoutColumnInfo.OriginX = 2;
			LastName2.RowLayoutColumnInfo.OriginY = 2;
			LastName2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 17);
			LastName2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			LastName2.RowLayoutColumnInfo.SpanX = 2;
			LastName2.RowLayoutColumnInfo.SpanY = 2;
			BirthDate2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			BirthDate2.Header.VisiblePosition = 3;
			BirthDate2.RowLayoutColumnInfo.OriginX = 2;
			BirthDate2.RowLayoutColumnInfo.OriginY = 4;
			BirthDate2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 24);
			BirthDate2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			BirthDate2.RowLayoutColumnInfo.SpanX = 2;
			BirthDate2.RowLayoutColumnInfo.SpanY = 1;
			Address2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Address2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Address2.Header.VisiblePosition = 4;
			Address2.Hidden = true;
			Address2.RowLayoutColumnInfo.OriginX = 10;
			Address2.RowLayoutColumnInfo.OriginY = 0;
			Address2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 16);
			Address2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 48);
			Address2.RowLayoutColumnInfo.SpanX = 2;
			Address2.RowLayoutColumnInfo.SpanY = 4;
			City2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			City2.Header.VisiblePosition = 5;
			City2.Hidden = true;
			City2.RowLayoutColumnInfo.OriginX = 10;
			City2.RowLayoutColumnInfo.OriginY = 4;
			City2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 24);
			City2.RowLayoutColumnInfo.SpanX = 2;
			City2.RowLayoutColumnInfo.SpanY = 2;
			Region2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Region2.Header.VisiblePosition = 6;
			Region2.Hidden = true;
			Region2.RowLayoutColumnInfo.OriginX = 12;
			Region2.RowLayoutColumnInfo.OriginY = 0;
			Region2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			Region2.RowLayoutColumnInfo.SpanX = 2;
			Region2.RowLayoutColumnInfo.SpanY = 2;
			PostalCode2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			PostalCode2.Header.VisiblePosition = 7;
			PostalCode2.Hidden = true;
			PostalCode2.RowLayoutColumnInfo.OriginX = 12;
			PostalCode2.RowLayoutColumnInfo.OriginY = 4;
			PostalCode2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			PostalCode2.RowLayoutColumnInfo.SpanX = 2;
			PostalCode2.RowLayoutColumnInfo.SpanY = 2;
			Country2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Country2.Header.VisiblePosition = 8;
			Country2.Hidden = true;
			Country2.RowLayoutColumnInfo.OriginX = 12;
			Country2.RowLayoutColumnInfo.OriginY = 2;
			Country2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			Country2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			Country2.RowLayoutColumnInfo.SpanX = 2;
			Country2.RowLayoutColumnInfo.SpanY = 2;
			Email2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Email2.Header.VisiblePosition = 9;
			Email2.Hidden = true;
			Email2.RowLayoutColumnInfo.OriginX = 14;
			Email2.RowLayoutColumnInfo.OriginY = 2;
			Email2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(196, 23);
			Email2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			Email2.RowLayoutColumnInfo.SpanX = 4;
			Email2.RowLayoutColumnInfo.SpanY = 2;
			Phone2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Phone2.Header.VisiblePosition = 10;
			Phone2.Hidden = true;
			Phone2.RowLayoutColumnInfo.OriginX = 14;
			Phone2.RowLayoutColumnInfo.OriginY = 0;
			Phone2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(107, 17);
			Phone2.RowLayoutColumnInfo.SpanX = 2;
			Phone2.RowLayoutColumnInfo.SpanY = 2;
			Mobile2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Mobile2.Header.VisiblePosition = 11;
			Mobile2.Hidden = true;
			Mobile2.RowLayoutColumnInfo.OriginX = 16;
			Mobile2.RowLayoutColumnInfo.OriginY = 0;
			Mobile2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 23);
			Mobile2.RowLayoutColumnInfo.SpanX = 2;
			Mobile2.RowLayoutColumnInfo.SpanY = 2;
			Fax2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Fax2.Header.VisiblePosition = 12;
			Fax2.Hidden = true;
			Fax2.RowLayoutColumnInfo.OriginX = 14;
			Fax2.RowLayoutColumnInfo.OriginY = 4;
			Fax2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(205, 23);
			Fax2.RowLayoutColumnInfo.SpanX = 4;
			Fax2.RowLayoutColumnInfo.SpanY = 2;
			Note4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			Note4.CellAppearance = appearance29;
			Note4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Note4.Header.VisiblePosition = 13;
			Note4.RowLayoutColumnInfo.OriginX = 18;
			Note4.RowLayoutColumnInfo.OriginY = 0;
			Note4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 23);
			Note4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			Note4.RowLayoutColumnInfo.SpanX = 2;
			Note4.RowLayoutColumnInfo.SpanY = 6;
			HisActions4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			HisActions4.CellAppearance = appearance30;
			HisActions4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			HisActions4.Header.VisiblePosition = 14;
			HisActions4.RowLayoutColumnInfo.OriginX = 6;
			HisActions4.RowLayoutColumnInfo.OriginY = 0;
			HisActions4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(131, 70);
			HisActions4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			HisActions4.RowLayoutColumnInfo.SpanX = 2;
			HisActions4.RowLayoutColumnInfo.SpanY = 5;
			MyActions4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			MyActions4.CellAppearance = appearance31;
			MyActions4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			MyActions4.Header.VisiblePosition = 15;
			MyActions4.RowLayoutColumnInfo.OriginX = 4;
			MyActions4.RowLayoutColumnInfo.OriginY = 0;
			MyActions4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(139, 70);
			MyActions4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			MyActions4.RowLayoutColumnInfo.SpanX = 2;
			MyActions4.RowLayoutColumnInfo.SpanY = 5;
			CoachesNote4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			CoachesNote4.CellAppearance = appearance32;
			CoachesNote4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			CoachesNote4.Header.VisiblePosition = 16;
			CoachesNote4.RowLayoutColumnInfo.OriginX = 8;
			CoachesNote4.RowLayoutColumnInfo.OriginY = 0;
			CoachesNote4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(144, 70);
			CoachesNote4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			CoachesNote4.RowLayoutColumnInfo.SpanX = 2;
			CoachesNote4.RowLayoutColumnInfo.SpanY = 5;
			Photo2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
			Photo2.Header.Appearance = appearance33;
			Photo2.Header.VisiblePosition = 17;
			Photo2.RowLayoutColumnInfo.OriginX = 0;
			Photo2.RowLayoutColumnInfo.OriginY = 0;
			Photo2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(88, 70);
			Photo2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 68);
			Photo2.RowLayoutColumnInfo.SpanX = 2;
			Photo2.RowLayoutColumnInfo.SpanY = 5;
			PhotoFile2.Header.VisiblePosition = 18;
			PhotoFile2.Hidden = true;
			tblOpponentsTblBouts2.Header.VisiblePosition = 19;
			ultraGridBand5.Columns.AddRange(new object[] {
															 OpponentsId4,
															 FirstName2,
															 LastName2,
															 BirthDate2,
															 Address2,
															 City2,
															 Region2,
															 PostalCode2,
															 Country2,
															 Email2,
															 Phone2,
															 Mobile2,
															 Fax2,
															 Note4,
															 HisActions4,
															 MyActions4,
															 CoachesNote4,
															 Photo2,
															 PhotoFile2,
															 tblOpponentsTblBouts2});
			ultraGridBand5.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
																								rowLayout5,
																								rowLayout6});
			ultraGridBand5.UseRowLayout = true;
			Data2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Data2.Header.VisiblePosition = 0;
			Data2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 59);
			MyActions5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			MyActions5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			MyActions5.Header.VisiblePosition = 1;
			MyActions5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(157, 59);
			HisActions5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			HisActions5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			HisActions5.Header.VisiblePosition = 2;
			HisActions5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 59);
			CoachesNote5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			CoachesNote5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			CoachesNote5.Header.VisiblePosition = 3;
			CoachesNote5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 59);
			Note5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Note5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Note5.Header.VisiblePosition = 4;
			Note5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(179, 59);
			OpponentsOfBoutsId2.Header.VisiblePosition = 5;
			OpponentsOfBoutsId2.Hidden = true;
			OpponentsId5.Header.VisiblePosition = 6;
			OpponentsId5.Hidden = true;
			ultraGridBand6.Columns.AddRange(new object[] {
															 Data2,
															 MyActions5,
															 HisActions5,
															 CoachesNote5,
															 Note5,
															 OpponentsOfBoutsId2,
															 OpponentsId5});
			ultraGridBand6.UseRowLayout = true;
			ultraGridLayout2.BandsSerializer.Add(ultraGridBand5);
			ultraGridLayout2.BandsSerializer.Add(ultraGridBand6);
			ultraGridLayout2.InterBandSpacing = 10;
			ultraGridLayout2.Key = "Bouts";
			appearance34.BackColor = System.Drawing.Color.Transparent;
			ultraGridLayout2.Override.CardAreaAppearance = appearance34;
			appearance35.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance35.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance35.ForeColor = System.Drawing.Color.White;
			appearance35.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridLayout2.Override.HeaderAppearance = appearance35;
			appearance36.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			ultraGridLayout2.Override.RowAppearance = appearance36;
			appearance37.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance37.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			ultraGridLayout2.Override.RowSelectorAppearance = appearance37;
			ultraGridLayout2.Override.RowSelectorWidth = 12;
			ultraGridLayout2.Override.RowSpacingBefore = 2;
			appearance38.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(169)), ((System.Byte)(226)));
			appearance38.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(235)), ((System.Byte)(254)));
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance38.ForeColor = System.Drawing.Color.Black;
			ultraGridLayout2.Override.SelectedRowAppearance = appearance38;
			ultraGridLayout2.RowConnectorColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			ultraGridLayout2.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
			appearance39.BackColor = System.Drawing.Color.White;
			appearance39.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			ultraGridLayout3.Appearance = appearance39;
			ultraGridBand7.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
			ultraGridBand7.CardView = true;
			OpponentsId6.Header.VisiblePosition = 0;
			OpponentsId6.Hidden = true;
			OpponentsId6.RowLayoutColumnInfo.OriginX = 0;
			OpponentsId6.RowLayoutColumnInfo.OriginY = 0;
			OpponentsId6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 64);
			OpponentsId6.RowLayoutColumnInfo.SpanX = 2;
			OpponentsId6.RowLayoutColumnInfo.SpanY = 2;
			FirstName3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			FirstName3.Header.VisiblePosition = 1;
			FirstName3.RowLayoutColumnInfo.OriginX = 2;
			FirstName3.RowLayoutColumnInfo.OriginY = 0;
			FirstName3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(133, 16);
			FirstName3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			FirstName3.RowLayoutColumnInfo.SpanX = 2;
			FirstName3.RowLayoutColumnInfo.SpanY = 2;
			LastName3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			LastName3.Header.VisiblePosition = 2;
			LastName3.RowLayoutColumnInfo.OriginX = 2;
			LastName3.RowLayoutColumnInfo.OriginY = 2;
			LastName3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 17);
			LastName3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			LastName3.RowLayoutColumnInfo.SpanX = 2;
			LastName3.RowLayoutColumnInfo.SpanY = 2;
			BirthDate3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			BirthDate3.Header.VisiblePosition = 3;
			BirthDate3.RowLayoutColumnInfo.OriginX = 2;
			BirthDate3.RowLayoutColumnInfo.OriginY = 5;
			BirthDate3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 25);
			BirthDate3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 25);
			BirthDate3.RowLayoutColumnInfo.SpanX = 2;
			BirthDate3.RowLayoutColumnInfo.SpanY = 1;
			Address3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Address3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Address3.Header.VisiblePosition = 4;
			Address3.RowLayoutColumnInfo.OriginX = 2;
			Address3.RowLayoutColumnInfo.OriginY = 13;
			Address3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 47);
			Address3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 47);
			Address3.RowLayoutColumnInfo.SpanX = 2;
			Address3.RowLayoutColumnInfo.SpanY = 4;
			City3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			City3.Header.VisiblePosition = 5;
			City3.RowLayoutColumnInfo.OriginX = 2;
			City3.RowLayoutColumnInfo.OriginY = 6;
			City3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 24);
			City3.RowLayoutColumnInfo.SpanX = 2;
			City3.RowLayoutColumnInfo.SpanY = 2;
			Region3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Region3.Header.VisiblePosition = 6;
			Region3.RowLayoutColumnInfo.OriginX = 2;
			Region3.RowLayoutColumnInfo.OriginY = 10;
			Region3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			Region3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 18);
			Region3.RowLayoutColumnInfo.SpanX = 2;
			Region3.RowLayoutColumnInfo.SpanY = 1;
			PostalCode3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			PostalCode3.Header.VisiblePosition = 7;
			PostalCode3.RowLayoutColumnInfo.OriginX = 2;
			PostalCode3.RowLayoutColumnInfo.OriginY = 11;
			PostalCode3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			PostalCode3.RowLayoutColumnInfo.SpanX = 2;
			PostalCode3.RowLayoutColumnInfo.SpanY = 2;
			Country3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Country3.Header.VisiblePosition = 8;
			Country3.RowLayoutColumnInfo.OriginX = 2;
			Country3.RowLayoutColumnInfo.OriginY = 8;
			Country3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 23);
			Country3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			Country3.RowLayoutColumnInfo.SpanX = 2;
			Country3.RowLayoutColumnInfo.SpanY = 2;
			Email3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Email3.Header.VisiblePosition = 9;
			Email3.RowLayoutColumnInfo.OriginX = 0;
			Email3.RowLayoutColumnInfo.OriginY = 20;
			Email3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 23);
			Email3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
			Email3.RowLayoutColumnInfo.SpanX = 4;
			Email3.RowLayoutColumnInfo.SpanY = 2;
			Phone3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Phone3.Header.VisiblePosition = 10;
			Phone3.RowLayoutColumnInfo.OriginX = 0;
			Phone3.RowLayoutColumnInfo.OriginY = 14;
			Phone3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 17);
			Phone3.RowLayoutColumnInfo.SpanX = 2;
			Phone3.RowLayoutColumnInfo.SpanY = 2;
			Mobile3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Mobile3.Header.VisiblePosition = 11;
			Mobile3.RowLayoutColumnInfo.OriginX = 0;
			Mobile3.RowLayoutColumnInfo.OriginY = 18;
			Mobile3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 23);
			Mobile3.RowLayoutColumnInfo.SpanX = 2;
			Mobile3.RowLayoutColumnInfo.SpanY = 2;
			Fax3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Fax3.Header.VisiblePosition = 12;
			Fax3.RowLayoutColumnInfo.OriginX = 0;
			Fax3.RowLayoutColumnInfo.OriginY = 16;
			Fax3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 23);
			Fax3.RowLayoutColumnInfo.SpanX = 2;
			Fax3.RowLayoutColumnInfo.SpanY = 2;
			Note6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			Note6.CellAppearance = appearance40;
			Note6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Note6.Header.VisiblePosition = 13;
			Note6.RowLayoutColumnInfo.OriginX = 0;
			Note6.RowLayoutColumnInfo.OriginY = 27;
			Note6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 23);
			Note6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			Note6.RowLayoutColumnInfo.SpanX = 2;
			Note6.RowLayoutColumnInfo.SpanY = 6;
			HisActions6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance41.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			HisActions6.CellAppearance = appearance41;
			HisActions6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			HisActions6.Header.VisiblePosition = 14;
			HisActions6.RowLayoutColumnInfo.OriginX = 2;
			HisActions6.RowLayoutColumnInfo.OriginY = 22;
			HisActions6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(131, 70);
			HisActions6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			HisActions6.RowLayoutColumnInfo.SpanX = 2;
			HisActions6.RowLayoutColumnInfo.SpanY = 5;
			MyActions6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			MyActions6.CellAppearance = appearance42;
			MyActions6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			MyActions6.Header.VisiblePosition = 15;
			MyActions6.RowLayoutColumnInfo.OriginX = 0;
			MyActions6.RowLayoutColumnInfo.OriginY = 22;
			MyActions6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 70);
			MyActions6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			MyActions6.RowLayoutColumnInfo.SpanX = 2;
			MyActions6.RowLayoutColumnInfo.SpanY = 5;
			CoachesNote6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance43.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			CoachesNote6.CellAppearance = appearance43;
			CoachesNote6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			CoachesNote6.Header.VisiblePosition = 16;
			CoachesNote6.RowLayoutColumnInfo.OriginX = 2;
			CoachesNote6.RowLayoutColumnInfo.OriginY = 27;
			CoachesNote6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(144, 70);
			CoachesNote6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 72);
			CoachesNote6.RowLayoutColumnInfo.SpanX = 2;
			CoachesNote6.RowLayoutColumnInfo.SpanY = 5;
			Photo3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance44.Image = ((object)(resources.GetObject("appearance44.Image")));
			Photo3.Header.Appearance = appearance44;
			Photo3.Header.VisiblePosition = 17;
			Photo3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Top;
			Photo3.RowLayoutColumnInfo.OriginX = 0;
			Photo3.RowLayoutColumnInfo.OriginY = 0;
			Photo3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(235, 147);
			Photo3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 68);
			Photo3.RowLayoutColumnInfo.SpanX = 2;
			Photo3.RowLayoutColumnInfo.SpanY = 14;
			PhotoFile3.Header.VisiblePosition = 18;
			PhotoFile3.Hidden = true;
			tblOpponentsTblBouts3.Header.VisiblePosition = 19;
			tblOpponentsTblBouts3.Hidden = true;
			ultraGridBand7.Columns.AddRange(new object[] {
															 OpponentsId6,
															 FirstName3,
															 LastName3,
															 BirthDate3,
															 Address3,
															 City3,
															 Region3,
															 PostalCode3,
															 Country3,
															 Email3,
															 Phone3,
															 Mobile3,
															 Fax3,
															 Note6,
															 HisActions6,
															 MyActions6,
															 CoachesNote6,
															 Photo3,
															 PhotoFile3,
															 tblOpponentsTblBouts3});
			ultraGridBand7.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
																								rowLayout7,
																								rowLayout8});
			ultraGridBand7.UseRowLayout = true;
			Data3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Data3.Header.VisiblePosition = 0;
			Data3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 59);
			MyActions7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			MyActions7.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			MyActions7.Header.VisiblePosition = 1;
			MyActions7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(157, 59);
			HisActions7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			HisActions7.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			HisActions7.Header.VisiblePosition = 2;
			HisActions7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 59);
			CoachesNote7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			CoachesNote7.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			CoachesNote7.Header.VisiblePosition = 3;
			CoachesNote7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 59);
			Note7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			Note7.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			Note7.Header.VisiblePosition = 4;
			Note7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(179, 59);
			OpponentsOfBoutsId3.Header.VisiblePosition = 5;
			OpponentsOfBoutsId3.Hidden = true;
			OpponentsId7.Header.VisiblePosition = 6;
			OpponentsId7.Hidden = true;
			ultraGridBand8.Columns.AddRange(new object[] {
															 Data3,
															 MyActions7,
															 HisActions7,
															 CoachesNote7,
															 Note7,
															 OpponentsOfBoutsId3,
															 OpponentsId7});
			ultraGridBand8.UseRowLayout = true;
			ultraGridLayout3.BandsSerializer.Add(ultraGridBand7);
			ultraGridLayout3.BandsSerializer.Add(ultraGridBand8);
			ultraGridLayout3.InterBandSpacing = 10;
			ultraGridLayout3.Key = "Pictures";
			appearance45.BackColor = System.Drawing.Color.Transparent;
			ultraGridLayout3.Override.CardAreaAppearance = appearance45;
			appearance46.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance46.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance46.ForeColor = System.Drawing.Color.White;
			appearance46.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance46.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridLayout3.Override.HeaderAppearance = appearance46;
			appearance47.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			ultraGridLayout3.Override.RowAppearance = appearance47;
			appearance48.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(149)), ((System.Byte)(255)));
			appearance48.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			ultraGridLayout3.Override.RowSelectorAppearance = appearance48;
			ultraGridLayout3.Override.RowSelectorWidth = 12;
			ultraGridLayout3.Override.RowSpacingBefore = 2;
			appearance49.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(169)), ((System.Byte)(226)));
			appearance49.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(235)), ((System.Byte)(254)));
			appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance49.ForeColor = System.Drawing.Color.Black;
			ultraGridLayout3.Override.SelectedRowAppearance = appearance49;
			ultraGridLayout3.RowConnectorColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(68)), ((System.Byte)(208)));
			ultraGridLayout3.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
			this.ultraGrid.Layouts.Add(ultraGridLayout1);
			this.ultraGrid.Layouts.Add(ultraGridLayout2);
			this.ultraGrid.Layouts.Add(ultraGridLayout3);
			this.ultraGrid.Location = new System.Drawing.Point(0, 27);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(792, 411);
			this.ultraGrid.TabIndex = 4;
			this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
			this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
			this.ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid_InitializeRow);
			// 
			// frmOpponent
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 438);
			this.Controls.Add(this.ultraGrid);
			this.Controls.Add(this._frmOpponent_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmOpponent_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmOpponent_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmOpponent_Toolbars_Dock_Area_Bottom);
			this.Name = "frmOpponent";
			this.Text = "Opponents";
			this.Load += new System.EventHandler(this.frmOpponent_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerOpponent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs once when the form loads, before the user can press any toolbar button.
		/// </summary>
		private void frmOpponent_Load(object sender, EventArgs e)
		{
			openImageFile.CheckFileExists = true;
			openImageFile.DefaultExt = "bmp";
			openImageFile.DereferenceLinks = true;
			openImageFile.Filter = "Bitmap Files (*.bmp)|*.bmp|JPEG (*.JPG,*.JPEG,*.JPE,*.JFIF)|*.JPG;*.JPEG;*.JPE;*.JFIF" + "|GIF (*.GIF)|*.GIF|PNG (*.PNG)|*.PNG|ICO (*.ico)|*.ico" + "|All Picture Files|*.bmp;*.JPG;*.JPEG;*.JPE;*.JFIF;*.GIF;*.PNG;*.ico" + "|All Files (*.*)|*.*";
			// FilterIndex is 1-based; 6 selects "All Picture Files".
			openImageFile.FilterIndex = 6;
			openImageFile.Multiselect = false;
			openImageFile.ShowReadOnly = false;
			openImageFile.Title = "Select a new Employee image";
			openImageFile.ValidateNames = true;

			ultraGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
			ultraGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;

			// DataMember picks the opponents table as the root band, and the relation then
			// supplies the bouts as the child band.
			ultraGrid.DataSource=m_dsOpponent;
			ultraGrid.DataMember="tblOpponents"; 

			// Search state starts empty each time the form loads.
			m_searchInfo = null;
			m_searchForm = null ;
			m_oColumn = null ;
		}

		/// <summary>
		/// strLayout must match one of the keys "All details", "Bouts" or "Pictures" given to the
		/// stored layouts.
		/// </summary>
		public void SetActiveLayout(string strLayout)
		{
			// CopyFrom replaces the whole display layout. The stored layouts do not set the photo
			// editor or the selection behaviour, so these are applied again after each copy.
			ultraGrid.DisplayLayout.CopyFrom(ultraGrid.Layouts[strLayout]);
			ultraGrid.DisplayLayout.Bands[0].Columns["Photo"].Editor=m_imgEditor;
			ultraGrid.DisplayLayout.Override.SelectTypeRow=SelectType.ExtendedAutoDrag;
			ultraGrid.DisplayLayout.Override.CellClickAction=CellClickAction.RowSelect;

			//fill the cardCaption
			if(ultraGrid.DisplayLayout.Bands[0].CardView){
				// Of the stored layouts, only "Pictures" turns on card view for band 0. Only
				// top-level rows are visited, and a row with FirstName "Ann" and LastName "Lee"
				// gets the caption "Ann Lee".
				for(int i=0; i<ultraGrid.Rows.Count; i++){
					string cardCaption = ultraGrid.Rows[i].Cells["FirstName"].Text+ " " +ultraGrid.Rows[i].Cells["LastName"].Text;
					ultraGrid.Rows[i].CardCaption = cardCaption;
				}
			}
		}

		private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Runs when the data source is bound. It attaches the photo editor and makes a click
			// select whole rows.
			e.Layout.Bands[0].Columns["Photo"].Editor=m_imgEditor;
			e.Layout.Override.SelectTypeRow=SelectType.ExtendedAutoDrag;
			e.Layout.Override.CellClickAction=CellClickAction.RowSelect;
		}

//********************************CommandBar Events***********************************************************************************//
		private void ultraToolbarsManagerOpponent_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// prevent the tool from being processed twice
			if (this.isInToolClick)
				return;

			try {
				String sKey;
				this.isInToolClick = true;					
				// The keys match the toolbar button keys. Any other key, such as "Save", leads to
				// no action.
				switch(e.Tool.Key)
				{
					case "Find":
						// The search form is made once and then reused.
						if(m_searchForm==null)	m_searchForm = new frmSearchInfo(ActiveView.Opponents);
						// This throws when no column is selected; the search then defaults to
						// LastName.
						try { sKey = this.ultraGrid.Selected.Columns[0].Caption;}
						catch (Exception)  {sKey = "LastName";}
						m_searchForm.ShowMeOpponent(this,sKey);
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
				 // Clearing the flag in finally keeps the toolbar working after a handler throws.
				 this.isInToolClick = false;
			}

		}

		/// <summary>
		/// Called by both the Edit tool and a row double-click. It acts on the active row's band:
		/// an opponent in band 0, a bout in band 1.
		/// </summary>
		public void EditCurrentNote()
		{
			if(m_clsOpponent.Count==0)
				return;
			// Band 0 holds opponent rows and band 1 holds their bout rows.
			switch(ultraGrid.ActiveRow.Band.Index){
				case 0:
					//open frmEditOpponent
					frmEditOpponent myFrmEdit = new frmEditOpponent();
					myFrmEdit.DataBouts = m_clsBouts;
					// The binding position is used as an index into the table's rows. It is
					// negative when there is no current row.
					int iRowNum = this.BindingContext[m_dsOpponent,"tblOpponents"].Position;
					if(iRowNum < 0)
						return ;
					DataRow oDataRow = m_clsOpponent.Get_tblOpponents().Rows[iRowNum];

					myFrmEdit.StartEdition(DataFormEditMode.Edit, oDataRow);

					// Cancel leaves the row as it was and skips Update.
					if(myFrmEdit.ShowDialog() == DialogResult.OK)
					{
						myFrmEdit.FillDataRow(oDataRow);
						m_clsOpponent.Update();
					}
					break;
				case 1:
					frmEditBouts myFrmEditB = new frmEditBouts();
					myFrmEditB.DataBouts = m_clsBouts;

					// A bout row is identified by its OpponentsOfBoutsId, read from the first
					// selected row.
					int OBId = (int)ultraGrid.Selected.Rows[0].Cells["OpponentsOfBoutsId"].Value;
					DataRow OBRow = m_clsBouts.GetOpponentsOfBout(OBId);
					myFrmEditB.StartEdition(DataFormEditMode.Edit, OBRow, "");

					if(myFrmEditB.ShowDialog() == DialogResult.OK)
					{
						myFrmEditB.FillDataRow(OBRow);
						m_clsBouts.Update();
					}
					break;
			}
		}

		/// <summary>
		/// The row comes from NewRow, so it has the table's columns. It joins the table only on OK,
		/// so Cancel adds nothing.
		/// </summary>
		public void AddNewOpponent()
		{
			frmEditOpponent myFrmEdit = new frmEditOpponent();
			myFrmEdit.DataBouts = m_clsBouts;
			myFrmEdit.StartEdition(DataFormEditMode.AddNew,null);

			if(myFrmEdit.ShowDialog() == DialogResult.OK)
			{
				DataRow oDataRow = m_clsOpponent.Get_tblOpponents().NewRow();
				myFrmEdit.FillDataRow(oDataRow);
				m_clsOpponent.Get_tblOpponents().Rows.Add(oDataRow);
				m_clsOpponent.Update();
			}
		}

		/// <summary>
		/// Both branches below run the same deletion code. They differ only in whether a
		/// confirmation box is shown first.
		/// </summary>
		public void DeleteCurrentNote()
		{
			if(m_clsOpponent.Count==0)
				return;
			
			// Ask a comfirmation from user before deleting
			String strConfirm = "You have selected 1 row for deletion/ Are you sure?" ;	
			// Any value other than 1 deletes without asking.
			if (VirtualTrainerApp.ConfirmationDeleting == 1)	// 1 yes /0 no
			{
				// Choosing Cancel deletes nothing.
				if (MessageBox.Show(strConfirm, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
				{
					switch (ultraGrid.ActiveRow.Band.Index)
					{
						case 0:
							int iRowNum = this.BindingContext[m_dsOpponent,"tblOpponents"].Position;
							if(iRowNum < 0)	return ;
							DataRow oDataRow = m_clsOpponent.Get_tblOpponents().Rows[iRowNum];
							// Delete only marks the row. It is removed from the table once changes
							// are accepted.
							oDataRow.Delete();
							m_clsOpponent.Update();
							break;
						case 1:
							int OBId = (int)ultraGrid.Selected.Rows[0].Cells["OpponentsOfBoutsId"].Value;
							DataRow OBRow = m_clsBouts.GetOpponentsOfBout(OBId);
							// The bout row is found by id through clsBouts, not by grid position.
							OBRow.Delete();
							m_clsBouts.Update();
							break;
					}
				}
			}
			else
			{
				switch (ultraGrid.ActiveRow.Band.Index)
				{
					case 0:
						int iRowNum = this.BindingContext[m_dsOpponent,"tblOpponents"].Position;
						if(iRowNum < 0)	return ;
						DataRow oDataRow = m_clsOpponent.Get_tblOpponents().Rows[iRowNum];
						oDataRow.Delete();
						m_clsOpponent.Update();
						break;
					case 1:
						int OBId = (int)ultraGrid.Selected.Rows[0].Cells["OpponentsOfBoutsId"].Value;
						DataRow OBRow = m_clsBouts.GetOpponentsOfBout(OBId);
						OBRow.Delete();
						m_clsBouts.Update();
						break;
				}
			}
		}

		/// <summary>
		/// Since the print document's Grid was set to this grid, printing renders the grid.
		/// </summary>
		public System.Drawing.Printing.PrintDocument PrintDocument
		{
			get{return ultraGridPrintDocumentOpponent;}
		}

		/// <summary>
		/// Writes the grid's rows to the file chosen by the user and reports the row count and
		/// elapsed time.
		/// </summary>
		private void ExportToExcell(){
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Excel (*.xls)|*.xls";

			if(saveFileDialog.ShowDialog() == DialogResult.OK){
				// The timing covers only the Export call, not the time spent in the dialog.
				DateTime dtTmBefExport = DateTime.Now;

				// Any exception thrown by Export, whatever its cause, leads to the same path
				// message.
				try { ultraGridExcelExporterOpponent.Export(ultraGrid, saveFileDialog.FileName);

					TimeSpan TimeEllapsed = DateTime.Now - dtTmBefExport ;
					// Seconds and Milliseconds are components of the elapsed time. An export of
					// 2.35 s shows "2sec : 350msec", and whole minutes are not shown. totalRowNum
					// is set by EndExport while Export runs.
					MessageBox.Show("Exported "+ totalRowNum +" rows"+" in "+TimeEllapsed.Seconds +"sec : "+ TimeEllapsed.Milliseconds+"msec \n\nFile: "+ saveFileDialog.FileName);
				}
				catch{	MessageBox.Show("Specified Path Does Not Exist", "Invalid File Name");}
			}
		}


		private void ultraGridExcelExporterOpponent_EndExport(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventArgs e)
		{
			// Kept so the message after Export can report the row count.
			totalRowNum = e.CurrentRowIndex;
		}

		private void ultraGridExcelExporterOpponent_InitializeColumn(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventArgs e)
		{
			
		}

		private void ultraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
		
		}

		/// <summary>
		/// FileMode.Create overwrites an existing file. PropertyCategories.All saves every layout
		/// property, not only the basic ones.
		/// </summary>
		public void SaveLayout(String strFileLayout)
		{
			FileStream file = new FileStream(strFileLayout,FileMode.Create);
			file.Seek(0, SeekOrigin.Begin);
			ultraGrid.DisplayLayout.Save(file, PropertyCategories.All);
			file.Close();
		}

		/// <summary>
		/// FileMode.Open requires the file to exist already.
		/// </summary>
		public void LoadLayout(String strFileLayout)
		{
			FileStream file = new FileStream(strFileLayout, FileMode.Open);
			file.Seek(0, SeekOrigin.Begin);
			ultraGrid.DisplayLayout.Load(file);
			file.Close();
			// Loading replaces the layout, so the photo editor is set again.
			ultraGrid.DisplayLayout.Bands[0].Columns["Photo"].Editor = m_imgEditor;
		}

		/// <summary>
		/// Double-clicking a row does the same as the Edit tool.
		/// </summary>
		private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			EditCurrentNote();
		}

		//"Search Things" events and procedures
		public clsSearchInfo SearchInfo{
			get
			{
				// Created on first use; Match and MatchText read m_searchInfo directly.
				if (m_searchInfo == null) {
					m_searchInfo = new clsSearchInfo();
				}
				return m_searchInfo;
				}
		}

		/// <summary>
		/// Returns whether cellValue matches userString under the case and content settings in
		/// m_searchInfo. For example, with matchCase false and StartOfField, "le" and "Lee" become
		/// "LE" and "LEE", and since "LEE" starts with "LE", the result is true.
		/// </summary>
		private bool Match(string userString,string cellValue)
		{
			// Both strings are upper-cased, so the comparisons below ignore case.
			if (! m_searchInfo.matchCase) 
			{
				userString = userString.ToUpper();
				cellValue = cellValue.ToUpper();
			}
			if (m_searchInfo.searchContent == SearchContentEnum.AnyPartOfField)
			{
				// If the search text is longer than the cell value, it cannot occur inside it.
				if (userString.Length > cellValue.Length)
					return false ;
				
				if (userString.Length == cellValue.Length)
				{
					if (userString == cellValue)
						return true;
					else
						return false;
				}
				// Every start offset where the search text still fits is tried. For "ab" in "xabc"
				// (lengths 2 and 4), i runs 0, 1, 2, and the match is found at i = 1.
				for (int i = 0; i <= cellValue.Length - userString.Length; i ++)
				{
					if (userString == cellValue.Substring(i ,userString.Length))
						return true;
				}
				return false ;
				
			}
			// With matchCase false, "lee" matches "Lee". With matchCase true, it does not.
			if(m_searchInfo.searchContent == SearchContentEnum.WholeField)
			{
				if (userString == cellValue)
					return true;
				else 
					return false ;
						
			}
			if(m_searchInfo.searchContent == SearchContentEnum.StartOfField)
			{
				// If the search text is at least as long as the cell value, only exact equality
				// counts. Otherwise the Substring below stays in range.
				if (userString.Length >= cellValue.Length)
				{
					if (userString == cellValue)
						return true;
					else
						return false ;
				}
				
				else 
				{
					if (cellValue.Substring(0,userString.Length)== userString)
						return true; 
					else
						return false; 

				}
			}
			return false ; // it should never get here
		}

		/// <summary>
		/// A null row returns false. Search relies on this to end its loops after the last sibling.
		/// </summary>
		private bool MatchText(UltraGridRow oRow)
		{
			if(oRow == null)
				return false ;
			UltraGridColumn oColumn ;
			string strLookIn = m_searchInfo.lookIn;
			bool searchAllColumns = true;
			// When lookIn names a band-0 column, only that column is tested. Any other value
			// searches every band-0 column.
			if (this.ultraGrid.DisplayLayout.Bands[0].Columns.Exists(strLookIn))
				searchAllColumns = false ;
						
			if (searchAllColumns == true)
			{
				foreach(UltraGridColumn ugc in ultraGrid.DisplayLayout.Bands[0].Columns)
				{
					// Null cells are skipped. The first matching column in column order wins and
					// is kept in m_oColumn so Search can select that cell.
					if ( oRow.Cells[ugc.Key].Value != null)
						if (Match(m_searchInfo.searchString,(oRow.Cells[ugc.Key].Value).ToString()))
					{
						m_oColumn = ugc;
						return true; 
					}
				}
			}
			else
			{
				// Exists was checked above, so this lookup finds the column.
				oColumn = ultraGrid.DisplayLayout.Bands[0].Columns[strLookIn];
				if ( oRow.Cells[oColumn.Key].Value != null)
					if (Match(m_searchInfo.searchString,(oRow.Cells[oColumn.Key].Value).ToString()))
					{
						m_oColumn = oColumn;
						return true; 
					}
			}
			return false ;	
		}

		/// <summary>
		/// Moves only between siblings of the starting row. A search that starts on an opponent row
		/// therefore never visits bout rows.
		/// </summary>
		public void Search()
		{
			UltraGridRow oRow = this.ultraGrid.ActiveRow ;
			
			// With no active row, the search starts from the first top-level row.
			if (oRow == null) 
				oRow = this.ultraGrid.GetRow(ChildRow.First);			
			
			if(m_searchInfo.searchDirection == SearchDirectionEnum.Down)
			{	
				while(oRow != null) 
				{		
					// The search steps to the next sibling before testing, so the current row is
					// never matched again and a repeated Find moves on. At the last row GetSibling
					// gives null, MatchText returns false, and the loop ends.
					oRow = oRow.GetSibling(SiblingRow.Next);
					if (MatchText(oRow) == true)
					{
						// ActiveRow is set first so that the active cell belongs to the matched
						// row. SelectCell then selects that cell.
						ultraGrid.ActiveRow = oRow;
						if (m_oColumn != null)
						{
							this.ultraGrid.ActiveCell = oRow.Cells[m_oColumn.Key];
							this.ultraGrid.PerformAction(UltraGridAction.SelectCell, false,false);
						}
						return; 
					}
				}
			}
			else if (m_searchInfo.searchDirection == SearchDirectionEnum.Up)				
			{
				// Starting at the first row, the previous sibling is null and the loop ends at
				// once.
				while(oRow != null)   
				{	
					// Mirrors the Down search, but moves to the previous sibling first.
					oRow = oRow.GetSibling(SiblingRow.Previous);
					
					if (MatchText(oRow) == true)
					{
						this.ultraGrid.ActiveRow = oRow;
						if (m_oColumn != null) 
						{
							this.ultraGrid.ActiveCell = oRow.Cells[m_oColumn.Key];
							this.ultraGrid.PerformAction(UltraGridAction.SelectCell, false,false);
						}
						return; 
					}
				}
			}
			else if (m_searchInfo.searchDirection == SearchDirectionEnum.All)
			{
				// search the available rows
				while(oRow != null) 
				{		
					// This first pass tests the rows after the starting row, down to the last.
					oRow = oRow.GetSibling(SiblingRow.Next);
					if (MatchText(oRow) == true)
					{
						ultraGrid.ActiveRow = oRow;
						if (m_oColumn != null) 
						{
							this.ultraGrid.ActiveCell = oRow.Cells[m_oColumn.Key];
							this.ultraGrid.PerformAction(UltraGridAction.SelectCell, false,false);
						}

						return; 
					}
				}
				// search again from the first row
				oRow = this.ultraGrid.GetRow(ChildRow.First); 
				// This second pass tests the first row itself and then every later row. For five
				// rows with the search starting at row 2, the first pass tests rows 3 to 5 and
				// this pass tests rows 1 to 5.
				while(oRow != null) { 
					if (MatchText(oRow) == true)
					{
						this.ultraGrid.ActiveRow = oRow;
						if (m_oColumn != null)
						{
							this.ultraGrid.ActiveCell = oRow.Cells[m_oColumn.Key];
							this.ultraGrid.PerformAction(UltraGridAction.SelectCell, false,false);
						}

						return; 
					}
					oRow = oRow.GetSibling(SiblingRow.Next);
				}
			}
			// Reached only when no direction found a match.
			MessageBox.Show("UltraGrid has searched all the records. The search item '" + m_searchInfo.searchString + "' was not found.", "Infragistics UltraGrid",MessageBoxButtons.OK,MessageBoxIcon.None);
		}
	}
}
