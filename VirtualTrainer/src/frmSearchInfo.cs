using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for frmSearchInfo.
	/// </summary>
	public class frmSearchInfo : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.CheckBox chkMatchCase;
		internal System.Windows.Forms.ComboBox cboSearchDirection;
		internal System.Windows.Forms.Label lblSearchDirection;
		internal System.Windows.Forms.ComboBox cboMatch;
		internal System.Windows.Forms.Label lblMatch;
		internal System.Windows.Forms.ComboBox cboLookIn;
		internal System.Windows.Forms.Label lblLookIn;
		internal System.Windows.Forms.Button cmdCancel;
		internal System.Windows.Forms.Button cmdFindNext;
		internal System.Windows.Forms.ComboBox cboFindWhat;
		internal System.Windows.Forms.Label lblFindWhat;

		private frmJournalList				m_owningFormJournal;
		private frmOpponent					m_owningFormOpponent;

		private ActiveView					m_ActiveView;
		private string						m_columnName;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region FindInfo Constructor - Destructor

		/// <summary>
		/// av decides which owner Find Next uses. Only the matching ShowMe method may be called, or
		/// the owner field it reads stays null.
		/// </summary>
		public frmSearchInfo(ActiveView av)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Save which view this dialog box searches
			//
			m_ActiveView = av;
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


		#endregion Constructor - Destructor


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkMatchCase = new System.Windows.Forms.CheckBox();
			this.cboSearchDirection = new System.Windows.Forms.ComboBox();
			this.lblSearchDirection = new System.Windows.Forms.Label();
			this.cboMatch = new System.Windows.Forms.ComboBox();
			this.lblMatch = new System.Windows.Forms.Label();
			this.cboLookIn = new System.Windows.Forms.ComboBox();
			this.lblLookIn = new System.Windows.Forms.Label();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdFindNext = new System.Windows.Forms.Button();
			this.cboFindWhat = new System.Windows.Forms.ComboBox();
			this.lblFindWhat = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chkMatchCase
			// 
			this.chkMatchCase.Location = new System.Drawing.Point(256, 160);
			this.chkMatchCase.Name = "chkMatchCase";
			this.chkMatchCase.Size = new System.Drawing.Size(96, 24);
			this.chkMatchCase.TabIndex = 21;
			this.chkMatchCase.Text = "Match Case";
			// 
			// cboSearchDirection
			// 
			this.cboSearchDirection.Location = new System.Drawing.Point(72, 160);
			this.cboSearchDirection.Name = "cboSearchDirection";
			this.cboSearchDirection.Size = new System.Drawing.Size(168, 21);
			this.cboSearchDirection.TabIndex = 20;
			// 
			// lblSearchDirection
			// 
			this.lblSearchDirection.AutoSize = true;
			this.lblSearchDirection.Location = new System.Drawing.Point(8, 160);
			this.lblSearchDirection.Name = "lblSearchDirection";
			this.lblSearchDirection.Size = new System.Drawing.Size(43, 16);
			this.lblSearchDirection.TabIndex = 19;
			this.lblSearchDirection.Text = "Search:";
			// 
			// cboMatch
			// 
			this.cboMatch.Location = new System.Drawing.Point(72, 104);
			this.cboMatch.Name = "cboMatch";
			this.cboMatch.Size = new System.Drawing.Size(168, 21);
			this.cboMatch.TabIndex = 18;
			// 
			// lblMatch
			// 
			this.lblMatch.AutoSize = true;
			this.lblMatch.Location = new System.Drawing.Point(8, 104);
			this.lblMatch.Name = "lblMatch";
			this.lblMatch.Size = new System.Drawing.Size(38, 16);
			this.lblMatch.TabIndex = 17;
			this.lblMatch.Text = "Match:";
			// 
			// cboLookIn
			// 
			this.cboLookIn.Location = new System.Drawing.Point(72, 72);
			this.cboLookIn.Name = "cboLookIn";
			this.cboLookIn.Size = new System.Drawing.Size(168, 21);
			this.cboLookIn.TabIndex = 16;
			// 
			// lblLookIn
			// 
			this.lblLookIn.AutoSize = true;
			this.lblLookIn.Location = new System.Drawing.Point(8, 72);
			this.lblLookIn.Name = "lblLookIn";
			this.lblLookIn.Size = new System.Drawing.Size(44, 16);
			this.lblLookIn.TabIndex = 15;
			this.lblLookIn.Text = "Look In:";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(352, 48);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 14;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdFindNext
			// 
			this.cmdFindNext.Location = new System.Drawing.Point(352, 16);
			this.cmdFindNext.Name = "cmdFindNext";
			this.cmdFindNext.TabIndex = 13;
			this.cmdFindNext.Text = "Find Next";
			this.cmdFindNext.Click += new System.EventHandler(this.cmdFindNext_Click);
			// 
			// cboFindWhat
			// 
			this.cboFindWhat.Location = new System.Drawing.Point(72, 8);
			this.cboFindWhat.Name = "cboFindWhat";
			this.cboFindWhat.Size = new System.Drawing.Size(248, 21);
			this.cboFindWhat.TabIndex = 12;
			// 
			// lblFindWhat
			// 
			this.lblFindWhat.AutoSize = true;
			this.lblFindWhat.Location = new System.Drawing.Point(8, 16);
			this.lblFindWhat.Name = "lblFindWhat";
			this.lblFindWhat.Size = new System.Drawing.Size(59, 16);
			this.lblFindWhat.TabIndex = 11;
			this.lblFindWhat.Text = "Find What:";
			// 
			// frmSearchInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(440, 197);
			this.Controls.Add(this.chkMatchCase);
			this.Controls.Add(this.cboSearchDirection);
			this.Controls.Add(this.lblSearchDirection);
			this.Controls.Add(this.cboMatch);
			this.Controls.Add(this.lblMatch);
			this.Controls.Add(this.cboLookIn);
			this.Controls.Add(this.lblLookIn);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdFindNext);
			this.Controls.Add(this.cboFindWhat);
			this.Controls.Add(this.lblFindWhat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmSearchInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SearchInfo";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSearchInfo_Closing);
			this.Load += new System.EventHandler(this.frmSearchInfo_Load);
			this.ResumeLayout(false);
		}
		#endregion

		#region Utility Methods

		/// <summary>
		/// columnName must not be null, because ComboBox.Items rejects null. On the first Show this
		/// runs twice, once from ShowMe and once from Load.
		/// </summary>
		private void PopulateLookInCombo()
		{
			// Remove olds items
			cboLookIn.Items.Clear();

			// Build the new list
			cboLookIn.Items.Add(m_columnName);
			cboLookIn.Items.Add("All columns");

			// And set the 1st item
			cboLookIn.SelectedIndex = 0;
		}

		private void PopulateSearchDirectionCombo()
		{
			// Remove olds items
			cboSearchDirection.Items.Clear();

			Array	enumValues		= Enum.GetValues(typeof(SearchDirectionEnum));
			string[]	enumNames	= Enum.GetNames(typeof(SearchDirectionEnum));

			// Build the new list
			for(int i = 0; i < enumNames.Length; i++)
				cboSearchDirection.Items.Add(enumNames[i]);

			// The enum values are stored in the same order as the names shown, so a selected index
			// maps straight to its enum value.
			cboSearchDirection.Tag = enumValues;

			// And set the 1st item
			cboSearchDirection.SelectedIndex = 0;
		}

		private void PopulateSearchContentCombo()
		{
			// Remove olds items
			cboMatch.Items.Clear();

			Array	enumValues		= Enum.GetValues(typeof(SearchContentEnum));
			string[]	enumNames	= Enum.GetNames(typeof(SearchContentEnum));

			// Build the new list
			for(int i = 0; i < enumNames.Length; i++)
				cboMatch.Items.Add(enumNames[i]);

			cboMatch.Tag = enumValues;

			// And set the 1st item
			cboMatch.SelectedIndex = 0;
		}

		/// <summary>
		/// A new search string goes to the top of the history, and the list is cut to ten entries.
		/// A string already in the list keeps its place.
		/// </summary>
		private void ProcessSearchJournal()
		{
			// Save search info
			m_owningFormJournal.SearchInfo.searchString			= cboFindWhat.Text;

			// This relies on Load having filled the Tag, and on SelectedIndex being a valid index
			// into that array.
			Array	enumValues = (Array)(cboSearchDirection.Tag);
			m_owningFormJournal.SearchInfo.searchDirection		= (SearchDirectionEnum)enumValues.GetValue(cboSearchDirection.SelectedIndex);

			enumValues = (Array)(cboMatch.Tag);
			m_owningFormJournal.SearchInfo.searchContent		= (SearchContentEnum)enumValues.GetValue(cboMatch.SelectedIndex);

			m_owningFormJournal.SearchInfo.matchCase			= chkMatchCase.Checked;

			// lookIn carries display text: either the column name or the literal "All columns"
			// added in PopulateLookInCombo.
			m_owningFormJournal.SearchInfo.lookIn				= cboLookIn.Text;

			// Check if search string already in find history
			if (!(cboFindWhat.Items.Contains(cboFindWhat.Text)))
			{
				// Add new search string to combobox list
				cboFindWhat.Items.Insert(0, cboFindWhat.Text);

				// Remove excess items in find history list
				if(cboFindWhat.Items.Count > 10)
					cboFindWhat.Items.RemoveAt(10);
			}

			// Processes the request
			m_owningFormJournal.Search();
		}

		private void ProcessSearchOpponent()
		{
			// Save search info
			m_owningFormOpponent.SearchInfo.searchString		= cboFindWhat.Text;

			Array	enumValues = (Array)(cboSearchDirection.Tag);
			m_owningFormOpponent.SearchInfo.searchDirection	= (SearchDirectionEnum)enumValues.GetValue(cboSearchDirection.SelectedIndex);

			enumValues = (Array)(cboMatch.Tag);
			m_owningFormOpponent.SearchInfo.searchContent	= (SearchContentEnum)enumValues.GetValue(cboMatch.SelectedIndex);

			m_owningFormOpponent.SearchInfo.matchCase			= chkMatchCase.Checked;

			m_owningFormOpponent.SearchInfo.lookIn			= cboLookIn.Text;

			// Check if search string already in find history
			if (!(cboFindWhat.Items.Contains(cboFindWhat.Text)))
			{
				// Add new search string to combobox list
				cboFindWhat.Items.Insert(0, cboFindWhat.Text);

				// Remove excess items in find history list
				if(cboFindWhat.Items.Count > 10)
					cboFindWhat.Items.RemoveAt(10);
			}

			// Processes the request
			m_owningFormOpponent.Search();
		}

		#endregion Utility Methods

		#region Form Events


		private void frmSearchInfo_Load(object sender, System.EventArgs e)
		{
			// Set tab title
			this.Text = "Search";

			// Populate combos
			PopulateLookInCombo();

			PopulateSearchContentCombo();

			PopulateSearchDirectionCombo();
		}


		#endregion Form Events

		public void ShowMeJournal(frmJournalList owningForm, string columnName)
		{
			m_owningFormJournal = owningForm;

			// Saves value that will form lookin combo choice 
			m_columnName = columnName;

			// Do stuff for a modeless dialog box
			this.CancelButton		= cmdCancel;
			// With KeyPreview and CancelButton set, Esc triggers cmdCancel, which hides the
			// dialog.
			this.KeyPreview			= true;

			// Populates LookIn combobox and set
			PopulateLookInCombo();

			// Puts the dialog box on the top of all other windows
			this.TopMost	= true;

			// And shows it
			this.Show();

			// Put the dialog box on the foreground
			this.BringToFront();
		}

		public void ShowMeOpponent(frmOpponent owningForm, string columnName)
		{
			m_owningFormOpponent = owningForm;

			// Saves value that will form lookin combo choice 
			m_columnName = columnName;

			// Do stuff for a modeless dialog box
			this.CancelButton = cmdCancel;
			this.KeyPreview = true;

			// Populates LookIn combobox and set
			PopulateLookInCombo();

			// Puts the dialog box on the top of all other windows
			this.TopMost	= true;

			// And shows it
			this.Show();

			// Put the dialog box on the foreground
			this.BringToFront();
		}


		private void cmdFindNext_Click(object sender, System.EventArgs e)
		{
			// Any other view value makes Find Next do nothing.
			switch (m_ActiveView)
			{
				case ActiveView.Journal :
					ProcessSearchJournal();
					break;

				case ActiveView.Opponents :
					ProcessSearchOpponent();
					break;
			}
		}


		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}


		/// <summary>
		/// Closing is cancelled and the form only hidden, so one instance survives for reuse. Its
		/// find history and settings are kept, and closing never disposes it.
		/// </summary>
		private void frmSearchInfo_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			Visible = false;
		}

	}
}
