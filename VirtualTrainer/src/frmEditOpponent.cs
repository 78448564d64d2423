/*
 * Edits one opponent record for a caller that owns the DataRow. The caller sets DataBouts, then
 * calls StartEdition, which sets the title and, in Edit mode, runs InitData to copy the row into
 * the editors; FillDataRow copies the editors back into a row. The photo is kept as a byte array
 * plus its file path in two fields. These are filled either from the row or from
 * btnSelectPhoto_Click, and are written back to the Photo and PhotoFile columns. The Bouts tab
 * binds a grid to m_clsBouts.GetBouts for the opponent id read from the row, and a new bout is
 * saved through m_clsBouts.Update at once and the grid is rebound.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinTabControl;

namespace VirtualTrainer
{
	/// <summary>
	/// Dialog for adding or editing an opponent: every field of tblOpponents, the photo picked
	/// from a file, and (when editing) the opponent's bouts.
	/// </summary>
	public class frmEditOpponent : System.Windows.Forms.Form
	{
		/// <summary>
		/// Bouts data shared with the caller; null until DataBouts is set, yet InitData's Edit path
		/// and btnNewBout_Click both call into it.
		/// </summary>
		private clsBouts m_clsBouts;
		/// <summary>
		/// Set only by InitData in Edit mode; in AddNew it stays 0, and btnNewBout is disabled then
		/// so no bout is filed under that id.
		/// </summary>
		private int m_iOpponentsId;
		private string m_strPhotoFile;
		/// <summary>
		/// Null until a row with a photo is loaded or a file is picked; FillDataRow turns null into
		/// DBNull for the Photo column.
		/// </summary>
		private byte[] m_bytPhoto;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private UltraTabControl ultraTab;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageGeneral;
		private UltraTabPageControl ultraTabPageNotes;
		private UltraTabPageControl ultraTabPageBouts;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFirstName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFirstName;
		private Infragistics.Win.Misc.UltraLabel ultraLabelLastName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLastName;
		private Infragistics.Win.Misc.UltraLabel ultraLabelAddress;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
		private Infragistics.Win.Misc.UltraLabel ultraLabelRegion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRegion;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPostalCode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostalCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCountry;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCountry;
		private Infragistics.Win.Misc.UltraLabel ultraLabelEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhone;
		private Infragistics.Win.Misc.UltraLabel ultraLabelMobile;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFax;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
		private Infragistics.Win.Misc.UltraLabel ultraLabelNote;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote;
		private Infragistics.Win.Misc.UltraLabel ultraLabelHisActions;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHisActions;
		private Infragistics.Win.Misc.UltraLabel ultraLabelMyActions;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMyActions;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCoachesNote;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCoachesNote;
		private Infragistics.Win.Misc.UltraLabel ultraLabelBirthDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPhotoFile;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uBirthDate;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxPhoto;
		private Infragistics.Win.Misc.UltraButton btnSelectPhoto;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridBouts;
		private Infragistics.Win.Misc.UltraButton btnNewBout;
		/// <summary>
		/// Starts as AddNew; StartEdition overwrites it with the mode it is given.
		/// </summary>
		private DataFormEditMode mEditMode = DataFormEditMode.AddNew;
		private System.ComponentModel.Container components = null;

		public frmEditOpponent()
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
		/// The Notes and Bouts pages start at -10000 and are moved into view by the tab control.
		/// The openFileDialog FilterIndex is 1-based, so 6 selects the sixth pair, "All Picture
		/// Files".
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageNotes = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageBouts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabelFirstName = new Infragistics.Win.Misc.UltraLabel();
			this.txtFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelLastName = new Infragistics.Win.Misc.UltraLabel();
			this.txtLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelAddress = new Infragistics.Win.Misc.UltraLabel();
			this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelCity = new Infragistics.Win.Misc.UltraLabel();
			this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelRegion = new Infragistics.Win.Misc.UltraLabel();
			this.txtRegion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelPostalCode = new Infragistics.Win.Misc.UltraLabel();
			this.txtPostalCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelCountry = new Infragistics.Win.Misc.UltraLabel();
			this.txtCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelEmail = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelPhone = new Infragistics.Win.Misc.UltraLabel();
			this.txtPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelMobile = new Infragistics.Win.Misc.UltraLabel();
			this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelFax = new Infragistics.Win.Misc.UltraLabel();
			this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelNote = new Infragistics.Win.Misc.UltraLabel();
			this.txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelHisActions = new Infragistics.Win.Misc.UltraLabel();
			this.txtHisActions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelMyActions = new Infragistics.Win.Misc.UltraLabel();
			this.txtMyActions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelCoachesNote = new Infragistics.Win.Misc.UltraLabel();
			this.txtCoachesNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelBirthDate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelPhotoFile = new Infragistics.Win.Misc.UltraLabel();
			this.uBirthDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraPictureBoxPhoto = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.btnSelectPhoto = new Infragistics.Win.Misc.UltraButton();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.ultraGridBouts = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.btnNewBout = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageGeneral.SuspendLayout();
			this.ultraTabPageNotes.SuspendLayout();
			this.ultraTabPageBouts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).BeginInit();
			this.ultraTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostalCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHisActions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMyActions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCoachesNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uBirthDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBouts)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageGeneral
			// 
			this.ultraTabPageGeneral.Controls.Add(this.txtFirstName);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelFirstName);
			this.ultraTabPageGeneral.Controls.Add(this.txtLastName);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelLastName);
			this.ultraTabPageGeneral.Controls.Add(this.txtAddress);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelAddress);
			this.ultraTabPageGeneral.Controls.Add(this.txtCity);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelCity);
			this.ultraTabPageGeneral.Controls.Add(this.txtRegion);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelRegion);
			this.ultraTabPageGeneral.Controls.Add(this.txtPostalCode);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelPostalCode);
			this.ultraTabPageGeneral.Controls.Add(this.txtCountry);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelCountry);
			this.ultraTabPageGeneral.Controls.Add(this.txtEmail);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelEmail);
			this.ultraTabPageGeneral.Controls.Add(this.txtPhone);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelPhone);
			this.ultraTabPageGeneral.Controls.Add(this.txtMobile);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelMobile);
			this.ultraTabPageGeneral.Controls.Add(this.txtFax);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelFax);
			this.ultraTabPageGeneral.Controls.Add(this.uBirthDate);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelBirthDate);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelPhotoFile);
			this.ultraTabPageGeneral.Controls.Add(this.ultraPictureBoxPhoto);
			this.ultraTabPageGeneral.Controls.Add(this.btnSelectPhoto);
			this.ultraTabPageGeneral.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageGeneral.Name = "ultraTabPageGeneral";
			this.ultraTabPageGeneral.Size = new System.Drawing.Size(560, 296);
			// 
			// ultraTabPageNotes
			// 
			this.ultraTabPageNotes.Controls.Add(this.txtNote);
			this.ultraTabPageNotes.Controls.Add(this.ultraLabelNote);
			this.ultraTabPageNotes.Controls.Add(this.txtHisActions);
			this.ultraTabPageNotes.Controls.Add(this.ultraLabelHisActions);
			this.ultraTabPageNotes.Controls.Add(this.txtMyActions);
			this.ultraTabPageNotes.Controls.Add(this.ultraLabelMyActions);
			this.ultraTabPageNotes.Controls.Add(this.txtCoachesNote);
			this.ultraTabPageNotes.Controls.Add(this.ultraLabelCoachesNote);
			this.ultraTabPageNotes.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageNotes.Name = "ultraTabPageNotes";
			this.ultraTabPageNotes.Size = new System.Drawing.Size(560, 296);
			// 
			// ultraTabPageBouts
			// 
			this.ultraTabPageBouts.Controls.Add(this.ultraGridBouts);
			this.ultraTabPageBouts.Controls.Add(this.btnNewBout);
			this.ultraTabPageBouts.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageBouts.Name = "ultraTabPageBouts";
			this.ultraTabPageBouts.Size = new System.Drawing.Size(560, 296);
			// 
			// ultraLabelFirstName
			// 
			this.ultraLabelFirstName.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelFirstName.Location = new System.Drawing.Point(8, 12);
			this.ultraLabelFirstName.Name = "ultraLabelFirstName";
			this.ultraLabelFirstName.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelFirstName.TabIndex = 101;
			this.ultraLabelFirstName.Text = "First Name:";
			// 
			// txtFirstName
			// 
			this.txtFirstName.Location = new System.Drawing.Point(88, 8);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(200, 21);
			this.txtFirstName.TabIndex = 0;
			// 
			// ultraLabelLastName
			// 
			this.ultraLabelLastName.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelLastName.Location = new System.Drawing.Point(8, 40);
			this.ultraLabelLastName.Name = "ultraLabelLastName";
			this.ultraLabelLastName.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelLastName.TabIndex = 102;
			this.ultraLabelLastName.Text = "Last Name:";
			// 
			// txtLastName
			// 
			this.txtLastName.Location = new System.Drawing.Point(88, 36);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new System.Drawing.Size(200, 21);
			this.txtLastName.TabIndex = 1;
			// 
			// ultraLabelAddress
			// 
			this.ultraLabelAddress.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelAddress.Location = new System.Drawing.Point(8, 96);
			this.ultraLabelAddress.Name = "ultraLabelAddress";
			this.ultraLabelAddress.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelAddress.TabIndex = 103;
			this.ultraLabelAddress.Text = "Address:";
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(88, 92);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(200, 21);
			this.txtAddress.TabIndex = 2;
			// 
			// ultraLabelCity
			// 
			this.ultraLabelCity.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelCity.Location = new System.Drawing.Point(8, 124);
			this.ultraLabelCity.Name = "ultraLabelCity";
			this.ultraLabelCity.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelCity.TabIndex = 104;
			this.ultraLabelCity.Text = "City:";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(88, 120);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(200, 21);
			this.txtCity.TabIndex = 3;
			// 
			// ultraLabelRegion
			// 
			this.ultraLabelRegion.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelRegion.Location = new System.Drawing.Point(8, 152);
			this.ultraLabelRegion.Name = "ultraLabelRegion";
			this.ultraLabelRegion.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelRegion.TabIndex = 105;
			this.ultraLabelRegion.Text = "Region:";
			// 
			// txtRegion
			// 
			this.txtRegion.Location = new System.Drawing.Point(88, 148);
			this.txtRegion.Name = "txtRegion";
			this.txtRegion.Size = new System.Drawing.Size(200, 21);
			this.txtRegion.TabIndex = 4;
			// 
			// ultraLabelPostalCode
			// 
			this.ultraLabelPostalCode.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelPostalCode.Location = new System.Drawing.Point(8, 180);
			this.ultraLabelPostalCode.Name = "ultraLabelPostalCode";
			this.ultraLabelPostalCode.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelPostalCode.TabIndex = 106;
			this.ultraLabelPostalCode.Text = "Postal Code:";
			// 
			// txtPostalCode
			// 
			this.txtPostalCode.Location = new System.Drawing.Point(88, 176);
			this.txtPostalCode.Name = "txtPostalCode";
			this.txtPostalCode.Size = new System.Drawing.Size(96, 21);
			this.txtPostalCode.TabIndex = 5;
			// 
			// ultraLabelCountry
			// 
			this.ultraLabelCountry.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelCountry.Location = new System.Drawing.Point(8, 208);
			this.ultraLabelCountry.Name = "ultraLabelCountry";
			this.ultraLabelCountry.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelCountry.TabIndex = 107;
			this.ultraLabelCountry.Text = "Country:";
			// 
			// txtCountry
			// 
			this.txtCountry.Location = new System.Drawing.Point(88, 204);
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.Size = new System.Drawing.Size(200, 21);
			this.txtCountry.TabIndex = 6;
			// 
			// ultraLabelEmail
			// 
			this.ultraLabelEmail.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelEmail.Location = new System.Drawing.Point(320, 12);
			this.ultraLabelEmail.Name = "ultraLabelEmail";
			this.ultraLabelEmail.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelEmail.TabIndex = 108;
			this.ultraLabelEmail.Text = "E-mail:";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(384, 8);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(160, 21);
			this.txtEmail.TabIndex = 7;
			// 
			// ultraLabelPhone
			// 
			this.ultraLabelPhone.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelPhone.Location = new System.Drawing.Point(320, 40);
			this.ultraLabelPhone.Name = "ultraLabelPhone";
			this.ultraLabelPhone.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelPhone.TabIndex = 109;
			this.ultraLabelPhone.Text = "Phone:";
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(384, 36);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(160, 21);
			this.txtPhone.TabIndex = 8;
			// 
			// ultraLabelMobile
			// 
			this.ultraLabelMobile.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelMobile.Location = new System.Drawing.Point(320, 68);
			this.ultraLabelMobile.Name = "ultraLabelMobile";
			this.ultraLabelMobile.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelMobile.TabIndex = 110;
			this.ultraLabelMobile.Text = "Mobile:";
			// 
			// txtMobile
			// 
			this.txtMobile.Location = new System.Drawing.Point(384, 64);
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Size = new System.Drawing.Size(160, 21);
			this.txtMobile.TabIndex = 9;
			// 
			// ultraLabelFax
			// 
			this.ultraLabelFax.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelFax.Location = new System.Drawing.Point(320, 96);
			this.ultraLabelFax.Name = "ultraLabelFax";
			this.ultraLabelFax.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelFax.TabIndex = 111;
			this.ultraLabelFax.Text = "Fax:";
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(384, 92);
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(160, 21);
			this.txtFax.TabIndex = 10;
			// 
			// ultraLabelNote
			// 
			this.ultraLabelNote.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelNote.Location = new System.Drawing.Point(8, 8);
			this.ultraLabelNote.Name = "ultraLabelNote";
			this.ultraLabelNote.Size = new System.Drawing.Size(120, 16);
			this.ultraLabelNote.TabIndex = 112;
			this.ultraLabelNote.Text = "Note:";
			// 
			// txtNote
			// 
			this.txtNote.AcceptsReturn = true;
			this.txtNote.Location = new System.Drawing.Point(8, 28);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(268, 104);
			this.txtNote.TabIndex = 11;
			// 
			// ultraLabelHisActions
			// 
			this.ultraLabelHisActions.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelHisActions.Location = new System.Drawing.Point(284, 8);
			this.ultraLabelHisActions.Name = "ultraLabelHisActions";
			this.ultraLabelHisActions.Size = new System.Drawing.Size(120, 16);
			this.ultraLabelHisActions.TabIndex = 113;
			this.ultraLabelHisActions.Text = "His Actions:";
			// 
			// txtHisActions
			// 
			this.txtHisActions.AcceptsReturn = true;
			this.txtHisActions.Location = new System.Drawing.Point(284, 28);
			this.txtHisActions.Multiline = true;
			this.txtHisActions.Name = "txtHisActions";
			this.txtHisActions.Size = new System.Drawing.Size(268, 104);
			this.txtHisActions.TabIndex = 12;
			// 
			// ultraLabelMyActions
			// 
			this.ultraLabelMyActions.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelMyActions.Location = new System.Drawing.Point(8, 144);
			this.ultraLabelMyActions.Name = "ultraLabelMyActions";
			this.ultraLabelMyActions.Size = new System.Drawing.Size(120, 16);
			this.ultraLabelMyActions.TabIndex = 114;
			this.ultraLabelMyActions.Text = "My Actions:";
			// 
			// txtMyActions
			// 
			this.txtMyActions.AcceptsReturn = true;
			this.txtMyActions.Location = new System.Drawing.Point(8, 164);
			this.txtMyActions.Multiline = true;
			this.txtMyActions.Name = "txtMyActions";
			this.txtMyActions.Size = new System.Drawing.Size(268, 104);
			this.txtMyActions.TabIndex = 13;
			// 
			// ultraLabelCoachesNote
			// 
			this.ultraLabelCoachesNote.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelCoachesNote.Location = new System.Drawing.Point(284, 144);
			this.ultraLabelCoachesNote.Name = "ultraLabelCoachesNote";
			this.ultraLabelCoachesNote.Size = new System.Drawing.Size(120, 16);
			this.ultraLabelCoachesNote.TabIndex = 115;
			this.ultraLabelCoachesNote.Text = "Coache\'s Notes:";
			// 
			// txtCoachesNote
			// 
			this.txtCoachesNote.AcceptsReturn = true;
			this.txtCoachesNote.Location = new System.Drawing.Point(284, 164);
			this.txtCoachesNote.Multiline = true;
			this.txtCoachesNote.Name = "txtCoachesNote";
			this.txtCoachesNote.Size = new System.Drawing.Size(268, 104);
			this.txtCoachesNote.TabIndex = 14;
			// 
			// ultraLabelBirthDate
			// 
			this.ultraLabelBirthDate.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelBirthDate.Location = new System.Drawing.Point(8, 68);
			this.ultraLabelBirthDate.Name = "ultraLabelBirthDate";
			this.ultraLabelBirthDate.Size = new System.Drawing.Size(80, 16);
			this.ultraLabelBirthDate.TabIndex = 116;
			this.ultraLabelBirthDate.Text = "Birth Date:";
			// 
			// ultraLabelPhotoFile
			// 
			this.ultraLabelPhotoFile.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelPhotoFile.Location = new System.Drawing.Point(320, 272);
			this.ultraLabelPhotoFile.Name = "ultraLabelPhotoFile";
			this.ultraLabelPhotoFile.Size = new System.Drawing.Size(232, 16);
			this.ultraLabelPhotoFile.TabIndex = 117;
			this.ultraLabelPhotoFile.Text = "";
			// 
			// uBirthDate
			// 
			this.uBirthDate.Location = new System.Drawing.Point(88, 64);
			this.uBirthDate.Name = "uBirthDate";
			this.uBirthDate.Size = new System.Drawing.Size(112, 21);
			this.uBirthDate.TabIndex = 2;
			// 
			// ultraPictureBoxPhoto
			// 
			this.ultraPictureBoxPhoto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraPictureBoxPhoto.Location = new System.Drawing.Point(384, 128);
			this.ultraPictureBoxPhoto.Name = "ultraPictureBoxPhoto";
			this.ultraPictureBoxPhoto.Size = new System.Drawing.Size(104, 136);
			this.ultraPictureBoxPhoto.TabIndex = 40;
			// 
			// btnSelectPhoto
			// 
			this.btnSelectPhoto.Location = new System.Drawing.Point(320, 128);
			this.btnSelectPhoto.Name = "btnSelectPhoto";
			this.btnSelectPhoto.Size = new System.Drawing.Size(56, 24);
			this.btnSelectPhoto.TabIndex = 11;
			this.btnSelectPhoto.Text = "Photo...";
			this.btnSelectPhoto.Click += new System.EventHandler(this.btnSelectPhoto_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Bitmap Files (*.bmp)|*.bmp|JPEG (*.JPG,*.JPEG,*.JPE,*.JFIF)|*.JPG;*.JPEG;*.JPE;*.JFIF|GIF (*.GIF)|*.GIF|PNG (*.PNG)|*.PNG|ICO (*.ico)|*.ico|All Picture Files|*.bmp;*.JPG;*.JPEG;*.JPE;*.JFIF;*.GIF;*.PNG;*.ico|All Files (*.*)|*.*";
			this.openFileDialog.FilterIndex = 6;
			this.openFileDialog.Title = "Select a photo of the opponent";
			// 
			// ultraGridBouts
			// 
			this.ultraGridBouts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridBouts.Location = new System.Drawing.Point(8, 8);
			this.ultraGridBouts.Name = "ultraGridBouts";
			this.ultraGridBouts.Size = new System.Drawing.Size(544, 248);
			this.ultraGridBouts.TabIndex = 0;
			this.ultraGridBouts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridBouts_InitializeLayout);
			// 
			// btnNewBout
			// 
			this.btnNewBout.Location = new System.Drawing.Point(448, 264);
			this.btnNewBout.Name = "btnNewBout";
			this.btnNewBout.Size = new System.Drawing.Size(104, 24);
			this.btnNewBout.TabIndex = 1;
			this.btnNewBout.Text = "New Bout...";
			this.btnNewBout.Click += new System.EventHandler(this.btnNewBout_Click);
			// 
			// ultraTab
			// 
			this.ultraTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTab.Controls.Add(this.ultraTabPageGeneral);
			this.ultraTab.Controls.Add(this.ultraTabPageNotes);
			this.ultraTab.Controls.Add(this.ultraTabPageBouts);
			this.ultraTab.Location = new System.Drawing.Point(0, 8);
			this.ultraTab.Name = "ultraTab";
			this.ultraTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTab.Size = new System.Drawing.Size(564, 322);
			this.ultraTab.TabIndex = 0;
			ultraTab1.Key = "tabGeneral";
			ultraTab1.TabPage = this.ultraTabPageGeneral;
			ultraTab1.Text = "General";
			ultraTab2.Key = "tabNotes";
			ultraTab2.TabPage = this.ultraTabPageNotes;
			ultraTab2.Text = "Notes";
			ultraTab3.Key = "tabBouts";
			ultraTab3.TabPage = this.ultraTabPageBouts;
			ultraTab3.Text = "Bouts";
			this.ultraTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								ultraTab1,
																								ultraTab2,
																								ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(560, 296);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(464, 340);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(368, 340);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			// 
			// frmEditOpponent
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(562, 376);
			this.Controls.Add(this.ultraTab);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditOpponent";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormEditOpponent";
			this.ultraTabPageGeneral.ResumeLayout(false);
			this.ultraTabPageNotes.ResumeLayout(false);
			this.ultraTabPageBouts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).EndInit();
			this.ultraTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostalCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHisActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMyActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCoachesNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uBirthDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBouts)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitData takes its own mode argument and does not read this property.
		/// </summary>
		public DataFormEditMode EditMode
		{
			get { return mEditMode; }
			set { mEditMode = value; }
		}

		/// <summary>
		/// Write-only; must be set before StartEdition in Edit mode and before New Bout is clicked.
		/// </summary>
		public clsBouts DataBouts
		{
			set { m_clsBouts = value; }
		}

		/// <summary>
		/// In Edit mode every field comes from the row, and the bouts tab lists the opponent's
		/// bouts. DataBouts must be set first.
		/// </summary>
		public void InitData(DataFormEditMode EditMode, DataRow row)
		{
			if (EditMode == DataFormEditMode.Edit)
			{
				txtFirstName.Text = row["FirstName"].ToString();
				txtLastName.Text = row["LastName"].ToString();
				txtAddress.Text = row["Address"].ToString();
				txtCity.Text = row["City"].ToString();
				txtRegion.Text = row["Region"].ToString();
				txtPostalCode.Text = row["PostalCode"].ToString();
				txtCountry.Text = row["Country"].ToString();
				txtEmail.Text = row["Email"].ToString();
				txtPhone.Text = row["Phone"].ToString();
				txtMobile.Text = row["Mobile"].ToString();
				txtFax.Text = row["Fax"].ToString();
				txtNote.Text = row["Note"].ToString();
				txtHisActions.Text = row["HisActions"].ToString();
				txtMyActions.Text = row["MyActions"].ToString();
				txtCoachesNote.Text = row["CoachesNote"].ToString();
				// A DBNull date gives an empty string from ToString, so the cast is skipped and
				// the editor keeps its default instead of throwing.
				if (row["BirthDate"].ToString() != "") uBirthDate.Value = (DateTime)row["BirthDate"];
				m_strPhotoFile = row["PhotoFile"].ToString();
				ultraLabelPhotoFile.Text = m_strPhotoFile;
				// The as cast yields null for DBNull, so no picture is shown and m_bytPhoto stays
				// null.
				m_bytPhoto = row["Photo"] as byte[];
				if (m_bytPhoto != null)
					ultraPictureBoxPhoto.Image = Image.FromStream(new MemoryStream(m_bytPhoto));
				// The direct cast needs a non-null int in OpponentsId; DBNull here would throw
				// InvalidCastException.
				m_iOpponentsId = (int)row["OpponentsId"];
				// GetBouts gives null when the opponent has no bouts yet.
				ultraGridBouts.DataSource = m_clsBouts.GetBouts(m_iOpponentsId);
			}
		}

		/// <summary>
		/// Writes every column; Photo holds the bytes of the picked image file.
		/// </summary>
		public void FillDataRow(DataRow row)
		{
			row["FirstName"] = txtFirstName.Text;
			row["LastName"] = txtLastName.Text;
			row["Address"] = txtAddress.Text;
			row["City"] = txtCity.Text;
			row["Region"] = txtRegion.Text;
			row["PostalCode"] = txtPostalCode.Text;
			row["Country"] = txtCountry.Text;
			row["Email"] = txtEmail.Text;
			row["Phone"] = txtPhone.Text;
			row["Mobile"] = txtMobile.Text;
			row["Fax"] = txtFax.Text;
			row["Note"] = txtNote.Text;
			row["HisActions"] = txtHisActions.Text;
			row["MyActions"] = txtMyActions.Text;
			row["CoachesNote"] = txtCoachesNote.Text;
			row["BirthDate"] = uBirthDate.Value;
			row["PhotoFile"] = m_strPhotoFile;
			// The cast to object gives both branches of the conditional a common type, since
			// DBNull and byte[] have none.
			row["Photo"] = (m_bytPhoto == null) ? (object)DBNull.Value : m_bytPhoto;
		}

		/// <summary>
		/// row is null in AddNew mode; a new opponent has no id yet, so it can get bouts only
		/// once it is saved.
		/// </summary>
		public void StartEdition(DataFormEditMode EditMode, DataRow row)
		{
			this.EditMode = EditMode;
			if (EditMode == DataFormEditMode.AddNew)
			{
				this.Text = "Opponent - New Opponent";
				btnNewBout.Enabled = false;
			}
			else
			{
				// The title uses the saved row, not the editors; a row with FirstName "A" and
				// LastName "B" gives "Opponent - A B".
				this.Text = "Opponent - " + row["FirstName"].ToString() + " " + row["LastName"].ToString();
				InitData(EditMode, row);
			}
		}

		private void btnSelectPhoto_Click(object sender, System.EventArgs e)
		{
			// Cancelling the file dialog leaves the current photo, path and label unchanged.
			if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					// The bytes are read once; the picture is shown from them, so the file is not
					// kept open.
					byte[] photo = File.ReadAllBytes(openFileDialog.FileName);
					// ReadAllBytes and FromStream both throw before any field is assigned, so on a
					// bad file the previous photo and path stay in place.
					ultraPictureBoxPhoto.Image = Image.FromStream(new MemoryStream(photo));
					m_bytPhoto = photo;
					m_strPhotoFile = openFileDialog.FileName;
					ultraLabelPhotoFile.Text = m_strPhotoFile;
				}
				catch (Exception)
				{
					MessageBox.Show(this,
						System.String.Format("The specified file ('{0}') is not a valid image file.", openFileDialog.FileName),
						"Invalid Image File",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}
			}
		}

		private void ultraGridBouts_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The column indexer needs OpponentsId and OpponentsOfBoutsId in the bound table; the
			// ids stay in the data but are hidden from view.
			ultraGridBouts.DisplayLayout.Bands[0].Columns["OpponentsId"].Hidden = true;
			ultraGridBouts.DisplayLayout.Bands[0].Columns["OpponentsOfBoutsId"].Hidden = true;
		}

		/// <summary>
		/// Adds a bout for this opponent at once through frmEditBouts, which does not set the
		/// opponent's id itself.
		/// </summary>
		private void btnNewBout_Click(object sender, System.EventArgs e)
		{
			frmEditBouts dlg = new frmEditBouts();
			dlg.DataBouts = m_clsBouts;
			// The display name comes from the current text boxes, so unsaved edits to the name
			// show in the bout dialog.
			dlg.StartEdition(DataFormEditMode.AddNew, null, txtFirstName.Text + " " + txtLastName.Text);
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				DataRow row = m_clsBouts.Get_tblOpponentsOfBouts().NewRow();
				dlg.FillDataRow(row);
				// Assigned after FillDataRow, so this opponent's id is what gets stored whatever
				// the bout dialog wrote into that column.
				row["OpponentsId"] = m_iOpponentsId;
				m_clsBouts.Get_tblOpponentsOfBouts().Rows.Add(row);
				// Saves the bout at once, so it stays even if this opponent dialog is then
				// cancelled.
				m_clsBouts.Update();
				// Rebinding is what shows the new bout, since the grid was bound to the earlier
				// GetBouts result.
				ultraGridBouts.DataSource = m_clsBouts.GetBouts(m_iOpponentsId);
			}
		}
	}
}
