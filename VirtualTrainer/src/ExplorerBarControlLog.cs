/*
 * A log side panel that switches between two views, fencing and other sports. Changing the option
 * raises VTLogEvent with ActiveView.Log or ActiveView.LogSport, and CurrentView reads or sets the
 * same choice through the checked index. The constructor sets the base class's Flag to true.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for ExplorerBarControlLog.
	/// </summary>
	public class ExplorerBarControlLog : FavouriteBarListControl
	{
		/// <summary> 
		/// The event handler for log events.
		/// </summary>
		public delegate void VTLogEventHandler(ActiveView aView);
		public event VTLogEventHandler VTLogEvent;
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ExplorerBarControlLog()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.Flag = true;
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.panelView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
			// 
			// panelView
			// 
			this.panelView.Controls.Add(this.ultraOptionSet1);
			this.panelView.Name = "panelView";
			// 
			// ultraOptionSet1
			// 
			this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraOptionSet1.CheckedIndex = 0;
			this.ultraOptionSet1.ItemAppearance = appearance1;
			valueListItem1.DataValue = "Fensing";
			valueListItem1.DisplayText = "Fencing";
			valueListItem2.DataValue = "Other Sports";
			valueListItem2.DisplayText = "Other Sports";
			this.ultraOptionSet1.Items.Add(valueListItem1);
			this.ultraOptionSet1.Items.Add(valueListItem2);
			this.ultraOptionSet1.ItemSpacingVertical = 8;
			this.ultraOptionSet1.Location = new System.Drawing.Point(16, 8);
			this.ultraOptionSet1.Name = "ultraOptionSet1";
			this.ultraOptionSet1.Size = new System.Drawing.Size(120, 48);
			this.ultraOptionSet1.TabIndex = 0;
			this.ultraOptionSet1.Text = "Fencing";
			this.ultraOptionSet1.ValueChanged += new System.EventHandler(this.ultraOptionSet1_ValueChanged);
			// 
			// ExplorerBarControlLog
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Name = "ExplorerBarControlLog";
			this.Size = new System.Drawing.Size(150, 296);
			this.panelView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
		}
		#endregion

		/// <summary>
		/// Only indexes 0 and 1 raise the event. If no item is checked (index -1), nothing is sent.
		/// </summary>
		private void ultraOptionSet1_ValueChanged(object sender, System.EventArgs e)
		{
            if (this.ultraOptionSet1.CheckedIndex == 0)
            {
                VTLogEvent (ActiveView.Log);
			}
            else if (this.ultraOptionSet1.CheckedIndex == 1)
            {
                VTLogEvent (ActiveView.LogSport);
			}
		}

		/// <summary>
		/// Index 0 means Log, and any other index reports LogSport, including no item checked. The
		/// setter maps Log to index 0 and every other ActiveView value to index 1.
		/// </summary>
		public ActiveView CurrentView
		{
			get
			{
                if (this.ultraOptionSet1.CheckedIndex == 0)
                {
					return ActiveView.Log;
				}
                else 
                {
					return ActiveView.LogSport;
				}

			}
			set
			{
                if (value == ActiveView.Log)
                {
                    this.ultraOptionSet1.CheckedIndex = 0;
				}
				else
				{
                    this.ultraOptionSet1.CheckedIndex = 1;
				}
			}
		}
	}
}
