/*
 * Shows one photo with a name, date and read-only note, lets the user ask for the previous or next
 * picture, and prints the current photo. A host fills the form through InitForm or blanks it with
 * ClearForm, subscribes to PreviousPicture and NextPicture, and prints through the exposed
 * PrintDocument. Toolbar clicks reach ultraToolbarsManagerPictures_ToolClick, which only raises
 * one of the two events; loading the new picture is left to the subscriber. Printing reads
 * whatever image ultraPictureBoxPhoto holds at that moment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabbedMdi;
using System.Security.Cryptography;
namespace VirtualTrainer
{
	/// <summary>
	/// Summary description for FormPictures.
	/// </summary>
	public class frmPictures : System.Windows.Forms.Form
	{
		#region Private Constants
		#endregion Private Constants

		#region Printing

		/// <summary>
		/// Exposed so the host can print or preview. Pages are drawn by printDocument_PrintPage.
		/// </summary>
		public System.Drawing.Printing.PrintDocument PrintDocument 
		{
			get { return this.printDocument; }
		}

		#endregion	// Printing

		#region Print Image

		/// <summary>
		/// Returns the largest rectangle with the image's aspect ratio that fits inside targetArea,
		/// centred along the axis with spare room. It draws nothing; printDocument_PrintPage passes
		/// the result to DrawImage.
		/// </summary>
		public System.Drawing.Rectangle ScaleToFit( 
			System.Drawing.Bitmap image, System.Drawing.Rectangle targetArea )
		{
			System.Drawing.Rectangle rect = 
				new System.Drawing.Rectangle( targetArea.Location, targetArea.Size );

			// Compares aspect ratios by cross-multiplying in integers; true means the image is
			// wider than the target, so width is kept and height shrinks. For a 400x200 image in a
			// 100x100 target, height becomes 100*200/400 = 50 and Y moves down by 25.
			if ( rect.Height * image.Width > rect.Width * image.Height )
			{
				rect.Height = rect.Width * image.Height / image.Width;
				rect.Y += (targetArea.Height - rect.Height) / 2;
			}
			else
			{
				// Integer division truncates, so the result can be a pixel short. An image with
				// zero width or height throws DivideByZeroException.
				rect.Width = rect.Height * image.Width / image.Height;
				rect.X += (targetArea.Width - rect.Width) / 2;
			}

			return rect;
		}

		/// <summary>
		/// Draws the photo scaled into a square at the top-left of the margin bounds. HasMorePages
		/// is never set, so each job prints a single page.
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Images that are not a Bitmap, such as metafiles, are treated like no image.
			System.Drawing.Bitmap image = this.ultraPictureBoxPhoto.Image as System.Drawing.Bitmap;
			if (null == image)
			{
				// Cancelling here stops the whole print job, so nothing is printed.
				e.Cancel = true;
				return;
			}


			float marginLeft = e.MarginBounds.Left;
			float marginRight = e.MarginBounds.Right;
			float top = e.MarginBounds.Top;
			float bottom = e.MarginBounds.Bottom;

			float marginHeight = e.MarginBounds.Height;
			float marginWidth = e.MarginBounds.Width;

			float left = marginLeft;
            Graphics objGraphics = e.Graphics;

			Font printFont = new Font(
				"Times New Roman", 11 );

			float x = left;
			float y = 0;

			// calculate the amount of space a blank line requires
			float printFontHeight = printFont.GetHeight( objGraphics );
			float printFontSpace = objGraphics.MeasureString(" ", printFont).Width;

			// set the top to start printing within the margins
			y = top + printFontHeight;

			// Calculate the size of the picture
			float side;
			// The side of the square is the shorter margin dimension, so the square always fits
			// inside the margins whatever the page orientation.
			if (marginWidth < marginHeight)
			{
				// Portrait case: with margins of 650x900 the square is 650 on a side.
				side = marginWidth;

				// set the bottom to start printing within the margins
				// also allow for a margine between the image and the text
				y += side;
			}
			else
			{
				// Landscape case: with margins of 900x650 the square is again 650 on a side, taken
				// from the height.
				side = marginHeight;
				
				// set the left to start printing to the right of the picture
				// also allow for a margine between the image and the text
				x = x + side + printFontSpace;
			}

			// The square starts one unit inside the top-left margin corner; ScaleToFit then
			// centres the image within it.
			System.Drawing.Rectangle rect = new System.Drawing.Rectangle(
				(int)marginLeft+1,  (int)top+1, (int)side, (int)side );

			// With margins starting at (100,100) and a 650 square, a 400x200 bitmap lands at
			// (101,263) with a size of 650x325.
			objGraphics.DrawImage( image, ScaleToFit( image, rect ) );

		}

		#endregion	// Print Image

		#region Events
		/// <summary>
		/// Backing delegates for the custom event accessors below; each stays null while it has no
		/// subscribers, which is why ToolClick checks for null before invoking.
		/// </summary>
		private EventHandler events_PreviousPicture = null;
		private EventHandler events_NextPicture = null;

		public event EventHandler PreviousPicture
		{
			// Delegate.Combine with a null first argument returns the new handler, and
			// Delegate.Remove of the last handler gives null again.
			add    { events_PreviousPicture = (EventHandler)Delegate.Combine( events_PreviousPicture, value ); } 
			remove { events_PreviousPicture = (EventHandler)Delegate.Remove( events_PreviousPicture, value ); }
		}
		public event EventHandler NextPicture
		{
			add    { events_NextPicture = (EventHandler)Delegate.Combine( events_NextPicture, value ); } 
			remove { events_NextPicture = (EventHandler)Delegate.Remove( events_NextPicture, value ); }
		}
		#endregion	// Events

		#region Constructor
		public frmPictures()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion	// Constructor

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when called through Dispose() and false from a finalizer; only in
			// the first case are the components in the container, such as the toolbar manager,
			// released.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraTOR_Pictures = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tlbPictures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPrevious = new Infragistics.Win.UltraWinToolbars.ButtonTool("Previous");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolNext = new Infragistics.Win.UltraWinToolbars.ButtonTool("Next");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnToolPrevious = new Infragistics.Win.UltraWinToolbars.ButtonTool("Previous");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPictures));
            Infragistics.Win.UltraWinToolbars.ButtonTool btnToolNext = new Infragistics.Win.UltraWinToolbars.ButtonTool("Next");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxPhoto = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraToolbarsManagerPictures = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmPictures_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmPictures_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmPictures_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmPictures_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerPictures)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ulName);
            this.panel1.Controls.Add(this.txtNote);
            this.panel1.Controls.Add(this.ulDate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 96);
            this.panel1.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ultraLabel2.Location = new System.Drawing.Point(528, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel2.TabIndex = 60;
            this.ultraLabel2.Text = "Date:";
            // 
            // ulName
            // 
            appearance2.ForeColor = System.Drawing.Color.Blue;
            this.ulName.Appearance = appearance2;
            this.ulName.Location = new System.Drawing.Point(8, 16);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(488, 23);
            this.ulName.TabIndex = 6;
            // 
            // txtNote
            // 
            this.txtNote.AcceptsReturn = true;
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance3.ForeColor = System.Drawing.Color.Blue;
            this.txtNote.Appearance = appearance3;
            this.txtNote.Location = new System.Drawing.Point(240, 48);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new System.Drawing.Size(456, 40);
            this.txtNote.TabIndex = 5;
            // 
            // ulDate
            // 
            this.ulDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.ForeColor = System.Drawing.Color.Blue;
            this.ulDate.Appearance = appearance4;
            this.ulDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ulDate.Location = new System.Drawing.Point(592, 16);
            this.ulDate.Name = "ulDate";
            this.ulDate.Size = new System.Drawing.Size(96, 16);
            this.ulDate.TabIndex = 61;
            // 
            // ultraPictureBoxPhoto
            // 
            this.ultraPictureBoxPhoto.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxPhoto.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraPictureBoxPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPictureBoxPhoto.Location = new System.Drawing.Point(0, 120);
            this.ultraPictureBoxPhoto.Name = "ultraPictureBoxPhoto";
            this.ultraPictureBoxPhoto.Size = new System.Drawing.Size(704, 302);
            this.ultraPictureBoxPhoto.TabIndex = 41;
            // 
            // ultraToolbarsManagerPictures
            // 
            this.ultraToolbarsManagerPictures.DesignerFlags = 1;
            this.ultraToolbarsManagerPictures.DockWithinContainer = this;
            ultraTOR_Pictures.DockedColumn = 0;
            ultraTOR_Pictures.DockedRow = 0;
            ultraTOR_Pictures.Text = "tlbPictures";
            ultraTOR_Pictures.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolPrevious,
            buttonToolNext});
            this.ultraToolbarsManagerPictures.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraTOR_Pictures});
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            btnToolPrevious.SharedProps.AppearancesSmall.Appearance = appearance5;
            btnToolPrevious.SharedProps.Caption = "Previous";
            btnToolPrevious.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            btnToolNext.SharedProps.AppearancesSmall.Appearance = appearance6;
            btnToolNext.SharedProps.Caption = "Next";
            btnToolNext.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolButtonTool1.SharedProps.Caption = "ButtonTool1";
            this.ultraToolbarsManagerPictures.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnToolPrevious,
            btnToolNext,
            buttonToolButtonTool1});
            this.ultraToolbarsManagerPictures.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerPictures_ToolClick);
            // 
            // _frmPictures_Toolbars_Dock_Area_Left
            // 
            this._frmPictures_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmPictures_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._frmPictures_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmPictures_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmPictures_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._frmPictures_Toolbars_Dock_Area_Left.Name = "_frmPictures_Toolbars_Dock_Area_Left";
            this._frmPictures_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 398);
            this._frmPictures_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerPictures;
            // 
            // _frmPictures_Toolbars_Dock_Area_Right
            // 
            this._frmPictures_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmPictures_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._frmPictures_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmPictures_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmPictures_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(704, 24);
            this._frmPictures_Toolbars_Dock_Area_Right.Name = "_frmPictures_Toolbars_Dock_Area_Right";
            this._frmPictures_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 398);
            this._frmPictures_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerPictures;
            // 
            // _frmPictures_Toolbars_Dock_Area_Top
            // 
            this._frmPictures_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmPictures_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._frmPictures_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmPictures_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmPictures_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmPictures_Toolbars_Dock_Area_Top.Name = "_frmPictures_Toolbars_Dock_Area_Top";
            this._frmPictures_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(704, 24);
            this._frmPictures_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerPictures;
            // 
            // _frmPictures_Toolbars_Dock_Area_Bottom
            // 
            this._frmPictures_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmPictures_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._frmPictures_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmPictures_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmPictures_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 422);
            this._frmPictures_Toolbars_Dock_Area_Bottom.Name = "_frmPictures_Toolbars_Dock_Area_Bottom";
            this._frmPictures_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(704, 0);
            this._frmPictures_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerPictures;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // frmPictures
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(704, 422);
            this.Controls.Add(this.ultraPictureBoxPhoto);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._frmPictures_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmPictures_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmPictures_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmPictures_Toolbars_Dock_Area_Bottom);
            this.Name = "frmPictures";
            this.Text = "FormPictures";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerPictures)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region "Attributes"

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote;
		private Infragistics.Win.Misc.UltraLabel ulName;
		private Panel panel1;
		/// <summary>
		/// Holds the image that printDocument_PrintPage prints and that InitForm and ClearForm
		/// replace.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxPhoto;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmPictures_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmPictures_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmPictures_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmPictures_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerPictures;
		private Infragistics.Win.Misc.UltraLabel ulDate;
		/// <summary>
		/// Wired to printDocument_PrintPage in InitializeComponent and handed out through the
		/// PrintDocument property.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.ComponentModel.IContainer components;

		#endregion
		#region Methods
		/// <summary>
		/// Setting the image to null also makes a later print cancel at the null check in
		/// printDocument_PrintPage.
		/// </summary>
		public void ClearForm()
		{
			this.ultraPictureBoxPhoto.Image = null;
			this.ulDate.Text   = "";
			this.ulName.Text      = "";
			this.txtNote.Text = "";
		}

		public void InitForm(string strPhotoFile, string strName, string strDate, string strNote)
		{
			// A null path throws here. An empty path keeps whatever image is already shown, so
			// call ClearForm first to blank it.
			if(strPhotoFile.Length > 0)
			{
				try
				{
					// Image.FromFile keeps the file open for as long as the image lives; a missing
					// or unreadable file throws into the catch below.
					this.ultraPictureBoxPhoto.Image = System.Drawing.Image.FromFile(strPhotoFile);
				}
				catch
				{
					// A bad file leaves no picture rather than raising an error, and the text
					// fields below are still filled.
					this.ultraPictureBoxPhoto.Image = null;
				}
			}

			this.ulDate.Text   = strDate;
			this.ulName.Text      = strName;
			this.txtNote.Text = strNote;
		}
		#endregion 


		#region ultraToolbarsManagerPictures_ToolClick
        private void ultraToolbarsManagerPictures_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
			// Dispatches on the tool's Key string rather than its caption.
			switch(e.Tool.Key)
			{
				// These keys must match the tool keys created in InitializeComponent. Other tools,
				// such as "ButtonTool1", do nothing.
				case "Previous":
					// Handlers receive this form as sender and the toolbar's ToolClickEventArgs.
					if ( this.events_PreviousPicture != null )
						this.events_PreviousPicture(this, e);
					break;

                case "Next":
                    if ( this.events_NextPicture != null )
                        this.events_NextPicture(this, e);
                    break;

				default:
					// Returning here has the same effect as a break, because nothing follows the
					// switch.
					return;

			}
        }
		#endregion	ultraToolbarsManagerPictures_ToolClick

    }
}
