/*
 * Provides a fixed-size dialog for one journal day: a date, a general note and a coach's note,
 * medication, injury, morning heart rate and weight, and four slider ratings spread over three
 * tabs. StartEdition sets the mode and title and, when editing, hands the row to InitData, which
 * copies its columns into the controls. FillDataRow copies the same eleven columns back into a
 * row, but nothing in the form calls it, so the caller decides when. OK and Cancel close the
 * dialog through their DialogResult values, and the ViewStyle setter recolors the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for FormEditJournal.
	/// </summary>
	public class frmEditJournal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read and written only through DataJournal; none of the form's own methods use it.
		/// </summary>
		clsJournal m_clsJournal;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageGeneral;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageMedical;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPagePsychology;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCoachesNote;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMedication;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInjury;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNumWeight;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNumMorningHartRate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDate;
		private DraleVik.SingleTrack singleTrackLevelOfStress;
		private DraleVik.SingleTrack singleTrackGeneralMood;
		private DraleVik.SingleTrack singleTrackMorningRecovery;
		private DraleVik.SingleTrack singleTrackMusclePain;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCoachesNote;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		/// <summary>
		/// The Office2003 default is not applied on construction; the colors change only when the
		/// ViewStyle setter runs.
		/// </summary>
		private Infragistics.Win.UltraWinSchedule.ViewStyle viewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
		/// <summary>
		/// StartEdition overwrites this. InitData and StartEdition both act on their EditMode
		/// parameter rather than this field.
		/// </summary>
		DataFormEditMode mEditMode = DataFormEditMode.AddNew;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls, with sliders at 0 and empty text. No row is loaded until
		/// StartEdition is called.
		/// </summary>
		public frmEditJournal()
		{
			InitializeComponent();
		}
		/// <summary>
		/// InitializeComponent never assigns components, so in practice only the base disposal
		/// runs.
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

		/// <summary>
		/// Because btnOk and btnCancel are the AcceptButton and CancelButton and carry DialogResult
		/// values, Enter closes the dialog with OK and Escape closes it with Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab tabGeneral = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab tabMedical = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab tabPsychology = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmEditJournal));
			this.ultraTabPageGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtCoachesNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelCoachesNote = new Infragistics.Win.Misc.UltraLabel();
			this.txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageMedical = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.singleTrackMusclePain = new DraleVik.SingleTrack();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.singleTrackMorningRecovery = new DraleVik.SingleTrack();
			this.txtInjury = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtMedication = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.uNumWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.uNumMorningHartRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPagePsychology = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.singleTrackGeneralMood = new DraleVik.SingleTrack();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.singleTrackLevelOfStress = new DraleVik.SingleTrack();
			this.ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraLabelDate = new Infragistics.Win.Misc.UltraLabel();
			this.uDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCoachesNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
			this.ultraTabPageMedical.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtInjury)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMedication)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNumWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNumMorningHartRate)).BeginInit();
			this.ultraTabPagePsychology.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).BeginInit();
			this.ultraTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uDate)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageGeneral
			// 
			this.ultraTabPageGeneral.Controls.Add(this.txtCoachesNote);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabelCoachesNote);
			this.ultraTabPageGeneral.Controls.Add(this.txtNote);
			this.ultraTabPageGeneral.Controls.Add(this.ultraLabel1);
			this.ultraTabPageGeneral.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageGeneral.Name = "ultraTabPageGeneral";
			this.ultraTabPageGeneral.Size = new System.Drawing.Size(540, 206);
			// 
			// txtCoachesNote
			// 
			this.txtCoachesNote.AcceptsReturn = true;
			this.txtCoachesNote.Location = new System.Drawing.Point(88, 96);
			this.txtCoachesNote.Multiline = true;
			this.txtCoachesNote.Name = "txtCoachesNote";
			this.txtCoachesNote.Size = new System.Drawing.Size(440, 80);
			this.txtCoachesNote.TabIndex = 2;
			// 
			// ultraLabelCoachesNote
			// 
			this.ultraLabelCoachesNote.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelCoachesNote.Location = new System.Drawing.Point(8, 112);
			this.ultraLabelCoachesNote.Name = "ultraLabelCoachesNote";
			this.ultraLabelCoachesNote.Size = new System.Drawing.Size(80, 24);
			this.ultraLabelCoachesNote.TabIndex = 2;
			this.ultraLabelCoachesNote.Text = "Coaches Note:";
			// 
			// txtNote
			// 
			this.txtNote.AcceptsReturn = true;
			this.txtNote.Location = new System.Drawing.Point(88, 8);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(440, 72);
			this.txtNote.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(16, 24);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 24);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Note:";
			// 
			// ultraTabPageMedical
			// 
			this.ultraTabPageMedical.Controls.Add(this.ultraGroupBox4);
			this.ultraTabPageMedical.Controls.Add(this.ultraGroupBox3);
			this.ultraTabPageMedical.Controls.Add(this.txtInjury);
			this.ultraTabPageMedical.Controls.Add(this.txtMedication);
			this.ultraTabPageMedical.Controls.Add(this.uNumWeight);
			this.ultraTabPageMedical.Controls.Add(this.ultraLabel5);
			this.ultraTabPageMedical.Controls.Add(this.ultraLabel4);
			this.ultraTabPageMedical.Controls.Add(this.ultraLabel3);
			this.ultraTabPageMedical.Controls.Add(this.uNumMorningHartRate);
			this.ultraTabPageMedical.Controls.Add(this.ultraLabel2);
			this.ultraTabPageMedical.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageMedical.Name = "ultraTabPageMedical";
			this.ultraTabPageMedical.Size = new System.Drawing.Size(540, 206);
			// 
			// ultraGroupBox4
			// 
			this.ultraGroupBox4.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox4.Controls.Add(this.singleTrackMusclePain);
			this.ultraGroupBox4.Location = new System.Drawing.Point(280, 104);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(256, 80);
			this.ultraGroupBox4.SupportThemes = false;
			this.ultraGroupBox4.TabIndex = 9;
			this.ultraGroupBox4.Text = "Morning muscle pain";
			// 
			// singleTrackMusclePain
			// 
			this.singleTrackMusclePain.BackColor = System.Drawing.Color.Transparent;
			this.singleTrackMusclePain.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.singleTrackMusclePain.DivisionNum = 10;
			this.singleTrackMusclePain.HeightOfBar = 8;
			this.singleTrackMusclePain.HeightOfMark = 18;
			this.singleTrackMusclePain.HeightOfTick = 3;
			this.singleTrackMusclePain.InnerColor = System.Drawing.Color.Empty;
			this.singleTrackMusclePain.LeftEditorVisible = false;
			this.singleTrackMusclePain.LeftLabelText = "";
			this.singleTrackMusclePain.Location = new System.Drawing.Point(16, 24);
			this.singleTrackMusclePain.Name = "singleTrackMusclePain";
			this.singleTrackMusclePain.RightEditorVisible = true;
			this.singleTrackMusclePain.RightLabelText = "";
			this.singleTrackMusclePain.Size = new System.Drawing.Size(224, 48);
			this.singleTrackMusclePain.TabIndex = 6;
			this.singleTrackMusclePain.Value = 0;
			this.singleTrackMusclePain.WidthOfMark = 12;
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox3.Controls.Add(this.singleTrackMorningRecovery);
			this.ultraGroupBox3.Location = new System.Drawing.Point(16, 104);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(256, 80);
			this.ultraGroupBox3.SupportThemes = false;
			this.ultraGroupBox3.TabIndex = 8;
			this.ultraGroupBox3.Text = "Morning recovery level";
			// 
			// singleTrackMorningRecovery
			// 
			this.singleTrackMorningRecovery.BackColor = System.Drawing.Color.Transparent;
			this.singleTrackMorningRecovery.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.singleTrackMorningRecovery.DivisionNum = 10;
			this.singleTrackMorningRecovery.HeightOfBar = 8;
			this.singleTrackMorningRecovery.HeightOfMark = 18;
			this.singleTrackMorningRecovery.HeightOfTick = 3;
			this.singleTrackMorningRecovery.InnerColor = System.Drawing.Color.Empty;
			this.singleTrackMorningRecovery.LeftEditorVisible = false;
			this.singleTrackMorningRecovery.LeftLabelText = "";
			this.singleTrackMorningRecovery.Location = new System.Drawing.Point(16, 24);
			this.singleTrackMorningRecovery.Name = "singleTrackMorningRecovery";
			this.singleTrackMorningRecovery.RightEditorVisible = true;
			this.singleTrackMorningRecovery.RightLabelText = "";
			this.singleTrackMorningRecovery.Size = new System.Drawing.Size(224, 48);
			this.singleTrackMorningRecovery.TabIndex = 3;
			this.singleTrackMorningRecovery.Value = 0;
			this.singleTrackMorningRecovery.WidthOfMark = 12;
			// 
			// txtInjury
			// 
			this.txtInjury.Location = new System.Drawing.Point(368, 48);
			this.txtInjury.Multiline = true;
			this.txtInjury.Name = "txtInjury";
			this.txtInjury.Size = new System.Drawing.Size(160, 48);
			this.txtInjury.TabIndex = 5;
			// 
			// txtMedication
			// 
			this.txtMedication.Location = new System.Drawing.Point(112, 48);
			this.txtMedication.Multiline = true;
			this.txtMedication.Name = "txtMedication";
			this.txtMedication.Size = new System.Drawing.Size(160, 48);
			this.txtMedication.TabIndex = 2;
			// 
			// uNumWeight
			// 
			this.uNumWeight.Location = new System.Drawing.Point(368, 16);
			this.uNumWeight.MaskInput = "{LOC}nnnnnnn.nn";
			this.uNumWeight.MinValue = 0;
			this.uNumWeight.Name = "uNumWeight";
			this.uNumWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uNumWeight.PromptChar = ' ';
			this.uNumWeight.Size = new System.Drawing.Size(72, 21);
			this.uNumWeight.TabIndex = 4;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel5.Location = new System.Drawing.Point(288, 56);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(64, 24);
			this.ultraLabel5.TabIndex = 4;
			this.ultraLabel5.Text = "Injury:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel4.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(72, 24);
			this.ultraLabel4.TabIndex = 3;
			this.ultraLabel4.Text = "Medication:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel3.Location = new System.Drawing.Point(280, 16);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "Weight:";
			// 
			// uNumMorningHartRate
			// 
			this.uNumMorningHartRate.Location = new System.Drawing.Point(136, 16);
			this.uNumMorningHartRate.MinValue = 0;
			this.uNumMorningHartRate.Name = "uNumMorningHartRate";
			this.uNumMorningHartRate.PromptChar = ' ';
			this.uNumMorningHartRate.Size = new System.Drawing.Size(64, 21);
			this.uNumMorningHartRate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uNumMorningHartRate.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Location = new System.Drawing.Point(16, 16);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(104, 24);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "Morning heart rate:";
			// 
			// ultraTabPagePsychology
			// 
			this.ultraTabPagePsychology.Controls.Add(this.ultraGroupBox2);
			this.ultraTabPagePsychology.Controls.Add(this.ultraGroupBox1);
			this.ultraTabPagePsychology.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPagePsychology.Name = "ultraTabPagePsychology";
			this.ultraTabPagePsychology.Size = new System.Drawing.Size(540, 206);
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox2.Controls.Add(this.singleTrackGeneralMood);
			this.ultraGroupBox2.Location = new System.Drawing.Point(24, 104);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(352, 80);
			this.ultraGroupBox2.SupportThemes = false;
			this.ultraGroupBox2.TabIndex = 1;
			this.ultraGroupBox2.Text = "General mood";
			// 
			// singleTrackGeneralMood
			// 
			this.singleTrackGeneralMood.BackColor = System.Drawing.Color.Transparent;
			this.singleTrackGeneralMood.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.singleTrackGeneralMood.DivisionNum = 10;
			this.singleTrackGeneralMood.HeightOfBar = 8;
			this.singleTrackGeneralMood.HeightOfMark = 18;
			this.singleTrackGeneralMood.HeightOfTick = 3;
			this.singleTrackGeneralMood.InnerColor = System.Drawing.Color.Empty;
			this.singleTrackGeneralMood.LeftEditorVisible = false;
			this.singleTrackGeneralMood.LeftLabelText = "left";
			this.singleTrackGeneralMood.Location = new System.Drawing.Point(24, 16);
			this.singleTrackGeneralMood.Name = "singleTrackGeneralMood";
			this.singleTrackGeneralMood.RightEditorVisible = true;
			this.singleTrackGeneralMood.RightLabelText = "";
			this.singleTrackGeneralMood.Size = new System.Drawing.Size(312, 48);
			this.singleTrackGeneralMood.TabIndex = 2;
			this.singleTrackGeneralMood.Value = 0;
			this.singleTrackGeneralMood.WidthOfMark = 12;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox1.Controls.Add(this.singleTrackLevelOfStress);
			this.ultraGroupBox1.Location = new System.Drawing.Point(24, 16);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(352, 80);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 0;
			this.ultraGroupBox1.Text = "Level of stress";
			// 
			// singleTrackLevelOfStress
			// 
			this.singleTrackLevelOfStress.BackColor = System.Drawing.Color.Transparent;
			this.singleTrackLevelOfStress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.singleTrackLevelOfStress.DivisionNum = 10;
			this.singleTrackLevelOfStress.HeightOfBar = 8;
			this.singleTrackLevelOfStress.HeightOfMark = 18;
			this.singleTrackLevelOfStress.HeightOfTick = 3;
			this.singleTrackLevelOfStress.InnerColor = System.Drawing.Color.Empty;
			this.singleTrackLevelOfStress.LeftEditorVisible = false;
			this.singleTrackLevelOfStress.LeftLabelText = "left";
			this.singleTrackLevelOfStress.Location = new System.Drawing.Point(24, 16);
			this.singleTrackLevelOfStress.Name = "singleTrackLevelOfStress";
			this.singleTrackLevelOfStress.RightEditorVisible = true;
			this.singleTrackLevelOfStress.RightLabelText = "";
			this.singleTrackLevelOfStress.Size = new System.Drawing.Size(312, 48);
			this.singleTrackLevelOfStress.TabIndex = 1;
			this.singleTrackLevelOfStress.Value = 0;
			this.singleTrackLevelOfStress.WidthOfMark = 12;
			// 
			// ultraTab
			// 
			this.ultraTab.BackColor = System.Drawing.SystemColors.Control;
			this.ultraTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTab.Controls.Add(this.ultraTabPageGeneral);
			this.ultraTab.Controls.Add(this.ultraTabPageMedical);
			this.ultraTab.Controls.Add(this.ultraTabPagePsychology);
			this.ultraTab.Location = new System.Drawing.Point(0, 8);
			this.ultraTab.Name = "ultraTab";
			this.ultraTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTab.Size = new System.Drawing.Size(544, 232);
			this.ultraTab.TabIndex = 0;
			tabGeneral.Key = "tabGeneral";
			tabGeneral.TabPage = this.ultraTabPageGeneral;
			tabGeneral.Text = "General";
			tabMedical.Key = "tabMedical";
			tabMedical.TabPage = this.ultraTabPageMedical;
			tabMedical.Text = "Medical";
			tabPsychology.Key = "tabPsychology";
			tabPsychology.TabPage = this.ultraTabPagePsychology;
			tabPsychology.Text = "Psychology";
			this.ultraTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																							   tabGeneral,
																							   tabMedical,
																							   tabPsychology});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(540, 206);
			// 
			// ultraLabelDate
			// 
			appearance21.ForeColor = System.Drawing.SystemColors.Highlight;
			appearance21.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabelDate.Appearance = appearance21;
			this.ultraLabelDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraLabelDate.Location = new System.Drawing.Point(288, 8);
			this.ultraLabelDate.Name = "ultraLabelDate";
			this.ultraLabelDate.Size = new System.Drawing.Size(56, 16);
			this.ultraLabelDate.TabIndex = 12;
			this.ultraLabelDate.Text = "Date:";
			// 
			// uDate
			// 
			this.uDate.Location = new System.Drawing.Point(360, 8);
			this.uDate.Name = "uDate";
			this.uDate.Size = new System.Drawing.Size(112, 21);
			this.uDate.TabIndex = 13;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(360, 248);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 15;
			this.btnOk.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(448, 248);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 16;
			this.btnCancel.Text = "Cancel";
			// 
			// frmEditJournal
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(546, 280);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.uDate);
			this.Controls.Add(this.ultraLabelDate);
			this.Controls.Add(this.ultraTab);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmEditJournal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormEditJournal";
			this.Load += new System.EventHandler(this.frmEditJournal_Load);
			this.ultraTabPageGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCoachesNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
			this.ultraTabPageMedical.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtInjury)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMedication)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNumWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNumMorningHartRate)).EndInit();
			this.ultraTabPagePsychology.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).EndInit();
			this.ultraTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uDate)).EndInit();
			this.ResumeLayout(false);

		}


		#region Accessors
		public clsJournal DataJournal
		{
			get
			{
				return m_clsJournal;
			}
			set
			{
				m_clsJournal=value;
			}
		}
		#endregion Accessors

		#region Private Methodes
		/// <summary>
		/// Wired to Load in InitializeComponent but does nothing.
		/// </summary>
		private void frmEditJournal_Load(object sender, System.EventArgs e)
		{
		}
		#endregion Private Methodes
		#region Public Methodes
		/// <summary>
		/// Obtient ou définit le style de la vue courante (Office 2003 ou VS 2005).
		/// </summary>
		/// <value>style de la vue en cours</value>
		public Infragistics.Win.UltraWinSchedule.ViewStyle ViewStyle
		{
			get
			{
				return viewStyle;
			}
			set
			{
				viewStyle=value;
				// Office2003 recolors both the form and the tab control. Any other style recolors
				// only the form, so the tab control keeps whatever color it last had.
				if (viewStyle==Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003)
				{
					BackColor=Infragistics.Win.Office2003Colors.OutlookNavPaneLabelItemGradientLight;
					ultraTab.BackColor=Infragistics.Win.Office2003Colors.OutlookNavPaneLabelItemGradientLight;
				}
				else
				{
					BackColor=Infragistics.Win.VisualStudio2005ColorTable.Colors.ToolboxItemAreaGradientLight;
				}
			}
		}
		/// <summary>
		/// Définit le mode courant du formulaire (édition ou ajout)
		/// </summary>
		/// <value>mode courant du formulaire</value>
		public DataFormEditMode EditMode
		{
			get
			{
				return mEditMode;
			}
			set
			{
				mEditMode=value;
			}
		}

		/// <summary>
		/// Transfert des données depuis le datarow vers les contrôles de saisie
		/// </summary>
		/// <param name="EditMode">mode courant du formulaire</param>
		/// <param name="dataRow">enregistrement à transférer</param>
		public void InitData(DataFormEditMode EditMode, System.Data.DataRow dataRow)
		{
			// Only the exact Edit value copies anything. For AddNew, the controls keep their
			// designer defaults.
			if(EditMode == DataFormEditMode.Edit)
			{
				this.uDate.Value=dataRow["Date"];
				// Each rating goes through text: a stored 7 becomes "7" and then 7. A DBNull value
				// gives an empty string, which int.Parse rejects with a FormatException.
				this.singleTrackMorningRecovery.Value=int.Parse(dataRow["MorningRecoveryLevel"].ToString());
				this.singleTrackMusclePain.Value=int.Parse(dataRow["MorningMusclePain"].ToString());
				this.singleTrackGeneralMood.Value=int.Parse(dataRow["GeneralMood"].ToString());
				this.singleTrackLevelOfStress.Value=int.Parse(dataRow["LevelOfStress"].ToString());
				// DBNull.ToString() is an empty string, so a missing note shows as a blank box.
				this.txtCoachesNote.Text=dataRow["CoachesNote"].ToString();
				this.txtNote.Text=dataRow["Note"].ToString();
				this.txtMedication.Text=dataRow["Medication"].ToString();
				this.txtInjury.Text=dataRow["Injury"].ToString();
				// The raw column objects, DBNull included, are passed straight to the numeric
				// editors.
				this.uNumMorningHartRate.Value=dataRow["MorningHartRate"];
				this.uNumWeight.Value=dataRow["Weight"];
			}		
		}
		/// <summary>
		/// Synchronise toutes les propriétés avec les propriétés publiques correspondantes des contrôles.
		/// </summary>
		/// <param name="row">enregistrement</param>
		public void FillDataRow(System.Data.DataRow row)
		{
			// All eleven columns are written unconditionally, using the same names InitData reads,
			// so an edited row round-trips. The DataRow string indexer throws ArgumentException if
			// the row lacks one of these columns.
			row["Date"]=this.uDate.Value;
			row["Note"]=this.txtNote.Text;
			row["CoachesNote"]=this.txtCoachesNote.Text;
			row["Medication"]=this.txtMedication.Text;
			row["Injury"]=this.txtInjury.Text;
			row["MorningRecoveryLevel"]=this.singleTrackMorningRecovery.Value;
			row["MorningMusclePain"]=this.singleTrackMusclePain.Value;
			row["GeneralMood"]=this.singleTrackGeneralMood.Value;
			row["LevelOfStress"]=this.singleTrackLevelOfStress.Value;
			row["MorningHartRate"]=this.uNumMorningHartRate.Value;
			row["Weight"]=this.uNumWeight.Value;
		}
		/// <summary>
		/// Affiche le formulaire de saisie avec ses données
		/// </summary>
		/// <param name="EditMode">mode courant du formulaire</param>
		/// <param name="row">enregistrement à afficher</param>
		public void StartEdition(DataFormEditMode EditMode, System.Data.DataRow row)
		{
			// Any mode other than AddNew takes the edit path. That path needs a non-null row whose
			// Date holds a DateTime, or the cast throws.
			if (EditMode == DataFormEditMode.AddNew)
			{
				this.EditMode=DataFormEditMode.AddNew;
				this.Text="Journal - New Day";
			}
			else
			{
				this.EditMode=DataFormEditMode.Edit;
				DateTime date=(System.DateTime)row["Date"];
				// Gives "Journal - " followed by the date's short form in the current culture.
				this.Text="Journal - "+date.ToShortDateString();
				// The parameter is passed on, so if it is not exactly Edit, the title changes but
				// the controls stay unfilled.
				InitData(EditMode, row);
			}	
		}
		#endregion Public Methodes
	}
}
