/*
 * A journal side panel with four views in an option set. Each change of selection raises
 * VTJournalEvent with the Tag string of the checked item, and a handler uses that string to pick a
 * layout. The constructor also sets the base class's Flag to true.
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
	/// Summary description for ExplorerBarControlJournal.
	/// </summary>
	public class ExplorerBarControlJournal : FavouriteBarListControl
	{
		/// <summary> 
		/// The event handlers for journal events
		/// </summary>
		public delegate void VTJournalEventHandler(string strLayout);
		public event VTJournalEventHandler VTJournalEvent;

		private Infragistics.Win.UltraWinEditors.UltraOptionSet OptionSet;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        
		public ExplorerBarControlJournal()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set after InitializeComponent so it overrides the base class's value.
			Flag = true;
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
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			this.OptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.panelView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TreeViewFavourites)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OptionSet)).BeginInit();
			// 
			// panelView
			// 
			this.panelView.Controls.Add(this.OptionSet);
			this.panelView.Name = "panelView";
			// 
			// TreeViewFavourites
			// 
			this.TreeViewFavourites.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
			this.TreeViewFavourites.Name = "TreeViewFavourites";
			// 
			// OptionSet
			// 
			this.OptionSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.OptionSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.OptionSet.CheckedIndex = 0;
			this.OptionSet.ItemAppearance = appearance1;
			valueListItem1.DataValue = "All List";
			valueListItem1.DisplayText = "All List";
			valueListItem1.Tag = "All details";
			valueListItem2.DataValue = "Jeneral";
			valueListItem2.DisplayText = "General";
			valueListItem2.Tag = "Jeneral";
			valueListItem3.DataValue = "Medical";
			valueListItem3.DisplayText = "Medical";
			valueListItem3.Tag = "Medical details";
			valueListItem4.DataValue = "Psychology";
			valueListItem4.DisplayText = "Psychology";
			valueListItem4.Tag = "Psychology details";
			this.OptionSet.Items.Add(valueListItem1);
			this.OptionSet.Items.Add(valueListItem2);
			this.OptionSet.Items.Add(valueListItem3);
			this.OptionSet.Items.Add(valueListItem4);
			this.OptionSet.Location = new System.Drawing.Point(16, 8);
			this.OptionSet.Name = "OptionSet";
			this.OptionSet.Size = new System.Drawing.Size(120, 80);
			this.OptionSet.TabIndex = 0;
			this.OptionSet.Text = "All List";
			this.OptionSet.ValueChanged += new System.EventHandler(this.OptionSet_ValueChanged);
			// 
			// ExplorerBarControlJournal
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Name = "ExplorerBarControlJournal";
			this.panelView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TreeViewFavourites)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OptionSet)).EndInit();

		}
		#endregion
        private void OptionSet_ValueChanged(object sender, System.EventArgs e)
        {
            // Sends the Tag, not the display text, so choosing "Medical" sends "Medical details".
            // The event needs a handler attached before the selection changes.
            VTJournalEvent (this.OptionSet.CheckedItem.Tag.ToString());
        }
	}
}
