/*
 * Lets the user edit the preferences in a modal dialog. The constructor fills the test-name boxes,
 * the confirmation box and the sports grid from VirtualTrainerApp and the given clsSports.
 * ColorTable must be set before a colour row is double-clicked, because the handler looks the row
 * up through m_tblColors. Colour edits go straight into that table's rows, and each row's first
 * colour is remembered so that the Closing handler can restore it when the dialog ends without OK.
 * Added sports are saved to the database immediately, whatever button later closes the dialog,
 * while test names and the confirmation flag are stored only by OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;

namespace VirtualTrainer
{
	/// <summary>
	/// Edits the preferences: chart colours (in place in ColorTable), the five test names, the
	/// confirmation before deleting and the list of sports.
	/// </summary>
	public class frmPreferences : System.Windows.Forms.Form
	{
		private clsSports m_clsSports;
		private DataTable m_tblColors;
		// Colours as they were before this dialog changed them (row => colour), put back on Cancel.
		private System.Collections.Hashtable m_oldColors = new System.Collections.Hashtable();
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraLabel ultraLabelColors;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridColors;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTests;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTest1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestName1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTest2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestName2;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTest3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestName3;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTest4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestName4;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTest5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestName5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConfirmation;
		private Infragistics.Win.Misc.UltraLabel ultraLabelSports;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridSports;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSport;
		private Infragistics.Win.Misc.UltraButton btnAddSport;
		private System.ComponentModel.Container components = null;

		public frmPreferences(clsSports sports)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Set before InitData, which binds the sports grid to this object's table.
			m_clsSports = sports;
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
			this.ultraLabelColors = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGridColors = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraLabelTests = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelTest1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTestName1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelTest2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTestName2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelTest3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTestName3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelTest4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTestName4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelTest5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTestName5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabelSports = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGridSports = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.txtSport = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnAddSport = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridColors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridSports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSport)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(464, 376);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(368, 376);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.TabIndex = 10;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// ultraLabelColors
			// 
			this.ultraLabelColors.Location = new System.Drawing.Point(8, 8);
			this.ultraLabelColors.Name = "ultraLabelColors";
			this.ultraLabelColors.Size = new System.Drawing.Size(288, 16);
			this.ultraLabelColors.TabIndex = 20;
			this.ultraLabelColors.Text = "Chart colours (double-click a row to change it):";
			// 
			// ultraGridColors
			// 
			this.ultraGridColors.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridColors.Location = new System.Drawing.Point(8, 32);
			this.ultraGridColors.Name = "ultraGridColors";
			this.ultraGridColors.Size = new System.Drawing.Size(288, 336);
			this.ultraGridColors.TabIndex = 0;
			this.ultraGridColors.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridColors_DoubleClickRow);
			// 
			// ultraLabelTests
			// 
			this.ultraLabelTests.Location = new System.Drawing.Point(312, 8);
			this.ultraLabelTests.Name = "ultraLabelTests";
			this.ultraLabelTests.Size = new System.Drawing.Size(240, 16);
			this.ultraLabelTests.TabIndex = 21;
			this.ultraLabelTests.Text = "Names of the tests:";
			// 
			// ultraLabelTest1
			// 
			this.ultraLabelTest1.Location = new System.Drawing.Point(312, 36);
			this.ultraLabelTest1.Name = "ultraLabelTest1";
			this.ultraLabelTest1.Size = new System.Drawing.Size(48, 16);
			this.ultraLabelTest1.TabIndex = 21;
			this.ultraLabelTest1.Text = "Test 1:";
			// 
			// txtTestName1
			// 
			this.txtTestName1.Location = new System.Drawing.Point(368, 32);
			this.txtTestName1.Name = "txtTestName1";
			this.txtTestName1.Size = new System.Drawing.Size(184, 21);
			this.txtTestName1.TabIndex = 1;
			// 
			// ultraLabelTest2
			// 
			this.ultraLabelTest2.Location = new System.Drawing.Point(312, 64);
			this.ultraLabelTest2.Name = "ultraLabelTest2";
			this.ultraLabelTest2.Size = new System.Drawing.Size(48, 16);
			this.ultraLabelTest2.TabIndex = 22;
			this.ultraLabelTest2.Text = "Test 2:";
			// 
			// txtTestName2
			// 
			this.txtTestName2.Location = new System.Drawing.Point(368, 60);
			this.txtTestName2.Name = "txtTestName2";
			this.txtTestName2.Size = new System.Drawing.Size(184, 21);
			this.txtTestName2.TabIndex = 2;
			// 
			// ultraLabelTest3
			// 
			this.ultraLabelTest3.Location = new System.Drawing.Point(312, 92);
			this.ultraLabelTest3.Name = "ultraLabelTest3";
			this.ultraLabelTest3.Size = new System.Drawing.Size(48, 16);
			this.ultraLabelTest3.TabIndex = 23;
			this.ultraLabelTest3.Text = "Test 3:";
			// 
			// txtTestName3
			// 
			this.txtTestName3.Location = new System.Drawing.Point(368, 88);
			this.txtTestName3.Name = "txtTestName3";
			this.txtTestName3.Size = new System.Drawing.Size(184, 21);
			this.txtTestName3.TabIndex = 3;
			// 
			// ultraLabelTest4
			// 
			this.ultraLabelTest4.Location = new System.Drawing.Point(312, 120);
			this.ultraLabelTest4.Name = "ultraLabelTest4";
			this.ultraLabelTest4.Size = new System.Drawing.Size(48, 16);
			this.ultraLabelTest4.TabIndex = 24;
			this.ultraLabelTest4.Text = "Test 4:";
			// 
			// txtTestName4
			// 
			this.txtTestName4.Location = new System.Drawing.Point(368, 116);
			this.txtTestName4.Name = "txtTestName4";
			this.txtTestName4.Size = new System.Drawing.Size(184, 21);
			this.txtTestName4.TabIndex = 4;
			// 
			// ultraLabelTest5
			// 
			this.ultraLabelTest5.Location = new System.Drawing.Point(312, 148);
			this.ultraLabelTest5.Name = "ultraLabelTest5";
			this.ultraLabelTest5.Size = new System.Drawing.Size(48, 16);
			this.ultraLabelTest5.TabIndex = 25;
			this.ultraLabelTest5.Text = "Test 5:";
			// 
			// txtTestName5
			// 
			this.txtTestName5.Location = new System.Drawing.Point(368, 144);
			this.txtTestName5.Name = "txtTestName5";
			this.txtTestName5.Size = new System.Drawing.Size(184, 21);
			this.txtTestName5.TabIndex = 5;
			// 
			// chkConfirmation
			// 
			this.chkConfirmation.Location = new System.Drawing.Point(312, 176);
			this.chkConfirmation.Name = "chkConfirmation";
			this.chkConfirmation.Size = new System.Drawing.Size(240, 20);
			this.chkConfirmation.TabIndex = 6;
			this.chkConfirmation.Text = "Ask for confirmation before deleting";
			// 
			// ultraLabelSports
			// 
			this.ultraLabelSports.Location = new System.Drawing.Point(312, 208);
			this.ultraLabelSports.Name = "ultraLabelSports";
			this.ultraLabelSports.Size = new System.Drawing.Size(240, 16);
			this.ultraLabelSports.TabIndex = 27;
			this.ultraLabelSports.Text = "Sports:";
			// 
			// ultraGridSports
			// 
			this.ultraGridSports.Location = new System.Drawing.Point(312, 228);
			this.ultraGridSports.Name = "ultraGridSports";
			this.ultraGridSports.Size = new System.Drawing.Size(240, 104);
			this.ultraGridSports.TabIndex = 7;
			// 
			// txtSport
			// 
			this.txtSport.Location = new System.Drawing.Point(312, 340);
			this.txtSport.Name = "txtSport";
			this.txtSport.Size = new System.Drawing.Size(168, 21);
			this.txtSport.TabIndex = 8;
			// 
			// btnAddSport
			// 
			this.btnAddSport.Location = new System.Drawing.Point(488, 338);
			this.btnAddSport.Name = "btnAddSport";
			this.btnAddSport.Size = new System.Drawing.Size(64, 24);
			this.btnAddSport.TabIndex = 9;
			this.btnAddSport.Text = "Add";
			this.btnAddSport.Click += new System.EventHandler(this.btnAddSport_Click);
			// 
			// frmPreferences
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(562, 412);
			this.Controls.Add(this.btnAddSport);
			this.Controls.Add(this.txtSport);
			this.Controls.Add(this.ultraGridSports);
			this.Controls.Add(this.ultraLabelSports);
			this.Controls.Add(this.chkConfirmation);
			this.Controls.Add(this.txtTestName5);
			this.Controls.Add(this.ultraLabelTest5);
			this.Controls.Add(this.txtTestName4);
			this.Controls.Add(this.ultraLabelTest4);
			this.Controls.Add(this.txtTestName3);
			this.Controls.Add(this.ultraLabelTest3);
			this.Controls.Add(this.txtTestName2);
			this.Controls.Add(this.ultraLabelTest2);
			this.Controls.Add(this.txtTestName1);
			this.Controls.Add(this.ultraLabelTest1);
			this.Controls.Add(this.ultraLabelTests);
			this.Controls.Add(this.ultraGridColors);
			this.Controls.Add(this.ultraLabelColors);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPreferences";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preferences";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPreferences_Closing);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridColors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestName5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridSports)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSport)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The chart's colour table (columns Parameter and Color, 31 rows). Its rows are changed
		/// in place, so the caller's UpdateColors finds them Modified.
		/// </summary>
		public DataTable ColorTable
		{
			// Binding the grid here also registers m_tblColors with the form's BindingContext, and
			// the double-click handler reads the current row from it.
			set
			{
				m_tblColors = value;
				ultraGridColors.DataSource = m_tblColors;
			}
		}

		public void InitData()
		{
			txtTestName1.Text = VirtualTrainerApp.NameOfTest1;
			txtTestName2.Text = VirtualTrainerApp.NameOfTest2;
			txtTestName3.Text = VirtualTrainerApp.NameOfTest3;
			txtTestName4.Text = VirtualTrainerApp.NameOfTest4;
			txtTestName5.Text = VirtualTrainerApp.NameOfTest5;
			// The box is ticked only for the stored value 1, so any other number shows as unticked
			// and OK then writes 0.
			chkConfirmation.Checked = (VirtualTrainerApp.ConfirmationDeleting == 1);
			ultraGridSports.DataSource = m_clsSports.Get_tblSports();
			// This relies on the sports table having a SportId column.
			ultraGridSports.DisplayLayout.Bands[0].Columns["SportId"].Hidden = true;
		}

		private void ultraGridColors_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			// The row comes from the form's binding for m_tblColors rather than from the event
			// arguments, so it is whichever row the binding currently points at.
			DataRow row = ((DataRowView)this.BindingContext[m_tblColors].Current).Row;
			ColorDialog dlg = new ColorDialog();
			// The Color cell must hold a Color, because unboxing a DBNull here throws.
			dlg.Color = (Color)row["Color"];
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				// Only the first change to a row is recorded. If a row goes red and then green,
				// Cancel still restores the colour it had when the dialog opened, not red.
				if (!m_oldColors.ContainsKey(row)) m_oldColors[row] = row["Color"];
				row["Color"] = dlg.Color;
			}
		}

		// A new sport is saved at once, so it gets its SportId from the database before the
		// next one is added.
		private void btnAddSport_Click(object sender, System.EventArgs e)
		{
			// Blank or space-only names are ignored, and the name is stored trimmed.
			if (txtSport.Text.Trim() == "") return;
			// The row has to be added to the same table it was created from, so this relies on
			// Get_tblSports returning one table each time.
			DataRow row = m_clsSports.Get_tblSports().NewRow();
			row["SportName"] = txtSport.Text.Trim();
			m_clsSports.Get_tblSports().Rows.Add(row);
			m_clsSports.Update();
			txtSport.Text = "";
		}

		/// <summary>
		/// Stores the preferences where VirtualTrainerApp.InitRegistry reads them (all six values
		/// together) and sets the program's current values.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			VirtualTrainerApp.NameOfTest1 = txtTestName1.Text;
			VirtualTrainerApp.NameOfTest2 = txtTestName2.Text;
			VirtualTrainerApp.NameOfTest3 = txtTestName3.Text;
			VirtualTrainerApp.NameOfTest4 = txtTestName4.Text;
			VirtualTrainerApp.NameOfTest5 = txtTestName5.Text;
			// Stored as 1 or 0, which is the value InitData tests for when the dialog opens again.
			VirtualTrainerApp.ConfirmationDeleting = chkConfirmation.Checked ? 1 : 0;

			// CreateSubKey opens the key if it already exists, so earlier values are overwritten;
			// SetValue stores the int as a DWORD and the names as strings.
			RegistryKey key = Registry.CurrentUser.CreateSubKey(VirtualTrainerApp.RegistryKeyPreferences);
			key.SetValue("ConfirmationDeleting", VirtualTrainerApp.ConfirmationDeleting);
			key.SetValue("TestName1", VirtualTrainerApp.NameOfTest1);
			key.SetValue("TestName2", VirtualTrainerApp.NameOfTest2);
			key.SetValue("TestName3", VirtualTrainerApp.NameOfTest3);
			key.SetValue("TestName4", VirtualTrainerApp.NameOfTest4);
			key.SetValue("TestName5", VirtualTrainerApp.NameOfTest5);
			key.Close();
		}

		// Without OK the colours changed here are put back. The colour rows are reset one by one:
		// rejecting the whole table would also undo colours the chart set but has not saved yet (all
		// of them on a first start).
		private void frmPreferences_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Pressing OK leaves DialogResult set to OK because that is btnOk's DialogResult, so
			// the edited colours are kept. Cancel, Esc or the close box give a different result,
			// and the recorded colours are written back.
			if (this.DialogResult == DialogResult.OK) return;
			foreach (System.Collections.DictionaryEntry old in m_oldColors)
				((DataRow)old.Key)["Color"] = old.Value;
		}
	}
}
