/*
 * A side panel for the chart view with six preset option buttons and a list of saved chart
 * favourites kept under the current user's registry. The constructor sets the base class's
 * RegistryKey, and Load fills the favourites tree from the subkeys of m_strRegKey. The base
 * class's VTFavouriteEvent is routed to three actions: show a saved favourite on the chart, save
 * the chart's current legend under a new name, or delete the selected favourite. trainingChart
 * must be assigned before Load, or the list is never filled.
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
using Infragistics.Win;

namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for ExplorerBarControlChart.
	/// </summary>
	public class ExplorerBarControlChart : FavouriteBarListControl
	{
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osStandart;

        /// <summary>
        /// Set by the owner. Load skips filling the list while this is null, but the option and
        /// favourite handlers use it without a check.
        /// </summary>
        public TrainingChart trainingChart;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        
        public ExplorerBarControlChart()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			RegistryKey = VirtualTrainerApp.RegistryKeyCharts;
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
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			this.osStandart = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.panelView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.osStandart)).BeginInit();
			// 
			// panelView
			// 
			this.panelView.Controls.Add(this.osStandart);
			this.panelView.Name = "panelView";
			this.panelView.Size = new System.Drawing.Size(176, 96);
			// 
			// osStandart
			// 
			this.osStandart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.osStandart.ItemAppearance = appearance1;
			valueListItem1.DataValue = 0;
			valueListItem1.DisplayText = "Total Training Time";
			valueListItem2.DataValue = 1;
			valueListItem2.DisplayText = "Individual Lessons";
			valueListItem3.DataValue = 2;
			valueListItem3.DisplayText = "Offensive 1";
			valueListItem4.DataValue = 3;
			valueListItem4.DisplayText = "Offensive 2";
			valueListItem5.DataValue = 4;
			valueListItem5.DisplayText = "Defensive 1";
			valueListItem6.DataValue = 5;
			valueListItem6.DisplayText = "Defensive 2";

            this.osStandart.Items.Add(valueListItem1);
			this.osStandart.Items.Add(valueListItem2);
			this.osStandart.Items.Add(valueListItem3);
			this.osStandart.Items.Add(valueListItem4);
			this.osStandart.Items.Add(valueListItem5);
			this.osStandart.Items.Add(valueListItem6);
			this.osStandart.Location = new System.Drawing.Point(24, 6);
			this.osStandart.Name = "osStandart";
			this.osStandart.Size = new System.Drawing.Size(144, 90);
			this.osStandart.TabIndex = 0;
			this.osStandart.ValueChanged += new System.EventHandler(this.osStandart_ValueChanged);
            // 
            // ExplorerBarControlChart
            // 
            this.BackColor = System.Drawing.Color.White;
			this.Name = "ExplorerBarControlChart";
			this.Size = new System.Drawing.Size(176, 360);
            this.Load += new System.EventHandler(this.ExplorerBarControlChart_Load);

            this.VTFavouriteEvent += new VirtualTrainer.FavouriteBarListControl.VTFavouriteEventHandler(this.ExplorerBarControlChart_VTFavouriteEvent);
			this.panelView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.osStandart)).EndInit();

		}
		#endregion

        /// <summary>
        /// Returns the Monday of the current week, keeping the current time of day. Sunday counts
        /// as the last day of the week, so on a Sunday the offset is -6 and the result is the
        /// Monday six days earlier.
        /// </summary>
        DateTime GetStartOfWeek()
        {
            double offset = 0;
            DateTime now = DateTime.Now;

            if (now.DayOfWeek == DayOfWeek.Sunday) offset = -6;
            else if (now.DayOfWeek == DayOfWeek.Monday) offset = 0;
            else if (now.DayOfWeek == DayOfWeek.Tuesday) offset = -1;
            else if (now.DayOfWeek == DayOfWeek.Wednesday) offset = -2;
            else if (now.DayOfWeek == DayOfWeek.Thursday) offset = -3;
            else if (now.DayOfWeek == DayOfWeek.Friday) offset = -4;
            else if (now.DayOfWeek == DayOfWeek.Saturday) offset = -5;

            return now.AddDays(offset);
        }

        /// <summary>
        /// Builds an inclusive date-range filter on a Date column. Only the date part is written,
        /// so times of day are dropped. The invariant culture keeps the '/' separators and
        /// month-first order no matter what the user's locale is.
        /// </summary>
        string MakeFilterString(DateTime s, DateTime e)
        {
            return "Date >= #" + s.ToString("MM/dd/yy", System.Globalization.CultureInfo.InvariantCulture) + "# AND Date <= #" + e.ToString("MM/dd/yy", System.Globalization.CultureInfo.InvariantCulture) + "#";
        }

        private void ExplorerBarControlChart_Load(object sender, EventArgs e)
        {
            if (trainingChart == null) return;

            InitFavouritesList();
        }

        /// <summary>
        /// Opens the key read-only. Each subkey name is used as both the display text and the key
        /// of a favourite. If the key does not exist, the list is left empty.
        /// </summary>
        private void InitFavouritesList()
        {
            RegistryKey reg = Registry.CurrentUser.OpenSubKey(m_strRegKey);
            if (reg == null) return;

            string[] subKeys = reg.GetSubKeyNames();
            for (int i = 0; i < reg.SubKeyCount; i++)
            {
                AddFavouriteName(subKeys[i], subKeys[i]);
            }
            reg.Close();
        }

        /// <summary>
        /// Writes a preset favourite only when no subkey of that name exists yet, so an existing
        /// favourite of the same name keeps its saved values. A new favourite gets the four P
        /// values, the range and today's date as both Start and End.
        /// </summary>
        private void StandartFavourite(string name, int t, 
                int p1, int p2, int p3, int p4)
        {
            RegistryKey reg = Registry.CurrentUser.OpenSubKey(m_strRegKey, true);
            if (reg == null) 
            {
                return;
            }

            RegistryKey sub = reg.OpenSubKey(name);
            if (sub != null)
            {
                // favourite already exists
                sub.Close();
                reg.Close();
                return;
            }
            sub = reg.CreateSubKey(name);
            if (sub == null) 
            {
                return;
            }
            sub.SetValue("P1", p1);
            sub.SetValue("P2", p2);
            sub.SetValue("P3", p3);
            sub.SetValue("P4", p4);
            sub.SetValue("Range", t);

            sub.SetValue("Start", DateTime.Today);
            sub.SetValue("End", DateTime.Today);

            sub.Close();
            reg.Close();
        }
        /// <summary>
        /// After the user confirms a name, the chart's current legend is written into a subkey of
        /// strReg. CreateSubKey also opens an existing key, so reusing a name writes into that
        /// favourite's key. The name is added to the tree only after the registry write succeeds.
        /// An exception shows a message and leaves the tree unchanged, while a missing key returns
        /// without any message.
        /// </summary>
        private void AddFavourite(string strReg)
        {
            frmAddFavourites frmAddFavouritesDlg = new frmAddFavourites();

            if (frmAddFavouritesDlg.ShowDialog() == DialogResult.OK)
            {
                // create in registry
                try
                {
                    RegistryKey reg = Registry.CurrentUser.OpenSubKey(strReg, true);
                    if (reg == null) return;

                    RegistryKey sub = reg.CreateSubKey(frmAddFavouritesDlg.FavouriteName);
                    if (sub == null) return;

                    this.trainingChart.WriteLegend(sub);

                    sub.Close();
                    reg.Close();
                }
                catch
                {
                    MessageBox.Show ("Error Add Chart Favourite");
                    return;
                }

                AddFavouriteName (frmAddFavouritesDlg.FavouriteName, 
                    frmAddFavouritesDlg.FavouriteName);
            }
        }

        /// <summary>
        /// Removes the tree node only when the active node's text matches strName. Any other node
        /// with that name stays in the tree.
        /// </summary>
        public void DelFavouriteName (string strName)
        {
            this.TreeViewFavourites.BeginUpdate();

            if (TreeViewFavourites.ActiveNode.Text == strName)
            {
                int indNode = TreeViewFavourites.ActiveNode.Index;
                this.TreeViewFavourites.Nodes.RemoveAt(indNode);
            }
            this.TreeViewFavourites.EndUpdate();
        }

        /// <summary>
        /// The subkey to delete comes from the active tree node, not from strReg. DeleteSubKeyTree
        /// also removes any nested keys under that subkey. The node is removed from the tree only
        /// after the registry delete returns.
        /// </summary>
        private void DeleteFavourite(string strReg)
        {
            // delete in registry
            UltraTreeNode activeNode = this.TreeViewFavourites.ActiveNode;
            if (activeNode == null) return;

            RegistryKey reg = Registry.CurrentUser.OpenSubKey(m_strRegKey, true);
            if (reg == null) return;

            reg.DeleteSubKeyTree (activeNode.Text);
            reg.Close();

            DelFavouriteName (activeNode.Text);
        }

        /// <summary>
        /// strReg is the favourite's subkey name. Its saved values are passed to the chart, with
        /// true as the second argument.
        /// </summary>
        private void ActivateFavourite(string strReg)
        {
            RegistryKey reg = Registry.CurrentUser.OpenSubKey(m_strRegKey);
            if (reg == null) return;

            RegistryKey sub = reg.OpenSubKey(strReg);
            if (sub == null) return;

            trainingChart.ReadLegend(sub, true);

            reg.Close();
            sub.Close();
        }

        /// <summary>
        /// The Add case ignores strFileEvent and always saves under the charts registry key.
        /// </summary>
        private void ExplorerBarControlChart_VTFavouriteEvent(string strFileEvent, FavouriteTypeEvent TypeEvent)
        {
            switch (TypeEvent)
            {
                case FavouriteTypeEvent.Active:
                    ActivateFavourite (strFileEvent);
                    break;
                case FavouriteTypeEvent.Add:
                    AddFavourite (VirtualTrainerApp.RegistryKeyCharts);
                    break;
                case FavouriteTypeEvent.Delete:
                    DeleteFavourite (strFileEvent);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Value is the DataValue of the checked item, an int from 0 to 5. Each one maps to a fixed
        /// Standarts call, and any other value does nothing.
        /// </summary>
        private void osStandart_ValueChanged(object sender, System.EventArgs e)
        {
            int nItem = (Int32)this.osStandart.Value;

            switch (nItem)
            {
                case 0:
                    this.trainingChart.Standarts(9, 11, 0, 0);
                    break;
                case 1:
                    this.trainingChart.Standarts(6, 11, 0, 0);
                    break;
                case 2:
                    this.trainingChart.Standarts(30, 14, 18, 0);
                    break;
                case 3:
                    this.trainingChart.Standarts(30, 20, 16, 0);
                    break;
                case 4:
                    this.trainingChart.Standarts(31, 22, 24, 0);
                    break;
                case 5:
                    this.trainingChart.Standarts(31, 26, 28, 0);
                    break;
                default:
                    break;
            }
        }
    }
}
