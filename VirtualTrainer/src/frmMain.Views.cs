/*
 * Switches the main window between its MDI child views and handles its menu, toolbar and favourite
 * actions. Every child form is created once at load and then hidden, and CurrentView records which
 * one is showing so HideCurrentView knows which form to hide before another is shown.
 * Navigation-pane group clicks and menu or toolbar tool keys mostly follow the same steps: hide
 * the current view, set the header text, show or hide the date filter, set CurrentView, then show
 * the new form. The tool-click handlers share the isInToolClick flag so they never run nested. A
 * favourite saves a child's grid layout to a .vtv file, records that path under a current-user
 * registry key and adds it to the matching explorer control's list.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using Microsoft.Win32;
using Infragistics.Win.UltraWinEditors;
using CrystalDecisions.CrystalReports.Engine;
using DraleVik;

namespace VirtualTrainer
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		//----------------------------------------------------------------------------
		//----------------------------------------------------------------------------
		private void ultraToolbarsManagerMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Returns at once if a tool click is already being handled, so an action that causes
			// another tool click cannot start a second, nested run.
			if( isInToolClick )
				return;

			// The finally block clears the flag even when a case throws; without it every later
			// tool click would be ignored.
			try
			{
				isInToolClick = true;

				// Only the exit key is handled here, and any other key does nothing.
				switch( e.Tool.Key )
				{
						//~~~~~~~~~~~~~~~~~~~~~~~~ Exit Application ~~~~~~~~~~~~~~~~~~~~~~~~
					case "menuMain_File_Exit" :
						this.Close();
						break;
				} // of switch...
			} // of try...
			finally
			{
				isInToolClick = false;
			}
		} // of ultraToolbarsManagerMain_ToolClick

		//----------------------------------------------------------------------------
		//----------------------------------------------------------------------------
		public void SetHeaderText( string strText )
		{
			// ultraLabelHead is the banner above the active child; HideCurrentView blanks it
			// before the next view sets its own text.
			ultraLabelHead.Text = strText;
		} // of SetHeaderText

		//----------------------------------------------------------------------------
		//----------------------------------------------------------------------------
		private void HideCurrentView()
		{
			// Hides only the child that CurrentView names and clears the header. The Help case
			// hides nothing and leaves the header text alone, and a value not listed does nothing
			// either.
			switch( this.CurrentView )
			{
				case ActiveView.Planner :
					SetHeaderText( "" );
					TrainingPlannerView.Hide() ;
					break;

				case ActiveView.Log :
					SetHeaderText( "" );
					LogView.Hide() ;
					break;

				case ActiveView.LogSport :
					SetHeaderText( "" );
					LogSportView.Hide() ;
					break;

				case ActiveView.Chart :
					SetHeaderText( "" );
					TrainingChartView.Hide() ;
					break;

				case ActiveView.Reports :
					SetHeaderText( "" );
					ReportsView.Hide() ;
					break;

				case ActiveView.Journal :
					SetHeaderText( "" );
					JournalListView.Hide() ;
					break;

				case ActiveView.Opponents :
					SetHeaderText( "" );
					OpponentView.Hide() ;
					break;

				case ActiveView.Pictures :
					SetHeaderText( "" );
					PicturesView.Hide() ;
					break;

				case ActiveView.Tests :
					SetHeaderText( "" );
					TestsView.Hide() ;
					break;

				case ActiveView.Help  :
					break;
			} // of switch...
		} // of HideCurrentView

		//----------------------------------------------------------------------------
		//----------------------------------------------------------------------------
		private void ultraExplorerBarMain_GroupClick(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
		{
			// Groups are matched by their key strings, so a group whose key is not listed here
			// does nothing when clicked.
			switch( e.Group.Key )
			{
					//--------------------------------------------------------------
				case "Training Planner" :
					HideCurrentView() ;
					// The planner is the one view that uses Hide() on the date filter; the other
					// cases set Visible instead.
					dateFilter.Hide() ;
					SetHeaderText( "Training Planner" );
					this.CurrentView = ActiveView.Planner ;
					TrainingPlannerView.Show() ;
					break;

					//--------------------------------------------------------------
				case "Training Log" :
					// This case sets neither the header nor CurrentView; ActivateLogView does
					// both, choosing fencing or sports from explorerBarControlLog.CurrentView.
					// ActivateLogView calls HideCurrentView again with CurrentView unchanged, so
					// the same form is hidden a second time.
					HideCurrentView();
					// The date filter is shown for the log, reports, journal and tests views and
					// hidden for the chart, opponents, pictures and help views. Visible is only
					// assigned when it needs to change.
					if( ! dateFilter.Visible )
						dateFilter.Visible = true ;
					ActivateLogView( explorerBarControlLog.CurrentView );
					break;

					//--------------------------------------------------------------
				case "Training Chart" :
					HideCurrentView() ;
					if( dateFilter.Visible )
						dateFilter.Visible = false ;
					SetHeaderText( "Training Chart" );
					this.CurrentView = ActiveView.Chart ;
					TrainingChartView.Show() ;
					break;

					//--------------------------------------------------------------
				case "Reports" :
					HideCurrentView() ;
					SetHeaderText( "Reports View" ) ;
					if( ! dateFilter.Visible )
						dateFilter.Visible = true ;
					this.CurrentView = ActiveView.Reports ;
					ReportsView.Show() ;
					break;

					//--------------------------------------------------------------
				case "Journal" :
					HideCurrentView() ;
					SetHeaderText( "Journal View" ) ;
					if( ! dateFilter.Visible )
						dateFilter.Visible = true ;
					this.CurrentView = ActiveView.Journal ;
					JournalListView.Show() ;
					break;

					//---------------------------------------------------------
				case "Opponents" :
					HideCurrentView() ;
					SetHeaderText( "Opponents View" ) ;
					if( dateFilter.Visible )
						dateFilter.Visible = false ;

					this.CurrentView = ActiveView.Opponents ;
					OpponentView.Show() ;
					break;

					//--------------------------------------------------------------
				case "Pictures" :
	  				HideCurrentView() ;
					SetHeaderText( "Picture Show" );
					if( dateFilter.Visible )
						dateFilter.Visible = false ;
					this.CurrentView = ActiveView.Pictures ;
					PicturesView.Show() ;
					break;

					//--------------------------------------------------------------
				case "Tests" :
			 		HideCurrentView() ;
					SetHeaderText( "Tests View" ) ;
					if( ! dateFilter.Visible )
						dateFilter.Visible = true ;
					this.CurrentView = ActiveView.Tests ;
					TestsView.Show() ;
					break;

					//--------------------------------------------------------------
				case "Help and Support" :

					// CurrentView is set to Help before the header, and HelpView is not hidden
					// when leaving, because HideCurrentView skips Help.
					HideCurrentView() ;
					this.CurrentView = ActiveView.Help ;
					SetHeaderText( "Help and Support" );
					if( dateFilter.Visible )
						dateFilter.Visible = false ;
					HelpView.Show();
					// Welcome.html is loaded each time the group is clicked, so the help form
					// always returns to that page.
					HelpView.DisplayPage( "Welcome.html" );
					break;
			} // of switch...
		} // of ultraExplorerBarMain_GroupClick

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void ActivateJournalView( string strLayout )
		{
			// Passes the layout name straight to the journal child, which resolves it; the view is
			// not shown or switched here.
			JournalListView.SetActiveLayout( strLayout );
		} // of ActivateJournalView

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void ActivateOpponentsView( string strLayout )
		{
			OpponentView.SetActiveLayout( strLayout );
		} // of ActivateOpponentsView

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void ActivateTestsView( string strLayout )
		{
			TestsView.SetActiveLayout( strLayout );
		} // of ActivateTestsView

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void ActivateReport( ActiveReport aReport )
		{
			// Only TrainingLog and Medical are recognised; any other value leaves m_ActiveReport
			// as it was. For those two values this does the same as setting CurrentReport.
			switch( aReport )
			{
				case ActiveReport.TrainingLog :
					m_ActiveReport = ActiveReport.TrainingLog ;
					break;

				case ActiveReport.Medical :
					m_ActiveReport = ActiveReport.Medical ;
					break ;
			} // of switch...
		} // of ActivateReport

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void ActivateLogView( ActiveView aView )
		{
			// Hides the current view first. Callers that already called HideCurrentView cause a
			// second hide of the same form, since CurrentView has not changed yet.
			HideCurrentView();
			
			switch( aView )
			{
				// The fencing log uses the header "Fencing View" and the fencing registry key.
				case ActiveView.Log :
					SetHeaderText( "Fencing View" );
					// RegistryKey is assigned before InitList so the list is initialised with the
					// key for this kind of log.
					explorerBarControlLog.RegistryKey = VirtualTrainerApp.RegistryKeyLogFencing;
					explorerBarControlLog.InitList();
					this.CurrentView = ActiveView.Log;
					LogView.Show() ;
					break;

				// For any ActiveView other than Log or LogSport, the method only hides the current
				// view and shows nothing.
				case ActiveView.LogSport :
					explorerBarControlLog.RegistryKey = VirtualTrainerApp.RegistryKeyLogSports;
					explorerBarControlLog.InitList();
					SetHeaderText( "Sports View" );
					this.CurrentView = ActiveView.LogSport;
					LogSportView.Show() ;
					break;
			} // of switch...
		} // of ActivateLogView

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public ActiveView CurrentView
		{
			// A plain wrapper over m_ActiveView with no side effects. Because HideCurrentView
			// reads it to find the form to hide, callers must call HideCurrentView before changing
			// it.
			get
			{
				return m_ActiveView ;
			} // of get...

			set
			{
				m_ActiveView = value ;
			} // of set
		} // of CurrentView

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public ActiveReport CurrentReport
		{
			// A plain wrapper over m_ActiveReport; setting it does not refresh any view.
			get
			{
				return m_ActiveReport ;
			} // of get...

			set
			{
				m_ActiveReport = value ;
			} // of set
		} // of CurrentReport

		//---------------------------------------------------------------------------
		//---------------------------------------------------------------------------
		private  void ultraToolbarsManagerMain_ToolClick_1(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Uses the same isInToolClick flag as the exit-only handler above, so while either
			// handler runs, both ignore new clicks.
			if( isInToolClick )
				return;

			try
			{
				isInToolClick = true;

				switch( e.Tool.Key )
				{
						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_File_Exit" :
						this.Close();
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_File_Owner" :
						// The owner dialog is modal and its result is not inspected.
						frmOwner frmOwnerObj = new frmOwner();
						frmOwnerObj.ShowDialog() ;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_File_New_Opponent" :
						// The switch happens only when another view is active, so the opponents
						// form is not hidden and shown again. Selecting the group keeps the
						// navigation pane in step. This path does not change the date filter,
						// which keeps the previous view's visibility.
						if (this.CurrentView != ActiveView.Opponents) {
							HideCurrentView() ;
							SetHeaderText( "Opponents View" ) ;
							this.CurrentView = ActiveView.Opponents ;
							OpponentView.Show();
							ultraExplorerBarMain.Groups[ "Opponents" ].Selected = true ;
						} // of if...

						// Runs whether or not the view was switched, so the new opponent is always
						// added to the now-visible form.
						OpponentView.AddNewOpponent();
						break ;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_File_New_Day" :
						// Same pattern as new opponent: switch to the journal only if needed, then
						// always add a note.
						if (this.CurrentView != ActiveView.Journal) {
							HideCurrentView() ;
							SetHeaderText( "Journal View" ) ;
							this.CurrentView = ActiveView.Journal ;
							JournalListView.Show();
							ultraExplorerBarMain.Groups[ "Journal" ].Selected = true ;
						} // of if...

						JournalListView.AddNewNote();
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_New_ Photograph_ Album" :
						// The header here is "Pictures", while the group click and Go menu use
						// "Picture Show".
						if( this.CurrentView != ActiveView.Pictures )
						{
							HideCurrentView() ;
							SetHeaderText( "Pictures" );
							this.CurrentView = ActiveView.Pictures;
							PicturesView.Show();
							ultraExplorerBarMain.Groups[ "Pictures" ].Selected = true;
						} // of if...

						// AddNewAlbum is called on this form rather than on PicturesView.
						AddNewAlbum() ;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_NewTest" :
						if (this.CurrentView != ActiveView.Tests) {
							HideCurrentView() ;
							SetHeaderText( "Tests" );
							this.CurrentView = ActiveView.Tests;
							TestsView.Show();
							ultraExplorerBarMain.Groups[ "Tests" ].Selected = true ;
						} // of if...

						TestsView.AddNewNote() ;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_File_New_Sports" :
						// ActivateLogView hides the current view again and shows the sports log.
						// Storing LogSport in explorerBarControlLog.CurrentView makes later
						// "Training Log" navigation, which reads that property, return to the
						// sports log.
						if (this.CurrentView != ActiveView.LogSport) {
							HideCurrentView() ;
							ActivateLogView( ActiveView.LogSport );
							explorerBarControlLog.CurrentView = ActiveView.LogSport;
							ultraExplorerBarMain.Groups[ "Training Log" ].Selected = true ;
						} // of if...

						LogSportView.AddNewTrainingSport();
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_File_New_Fencing" :
						// Mirror of the sports case for the fencing log.
						if (this.CurrentView != ActiveView.Log) {
							HideCurrentView() ;
							ActivateLogView( ActiveView.Log );
							explorerBarControlLog.CurrentView = ActiveView.Log;
							ultraExplorerBarMain.Groups[ "Training Log" ].Selected = true ;
						} // of if...

						LogView.AddNewTrainingFencing();
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Tools_Preferences" :
						// The dialog gets the sports list and the chart's colour table before it
						// is shown. Only on OK are the test captions, chart colours and sport list
						// refreshed; on cancel nothing is updated.
						frmPreferences frmPreferencesObj = new frmPreferences( m_clsSports );
						frmPreferencesObj.ColorTable = TrainingChartView.trainingParameters.ColorTable ;
						if (frmPreferencesObj.ShowDialog() == DialogResult.OK) {
							TestsView.ChangeCaptionsOfColums();
							TrainingChartView.trainingParameters.UpdateColors();
							LogSportView.UpdateSportList();
						} // of if...
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Tools_MakeBackup" :
						MakeBackup() ;
						break ;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Tools_RestoreBackup" :
						RestoreBackup() ;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Tools_CreateNewDataBase" :
						CreateNewDataBase() ;
						break ;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Help_About" :
						frmAbout frmAboutObj = new frmAbout() ;
						frmAboutObj.ShowDialog() ;
						break ;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Help_Help" : case "tblMain_Help" :
						// Help from the menu or toolbar does not call HideCurrentView or change
						// CurrentView; it brings HelpView forward with Activate, so CurrentView
						// still names the previous view.
						SetHeaderText( "Help and Support" );
						HelpView.DisplayPage( "Welcome.html" );
						HelpView.Activate();
						ultraExplorerBarMain.Groups[ "Help and Support" ].Selected = true;
						if( dateFilter.Visible )
							dateFilter.Visible = false;
						break ;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Go_Planner" :
						// The Go menu cases repeat the navigation-pane group cases and also select
						// the matching group so the pane shows where the user is.
						HideCurrentView() ;
						SetHeaderText( "Training Planner" );
						if( dateFilter.Visible )
							dateFilter.Visible = false ;
						this.CurrentView = ActiveView.Planner ;
						TrainingPlannerView.Show() ;
						ultraExplorerBarMain.Groups[ "Training Planner" ].Selected = true;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Go_Log" :
						HideCurrentView();
						if( !dateFilter.Visible )
							dateFilter.Visible = true ;
						// As with the group click, the log header and CurrentView are set inside
						// ActivateLogView, which picks fencing or sports from
						// explorerBarControlLog.CurrentView.
						ActivateLogView( explorerBarControlLog.CurrentView );
						ultraExplorerBarMain.Groups[ "Training Log" ].Selected = true;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Go_Chart" :
						HideCurrentView() ;
						SetHeaderText( "Training Chart" );
						if( dateFilter.Visible )
							dateFilter.Visible = false ;
						// The chart is shown before CurrentView is set; nothing reads CurrentView
						// between the two calls, so the order has no effect.
						TrainingChartView.Show();
						this.CurrentView = ActiveView.Chart ;
						ultraExplorerBarMain.Groups[ "Training Chart" ].Selected = true ;
						break;


						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Go_Reports" :
						HideCurrentView() ;
						SetHeaderText( "Reports View" ) ;
						if( !dateFilter.Visible )
							dateFilter.Visible = true ;
						this.CurrentView = ActiveView.Reports ;
						ReportsView.Show();
						ultraExplorerBarMain.Groups[ "Reports" ].Selected = true ;
						break ;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Go_Journal" :
						HideCurrentView() ;
						SetHeaderText( "Journal View" ) ;
						if( !dateFilter.Visible )
							dateFilter.Visible = true ;
						this.CurrentView = ActiveView.Journal ;
						JournalListView.Show();
						ultraExplorerBarMain.Groups[ "Journal" ].Selected = true ;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Go_Opponents" :
						HideCurrentView() ;
						SetHeaderText( "Opponents View" ) ;
						if( dateFilter.Visible )
							dateFilter.Visible = false ;
						this.CurrentView = ActiveView.Opponents ;
						OpponentView.Show();
						ultraExplorerBarMain.Groups[ "Opponents" ].Selected = true ;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Go_Tests" :
						HideCurrentView() ;
						SetHeaderText( "Tests View" ) ;
						if( !dateFilter.Visible )
							dateFilter.Visible = true ;
						this.CurrentView = ActiveView.Tests ;
						TestsView.Show();
						ultraExplorerBarMain.Groups[ "Tests" ].Selected  = true ;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_Go_Pictures" :
						HideCurrentView();
						SetHeaderText( "Picture Show" );
						this.CurrentView = ActiveView.Pictures;
						if( dateFilter.Visible )
							dateFilter.Visible = false ;
						PicturesView.Show();
						ultraExplorerBarMain.Groups[ "Pictures" ].Selected = true;
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_File_PrintPreview" : case "tblMain_PrintPreview" :
						// The menu item and the toolbar button share one key group, so both run
						// the same preview; printing below works the same way.
						PrintPreview();
						break;

						//--------------------------------------------------------
						//--------------------------------------------------------
					case "menuMain_File_Print" : case "tblMain_Print" :
						Print() ;
						break;
				} // of switch...
			} // of try...
			finally
			{
				isInToolClick = false;
			}
		} // of ultraToolbarsManagerMain_ToolClick_1

		//----------------------------------------------------------------------------
		// Initialize the MDI Child...
		//----------------------------------------------------------------------------
		private void CreateMdiChildForm()
		{
			// Runs before any child is built, because each child receives the m_cls data objects
			// in its constructor.
			this.InitializeDB(); 

			// HelpView is shown and left open, since HideCurrentView never hides it.
			HelpView = new frmHelp() ;
			HelpView.MdiParent = this ;
			HelpView.Show();			

			TestsView = new frmTests( m_clsTests );
			TestsView.MdiParent = this ;
			// Show followed by Hide makes each child's Load event run now, at startup, while
			// leaving the form hidden until it is navigated to.
			TestsView.Show() ;
			TestsView.Hide() ;

			PicturesView = new frmPictures();
			PicturesView.MdiParent = this ;
			// The picture form's previous and next events are handled by this form.
			PicturesView.PreviousPicture += new System.EventHandler( PicturesView_PreviousPicture );
		    PicturesView.NextPicture += new System.EventHandler( PicturesView_NextPicture );
			PicturesView.Show() ;
			PicturesView.Hide() ;

			ReportsView = new frmReports( m_clsFencing, m_clsJournal );
			ReportsView.MdiParent = this ;
			ReportsView.Show() ;
			ReportsView.Hide() ;

			LogView = new frmLog( m_clsFencing );
			LogView.MdiParent = this ;
			LogView.Show() ;
			LogView.Hide() ;

			LogSportView = new frmLogSport( m_clsLogSport, m_clsSports ) ;
			LogSportView.MdiParent = this;
			LogSportView.Show() ;
			LogSportView.Hide();

			JournalListView = new frmJournalList( m_clsJournal );
			JournalListView.MdiParent = this ;
			JournalListView.Show() ;
			// The default "All details" layout is applied while the form is shown, before it is
			// hidden; the opponents form gets the same layout.
			JournalListView.SetActiveLayout( "All details" );
			JournalListView.Hide();

			OpponentView = new frmOpponent( m_clsOpponent, 
											m_clsBouts );
			OpponentView.MdiParent = this ;
			OpponentView.Show() ;
			OpponentView.SetActiveLayout( "All details" );
			OpponentView.Hide() ;

			TrainingChartView = new TrainingChart( m_clsFencing ) ;
			TrainingChartView.MdiParent = this ;
			// The chart explorer control keeps a reference to the chart form; the planner's
			// explorer control is linked to the planner below in the same way.
			explorerBarControlChart.trainingChart = TrainingChartView ;
			TrainingChartView.Show() ;
			TrainingChartView.Hide();

			TrainingPlannerView = new TrainingPlanner() ;
			TrainingPlannerView.MdiParent = this ;
			explorerBarControlPlanner.trainingPlanner = TrainingPlannerView;
			// The appointment type is set to 0 before the planner loads its data.
			explorerBarControlPlanner.AppointmentTypeChanged(0);
			TrainingPlannerView.LoadFromDB();
			// The planner is the only child left visible, matching the initial CurrentView of
			// Planner.
			TrainingPlannerView.Show();

			// Sets the start state: the planner is current and the training-log report is active.
			// The first navigation therefore hides the planner.
			this.CurrentView = ActiveView.Planner ;
			this.CurrentReport = ActiveReport.TrainingLog ;
		} // of CreateMdiChildForm

		//----------------------------------------------------------------------------
		/// <summary>
		/// Load Main Form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// The date filter starts as a custom range from today to today and is hidden because
			// the initial planner view does not use it.
			dateFilter.SetRange( DateTime.Today, DateTime.Today, DateFilter.RangeType.Custom );
			dateFilter.Hide();
			InitStatusBar() ;
			// The view style is set before the children are created, so the explorer controls and
			// header label are already styled. It is also stored in VirtualTrainerApp.ViewStyle.
			ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
			VirtualTrainerApp.ViewStyle = this.ViewStyle ;
			this.CreateMdiChildForm();

			// The album tree is bound to the tblAlbums table of m_AlbumsDataSet after the children
			// exist.
			this.ultraTreeAlbums.SetDataBinding( this.m_AlbumsDataSet, "tblAlbums" );
			this.ultraTreeAlbums.SynchronizeCurrencyManager = true ;
			this.ultraTreeAlbums.Override.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnDisplay;
			this.ultraTreeAlbums.ColumnSettings.AutoFitColumns = Infragistics.Win.UltraWinTree.AutoFitColumns.ResizeAllColumns ;

			PopulateContextMenu() ;
		} // of frmMain_Load

		// ----------------------------------------------------------------
		public void InitializeMainForm()
		{
		} // of InitializeMainForm

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public Infragistics.Win.UltraWinSchedule.ViewStyle ViewStyle
		{
			get
			{
				return this.viewStyle;
			}

			set
			{
				// The value is stored first. Only Office2003 and Office2007 change control styles;
				// any other value is stored, but the header label and stopwatch are still
				// refreshed below.
				this.viewStyle = value;
				switch( this.viewStyle )
				{
					case Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003 :
						this.ultraExplorerBarMain.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
						this.ultraToolbarsManagerMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2000;
						this.splitterExplorerBar.BackColor = Office2003Colors.OutlookNavPaneLabelItemGradientLight;	
						this.ultraStatusBarMain.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
						this.explorerBarControlOpponent.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
						this.explorerBarControlJournal.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
						this.explorerBarControlLog.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
						break;

					case Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007 :
						this.ultraExplorerBarMain.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
						// Only the Office2007 branch sets the white Arial 13-point header font,
						// and the Office2003 branch does not reset it, so switching back keeps
						// that font.
						this.ultraExplorerBarMain.GroupSettings.AppearancesSmall.NavigationPaneHeaderAppearance.ForeColor = Color.White ;
						this.ultraExplorerBarMain.GroupSettings.AppearancesSmall.NavigationPaneHeaderAppearance.FontData.Name = "Arial" ;
						this.ultraExplorerBarMain.GroupSettings.AppearancesSmall.NavigationPaneHeaderAppearance.FontData.SizeInPoints = 13F ;
						this.ultraToolbarsManagerMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
						this.splitterExplorerBar.BackColor = VisualStudio2005ColorTable.Colors.ToolboxGroupHeaderBackColor ;
						this.ultraStatusBarMain.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
						this.explorerBarControlOpponent.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007 ;
						this.explorerBarControlJournal.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007 ;
						this.explorerBarControlLog.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007 ;
						break;
				} // of switch...
				// The header label always copies its look from the "Training Planner" group
				// header, whatever view is active, and the stopwatch then takes its back colours
				// from the label.
				InitializeHeaderLabel( this.ultraLabelHead, this.ultraExplorerBarMain.Groups[ "Training Planner" ] ) ;
				stopWatch.SetBackColors( this.ultraLabelHead.Appearance );
				this.stopWatch.WatchColor = Color.White ;
			} // of set...
		} // of ViewStyle

		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public static void InitializeHeaderLabel( Infragistics.Win.Misc.UltraLabel label, Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup group )
		{
			// The group resolves its header appearance into this structure for the properties
			// chosen by the flags. The label then copies the colours, gradient and font, and fixes
			// its own text and image alignment.
			AppearanceData appearance = new AppearanceData();
			AppearancePropFlags flags = (AppearancePropFlags) 0x3ffffffffL;
			group.ResolveHeaderAppearance( ref appearance, ref flags, false, false, false, false, false, true );
			
			// Three units of horizontal padding and none vertically.
			label.Padding = new Size( 3, 0 );
			label.Appearance.BackColor = appearance.BackColor; 
			label.Appearance.BackColor2 = appearance.BackColor2 ;
			label.Appearance.BackGradientStyle = appearance.BackGradientStyle ;
			label.Appearance.ForeColor = appearance.ForeColor ;
			label.Appearance.TextHAlign = Infragistics.Win.HAlign.Left ;
			label.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle ;
			label.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right ;
			label.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle ;
			label.Appearance.FontData.Bold = appearance.FontData.Bold ;
			label.Appearance.FontData.Name = appearance.FontData.Name ;
			label.Appearance.FontData.SizeInPoints = appearance.FontData.SizeInPoints ;
		} // of InitializeHeaderLabel

		//-------------------------------------------------------------------------
		//-------------------------------------------------------------------------
		public void AddFavourite( string strPath, string strReg, ActiveView aView )
		{
			string strFavName ;
			// Nothing happens unless the name dialog returns OK.
			frmAddFavourites frmObj = new frmAddFavourites();
			
			if( frmObj.ShowDialog() == DialogResult.OK )
			{
				try
				{
					// The file path is the directory, a backslash, the entered name and ".vtv".
					// For example, directory Fav and name Weekly give Fav\Weekly.vtv.
					strFavName = strPath + "\\" + frmObj.FavouriteName + ".vtv" ;
					// Only the journal, opponents, fencing log, sports log and tests views save a
					// layout; for other views no file is written.
					switch( aView )
					{
						case ActiveView.Journal :
							JournalListView.SaveLayout( strFavName );
							break ;

						case ActiveView.Opponents :
							OpponentView.SaveLayout( strFavName ) ;
							break;

						case ActiveView.Log :
							LogView.SaveLayout( strFavName );
							break;

						case ActiveView.LogSport :
							LogSportView.SaveLayout( strFavName );
							break;

						case ActiveView.Tests :
							TestsView.SaveLayout( strFavName );
							break;
					} // of switch...
				} // of try...

				catch
				{
					MessageBox.Show( "Specified Path Does Not Exist", "Invalid File Name" );
					return ;
				}

				try
				{
					// The key is opened writable. If it does not exist, OpenSubKey returns null,
					// the registry step is skipped and the favourite is still added to the list
					// below.
					RegistryKey keyFav = Registry.CurrentUser.OpenSubKey( strReg, true );
					if( keyFav != null )
					{
						// The value name is the favourite name and its data is the full file path;
						// a name that already exists has its path replaced.
						keyFav.SetValue( frmObj.FavouriteName, strFavName );
						keyFav.Close();
					} // of if...
				} // of try...

				catch
				{
					MessageBox.Show( "Specified Path Does Not Exist", "Invalid File Name" );
					return ;
				}

				// The fencing and sports logs share explorerBarControlLog, while the tests view
				// uses explorerBarControlTests1.
				switch( aView )
				{
					case ActiveView.Journal :
						explorerBarControlJournal.AddFavouriteName( frmObj.FavouriteName, strFavName );
						break;

					case ActiveView.Opponents :
						explorerBarControlOpponent.AddFavouriteName( frmObj.FavouriteName, strFavName );
						break;

				    case ActiveView.Tests :
						explorerBarControlTests1.AddFavouriteName( frmObj.FavouriteName, strFavName );
						break;

					case ActiveView.Log :
					case ActiveView.LogSport :
						explorerBarControlLog.AddFavouriteName( frmObj.FavouriteName, strFavName );
						break;
				} // of switch...
			} // of if...
		} // of AddFavourite

		//-----------------------------------------------------------------------------
		//-----------------------------------------------------------------------------
		public void ActivateJournalFavouritePage( string strFileEvent, 
														  FavouriteTypeEvent TypeEvent  )
		{
			// Active loads a saved layout file into the journal list, and any failure shows the
			// missing-path message. Add creates a new favourite from the journal's directory and
			// registry key. Any other event type is ignored.
			switch( TypeEvent )
			{
				case FavouriteTypeEvent.Active :
					try
					{
					  JournalListView.LoadLayout( strFileEvent );
					} // of try...
					catch
					{
					  MessageBox.Show( "Specified Path Does Not Exist", 
										"Invalid File Name" );
					}
					break;

				case FavouriteTypeEvent.Add :
					AddFavourite( VirtualTrainerApp.FavouriteDirectoryJournal, 
						VirtualTrainerApp.RegistryKeyJournal, ActiveView.Journal );
					break;
			} // of switch...
		} // of ActivateJournalFavouritePage

		//-----------------------------------------------------------------------------
		//-----------------------------------------------------------------------------
		public void ActivateTestsFavouritePage( string  strFileEvent,
														FavouriteTypeEvent TypeEvent )
		{
			// Same handling as the journal, using the tests form and the tests directory and
			// registry key.
			switch( TypeEvent )
			{
				case FavouriteTypeEvent.Active :
					try
					{
					  TestsView.LoadLayout( strFileEvent );
					} // of try...
					catch
					{
					  MessageBox.Show( "Specified Path Does Not Exist", 
										"Invalid File Name" );
					}
					break;

				case FavouriteTypeEvent.Add :
					AddFavourite( VirtualTrainerApp.FavouriteDirectoryTests, 
						VirtualTrainerApp.RegistryKeyTests, ActiveView.Tests );
					break;
			} // of switch...
		} // of ActivateTestsFavouritePage

		//-----------------------------------------------------------------------------
		//-----------------------------------------------------------------------------
		public void ActivateOpponentsFavouritePage( string strFileEvent, 
														FavouriteTypeEvent TypeEvent )
		{
			// Same handling as the journal, using the opponents form and the opponents directory
			// and registry key.
			switch( TypeEvent )
			{
				case FavouriteTypeEvent.Active :
					try
					{
					  OpponentView.LoadLayout( strFileEvent );
					} // of try...
					catch
					{
					  MessageBox.Show( "Specified Path Does Not Exist", 
										"Invalid File Name" );
					}					
					break;

				case FavouriteTypeEvent.Add :
					AddFavourite( VirtualTrainerApp.FavouriteDirectoryOpponents, 
						VirtualTrainerApp.RegistryKeyOpponents, ActiveView.Opponents );
					break;
			} // of switch...
		} // of ActivateOpponentsFavouritePage
	} // of class frmMain
} // of namespace VirtualTrainer
