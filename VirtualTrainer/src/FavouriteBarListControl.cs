/*
 * A WinForms user control that lists favourites stored as values under a registry subkey of the
 * current user. Each tree node's text is a value name and its tag is that value's data, which is
 * used as a file path. The host sets RegistryKey, subscribes to VTFavouriteEvent and calls
 * InitList to fill the tree. Double-clicking the Add label, the Delete label or a node raises the
 * event. When Flag is true, Delete also removes the registry value, the file and the node itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for FavouriteBarListControl.
	/// </summary>
  
	public partial class FavouriteBarListControl : System.Windows.Forms.UserControl
	{    
        /// <summary>
        /// The string is the registry key path for Add and Delete, and a node's stored path for
        /// Active.
        /// </summary>
        public delegate void VTFavouriteEventHandler(string strFileEvent,FavouriteTypeEvent TypeEvent);
        /// <summary>
        /// Raised through Invoke with no null check, so a handler must be attached before any label
        /// or node is double-clicked.
        /// </summary>
        public event VTFavouriteEventHandler VTFavouriteEvent;
        public System.Windows.Forms.Panel panelView;
        private System.Windows.Forms.Splitter splitter1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelView;
        
        
        
        private System.Windows.Forms.Panel panelFavourite;
        protected Infragistics.Win.UltraWinTree.UltraTree TreeViewFavourites;
        /// <summary>
        /// DoubleClick carries no position, so the tree's last mouse-down point, in its client
        /// coordinates, is kept here to find the clicked node.
        /// </summary>
        private System.Drawing.Point LastMouseDown;


        
        

        private Infragistics.Win.Misc.UltraLabel ultraLabelAdd;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDel;
        private System.Windows.Forms.Panel panelButton;
        
        
        
        
        /// <summary>
        /// Subkey path under HKEY_CURRENT_USER, set only through the write-only RegistryKey
        /// property; InitList and deletion need it set first.
        /// </summary>
        protected string m_strRegKey;
        /// <summary>
        /// When false, Delete only raises the event and leaves the registry, file and tree to the
        /// subscriber.
        /// </summary>
        public bool Flag=false;
        
        private Infragistics.Win.UltraWinSchedule.ViewStyle viewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;

        private System.ComponentModel.Container components = null;


		public FavouriteBarListControl()
		{	
			
			InitializeComponent();
			
			
			
			
			// Runs while viewStyle still holds its Office2003 initial value; the ViewStyle
			// assignment below sets the same value, so its setter changes nothing.
			RefreshAppearances();

            ultraLabelView.Text="Favourite View";
            ViewStyle=Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;

      
			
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

		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet2 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FavouriteBarListControl));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.panelView = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ultraLabelView = new Infragistics.Win.Misc.UltraLabel();
            this.panelFavourite = new System.Windows.Forms.Panel();
            this.TreeViewFavourites = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panelButton = new System.Windows.Forms.Panel();
            this.ultraLabelAdd = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDel = new Infragistics.Win.Misc.UltraLabel();
            this.panelFavourite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeViewFavourites)).BeginInit();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelView
            // 
            this.panelView.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelView.Location = new System.Drawing.Point(0, 0);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(150, 96);
            this.panelView.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 96);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(150, 1);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // ultraLabelView
            // 
            this.ultraLabelView.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabelView.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelView.Location = new System.Drawing.Point(0, 97);
            this.ultraLabelView.Name = "ultraLabelView";
            this.ultraLabelView.Size = new System.Drawing.Size(150, 16);
            this.ultraLabelView.TabIndex = 2;
            this.ultraLabelView.Text = "Favourite View";
            // 
            // panelFavourite
            // 
            this.panelFavourite.Controls.Add(this.TreeViewFavourites);
            this.panelFavourite.Controls.Add(this.panelButton);
            this.panelFavourite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFavourite.Location = new System.Drawing.Point(0, 113);
            this.panelFavourite.Name = "panelFavourite";
            this.panelFavourite.Size = new System.Drawing.Size(150, 199);
            this.panelFavourite.TabIndex = 3;
            // 
            // TreeViewFavourites
            // 
            this.TreeViewFavourites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                |System.Windows.Forms.AnchorStyles.Left) 
                |System.Windows.Forms.AnchorStyles.Right)));
            this.TreeViewFavourites.ColumnSettings.RootColumnSet = ultraTreeColumnSet2;
            this.TreeViewFavourites.Location = new System.Drawing.Point(8, 32);
            this.TreeViewFavourites.Name = "TreeViewFavourites";
            _override1.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            appearance2.FontData.UnderlineAsString = "True";
            _override1.HotTrackingNodeAppearance = appearance2;
            _override1.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.True;
            this.TreeViewFavourites.Override = _override1;
            this.TreeViewFavourites.ShowLines = false;
            this.TreeViewFavourites.ShowRootLines = false;
            this.TreeViewFavourites.Size = new System.Drawing.Size(134, 163);
            this.TreeViewFavourites.TabIndex = 4;
            this.TreeViewFavourites.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeViewFavourites_MouseDown);
            this.TreeViewFavourites.DoubleClick += new System.EventHandler(this.TreeViewFavourites_DoubleClick);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.ultraLabelAdd);
            this.panelButton.Controls.Add(this.ultraLabelDel);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButton.Location = new System.Drawing.Point(0, 0);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(150, 32);
            this.panelButton.TabIndex = 3;
            // 
            // ultraLabelAdd
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ultraLabelAdd.Appearance = appearance1;
            appearance3.FontData.UnderlineAsString = "True";
            this.ultraLabelAdd.HotTrackAppearance = appearance3;
            this.ultraLabelAdd.HotTracking = true;
            this.ultraLabelAdd.Location = new System.Drawing.Point(8, 8);
            this.ultraLabelAdd.Name = "ultraLabelAdd";
            this.ultraLabelAdd.Size = new System.Drawing.Size(48, 16);
            this.ultraLabelAdd.TabIndex = 1;
            this.ultraLabelAdd.Text = "Add";
            this.ultraLabelAdd.DoubleClick += new System.EventHandler(this.ultraLabelAdd_DoubleClick);
            // 
            // ultraLabelDel
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ultraLabelDel.Appearance = appearance4;
            appearance5.FontData.UnderlineAsString = "True";
            this.ultraLabelDel.HotTrackAppearance = appearance5;
            this.ultraLabelDel.HotTracking = true;
            this.ultraLabelDel.Location = new System.Drawing.Point(80, 8);
            this.ultraLabelDel.Name = "ultraLabelDel";
            this.ultraLabelDel.Size = new System.Drawing.Size(56, 16);
            this.ultraLabelDel.TabIndex = 2;
            this.ultraLabelDel.Text = "Delete";
            this.ultraLabelDel.DoubleClick += new System.EventHandler(this.ultraLabelDel_DoubleClick);
            // 
            // FavouriteBarListControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelFavourite);
            this.Controls.Add(this.ultraLabelView);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelView);
            this.Name = "FavouriteBarListControl";
            this.Size = new System.Drawing.Size(150, 312);
            this.Load += new System.EventHandler(this.FavouriteBarListControl_Load);
            this.panelFavourite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreeViewFavourites)).EndInit();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		
		
		/// <summary>
		/// Builds a new vertical-gradient appearance for the header label. Office2003 takes Outlook
		/// navigation-pane colours and any other style takes Visual Studio 2005 toolbox colours,
		/// while the border colour is Office2003 in both cases.
		/// </summary>
		public void RefreshAppearances()
		{
	

			// Style the toppest panel
			Infragistics.Win.Appearance topPanelAppearance = new Infragistics.Win.Appearance();
			topPanelAppearance = new Infragistics.Win.Appearance();

			if ( viewStyle == Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003 )
			{
				topPanelAppearance.BackColor     = Infragistics.Win.Office2003Colors.OutlookNavPaneLabelItemGradientLight;
				topPanelAppearance.BackColor2    = Infragistics.Win.Office2003Colors.OutlookNavPaneLabelItemGradientDark;
				splitter1.BackColor				= Infragistics.Win.Office2003Colors.OutlookNavPaneLabelItemGradientLight;
			}
			else
			{
				topPanelAppearance.BackColor     = Infragistics.Win.VisualStudio2005ColorTable.Colors.ToolboxItemAreaGradientLight;
				topPanelAppearance.BackColor2    = Infragistics.Win.VisualStudio2005ColorTable.Colors.ToolboxItemAreaGradientDark;
				splitter1.BackColor				= Infragistics.Win.VisualStudio2005ColorTable.Colors.ToolboxGroupHeaderBackColor;
			}

			topPanelAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			topPanelAppearance.TextHAlign        = Infragistics.Win.HAlign.Left;
			topPanelAppearance.TextVAlign        = Infragistics.Win.VAlign.Middle;
			topPanelAppearance.BorderColor = Infragistics.Win.Office2003Colors.OutlookNavPaneLabelItemGradientDark;
			
			ultraLabelView.Appearance = topPanelAppearance;

		}

   
        private void ultraLabelAdd_DoubleClick(object sender, System.EventArgs e)
        {
            // Passes the key path rather than a file path; the subscriber does the adding, for
            // example through AddFavouriteName.
            VTFavouriteEvent.Invoke(m_strRegKey,FavouriteTypeEvent.Add);
        }

        private void ultraLabelDel_DoubleClick(object sender, System.EventArgs e)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode treeNode = TreeViewFavourites.ActiveNode;
            // With no active node there is no prompt and no event.
            if (treeNode == null)
                return;

            string message = "You have selected 1 favourite for deletion/ Are you sure?";
            DialogResult result = MessageBox.Show(message, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                // Fires before the registry value and file are removed, so a subscriber still
                // finds both present.
                VTFavouriteEvent.Invoke(m_strRegKey,FavouriteTypeEvent.Delete);

                if (Flag)
                {
                    
                    RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(m_strRegKey, true);
                    if (key != null)
                    {
                        // The node text is the value name because InitList names nodes after
                        // registry values.
                        key.DeleteValue(treeNode.Text);
                        key.Close();
                    }

                    string path = treeNode.Tag as string;
                    System.IO.File.Delete(path);

                    // The node is removed only if it is still the active node and its text
                    // matches.
                    DelFavouriteName(treeNode.Text);
                }


                
            }
        }

        /// <summary>
        /// Removes the active node when its text equals strName; any other name leaves the tree
        /// unchanged. ActiveNode must not be null.
        /// </summary>
        public void DelFavouriteName(string strName)
        {
            TreeViewFavourites.BeginUpdate();

            if (TreeViewFavourites.ActiveNode.Text == strName)
            {
                int nIndex = TreeViewFavourites.ActiveNode.Index;
                TreeViewFavourites.Nodes.RemoveAt(nIndex);
            }

            TreeViewFavourites.EndUpdate();
        }

        /// <summary>
        /// Only appends a node and does not write to the registry; a repeated name gives a second
        /// node.
        /// </summary>
        public void AddFavouriteName(string strName,string strPath)
        {
            TreeViewFavourites.BeginUpdate();
            Infragistics.Win.UltraWinTree.UltraTreeNode newItem = new Infragistics.Win.UltraWinTree.UltraTreeNode(strName);
            newItem.Tag=strPath;
            TreeViewFavourites.Nodes.Add(newItem);

            TreeViewFavourites.EndUpdate();
        }

        private void FavouriteBarListControl_Load(object sender, System.EventArgs e)
        {
        
        }

        public void InitList()
        {
             
            // Opened read-only. If the subkey is missing, the existing nodes are kept rather than
            // cleared.
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(m_strRegKey);
                     
            if (key !=null)
            {
                string[] names = key.GetValueNames();
                  
                TreeViewFavourites.BeginUpdate();
                TreeViewFavourites.Nodes.Clear();

                // ValueCount equals the length of names read just above, so the index stays in
                // range.
                for(int i=0;i<key.ValueCount;i++)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode newItem = new Infragistics.Win.UltraWinTree.UltraTreeNode(names[i]);
                    // Value data is stored as an object; code that reads the tag with "as string"
                    // gets null for non-string data.
                    newItem.Tag=key.GetValue(names[i]);
                    TreeViewFavourites.Nodes.Add(newItem);
                }

                TreeViewFavourites.EndUpdate();
                key.Close();
        
            }
        }

        private void TreeViewFavourites_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LastMouseDown = new Point(e.X, e.Y);
        }

        private void TreeViewFavourites_DoubleClick(object sender, System.EventArgs e)
        {
     
           // Uses the mouse-down point rather than ActiveNode, so a double-click on empty space
           // returns without raising anything.
           Infragistics.Win.UltraWinTree.UltraTreeNode treeNode = TreeViewFavourites.GetNodeFromPoint(LastMouseDown);
        
            if (treeNode == null)
                return;

            
            string path = treeNode.Tag as string;
            if (path == null)
                throw new ApplicationException("selected tree node has invalid tag");

          VTFavouriteEvent.Invoke(path,FavouriteTypeEvent.Active);
        }

        /// <summary>
        /// Write-only; the key is read back only through m_strRegKey.
        /// </summary>
        public string RegistryKey
        {
            set {m_strRegKey=value;}
        }


        public Infragistics.Win.UltraWinSchedule.ViewStyle ViewStyle
		{
			get { return this.viewStyle; }
			set
			{
				// An equal value is ignored, so assigning the current style neither changes the
				// border nor restyles the label.
				if ( value != this.viewStyle )
				{
					this.viewStyle = value;
					if ( this.viewStyle == Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003 )
						this.ultraLabelView.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
					else
						this.ultraLabelView.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;

					this.RefreshAppearances();
				}
			}
		}

      
	}
}
