/*
 * Lets the user add or edit one sports-log entry. The caller sets DataSport and then calls
 * StartEdition, which binds the sports table to the combo. In Edit mode StartEdition also passes
 * the row to InitData, which copies its columns into the editors. OK and Cancel only set
 * DialogResult. After OK, the caller calls FillDataRow to write the editors back into a row, so
 * nothing is saved by the form itself.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace VirtualTrainer
{
	/// <summary>
	/// Dialog for adding or editing one entry of the sports log: date, sport, duration and note.
	/// </summary>
	public class frmEditSportsLog : System.Windows.Forms.Form
	{
		private clsSports m_clsSports;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDate;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbSports;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDuration;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote;
		/// <summary>
		/// Defaults to AddNew, and StartEdition overwrites it on every call.
		/// </summary>
		private DataFormEditMode mEditMode = DataFormEditMode.AddNew;
		private System.ComponentModel.Container components = null;

		public frmEditSportsLog()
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
		private void InitializeComponent()
		{
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.uDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.cmbSports = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.uDuration = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.uDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(296, 200);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(200, 200);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel1.TabIndex = 6;
			this.ultraLabel1.Text = "Date:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 48);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel2.TabIndex = 7;
			this.ultraLabel2.Text = "Sport:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel3.TabIndex = 8;
			this.ultraLabel3.Text = "Duration:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 112);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel4.TabIndex = 9;
			this.ultraLabel4.Text = "Note:";
			// 
			// uDate
			// 
			this.uDate.Location = new System.Drawing.Point(80, 12);
			this.uDate.Name = "uDate";
			this.uDate.Size = new System.Drawing.Size(112, 21);
			this.uDate.TabIndex = 0;
			// 
			// cmbSports
			// 
			this.cmbSports.DisplayMember = "";
			this.cmbSports.Location = new System.Drawing.Point(80, 44);
			this.cmbSports.Name = "cmbSports";
			this.cmbSports.Size = new System.Drawing.Size(304, 21);
			this.cmbSports.TabIndex = 1;
			this.cmbSports.ValueMember = "";
			// 
			// uDuration
			// 
			this.uDuration.DateTime = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			this.uDuration.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDuration.FormatString = "HH:mm";
			this.uDuration.Location = new System.Drawing.Point(80, 76);
			this.uDuration.MaskInput = "{LOC}hh:mm";
			this.uDuration.Name = "uDuration";
			this.uDuration.Size = new System.Drawing.Size(88, 21);
			this.uDuration.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uDuration.TabIndex = 2;
			this.uDuration.Value = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			// 
			// txtNote
			// 
			this.txtNote.AcceptsReturn = true;
			this.txtNote.Location = new System.Drawing.Point(80, 108);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(304, 80);
			this.txtNote.TabIndex = 3;
			// 
			// frmEditSportsLog
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(394, 236);
			this.Controls.Add(this.txtNote);
			this.Controls.Add(this.uDuration);
			this.Controls.Add(this.cmbSports);
			this.Controls.Add(this.uDate);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditSportsLog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormEditSportsLog";
			((System.ComponentModel.ISupportInitialize)(this.uDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSports)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public DataFormEditMode EditMode
		{
			get { return mEditMode; }
			set { mEditMode = value; }
		}

		public clsSports DataSport
		{
			set { m_clsSports = value; }
		}

		public void InitData(DataFormEditMode EditMode, DataRow row)
		{
			// In AddNew mode nothing is copied, so the editors keep their designer defaults.
			if (EditMode == DataFormEditMode.Edit)
			{
				uDate.Value = row["Date"];
				// Matches by SportId only because StartEdition sets ValueMember before calling
				// InitData.
				cmbSports.Value = row["SportId"];
				// An empty Duration, such as DBNull whose text is empty, leaves uDuration at its
				// designer value of midnight, which means zero hours and minutes.
				if (row["Duration"].ToString() != "") uDuration.Value = (DateTime)row["Duration"];
				txtNote.Text = row["Note"].ToString();
			}
		}

		/// <summary>
		/// Duration is a time of day; the summary of the log adds up its hours and minutes.
		/// </summary>
		public void FillDataRow(DataRow row)
		{
			row["Date"] = uDate.Value;
			// Stores the selected SportId, not the shown SportName, because ValueMember is
			// SportId.
			row["SportId"] = cmbSports.Value;
			row["Duration"] = uDuration.Value;
			row["Note"] = txtNote.Text;
		}

		/// <summary>
		/// DataSport must be set first: the sport list is bound here before InitData picks the
		/// row's sport. row is null in AddNew mode.
		/// </summary>
		public void StartEdition(DataFormEditMode EditMode, DataRow row)
		{
			DataTable tblSports = m_clsSports.Get_tblSports();
			this.cmbSports.DataSource = tblSports;
			this.cmbSports.DisplayMember = "SportName";
			this.cmbSports.ValueMember = "SportId";
			this.EditMode = EditMode;
			if (EditMode == DataFormEditMode.AddNew)
			{
				this.Text = "Sports - New Training";
				// Preselects the first sport. With an empty table the combo is left without a
				// value, and FillDataRow would then store that empty value.
				if (tblSports.Rows.Count > 0) cmbSports.Value = tblSports.Rows[0]["SportId"];
			}
			else
			{
				// The title shows the entry's date, so in Edit mode row must be non-null and have
				// a DateTime in its Date column.
				this.Text = "Sports - " + ((DateTime)row["Date"]).ToShortDateString();
				InitData(EditMode, row);
			}
		}
	}
}
