/*
 * An opponent side panel with three views in an option set. Each change of selection raises
 * VTOpponentEvent with the Tag string of the checked item, which names the layout to show. The
 * constructor also sets the base class's Flag to true.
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
	/// Summary description for ExplorerBarControlOpponent.
	/// </summary>
	public class ExplorerBarControlOpponent : FavouriteBarListControl
	{
		/// <summary> 
		/// The event handlers for opponent events
		/// </summary>
		public delegate void VTOpponentEventHandler(string strLayout);
		public event VTOpponentEventHandler VTOpponentEvent;

		private Infragistics.Win.UltraWinEditors.UltraOptionSet OptionSet;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        
		public ExplorerBarControlOpponent()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
			this.TreeViewFavourites.Size = new System.Drawing.Size(134, 155);
			// 
			// OptionSet
			// 
			this.OptionSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.OptionSet.CheckedIndex = 0;
			this.OptionSet.ItemAppearance = appearance1;
			valueListItem1.DataValue = "Detailed List";
			valueListItem1.DisplayText = "Detailed List";
			valueListItem1.Tag = "All details";
			valueListItem2.DataValue = "Bouts";
			valueListItem2.DisplayText = "Bouts";
			valueListItem2.Tag = "Bouts";
			valueListItem3.DataValue = "Pictures";
			valueListItem3.DisplayText = "Pictures";
			valueListItem3.Tag = "Pictures";
			this.OptionSet.Items.Add(valueListItem1);
			this.OptionSet.Items.Add(valueListItem2);
			this.OptionSet.Items.Add(valueListItem3);
			this.OptionSet.Location = new System.Drawing.Point(16, 8);
			this.OptionSet.Name = "OptionSet";
			this.OptionSet.Size = new System.Drawing.Size(120, 80);
			this.OptionSet.TabIndex = 0;
			this.OptionSet.Text = "Detailed List";
			this.OptionSet.ValueChanged += new System.EventHandler(this.OptionSet_ValueChanged);
			// 
			// ExplorerBarControlOpponent
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Name = "ExplorerBarControlOpponent";
			this.Size = new System.Drawing.Size(150, 304);
			this.panelView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TreeViewFavourites)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OptionSet)).EndInit();

		}
		#endregion

		private void OptionSet_ValueChanged(object sender, System.EventArgs e)
		{
			// Sends the Tag, so "Detailed List" sends "All details" while the other two items send
			// their own names. The event needs a handler attached before the selection changes.
			VTOpponentEvent (this.OptionSet.CheckedItem.Tag.ToString());
		}
	}
}
