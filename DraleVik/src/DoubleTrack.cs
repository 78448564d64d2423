/*
 * A user control that keeps a range bar's upper value and a usage editor in step in both
 * directions, and passes a success value between a second editor and the bar. Usage edits are
 * multiplied by ten into the bar, and bar movement is divided by ten back into the editor. The
 * bar's RangeChanging handler runs during a drag and RangeChanged runs after it. The shared
 * changedDisable flag is raised around code-driven editor writes so the editor handlers do not
 * feed them back. ValueChanged is raised for bar movement and usage edits, but not for success
 * edits.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace DraleVik
{
	/// <summary>
	/// Couples a DoubleRangeBar with a usage editor and a success editor. The bar works in tenths
	/// of a percent (0 to 1000) and the usage editor in whole percent, so a bar value of 730 shows
	/// as 73.
	/// </summary>
	public class DoubleTrack : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent leaves it null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #region Event Handling
        /// <summary>
        /// Backing delegate for ValueChanged, invoked with this control as sender and
        /// EventArgs.Empty; each raise site checks it for null first, since no handler may be
        /// attached.
        /// </summary>
        private EventHandler              handleTrackChanged;
        public event EventHandler ValueChanged
        {
            // Synchronized makes the add and remove accessors lock on this instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add    { this.handleTrackChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.handleTrackChanged -= value; }
        }
        #endregion
        #region Class Members
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraNumericEditor numericEditorSuccess;
        /// <summary>
        /// Only stored so that the DisplayStyle getter can return the last value set; the bar
        /// itself never receives it.
        /// </summary>
        private Infragistics.Win.EmbeddableElementDisplayStyle displayStyle;
        private DoubleRangeBar doubleRangeBar;
        private UltraNumericEditor numericEditorUsage;
        /// <summary>
        /// While true, the editor ValueChanged handlers return at once. A value copied from the bar
        /// into an editor is then not written back into the bar or reported twice.
        /// </summary>
        private bool changedDisable;
        #endregion
        public DoubleTrack()
		{
            changedDisable = false;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Lets BackColor be set to Transparent on this control, as the designer already does
            // for the inner bar.
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

            numericEditorUsage.Tag = 0;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on the Dispose() path, not when called from a
			// finalizer.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
            base.Dispose(disposing);
		}

		#region Component Designer generated code
        private void InitializeComponent()
        {
            this.doubleRangeBar = new DraleVik.DoubleRangeBar();
            this.numericEditorSuccess = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numericEditorUsage = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditorSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditorUsage)).BeginInit();
            this.SuspendLayout();
            // 
            // doubleRangeBar
            // 
            this.doubleRangeBar.BackColor = System.Drawing.Color.Transparent;
            this.doubleRangeBar.DivisionNum = 10;
            this.doubleRangeBar.HeightOfBar = 8;
            this.doubleRangeBar.HeightOfMark = 24;
            this.doubleRangeBar.HeightOfTick = 4;
            this.doubleRangeBar.InnerColor = System.Drawing.Color.PaleGreen;
            this.doubleRangeBar.Location = new System.Drawing.Point(64, 0);
            this.doubleRangeBar.Name = "doubleRangeBar";
            this.doubleRangeBar.Orientation = DraleVik.DoubleRangeBar.RangeBarOrientation.horizontal;
            this.doubleRangeBar.RangeMaximum = 0;
            this.doubleRangeBar.RangeMinimum = 0;
            this.doubleRangeBar.ScaleOrientation = DraleVik.DoubleRangeBar.TopBottomOrientation.bottom;
            this.doubleRangeBar.Size = new System.Drawing.Size(304, 48);
            this.doubleRangeBar.SuccessColor = System.Drawing.Color.MediumSeaGreen;
            this.doubleRangeBar.SuccessValue = 50;
            this.doubleRangeBar.TabIndex = 0;
            this.doubleRangeBar.TotalMaximum = 1000;
            this.doubleRangeBar.TotalMinimum = 0;
            this.doubleRangeBar.WidthOfMark = 8;
            this.doubleRangeBar.RangeChanging += new DraleVik.DoubleRangeBar.RangeChangedEventHandler(this.doubleRangeBar_RangeChanging);
            this.doubleRangeBar.RangeChanged += new DraleVik.DoubleRangeBar.RangeChangedEventHandler(this.doubleRangeBar_RangeChanged);
            // 
            // numericEditorSuccess
            // 
            this.numericEditorSuccess.AlwaysInEditMode = true;
            this.numericEditorSuccess.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.numericEditorSuccess.FormatString = "";
            this.numericEditorSuccess.Location = new System.Drawing.Point(0, 16);
            this.numericEditorSuccess.MaxValue = 100;
            this.numericEditorSuccess.MinValue = 0;
            this.numericEditorSuccess.Name = "numericEditorSuccess";
            this.numericEditorSuccess.PromptChar = ' ';
            this.numericEditorSuccess.Size = new System.Drawing.Size(48, 19);
            this.numericEditorSuccess.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numericEditorSuccess.TabIndex = 1;
            this.numericEditorSuccess.ValueChanged += new System.EventHandler(this.numericEditorSuccess_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Success:";
            // 
            // numericEditorUsage
            // 
            this.numericEditorUsage.AlwaysInEditMode = true;
            this.numericEditorUsage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditorUsage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.numericEditorUsage.Location = new System.Drawing.Point(384, 16);
            this.numericEditorUsage.MaxValue = 100;
            this.numericEditorUsage.MinValue = 0;
            this.numericEditorUsage.Name = "numericEditorUsage";
            this.numericEditorUsage.PromptChar = ' ';
            this.numericEditorUsage.Size = new System.Drawing.Size(48, 19);
            this.numericEditorUsage.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numericEditorUsage.TabIndex = 3;
            this.numericEditorUsage.ValueChanged += new System.EventHandler(this.numericEditorUsage_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel2.Location = new System.Drawing.Point(396, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Usage:";
            // 
            // DoubleTrack
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.numericEditorUsage);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.numericEditorSuccess);
            this.Controls.Add(this.doubleRangeBar);
            this.Name = "DoubleTrack";
            this.Size = new System.Drawing.Size(432, 64);
            this.Load += new System.EventHandler(this.DoubleTrack_Load);
            this.SizeChanged += new System.EventHandler(this.DoubleTrack_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericEditorSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditorUsage)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Runs when the control is first loaded, after InitializeComponent, so these limits and
		/// masks override the designer settings for both editors.
		/// </summary>
		private void DoubleTrack_Load(object sender, System.EventArgs e)
		{
            // Ten bar units per percent, which the multiplications and divisions by 10 below
            // depend on.
            doubleRangeBar.SetRangeLimit(0, 1000);

            numericEditorUsage.MinValue = 0;
            numericEditorUsage.MaxValue = 100;
            // Up to three digits followed by a literal percent sign.
            numericEditorUsage.MaskInput    = "nnn\\%";
            numericEditorSuccess.MinValue   = 0;
            numericEditorSuccess.MaxValue   = 100;
            numericEditorSuccess.MaskInput  = "nnn\\%";
		}

        private void numericEditorSuccess_ValueChanged(object sender, EventArgs e)
        {
            if(this.changedDisable == true)
            {
                return;
            }
            // Success is passed to the bar unscaled, 0 to 100.
            doubleRangeBar.SuccessValue = (int)numericEditorSuccess.Value;
        }

        /// <summary>
        /// Fires once the bar change is complete; it copies the success value unscaled and the
        /// usage in whole percent into the editors, then notifies listeners.
        /// </summary>
        private void doubleRangeBar_RangeChanged(object sender, System.EventArgs e)
        {
            numericEditorSuccess.Value = doubleRangeBar.SuccessValue;
            // Integer division truncates, so a bar value of 735 shows as 73.
            numericEditorUsage.Value   = doubleRangeBar.RangeMaximum / 10;

            if (handleTrackChanged != null)
            {
                handleTrackChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Typing or spinning in the usage editor drives the bar; when the change came from the bar
        /// under changedDisable, this returns before touching it.
        /// </summary>
        private void numericEditorUsage_ValueChanged(object sender, EventArgs e)
        {
            if (this.changedDisable == true)
            {
                return;
            }
            // Whole percent to bar units, so 45 becomes 450.
            doubleRangeBar.RangeMaximum = (int)numericEditorUsage.Value * 10;
            if (handleTrackChanged != null)
            {
                handleTrackChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A width of 500 gives a 372-pixel bar, and a width of 100 would give -28, which is
        /// clamped to 16; the bar height is left unchanged.
        /// </summary>
        private void DoubleTrack_SizeChanged(object sender, EventArgs e)
        {
            // 128 pixels are kept for the labels and editors. The default width of 432 leaves the
            // designer's 304-pixel bar, and the bar never gets narrower than 16.
            int width = this.Size.Width - 128;
            if (width < 16)
            {
                width = 16;
            }
            System.Drawing.Size newSize = new System.Drawing.Size(width, doubleRangeBar.Size.Height);
            doubleRangeBar.Size = newSize;
        }

        private void doubleRangeBar_RangeChanging(object sender, EventArgs e)
        {
            // Runs while the mark is dragged. The flag goes up before the editor is touched.
            // Otherwise the editor handler would write 73 * 10 = 730 back for a bar at 735 and
            // snap the mark.
            int movingValue = doubleRangeBar.RangeMaximum / 10;
            // The flag stays raised only around the editor write and is lowered before listeners
            // are notified, so their own edits are handled normally.
            this.changedDisable = true;
            int currentValue = (int)numericEditorUsage.Value;

            // Skipping an unchanged percentage avoids a needless editor ValueChanged.
            if (currentValue != movingValue)
            {
                numericEditorUsage.Value = movingValue;
            }
            this.changedDisable = false;
            if (handleTrackChanged != null)
            {
                handleTrackChanged(this, EventArgs.Empty);
            }
        }
        #region Properties
        /// <summary>
        /// The style goes to both editors; the labels and the bar keep their own.
        /// </summary>
        public Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle
        {
            get
            {
                 return this.displayStyle;
            }
            set
            {
                this.displayStyle              = value;
                this.numericEditorUsage.DisplayStyle      = value;
                this.numericEditorSuccess.DisplayStyle    = value;
            }
        }
        /// <summary>
        /// This and the following appearance properties keep no copy and read and write the bar
        /// directly, so designer values set on this control land on the bar.
        /// </summary>
        public int WidthOfMark
        {
            get 
            {
               return this.doubleRangeBar.WidthOfMark;
            }
            set
            {
               this.doubleRangeBar.WidthOfMark = value;
            }
        }
        public int HeightOfMark
        {
            get
            {
               return this.doubleRangeBar.HeightOfMark;
            }
            set
            {
               this.doubleRangeBar.HeightOfMark = value;
            }
        }
        public int HeightOfBar
        {
            get
            {
               return this.doubleRangeBar.HeightOfBar;
            }
            set
            {
               this.doubleRangeBar.HeightOfBar = value;
            }
        }
        public int HeightOfTick
        {
            get
            {
               return this.doubleRangeBar.HeightOfTick;
            }
            set
            {
               this.doubleRangeBar.HeightOfTick = value;
            }
        }
        public int DivisionNum
        {
            get
            {
               return this.doubleRangeBar.DivisionNum;
            }
            set
            {
               this.doubleRangeBar.DivisionNum = value;
            }
        }
        public Color InnerColor
        {
            get 
            {
               return this.doubleRangeBar.InnerColor;
            }
            set
            {
               this.doubleRangeBar.InnerColor = value;
            }
        }
        public Color SuccessColor
        {
            get
            {
               return this.doubleRangeBar.SuccessColor;
            }
            set
            {
               this.doubleRangeBar.SuccessColor = value;
            }
        }
        /// <summary>
        /// Exposes usage in whole percent. The getter truncates, so a bar at 735 reads 73, while
        /// the setter stores exact tenths, so setting 45 puts 450 in the bar and reads back 45.
        /// </summary>
        public int Value
        {
            get
            {
               return doubleRangeBar.RangeMaximum / 10;
            }
            set
            {
                // The editor is updated under changedDisable, so this setter raises no
                // ValueChanged through the editor handler.
                doubleRangeBar.RangeMaximum = value * 10;

                // Reading the editor before or after raising the flag makes no difference; only
                // the write below needs the guard.
                int currentValue = (int)numericEditorUsage.Value;
                this.changedDisable = true;
                if (currentValue != value)
                {
                    numericEditorUsage.Value = value;
                }
                this.changedDisable = false;
            }
        }
        /// <summary>
        /// Success is stored on the bar as 0 to 100 with no scaling, unlike Value.
        /// </summary>
        public int SuccessValue
        {
            get
            {
               return doubleRangeBar.SuccessValue;
            }
            set
            {
                doubleRangeBar.SuccessValue = value;
                // changedDisable is not raised here, so the editor handler writes the same value
                // back into the bar.
                numericEditorSuccess.Value = value;
            }
        }
		#endregion
    }
}
