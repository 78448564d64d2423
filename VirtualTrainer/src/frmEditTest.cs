/*
 * Dialog for entering or editing one test record: a date and five time-of-day results, read from
 * and written to a DataRow with the columns Date and Test_1 to Test_5. StartEdition runs first: it
 * labels the five time fields with the names held by VirtualTrainerApp, records the mode, sets the
 * window title and, when editing, fills the editors through InitData. FillDataRow then copies all
 * six editor values back into a row. OK and Cancel close the dialog through their DialogResult
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for FormEditTest.
	/// </summary>
	public class frmEditTest : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraLabel uLabel1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uTime5;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uTime4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uTime3;
		private Infragistics.Win.Misc.UltraLabel uLabel3;
		private Infragistics.Win.Misc.UltraLabel uLabel5;
		private Infragistics.Win.Misc.UltraLabel uLabel4;
		private Infragistics.Win.Misc.UltraLabel uLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uTime1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uTime2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Starts as AddNew. StartEdition overwrites it with AddNew or Edit before any data is
		/// shown.
		/// </summary>
		private DataFormEditMode mEditMode = DataFormEditMode.AddNew;

		public frmEditTest()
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmEditTest));
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.uLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.uDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.uTime5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uTime4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uTime3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.uLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.uLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.uLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.uTime1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uTime2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			((System.ComponentModel.ISupportInitialize)(this.uDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uTime5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime2)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(312, 288);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(216, 288);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 7;
			this.btnOk.Text = "OK";
			// 
			// uLabel1
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.ForeColor = System.Drawing.Color.Blue;
			this.uLabel1.Appearance = appearance1;
			this.uLabel1.Location = new System.Drawing.Point(8, 40);
			this.uLabel1.Name = "uLabel1";
			this.uLabel1.Size = new System.Drawing.Size(264, 16);
			this.uLabel1.TabIndex = 27;
			this.uLabel1.Text = "Test 1:";
			// 
			// uDate
			// 
			this.uDate.Location = new System.Drawing.Point(96, 8);
			this.uDate.Name = "uDate";
			this.uDate.Size = new System.Drawing.Size(104, 21);
			this.uDate.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			appearance2.ForeColor = System.Drawing.Color.Blue;
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.Location = new System.Drawing.Point(16, 16);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel2.TabIndex = 29;
			this.ultraLabel2.Text = "Date:";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.uTime5);
			this.ultraGroupBox1.Controls.Add(this.uTime4);
			this.ultraGroupBox1.Controls.Add(this.uTime3);
			this.ultraGroupBox1.Controls.Add(this.uLabel3);
			this.ultraGroupBox1.Controls.Add(this.uLabel5);
			this.ultraGroupBox1.Controls.Add(this.uLabel4);
			this.ultraGroupBox1.Controls.Add(this.uLabel2);
			this.ultraGroupBox1.Controls.Add(this.uLabel1);
			this.ultraGroupBox1.Controls.Add(this.uTime1);
			this.ultraGroupBox1.Controls.Add(this.uTime2);
			this.ultraGroupBox1.Location = new System.Drawing.Point(8, 48);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(400, 224);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 31;
			this.ultraGroupBox1.Text = "  Tests        ";
			// 
			// uTime5
			// 
			this.uTime5.DateTime = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			this.uTime5.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uTime5.FormatString = "HH:mm:ss";
			this.uTime5.Location = new System.Drawing.Point(296, 192);
			this.uTime5.MaskInput = "{longtime}";
			this.uTime5.Name = "uTime5";
			this.uTime5.Size = new System.Drawing.Size(88, 21);
			this.uTime5.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uTime5.TabIndex = 6;
			this.uTime5.Value = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			// 
			// uTime4
			// 
			this.uTime4.DateTime = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			this.uTime4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uTime4.FormatString = "HH:mm:ss";
			this.uTime4.Location = new System.Drawing.Point(296, 152);
			this.uTime4.MaskInput = "{longtime}";
			this.uTime4.Name = "uTime4";
			this.uTime4.Size = new System.Drawing.Size(88, 21);
			this.uTime4.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uTime4.TabIndex = 5;
			this.uTime4.Value = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			// 
			// uTime3
			// 
			this.uTime3.DateTime = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			this.uTime3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uTime3.FormatString = "HH:mm:ss";
			this.uTime3.Location = new System.Drawing.Point(296, 112);
			this.uTime3.MaskInput = "{longtime}";
			this.uTime3.Name = "uTime3";
			this.uTime3.Size = new System.Drawing.Size(88, 21);
			this.uTime3.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uTime3.TabIndex = 4;
			this.uTime3.Value = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			// 
			// uLabel3
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.ForeColor = System.Drawing.Color.Blue;
			this.uLabel3.Appearance = appearance3;
			this.uLabel3.Location = new System.Drawing.Point(8, 120);
			this.uLabel3.Name = "uLabel3";
			this.uLabel3.Size = new System.Drawing.Size(264, 16);
			this.uLabel3.TabIndex = 35;
			this.uLabel3.Text = "Test 3:";
			// 
			// uLabel5
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.ForeColor = System.Drawing.Color.Blue;
			this.uLabel5.Appearance = appearance4;
			this.uLabel5.Location = new System.Drawing.Point(8, 200);
			this.uLabel5.Name = "uLabel5";
			this.uLabel5.Size = new System.Drawing.Size(264, 16);
			this.uLabel5.TabIndex = 33;
			this.uLabel5.Text = "Test 5:";
			// 
			// uLabel4
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.ForeColor = System.Drawing.Color.Blue;
			this.uLabel4.Appearance = appearance5;
			this.uLabel4.Location = new System.Drawing.Point(8, 160);
			this.uLabel4.Name = "uLabel4";
			this.uLabel4.Size = new System.Drawing.Size(264, 16);
			this.uLabel4.TabIndex = 31;
			this.uLabel4.Text = "Test 4:";
			// 
			// uLabel2
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.ForeColor = System.Drawing.Color.Blue;
			this.uLabel2.Appearance = appearance6;
			this.uLabel2.Location = new System.Drawing.Point(8, 80);
			this.uLabel2.Name = "uLabel2";
			this.uLabel2.Size = new System.Drawing.Size(264, 16);
			this.uLabel2.TabIndex = 29;
			this.uLabel2.Text = "Test 2:";
			// 
			// uTime1
			// 
			this.uTime1.DateTime = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			this.uTime1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uTime1.FormatString = "HH:mm:ss";
			this.uTime1.Location = new System.Drawing.Point(296, 32);
			this.uTime1.MaskInput = "{longtime}";
			this.uTime1.Name = "uTime1";
			this.uTime1.Size = new System.Drawing.Size(88, 21);
			this.uTime1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uTime1.TabIndex = 2;
			this.uTime1.Value = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			// 
			// uTime2
			// 
			this.uTime2.DateTime = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			this.uTime2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uTime2.FormatString = "HH:mm:ss";
			this.uTime2.Location = new System.Drawing.Point(296, 72);
			this.uTime2.MaskInput = "{longtime}";
			this.uTime2.Name = "uTime2";
			this.uTime2.Size = new System.Drawing.Size(88, 21);
			this.uTime2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uTime2.TabIndex = 3;
			this.uTime2.Value = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			// 
			// frmEditTest
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(416, 336);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.uDate);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmEditTest";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormEditTest";
			this.Load += new System.EventHandler(this.frmEditTest_Load);
			((System.ComponentModel.ISupportInitialize)(this.uDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uTime5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public DataFormEditMode EditMode
		{
			get{ return mEditMode;}
			set{ mEditMode = value;}
		}

		/// <summary>
		/// Does nothing unless the mode is Edit. In Edit mode it loads each column into its editor.
		/// </summary>
		public void InitData(DataFormEditMode EditMode, DataRow row)
		{
			if (EditMode == DataFormEditMode.Edit)
			{
				// A DBNull column turns into an empty string, and casting it to DateTime would
				// throw, so null columns are skipped and their editors keep the value set in
				// InitializeComponent.
				if (row["Date"].ToString()!="") uDate.Value = (DateTime)row["Date"];
				if (row["Test_1"].ToString()!="") uTime1.Value = (DateTime)row["Test_1"];
				if (row["Test_2"].ToString()!="") uTime2.Value = (DateTime)row["Test_2"];
				if (row["Test_3"].ToString()!="") uTime3.Value = (DateTime)row["Test_3"];
				if (row["Test_4"].ToString()!="") uTime4.Value = (DateTime)row["Test_4"];
				if (row["Test_5"].ToString()!="") uTime5.Value = (DateTime)row["Test_5"];
			}
		}

		/// <summary>
		/// Writes all six columns in either mode, so a column left empty in the row gets the
		/// editor's default value.
		/// </summary>
		public void FillDataRow(DataRow row)
		{
			row["Date"] = uDate.Value;
			row["Test_1"] = uTime1.Value;
			row["Test_2"] = uTime2.Value;
			row["Test_3"] = uTime3.Value;
			row["Test_4"] = uTime4.Value;
			row["Test_5"] = uTime5.Value;
		}

		public void StartEdition(DataFormEditMode EditMode, DataRow row)
		{
			// Titel setzen
			uLabel1.Text = VirtualTrainerApp.NameOfTest1;
			uLabel2.Text = VirtualTrainerApp.NameOfTest2;
			uLabel3.Text = VirtualTrainerApp.NameOfTest3;
			uLabel4.Text = VirtualTrainerApp.NameOfTest4;
			uLabel5.Text = VirtualTrainerApp.NameOfTest5;

			// Any mode other than AddNew takes the edit branch.
			if (EditMode == DataFormEditMode.AddNew) 
			{
				this.EditMode = DataFormEditMode.AddNew;
				this.Text = "Tests - New Test";

			} 
			else 
			{
				this.EditMode = DataFormEditMode.Edit;
				// In edit mode the row's Date must be non-null, because the cast throws on DBNull
				// before InitData can skip it.
				DateTime Date = (DateTime)row["Date"];
				this.Text = "Tests - " + Date.ToShortDateString();
				InitData(EditMode, row);
			}
		}

		/// <summary>
		/// Sets the test names again when the form loads, so the labels show them even if
		/// StartEdition was never called.
		/// </summary>
		private void frmEditTest_Load(object sender, System.EventArgs e)
		{
			// Titel setzen
			uLabel1.Text = VirtualTrainerApp.NameOfTest1;
			uLabel2.Text = VirtualTrainerApp.NameOfTest2;
			uLabel3.Text = VirtualTrainerApp.NameOfTest3;
			uLabel4.Text = VirtualTrainerApp.NameOfTest4;
			uLabel5.Text = VirtualTrainerApp.NameOfTest5;

		}
	}
}
