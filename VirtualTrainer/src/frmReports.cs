/*
 * Shows one of two Crystal Reports, a training summary or a medical journal report, inside an
 * embedded viewer on a form with a single Export toolbar button. The constructor builds two
 * private DataSets, one from each data object it is given. ActivateReport passes the report kind
 * to a method that reloads the shared ReportDocument from a .rpt file, binds the matching DataSet,
 * can add a date-range selection formula, fills the heading text objects and gives the document to
 * the viewer. Print, ExportReport and the toolbar's Export button all go through the viewer, so
 * they act on whichever report was activated last.
 */
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DraleVik;

namespace VirtualTrainer { 
/// <summary>
/// Summary description for frmReports.
/// </summary>
public class frmReports : System.Windows.Forms.Form {
    // --------------------------------------
    // Class members
    // --------------------------------------
    private bool isInToolClick = false;
	/// <summary>
	/// Supplies the training table. It is read only in the constructor.
	/// </summary>
	private clsFencing m_clsFencing;
    private clsJournal m_clsJournal;
	/// <summary>
	/// Holds the training table for TLSum.rpt. It is built once in the constructor, and every
	/// training activation binds this same DataSet instead of fetching the table again.
	/// </summary>
	private DataSet m_ds;
    /// <summary>
    /// Holds the journal table for Medical.rpt. It is built once in the constructor and bound again
    /// on every medical activation.
    /// </summary>
    private DataSet m_dsJournal;
    /// <summary>
    /// Created once and never replaced. Each activation closes it, reloads it and assigns it to the
    /// viewer's ReportSource.
    /// </summary>
    private ReportDocument m_cr;

    /// <summary>
    /// The viewer's options are set in three places: InitializeComponent, frmReports_Load, and
    /// again by each activation method.
    /// </summary>
    private CRLib.CRViewer crViewer;
    private UltraToolbarsDockArea _frmReports_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _frmReports_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _frmReports_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea _frmReports_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
    /// <summary>
    /// Owns the toolbars manager and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;

		// --------------------------------------
		//  Constructor and disposal code
		// --------------------------------------
		public frmReports(clsFencing clsDB, clsJournal clsJourn) {
			// Creates the controls and wires the Load and ToolClick handlers before any report
			// data is gathered.
			InitializeComponent();

			m_clsFencing = clsDB;
            // One document serves both reports, so the form shows only one report at a time.
            m_cr = new ReportDocument();

			// If Get_tblGeneral returns null, Tables.Add throws ArgumentNullException and the form
			// is never constructed.
			m_ds = new DataSet();
            // Tabla de entrenamientos

            m_ds.Tables.Add(m_clsFencing.Get_tblGeneral()); 


            // Tabla de médico
            m_clsJournal = clsJourn;
            m_dsJournal = new DataSet();            
            // A DataTable can belong to only one DataSet, so Add throws if the returned table is
            // already held by another.
            m_dsJournal.Tables.Add(m_clsJournal.Get_tblJournal());
		}

		/// <summary>
		/// The designer container is released only on an explicit Dispose, not from the finalizer,
		/// where managed objects may already be gone.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}

			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tblReports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            this.crViewer = new CRLib.CRViewer();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmReports_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmReports_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmReports_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmReports_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // crViewer
            // 
            this.crViewer.DisplayBackgroundEdge = true;
            this.crViewer.DisplayGroupTree = false;
            this.crViewer.DisplayToolbar = false;
            this.crViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crViewer.Location = new System.Drawing.Point(0, 24);
            this.crViewer.Name = "crViewer";
            this.crViewer.ReportSource = null;
            this.crViewer.ShowCloseButton = true;
            this.crViewer.ShowExportButton = true;
            this.crViewer.ShowGotoPageButton = true;
            this.crViewer.ShowGroupTreeButton = true;
            this.crViewer.ShowPageNavigationButton = true;
            this.crViewer.ShowPrintButton = true;
            this.crViewer.ShowRefreshButton = true;
            this.crViewer.ShowTextSearchButton = true;
            this.crViewer.ShowZoomButton = true;
            this.crViewer.Size = new System.Drawing.Size(648, 366);
            this.crViewer.TabIndex = 0;
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tblReports";
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool2.SharedProps.Caption = "Export";
            buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            // 
            // _frmReports_Toolbars_Dock_Area_Left
            // 
            this._frmReports_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this._frmReports_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._frmReports_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmReports_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmReports_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._frmReports_Toolbars_Dock_Area_Left.Name = "_frmReports_Toolbars_Dock_Area_Left";
            this._frmReports_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 366);
            this._frmReports_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _frmReports_Toolbars_Dock_Area_Right
            // 
            this._frmReports_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this._frmReports_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._frmReports_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmReports_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmReports_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(648, 24);
            this._frmReports_Toolbars_Dock_Area_Right.Name = "_frmReports_Toolbars_Dock_Area_Right";
            this._frmReports_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 366);
            this._frmReports_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _frmReports_Toolbars_Dock_Area_Top
            // 
            this._frmReports_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this._frmReports_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._frmReports_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmReports_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmReports_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmReports_Toolbars_Dock_Area_Top.Name = "_frmReports_Toolbars_Dock_Area_Top";
            this._frmReports_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(648, 24);
            this._frmReports_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _frmReports_Toolbars_Dock_Area_Bottom
            // 
            this._frmReports_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this._frmReports_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._frmReports_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmReports_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmReports_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 390);
            this._frmReports_Toolbars_Dock_Area_Bottom.Name = "_frmReports_Toolbars_Dock_Area_Bottom";
            this._frmReports_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(648, 0);
            this._frmReports_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // frmReports
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(648, 390);
            this.Controls.Add(this.crViewer);
            this.Controls.Add(this._frmReports_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmReports_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmReports_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmReports_Toolbars_Dock_Area_Bottom);
            this.Name = "frmReports";
            this.Text = "frmReports";
            this.Load += new System.EventHandler(this.frmReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		// --------------------------------------
		//  Other functions
		// --------------------------------------
		public void ActivateReportOld() {
		}

		/// <summary>
		/// ActiveReport values other than TrainingLog and Medical leave the viewer unchanged.
		/// </summary>
		public void ActivateReport(ActiveReport aReport, int RangeType, DateTime startDate, DateTime endDate) {
			// RangeType and both dates pass through unchanged to the chosen method.
			switch (aReport) {
				
				case ActiveReport.TrainingLog:
					ActivateReportTLSum(RangeType,startDate,endDate);
					break;

                case ActiveReport.Medical:
                    ActivateReportMedical(RangeType, startDate, endDate);
                    break;
			}

		}
        /// <summary>
        /// Runs its steps in a fixed order. First it closes and loads the .rpt file, then binds
        /// data, then sets the selection formula and headings, and last gives the document to the
        /// viewer. The text objects must exist in the loaded file under "Section1", or the lookups
        /// fail.
        /// </summary>
        public void ActivateReportTLSum(int RangeType, DateTime startDate, DateTime endDate)
        {
			// The single ReportDocument is reused for both reports, so any loaded report is closed
			// before the next file is loaded into it on a repeat call.
			if (m_cr.IsLoaded) {
                m_cr.Close();
            }
            // ReportDirectory is joined by plain concatenation, so it must end with a path
            // separator.
            m_cr.Load(VirtualTrainerApp.ReportDirectory + "TLSum.rpt");
            // The table name in this data set must match the {tblGeneral.Date} field used in the
            // selection formula.
            m_cr.SetDataSource(m_ds);

            // RangeType 0 sets no selection formula and leaves TextPeriod as the .rpt designed it.
            // The freshly loaded report then shows every row of the data set.
            if (RangeType != (int)DateFilter.RangeType.AllDate)
            {
                string StrRS;
                // Builds an inclusive range filter such as {tblGeneral.Date} >= CDate("<start>")
                // and {tblGeneral.Date} <= CDate("<end>"), with each date written by
                // ToShortDateString in the current culture. Crystal must parse that same
                // short-date format, and any time of day on the bounds is dropped.
                StrRS = "{tblGeneral.Date} >= CDate(" + '\u0022'.ToString() + startDate.ToShortDateString() + '\u0022'.ToString() + ")";
                // Both bounds use <=/>= on dates without a time, so a range with the same start
                // and end date still keeps the rows for that single day.
                StrRS = StrRS + " and {tblGeneral.Date} <= CDate(" + '\u0022'.ToString() + endDate.ToShortDateString() + '\u0022'.ToString() + ")";
                // The formula replaces any selection formula that TLSum.rpt itself carries, but
                // only for the filtered range codes.
                m_cr.RecordSelectionFormula = StrRS;
                // For a monthly range only the start date is shown, as month and year via the "y"
                // pattern.
                if (RangeType == (int)DateFilter.RangeType.Monthly)
                {
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriod"]).Text = startDate.ToString("y");
                }
                else
                {
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriod"]).Text = startDate.ToShortDateString() + " - " + endDate.ToShortDateString();
                }
            }
            // Range codes run 0 to 5. Any other value leaves TextPeriodName as the .rpt has it.
            switch (RangeType)
            {
                // For AllDate, TextPeriod keeps its design-time text, because the filter block
                // above is skipped, and only the period name is set.
                case (int)DateFilter.RangeType.AllDate:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "All Dates";
                    break;
                // Custom, Weekly, ThreeMonthly and Yearly all take the "start - end" TextPeriod
                // written above. Only Monthly shows the "y" pattern.
                case (int)DateFilter.RangeType.Custom:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "Custom";
                    break;
                case (int)DateFilter.RangeType.Weekly:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "Weekly";
                    break;
                // Under the en-US culture, the Monthly label above would read as the full month
                // name followed by the four-digit year.
                case (int)DateFilter.RangeType.Monthly:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "Monthly";
                    break;
                case (int)DateFilter.RangeType.ThreeMonthly:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "ThreeMonthly";
                    break;
                case (int)DateFilter.RangeType.Yearly:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "Yearly";
                    break;
            }
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriod"]).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["FencerName"]).Text = VirtualTrainerApp.OwnerName;
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["BirthDay"]).Text = VirtualTrainerApp.OwnerBirthDay;
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["FencerName"]).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["BirthDay"]).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The viewer options are set before ReportSource so the new report is displayed with
            // them.
            crViewer.DisplayBackgroundEdge = false;
            // Tabs are hidden on every activation, so the viewer shows only the single report page
            // area.
            crViewer.DisplayTabs = false;
            // Assigning the document hands the viewer the newly loaded and formatted report.
            // Changes made to m_cr after this point are not part of this activation.
            crViewer.ReportSource = m_cr;
            // Redraws the viewer so the new report and its headings appear at once.
            this.crViewer.Refresh();
        }

        /// <summary>
        /// Follows the same steps as ActivateReportTLSum but loads Medical.rpt and binds the
        /// journal DataSet. The only other difference is how the monthly period label is formatted.
        /// </summary>
        public void ActivateReportMedical(int RangeType, DateTime startDate, DateTime endDate)
        {
            // The same close-before-load rule applies, because both reports share m_cr.
            if (m_cr.IsLoaded) {
                m_cr.Close();
            }
            // The file name is joined to ReportDirectory in the same way as TLSum.rpt, so the same
            // trailing-separator rule holds.
            m_cr.Load(VirtualTrainerApp.ReportDirectory + "Medical.rpt");
            // The table in m_dsJournal must be named tblJournal to match the field used in the
            // selection formula below.
            m_cr.SetDataSource(m_dsJournal);

            if (RangeType != (int)DateFilter.RangeType.AllDate)
            {
                string StrRS;
                // Same inclusive filter as the training report, but on {tblJournal.Date}, the
                // table this report's data set holds.
                StrRS = "{tblJournal.Date} >= CDate(" + '\u0022'.ToString() + startDate.ToShortDateString() + '\u0022'.ToString() + ")";
                // Each date is written in the current short-date format, so Crystal's CDate must
                // read that same culture format.
                StrRS = StrRS + " and {tblJournal.Date} <= CDate(" + '\u0022'.ToString() + endDate.ToShortDateString() + '\u0022'.ToString() + ")";
                // This formula is set only when a date range is chosen. AllDate leaves
                // Medical.rpt's own selection untouched.
                m_cr.RecordSelectionFormula = StrRS;
                // The leading '\n' pushes the month and year onto the second line of TextPeriod.
                // The text is centred first, and it is centred again after the switch.
                if (RangeType == (int)DateFilter.RangeType.Monthly)
                {
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriod"]).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriod"]).Text = '\n' + startDate.ToString("y");
                }
                else
                {
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriod"]).Text = startDate.ToShortDateString() + " - " + endDate.ToShortDateString();
                }
            }
            // Maps each range code to the same labels as the training report. Codes outside 0 to 5
            // leave TextPeriodName as designed.
            switch (RangeType)
            {
                case (int)DateFilter.RangeType.AllDate:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "All Dates";
                    break;
                case (int)DateFilter.RangeType.Custom:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "Custom";
                    break;
                case (int)DateFilter.RangeType.Weekly:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "Weekly";
                    break;
                case (int)DateFilter.RangeType.Monthly:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "Monthly";
                    break;
                case (int)DateFilter.RangeType.ThreeMonthly:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "ThreeMonthly";
                    break;
                case (int)DateFilter.RangeType.Yearly:
                    ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriodName"]).Text = "Yearly";
                    break;
            }
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["TextPeriod"]).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["FencerName"]).Text = VirtualTrainerApp.OwnerName;
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["BirthDay"]).Text = VirtualTrainerApp.OwnerBirthDay;
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["FencerName"]).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            ((TextObject)m_cr.ReportDefinition.Sections["Section1"].ReportObjects["BirthDay"]).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // These viewer options are set before ReportSource, as in the training report, so the
            // new report is shown with them.
            crViewer.DisplayBackgroundEdge = false;
            crViewer.DisplayTabs = false;
            crViewer.ReportSource = m_cr;
            this.crViewer.Refresh();
        }

		/// <summary>
		/// The viewer's own toolbar, status bar and close button are hidden. Export and print go
		/// through this form's toolbar and the Print and ExportReport methods.
		/// </summary>
		private void frmReports_Load(object sender, System.EventArgs e) {
			// Load runs once, when the form is first shown. The activation methods do not reset
			// these settings, so they stay in force for every report shown afterwards.
			crViewer.DisplayStatusbar = false;
            crViewer.ShowGroupTreeButton = false;
            crViewer.ShowCloseButton = false;
            crViewer.DisplayToolbar = false;
        }

		/// <summary>
		/// Prints through the viewer whatever report ReportSource currently holds, which is the
		/// last one activated.
		/// </summary>
		public void Print() {
			crViewer.PrintReport();
		}

		/// <summary>
		/// Delegates to the viewer, so it exports whatever report the last activation set. The
		/// toolbar's Export button reaches it through ultraToolbarsManager_ToolClick.
		/// </summary>
		public void ExportReport() {
            crViewer.ExportReport();
        }

    /// <summary>
    /// Handles clicks from the form's toolbar. The tool key decides the action, and isInToolClick
    /// blocks re-entry while an action is still running.
    /// </summary>
    private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
        // Ignores a click that arrives while an earlier one is still being handled.
        if (this.isInToolClick)
            return;

        try
        {
            // The flag is raised inside the try block, so the finally clause lowers it on every
            // exit path.
            this.isInToolClick = true;

            // Keys are compared exactly, including case, against the "Export" key given to both
            // ButtonTool instances in InitializeComponent.
            switch (e.Tool.Key)
            {
                // This key must match the ButtonTool key created in InitializeComponent. Other
                // keys do nothing.
                case "Export":
                    // Any exception from the export is not caught here. It propagates to the
                    // caller after the finally clause has reset the flag.
                    this.ExportReport();
                    break;
            }
        }
        finally
        {
            // Runs even if the export throws, so later clicks are not ignored.
            this.isInToolClick = false;
        }
    }
}
}
