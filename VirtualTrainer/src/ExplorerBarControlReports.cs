/*
 * Shows two report choices, training log and medical, in an option set that fills the control.
 * Whenever the checked option changes, VTReportEvent is raised with the matching ActiveReport.
 * CurrentReport reads and sets the same checked index, so the index is the single shared state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace VirtualTrainer 
{
	#region VTReportEvent

	/// <summary>
	/// The values line up with the option indexes, 0 for the training log and 1 for medical, and
	/// both handlers map indexes this way.
	/// </summary>
	public enum ActiveReport
	{
		TrainingLog = 0,
		Medical
	}

	#endregion

	/// <summary>
	/// Summary description for ExplorerBarControlReports.
	/// </summary>
	public class ExplorerBarControlReports : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet;
		
		private System.ComponentModel.Container components = null;

		#region VTReportEvent

		public delegate void VTReportEventHandler(ActiveReport aReport);

		public event VTReportEventHandler VTReportEvent;

		#endregion

		public ExplorerBarControlReports()
		{
			InitializeComponent();
		}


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

		#region Component Designer generated code
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.ultraOptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraOptionSet
			// 
			this.ultraOptionSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraOptionSet.CheckedIndex = 0;
			this.ultraOptionSet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraOptionSet.ItemAppearance = appearance1;
			this.ultraOptionSet.ItemOrigin = new System.Drawing.Point(10, 5);
			valueListItem1.DataValue = "Training Log";
			valueListItem1.DisplayText = "Training Log";
			valueListItem1.Tag = 1;
			valueListItem2.DataValue = "Medical";
			valueListItem2.DisplayText = "Medical";
			valueListItem2.Tag = 2;
			this.ultraOptionSet.Items.Add(valueListItem1);
			this.ultraOptionSet.Items.Add(valueListItem2);
			this.ultraOptionSet.ItemSpacingVertical = 8;
			this.ultraOptionSet.Location = new System.Drawing.Point(0, 0);
			this.ultraOptionSet.Name = "ultraOptionSet";
			this.ultraOptionSet.Size = new System.Drawing.Size(150, 288);
			this.ultraOptionSet.TabIndex = 0;
			this.ultraOptionSet.Text = "Training Log";
			this.ultraOptionSet.ValueChanged += new System.EventHandler(this.ultraOptionSet_ValueChanged);
			// 
			// ExplorerBarControlReports
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.ultraOptionSet);
			this.Name = "ExplorerBarControlReports";
			this.Size = new System.Drawing.Size(150, 288);
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void ultraOptionSet_ValueChanged(object sender, System.EventArgs e)
		{
			// Index 0 raises TrainingLog and index 1 raises Medical; any other index raises
			// nothing.
			if (ultraOptionSet.CheckedIndex == 0)
				VTReportEvent(ActiveReport.TrainingLog);
			else if (ultraOptionSet.CheckedIndex == 1)
				VTReportEvent(ActiveReport.Medical);
		}

		public ActiveReport CurrentReport
		{
			get	
			{ 
				// Any index other than 0, including one where nothing is checked, reads as
				// Medical.
				if (ultraOptionSet.CheckedIndex == 0)
					return ActiveReport.TrainingLog;
				else
					return ActiveReport.Medical;
			}
			set	
			{ 
				// Any value other than TrainingLog checks the second option, index 1.
				if (value == ActiveReport.TrainingLog)
					ultraOptionSet.CheckedIndex = 0;
				else
					ultraOptionSet.CheckedIndex = 1;
			}
		}
	}
}
