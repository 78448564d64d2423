/*
 * A help panel listing topic pages plus one web link. Activating an item raises VTHelpEvent with
 * the item's Tag, which holds a page file name or an address. It also passes the item's image
 * index, which is 0 for topics and 1 for the link, so handlers can tell the two kinds apart.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for ExplorerBarControlHelp.
	/// </summary>
	public class ExplorerBarControlHelp : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// The event handler for help events
		/// </summary>
		public delegate void VTHelpEventHandler(string strEvent, int TypeEvent);
		/// <summary>
		/// Raised without a null check, so a handler must be attached before the user can activate
		/// an item.
		/// </summary>
		public event VTHelpEventHandler VTHelpEvent;
		
		private System.Windows.Forms.ListView listViewHelp;
		private System.Windows.Forms.ImageList imageListHelp;
        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        
		public ExplorerBarControlHelp()
		{
			// This call is required by the Windows.Forms Designer.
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExplorerBarControlHelp));
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Getting Started", 0);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Training Planner", 0);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Training Log", 0);
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Training Chart", 0);
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Reports", 0);
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Journal", 0);
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Opponents", 0);
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Tests", 0);
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("Pictures", 0);
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("Visit our web site", 1);
			this.listViewHelp = new System.Windows.Forms.ListView();
			this.imageListHelp = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// listViewHelp
			// 
			this.listViewHelp.BackColor = System.Drawing.Color.White;
			this.listViewHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.listViewHelp.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			listViewItem1.Tag = "GettingStarted.html";
			listViewItem2.Tag = "TrainingPlanner.html";
			listViewItem3.Tag = "TrainingLog.html";
			listViewItem4.Tag = "TrainingChart.html";
			listViewItem5.Tag = "Reports.html";
			listViewItem6.Tag = "Journal.html";
			listViewItem7.Tag = "Opponents.html";
			listViewItem8.Tag = "Tests.html";
			listViewItem9.Tag = "Pictures.html";
			listViewItem10.Tag = "http://www.sportstrainer.example/";
			this.listViewHelp.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																						 listViewItem1,
																						 listViewItem2,
																						 listViewItem3,
																						 listViewItem4,
																						 listViewItem5,
																						 listViewItem6,
																						 listViewItem7,
																						 listViewItem8,
																						 listViewItem9,
																						 listViewItem10});
			this.listViewHelp.Location = new System.Drawing.Point(5, 5);
			this.listViewHelp.MultiSelect = false;
			this.listViewHelp.Name = "listViewHelp";
			this.listViewHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.listViewHelp.Size = new System.Drawing.Size(140, 230);
			this.listViewHelp.SmallImageList = this.imageListHelp;
			this.listViewHelp.TabIndex = 0;
			this.listViewHelp.View = System.Windows.Forms.View.List;
			this.listViewHelp.ItemActivate += new System.EventHandler(this.listViewHelp_ItemActivate);
			// 
			// imageListHelp
			// 
			this.imageListHelp.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListHelp.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListHelp.ImageStream")));
			this.imageListHelp.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ExplorerBarControlHelp
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.listViewHelp);
			this.DockPadding.All = 5;
			this.Name = "ExplorerBarControlHelp";
			this.Size = new System.Drawing.Size(150, 240);
			this.ResumeLayout(false);

		}
		#endregion

		private void listViewHelp_ItemActivate(object sender, System.EventArgs e)
		{
            // MultiSelect is off, so the first selected item is the one that was activated.
            VTHelpEvent(listViewHelp.SelectedItems[0].Tag as string, 
                listViewHelp.SelectedItems[0].ImageIndex);
		}

	}
}
