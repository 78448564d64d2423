/*
 * Edits one fencing logbook entry stored in a DataRow, spread over three tabs: general training
 * figures, tactical characteristics of the bouts, and offensive and defensive actions.
 * StartEdition runs before the dialog is shown. It records the mode, sets the title and, for an
 * existing entry, copies the row into the controls through InitData. FillDataRow later copies
 * every control back into a row. The eight action tracks are split into two PercentManager groups
 * in the constructor, and InitData refreshes each group once after loading. Each paired
 * characteristic keeps only one share in its control and is saved together with its complement to
 * 100.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using DraleVik;

namespace VirtualTrainer
{
	/// <summary>
	/// Dialog for one logbook entry. InitData copies a DataRow into the controls and FillDataRow
	/// writes them back. Column names must match the row's table exactly.
	/// </summary>
	public class frmEditLog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Groups the four offensive action tracks. It is built in the constructor and refreshed at
		/// the end of InitData, once the row's values are loaded.
		/// </summary>
		private DraleVik.PercentManager percentManagerOffensive;
		/// <summary>
		/// Plays the same role for the four defensive action tracks; InitData refreshes it
		/// separately.
		/// </summary>
		private DraleVik.PercentManager percentManagerDefensive; 

		/// <summary>
		/// Stays AddNew until StartEdition sets it.
		/// </summary>
		private DataFormEditMode mEditMode = DataFormEditMode.AddNew;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Plain text editor, but FillDataRow stores its text as an int, so it must hold a whole
		/// number when saving.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTrainingNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		/// <summary>
		/// Entry date, saved to the Date column. StartEdition shows the row's date in the window
		/// title.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDate;
		/// <summary>
		/// Top-level tabs General, Tactic and Actions. The Actions page holds ultraTabControl2,
		/// which has separate Offensive and Defensive tabs.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uCheckIndividualLessons;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		/// <summary>
		/// Bout count with a minimum of 0. Its Value goes to BoutsWithScore without conversion.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNumBoutsWithScore;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateGeneralExercises;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateSpecialExercises;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateFootworkTraining;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateExercisesWithDummy;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateExercisesInPairs;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateFreePlay;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		/// <summary>
		/// Its Value is the offensive share. The defensive share is not held in the control; it is
		/// derived as 100 minus the Value on save.
		/// </summary>
		private DraleVik.SingleTrack stOfDef;
		/// <summary>
		/// Value is saved as tcManeuverable, and tcWaiting is derived as its complement to 100.
		/// </summary>
		private DraleVik.SingleTrack stManWait;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// Rating saved as LevelOfTiredness; InitData reads it back with int.Parse.
		/// </summary>
		private DraleVik.SingleTrack singleTrackLevelOfTiredness;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		/// <summary>
		/// Rating saved as TrainingSuccess and read back the same way.
		/// </summary>
		private DraleVik.SingleTrack singleTrackTrainingSuccess;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTotalTrainingTime;
		/// <summary>
		/// Each DoubleTrack carries two numbers. Value is the action's share within its group, and
		/// SuccessValue is saved to the column of the same name with the _S suffix.
		/// </summary>
		private DraleVik.DoubleTrack dtAttackCombined;
		private DraleVik.DoubleTrack dtAttackOnTheBlade;
		private DraleVik.DoubleTrack dtAttackWithFeints;
		private DraleVik.DoubleTrack dtAttackDirect;
		private DraleVik.DoubleTrack dtAttackOnThePreparation;
		private DraleVik.DoubleTrack dtTotalParry;
		private DraleVik.DoubleTrack dtCounterAttack;
		private DraleVik.DoubleTrack dtParryRiposte;
		/// <summary>
		/// Value is saved as tcPremeditative, and tcSpontaneous is derived as its complement to
		/// 100.
		/// </summary>
		private DraleVik.SingleTrack stPremSpont;
		private System.ComponentModel.Container components = null;

		public frmEditLog()
		{
			// Must come first, because it creates the eight tracks that the percent managers below
			// are given.
			InitializeComponent();

			// The four offensive tracks share one PercentManager so their Value shares are handled
			// as a group. The designer starts each at 25, so the group totals 4 × 25 = 100.
			percentManagerOffensive = new PercentManager();
			percentManagerOffensive.Add(dtAttackDirect);
			percentManagerOffensive.Add(dtAttackWithFeints);
			percentManagerOffensive.Add(dtAttackOnTheBlade);
			percentManagerOffensive.Add(dtAttackCombined);

			// The defensive tab gets its own group, kept separate from the offensive one.
			percentManagerDefensive = new PercentManager();
			percentManagerDefensive.Add(dtParryRiposte);
			percentManagerDefensive.Add(dtCounterAttack);
			percentManagerDefensive.Add(dtTotalParry);
			percentManagerDefensive.Add(dtAttackOnThePreparation);

		}




		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dtAttackCombined = new DraleVik.DoubleTrack();
			this.dtAttackOnTheBlade = new DraleVik.DoubleTrack();
			this.dtAttackWithFeints = new DraleVik.DoubleTrack();
			this.dtAttackDirect = new DraleVik.DoubleTrack();
			this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.dtAttackOnThePreparation = new DraleVik.DoubleTrack();
			this.dtTotalParry = new DraleVik.DoubleTrack();
			this.dtCounterAttack = new DraleVik.DoubleTrack();
			this.dtParryRiposte = new DraleVik.DoubleTrack();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.singleTrackTrainingSuccess = new DraleVik.SingleTrack();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.singleTrackLevelOfTiredness = new DraleVik.SingleTrack();
			this.uDateTotalTrainingTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.uCheckIndividualLessons = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.uDateFreePlay = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uDateExercisesInPairs = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uDateExercisesWithDummy = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uDateFootworkTraining = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uDateSpecialExercises = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uDateGeneralExercises = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.uNumBoutsWithScore = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.stManWait = new DraleVik.SingleTrack();
			this.stOfDef = new DraleVik.SingleTrack();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTrainingNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.uDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.stPremSpont = new DraleVik.SingleTrack();
			this.ultraTabPageControl7.SuspendLayout();
			this.ultraTabPageControl8.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uDateTotalTrainingTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uDateFreePlay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateExercisesInPairs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateExercisesWithDummy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateFootworkTraining)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateSpecialExercises)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateGeneralExercises)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNumBoutsWithScore)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
			this.ultraTabControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTrainingNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
			this.ultraTabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl7
			// 
			this.ultraTabPageControl7.Controls.Add(this.label4);
			this.ultraTabPageControl7.Controls.Add(this.label3);
			this.ultraTabPageControl7.Controls.Add(this.label2);
			this.ultraTabPageControl7.Controls.Add(this.label1);
			this.ultraTabPageControl7.Controls.Add(this.dtAttackCombined);
			this.ultraTabPageControl7.Controls.Add(this.dtAttackOnTheBlade);
			this.ultraTabPageControl7.Controls.Add(this.dtAttackWithFeints);
			this.ultraTabPageControl7.Controls.Add(this.dtAttackDirect);
			this.ultraTabPageControl7.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl7.Name = "ultraTabPageControl7";
			this.ultraTabPageControl7.Size = new System.Drawing.Size(628, 262);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label4.Location = new System.Drawing.Point(8, 168);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(150, 23);
			this.label4.TabIndex = 8;
			this.label4.Text = "Combined attacks:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label3.Location = new System.Drawing.Point(0, 112);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(150, 32);
			this.label3.TabIndex = 7;
			this.label3.Text = "Attacks on the blade:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label2.Location = new System.Drawing.Point(8, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 23);
			this.label2.TabIndex = 6;
			this.label2.Text = "Attacks with feints:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 23);
			this.label1.TabIndex = 5;
			this.label1.Text = "Direct attacks:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtAttackCombined
			// 
			this.dtAttackCombined.BackColor = System.Drawing.Color.Transparent;
			this.dtAttackCombined.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.dtAttackCombined.DivisionNum = 10;
			this.dtAttackCombined.HeightOfBar = 8;
			this.dtAttackCombined.HeightOfMark = 24;
			this.dtAttackCombined.HeightOfTick = 4;
			this.dtAttackCombined.InnerColor = System.Drawing.Color.PaleGreen;
			this.dtAttackCombined.Location = new System.Drawing.Point(160, 152);
			this.dtAttackCombined.Name = "dtAttackCombined";
			this.dtAttackCombined.Size = new System.Drawing.Size(432, 48);
			this.dtAttackCombined.SuccessColor = System.Drawing.Color.MediumSeaGreen;
			this.dtAttackCombined.SuccessValue = 50;
			this.dtAttackCombined.TabIndex = 4;
			this.dtAttackCombined.Value = 25;
			this.dtAttackCombined.WidthOfMark = 8;
			// 
			// dtAttackOnTheBlade
			// 
			this.dtAttackOnTheBlade.BackColor = System.Drawing.Color.Transparent;
			this.dtAttackOnTheBlade.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.dtAttackOnTheBlade.DivisionNum = 10;
			this.dtAttackOnTheBlade.HeightOfBar = 8;
			this.dtAttackOnTheBlade.HeightOfMark = 24;
			this.dtAttackOnTheBlade.HeightOfTick = 4;
			this.dtAttackOnTheBlade.InnerColor = System.Drawing.Color.PaleGreen;
			this.dtAttackOnTheBlade.Location = new System.Drawing.Point(160, 104);
			this.dtAttackOnTheBlade.Name = "dtAttackOnTheBlade";
			this.dtAttackOnTheBlade.Size = new System.Drawing.Size(432, 48);
			this.dtAttackOnTheBlade.SuccessColor = System.Drawing.Color.MediumSeaGreen;
			this.dtAttackOnTheBlade.SuccessValue = 50;
			this.dtAttackOnTheBlade.TabIndex = 3;
			this.dtAttackOnTheBlade.Value = 25;
			this.dtAttackOnTheBlade.WidthOfMark = 8;
			// 
			// dtAttackWithFeints
			// 
			this.dtAttackWithFeints.BackColor = System.Drawing.Color.Transparent;
			this.dtAttackWithFeints.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.dtAttackWithFeints.DivisionNum = 10;
			this.dtAttackWithFeints.HeightOfBar = 8;
			this.dtAttackWithFeints.HeightOfMark = 24;
			this.dtAttackWithFeints.HeightOfTick = 4;
			this.dtAttackWithFeints.InnerColor = System.Drawing.Color.PaleGreen;
			this.dtAttackWithFeints.Location = new System.Drawing.Point(160, 56);
			this.dtAttackWithFeints.Name = "dtAttackWithFeints";
			this.dtAttackWithFeints.Size = new System.Drawing.Size(432, 48);
			this.dtAttackWithFeints.SuccessColor = System.Drawing.Color.MediumSeaGreen;
			this.dtAttackWithFeints.SuccessValue = 50;
			this.dtAttackWithFeints.TabIndex = 2;
			this.dtAttackWithFeints.Value = 25;
			this.dtAttackWithFeints.WidthOfMark = 8;
			// 
			// dtAttackDirect
			// 
			this.dtAttackDirect.BackColor = System.Drawing.Color.Transparent;
			this.dtAttackDirect.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.dtAttackDirect.DivisionNum = 10;
			this.dtAttackDirect.HeightOfBar = 8;
			this.dtAttackDirect.HeightOfMark = 24;
			this.dtAttackDirect.HeightOfTick = 4;
			this.dtAttackDirect.InnerColor = System.Drawing.Color.PaleGreen;
			this.dtAttackDirect.Location = new System.Drawing.Point(160, 8);
			this.dtAttackDirect.Name = "dtAttackDirect";
			this.dtAttackDirect.Size = new System.Drawing.Size(432, 48);
			this.dtAttackDirect.SuccessColor = System.Drawing.Color.MediumSeaGreen;
			this.dtAttackDirect.SuccessValue = 50;
			this.dtAttackDirect.TabIndex = 1;
			this.dtAttackDirect.Value = 25;
			this.dtAttackDirect.WidthOfMark = 8;
			// 
			// ultraTabPageControl8
			// 
			this.ultraTabPageControl8.Controls.Add(this.label5);
			this.ultraTabPageControl8.Controls.Add(this.label6);
			this.ultraTabPageControl8.Controls.Add(this.label7);
			this.ultraTabPageControl8.Controls.Add(this.label8);
			this.ultraTabPageControl8.Controls.Add(this.dtAttackOnThePreparation);
			this.ultraTabPageControl8.Controls.Add(this.dtTotalParry);
			this.ultraTabPageControl8.Controls.Add(this.dtCounterAttack);
			this.ultraTabPageControl8.Controls.Add(this.dtParryRiposte);
			this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl8.Name = "ultraTabPageControl8";
			this.ultraTabPageControl8.Size = new System.Drawing.Size(628, 214);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label5.Location = new System.Drawing.Point(8, 160);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(144, 40);
			this.label5.TabIndex = 16;
			this.label5.Text = "Attacks on the preparation:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label6.Location = new System.Drawing.Point(8, 123);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(150, 23);
			this.label6.TabIndex = 15;
			this.label6.Text = "Total parries:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label7.Location = new System.Drawing.Point(8, 75);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(150, 23);
			this.label7.TabIndex = 14;
			this.label7.Text = "Counter attacks:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label8.Location = new System.Drawing.Point(0, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(150, 23);
			this.label8.TabIndex = 13;
			this.label8.Text = "Parry-ripostes:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtAttackOnThePreparation
			// 
			this.dtAttackOnThePreparation.BackColor = System.Drawing.Color.Transparent;
			this.dtAttackOnThePreparation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.dtAttackOnThePreparation.DivisionNum = 10;
			this.dtAttackOnThePreparation.HeightOfBar = 8;
			this.dtAttackOnThePreparation.HeightOfMark = 24;
			this.dtAttackOnThePreparation.HeightOfTick = 4;
			this.dtAttackOnThePreparation.InnerColor = System.Drawing.Color.PaleGreen;
			this.dtAttackOnThePreparation.Location = new System.Drawing.Point(160, 152);
			this.dtAttackOnThePreparation.Name = "dtAttackOnThePreparation";
			this.dtAttackOnThePreparation.Size = new System.Drawing.Size(432, 48);
			this.dtAttackOnThePreparation.SuccessColor = System.Drawing.Color.MediumSeaGreen;
			this.dtAttackOnThePreparation.SuccessValue = 50;
			this.dtAttackOnThePreparation.TabIndex = 12;
			this.dtAttackOnThePreparation.Value = 25;
			this.dtAttackOnThePreparation.WidthOfMark = 8;
			// 
			// dtTotalParry
			// 
			this.dtTotalParry.BackColor = System.Drawing.Color.Transparent;
			this.dtTotalParry.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.dtTotalParry.DivisionNum = 10;
			this.dtTotalParry.HeightOfBar = 8;
			this.dtTotalParry.HeightOfMark = 24;
			this.dtTotalParry.HeightOfTick = 4;
			this.dtTotalParry.InnerColor = System.Drawing.Color.PaleGreen;
			this.dtTotalParry.Location = new System.Drawing.Point(160, 104);
			this.dtTotalParry.Name = "dtTotalParry";
			this.dtTotalParry.Size = new System.Drawing.Size(432, 48);
			this.dtTotalParry.SuccessColor = System.Drawing.Color.MediumSeaGreen;
			this.dtTotalParry.SuccessValue = 50;
			this.dtTotalParry.TabIndex = 11;
			this.dtTotalParry.Value = 25;
			this.dtTotalParry.WidthOfMark = 8;
			// 
			// dtCounterAttack
			// 
			this.dtCounterAttack.BackColor = System.Drawing.Color.Transparent;
			this.dtCounterAttack.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.dtCounterAttack.DivisionNum = 10;
			this.dtCounterAttack.HeightOfBar = 8;
			this.dtCounterAttack.HeightOfMark = 24;
			this.dtCounterAttack.HeightOfTick = 4;
			this.dtCounterAttack.InnerColor = System.Drawing.Color.PaleGreen;
			this.dtCounterAttack.Location = new System.Drawing.Point(160, 56);
			this.dtCounterAttack.Name = "dtCounterAttack";
			this.dtCounterAttack.Size = new System.Drawing.Size(432, 48);
			this.dtCounterAttack.SuccessColor = System.Drawing.Color.MediumSeaGreen;
			this.dtCounterAttack.SuccessValue = 50;
			this.dtCounterAttack.TabIndex = 10;
			this.dtCounterAttack.Value = 25;
			this.dtCounterAttack.WidthOfMark = 8;
			// 
			// dtParryRiposte
			// 
			this.dtParryRiposte.BackColor = System.Drawing.Color.Transparent;
			this.dtParryRiposte.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.dtParryRiposte.DivisionNum = 10;
			this.dtParryRiposte.HeightOfBar = 8;
			this.dtParryRiposte.HeightOfMark = 24;
			this.dtParryRiposte.HeightOfTick = 4;
			this.dtParryRiposte.InnerColor = System.Drawing.Color.PaleGreen;
			this.dtParryRiposte.Location = new System.Drawing.Point(160, 8);
			this.dtParryRiposte.Name = "dtParryRiposte";
			this.dtParryRiposte.Size = new System.Drawing.Size(432, 48);
			this.dtParryRiposte.SuccessColor = System.Drawing.Color.MediumSeaGreen;
			this.dtParryRiposte.SuccessValue = 50;
			this.dtParryRiposte.TabIndex = 9;
			this.dtParryRiposte.Value = 25;
			this.dtParryRiposte.WidthOfMark = 8;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox3);
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
			this.ultraTabPageControl1.Controls.Add(this.uDateTotalTrainingTime);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
			this.ultraTabPageControl1.Controls.Add(this.uCheckIndividualLessons);
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
			this.ultraTabPageControl1.Controls.Add(this.uNumBoutsWithScore);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(644, 310);
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox3.Controls.Add(this.singleTrackTrainingSuccess);
			this.ultraGroupBox3.Location = new System.Drawing.Point(352, 56);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(288, 80);
			this.ultraGroupBox3.SupportThemes = false;
			this.ultraGroupBox3.TabIndex = 21;
			this.ultraGroupBox3.Text = "Training Success";
			// 
			// singleTrackTrainingSuccess
			// 
			this.singleTrackTrainingSuccess.BackColor = System.Drawing.Color.Transparent;
			this.singleTrackTrainingSuccess.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.singleTrackTrainingSuccess.DivisionNum = 10;
			this.singleTrackTrainingSuccess.HeightOfBar = 8;
			this.singleTrackTrainingSuccess.HeightOfMark = 18;
			this.singleTrackTrainingSuccess.HeightOfTick = 3;
			this.singleTrackTrainingSuccess.InnerColor = System.Drawing.Color.Empty;
			this.singleTrackTrainingSuccess.LeftEditorVisible = false;
			this.singleTrackTrainingSuccess.LeftLabelText = "left";
			this.singleTrackTrainingSuccess.Location = new System.Drawing.Point(16, 24);
			this.singleTrackTrainingSuccess.Name = "singleTrackTrainingSuccess";
			this.singleTrackTrainingSuccess.RightEditorVisible = true;
			this.singleTrackTrainingSuccess.RightLabelText = "";
			this.singleTrackTrainingSuccess.Size = new System.Drawing.Size(264, 48);
			this.singleTrackTrainingSuccess.TabIndex = 10;
			this.singleTrackTrainingSuccess.Value = 50;
			this.singleTrackTrainingSuccess.WidthOfMark = 12;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox2.Controls.Add(this.singleTrackLevelOfTiredness);
			this.ultraGroupBox2.Location = new System.Drawing.Point(352, 144);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(288, 80);
			this.ultraGroupBox2.SupportThemes = false;
			this.ultraGroupBox2.TabIndex = 20;
			this.ultraGroupBox2.Text = "Level of Tiredness";
			// 
			// singleTrackLevelOfTiredness
			// 
			this.singleTrackLevelOfTiredness.BackColor = System.Drawing.Color.Transparent;
			this.singleTrackLevelOfTiredness.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.singleTrackLevelOfTiredness.DivisionNum = 10;
			this.singleTrackLevelOfTiredness.HeightOfBar = 8;
			this.singleTrackLevelOfTiredness.HeightOfMark = 18;
			this.singleTrackLevelOfTiredness.HeightOfTick = 3;
			this.singleTrackLevelOfTiredness.InnerColor = System.Drawing.Color.Empty;
			this.singleTrackLevelOfTiredness.LeftEditorVisible = false;
			this.singleTrackLevelOfTiredness.LeftLabelText = "left";
			this.singleTrackLevelOfTiredness.Location = new System.Drawing.Point(16, 24);
			this.singleTrackLevelOfTiredness.Name = "singleTrackLevelOfTiredness";
			this.singleTrackLevelOfTiredness.RightEditorVisible = true;
			this.singleTrackLevelOfTiredness.RightLabelText = "";
			this.singleTrackLevelOfTiredness.Size = new System.Drawing.Size(264, 48);
			this.singleTrackLevelOfTiredness.TabIndex = 11;
			this.singleTrackLevelOfTiredness.Value = 50;
			this.singleTrackLevelOfTiredness.WidthOfMark = 12;
			// 
			// uDateTotalTrainingTime
			// 
			this.uDateTotalTrainingTime.DateTime = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			this.uDateTotalTrainingTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateTotalTrainingTime.Location = new System.Drawing.Point(528, 256);
			this.uDateTotalTrainingTime.MaskInput = "{time}";
			this.uDateTotalTrainingTime.Name = "uDateTotalTrainingTime";
			this.uDateTotalTrainingTime.Size = new System.Drawing.Size(72, 21);
			this.uDateTotalTrainingTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uDateTotalTrainingTime.TabIndex = 12;
			this.uDateTotalTrainingTime.Value = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel8.Location = new System.Drawing.Point(416, 264);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel8.TabIndex = 10;
			this.ultraLabel8.Text = "Total training time:";
			// 
			// uCheckIndividualLessons
			// 
			this.uCheckIndividualLessons.BackColor = System.Drawing.Color.Transparent;
			this.uCheckIndividualLessons.Location = new System.Drawing.Point(360, 16);
			this.uCheckIndividualLessons.Name = "uCheckIndividualLessons";
			this.uCheckIndividualLessons.Size = new System.Drawing.Size(136, 24);
			this.uCheckIndividualLessons.TabIndex = 9;
			this.uCheckIndividualLessons.Text = "Individual Lessons";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox1.Controls.Add(this.uDateFreePlay);
			this.ultraGroupBox1.Controls.Add(this.uDateExercisesInPairs);
			this.ultraGroupBox1.Controls.Add(this.uDateExercisesWithDummy);
			this.ultraGroupBox1.Controls.Add(this.uDateFootworkTraining);
			this.ultraGroupBox1.Controls.Add(this.uDateSpecialExercises);
			this.ultraGroupBox1.Controls.Add(this.uDateGeneralExercises);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox1.Location = new System.Drawing.Point(16, 8);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(320, 216);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 0;
			this.ultraGroupBox1.Text = "Exercises (min)";
			// 
			// uDateFreePlay
			// 
			this.uDateFreePlay.DateTime = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			this.uDateFreePlay.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateFreePlay.Location = new System.Drawing.Point(216, 184);
			this.uDateFreePlay.MaskInput = "{time}";
			this.uDateFreePlay.Name = "uDateFreePlay";
			this.uDateFreePlay.Size = new System.Drawing.Size(72, 21);
			this.uDateFreePlay.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uDateFreePlay.TabIndex = 7;
			this.uDateFreePlay.Value = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			// 
			// uDateExercisesInPairs
			// 
			this.uDateExercisesInPairs.DateTime = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			this.uDateExercisesInPairs.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateExercisesInPairs.Location = new System.Drawing.Point(216, 152);
			this.uDateExercisesInPairs.MaskInput = "{time}";
			this.uDateExercisesInPairs.Name = "uDateExercisesInPairs";
			this.uDateExercisesInPairs.Size = new System.Drawing.Size(72, 21);
			this.uDateExercisesInPairs.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uDateExercisesInPairs.TabIndex = 6;
			this.uDateExercisesInPairs.Value = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			// 
			// uDateExercisesWithDummy
			// 
			this.uDateExercisesWithDummy.DateTime = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			this.uDateExercisesWithDummy.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateExercisesWithDummy.Location = new System.Drawing.Point(216, 120);
			this.uDateExercisesWithDummy.MaskInput = "{time}";
			this.uDateExercisesWithDummy.Name = "uDateExercisesWithDummy";
			this.uDateExercisesWithDummy.Size = new System.Drawing.Size(72, 21);
			this.uDateExercisesWithDummy.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uDateExercisesWithDummy.TabIndex = 5;
			this.uDateExercisesWithDummy.Value = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			// 
			// uDateFootworkTraining
			// 
			this.uDateFootworkTraining.DateTime = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			this.uDateFootworkTraining.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateFootworkTraining.Location = new System.Drawing.Point(216, 88);
			this.uDateFootworkTraining.MaskInput = "{time}";
			this.uDateFootworkTraining.Name = "uDateFootworkTraining";
			this.uDateFootworkTraining.Size = new System.Drawing.Size(72, 21);
			this.uDateFootworkTraining.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uDateFootworkTraining.TabIndex = 4;
			this.uDateFootworkTraining.Value = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			// 
			// uDateSpecialExercises
			// 
			this.uDateSpecialExercises.DateTime = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			this.uDateSpecialExercises.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateSpecialExercises.Location = new System.Drawing.Point(216, 56);
			this.uDateSpecialExercises.MaskInput = "{time}";
			this.uDateSpecialExercises.Name = "uDateSpecialExercises";
			this.uDateSpecialExercises.Size = new System.Drawing.Size(72, 21);
			this.uDateSpecialExercises.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uDateSpecialExercises.TabIndex = 3;
			this.uDateSpecialExercises.Value = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			// 
			// uDateGeneralExercises
			// 
			this.uDateGeneralExercises.DateTime = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			this.uDateGeneralExercises.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uDateGeneralExercises.Location = new System.Drawing.Point(216, 24);
			this.uDateGeneralExercises.MaskInput = "{time}";
			this.uDateGeneralExercises.Name = "uDateGeneralExercises";
			this.uDateGeneralExercises.Size = new System.Drawing.Size(72, 21);
			this.uDateGeneralExercises.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uDateGeneralExercises.TabIndex = 2;
			this.uDateGeneralExercises.Value = new System.DateTime(2005, 8, 7, 0, 0, 0, 0);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabel9.Location = new System.Drawing.Point(16, 192);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ultraLabel9.Size = new System.Drawing.Size(176, 16);
			this.ultraLabel9.TabIndex = 12;
			this.ultraLabel9.Text = "Free play:";
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabel7.Location = new System.Drawing.Point(16, 160);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ultraLabel7.Size = new System.Drawing.Size(176, 16);
			this.ultraLabel7.TabIndex = 11;
			this.ultraLabel7.Text = "Exercises in pairs:";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabel6.Location = new System.Drawing.Point(16, 128);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ultraLabel6.Size = new System.Drawing.Size(176, 16);
			this.ultraLabel6.TabIndex = 10;
			this.ultraLabel6.Text = "Exercises with dummy:";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabel5.Location = new System.Drawing.Point(16, 96);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ultraLabel5.Size = new System.Drawing.Size(176, 16);
			this.ultraLabel5.TabIndex = 9;
			this.ultraLabel5.Text = "Footwork training:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabel4.Location = new System.Drawing.Point(16, 64);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ultraLabel4.Size = new System.Drawing.Size(176, 16);
			this.ultraLabel4.TabIndex = 8;
			this.ultraLabel4.Text = "Special fitness exercises:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabel3.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ultraLabel3.Size = new System.Drawing.Size(176, 16);
			this.ultraLabel3.TabIndex = 7;
			this.ultraLabel3.Text = "General fitness exercise:";
			// 
			// uNumBoutsWithScore
			// 
			this.uNumBoutsWithScore.Location = new System.Drawing.Point(256, 232);
			this.uNumBoutsWithScore.MinValue = 0;
			this.uNumBoutsWithScore.Name = "uNumBoutsWithScore";
			this.uNumBoutsWithScore.PromptChar = ' ';
			this.uNumBoutsWithScore.Size = new System.Drawing.Size(80, 21);
			this.uNumBoutsWithScore.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uNumBoutsWithScore.TabIndex = 8;
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabel10.Location = new System.Drawing.Point(16, 232);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ultraLabel10.Size = new System.Drawing.Size(232, 40);
			this.ultraLabel10.TabIndex = 8;
			this.ultraLabel10.Text = "Bouts with score (calculated on 5 points basis):";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.stPremSpont);
			this.ultraTabPageControl2.Controls.Add(this.stManWait);
			this.ultraTabPageControl2.Controls.Add(this.stOfDef);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(644, 310);
			// 
			// stManWait
			// 
			this.stManWait.BackColor = System.Drawing.Color.Transparent;
			this.stManWait.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.stManWait.DivisionNum = 10;
			this.stManWait.HeightOfBar = 8;
			this.stManWait.HeightOfMark = 18;
			this.stManWait.HeightOfTick = 3;
			this.stManWait.InnerColor = System.Drawing.Color.Empty;
			this.stManWait.LeftEditorVisible = true;
			this.stManWait.LeftLabelText = "Dynamic fencing";
			this.stManWait.Location = new System.Drawing.Point(24, 120);
			this.stManWait.Name = "stManWait";
			this.stManWait.RightEditorVisible = true;
			this.stManWait.RightLabelText = "Static fencing";
			this.stManWait.Size = new System.Drawing.Size(424, 56);
			this.stManWait.TabIndex = 2;
			this.stManWait.Value = 50;
			this.stManWait.WidthOfMark = 12;
			// 
			// stOfDef
			// 
			this.stOfDef.BackColor = System.Drawing.Color.Transparent;
			this.stOfDef.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.stOfDef.DivisionNum = 10;
			this.stOfDef.HeightOfBar = 8;
			this.stOfDef.HeightOfMark = 18;
			this.stOfDef.HeightOfTick = 3;
			this.stOfDef.InnerColor = System.Drawing.Color.Empty;
			this.stOfDef.LeftEditorVisible = true;
			this.stOfDef.LeftLabelText = "Offensive";
			this.stOfDef.Location = new System.Drawing.Point(24, 40);
			this.stOfDef.Name = "stOfDef";
			this.stOfDef.RightEditorVisible = true;
			this.stOfDef.RightLabelText = "Defensive";
			this.stOfDef.Size = new System.Drawing.Size(424, 56);
			this.stOfDef.TabIndex = 1;
			this.stOfDef.Value = 20;
			this.stOfDef.WidthOfMark = 12;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.ultraTabControl2);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(644, 310);
			// 
			// ultraTabControl2
			// 
			this.ultraTabControl2.BackColor = System.Drawing.Color.Transparent;
			this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage3);
			this.ultraTabControl2.Controls.Add(this.ultraTabPageControl7);
			this.ultraTabControl2.Controls.Add(this.ultraTabPageControl8);
			this.ultraTabControl2.Location = new System.Drawing.Point(8, 16);
			this.ultraTabControl2.Name = "ultraTabControl2";
			this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage3;
			this.ultraTabControl2.Size = new System.Drawing.Size(632, 288);
			this.ultraTabControl2.TabIndex = 3;
			ultraTab1.Key = "Offensive";
			ultraTab1.TabPage = this.ultraTabPageControl7;
			ultraTab1.Text = "Offensive Actions";
			ultraTab2.Key = "Defensive";
			ultraTab2.TabPage = this.ultraTabPageControl8;
			ultraTab2.Text = "Defensive Actions";
			this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									   ultraTab1,
																									   ultraTab2});
			// 
			// ultraTabSharedControlsPage3
			// 
			this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
			this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(628, 262);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(16, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(96, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Training number:";
			// 
			// txtTrainingNumber
			// 
			this.txtTrainingNumber.Location = new System.Drawing.Point(120, 8);
			this.txtTrainingNumber.Name = "txtTrainingNumber";
			this.txtTrainingNumber.Size = new System.Drawing.Size(104, 21);
			this.txtTrainingNumber.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(248, 16);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Date:";
			// 
			// uDate
			// 
			this.uDate.Location = new System.Drawing.Point(304, 8);
			this.uDate.Name = "uDate";
			this.uDate.Size = new System.Drawing.Size(104, 21);
			this.uDate.TabIndex = 2;
			// 
			// ultraTabControl
			// 
			this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl.Location = new System.Drawing.Point(0, 40);
			this.ultraTabControl.Name = "ultraTabControl";
			this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl.Size = new System.Drawing.Size(648, 336);
			this.ultraTabControl.TabIndex = 4;
			ultraTab3.Key = "General";
			ultraTab3.TabPage = this.ultraTabPageControl1;
			ultraTab3.Text = "General";
			ultraTab4.Key = "Tactic";
			ultraTab4.TabPage = this.ultraTabPageControl2;
			ultraTab4.Text = "Tactical characteristics of the bouts";
			ultraTab5.Key = "Actions";
			ultraTab5.TabPage = this.ultraTabPageControl3;
			ultraTab5.Text = "Use of different tactical actions";
			this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									  ultraTab3,
																									  ultraTab4,
																									  ultraTab5});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(644, 310);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(496, 384);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 14;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(408, 384);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 13;
			this.btnOk.Text = "OK";
			// 
			// stPremSpont
			// 
			this.stPremSpont.BackColor = System.Drawing.Color.Transparent;
			this.stPremSpont.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.stPremSpont.DivisionNum = 10;
			this.stPremSpont.HeightOfBar = 8;
			this.stPremSpont.HeightOfMark = 18;
			this.stPremSpont.HeightOfTick = 3;
			this.stPremSpont.InnerColor = System.Drawing.Color.Empty;
			this.stPremSpont.LeftEditorVisible = true;
			this.stPremSpont.LeftLabelText = "Premeditative";
			this.stPremSpont.Location = new System.Drawing.Point(24, 200);
			this.stPremSpont.Name = "stPremSpont";
			this.stPremSpont.RightEditorVisible = true;
			this.stPremSpont.RightLabelText = "Spontaneous";
			this.stPremSpont.Size = new System.Drawing.Size(424, 56);
			this.stPremSpont.TabIndex = 3;
			this.stPremSpont.Value = 50;
			this.stPremSpont.WidthOfMark = 12;
			// 
			// frmEditLog
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(648, 422);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.ultraTabControl);
			this.Controls.Add(this.uDate);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.txtTrainingNumber);
			this.Controls.Add(this.ultraLabel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmEditLog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormEditLog";
			this.ultraTabPageControl7.ResumeLayout(false);
			this.ultraTabPageControl8.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uDateTotalTrainingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uDateFreePlay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateExercisesInPairs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateExercisesWithDummy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateFootworkTraining)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateSpecialExercises)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDateGeneralExercises)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNumBoutsWithScore)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
			this.ultraTabControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtTrainingNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
			this.ultraTabControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// StartEdition only ever sets AddNew or Edit here. InitData takes its mode as a parameter
		/// and does not read this property.
		/// </summary>
		public DataFormEditMode EditMode
		{
			get
			{
				return this.mEditMode;
			}
			set
			{
				this.mEditMode = value;
			}
		}

        /// <summary>
        /// Loads the controls only in Edit mode; every other mode leaves them as they are. Every
        /// column named below must exist in the row's table, or the DataRow indexer throws
        /// ArgumentException before the later controls are filled.
        /// </summary>
        public void InitData(DataFormEditMode EditMode, DataRow row)
		{
			if( EditMode == DataFormEditMode.Edit )
			{
				// A DBNull cell gives "" from ToString, so every check below treats an empty cell
				// as missing. Date and time columns must hold DateTime when present, or the cast
				// throws InvalidCastException.
				if (row["Date"].ToString() != "")
				{					
					uDate.Value = (DateTime)row["Date"];
				}
				// Shown as text whatever the column type. FillDataRow parses it back into an int.
				this.txtTrainingNumber.Text = row["TrainingNumber"].ToString();
				if (row["GeneralExercises"].ToString() != "")
				{
					uDateGeneralExercises.Value = (DateTime)row["GeneralExercises"];
				}
				if (row["SpecialExercises"].ToString() != "")
				{
					uDateSpecialExercises.Value = (DateTime)row["SpecialExercises"];
				}
				if (row["FootworkTraining"].ToString() != "")
				{
					uDateFootworkTraining.Value = (DateTime)row["FootworkTraining"];
				}
				if (row["ExercisesWithDummy"].ToString() != "")
				{
					uDateExercisesWithDummy.Value = (DateTime)row["ExercisesWithDummy"];
				}
				if (row["ExercisesInPairs"].ToString() != "")
				{
					uDateExercisesInPairs.Value = (DateTime)row["ExercisesInPairs"];
				}
				if (row["FreePlay"].ToString() != "")
				{
					uDateFreePlay.Value = (DateTime)row["FreePlay"];
				}
				// Missing counts and ratings are set to 0 rather than left at their designer
				// defaults. Missing date and time cells keep whatever the editor already shows.
				if (row["BoutsWithScore"].ToString() != "")
				{
					// The cell value is passed over unconverted, so the numeric editor receives
					// the column's own type.
					this.uNumBoutsWithScore.Value = row["BoutsWithScore"];
				}
				else
				{
					this.uNumBoutsWithScore.Value = 0;
				}
				// int.Parse throws FormatException if a rating column holds non-integer text, such
				// as a decimal.
				if (row["TrainingSuccess"].ToString() != "")
				{
					singleTrackTrainingSuccess.Value = int.Parse(row["TrainingSuccess"].ToString());
				}
				else
				{
					singleTrackTrainingSuccess.Value = 0;
				} 
				if (row["LevelOfTiredness"].ToString() != "")
				{
					singleTrackLevelOfTiredness.Value = int.Parse(row["LevelOfTiredness"].ToString());
				}
				else
				{
					singleTrackLevelOfTiredness.Value = 0;
				}
				if (row["TotalTrainingTime"].ToString() != "")
				{
					uDateTotalTrainingTime.Value = (DateTime)row["TotalTrainingTime"];
				}
				// Only the value 1 checks the box; any other number unchecks it. An empty cell
				// leaves the check box unchanged.
				if (row["IndividualLessons"].ToString() != "")
				{
					if (int.Parse(row["IndividualLessons"].ToString()) == 1)
					{
						this.uCheckIndividualLessons.Checked = true;
					}
					else
					{
						this.uCheckIndividualLessons.Checked = false;
					}
				}
				// Only the left-hand share of each pair is read back. tcDefensive, tcWaiting and
				// tcSpontaneous are recomputed from it in FillDataRow.
				if (row["tcOffensive"].ToString() != "")
				{
					this.stOfDef.Value = int.Parse(row["tcOffensive"].ToString());
				}
				else
				{
					this.stOfDef.Value = 0;
				}
				if (row["tcManeuverable"].ToString() != "")
				{
					this.stManWait.Value = int.Parse(row["tcManeuverable"].ToString());
				}
				else
				{
					this.stManWait.Value = 0;
				}
				if (row["tcPremeditative"].ToString() != "")
				{
					this.stPremSpont.Value = int.Parse(row["tcPremeditative"].ToString());
				}
				else
				{
					this.stPremSpont.Value = 0;
				}

				// Each action has a share (Value) and a success rate (the _S column). A missing
				// cell sets that part to 0, not to the designer default of 25 or 50.
				if (row["tcAttackDirect"].ToString() != "")
				{
					this.dtAttackDirect.Value = int.Parse(row["tcAttackDirect"].ToString());
				}
				else
				{
					this.dtAttackDirect.Value = 0;
				}			
				if (row["tcAttackDirect_S"].ToString() != "")
				{
					this.dtAttackDirect.SuccessValue = int.Parse(row["tcAttackDirect_S"].ToString());
				}
				else
				{
					this.dtAttackDirect.SuccessValue = 0;
				}

				if (row["tcAttackWithFeints"].ToString() != "")
				{
					this.dtAttackWithFeints.Value = int.Parse(row["tcAttackWithFeints"].ToString());
				}
				else
				{
					this.dtAttackWithFeints.Value = 0;
				}			
				if (row["tcAttackWithFeints_S"].ToString() != "")
				{
					this.dtAttackWithFeints.SuccessValue = int.Parse(row["tcAttackWithFeints_S"].ToString());
				}
				else
				{
					this.dtAttackWithFeints.SuccessValue = 0;
				}

				if (row["tcAttackOnTheBlade"].ToString() != "")
				{
					this.dtAttackOnTheBlade.Value = int.Parse(row["tcAttackOnTheBlade"].ToString());
				}
				else
				{
					this.dtAttackOnTheBlade.Value = 0;
				}			
				if (row["tcAttackOnTheBlade_S"].ToString() != "")
				{
					this.dtAttackOnTheBlade.SuccessValue = int.Parse(row["tcAttackOnTheBlade_S"].ToString());
				}
				else
				{
					this.dtAttackOnTheBlade.SuccessValue = 0;
				}

				if (row["tcAttackCombined"].ToString() != "")
				{
					this.dtAttackCombined.Value = int.Parse(row["tcAttackCombined"].ToString());
				}
				else
				{
					this.dtAttackCombined.Value = 0;
				}			
				if (row["tcAttackCombined_S"].ToString() != "")
				{
					this.dtAttackCombined.SuccessValue = int.Parse(row["tcAttackCombined_S"].ToString());
				}
				else
				{
					this.dtAttackCombined.SuccessValue = 0;
				}

				if (row["tcParryRiposte"].ToString() != "")
				{
					this.dtParryRiposte.Value = int.Parse(row["tcParryRiposte"].ToString());
				}
				else
				{
					this.dtParryRiposte.Value = 0;
				}			
				if (row["tcParryRiposte_S"].ToString() != "")
				{
					this.dtParryRiposte.SuccessValue = int.Parse(row["tcParryRiposte_S"].ToString());
				}
				else
				{
					this.dtParryRiposte.SuccessValue = 0;
				}

				if (row["tcCounterAttack"].ToString() != "")
				{
					this.dtCounterAttack.Value = int.Parse(row["tcCounterAttack"].ToString());
				}
				else
				{
					this.dtCounterAttack.Value = 0;
				}			
				if (row["tcCounterAttack_S"].ToString() != "")
				{
					this.dtCounterAttack.SuccessValue = int.Parse(row["tcCounterAttack_S"].ToString());
				}
				else
				{
					this.dtCounterAttack.SuccessValue = 0;
				}

				if (row["tcTotalParry"].ToString() != "")
				{
					this.dtTotalParry.Value = int.Parse(row["tcTotalParry"].ToString());
				}
				else
				{
					this.dtTotalParry.Value = 0;
				}			
				if (row["tcTotalParry_S"].ToString() != "")
				{
					this.dtTotalParry.SuccessValue = int.Parse(row["tcTotalParry_S"].ToString());
				}
				else
				{
					this.dtTotalParry.SuccessValue = 0;
				}

				if (row["tcAttackOnThePreparation"].ToString() != "")
				{
					this.dtAttackOnThePreparation.Value = int.Parse(row["tcAttackOnThePreparation"].ToString());
				}
				else
				{
					this.dtAttackOnThePreparation.Value = 0;
				}			
				if (row["tcAttackOnThePreparation_S"].ToString() != "")
				{
					this.dtAttackOnThePreparation.SuccessValue = int.Parse(row["tcAttackOnThePreparation_S"].ToString());
				}
				else
				{
					this.dtAttackOnThePreparation.SuccessValue = 0;
				}

				// Runs after all eight tracks are loaded, so each group is updated once from the
				// final values rather than after every assignment.
				percentManagerOffensive.UpdateValues();
				percentManagerDefensive.UpdateValues();
			}
		}

		/// <summary>
		/// Overwrites every column this dialog owns, whatever the row held before.
		/// </summary>
		public void FillDataRow(DataRow row)
		{			
			// Columns are written in the order below, so an exception partway through leaves the
			// earlier columns already overwritten.
			row ["Date"] = uDate .Value;
			// int.Parse throws on an empty or non-numeric training number. Date is already written
			// to the row by then.
			row ["TrainingNumber"] = int.Parse ( txtTrainingNumber.Text );
			row ["GeneralExercises"] = uDateGeneralExercises .Value;
			row ["SpecialExercises"] = uDateSpecialExercises .Value;
			row ["FootworkTraining"] = uDateFootworkTraining .Value;
			row ["ExercisesWithDummy"] = uDateExercisesWithDummy .Value;
			row ["ExercisesInPairs"] = uDateExercisesInPairs .Value;
			row ["FreePlay"] = uDateFreePlay .Value;
			// The time editors store minutes as the time-of-day part of a DateTime. For example,
			// 45 minutes is 00:45.
			row ["BoutsWithScore"] = this.uNumBoutsWithScore .Value;
			// Track values are written as they are. InitData reads these two columns back with
			// int.Parse.
			row ["TrainingSuccess"] = this.singleTrackTrainingSuccess .Value;
			row ["LevelOfTiredness"] = this.singleTrackLevelOfTiredness .Value;
			// Written as entered. It is not computed from the six exercise durations above.
			row ["TotalTrainingTime"] = this.uDateTotalTrainingTime .Value;
			// Stored as 1 or 0, the same encoding InitData reads.
			if (uCheckIndividualLessons .Checked)
			{
				row["IndividualLessons"] = 1;
			}
			else
			{
				row["IndividualLessons"] = 0;
			}
			//tacticalcharacteristic
			row["tcOffensive"] = this.stOfDef.Value;
			// The pair is saved as complements out of 100. For example, stOfDef at 20 gives
			// tcOffensive 20 and tcDefensive 80.
			row["tcDefensive"] = 100 - stOfDef.Value;
			row["tcManeuverable"] = stManWait.Value;
			row["tcWaiting"] = 100 - stManWait.Value;
			row["tcPremeditative"] = this.stPremSpont.Value;
			row["tcSpontaneous"] = 100 - this.stPremSpont.Value;

			//offensive actions
			row["tcAttackDirect"] = this.dtAttackDirect.Value;
			// Share and success rate go to separate columns. A direct-attack track at Value 40 and
			// SuccessValue 70 writes 40 to tcAttackDirect and 70 to tcAttackDirect_S.
			row["tcAttackDirect_S"] = this.dtAttackDirect.SuccessValue;
			row["tcAttackWithFeints"] = this.dtAttackWithFeints.Value;
			row["tcAttackWithFeints_S"] = this.dtAttackWithFeints.SuccessValue;
			row["tcAttackOnTheBlade"] = this.dtAttackOnTheBlade.Value;
			row["tcAttackOnTheBlade_S"] = this.dtAttackOnTheBlade.SuccessValue;
			row["tcAttackCombined"] = this.dtAttackCombined.Value;
			row["tcAttackCombined_S"] = this.dtAttackCombined.SuccessValue;

			//defensive actions
			row["tcParryRiposte"] = this.dtParryRiposte .Value;
			// The defensive shares are written as percentManagerDefensive left them; no total is
			// checked here.
			row["tcParryRiposte_S"] = this.dtParryRiposte .SuccessValue;
			row["tcCounterAttack"] = this.dtCounterAttack .Value;
			row["tcCounterAttack_S"] = this.dtCounterAttack .SuccessValue;
			row["tcTotalParry"] = this.dtTotalParry .Value;
			row["tcTotalParry_S"] = this.dtTotalParry .SuccessValue;
			row["tcAttackOnThePreparation"] = this.dtAttackOnThePreparation .Value;
			row["tcAttackOnThePreparation_S"] = this.dtAttackOnThePreparation .SuccessValue;
		}


		/// <summary>
		/// Sets the mode and window title before the dialog is shown. A new entry gets a fixed
		/// title; any other mode puts the row's date in the title.
		/// </summary>
		public void StartEdition(DataFormEditMode EditMode, DataRow row)
		{
			if (EditMode == DataFormEditMode.AddNew)
			{
				this.EditMode = DataFormEditMode.AddNew;
				// No row is read on this path, so row may be null for a new entry.
				this.Text = "Fencing - " + "New Event";
			}
			else
			{
				// Every mode other than AddNew, including Edit, lands here and is recorded as
				// Edit.
				this.EditMode = DataFormEditMode.Edit;
				// Any mode other than AddNew needs a non-null Date in the row, or this cast
				// throws.
				System.DateTime day = ((System.DateTime)row["Date"]);
				// ToShortDateString follows the current culture, so the title format changes with
				// the machine's locale.
				this.Text = "Fencing - " + ( day ).ToShortDateString();	
				// Passes the incoming mode rather than the property set above, so InitData fills
				// the controls only when the caller passed Edit.
				InitData(EditMode, row);	
			}
		}


	}
}
