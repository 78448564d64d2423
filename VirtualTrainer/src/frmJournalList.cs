/*
 * Shows the journal table from a clsJournal object in an Infragistics grid, where the user can
 * edit, delete, search, filter by date, export to Excel, print, and save or load the grid layout.
 * The constructor only stores the journal object. Load binds its table, and that raises
 * InitializeLayout, which turns on Date filtering and adds average summaries. All toolbar clicks
 * go through one handler, which opens the search form, the edit or delete flow, or the Excel
 * exporter. Search state is shared: SearchInfo creates m_searchInfo, Match and MatchText read it,
 * and MatchText leaves the column of a hit in m_oColumn for Search to activate.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using DraleVik;


namespace VirtualTrainer
{
	public class frmJournalList : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplied by the constructor. Its table is the grid's data source, and edit, delete and
		/// add all persist through its Update.
		/// </summary>
		private clsJournal m_clsJournal = null;
		/// <summary>
		/// Created on first read of SearchInfo and cleared on Load. Match, MatchText and Search
		/// dereference it without a null check.
		/// </summary>
		private clsSearchInfo m_searchInfo = null;
		/// <summary>
		/// Created on the first Find click and reused after that. Load sets it back to null.
		/// </summary>
		private frmSearchInfo m_searchForm = null;
		/// <summary>
		/// Column of the most recent hit, written by MatchText and read by Search to choose the
		/// cell to activate.
		/// </summary>
		private UltraGridColumn m_oColumn = null;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerJournalList;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmJournalList_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmJournalList_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmJournalList_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmJournalList_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridFull;
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocumentJournal;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporterJournal;


		private System.ComponentModel.IContainer components;
		private bool isInToolClick = false;
		/// <summary>
		/// Row count from the last Excel export. The EndExport handler sets it and ExportToExcell
		/// reports it.
		/// </summary>
		private int totalRowNum=0;


		/// <summary>
		/// InitializeComponent runs before the journal is stored, but nothing reads m_clsJournal
		/// until Load, so the order is harmless.
		/// </summary>
		public frmJournalList(clsJournal clsJourn)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();


			m_clsJournal=clsJourn;
		}

		/// <summary>
		/// The components container owns the toolbars manager and the print document, so disposing
		/// it releases both.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the live grid layout and four stored layouts keyed "All details", "Medical
		/// details", "Jeneral" and "Psychology details", which SetActiveLayout copies by key. Each
		/// column is set to Disabled or NoEdit, so the grid is read-only and changes go through the
		/// edit dialog. The toolbar tools get their captions and images from the manager's shared
		/// tools with matching keys.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblJournal", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningHartRate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Injury");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Medication");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningRecoveryLevel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningMusclePain");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfStress");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneralMood");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingSuccess");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalInfo", 0);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MedicalInfo", 1);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PsychologyInfo", 2);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout2 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("All details");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblJournal", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningHartRate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Injury");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Medication");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningRecoveryLevel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningMusclePain");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfStress");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneralMood");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingSuccess");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalInfo", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MedicalInfo", 1);
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PsychologyInfo", 2);
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout3 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("Medical details");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblJournal", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningHartRate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Injury");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Medication");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfTiredness");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningRecoveryLevel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningMusclePain");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfStress");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneralMood");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingSuccess");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalInfo", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MedicalInfo", 1);
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PsychologyInfo", 2);
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout9 = new Infragistics.Win.UltraWinGrid.RowLayout("All List");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout10 = new Infragistics.Win.UltraWinGrid.RowLayout("Medical");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout11 = new Infragistics.Win.UltraWinGrid.RowLayout("Jeneral");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout12 = new Infragistics.Win.UltraWinGrid.RowLayout("Psychology");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout4 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("Jeneral");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblJournal", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningHartRate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Injury");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Medication");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfTiredness");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningRecoveryLevel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningMusclePain");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfStress");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneralMood");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingSuccess");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalInfo", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MedicalInfo", 1);
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PsychologyInfo", 2);
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout13 = new Infragistics.Win.UltraWinGrid.RowLayout("All List");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout14 = new Infragistics.Win.UltraWinGrid.RowLayout("Medical");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout15 = new Infragistics.Win.UltraWinGrid.RowLayout("Jeneral");
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout16 = new Infragistics.Win.UltraWinGrid.RowLayout("Psychology");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout5 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("Psychology details");
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblJournal", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoachesNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneralMood");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Injury");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfStress");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelOfTiredness");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Medication");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningHartRate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningMusclePain");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MorningRecoveryLevel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingSuccess");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalInfo", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MedicalInfo", 1);
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PsychologyInfo", 2);
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout17 = new Infragistics.Win.UltraWinGrid.RowLayout("All List");
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("CoachesNote", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Date", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("GeneralMood", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Injury", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LevelOfStress", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LevelOfTiredness", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Medication", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningHartRate", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningMusclePain", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningRecoveryLevel", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Note", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo12 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("TrainingSuccess", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo13 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Weight", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo14 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("JournalInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo15 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MedicalInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo16 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("PsychologyInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout18 = new Infragistics.Win.UltraWinGrid.RowLayout("Medical");
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo17 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("CoachesNote", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo18 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Date", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo19 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("GeneralMood", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo20 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Injury", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo21 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LevelOfStress", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo22 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LevelOfTiredness", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo23 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Medication", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo24 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningHartRate", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo25 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningMusclePain", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo26 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningRecoveryLevel", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo27 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Note", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo28 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("TrainingSuccess", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo29 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Weight", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo30 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("JournalInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo31 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MedicalInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo32 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("PsychologyInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout19 = new Infragistics.Win.UltraWinGrid.RowLayout("Jeneral");
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo33 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("CoachesNote", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo34 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Date", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo35 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("GeneralMood", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo36 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Injury", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo37 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LevelOfStress", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo38 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LevelOfTiredness", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo39 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Medication", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo40 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningHartRate", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo41 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningMusclePain", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo42 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningRecoveryLevel", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo43 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Note", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo44 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("TrainingSuccess", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo45 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Weight", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo46 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("JournalInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo47 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MedicalInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo48 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("PsychologyInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayout rowLayout20 = new Infragistics.Win.UltraWinGrid.RowLayout("Psychology");
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo49 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("CoachesNote", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo50 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Date", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo51 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("GeneralMood", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo52 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Injury", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo53 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LevelOfStress", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo54 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("LevelOfTiredness", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo55 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Medication", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo56 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningHartRate", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo57 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningMusclePain", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo58 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MorningRecoveryLevel", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo59 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Note", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo60 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("TrainingSuccess", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo61 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("Weight", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo62 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("JournalInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo63 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("MedicalInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo64 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo("PsychologyInfo", -1, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tlbJournalList");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.Appearance appearance35fff = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmJournalList));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
			Infragistics.Win.Appearance appearance52fff = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.Appearance appearance53fff = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.Appearance appearance54fff = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
			Infragistics.Win.Appearance appearance55fff = new Infragistics.Win.Appearance();
			this.ultraGridFull = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraToolbarsManagerJournalList = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmJournalList_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmJournalList_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmJournalList_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmJournalList_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGridPrintDocumentJournal = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.ultraGridExcelExporterJournal = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridFull)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerJournalList)).BeginInit();
			this.SuspendLayout();
			//
			// ultraGridFull
			//
			appearance35.BackColor = System.Drawing.Color.White;
			appearance35.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.ultraGridFull.DisplayLayout.Appearance = appearance35;
			ultraGridBand1.AddButtonCaption = "New row";
			ultraGridColumn1.AutoEdit = false;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 73);
			ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn2.AutoEdit = false;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			ultraGridColumn2.CellAppearance = appearance8;
			ultraGridColumn2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(182, 0);
			ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn3.AutoEdit = false;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn3.Header.Caption = "Morning Heart Rate";
			ultraGridColumn3.Header.VisiblePosition = 5;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.AutoEdit = false;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.Width = 109;
			ultraGridColumn5.AutoEdit = false;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn5.Header.VisiblePosition = 8;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.AutoEdit = false;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn6.Header.VisiblePosition = 9;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.AutoEdit = false;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn7.Header.Caption = "Morning Recovery Level";
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.MaxValue = "100";
			ultraGridColumn7.MinValue = "0";
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.AutoEdit = false;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn8.Header.Caption = "Morning Muscle Pain";
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn8.MaxValue = "100";
			ultraGridColumn8.MinValue = "0";
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.AutoEdit = false;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn9.Header.Caption = "Level Of Stress";
			ultraGridColumn9.Header.VisiblePosition = 11;
			ultraGridColumn9.MaxValue = "100";
			ultraGridColumn9.MinValue = "0";
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn10.AutoEdit = false;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn10.Header.Caption = "General Mood";
			ultraGridColumn10.Header.VisiblePosition = 10;
			ultraGridColumn10.MaxValue = "100";
			ultraGridColumn10.MinValue = "0";
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 4;
			ultraGridColumn11.AutoEdit = false;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn11.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn11.Header.VisiblePosition = 0;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(180, 0);
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.AutoEdit = false;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn13.Header.Caption = "Training Success";
			ultraGridColumn13.Header.VisiblePosition = 3;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn13.MaxValue = "100";
			ultraGridColumn13.MinValue = "0";
			ultraGridColumn13.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn13.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn14.AutoEdit = false;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn14.Header.Appearance = appearance9;
			ultraGridColumn14.Header.Caption = "Journal Info";
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(438, 22);
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 10;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 1;
			ultraGridColumn15.AutoEdit = false;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn15.Header.Appearance = appearance10;
			ultraGridColumn15.Header.Caption = "Medical Info";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(195, 0);
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 4;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.AutoEdit = false;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn16.Header.Appearance = appearance11;
			ultraGridColumn16.Header.Caption = "Psychology Info";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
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
		ultraGridColumn16});
			ultraGridBand1.UseRowLayout = true;
			this.ultraGridFull.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGridFull.DisplayLayout.GroupByBox.Hidden = true;
			this.ultraGridFull.DisplayLayout.InterBandSpacing = 10;
			this.ultraGridFull.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridFull.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGridFull.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ultraGridFull.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridFull.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance12.BackColor = System.Drawing.Color.Transparent;
			this.ultraGridFull.DisplayLayout.Override.CardAreaAppearance = appearance12;
			this.ultraGridFull.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
			appearance13.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance13.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance13.ForeColor = System.Drawing.Color.White;
			appearance13.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGridFull.DisplayLayout.Override.HeaderAppearance = appearance13;
			this.ultraGridFull.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance14.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
			this.ultraGridFull.DisplayLayout.Override.RowAppearance = appearance14;
			appearance15.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGridFull.DisplayLayout.Override.RowSelectorAppearance = appearance15;
			this.ultraGridFull.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGridFull.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGridFull.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance16.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
			appearance16.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance16.ForeColor = System.Drawing.Color.Black;
			this.ultraGridFull.DisplayLayout.Override.SelectedRowAppearance = appearance16;
			this.ultraGridFull.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
			this.ultraGridFull.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.ultraGridFull.DisplayLayout.UseFixedHeaders = true;
			this.ultraGridFull.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGridFull.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance18.BackColor = System.Drawing.Color.White;
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			ultraGridLayout2.Appearance = appearance18;
			ultraGridBand2.AddButtonCaption = "New row";
			ultraGridColumn17.AutoEdit = false;
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn17.Header.VisiblePosition = 1;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 73);
			ultraGridColumn17.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn18.AutoEdit = false;
			ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			ultraGridColumn18.CellAppearance = appearance19;
			ultraGridColumn18.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn18.Header.VisiblePosition = 2;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(182, 0);
			ultraGridColumn18.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn19.AutoEdit = false;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn19.Header.Caption = "Morning Heart Rate";
			ultraGridColumn19.Header.VisiblePosition = 5;
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn19.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.AutoEdit = false;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn20.Header.VisiblePosition = 4;
			ultraGridColumn20.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn20.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.Width = 109;
			ultraGridColumn21.AutoEdit = false;
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn21.Header.VisiblePosition = 8;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.AutoEdit = false;
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn22.Header.VisiblePosition = 9;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn23.AutoEdit = false;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn23.Header.Caption = "Morning Recovery Level";
			ultraGridColumn23.Header.VisiblePosition = 7;
			ultraGridColumn23.MaxValue = "100";
			ultraGridColumn23.MinValue = "0";
			ultraGridColumn23.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn23.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn24.AutoEdit = false;
			ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn24.Header.Caption = "Morning Muscle Pain";
			ultraGridColumn24.Header.VisiblePosition = 6;
			ultraGridColumn24.MaxValue = "100";
			ultraGridColumn24.MinValue = "0";
			ultraGridColumn24.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn24.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn25.AutoEdit = false;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn25.Header.Caption = "Level Of Stress";
			ultraGridColumn25.Header.VisiblePosition = 11;
			ultraGridColumn25.MaxValue = "100";
			ultraGridColumn25.MinValue = "0";
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn26.AutoEdit = false;
			ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn26.Header.Caption = "General Mood";
			ultraGridColumn26.Header.VisiblePosition = 10;
			ultraGridColumn26.MaxValue = "100";
			ultraGridColumn26.MinValue = "0";
			ultraGridColumn26.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn26.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn26.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
			ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.SpanY = 4;
			ultraGridColumn27.AutoEdit = false;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn27.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn27.Header.VisiblePosition = 0;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(180, 0);
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn28.Header.VisiblePosition = 12;
			ultraGridColumn28.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn29.AutoEdit = false;
			ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn29.Header.Caption = "Training Success";
			ultraGridColumn29.Header.VisiblePosition = 3;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn29.MaxValue = "100";
			ultraGridColumn29.MinValue = "0";
			ultraGridColumn29.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn29.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn30.AutoEdit = false;
			ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn30.Header.Appearance = appearance20;
			ultraGridColumn30.Header.Caption = "Journal Info";
			ultraGridColumn30.Header.VisiblePosition = 13;
			ultraGridColumn30.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(438, 22);
			ultraGridColumn30.RowLayoutColumnInfo.SpanX = 10;
			ultraGridColumn30.RowLayoutColumnInfo.SpanY = 1;
			ultraGridColumn31.AutoEdit = false;
			ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn31.Header.Appearance = appearance21;
			ultraGridColumn31.Header.Caption = "Medical Info";
			ultraGridColumn31.Header.VisiblePosition = 14;
			ultraGridColumn31.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(195, 0);
			ultraGridColumn31.RowLayoutColumnInfo.SpanX = 4;
			ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn32.AutoEdit = false;
			ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn32.Header.Appearance = appearance22;
			ultraGridColumn32.Header.Caption = "Psychology Info";
			ultraGridColumn32.Header.VisiblePosition = 15;
			ultraGridColumn32.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand2.Columns.AddRange(new object[] {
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
		ultraGridColumn32});
			ultraGridBand2.UseRowLayout = true;
			ultraGridLayout2.BandsSerializer.Add(ultraGridBand2);
			ultraGridLayout2.GroupByBox.Hidden = true;
			ultraGridLayout2.InterBandSpacing = 10;
			ultraGridLayout2.Key = "All details";
			ultraGridLayout2.MaxColScrollRegions = 1;
			ultraGridLayout2.MaxRowScrollRegions = 1;
			ultraGridLayout2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			ultraGridLayout2.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridLayout2.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance23.BackColor = System.Drawing.Color.Transparent;
			ultraGridLayout2.Override.CardAreaAppearance = appearance23;
			ultraGridLayout2.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
			appearance24.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance24.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance24.ForeColor = System.Drawing.Color.White;
			appearance24.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridLayout2.Override.HeaderAppearance = appearance24;
			ultraGridLayout2.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance25.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGridLayout2.Override.RowAppearance = appearance25;
			appearance26.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance26.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridLayout2.Override.RowSelectorAppearance = appearance26;
			ultraGridLayout2.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			ultraGridLayout2.Override.RowSelectorWidth = 12;
			ultraGridLayout2.Override.RowSpacingBefore = 2;
			appearance27.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
			appearance27.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance27.ForeColor = System.Drawing.Color.Black;
			ultraGridLayout2.Override.SelectedRowAppearance = appearance27;
			ultraGridLayout2.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGridLayout2.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			ultraGridLayout2.UseFixedHeaders = true;
			ultraGridLayout2.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			appearance28.BackColor = System.Drawing.Color.White;
			appearance28.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			ultraGridLayout3.Appearance = appearance28;
			ultraGridLayout3.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand3.AddButtonCaption = "New row";
			ultraGridColumn33.AutoEdit = false;
			ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn33.Header.VisiblePosition = 1;
			ultraGridColumn33.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 27);
			ultraGridColumn33.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn34.AutoEdit = false;
			ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			ultraGridColumn34.CellAppearance = appearance29;
			ultraGridColumn34.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn34.Header.VisiblePosition = 2;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn34.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn34.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(182, 0);
			ultraGridColumn34.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn34.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn35.AutoEdit = false;
			ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn35.Header.Caption = "Morning Heart Rate";
			ultraGridColumn35.Header.VisiblePosition = 5;
			ultraGridColumn35.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 18);
			ultraGridColumn35.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn36.AutoEdit = false;
			ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn36.Header.VisiblePosition = 4;
			ultraGridColumn36.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 18);
			ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn36.Width = 109;
			ultraGridColumn37.AutoEdit = false;
			ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn37.Header.VisiblePosition = 8;
			ultraGridColumn37.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 18);
			ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn38.AutoEdit = false;
			ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn38.Header.VisiblePosition = 9;
			ultraGridColumn38.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 18);
			ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn39.AutoEdit = false;
			ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn39.Header.Caption = "Level Of Tiredness";
			ultraGridColumn39.Header.VisiblePosition = 11;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn39.MaxValue = "100";
			ultraGridColumn39.MinValue = "0";
			ultraGridColumn39.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn39.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn39.Width = 128;
			ultraGridColumn40.AutoEdit = false;
			ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn40.Header.Caption = "Morning Recovery Level";
			ultraGridColumn40.Header.VisiblePosition = 7;
			ultraGridColumn40.MaxValue = "100";
			ultraGridColumn40.MinValue = "0";
			ultraGridColumn40.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(133, 18);
			ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn41.AutoEdit = false;
			ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn41.Header.Caption = "Morning Muscle Pain";
			ultraGridColumn41.Header.VisiblePosition = 6;
			ultraGridColumn41.MaxValue = "100";
			ultraGridColumn41.MinValue = "0";
			ultraGridColumn41.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 18);
			ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn42.AutoEdit = false;
			ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn42.Header.Caption = "Level Of Stress";
			ultraGridColumn42.Header.VisiblePosition = 12;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn42.MaxValue = "100";
			ultraGridColumn42.MinValue = "0";
			ultraGridColumn42.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn42.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn43.AutoEdit = false;
			ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn43.Header.Caption = "General Mood";
			ultraGridColumn43.Header.VisiblePosition = 10;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn43.MaxValue = "100";
			ultraGridColumn43.MinValue = "0";
			ultraGridColumn43.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn43.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn44.AutoEdit = false;
			ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn44.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn44.Header.VisiblePosition = 0;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn44.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn44.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(180, 0);
			ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn44.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn45.Header.VisiblePosition = 13;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.AutoEdit = false;
			ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn46.Header.Caption = "Training Success";
			ultraGridColumn46.Header.VisiblePosition = 3;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn46.MaxValue = "100";
			ultraGridColumn46.MinValue = "0";
			ultraGridColumn46.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn46.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn47.AutoEdit = false;
			ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance31.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn47.Header.Appearance = appearance31;
			ultraGridColumn47.Header.Caption = "Journal Info";
			ultraGridColumn47.Header.VisiblePosition = 14;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.AutoEdit = false;
			ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance32.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn48.Header.Appearance = appearance32;
			ultraGridColumn48.Header.Caption = "Medical Info";
			ultraGridColumn48.Header.VisiblePosition = 15;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn49.AutoEdit = false;
			ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance33.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn49.Header.Appearance = appearance33;
			ultraGridColumn49.Header.Caption = "Psychology Info";
			ultraGridColumn49.Header.VisiblePosition = 16;
			ultraGridColumn49.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
		ultraGridColumn33,
		ultraGridColumn34,
		ultraGridColumn35,
		ultraGridColumn36,
		ultraGridColumn37,
		ultraGridColumn38,
		ultraGridColumn39,
		ultraGridColumn40,
		ultraGridColumn41,
		ultraGridColumn42,
		ultraGridColumn43,
		ultraGridColumn44,
		ultraGridColumn45,
		ultraGridColumn46,
		ultraGridColumn47,
		ultraGridColumn48,
		ultraGridColumn49});
			ultraGridBand3.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
		rowLayout9,
		rowLayout10,
		rowLayout11,
		rowLayout12});
			ultraGridBand3.UseRowLayout = true;
			ultraGridLayout3.BandsSerializer.Add(ultraGridBand3);
			ultraGridLayout3.GroupByBox.Hidden = true;
			ultraGridLayout3.InterBandSpacing = 10;
			ultraGridLayout3.Key = "Medical details";
			ultraGridLayout3.MaxColScrollRegions = 1;
			ultraGridLayout3.MaxRowScrollRegions = 1;
			ultraGridLayout3.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			ultraGridLayout3.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridLayout3.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance34.BackColor = System.Drawing.Color.Transparent;
			ultraGridLayout3.Override.CardAreaAppearance = appearance34;
			ultraGridLayout3.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
			appearance36.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance36.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance36.ForeColor = System.Drawing.Color.White;
			appearance36.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridLayout3.Override.HeaderAppearance = appearance36;
			ultraGridLayout3.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance37.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGridLayout3.Override.RowAppearance = appearance37;
			appearance38.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance38.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridLayout3.Override.RowSelectorAppearance = appearance38;
			ultraGridLayout3.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			ultraGridLayout3.Override.RowSelectorWidth = 12;
			ultraGridLayout3.Override.RowSpacingBefore = 2;
			appearance39.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
			appearance39.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance39.ForeColor = System.Drawing.Color.Black;
			ultraGridLayout3.Override.SelectedRowAppearance = appearance39;
			ultraGridLayout3.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGridLayout3.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			ultraGridLayout3.UseFixedHeaders = true;
			ultraGridLayout3.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			appearance45.BackColor = System.Drawing.Color.White;
			appearance45.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			ultraGridLayout4.Appearance = appearance45;
			ultraGridLayout4.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand4.AddButtonCaption = "New row";
			ultraGridColumn50.AutoEdit = false;
			ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn50.Header.VisiblePosition = 1;
			ultraGridColumn50.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn50.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 73);
			ultraGridColumn50.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn50.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn50.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn51.AutoEdit = false;
			ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			ultraGridColumn51.CellAppearance = appearance48;
			ultraGridColumn51.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn51.Header.VisiblePosition = 2;
			ultraGridColumn51.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn51.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn51.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(316, 0);
			ultraGridColumn51.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn51.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn51.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn52.AutoEdit = false;
			ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn52.Header.Caption = "Morning Hart Rate";
			ultraGridColumn52.Header.VisiblePosition = 4;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn52.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn52.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn52.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn53.AutoEdit = false;
			ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn53.Header.VisiblePosition = 3;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn53.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn53.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn53.Width = 109;
			ultraGridColumn54.AutoEdit = false;
			ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn54.Header.VisiblePosition = 7;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn54.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn54.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn54.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn55.AutoEdit = false;
			ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn55.Header.VisiblePosition = 8;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn55.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn55.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn56.AutoEdit = false;
			ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn56.Header.Caption = "Level Of Tiredness";
			ultraGridColumn56.Header.VisiblePosition = 10;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn56.MaxValue = "100";
			ultraGridColumn56.MinValue = "0";
			ultraGridColumn56.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn56.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn56.Width = 128;
			ultraGridColumn57.AutoEdit = false;
			ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn57.Header.Caption = "Morning Recovery Level";
			ultraGridColumn57.Header.VisiblePosition = 6;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn57.MaxValue = "100";
			ultraGridColumn57.MinValue = "0";
			ultraGridColumn57.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn57.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn57.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn57.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn58.AutoEdit = false;
			ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn58.Header.Caption = "Morning Muscle Pain";
			ultraGridColumn58.Header.VisiblePosition = 5;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn58.MaxValue = "100";
			ultraGridColumn58.MinValue = "0";
			ultraGridColumn58.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn58.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn58.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn58.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn58.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn59.AutoEdit = false;
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn59.Header.Caption = "Level Of Stress";
			ultraGridColumn59.Header.VisiblePosition = 11;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn59.MaxValue = "100";
			ultraGridColumn59.MinValue = "0";
			ultraGridColumn59.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn59.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn59.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn59.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn60.AutoEdit = false;
			ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn60.Header.Caption = "General Mood";
			ultraGridColumn60.Header.VisiblePosition = 9;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn60.MaxValue = "100";
			ultraGridColumn60.MinValue = "0";
			ultraGridColumn60.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn60.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn60.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
			ultraGridColumn60.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn60.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn61.AutoEdit = false;
			ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn61.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn61.Header.VisiblePosition = 0;
			ultraGridColumn61.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn61.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn61.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(96, 0);
			ultraGridColumn61.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn61.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn62.Header.VisiblePosition = 12;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.Header.VisiblePosition = 13;
			ultraGridColumn63.Hidden = true;
			ultraGridColumn64.AutoEdit = false;
			ultraGridColumn64.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance49.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn64.Header.Appearance = appearance49;
			ultraGridColumn64.Header.Caption = "Journal Info";
			ultraGridColumn64.Header.VisiblePosition = 14;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.AutoEdit = false;
			ultraGridColumn65.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance50.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn65.Header.Appearance = appearance50;
			ultraGridColumn65.Header.Caption = "Medical Info";
			ultraGridColumn65.Header.VisiblePosition = 15;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.AutoEdit = false;
			ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance51.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn66.Header.Appearance = appearance51;
			ultraGridColumn66.Header.Caption = "Psychology Info";
			ultraGridColumn66.Header.VisiblePosition = 16;
			ultraGridColumn66.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
		ultraGridColumn50,
		ultraGridColumn51,
		ultraGridColumn52,
		ultraGridColumn53,
		ultraGridColumn54,
		ultraGridColumn55,
		ultraGridColumn56,
		ultraGridColumn57,
		ultraGridColumn58,
		ultraGridColumn59,
		ultraGridColumn60,
		ultraGridColumn61,
		ultraGridColumn62,
		ultraGridColumn63,
		ultraGridColumn64,
		ultraGridColumn65,
		ultraGridColumn66});
			ultraGridBand4.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
		rowLayout13,
		rowLayout14,
		rowLayout15,
		rowLayout16});
			ultraGridBand4.UseRowLayout = true;
			ultraGridLayout4.BandsSerializer.Add(ultraGridBand4);
			ultraGridLayout4.GroupByBox.Hidden = true;
			ultraGridLayout4.InterBandSpacing = 10;
			ultraGridLayout4.Key = "Jeneral";
			ultraGridLayout4.MaxColScrollRegions = 1;
			ultraGridLayout4.MaxRowScrollRegions = 1;
			ultraGridLayout4.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			ultraGridLayout4.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridLayout4.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance40.BackColor = System.Drawing.Color.Transparent;
			ultraGridLayout4.Override.CardAreaAppearance = appearance40;
			ultraGridLayout4.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
			appearance41.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance41.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance41.ForeColor = System.Drawing.Color.White;
			appearance41.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance41.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridLayout4.Override.HeaderAppearance = appearance41;
			ultraGridLayout4.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance42.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGridLayout4.Override.RowAppearance = appearance42;
			appearance43.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance43.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridLayout4.Override.RowSelectorAppearance = appearance43;
			ultraGridLayout4.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			ultraGridLayout4.Override.RowSelectorWidth = 12;
			ultraGridLayout4.Override.RowSpacingBefore = 2;
			appearance44.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
			appearance44.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
			appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance44.ForeColor = System.Drawing.Color.Black;
			ultraGridLayout4.Override.SelectedRowAppearance = appearance44;
			ultraGridLayout4.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGridLayout4.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			ultraGridLayout4.UseFixedHeaders = true;
			ultraGridLayout4.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			appearance56.BackColor = System.Drawing.Color.White;
			appearance56.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			ultraGridLayout5.Appearance = appearance56;
			ultraGridLayout5.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand5.AddButtonCaption = "New row";
			ultraGridColumn67.AutoEdit = false;
			ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn67.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn67.Header.VisiblePosition = 0;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn67.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn67.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn67.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(180, 0);
			ultraGridColumn67.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn67.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn68.AutoEdit = false;
			ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn68.Header.VisiblePosition = 1;
			ultraGridColumn68.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn68.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn68.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 24);
			ultraGridColumn68.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn68.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn68.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn69.AutoEdit = false;
			ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn69.Header.Caption = "General Mood";
			ultraGridColumn69.Header.VisiblePosition = 10;
			ultraGridColumn69.MaxValue = "100";
			ultraGridColumn69.MinValue = "0";
			ultraGridColumn69.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn69.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn69.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 18);
			ultraGridColumn69.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn69.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn70.AutoEdit = false;
			ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn70.Header.VisiblePosition = 8;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn70.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn70.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn70.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn70.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn70.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn71.AutoEdit = false;
			ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn71.Header.Caption = "Level Of Stress";
			ultraGridColumn71.Header.VisiblePosition = 12;
			ultraGridColumn71.MaxValue = "100";
			ultraGridColumn71.MinValue = "0";
			ultraGridColumn71.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn71.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn71.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 18);
			ultraGridColumn71.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn71.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn72.AutoEdit = false;
			ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn72.Header.Caption = "Level Of Tiredness";
			ultraGridColumn72.Header.VisiblePosition = 11;
			ultraGridColumn72.MaxValue = "100";
			ultraGridColumn72.MinValue = "0";
			ultraGridColumn72.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn72.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn72.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 18);
			ultraGridColumn72.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn72.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn72.Width = 128;
			ultraGridColumn73.AutoEdit = false;
			ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn73.Header.VisiblePosition = 9;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn73.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn73.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn73.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn73.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn73.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn74.AutoEdit = false;
			ultraGridColumn74.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn74.Header.Caption = "Morning Hart Rate";
			ultraGridColumn74.Header.VisiblePosition = 5;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn74.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn74.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn74.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn74.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn74.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn74.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn75.AutoEdit = false;
			ultraGridColumn75.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn75.Header.Caption = "Morning Muscle Pain";
			ultraGridColumn75.Header.VisiblePosition = 6;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn75.MaxValue = "100";
			ultraGridColumn75.MinValue = "0";
			ultraGridColumn75.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn75.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn75.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn75.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn75.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn76.AutoEdit = false;
			ultraGridColumn76.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn76.Header.Caption = "Morning Recovery Level";
			ultraGridColumn76.Header.VisiblePosition = 7;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn76.MaxValue = "100";
			ultraGridColumn76.MinValue = "0";
			ultraGridColumn76.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn76.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn76.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn76.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn76.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn77.AutoEdit = false;
			ultraGridColumn77.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance57.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			ultraGridColumn77.CellAppearance = appearance57;
			ultraGridColumn77.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn77.Header.VisiblePosition = 2;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn77.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn77.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn77.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(182, 0);
			ultraGridColumn77.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn77.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn77.RowLayoutColumnInfo.SpanY = 6;
			ultraGridColumn78.AutoEdit = false;
			ultraGridColumn78.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn78.Header.Caption = "Training Success";
			ultraGridColumn78.Header.VisiblePosition = 3;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn78.MaxValue = "100";
			ultraGridColumn78.MinValue = "0";
			ultraGridColumn78.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn78.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn78.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn78.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn79.AutoEdit = false;
			ultraGridColumn79.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn79.Header.VisiblePosition = 4;
			ultraGridColumn79.Hidden = true;
			ultraGridColumn79.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn79.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn79.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
			ultraGridColumn79.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn79.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn79.Width = 109;
			ultraGridColumn80.AutoEdit = false;
			ultraGridColumn80.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance58.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn80.Header.Appearance = appearance58;
			ultraGridColumn80.Header.Caption = "Journal Info";
			ultraGridColumn80.Header.VisiblePosition = 13;
			ultraGridColumn80.Hidden = true;
			ultraGridColumn81.AutoEdit = false;
			ultraGridColumn81.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance59.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn81.Header.Appearance = appearance59;
			ultraGridColumn81.Header.Caption = "Medical Info";
			ultraGridColumn81.Header.VisiblePosition = 14;
			ultraGridColumn81.Hidden = true;
			ultraGridColumn82.AutoEdit = false;
			ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance60.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn82.Header.Appearance = appearance60;
			ultraGridColumn82.Header.Caption = "Psychology Info";
			ultraGridColumn82.Header.VisiblePosition = 15;
			ultraGridColumn82.Hidden = true;
			ultraGridBand5.Columns.AddRange(new object[] {
		ultraGridColumn67,
		ultraGridColumn68,
		ultraGridColumn69,
		ultraGridColumn70,
		ultraGridColumn71,
		ultraGridColumn72,
		ultraGridColumn73,
		ultraGridColumn74,
		ultraGridColumn75,
		ultraGridColumn76,
		ultraGridColumn77,
		ultraGridColumn78,
		ultraGridColumn79,
		ultraGridColumn80,
		ultraGridColumn81,
		ultraGridColumn82});
			rowLayout17.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
		rowLayoutColumnInfo1,
		rowLayoutColumnInfo2,
		rowLayoutColumnInfo3,
		rowLayoutColumnInfo4,
		rowLayoutColumnInfo5,
		rowLayoutColumnInfo6,
		rowLayoutColumnInfo7,
		rowLayoutColumnInfo8,
		rowLayoutColumnInfo9,
		rowLayoutColumnInfo10,
		rowLayoutColumnInfo11,
		rowLayoutColumnInfo12,
		rowLayoutColumnInfo13,
		rowLayoutColumnInfo14,
		rowLayoutColumnInfo15,
		rowLayoutColumnInfo16});
			rowLayout18.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
		rowLayoutColumnInfo17,
		rowLayoutColumnInfo18,
		rowLayoutColumnInfo19,
		rowLayoutColumnInfo20,
		rowLayoutColumnInfo21,
		rowLayoutColumnInfo22,
		rowLayoutColumnInfo23,
		rowLayoutColumnInfo24,
		rowLayoutColumnInfo25,
		rowLayoutColumnInfo26,
		rowLayoutColumnInfo27,
		rowLayoutColumnInfo28,
		rowLayoutColumnInfo29,
		rowLayoutColumnInfo30,
		rowLayoutColumnInfo31,
		rowLayoutColumnInfo32});
			rowLayout19.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
		rowLayoutColumnInfo33,
		rowLayoutColumnInfo34,
		rowLayoutColumnInfo35,
		rowLayoutColumnInfo36,
		rowLayoutColumnInfo37,
		rowLayoutColumnInfo38,
		rowLayoutColumnInfo39,
		rowLayoutColumnInfo40,
		rowLayoutColumnInfo41,
		rowLayoutColumnInfo42,
		rowLayoutColumnInfo43,
		rowLayoutColumnInfo44,
		rowLayoutColumnInfo45,
		rowLayoutColumnInfo46,
		rowLayoutColumnInfo47,
		rowLayoutColumnInfo48});
			rowLayout20.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
		rowLayoutColumnInfo49,
		rowLayoutColumnInfo50,
		rowLayoutColumnInfo51,
		rowLayoutColumnInfo52,
		rowLayoutColumnInfo53,
		rowLayoutColumnInfo54,
		rowLayoutColumnInfo55,
		rowLayoutColumnInfo56,
		rowLayoutColumnInfo57,
		rowLayoutColumnInfo58,
		rowLayoutColumnInfo59,
		rowLayoutColumnInfo60,
		rowLayoutColumnInfo61,
		rowLayoutColumnInfo62,
		rowLayoutColumnInfo63,
		rowLayoutColumnInfo64});
			ultraGridBand5.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
		rowLayout17,
		rowLayout18,
		rowLayout19,
		rowLayout20});
			ultraGridBand5.UseRowLayout = true;
			ultraGridLayout5.BandsSerializer.Add(ultraGridBand5);
			ultraGridLayout5.GroupByBox.Hidden = true;
			ultraGridLayout5.InterBandSpacing = 10;
			ultraGridLayout5.Key = "Psychology details";
			ultraGridLayout5.MaxColScrollRegions = 1;
			ultraGridLayout5.MaxRowScrollRegions = 1;
			ultraGridLayout5.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			ultraGridLayout5.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridLayout5.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance47.BackColor = System.Drawing.Color.Transparent;
			ultraGridLayout5.Override.CardAreaAppearance = appearance47;
			ultraGridLayout5.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
			appearance52.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance52.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance52.ForeColor = System.Drawing.Color.White;
			appearance52.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance52.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridLayout5.Override.HeaderAppearance = appearance52;
			ultraGridLayout5.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance53.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGridLayout5.Override.RowAppearance = appearance53;
			appearance54.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance54.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridLayout5.Override.RowSelectorAppearance = appearance54;
			ultraGridLayout5.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			ultraGridLayout5.Override.RowSelectorWidth = 12;
			ultraGridLayout5.Override.RowSpacingBefore = 2;
			appearance55.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
			appearance55.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
			appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance55.ForeColor = System.Drawing.Color.Black;
			ultraGridLayout5.Override.SelectedRowAppearance = appearance55;
			ultraGridLayout5.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGridLayout5.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			ultraGridLayout5.UseFixedHeaders = true;
			ultraGridLayout5.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGridFull.Layouts.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridLayout[] {
		ultraGridLayout2,
		ultraGridLayout3,
		ultraGridLayout4,
		ultraGridLayout5});
			this.ultraGridFull.Location = new System.Drawing.Point(0, 27);
			this.ultraGridFull.Name = "ultraGridFull";
			this.ultraGridFull.Size = new System.Drawing.Size(760, 419);
			this.ultraGridFull.TabIndex = 0;
			this.ultraGridFull.DoubleClick += new System.EventHandler(this.ultraGridFull_DoubleClick);
			this.ultraGridFull.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridFull_InitializeLayout);

			//
			// ultraToolbarsManagerJournalList
			//
			this.ultraToolbarsManagerJournalList.DesignerFlags = 1;
			this.ultraToolbarsManagerJournalList.DockWithinContainer = this;
			this.ultraToolbarsManagerJournalList.ShowFullMenusDelay = 500;
			this.ultraToolbarsManagerJournalList.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "tlbJournalList";
			buttonTool1.InstanceProps.IsFirstInGroup = true;
			buttonTool4.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
		buttonTool1,
		buttonTool2,
		buttonTool3,
		buttonTool4});
			this.ultraToolbarsManagerJournalList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
		ultraToolbar1});

			appearance35fff.Image = ((object)(resources.GetObject("appearance51.Image")));
			buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance35fff;
			buttonTool5.SharedProps.Caption = "Save";
			buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance52fff.Image = ((object)(resources.GetObject("appearance52.Image")));
			buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance52fff;
			buttonTool6.SharedProps.Caption = "Export to Excel";
			buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance53fff.Image = ((object)(resources.GetObject("appearance53.Image")));
			buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance53fff;
			buttonTool7.SharedProps.Caption = "Delete";
			buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance54fff.Image = ((object)(resources.GetObject("appearance54.Image")));
			buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance54fff;
			buttonTool8.SharedProps.Caption = "Edit";
			buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance55fff.Image = ((object)(resources.GetObject("appearance55.Image")));
			buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance55fff;
			buttonTool9.SharedProps.Caption = "Find";
			buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			this.ultraToolbarsManagerJournalList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
		buttonTool5,
		buttonTool6,
		buttonTool7,
		buttonTool8,
		buttonTool9});
			this.ultraToolbarsManagerJournalList.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerJournalList_ToolClick);
			//
			// _frmJournalList_Toolbars_Dock_Area_Left
			//
			this._frmJournalList_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmJournalList_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmJournalList_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmJournalList_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmJournalList_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._frmJournalList_Toolbars_Dock_Area_Left.Name = "_frmJournalList_Toolbars_Dock_Area_Left";
			this._frmJournalList_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 419);
			this._frmJournalList_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerJournalList;
			//
			// _frmJournalList_Toolbars_Dock_Area_Right
			//
			this._frmJournalList_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmJournalList_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmJournalList_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmJournalList_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmJournalList_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(760, 27);
			this._frmJournalList_Toolbars_Dock_Area_Right.Name = "_frmJournalList_Toolbars_Dock_Area_Right";
			this._frmJournalList_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 419);
			this._frmJournalList_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerJournalList;
			//
			// _frmJournalList_Toolbars_Dock_Area_Top
			//
			this._frmJournalList_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmJournalList_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmJournalList_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmJournalList_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmJournalList_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmJournalList_Toolbars_Dock_Area_Top.Name = "_frmJournalList_Toolbars_Dock_Area_Top";
			this._frmJournalList_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(760, 27);
			this._frmJournalList_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerJournalList;
			//
			// _frmJournalList_Toolbars_Dock_Area_Bottom
			//
			this._frmJournalList_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmJournalList_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmJournalList_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmJournalList_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmJournalList_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 446);
			this._frmJournalList_Toolbars_Dock_Area_Bottom.Name = "_frmJournalList_Toolbars_Dock_Area_Bottom";
			this._frmJournalList_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(760, 0);
			this._frmJournalList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerJournalList;

			//
			// ultraGridPrintDocumentJournal
			//
			this.ultraGridPrintDocumentJournal.Grid = this.ultraGridFull;

			//
			// ultraGridExcelExporterJournal
			//
			this.ultraGridExcelExporterJournal.InitializeColumn += new Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventHandler(this.ultraGridExcelExporterJournal_InitializeColumn);
			this.ultraGridExcelExporterJournal.EndExport += new Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventHandler(this.ultraGridExcelExporterJournal_EndExport);

			//
			// frmJournalList
			//
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			ClientSize = new System.Drawing.Size(760, 446);
			Controls.Add(this.ultraGridFull);
			Controls.Add(this._frmJournalList_Toolbars_Dock_Area_Left);
			Controls.Add(this._frmJournalList_Toolbars_Dock_Area_Right);
			Controls.Add(this._frmJournalList_Toolbars_Dock_Area_Top);
			Controls.Add(this._frmJournalList_Toolbars_Dock_Area_Bottom);
			Name = "frmJournalList";
			Load += new System.EventHandler(this.frmJournalList_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridFull)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerJournalList)).EndInit();
			this.ResumeLayout(false);
		}

		#region Form events
		private void frmJournalList_Load(object sender, System.EventArgs e)
		{
			// Search state is reset so a reopened form does not reuse an old search.
			m_searchInfo=null;
			m_searchForm=null;
			m_oColumn=null;

			// Binding the table raises InitializeLayout, which adds the summaries.
			this.ultraGridFull.DataSource=m_clsJournal.Get_tblJournal();

			// A column chooser button in the row selector header lets the user choose which
			// columns are shown.
			ultraGridFull.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			ultraGridFull.DisplayLayout.Override.RowSelectors         = Infragistics.Win.DefaultableBoolean.True;

			//If we have rows in grid, make first in it. active
			if(ultraGridFull.Rows.Count>0)
			{
				// Gives the grid an active cell, whose column caption Find then offers as the
				// default search column.
				this.ultraGridFull.ActiveCell =this.ultraGridFull.Rows[0].Cells[0];
			}
		}
		#endregion

		#region Change Layout from tools
		/// <summary>
		/// strLayout must be the key of one of the stored layouts: "All details", "Medical
		/// details", "Jeneral" or "Psychology details". Only "All details" gets the labelled
		/// summaries.
		/// </summary>
		public void SetActiveLayout(string strLayout)
		{
			// Copying the stored layout replaces the live one, so summaries and Date filtering are
			// applied again afterwards by InitializeLayout.
			this.ultraGridFull.DisplayLayout.CopyFrom(this.ultraGridFull.Layouts[strLayout]);
			if(strLayout=="All details")
				InitializeLayout(2);
			else
				InitializeLayout(1);
		}
		#endregion


		#region manmade events


		private void ultraToolbarsManagerJournalList_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Guards against the handler running again while a tool action is still in progress.
			if ( this.isInToolClick )
				return;

			try
			{
				this.isInToolClick = true;

				// Only these four keys act; any other tool key falls through and does nothing.
				switch(e.Tool.Key)
				{
					case "Find":
						// The search form is created once and reused, so its settings persist
						// between Find clicks.
						if(m_searchForm==null)
							m_searchForm=new frmSearchInfo(ActiveView.Journal);
						string strCaption;
						try
						{
							// Throws when no cell is active; the search then defaults to the Note
							// column caption.
							strCaption=ultraGridFull.ActiveCell.Column.Header.Caption;
						}
						catch(Exception)
						{
							strCaption="Note";
						}
						m_searchForm.ShowMeJournal(this, strCaption);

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
				// Reset in finally so an exception in a tool action does not leave the toolbar
				// ignoring every later click.
				this.isInToolClick = false;
			}


		}

		private void ultraBtnAdd_Click(object sender, System.EventArgs e)
		{
		
		
		}

		#endregion


		#region Save and load layouts

		/// <summary>
		/// Binary layout format; read it back with LoadLayout, not LoadLayoutXML.
		/// </summary>
		public void SaveLayout(string strFileLayout)
		{
			// FileMode.Create truncates an existing file, so the saved layout replaces whatever
			// was there.
			System.IO.FileStream f=new System.IO.FileStream(strFileLayout,FileMode.Create);
			f.Seek(0,System.IO.SeekOrigin.Begin);
			ultraGridFull.DisplayLayout.Save(f,PropertyCategories.All);
			f.Close();

		}

		public void LoadLayout(string strFileLayout)
		{
			// Unlike LoadLayoutXML, there is no catch here, so a missing or locked file raises an
			// exception to the caller.
			System.IO.FileStream f=new System.IO.FileStream(strFileLayout,FileMode.Open);
			f.Seek(0,System.IO.SeekOrigin.Begin);
			ultraGridFull.DisplayLayout.Load(f);
			f.Close();
		}

		public void SaveLayoutXML(string strFileLayout)
		{
			System.IO.FileStream f=null;
			try
			{
				// FileShare.None keeps any other reader or writer out of the file until it is
				// closed.
				f=new System.IO.FileStream(strFileLayout,FileMode.Create,FileAccess.Write,FileShare.None);
			}
			catch(Exception e)
			{
				// Any failure to open the file is reported in a message box, and the method
				// returns without writing a layout.
				System.Windows.Forms.MessageBox.Show(this, strFileLayout+ " file not found. " + e.Message, "Unable to open file", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			ultraGridFull.DisplayLayout.SaveAsXml(f,PropertyCategories.All);
			f.Close();

		}

		public void LoadLayoutXML(string strFileLayout)
		{
			System.IO.FileStream f=null;
			try
			{
				f=new System.IO.FileStream(strFileLayout,FileMode.Open,FileAccess.Read,FileShare.Read);
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(this, strFileLayout+ " file not found. " + e.Message, "Unable to open file", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			// Every property category is restored from the XML, so the whole live layout is
			// replaced.
			ultraGridFull.DisplayLayout.LoadFromXml(f,PropertyCategories.All);
			f.Close();
		}

		#endregion


		#region Print Management
		/// <summary>
		/// The print document is bound to ultraGridFull, so it prints the grid with its current
		/// layout and filter.
		/// </summary>
		public PrintDocument PrintDocument
		{
			get 
			{
				return ultraGridPrintDocumentJournal; 
			}
		}
		#endregion

		#region Searching Management
		/// <summary>
		/// Lazy creation means callers always get an options object. The search form can fill it in
		/// before Search runs.
		/// </summary>
		public clsSearchInfo SearchInfo
		{
			get
			{
				if(m_searchInfo==null)
					m_searchInfo=new clsSearchInfo();
				return m_searchInfo;
			}
		}

		/// <summary>
		/// Compares one cell value against the search text using the options in m_searchInfo.
		/// m_searchInfo is dereferenced here, so SearchInfo must have been read before a search
		/// runs.
		/// </summary>
		bool Match(string userString,string cellValue)
		{
			// With case ignored, both sides are upper-cased so "run" matches "Run".
			if(m_searchInfo.matchCase==false)
			{
				userString=userString.ToUpper();
				cellValue=cellValue.ToUpper();
			}

			switch(m_searchInfo.searchContent)
			{
				case SearchContentEnum.AnyPartOfField:
					// A search text longer than the cell can never be a substring of it.
					if(userString.Length>cellValue.Length)
						return false;
					// When both strings have the same length, a substring match can only be full
					// equality.
					if(userString.Length==cellValue.Length)
					{
						if(userString==cellValue)
							return true;
						else
							return false;
					}
					// Slides a window of the search text's length over the cell. For "RUN" in
					// "MORNING RUN" (11 characters) the offsets tried are 0 to 8, matching at 8.
					for(int i=0;i<=(cellValue.Length-userString.Length);i++)
					{
						if(userString==cellValue.Substring(i,userString.Length))
						{
							return true;
						}
					}
					return false;
				case SearchContentEnum.WholeField:
					if(userString==cellValue)
						return true;
					else
						return false;
				case SearchContentEnum.StartOfField:
					// A search text at least as long as the cell matches only if equal. Otherwise
					// the cell's leading characters are compared, so "RUN" matches "RUNNING" by
					// its first 3 characters.
					if(userString.Length>=cellValue.Length)
					{
						if(userString==cellValue)
							return true;
						else
							return false;
					}
					else
					{
						if(cellValue.Substring(0,userString.Length)==userString)
							return true;
						else
							return false;
					}
				// A search mode outside the three handled values never matches.
				default:
					return false;
			}
		}
	


		/// <summary>
		/// Tests one row. If lookIn is the caption or key of a band-0 column, only that column is searched;
		/// otherwise every column is. Null cells are skipped. On a hit, m_oColumn keeps the
		/// matching column so Search can activate that cell.
		/// </summary>
		bool MatchText(UltraGridRow oRow)
		{
			if(oRow==null)
				return false;

			// The look-in value may be a caption or a key. A matching caption is turned into that
			// column's key.
			string strLookIn=m_searchInfo.lookIn;
			// Look In shows the column caption: search the column of that caption.
			foreach(UltraGridColumn oCol in this.ultraGridFull.DisplayLayout.Bands[0].Columns)
				if(oCol.Header.Caption==strLookIn)
					strLookIn=oCol.Key;
			bool bAll=true;
			// A look-in that names no band-0 column, for example an empty value or "All", makes
			// every column searchable.
			if(this.ultraGridFull.DisplayLayout.Bands[0].Columns.Exists(strLookIn)==true)
				bAll=false;
			if(bAll==true)
			{
				foreach(UltraGridColumn oCol in this.ultraGridFull.DisplayLayout.Bands[0].Columns)
				{
					// Columns are tried in band-0 order, and the first matching column is the one
					// recorded.
					if(oRow.Cells[oCol.Key].Value !=null)
						if(Match(m_searchInfo.searchString,oRow.Cells[oCol.Key].Value.ToString())==true)
						{
							m_oColumn=oCol;
							return true;
						}
				}
			}
			else
			{
				// Here only the named column's cell is tested.
				UltraGridColumn oCol=this.ultraGridFull.DisplayLayout.Bands[0].Columns[strLookIn];
				if(oRow.Cells[oCol.Key].Value !=null)
					if(Match(m_searchInfo.searchString,oRow.Cells[oCol.Key].Value.ToString())==true)
					{
						m_oColumn=oCol;
						return true;
					}
			}
			return false;
		}
	
		/// <summary>
		/// Finds the next matching row from the active row, or from the first row when none is
		/// active. It activates the matching cell and puts it in edit mode. When nothing matches, a
		/// message box is shown.
		/// </summary>
		public void Search()
		{
			UltraGridRow currentRow;
			// The search starts from the active row, or from the first row when no row is active.
			currentRow=this.ultraGridFull.ActiveRow;
			if(currentRow==null)
				currentRow=this.ultraGridFull.GetRow(ChildRow.First);//if active=null, begin for first

			switch(m_searchInfo.searchDirection)
			{
				case SearchDirectionEnum.Down:
					while(currentRow!=null)
					{
						// Down moves to the next sibling before testing, so the start row itself
						// is not tested. The loop ends when GetSibling returns null, because
						// MatchText returns false for null.
						currentRow=currentRow.GetSibling(SiblingRow.Next);
						if(MatchText(currentRow))
						{
							this.ultraGridFull.ActiveRow=currentRow;
							if(m_oColumn!=null)
							{
								this.ultraGridFull.ActiveCell=currentRow.Cells[m_oColumn.Key];
								this.ultraGridFull.PerformAction(UltraGridAction.EnterEditMode,false,false);
							}
							return;
						}
					}
					break;
				case SearchDirectionEnum.Up:
					while(currentRow!=null)
					{
						// Up works the same way toward earlier siblings and stops at the first row
						// without wrapping.
						currentRow=currentRow.GetSibling(SiblingRow.Previous);
						if(MatchText(currentRow))
						{
							this.ultraGridFull.ActiveRow=currentRow;
							if(m_oColumn!=null)
							{
								this.ultraGridFull.ActiveCell=currentRow.Cells[m_oColumn.Key];
								this.ultraGridFull.PerformAction(UltraGridAction.EnterEditMode,false,false);
							}
							return;
						}
					}
					break;
				case SearchDirectionEnum.All:
					while(currentRow!=null)
					{
						// The first pass of an All search runs from the row after the start to the
						// end.
						currentRow=currentRow.GetSibling(SiblingRow.Next);
						if(MatchText(currentRow))
						{
							this.ultraGridFull.ActiveRow=currentRow;
							if(m_oColumn!=null)
							{
								this.ultraGridFull.ActiveCell=currentRow.Cells[m_oColumn.Key];
								this.ultraGridFull.PerformAction(UltraGridAction.EnterEditMode,false,false);
							}
							return;
						}
					}
					// Second pass of an All search: starts again from the first row and tests it
					// before moving on.
					currentRow=this.ultraGridFull.GetRow(ChildRow.First);
					while(currentRow!=null)
					{
						if(MatchText(currentRow))
						{
							this.ultraGridFull.ActiveRow=currentRow;
							if(m_oColumn!=null)
							{
								this.ultraGridFull.ActiveCell=currentRow.Cells[m_oColumn.Key];
								this.ultraGridFull.PerformAction(UltraGridAction.EnterEditMode,false,false);
							}
							return;
						}
						currentRow=currentRow.GetSibling(SiblingRow.Next);
					}
					break;
			}
			// Reached when no pass finds a hit. Down and Up searches do not wrap around before
			// giving up.
			System.Windows.Forms.MessageBox.Show("UltraGrid has searched all the records. The search item '"+m_searchInfo.searchString + "' was not found.","Infragistics UltraGrid");

		}
		#endregion

		#region Export management
		void ExportToExcell()
		{
			// A new dialog is created for each export. Only the .xls filter is offered.
			System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

			saveFileDialog1.Filter = "Excel (*.xls)|*.xls";

			if(saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
			{           
				DateTime t             = System.DateTime.Now;


				try
				{

					// Export raises InitializeColumn for each column and EndExport at the end, and
					// those handlers set the Date format and totalRowNum.
					ultraGridExcelExporterJournal.Export(ultraGridFull, saveFileDialog1.FileName);


					// Seconds and Milliseconds are components, not totals: an export of 75.2 s
					// reports "15sec : 200msec".
					TimeSpan elapsedTime  = System.DateTime.Now - t;
					System.Windows.Forms.MessageBox.Show("Exported " + totalRowNum + " rows in " + elapsedTime.Seconds + "sec : " + elapsedTime.Milliseconds + "msec \n\nFile: " + saveFileDialog1.FileName);
				}
				catch 
				{
					// Any exception from Export is reported with this path message.
					System.Windows.Forms.MessageBox.Show( "Specified Path Does Not Exist","Invalid File Name");
				}
			}
		}

		private void ultraGridExcelExporterJournal_EndExport(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.EndExportEventArgs e)
		{
			// Runs inside Export, so totalRowNum is set before the message below reads it.
			totalRowNum = e.CurrentRowIndex;
		}

		private void ultraGridExcelExporterJournal_InitializeColumn(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventArgs e)
		{
			if ( e.Column.Key == "Date" )
			{
				// The [$-409] prefix makes Excel show the month name in English, whatever the
				// system locale.
				e.ExcelFormatStr = "[$-409]mmmm d, yyyy;@";
			}

		}
		#endregion

		#region SaveRecordFromGridManagment
		private void ultraGridFull_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking does the same thing as the Edit toolbar button.
			EditCurrentNote();
		}
		public void EditCurrentNote()
		{
			// With no journal entries there is no row to edit, so no dialog opens.
			if(m_clsJournal.Count==0)
				return;
			
			frmEditJournal frmEdJour = new frmEditJournal();
			frmEdJour.DataJournal=m_clsJournal;

			// The position comes from the currency manager of the same table object the grid is
			// bound to. A negative value means there is no current row.
			int position=this.BindingContext[m_clsJournal.Get_tblJournal()].Position;

			if(position < 0)
				return;
			// The position is used directly as an index into the table's Rows.
			System.Data.DataRow itemRow=m_clsJournal.Get_tblJournal().Rows[position];

			// The dialog starts from the existing row. FillDataRow writes back only after OK, so
			// Cancel leaves the row unchanged.
			frmEdJour.StartEdition(DataFormEditMode.Edit, itemRow);

			if(frmEdJour.ShowDialog()==DialogResult.OK)
			{
				frmEdJour.FillDataRow(itemRow);
				//WriteAll New in data

				m_clsJournal.Update();
			}
		}
		public void DeleteCurrentNote()
		{
			// An empty journal has nothing to delete, so the method returns before any prompt.
			if(m_clsJournal.Count==0)
				return;
			string s="You have selected 1 row for deletion/ Are you sure?";
			
			// A value of 1 asks the user first; any other value deletes without asking.
			if(VirtualTrainerApp.ConfirmationDeleting==1)
			{
			    
				if(MessageBox.Show(s,"",MessageBoxButtons.OKCancel,MessageBoxIcon.Information)==DialogResult.OK)
				{
					// The row is found the same way EditCurrentNote finds it: the table's current
					// position from BindingContext.
					int position1=this.BindingContext[m_clsJournal.Get_tblJournal()].Position;

					System.Data.DataRow itemRow=m_clsJournal.Get_tblJournal().Rows[position1];

					// Delete only marks the row; Update then writes the removal.
					itemRow.Delete();
					m_clsJournal.Update();
				}
			}
			else
			{
				int position1=this.BindingContext[m_clsJournal.Get_tblJournal()].Position;

				System.Data.DataRow itemRow=m_clsJournal.Get_tblJournal().Rows[position1];

				// Without confirmation the row is deleted and saved at once.
				itemRow.Delete();
				m_clsJournal.Update();
			}
		}
		public void AddNewNote()
		{
			frmEditJournal frmEdJour	= new frmEditJournal();
			frmEdJour.DataJournal		= m_clsJournal;
			// AddNew mode starts the dialog with no row. The data row is built only after the user
			// confirms.
			frmEdJour.StartEdition(DataFormEditMode.AddNew, null);

			if(frmEdJour.ShowDialog()==DialogResult.OK)
			{
				System.Data.DataRow r;
				// NewRow gives the row the table's columns. It is filled before Rows.Add and saved
				// by Update.
				r=m_clsJournal.Get_tblJournal().NewRow();
				frmEdJour.FillDataRow(r);
				m_clsJournal.Get_tblJournal().Rows.Add(r);

				m_clsJournal.Update();
			}
		}
		#endregion


		#region GridsManagments
		/// <summary>
		/// Runs when the data source is bound. It forces single-row selection, so a click selects
		/// the whole row that Edit and Delete act on.
		/// </summary>
		private void ultraGridFull_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{

			// With single-row selection, at most one row is selected at a time.
			e.Layout.Override.SelectTypeRow=SelectType.Single;
			// A click on any cell selects the whole row instead of activating the cell.
			e.Layout.Override.CellClickAction = CellClickAction.RowSelect;

			// Key 1 gives the unlabelled per-column averages by default. SetActiveLayout uses key
			// 2 for "All details".
			InitializeLayout(1);
		}
		/// <summary>
		/// Key 1 adds plain average summaries under their own columns. Key 2 adds labelled averages
		/// on the left. Any other key adds none. Date filtering is enabled in every case.
		/// </summary>
		private void InitializeLayout(int key)
		{
			// The stored layouts turn row filtering off; only Date is switched back on so
			// SetDataFilter can filter by date.
			this.ultraGridFull.DisplayLayout.Bands[0].Columns["Date"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			// Each Summaries.Add returns the new settings object, and the variable is reused to
			// set its display format.
			Infragistics.Win.UltraWinGrid.SummarySettings summary;
			if(key==1)
			{
				// UseSummaryPositionColumn puts each average under the column it summarizes, so no
				// label is needed.
				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["MorningHartRate"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn	);
				// "######.00" always prints two decimals but no leading zero: 72.456 shows
				// "72.46", and 0.5 shows ".50".
				summary.DisplayFormat = "{0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["Weight"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn	);
				summary.DisplayFormat = "{0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["MorningRecoveryLevel"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn	);
				summary.DisplayFormat = "{0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["MorningMusclePain"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn	);
				summary.DisplayFormat = "{0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["LevelOfStress"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn	);
				summary.DisplayFormat = "{0:######.00}";


				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["GeneralMood"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn	);
				summary.DisplayFormat = "{0:######.00}";
			}
			else if(key==2)
			{
				// Left position puts these averages on the left of the summary row, so each format
				// string carries its own label.
				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["MorningHartRate"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.Left	);
				summary.DisplayFormat = "Morning Hart Rate = {0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["Weight"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.Left	);
				summary.DisplayFormat = "Weight = {0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["MorningRecoveryLevel"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.Left	);
				summary.DisplayFormat = "Morning Recovery Level = {0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["MorningMusclePain"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.Left	);
				summary.DisplayFormat = "Morning Muscle Pain = {0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["LevelOfStress"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.Left	);
				summary.DisplayFormat = "Level Of Stress = {0:######.00}";

				summary = this.ultraGridFull.DisplayLayout.Bands[0].Summaries.Add(
					Infragistics.Win.UltraWinGrid.SummaryType.Average, 
					this.ultraGridFull.DisplayLayout.Bands[0].Columns["GeneralMood"],
					Infragistics.Win.UltraWinGrid.SummaryPosition.Left	);
				summary.DisplayFormat = "General Mood = {0:######.00}";

			}

		}
		#endregion

		/// <summary>
		/// RangeType 0 only clears the filter, so every row is shown. Otherwise both bounds are
		/// inclusive and are passed as current-culture short date strings.
		/// </summary>
		public void SetDataFilter(int RangeType, DateTime startDate, DateTime endDate)
		{
			// Existing Date conditions are cleared first, so repeated calls replace the range
			// instead of stacking conditions.
			this.ultraGridFull.DisplayLayout.Bands[0].ColumnFilters["Date"].ClearFilterConditions();
			// RangeType is an int and is compared with the AllDate member of DateFilter.RangeType
			// after a cast.
			if(RangeType==(int)DateFilter.RangeType.AllDate)
				return;
			// The bounds are passed as short date strings in the current culture, for example
			// startDate 1 March with endDate 31 March keeps rows dated from the first through the
			// last of that month.
			this.ultraGridFull.DisplayLayout.Bands[0].ColumnFilters["Date"].FilterConditions.Add(FilterComparisionOperator.GreaterThanOrEqualTo, startDate.ToShortDateString());
			this.ultraGridFull.DisplayLayout.Bands[0].ColumnFilters["Date"].FilterConditions.Add(FilterComparisionOperator.LessThanOrEqualTo, endDate.ToShortDateString());
			//Set filter logical operator to AND so both conditions will apply to the column filter.
			this.ultraGridFull.DisplayLayout.Bands[0].ColumnFilters["Date"].LogicalOperator = FilterLogicalOperator.And;
		}

	}
}
