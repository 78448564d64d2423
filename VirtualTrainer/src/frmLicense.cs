using System;
using System.IO;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Asks for the licence key and writes it to the licence file beside the program, where
	/// VtLicFileLicenseProvider reads it. OK means "check again", Cancel ends the program.
	/// </summary>
	public class frmLicense : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtKey;
		private System.ComponentModel.Container components = null;

		public frmLicense()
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
			this.txtKey = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.txtKey)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(296, 88);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(200, 88);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(376, 16);
			this.ultraLabel1.TabIndex = 3;
			this.ultraLabel1.Text = "Virtual Trainer is not licensed. Please enter your licence key:";
			// 
			// txtKey
			// 
			this.txtKey.Location = new System.Drawing.Point(8, 48);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(376, 21);
			this.txtKey.TabIndex = 0;
			// 
			// frmLicense
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(394, 124);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLicense";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Virtual Trainer - License";
			((System.ComponentModel.ISupportInitialize)(this.txtKey)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The licence file named after the licensed type, in the program's folder.
		/// </summary>
		public static string LicenseFile
		{
			get { return Path.Combine(Application.StartupPath, "VirtualTrainer.VirtualTrainerApp.lic"); }
		}

		// The key goes on the first line, where the provider looks for "LicenseKey=".
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			StreamWriter writer = new StreamWriter(LicenseFile, false);
			writer.WriteLine("LicenseKey=" + txtKey.Text.Trim());
			writer.Close();
		}
	}
}
