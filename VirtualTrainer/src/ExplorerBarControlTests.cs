/*
 * Places a single "Detailed List" option in the panelView inherited from FavouriteBarListControl.
 * When the checked option changes, VTTestsEvent is raised with the checked item's Tag as text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace VirtualTrainer 
{
	/// <summary>
	/// Summary description for ExplorerBarControlTests.
	/// </summary>
	public class ExplorerBarControlTests : FavouriteBarListControl
	{
		private Infragistics.Win.UltraWinEditors.UltraOptionSet OptionSet;

		private System.ComponentModel.IContainer components = null;


		#region VTTestsEvent

		/// <summary>
		/// strLayout is the checked item's Tag text, not its display text.
		/// </summary>
		public delegate void VTTestsEventHandler(string strLayout);

		public event VTTestsEventHandler VTTestsEvent;

		#endregion

		public ExplorerBarControlTests()
		{
			InitializeComponent();

			Flag = true;
		}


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
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			this.OptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.panelView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.OptionSet)).BeginInit();
			// 
			// panelView
			// 
			this.panelView.Controls.Add(this.OptionSet);
			this.panelView.Name = "panelView";
			// 
			// OptionSet
			// 
			this.OptionSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.OptionSet.CheckedIndex = 0;
			this.OptionSet.ItemAppearance = appearance1;
			valueListItem1.DataValue = "Detailed List";
			valueListItem1.DisplayText = "Detailed List";
			valueListItem1.Tag = "All details";
			this.OptionSet.Items.Add(valueListItem1);
			this.OptionSet.Location = new System.Drawing.Point(15, 8);
			this.OptionSet.Name = "OptionSet";
			this.OptionSet.Size = new System.Drawing.Size(120, 80);
			this.OptionSet.TabIndex = 1;
			this.OptionSet.Text = "Detailed List";
			this.OptionSet.ValueChanged += new System.EventHandler(this.OptionSet_ValueChanged);

			this.Name = "ExplorerBarControlTests";
			this.panelView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.OptionSet)).EndInit();
		}
		#endregion

		private void OptionSet_ValueChanged(object sender, System.EventArgs e)
		{
			// With the one item set up here, the handler receives "All details".
			VTTestsEvent(this.OptionSet.CheckedItem.Tag.ToString());
		}
	}
}
