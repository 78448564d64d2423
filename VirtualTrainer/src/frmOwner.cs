/*
 * Edits the owner's first name, last name and birthday. The constructor fills the editors from the
 * current user's Owner registry key. The OK click writes all three back to that key. The birthday
 * is written as a short date string and read back with DateTime.Parse, so the round trip relies on
 * both using the same culture.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VirtualTrainer
{
	/// <summary>
	/// Edits the owner's name and birthday, kept as strings under the Owner registry key that
	/// VirtualTrainerApp.OwnerName and OwnerBirthDay read.
	/// </summary>
	public class frmOwner : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFirstName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLastName;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uBirthDay;
		private System.ComponentModel.Container components = null;

		public frmOwner()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent because InitData writes into the editors it creates.
			InitData();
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
			this.txtFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.uBirthDay = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uBirthDay)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(208, 120);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(112, 120);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(72, 16);
			this.ultraLabel1.TabIndex = 5;
			this.ultraLabel1.Text = "First Name:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 48);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(72, 16);
			this.ultraLabel2.TabIndex = 6;
			this.ultraLabel2.Text = "Last Name:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(72, 16);
			this.ultraLabel3.TabIndex = 7;
			this.ultraLabel3.Text = "Birthday:";
			// 
			// txtFirstName
			// 
			this.txtFirstName.Location = new System.Drawing.Point(88, 12);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(208, 21);
			this.txtFirstName.TabIndex = 0;
			// 
			// txtLastName
			// 
			this.txtLastName.Location = new System.Drawing.Point(88, 44);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new System.Drawing.Size(208, 21);
			this.txtLastName.TabIndex = 1;
			// 
			// uBirthDay
			// 
			this.uBirthDay.Location = new System.Drawing.Point(88, 76);
			this.uBirthDay.Name = "uBirthDay";
			this.uBirthDay.Size = new System.Drawing.Size(112, 21);
			this.uBirthDay.TabIndex = 2;
			// 
			// frmOwner
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(306, 156);
			this.Controls.Add(this.uBirthDay);
			this.Controls.Add(this.txtLastName);
			this.Controls.Add(this.txtFirstName);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOwner";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Owner";
			((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uBirthDay)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills the editors from the Owner key when it exists.
		/// </summary>
		public void InitData()
		{
			// Opened read-only, since this only loads values.
			RegistryKey key = Registry.CurrentUser.OpenSubKey(VirtualTrainerApp.RegistryKeyOwner, false);
			// On first use the key does not exist, so the editors stay empty.
			if (key == null) return;
			txtFirstName.Text = (string)key.GetValue("FirstName", "");
			txtLastName.Text = (string)key.GetValue("LastName", "");
			uBirthDay.Value = DateTime.Parse((string)key.GetValue("BirthDay"));
			key.Close();
		}

		// All three values are strings, as OwnerName and OwnerBirthDay cast them.
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// CreateSubKey opens the key if it exists and creates it otherwise, so the first save
			// works without any setup.
			RegistryKey key = Registry.CurrentUser.CreateSubKey(VirtualTrainerApp.RegistryKeyOwner);
			key.SetValue("FirstName", txtFirstName.Text);
			key.SetValue("LastName", txtLastName.Text);
			// Casts Value to DateTime, so the editor must hold a date when OK is pressed.
			key.SetValue("BirthDay", ((DateTime)uBirthDay.Value).ToShortDateString());
			key.Close();
		}
	}
}
