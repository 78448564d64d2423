/*
 * Modal dialog that edits an album's Name column. StartEdition must be called first: it sets the
 * mode and title and, for an existing album, copies the row's Name into the text box. After the
 * dialog closes, FillDataRow writes the text box into whatever row the caller passes.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace VirtualTrainer
{
	/// <summary>
	/// Dialog for adding or renaming a photo album.
	/// </summary>
	public class frmEditAlbum : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
		private DataFormEditMode mEditMode = DataFormEditMode.AddNew;
		private System.ComponentModel.Container components = null;

		public frmEditAlbum()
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
			this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(192, 48);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(96, 48);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel1.TabIndex = 3;
			this.ultraLabel1.Text = "Name:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(64, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(216, 21);
			this.txtName.TabIndex = 0;
			// 
			// frmEditAlbum
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(290, 84);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditAlbum";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormEditAlbum";
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public DataFormEditMode EditMode
		{
			get { return mEditMode; }
			set { mEditMode = value; }
		}

		public void InitData(DataFormEditMode EditMode, DataRow row)
		{
			if (EditMode == DataFormEditMode.Edit)
			{
				// Only Edit mode reads the row. In any other mode the text box keeps its current
				// text.
				txtName.Text = row["Name"].ToString();
			}
		}

		public void FillDataRow(DataRow row)
		{
			// Writes the text as typed, including an empty string.
			row["Name"] = txtName.Text;
		}

		/// <summary>
		/// row is null in AddNew mode.
		/// </summary>
		public void StartEdition(DataFormEditMode EditMode, DataRow row)
		{
			this.EditMode = EditMode;
			if (EditMode == DataFormEditMode.AddNew)
			{
				this.Text = "Album - New Album";
			}
			else
			{
				// row must be non-null on this path, since both the title and InitData read its
				// Name column.
				this.Text = "Album - " + row["Name"].ToString();
				InitData(EditMode, row);
			}
		}
	}
}
