/*
 * Presents a modal dialog for one photo record: its album, name, date, note and image file, which
 * it reads from and writes back to a DataRow. The caller sets DataAlbums, then calls StartEdition,
 * which binds the album combo to that table and then fills the controls through InitData. While
 * the dialog is open, the Select button can replace the image and the stored path in
 * m_strPhotoFile. After the dialog closes, FillDataRow copies the control values and that path
 * back into a row. OK and Cancel close the form through their DialogResult values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DraleVik;
using System.Data;

namespace VirtualTrainer
{
    /// <summary>
    /// Dialog for adding or editing a photo.
    /// </summary>
    public class frmEditPoto : System.Windows.Forms.Form
    {
        /// <summary>
        /// Path written to PhotoFile by FillDataRow; set by InitData in Edit mode and by a
        /// successful image pick, and stays null in AddNew until an image is chosen.
        /// </summary>
        private string m_strPhotoFile;
        /// <summary>
        /// Source of the album list; StartEdition calls Get_tblAlbums on it, so it must be assigned
        /// through DataAlbums first.
        /// </summary>
        private clsAlbums m_clsAlbums;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnAddChangeImage;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxPhoto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhotoName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbAlbums;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ulFile;
        /// <summary>
        /// Starts as AddNew; StartEdition overwrites it, and only the EditMode property reads it.
        /// </summary>
        private DataFormEditMode mEditMode = DataFormEditMode.AddNew;
        private System.ComponentModel.Container components = null;
		public frmEditPoto()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tblAlbums", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AlbumId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.btnAddChangeImage = new Infragistics.Win.Misc.UltraButton();
			this.ultraPictureBoxPhoto = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.txtPhotoName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.uDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cmbAlbums = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ulFile = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.txtPhotoName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAlbums)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(400, 280);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(304, 280);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "OK";
			// 
			// btnAddChangeImage
			// 
			this.btnAddChangeImage.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnAddChangeImage.BackColor = System.Drawing.Color.Transparent;
			this.btnAddChangeImage.Location = new System.Drawing.Point(176, 196);
			this.btnAddChangeImage.Name = "btnAddChangeImage";
			this.btnAddChangeImage.Size = new System.Drawing.Size(64, 24);
			this.btnAddChangeImage.TabIndex = 5;
			this.btnAddChangeImage.Text = "Select...";
			this.btnAddChangeImage.Click += new System.EventHandler(this.btnAddChangeImage_Click);
			// 
			// ultraPictureBoxPhoto
			// 
			this.ultraPictureBoxPhoto.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBoxPhoto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraPictureBoxPhoto.Location = new System.Drawing.Point(8, 8);
			this.ultraPictureBoxPhoto.Name = "ultraPictureBoxPhoto";
			this.ultraPictureBoxPhoto.Size = new System.Drawing.Size(160, 216);
			this.ultraPictureBoxPhoto.TabIndex = 40;
			// 
			// txtPhotoName
			// 
			this.txtPhotoName.Location = new System.Drawing.Point(232, 48);
			this.txtPhotoName.Name = "txtPhotoName";
			this.txtPhotoName.Size = new System.Drawing.Size(256, 21);
			this.txtPhotoName.TabIndex = 2;
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(176, 48);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(40, 16);
			this.ultraLabel7.TabIndex = 52;
			this.ultraLabel7.Text = "Name:";
			// 
			// uDate
			// 
			this.uDate.Location = new System.Drawing.Point(232, 80);
			this.uDate.Name = "uDate";
			this.uDate.Size = new System.Drawing.Size(112, 21);
			this.uDate.TabIndex = 3;
			// 
			// txtNote
			// 
			this.txtNote.AcceptsReturn = true;
			this.txtNote.Location = new System.Drawing.Point(176, 136);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(320, 56);
			this.txtNote.TabIndex = 4;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(176, 112);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel1.TabIndex = 56;
			this.ultraLabel1.Text = "Note:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(176, 80);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(40, 16);
			this.ultraLabel2.TabIndex = 58;
			this.ultraLabel2.Text = "Date:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(176, 16);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel3.TabIndex = 59;
			this.ultraLabel3.Text = "Albums:";
			// 
			// cmbAlbums
			// 
			this.cmbAlbums.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cmbAlbums.DisplayLayout.Appearance = appearance3;
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 1;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(248, 0);
			ultraGridBand3.Columns.AddRange(new object[] {
															 ultraGridColumn3,
															 ultraGridColumn4});
			ultraGridBand3.UseRowLayout = true;
			this.cmbAlbums.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.cmbAlbums.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbAlbums.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.cmbAlbums.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cmbAlbums.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			this.cmbAlbums.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cmbAlbums.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.cmbAlbums.DisplayLayout.MaxColScrollRegions = 1;
			this.cmbAlbums.DisplayLayout.MaxRowScrollRegions = 1;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmbAlbums.DisplayLayout.Override.ActiveCellAppearance = appearance7;
			appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cmbAlbums.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.cmbAlbums.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cmbAlbums.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.cmbAlbums.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cmbAlbums.DisplayLayout.Override.CellAppearance = appearance10;
			this.cmbAlbums.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cmbAlbums.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.cmbAlbums.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			appearance12.TextHAlign = Infragistics.Win.HAlign.Left;
			this.cmbAlbums.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.cmbAlbums.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.cmbAlbums.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.cmbAlbums.DisplayLayout.Override.RowAppearance = appearance13;
			this.cmbAlbums.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmbAlbums.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.cmbAlbums.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cmbAlbums.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cmbAlbums.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
			this.cmbAlbums.DisplayMember = "";
			this.cmbAlbums.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cmbAlbums.Location = new System.Drawing.Point(232, 16);
			this.cmbAlbums.Name = "cmbAlbums";
			this.cmbAlbums.Size = new System.Drawing.Size(256, 21);
			this.cmbAlbums.TabIndex = 1;
			this.cmbAlbums.ValueMember = "";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel4.Location = new System.Drawing.Point(8, 240);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel4.TabIndex = 60;
			this.ultraLabel4.Text = "File:";
			// 
			// ulFile
			// 
			this.ulFile.BackColor = System.Drawing.Color.Transparent;
			this.ulFile.Location = new System.Drawing.Point(88, 240);
			this.ulFile.Name = "ulFile";
			this.ulFile.Size = new System.Drawing.Size(408, 16);
			this.ulFile.TabIndex = 61;
			// 
			// frmEditPoto
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(506, 320);
			this.Controls.Add(this.ulFile);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.cmbAlbums);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.txtNote);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.uDate);
			this.Controls.Add(this.txtPhotoName);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.btnAddChangeImage);
			this.Controls.Add(this.ultraPictureBoxPhoto);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmEditPoto";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormEditPoto";
			this.Load += new System.EventHandler(this.frmEditPoto_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtPhotoName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAlbums)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Set by StartEdition, so a caller can read after the dialog closes which mode it ran in.
        /// </summary>
        public DataFormEditMode EditMode
        {
            get { return mEditMode; }
            set { mEditMode = value; }
        }
        public clsAlbums DataAlbums
        {
            get { return m_clsAlbums; }
            set { m_clsAlbums = value; }
        }
        /// <summary>
        /// In Edit mode all fields come from the row and AlbumId is ignored; in AddNew only AlbumId
        /// is used and the row is not read.
        /// </summary>
        public void InitData(DataFormEditMode EditMode, Int32 AlbumId, System.Data.DataRow row)
        {
            // In Edit mode the row must be non-null and have the AlbumId, PhotoName, Note, Date
            // and PhotoFile columns; in AddNew the row may be null.
            if (EditMode == DataFormEditMode.Edit)
            {
                cmbAlbums.Value = row["AlbumId"];
                // A DBNull column turns into an empty string here, so an unset PhotoFile skips the
                // image load below.
                txtPhotoName.Text = row["PhotoName"].ToString();
                txtNote.Text = row["Note"].ToString();
                uDate.Value = row["Date"];
                m_strPhotoFile = row["PhotoFile"].ToString();
                ulFile.Text = m_strPhotoFile;
                if (m_strPhotoFile.Length > 0)
                {
                    try
                    {
                        // Image.FromFile keeps the file open for as long as the image is alive.
                        ultraPictureBoxPhoto.Image = System.Drawing.Bitmap.FromFile(m_strPhotoFile);
                    }
                    catch (Exception)
                    {
                        // A failed load clears only the picture; the path stays in m_strPhotoFile
                        // and ulFile, so FillDataRow writes it back unchanged.
                        ultraPictureBoxPhoto.Image = null;
                    }
                }
            }
            else//Add New
            {
                // The name, note and date keep whatever the controls already hold.
                cmbAlbums.Value = AlbumId;
            }

        }
        /// <summary>
        /// Reads live control values, so it must run before the form is disposed; PhotoFile
        /// receives null if no image was ever set in AddNew.
        /// </summary>
        public void FillDataRow(System.Data.DataRow row)
        {
            row["AlbumId"] = cmbAlbums.Value;
            row["PhotoName"] = txtPhotoName.Text;
            row["Note"] = txtNote.Text;
            row["Date"] = uDate.Value;
            row["PhotoFile"] = m_strPhotoFile;
        }
        public void StartEdition(DataFormEditMode EditMode, Int32 AlbumId, System.Data.DataRow row)
        {            
            // The combo must be bound and its members set before InitData assigns cmbAlbums.Value,
            // or the AlbumId would not match a list row. DataAlbums must be set before this call.
            this.cmbAlbums.DataSource = m_clsAlbums.Get_tblAlbums();
            this.cmbAlbums.DisplayMember = "Name";
            this.cmbAlbums.ValueMember = "AlbumId";
            if (EditMode == DataFormEditMode.AddNew)
            {
                this.EditMode = DataFormEditMode.AddNew;
                this.Text = "Photo - New Photo";
            }
            else
            {
                this.EditMode = DataFormEditMode.Edit;
                // In Edit mode a null row throws here, before InitData runs.
                this.Text = "Photo - " + row["PhotoName"].ToString();
            }
            // Pass the parameter on, not the property; InitData branches only on the value it
            // receives.
            this.InitData(EditMode, AlbumId, row);
        }

        private void btnAddChangeImage_Click(object sender, System.EventArgs e)
        {
            if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                 
                        // The path is stored only after the file loads as an image, so a rejected
                        // file never reaches the row.
                        ultraPictureBoxPhoto.Image = System.Drawing.Bitmap.FromFile(openFileDialog.FileName);
                        // Replaces any path loaded by InitData; the earlier image is simply
                        // dropped from the picture box.
                        m_strPhotoFile = this.openFileDialog.FileName;
                        ulFile.Text = m_strPhotoFile;
                }
                catch (Exception)
                {
                    MessageBox.Show(this, 
                        System.String.Format("The specified file ('{0}') is not a valid image file.",openFileDialog.FileName), 
                        "Invalid Image File",
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);
                    // Only the label is cleared: m_strPhotoFile and the picture box keep the
                    // previous path and image, so FillDataRow still writes the old path.
                    ulFile.Text=String.Empty;
                }
            }
        }

        /// <summary>
        /// Configures the file dialog when the form loads, before any Select click can open it.
        /// </summary>
        private void frmEditPoto_Load(object sender, System.EventArgs e)
        {
            // Makes the dialog refuse names of files that do not exist, so FromFile in the click
            // handler gets an existing path.
            openFileDialog.CheckFileExists = true;
            openFileDialog.DefaultExt = "bmp";
            openFileDialog.DereferenceLinks = true;
            openFileDialog.Filter = "Bitmap Files (*.bmp)|*.bmp|JPEG (*.JPG,*.JPEG,*.JPE,*.JFIF)|*.JPG;*.JPEG;*.JPE;*.JFIF|GIF (*.GIF)|*.GIF|PNG (*.PNG)|*.PNG|ICO (*.ico)|*.ico|All Picture Files|*.bmp;*.JPG;*.JPEG;*.JPE;*.JFIF;*.GIF;*.PNG;*.ico|All Files (*.*)|*.*";
            // Filter entries count from 1, so 6 preselects "All Picture Files" (bmp=1, JPEG=2,
            // GIF=3, PNG=4, ICO=5, all pictures=6, all files=7). Adding or removing an entry
            // shifts this.
            openFileDialog.FilterIndex = 6;
            openFileDialog.Multiselect = false;
            openFileDialog.ShowReadOnly = false;
            openFileDialog.Title = "Select a new Employee image";
            openFileDialog.ValidateNames = true;

        }
        
    }
}
