/*
 * Routes commands from the main form to whichever view is showing: log layout favourites, help
 * pages, printing, print preview and date-filter changes all branch on the active view. The same
 * form builds the data objects and the albums DataSet, the status bar and the album tree's context
 * menu, and moves through pictures by changing the tree's active node. In the album tree, level 0
 * nodes are albums and level 1 nodes are photos, matching the "tblAlbums_tblPhotos" relation. The
 * album and photo handlers use the data objects that InitializeDB creates. Backups are written by
 * Jet compaction. Restore and reset copy a file over the database and then close the form, so the
 * new data is only read on the next start.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinExplorerBar;
using DraleVik;
using JRO;

namespace VirtualTrainer
{
	/// <summary>
	/// Manages all aspects of the software. This is the main interface.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Methods

		#region Navigation Methods
		
		/// <summary>
		/// The log view is chosen by explorerBarControlLog.CurrentView, not by the form's
		/// CurrentView, so a favourite acts on the fencing log only when the explorer bar shows
		/// ActiveView.Log; any other explorer view goes to the sports log.
		/// </summary>
		public void ActivateLogFavouritePage(string strFileEvent, FavouriteTypeEvent TypeEvent)
		{
			switch(TypeEvent)
			{
					#region Active
				case FavouriteTypeEvent.Active:
				{
					// The bare catch takes every exception thrown while loading the layout, so a
					// damaged or unreadable layout file gives the same "path does not exist"
					// message as a missing one.
					try
					{
						if(explorerBarControlLog.CurrentView == ActiveView.Log)
						{
							LogView.LoadLayout(strFileEvent);											
						}
						else
						{
							LogSportView.LoadLayout(strFileEvent);															
						}

					}
					catch
					{
						System.Windows.Forms.MessageBox.Show("Specified Path Does Not Exist","Invalid File Name");												
					}
			
					break;
				}
					#endregion
					#region Add
				case FavouriteTypeEvent.Add:
				{
					// Fencing and sports favourites use separate directories and registry keys,
					// and the matching ActiveView value is passed along with them.
					if(explorerBarControlLog.CurrentView == ActiveView.Log)
					{
						AddFavourite(VirtualTrainerApp.FavouriteDirectoryLogFencing,VirtualTrainerApp.RegistryKeyLogFencing,ActiveView.Log);				
					}
					else
					{
						AddFavourite(VirtualTrainerApp.FavouriteDirectoryLogSports,VirtualTrainerApp.RegistryKeyLogSports,ActiveView.LogSport);				
					}
					break;
				}

					#endregion
					#region Delete
				case FavouriteTypeEvent.Delete:
				{
					break;
				}
					#endregion
			}
		}

		/// <summary>
		/// Activates the Help Page
		/// </summary>
		public void ActivateHelpPage(string strEvent, int TypeEvent)
		{
			// A TypeEvent of 1 hands strEvent to Process.Start, so the operating system shell
			// opens it with whatever program is registered for it. Any other value shows it as a
			// page inside HelpView and brings that view forward.
			if (TypeEvent == 1)
			{
				System.Diagnostics.Process.Start(strEvent);
			}
			else
			{
				HelpView.DisplayPage(strEvent);
				HelpView.Activate();
			}
		}
		#endregion

		#region Event Handling
		
		/// <summary>
		/// Performs clean up when closing the form.
		/// </summary>
		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The help view is hidden separately because it is not necessarily the current view.
			HelpView.Hide();
			HideCurrentView();			
		}
				
		/// <summary>
		/// Prints the current document
		/// </summary>
		private void Print ()
		{
			// Most views lend their PrintDocument to the shared printDialogMain, and it prints
			// only when the user answers OK. Help and Reports print through their own methods. A
			// CurrentView not listed here prints nothing.
			switch (CurrentView)
			{
				case ActiveView.Help:
				{
					HelpView.Print (true);
					break;
				}
				case ActiveView.Log:
				{
					printDialogMain.Document = LogView.PrintDocument;					
					if (printDialogMain.ShowDialog(this) == DialogResult.OK) printDialogMain.Document.Print();
					break;
				}
				case ActiveView.LogSport:
				{
					printDialogMain.Document = LogSportView.PrintDocument;					
					if (printDialogMain.ShowDialog(this) == DialogResult.OK) printDialogMain.Document.Print();
					break;
				}
				case ActiveView.Reports:
				{
					ReportsView.Print();
					break;
				}
				case ActiveView.Journal:
				{
					printDialogMain.Document = JournalListView.PrintDocument;
					if (printDialogMain.ShowDialog(this) == DialogResult.OK) printDialogMain.Document.Print();
					break;
				}
				case ActiveView.Opponents:
				{
					printDialogMain.Document = OpponentView.PrintDocument;					
					if (printDialogMain.ShowDialog(this) == DialogResult.OK) printDialogMain.Document.Print();

					break;
				}
				case ActiveView.Chart:
				{
					printDialogMain.Document = TrainingChartView.PrintDocument;					
					if (printDialogMain.ShowDialog(this) == DialogResult.OK) printDialogMain.Document.Print();
					break;
				}
				case ActiveView.Planner:
				{
					printDialogMain.Document = TrainingPlannerView.PrintDocument;					
					// Only the planner checks for a null document, so when it has nothing to print
					// no dialog appears at all.
					if (printDialogMain.Document != null && printDialogMain.ShowDialog(this) == DialogResult.OK) printDialogMain.Document.Print();
					break;
				}
				case ActiveView.Tests:
        {
          printDialogMain.Document = TestsView.PrintDocument;					
					if (printDialogMain.ShowDialog(this) == DialogResult.OK) printDialogMain.Document.Print();
          break;
        }
				case ActiveView.Pictures:
        {
          printDialogMain.Document = PicturesView.PrintDocument;					
					if (printDialogMain.ShowDialog(this) == DialogResult.OK) printDialogMain.Document.Print();
					break;
        }
			}
		}

		/// <summary>
		/// Displays a Preview of the current document
		/// </summary>
		private void PrintPreview()
		{
			// Each case attaches the view's document to the shared preview dialog, shows it
			// modally, and then detaches it, so the dialog never holds a document from an earlier
			// view. Reports has no preview, and Help previews itself.
			switch(CurrentView)
			{
				case ActiveView.Help:
				{
					HelpView.PrintPreview();
					break;
				}
				case ActiveView.Log:
        {
					ultraPrintPreviewDialogMain.Document = LogView.PrintDocument;
					ultraPrintPreviewDialogMain.ShowDialog(this);
					ultraPrintPreviewDialogMain.Document = null;
					break;
        }
				case ActiveView.LogSport:
				{
					ultraPrintPreviewDialogMain.Document = LogSportView.PrintDocument;
					ultraPrintPreviewDialogMain.ShowDialog(this);
					ultraPrintPreviewDialogMain.Document = null;
					break;
				}
				case ActiveView.Journal:
        {
					ultraPrintPreviewDialogMain.Document = JournalListView.PrintDocument;					
					ultraPrintPreviewDialogMain.ShowDialog(this);
					ultraPrintPreviewDialogMain.Document = null;
					break;
        }
				case ActiveView.Opponents:
				{
					ultraPrintPreviewDialogMain.Document = OpponentView.PrintDocument;					
					ultraPrintPreviewDialogMain.ShowDialog(this);
					ultraPrintPreviewDialogMain.Document = null;
					break;
				}
				case ActiveView.Tests:
				{
					ultraPrintPreviewDialogMain.Document = TestsView.PrintDocument;					
					ultraPrintPreviewDialogMain.ShowDialog(this);
					ultraPrintPreviewDialogMain.Document = null;
					break;
				}
				case ActiveView.Chart:
				{
					ultraPrintPreviewDialogMain.Document = TrainingChartView.PrintDocument;					
					ultraPrintPreviewDialogMain.ShowDialog(this);
					ultraPrintPreviewDialogMain.Document = null;			
					break;
				}
				case ActiveView.Planner:
				{
					ultraPrintPreviewDialogMain.Document = TrainingPlannerView.PrintDocument;					
					ultraPrintPreviewDialogMain.ShowDialog(this);
					ultraPrintPreviewDialogMain.Document = null;						
					break;
				}
				case ActiveView.Pictures:
				{
					ultraPrintPreviewDialogMain.Document = PicturesView.PrintDocument;					
					ultraPrintPreviewDialogMain.ShowDialog(this);
					ultraPrintPreviewDialogMain.Document = null;						
					break;
				}
				case ActiveView.Reports:
				{
					break;
				}
			}		
		}

		/// <summary>
		/// Inits the database
		/// </summary>
		private void InitializeDB()
		{
			m_clsLogSport	= new clsLogSport();
			m_clsSports		= new clsSports ();
			m_clsFencing	= new clsFencing();
			m_clsTests		= new clsTests();
			m_clsAlbums		= new clsAlbums();
			m_clsPhotos		= new clsPhotos();
			m_clsOpponent	= new clsOpponent();
			m_clsBouts		= new clsBouts();
			m_clsJournal	= new clsJournal();

			// The relation name "tblAlbums_tblPhotos" is also the band key the album tree reports,
			// which ColumnSetGenerated and MouseDown test for. The final false creates no
			// constraints, so photo rows are not tied to their album by a foreign key and nothing
			// cascades.
			m_AlbumsDataSet = new System.Data.DataSet();
			m_AlbumsDataSet.Tables.Add (m_clsAlbums.Get_tblAlbums());
			m_AlbumsDataSet.Tables.Add (m_clsPhotos.Get_tblPhotos());
			m_AlbumsDataSet.Relations.Add("tblAlbums_tblPhotos",m_AlbumsDataSet.Tables["tblAlbums"].Columns["AlbumId"],m_AlbumsDataSet.Tables["tblPhotos"].Columns["AlbumId"],false);

		}
		/// <summary>
		/// Access the test database
		/// </summary>
		public clsTests TestsDB
		{
			// Returns the clsTests instance that InitializeDB creates.
			get
			{
				return m_clsTests;
			}
		}

		/// <summary>
		/// Inits the status bar
		/// </summary>
		private void InitStatusBar()
		{
			// Panels are added left to right: an auto-sized blank panel, four key-state panels set
			// to Spring so they share the leftover width, and then the date.
			Infragistics.Win.UltraWinStatusBar.UltraStatusBar bar = ultraStatusBarMain;
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panel;

			//Blank panel
			panel = bar.Panels.Add(PanelStyle.Default);
			panel.SizingMode = PanelSizingMode.Automatic;

			// Caps Lock
			panel = bar.Panels.Add(PanelStyle.KeyState);

			panel.KeyStateInfo.Key = KeyState.CapsLock;
			panel.SizingMode = PanelSizingMode.Spring;

			// Insert
			panel = bar.Panels.Add(PanelStyle.KeyState);

			panel.KeyStateInfo.Key = KeyState.Insert;
			panel.SizingMode = PanelSizingMode.Spring;

			// Num Lock
			panel = bar.Panels.Add(PanelStyle.KeyState);

			panel.KeyStateInfo.Key = KeyState.NumLock;
			panel.SizingMode = PanelSizingMode.Spring;

			// Scroll Lock
			panel = bar.Panels.Add(PanelStyle.KeyState);
			
			panel.KeyStateInfo.Key = KeyState.ScrollLock;
			panel.SizingMode = PanelSizingMode.Spring;

			// Date
			panel = bar.Panels.Add(PanelStyle.Date);
		}

		/// <summary>
		/// Inits the context menu
		/// </summary>
		private void PopulateContextMenu()
		{
			// The order of these four items matters. ultraTreeAlbums_MouseDown shows and hides
			// them by index 0 to 3, so any change here must be matched there.
			DisplayTreeContextMenu.MenuItems.Add("Add Pictures...",new EventHandler(NewPhotos_MenuItem_Click));			
			DisplayTreeContextMenu.MenuItems.Add("Add Picture...",new EventHandler(NewPhoto_MenuItem_Click));			
			DisplayTreeContextMenu.MenuItems.Add("Edit...",new EventHandler(Edit_MenuItem_Click));			
			DisplayTreeContextMenu.MenuItems.Add("Delete",new EventHandler(Delete_MenuItem_Click));			
		}

		/// <summary>
		/// Adds new pictures to selected album
		/// </summary>
		private void NewPhotos_MenuItem_Click(object sender, EventArgs e)
		{
			// Each chosen file becomes its own photo row in the album of the first selected node.
			// The full path is used as both the file and the name, the note is empty and the date
			// is today. Update runs after every row, so files added before a failure stay saved.
			if (ultraTreeAlbums.SelectedNodes.Count == 0)
				return;

			OpenFileDialog fileDlg = new OpenFileDialog ();
			fileDlg.Title = "Add Photos";
			fileDlg.Multiselect = true;
			fileDlg.Filter = "Image Files (JPEG, GIF, BMP, etc.)|*.jpg;*.jpeg;*.gif;*.bmp;*.tif;*.tiff;*.png|JPEG files (*.jpg;*.jpeg)|*.jpg;*.jpeg|GIF files (*.gif)|*.gif|BMP files (*.bmp)|*.bmp|TIFF files (*.tif;*.tiff)|*.tif;*.tiff|PNG files (*.png)|*.png|All files (*.*)|*.*";
			fileDlg.InitialDirectory = Environment.CurrentDirectory;

			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				string[] pictures;
				pictures = fileDlg.FileNames;
				foreach (string picture in pictures)
				{
					DataRow newRow = m_clsPhotos.Get_tblPhotos().NewRow();
					newRow["PhotoFile"] = picture; 
					newRow["PhotoName"] = picture; 
					newRow["Note"] = "";
					newRow["Date"] = DateTime.Today;
					// AlbumId exists in both the album band and the photo band, so this read also
					// works when a photo node is selected.
					newRow["AlbumId"] = (int)ultraTreeAlbums.SelectedNodes[0].Cells["AlbumId"].Value;

					m_clsPhotos.Get_tblPhotos().Rows.Add(newRow); 
					m_clsPhotos.Update();
				}
				fileDlg.Dispose();
			}
		}

		/// <summary>
		/// Adds a new picture to selected album.
		/// </summary>
		private void NewPhoto_MenuItem_Click(object sender, EventArgs e)
		{
			if (ultraTreeAlbums.SelectedNodes.Count == 0)
				return;
			// The first selected node supplies the album, and the new photo dialog starts with
			// that album chosen.
			AddNewPhoto ((int)ultraTreeAlbums.SelectedNodes[0].Cells["AlbumId"].Value);
		}
		
		/// <summary>
		/// Edits selected album
		/// </summary>
		private void Edit_MenuItem_Click(object sender, EventArgs e)
		{
			if (ultraTreeAlbums.SelectedNodes.Count == 0)
				return;

			// Level 0 edits the album by AlbumId and level 1 edits the photo by PhotoId. Deeper
			// levels are ignored.
			switch (ultraTreeAlbums.SelectedNodes[0].Level)
			{
				case 0:
					EditAlbum((int)ultraTreeAlbums.SelectedNodes[0].Cells["AlbumId"].Value);
					break;
				case 1:
					EditPhoto((int)ultraTreeAlbums.SelectedNodes[0].Cells["PhotoId"].Value);
					break;
				default:
					break;
			}
		}
	
		/// <summary>
		/// Deletes the selected album/picture
		/// </summary>
		private void Delete_MenuItem_Click(object sender, EventArgs e)
		{
			if (ultraTreeAlbums.SelectedNodes.Count == 0)
				return;
			int Id;
			// The id is read before the selection is cleared, because Clear empties SelectedNodes.
			// For a photo, the parent and index come from ActiveNode, which MouseDown sets to the
			// right-clicked node.
			switch (ultraTreeAlbums.SelectedNodes[0].Level)
			{
				case 0:
					Id = (int)ultraTreeAlbums.SelectedNodes[0].Cells["AlbumId"].Value;
					ultraTreeAlbums.SelectedNodes.Clear();
					DeleteAlbum(Id);
					break;
				case 1:
					UltraTreeNode	NodeParent;
					int	nIndexNode;
					NodeParent = ultraTreeAlbums.ActiveNode.Parent;
					nIndexNode = ultraTreeAlbums.ActiveNode.Index;
					Id = (int)ultraTreeAlbums.SelectedNodes[0].Cells["PhotoId"].Value;
					ultraTreeAlbums.SelectedNodes.Clear();
					DeletePhoto(Id);

					// Activation then moves to the node at the same index, or back one if that
					// index is now past the end. For example, with three photos and index 2
					// deleted, a count of 2 moves the index to 1. Deleting the only photo gives
					// -1, and nothing is activated.
					if (nIndexNode >= NodeParent.Nodes.Count)
						nIndexNode--;
					if (nIndexNode >= 0)
						ultraTreeAlbums.ActiveNode = NodeParent.Nodes[nIndexNode];
					break;
				default:
					break;
			}		
		}

		/// <summary>
		/// Displays the context menu
		/// </summary>
		private void ultraTreeAlbums_MouseDown(object sender, MouseEventArgs e)
		{
			// With nothing selected, all four items are hidden for any mouse button. Otherwise
			// only a right click changes the menu. On an album, the add and edit items are shown,
			// and Delete only when the album has no direct children, so an album must be emptied
			// before it can be deleted. On a photo, only Edit and Delete are shown.
			if (ultraTreeAlbums.SelectedNodes.Count == 0)
			{
				DisplayTreeContextMenu.MenuItems[0].Visible = false;			
				DisplayTreeContextMenu.MenuItems[1].Visible = false;			
				DisplayTreeContextMenu.MenuItems[2].Visible = false;			
				DisplayTreeContextMenu.MenuItems[3].Visible = false;			
				return;
			}
			
			if (e.Button != MouseButtons.Right)
				return;

			UltraTreeNode Node = ultraTreeAlbums.GetNodeFromPoint(e.X,e.Y);
			if (Node == null)
				return;
			if (Node.BandName == "tblAlbums")
			{
				DisplayTreeContextMenu.MenuItems[0].Visible = true;			
				DisplayTreeContextMenu.MenuItems[1].Visible = true;			
				DisplayTreeContextMenu.MenuItems[2].Visible = true;			
				if (Node.GetNodeCount(false)==0)
					DisplayTreeContextMenu.MenuItems[3].Visible = true;						
				else
					DisplayTreeContextMenu.MenuItems[3].Visible = false;						
			}
			else
				if (Node.BandName == "tblAlbums_tblPhotos")
				{
					DisplayTreeContextMenu.MenuItems[0].Visible = false;			
					DisplayTreeContextMenu.MenuItems[1].Visible = false;			
					DisplayTreeContextMenu.MenuItems[2].Visible = true;			
					DisplayTreeContextMenu.MenuItems[3].Visible = true;			
				}
			// The clicked node becomes active so that Delete_MenuItem_Click reads the parent and
			// index from the node the menu was opened on.
			ultraTreeAlbums.ActiveNode = Node;
		}

		/// <summary>
		/// Inits the column set
		/// </summary>
		private void ultraTreeAlbums_ColumnSetGenerated(object sender, ColumnSetGeneratedEventArgs e)
		{		
			// Of the photo band's columns, only PhotoName stays visible, and it is relabelled
			// "Pictures". The album band hides its id and relabels Name.
			switch (e.ColumnSet.Key)
			{
				case "tblAlbums":
					e.ColumnSet.Columns["AlbumID"].Visible = false;
					e.ColumnSet.Columns["Name"].Text = "Photograph Albums";
					break;
				case "tblAlbums_tblPhotos":
					e.ColumnSet.Columns["PhotoId"].Visible = false;
					e.ColumnSet.Columns["AlbumId"].Visible = false;
					e.ColumnSet.Columns["PhotoFile"].Visible = false;
					e.ColumnSet.Columns["Note"].Visible = false;
					e.ColumnSet.Columns["Date"].Visible = false;
					e.ColumnSet.Columns["PhotoName"].Text = "Pictures";
					int nColWidth;
					nColWidth = ultraTreeAlbums.Nodes.Count > 0 ? ultraTreeAlbums.Nodes[0].Bounds.Width : ultraTreeAlbums.ClientSize.Width;

					// The picture name column is sized to the width of the first root node less 38
					// pixels, e.g. a 200 pixel node gives a 162 pixel column. A tree with no album
					// yet uses its own width instead.
					e.ColumnSet.Columns["PhotoName"].LayoutInfo.PreferredCellSize = new Size(nColWidth-38,0);
					e.ColumnSet.Columns["PhotoName"].LayoutInfo.PreferredLabelSize = new Size(nColWidth-38,0);
					break;
			}			
		}

		/// <summary>
		/// Displays the selected picture
		/// </summary>
		private void ultraTreeAlbums_AfterActivate(object sender, NodeEventArgs e)
		{
			// Only a photo node (level 1) loads its file, name, short-format date and note into
			// PicturesView. Activating an album leaves the pictures view unchanged.
			switch (e.TreeNode.Level)
			{
				case 0:
					break;
				case 1:
				{
					string PictureFile;
					string PictureNote;
					string PictureDate;
					string PictureName;

					PictureFile = (string)e.TreeNode.Cells["PhotoFile"].Value;
					PictureNote = (string)e.TreeNode.Cells["Note"].Value;
					PictureName = (string) e.TreeNode.Cells["PhotoName"].Value;
					PictureDate = ((DateTime)e.TreeNode.Cells["Date"].Value).ToShortDateString();	
					PicturesView.InitForm (PictureFile,PictureName,PictureDate,PictureNote);


					break;
				}
				default:
					break;
			}

		}

		/// <summary>
		/// Show the next picture
		/// </summary>
		private void PicturesView_NextPicture(object sender, System.EventArgs e)
		{
			// From an album node, this steps into its first photo if it has one. From a photo, it
			// moves to the next sibling and stops at the last photo without wrapping into the next
			// album. It displays nothing itself and only changes ActiveNode.
			UltraTreeNode node = ultraTreeAlbums.ActiveNode;
			if (node == null)
				return;

			if (node.Level == 0)
			{
				if (node.Nodes.Count > 0) 
				{
					ultraTreeAlbums.ActiveNode = node.Nodes[0];
				}
				return;
			}

			int nIndex = node.Index + 1;
			int nCount = node.Parent.Nodes.Count;
			if (nIndex >= nCount) return;
			ultraTreeAlbums.ActiveNode = node.Parent.Nodes[nIndex];			
		}
		
		/// <summary>
		/// Show the previous picture
		/// </summary>
		private void PicturesView_PreviousPicture(object sender, System.EventArgs e)
		{
			// This does nothing on an album node or on the first photo. It never moves back up to
			// the album or into a previous album.
			UltraTreeNode node = ultraTreeAlbums.ActiveNode;
			if (node == null)
				return;

			if (node.Level == 0)
				return;

			int nIndex = node.Index - 1;		
			int nCount = node.Parent.Nodes.Count;
			if (nIndex < 0) return;
			ultraTreeAlbums.ActiveNode = node.Parent.Nodes[nIndex];		
		}
		
		/// <summary>
		/// Adds a new album.
		/// </summary>
		public void AddNewAlbum()
		{
			// A row is created and added only when the dialog returns OK, so cancelling leaves
			// tblAlbums untouched.
			frmEditAlbum formAlbum = new frmEditAlbum ();
			formAlbum.StartEdition(DataFormEditMode.AddNew, null);
			if (formAlbum.ShowDialog() == DialogResult.OK)
			{
				DataRow newDataRow = m_clsAlbums.Get_tblAlbums().NewRow();
				formAlbum.FillDataRow(newDataRow);

				m_clsAlbums.Get_tblAlbums().Rows.Add(newDataRow); 
				m_clsAlbums.Update();
			}

		}

		/// <summary>
		/// Adds a new picture to an album
		/// </summary>
		public void AddNewPhoto(int AlbumId)
		{
			// The dialog receives m_clsAlbums before StartEdition, and AlbumId is passed so that
			// album starts out chosen.
			frmEditPoto formPhoto = new frmEditPoto();
			formPhoto.DataAlbums = m_clsAlbums;
			formPhoto.StartEdition(DataFormEditMode.AddNew,AlbumId,null);
			if (formPhoto.ShowDialog() == DialogResult.OK)
			{
				DataRow newDataRow = m_clsPhotos.Get_tblPhotos().NewRow();
				formPhoto.FillDataRow(newDataRow);

				m_clsPhotos.Get_tblPhotos().Rows.Add(newDataRow); 
				m_clsPhotos.Update();
			}

		}

		/// <summary>
		/// Edits selected album
		/// </summary>
		public void EditAlbum(int AlbumId)
		{
			// The dialog is given the live row from GetAlbum and writes into it only on OK, and
			// then the change is saved.
			frmEditAlbum formAlbum = new frmEditAlbum ();		
			DataRow row = m_clsAlbums.GetAlbum(AlbumId);
			formAlbum.StartEdition(DataFormEditMode.Edit, row);
			if (formAlbum.ShowDialog() == DialogResult.OK)
			{
				formAlbum.FillDataRow(row);
				m_clsAlbums.Update();
			}
		}

		/// <summary>
		/// Edits selected picture
		/// </summary>
		public void EditPhoto(int PhotoId)
		{
			// After saving, PicturesView is refreshed from the edited row, so the displayed
			// picture, name, date and note match the new values without reactivating the node.
			frmEditPoto formPhoto = new frmEditPoto();
			
			DataRow row = m_clsPhotos.GetPhoto (PhotoId);
			formPhoto.DataAlbums = m_clsAlbums;
			formPhoto.StartEdition(DataFormEditMode.Edit, (int)row["AlbumId"], row);
			if (formPhoto.ShowDialog() == DialogResult.OK)
			{
				formPhoto.FillDataRow(row);
				m_clsPhotos.Update();
						
				string PictureFile;
				string PictureNote;
				string PictureDate;
				string PictureName;

				PictureFile = row["PhotoFile"].ToString();
				PictureNote = row["Note"].ToString();
				PictureDate = ((DateTime)row["Date"]).ToShortDateString();			
				PictureName = row["PhotoName"].ToString();
				
				PicturesView.InitForm (PictureFile,PictureName,PictureDate,PictureNote);
			}

		}

		/// <summary>
		/// Deletes an album
		/// </summary>
		public void DeleteAlbum(int	AlbumId)
		{
			// Delete marks the row as deleted, and Update writes the removal to the database.
			// Photo rows are not removed here; the context menu only offers Delete for albums with
			// no children.
			DataRow row = m_clsAlbums.GetAlbum (AlbumId);
			row.Delete();									
			m_clsAlbums.Update();
		}
		
		/// <summary>
		/// Deletes a picture
		/// </summary>
		public void DeletePhoto(int	PhotoId)
		{
			DataRow row = m_clsPhotos.GetPhoto (PhotoId);
			row.Delete();									
			m_clsPhotos.Update();
		}

		/// <summary>
		/// Updates the data when the DateFilter changes
		/// </summary>
		private void dateFilter_RangeChanged(object sender, System.EventArgs e)
		{
			// The range type, start and end go to the active view's filter. Reports instead reruns
			// m_ActiveReport with that range. Other views ignore the change.
			switch (CurrentView)
			{
				case ActiveView.Log:
				{
					LogView.SetDataFilter(dateFilter.RangeTypeValue,dateFilter.StartDate,dateFilter.EndDate);
					break;
				}
				case ActiveView.LogSport:
				{
					LogSportView.SetDataFilter(dateFilter.RangeTypeValue,dateFilter.StartDate,dateFilter.EndDate);
					break;
				}
				case ActiveView.Reports:
				{
					ReportsView.ActivateReport(m_ActiveReport,dateFilter.RangeTypeValue,dateFilter.StartDate,dateFilter.EndDate);
					break;
				}
				case ActiveView.Journal:
				{
					JournalListView.SetDataFilter(dateFilter.RangeTypeValue,dateFilter.StartDate,dateFilter.EndDate);
					break;
				}
				case ActiveView.Tests:
				{
					TestsView.SetDataFilter(dateFilter.RangeTypeValue,dateFilter.StartDate,dateFilter.EndDate);
					break;
				}
		
			}

		}
		#endregion

		#region File Management

		/// <summary>
		/// Makes a backup of the database
		/// </summary>
		public void MakeBackup()
		{
			// The backup is a compacted copy of the live database written to the chosen file. Any
			// exception from compaction is shown as its message, and no backup is made.
			System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
      
			fileDialog.InitialDirectory = Application.StartupPath;
			fileDialog.Filter = "Microsoft Access (*.mdb)|*.mdb";
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				string strDestFile = fileDialog.FileName;
				try
				{
					CompactAccessDatabase (VirtualTrainerApp.ConnectionDB, strDestFile);									
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}
		
		/// <summary>
		/// Restores a backup 
		/// </summary>
		public void RestoreBackup()
		{	
			// The data is replaced only after two confirmations with a file chosen between them.
			// Cancelling at any point leaves the database as it was.
			string strMessage01;
			string strMessage02;
			
			strMessage01 = "This will remove your existing data and settings, and , replace it with the backup data. Do you wish to proceed?";			
			if (MessageBox.Show(strMessage01,"",MessageBoxButtons.OKCancel ,MessageBoxIcon.Question) != DialogResult.OK) return;

			System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
      
			fileDialog.InitialDirectory = Application.StartupPath;
			fileDialog.Filter = "Microsoft Access (*.mdb)|*.mdb";
			if (fileDialog.ShowDialog() != DialogResult.OK) return;
			string strBackupFile = fileDialog.FileName;

			strMessage02 = "Press Ok button to close this software. The restore data will be available when you start the software next time.";			
			if (MessageBox.Show(strMessage02,"",MessageBoxButtons.OKCancel ,MessageBoxIcon.Information) == DialogResult.OK)
			{
				// The copy overwrites ConnectionDB, and then Close runs frmMain_Closing. The
				// restored data is read when the software starts again.
				System.IO.File.Copy(strBackupFile,VirtualTrainerApp.ConnectionDB,true);
				Close();
			}
		}

		/// <summary>
		/// Creates a new database with no entry
		/// </summary>
		public void CreateNewDataBase()
		{	
			// This follows the same two-step confirmation as RestoreBackup, but the file copied
			// over the database is VirtualTrainerApp.NewDB.
			string strMessage01;
			string strMessage02;
			
			strMessage01 = "This will remove your existing data and settings, and , replace it with the backup data. Do you wish to proceed?";			
			if (MessageBox.Show(strMessage01,"",MessageBoxButtons.OKCancel ,MessageBoxIcon.Question) != DialogResult.OK) return;
			
			strMessage02 = "Press Ok button to close this software. The new data will be available when you start the software next time.";			
			if (MessageBox.Show(strMessage02,"",MessageBoxButtons.OKCancel ,MessageBoxIcon.Information) == DialogResult.OK)
			{
				System.IO.File.Copy(VirtualTrainerApp.NewDB,VirtualTrainerApp.ConnectionDB,true);
				Close();
			}

		}

		/// <summary>
		/// Compacts an Microsoft Access database
		/// </summary>
		private void CompactAccessDatabase (string sourceFileName,string destFileName)
		{
			// Both paths are wrapped in Jet OLE DB 4.0 connection strings. JRO's CompactDatabase
			// then reads the source and writes a compacted copy to the destination, leaving the
			// source unchanged.
			string strSourceConnect;
			string strDestConnect;
			strSourceConnect = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source="+sourceFileName+";";
			strDestConnect = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source="+destFileName+";";

			JetEngineClass jetEngine = new JetEngineClass();
			try
			{
				jetEngine.CompactDatabase(strSourceConnect,strDestConnect);
			}
			finally
			{
				jetEngine = null;
			}
		}
		#endregion

		#endregion

	}
}
