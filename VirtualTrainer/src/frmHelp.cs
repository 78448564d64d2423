/*
 * Help window that shows local HTML pages in a hosted WebBrowser ActiveX control and uses each
 * page's title as the window caption. DisplayPage builds a path under the application's Help
 * folder and navigates to it. The ExecWB overloads all pass through the four-argument version.
 * That version asks the browser whether a command is enabled, runs it only if it is, and ignores
 * any exception. Print and PrintPreview are thin wrappers over ExecWB.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for frmHelp.
	/// </summary>
	public class frmHelp : System.Windows.Forms.Form
	{
		private AxSHDocVw.AxWebBrowser browser;
		private System.Windows.Forms.Panel pnlWebSite;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmHelp()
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmHelp));
			this.browser = new AxSHDocVw.AxWebBrowser();
			this.pnlWebSite = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.browser)).BeginInit();
			this.pnlWebSite.SuspendLayout();
			this.SuspendLayout();
			// 
			// browser
			// 
			this.browser.ContainingControl = this;
			this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.browser.Enabled = true;
			this.browser.Location = new System.Drawing.Point(0, 0);
			this.browser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browser.OcxState")));
			this.browser.Size = new System.Drawing.Size(656, 374);
			this.browser.TabIndex = 0;
			this.browser.TitleChange += new AxSHDocVw.DWebBrowserEvents2_TitleChangeEventHandler(this.browser_TitleChange);
			// 
			// pnlWebSite
			// 
			this.pnlWebSite.Controls.Add(this.browser);
			this.pnlWebSite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlWebSite.Location = new System.Drawing.Point(0, 0);
			this.pnlWebSite.Name = "pnlWebSite";
			this.pnlWebSite.Size = new System.Drawing.Size(656, 374);
			this.pnlWebSite.TabIndex = 0;
			// 
			// frmHelp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(656, 374);
			this.Controls.Add(this.pnlWebSite);
			this.Name = "frmHelp";
			((System.ComponentModel.ISupportInitialize)(this.browser)).EndInit();
			this.pnlWebSite.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Steuern des WebBrowser
		private void browser_TitleChange(object sender, AxSHDocVw.DWebBrowserEvents2_TitleChangeEvent e)
		{
			this.Text = e.text;
		}
	
		public void DisplayPage(string url)
		{
			// The COM Navigate signature takes these arguments by ref, so they must be object
			// variables.
			object flags = 0;
			object targetFrameName = "";
			object postData = "";
			object headers = "";
			// The url is relative to the Help folder; for example, "index.htm" becomes
			// StartupPath\Help\index.htm.
			string file = Application.StartupPath + "\\Help\\"  + url;
			try 
			{
				Cursor.Current = Cursors.WaitCursor;
				browser.Navigate(file, ref flags, ref targetFrameName, ref postData, ref headers);
			} 
			finally 
			{
				// Runs in finally, so the wait cursor is reset even if Navigate throws.
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion
		#region IE Functions
		public virtual void ExecWB(SHDocVw.OLECMDID cmd) 
		{
			object optRef = null;
			ExecWB(cmd, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT, optRef, optRef); 
		}

		public virtual void ExecWB(SHDocVw.OLECMDID cmd, SHDocVw.OLECMDEXECOPT opt) 
		{
			object optRef = null;
			ExecWB(cmd, opt, optRef, optRef);
		}

		public virtual void ExecWB(SHDocVw.OLECMDID cmd, SHDocVw.OLECMDEXECOPT opt, object paramA, object paramB) 
		{
			try 
			{
				// A command that is not enabled, for example printing before a page has loaded,
				// returns quietly instead of failing.
				if (!QueryOleClientStatus(cmd)) return;
				browser.ExecWB(cmd, opt, ref paramA, ref paramB);
			} 
			catch { }
		}

		protected bool QueryOleClientStatus(SHDocVw.OLECMDID cmd) 
		{
			int status = (int)browser.QueryStatusWB(cmd);
			// Only the ENABLED bit of the status flags is tested.
			if ((status & (int)SHDocVw.OLECMDF.OLECMDF_ENABLED) == 0) return false; 
			return true;
		}

		// Printout WebDocument
		public void Print(bool showPrinterSettings) 
		{
			SHDocVw.OLECMDEXECOPT options = SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER;
			// When false, the print runs without showing the printer dialog.
			if (!showPrinterSettings) options = SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER;
			ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINT, options);
		}

		public void PrintPreview() 
		{
			ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINTPREVIEW);
		}
		#endregion
	}
}
