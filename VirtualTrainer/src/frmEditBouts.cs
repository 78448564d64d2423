/*
 * A modal dialog for adding or changing one bout record: a date, plus four free-text fields split
 * across an Actions tab and a Notes tab. StartEdition sets the mode and the window title. In Edit
 * mode it also copies a DataRow's columns into the controls through InitData. FillDataRow copies
 * the control values back into a row under the same column names. OK and Cancel are wired as the
 * form's Accept and Cancel buttons with matching DialogResult values, so Enter and Escape close
 * the dialog with those results.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using System.Data;

namespace VirtualTrainer
{
	public class frmEditBouts : System.Windows.Forms.Form 
	{
		private clsBouts m_clsBouts;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
        private UltraDateTimeEditor uDate;
		private UltraLabel ultraLabelDate;
		private UltraTabControl ultraTab;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageActions;
		private UltraLabel ultraLabelMyActions;
		private UltraLabel ultraLabel1;
		private UltraTabPageControl ultraTabPageNotes;
		private UltraTextEditor txtHisActions;
		private UltraTextEditor txtMyActions;
		private UltraTextEditor txtNote;
		private UltraLabel ultraLabel2;
		private UltraTextEditor txtCoachesNote;
		private UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinSchedule.ViewStyle viewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Standard;
		/// <summary>
		/// Defaults to AddNew, so a form shown without StartEdition reports AddNew mode.
		/// </summary>
		private DataFormEditMode mEditMode = DataFormEditMode.AddNew;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmEditBouts()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization; the base call runs in both cases.
			if( disposing )
			{
				if (components != null) 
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
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageActions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtMyActions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelMyActions = new Infragistics.Win.Misc.UltraLabel();
			this.txtHisActions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageNotes = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.uDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabelDate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCoachesNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageActions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMyActions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHisActions)).BeginInit();
			this.ultraTabPageNotes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).BeginInit();
			this.ultraTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCoachesNote)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageActions
			// 
			this.ultraTabPageActions.Controls.Add(this.txtMyActions);
			this.ultraTabPageActions.Controls.Add(this.ultraLabelMyActions);
			this.ultraTabPageActions.Controls.Add(this.txtHisActions);
			this.ultraTabPageActions.Controls.Add(this.ultraLabel1);
			this.ultraTabPageActions.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageActions.Name = "ultraTabPageActions";
			this.ultraTabPageActions.Size = new System.Drawing.Size(540, 198);
			// 
			// txtMyActions
			// 
			this.txtMyActions.AcceptsReturn = true;
			this.txtMyActions.Location = new System.Drawing.Point(88, 96);
			this.txtMyActions.Multiline = true;
			this.txtMyActions.Name = "txtMyActions";
			this.txtMyActions.Size = new System.Drawing.Size(440, 80);
			this.txtMyActions.TabIndex = 2;
			// 
			// ultraLabelMyActions
			// 
			this.ultraLabelMyActions.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelMyActions.Location = new System.Drawing.Point(8, 112);
			this.ultraLabelMyActions.Name = "ultraLabelMyActions";
			this.ultraLabelMyActions.Size = new System.Drawing.Size(64, 24);
			this.ultraLabelMyActions.TabIndex = 2;
			this.ultraLabelMyActions.Text = "MyActions:";
			// 
			// txtHisActions
			// 
			this.txtHisActions.AcceptsReturn = true;
			this.txtHisActions.Location = new System.Drawing.Point(88, 8);
			this.txtHisActions.Multiline = true;
			this.txtHisActions.Name = "txtHisActions";
			this.txtHisActions.Size = new System.Drawing.Size(440, 72);
			this.txtHisActions.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 24);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 24);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "HisActions:";
			// 
			// ultraTabPageNotes
			// 
			this.ultraTabPageNotes.Controls.Add(this.txtNote);
			this.ultraTabPageNotes.Controls.Add(this.ultraLabel2);
			this.ultraTabPageNotes.Controls.Add(this.txtCoachesNote);
			this.ultraTabPageNotes.Controls.Add(this.ultraLabel3);
			this.ultraTabPageNotes.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageNotes.Name = "ultraTabPageNotes";
			this.ultraTabPageNotes.Size = new System.Drawing.Size(540, 198);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(360, 248);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 22;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(264, 248);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 21;
			this.btnOk.Text = "OK";
			// 
			// uDate
			// 
			this.uDate.Location = new System.Drawing.Point(357, 8);
			this.uDate.Name = "uDate";
			this.uDate.Size = new System.Drawing.Size(91, 21);
			this.uDate.TabIndex = 25;
			// 
			// ultraLabelDate
			// 
			appearance24.ForeColor = System.Drawing.SystemColors.Highlight;
            appearance24.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabelDate.Appearance = appearance24;
			this.ultraLabelDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabelDate.Location = new System.Drawing.Point(280, 8);
			this.ultraLabelDate.Name = "ultraLabelDate";
			this.ultraLabelDate.Size = new System.Drawing.Size(56, 16);
			this.ultraLabelDate.TabIndex = 24;
			this.ultraLabelDate.Text = "Date:";
			// 
			// ultraTab
			// 
			this.ultraTab.BackColor = System.Drawing.SystemColors.Control;
			this.ultraTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTab.Controls.Add(this.ultraTabPageActions);
			this.ultraTab.Controls.Add(this.ultraTabPageNotes);
			this.ultraTab.Location = new System.Drawing.Point(-3, 8);
			this.ultraTab.Name = "ultraTab";
			this.ultraTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTab.Size = new System.Drawing.Size(544, 224);
			this.ultraTab.TabIndex = 23;
			ultraTab1.Key = "tabActions";
			ultraTab1.TabPage = this.ultraTabPageActions;
			ultraTab1.Text = "Actions";
			ultraTab2.Key = "tabNotes";
			ultraTab2.TabPage = this.ultraTabPageNotes;
			ultraTab2.Text = "Notes";
			this.ultraTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								ultraTab1,
																								ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(540, 198);
			// 
			// txtNote
			// 
			this.txtNote.AcceptsReturn = true;
			this.txtNote.Location = new System.Drawing.Point(136, 103);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(392, 80);
			this.txtNote.TabIndex = 5;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Location = new System.Drawing.Point(10, 119);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(64, 24);
			this.ultraLabel2.TabIndex = 6;
			this.ultraLabel2.Text = "Notes:";
			// 
			// txtCoachesNote
			// 
			this.txtCoachesNote.AcceptsReturn = true;
			this.txtCoachesNote.Location = new System.Drawing.Point(136, 15);
			this.txtCoachesNote.Multiline = true;
			this.txtCoachesNote.Name = "txtCoachesNote";
			this.txtCoachesNote.Size = new System.Drawing.Size(392, 72);
			this.txtCoachesNote.TabIndex = 4;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel3.Location = new System.Drawing.Point(10, 31);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(94, 24);
			this.ultraLabel3.TabIndex = 3;
			this.ultraLabel3.Text = "Coache\'s Notes:";
			// 
			// frmEditBouts
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(538, 288);
			this.Controls.Add(this.uDate);
			this.Controls.Add(this.ultraLabelDate);
			this.Controls.Add(this.ultraTab);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "frmEditBouts";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormEditBouts";
			this.Load += new System.EventHandler(this.frmEditBouts_Load);
			this.ultraTabPageActions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMyActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHisActions)).EndInit();
			this.ultraTabPageNotes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).EndInit();
			this.ultraTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCoachesNote)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
        
		#region Properties	

		// Gets or Sets EditMode - Determines if in Add or Edit mode
		public DataFormEditMode EditMode
		{
			// Only stores the value; setting it neither loads nor clears any control, which is why
			// StartEdition also calls InitData.
			get { return mEditMode; }
			set { mEditMode = value; }
		}
        
		public clsBouts DataBouts
		{
			get{ return m_clsBouts; }
			set{ m_clsBouts = value; }
		}
		

		#endregion

		
		#region Event Handlers

		/// <summary>
		/// Left empty; controls are filled only through StartEdition or InitData, so nothing is
		/// reloaded when the form loads.
		/// </summary>
		private void frmEditBouts_Load(object sender, System.EventArgs e)
		{
		}

		#endregion

        public Infragistics.Win.UltraWinSchedule.ViewStyle ViewStyle
        {
            get { return this.viewStyle; }
            // Only Standard gets the Office 2003 colour, and every other style gets the Visual
            // Studio 2005 one. The default field value changes nothing until this setter runs.
            set {
                this.viewStyle = value;
                if ( this.viewStyle == Infragistics.Win.UltraWinSchedule.ViewStyle.Standard )
                    this.BackColor =  Office2003Colors.OutlookNavPaneLabelItemGradientLight;
                else
                    this.BackColor = VisualStudio2005ColorTable.Colors.ToolboxItemAreaGradientLight;
            }
        }

		#region Methods

		// Initialize the form fields with the data sent in.
		public void InitData( DataFormEditMode EditMode, DataRow row )
		{
			// In AddNew mode nothing is loaded and the controls keep their designer defaults,
			// including the date editor's empty value.
			if ( EditMode == DataFormEditMode.Edit )
			{
				// The date is stored in the column named "Data"; FillDataRow writes back to the
				// same column.
				this.uDate.Value = row["Data"];
                // DBNull.ToString() returns an empty string, so a null column shows as an empty
                // box instead of throwing.
                txtHisActions.Text = row["HisActions"].ToString();
                txtMyActions.Text = row["MyActions"].ToString();
                txtCoachesNote.Text = row["CoachesNote"].ToString();
                txtNote.Text = row["Note"].ToString();				
			}
		}
		
		// Build the data row to be sent back during EditMode.
		public void FillDataRow( DataRow row )
		{
			// Every column is overwritten unconditionally, so an emptied text box stores an empty
			// string rather than keeping the old value or DBNull.
			row["Data"] = this.uDate.Value;
            row["HisActions"] = txtHisActions.Text;
            row["MyActions"] = txtMyActions.Text;
            row["CoachesNote"] = txtCoachesNote.Text;
            row["Note"] = txtNote.Text;
		}		

		// Sets the mode of editing for the form.
		public void StartEdition( DataFormEditMode EditMode, DataRow row, string strName )
		{		
			// Any mode other than AddNew is handled as Edit, so a non-null row with the expected
			// columns is required in that case.
			if ( EditMode == DataFormEditMode.AddNew )
			{
				this.EditMode = DataFormEditMode.AddNew;
				// For example, strName "A" gives the title "Bouts - A New Bout"; no control is
				// reset here.
				this.Text = "Bouts - " + strName + " New Bout";					
			}
			else
			{
				this.EditMode = DataFormEditMode.Edit;
				this.Text = "Bouts - " + strName; 
				// InitData receives the caller's argument rather than this.EditMode, so columns
				// are copied only when that argument equals Edit.
				InitData( EditMode, row );					
			}
		}
		#endregion 

	}
}
