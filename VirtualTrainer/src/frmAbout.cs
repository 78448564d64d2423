/*
 * Modal box that shows the product name and version. Its single button closes it with OK and is
 * both the accept and the cancel button, so Enter and Esc do the same.
 */
using System;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Shows the program's name and version.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraLabel ultraLabelName;
		private Infragistics.Win.Misc.UltraLabel ultraLabelVersion;
		private System.ComponentModel.Container components = null;

		public frmAbout()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The version is read from the running application at construction and replaces the
			// designer's placeholder text.
			ultraLabelVersion.Text = "Version " + Application.ProductVersion;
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
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabelName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelVersion = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(184, 88);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "OK";
			// 
			// ultraLabelName
			// 
			this.ultraLabelName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabelName.Location = new System.Drawing.Point(16, 16);
			this.ultraLabelName.Name = "ultraLabelName";
			this.ultraLabelName.Size = new System.Drawing.Size(256, 24);
			this.ultraLabelName.TabIndex = 1;
			this.ultraLabelName.Text = "Virtual Trainer";
			// 
			// ultraLabelVersion
			// 
			this.ultraLabelVersion.Location = new System.Drawing.Point(16, 48);
			this.ultraLabelVersion.Name = "ultraLabelVersion";
			this.ultraLabelVersion.Size = new System.Drawing.Size(256, 16);
			this.ultraLabelVersion.TabIndex = 2;
			this.ultraLabelVersion.Text = "Version";
			// 
			// frmAbout
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnOk;
			this.ClientSize = new System.Drawing.Size(288, 124);
			this.Controls.Add(this.ultraLabelVersion);
			this.Controls.Add(this.ultraLabelName);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Virtual Trainer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
