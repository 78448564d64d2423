/*
 * A user control that keeps a horizontal single-range bar in step with up to two percentage
 * editors. The bar works on a 0–1000 scale and the editors on 0–100, so values crossing between
 * them are multiplied or divided by ten. With only the right editor in use, it mirrors the bar.
 * With the left editor shown, left holds the percentage and right holds its complement to 100. The
 * handlers set each other's values, so one edit cascades through the ValueChanged and RangeChanged
 * events. Resizing stretches the bar over the width the visible editors leave.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace DraleVik
{
	/// <summary>
	/// SingleTrack の概要の説明です。
	/// </summary>
	public class SingleTrack : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericEditorLeft;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericEditorRight;
		/// <summary>
		/// Together with rightEditorVisible this picks the mode used by the handlers: mirror mode
		/// when false, complement mode when true.
		/// </summary>
		private bool leftEditorVisible = false;
		private bool rightEditorVisible = true;
		private Infragistics.Win.Misc.UltraLabel ultraLabelLeft;
		private System.Windows.Forms.Label labelRight;
		private Infragistics.Win.EmbeddableElementDisplayStyle displayStyle;
		private SingleRangeBar singleRangeBar;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SingleTrack()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			this.SetStyle(ControlStyles.DoubleBuffer, true);
		}

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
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

		#region コンポーネント デザイナ生成コード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.singleRangeBar = new DraleVik.SingleRangeBar();
            this.numericEditorLeft = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelLeft = new Infragistics.Win.Misc.UltraLabel();
            this.numericEditorRight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelRight = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditorLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditorRight)).BeginInit();
            this.SuspendLayout();
            // 
            // singleRangeBar
            // 
            this.singleRangeBar.BackColor = System.Drawing.Color.Transparent;
            this.singleRangeBar.DivisionNum = 10;
            this.singleRangeBar.HeightOfBar = 8;
            this.singleRangeBar.HeightOfMark = 18;
            this.singleRangeBar.HeightOfTick = 3;
            this.singleRangeBar.InnerColor = System.Drawing.Color.Empty;
            this.singleRangeBar.Location = new System.Drawing.Point(56, 8);
            this.singleRangeBar.Name = "singleRangeBar";
            this.singleRangeBar.Orientation = DraleVik.SingleRangeBar.RangeBarOrientation.horizontal;
            this.singleRangeBar.RangeMaximum = 0;
            this.singleRangeBar.RangeMinimum = 0;
            this.singleRangeBar.ScaleOrientation = DraleVik.SingleRangeBar.TopBottomOrientation.bottom;
            this.singleRangeBar.Size = new System.Drawing.Size(320, 48);
            this.singleRangeBar.TabIndex = 0;
            this.singleRangeBar.TotalMaximum = 1000;
            this.singleRangeBar.TotalMinimum = 0;
            this.singleRangeBar.WidthOfMark = 12;
            this.singleRangeBar.RangeChanged += new DraleVik.SingleRangeBar.RangeChangedEventHandler(this.singleRangeBar_RangeChanged);
            // 
            // numericEditorLeft
            // 
            this.numericEditorLeft.AlwaysInEditMode = true;
            this.numericEditorLeft.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.numericEditorLeft.FormatString = "";
            this.numericEditorLeft.Location = new System.Drawing.Point(0, 16);
            this.numericEditorLeft.MaxValue = 100;
            this.numericEditorLeft.MinValue = 0;
            this.numericEditorLeft.Name = "numericEditorLeft";
            this.numericEditorLeft.PromptChar = ' ';
            this.numericEditorLeft.Size = new System.Drawing.Size(48, 19);
            this.numericEditorLeft.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numericEditorLeft.TabIndex = 1;
            this.numericEditorLeft.Value = 10;
            this.numericEditorLeft.ValueChanged += new System.EventHandler(this.numericEditorLeft_ValueChanged);
            // 
            // ultraLabelLeft
            // 
            this.ultraLabelLeft.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelLeft.Name = "ultraLabelLeft";
            this.ultraLabelLeft.Size = new System.Drawing.Size(152, 12);
            this.ultraLabelLeft.TabIndex = 2;
            this.ultraLabelLeft.Text = "left";
            // 
            // numericEditorRight
            // 
            this.numericEditorRight.AlwaysInEditMode = true;
            this.numericEditorRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditorRight.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.numericEditorRight.Location = new System.Drawing.Point(384, 16);
            this.numericEditorRight.MaxValue = 100;
            this.numericEditorRight.MinValue = 0;
            this.numericEditorRight.Name = "numericEditorRight";
            this.numericEditorRight.PromptChar = ' ';
            this.numericEditorRight.Size = new System.Drawing.Size(48, 19);
            this.numericEditorRight.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numericEditorRight.TabIndex = 3;
            this.numericEditorRight.ValueChanged += new System.EventHandler(this.numericEditorRight_ValueChanged);
            // 
            // labelRight
            // 
            this.labelRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRight.Location = new System.Drawing.Point(288, 0);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(144, 12);
            this.labelRight.TabIndex = 5;
            this.labelRight.Text = "right";
            this.labelRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SingleTrack
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.ultraLabelLeft);
            this.Controls.Add(this.numericEditorRight);
            this.Controls.Add(this.numericEditorLeft);
            this.Controls.Add(this.singleRangeBar);
            this.Name = "SingleTrack";
            this.Size = new System.Drawing.Size(432, 64);
            this.Load += new System.EventHandler(this.SingleTrack_Load);
            this.SizeChanged += new System.EventHandler(this.SingleTrack_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericEditorLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditorRight)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		private void SingleTrack_Load(object sender, System.EventArgs e)
		{
			// The bar's 0–1000 limits match the tenfold scale the handlers use. The editor mask
			// allows three digits followed by a literal percent sign.
			singleRangeBar.SetRangeLimit(0,1000);
			numericEditorRight.MinValue = 0;
			numericEditorRight.MaxValue = 100;
			this.numericEditorRight.MaskInput = @"nnn\%";
			numericEditorLeft.MinValue = 0;
			numericEditorLeft.MaxValue = 100;
			this.numericEditorLeft.MaskInput = @"nnn\%";

		}

		private void numericEditorLeft_ValueChanged(object sender, System.EventArgs e)
		{
			// This runs whether or not the left editor is shown. Example: left 25 gives a bar
			// maximum of 250 and sets right to 75, which in turn fires the right editor's handler.
			singleRangeBar.RangeMaximum = (int)numericEditorLeft.Value*10;
			numericEditorRight.Value = (100 - (int)numericEditorLeft.Value);
		}

		private void singleRangeBar_RangeChanged(object sender, System.EventArgs e)
		{
			if(leftEditorVisible)
			{
				// Integer division truncates, so a bar maximum of 257 shows as 25.
				numericEditorLeft.Value = singleRangeBar.RangeMaximum/10;
				numericEditorRight.Value = 100 - singleRangeBar.RangeMaximum/10;
			}
			else
			{
				// In mirror mode the right editor tracks the bar directly, so 400 shows as 40.
				numericEditorRight.Value = singleRangeBar.RangeMaximum/10;
			}
		}

		private void numericEditorRight_ValueChanged(object sender, System.EventArgs e)
		{
			if(leftEditorVisible)
			{
				// In complement mode the bar reflects the left share. Example: right 30 gives 1000
				// - 300 = 700 and sets left to 70.
				singleRangeBar.RangeMaximum = 1000 - (int)numericEditorRight.Value*10;
				numericEditorLeft.Value = (100 - (int)numericEditorRight.Value);
			}
			else
			{
				singleRangeBar.RangeMaximum =(int)numericEditorRight.Value*10;
			}
		}

		private void SingleTrack_SizeChanged(object sender, System.EventArgs e)
		{
			//edit size
			int editorWidth = 0;
			int rangeLincWidth = 0;//width taken from the range area by the visible editors
			if(leftEditorVisible)
			{
				rangeLincWidth +=56;
				editorWidth = 56;
			}
			if(rightEditorVisible)
			{
				rangeLincWidth +=56;
			}


			// Example: width 432 with both editors shown gives a 320-wide bar at x = 56. The width
			// never drops below 16.
			int width = this.Size.Width - rangeLincWidth; 
			if(width <16)
				width =16;
			singleRangeBar.Size = new System.Drawing.Size(width,singleRangeBar.Size.Height);
			// The bar starts at the left edge, or beside the left editor when that is shown.
			if(editorWidth == 0)
				singleRangeBar.Location = new System.Drawing.Point(0,singleRangeBar.Location.Y);
			else
				singleRangeBar.Location = new System.Drawing.Point(editorWidth,singleRangeBar.Location.Y);
			
		}

		/// <summary>
		/// Toggling visibility does not redo the layout. The bar is only resized and moved again in
		/// SizeChanged.
		/// </summary>
		public bool LeftEditorVisible
		{
			get
			{
				return leftEditorVisible;
			}
			set
			{
				leftEditorVisible = value;
				numericEditorLeft.Visible = value;
				ultraLabelLeft.Visible = value;
			}
		}
		
		public bool RightEditorVisible
		{
			get
			{
				return rightEditorVisible;
			}
			set
			{
				rightEditorVisible = value;
				numericEditorRight.Visible = value;
				labelRight.Visible = value;
			}
		}

		public EmbeddableElementDisplayStyle DisplayStyle
		{
			get
			{
				return displayStyle;
			}
			set
			{
				displayStyle= value;
				numericEditorLeft.DisplayStyle = value;
				numericEditorRight.DisplayStyle = value;
			}
		}

		/// <summary>
		/// The getter reads the bar, so it returns a whole percentage truncated from the 0–1000
		/// range.
		/// </summary>
		public int Value
		{
			get
			{
				return singleRangeBar.RangeMaximum/10;
			}
			set
			{
				// Setting the left editor fires its handler, which writes the complement to the
				// right editor. The next lines then set the right editor again for the current
				// mode.
				numericEditorLeft.Value = value;
				if(LeftEditorVisible)
					numericEditorRight.Value = 100-value;
				else
					numericEditorRight.Value = value;
				singleRangeBar.RangeMaximum = value*10;
			}
		}

		public string LeftLabelText
		{
			get
			{
				return ultraLabelLeft.Text;
			}
			set
			{
				ultraLabelLeft.Text = value;
			}
		}
		public string RightLabelText
		{
			get
			{
				return labelRight.Text;
			}
			set
			{
				labelRight.Text = value;
			}
		}

		/// <summary>
		/// This and the following properties pass straight through to the bar's appearance
		/// settings.
		/// </summary>
		public int WidthOfMark
		{
			get
			{
				return this.singleRangeBar.WidthOfMark;
			}
			set
			{
				this.singleRangeBar.WidthOfMark  = value;
			}
		}
		public int HeightOfMark
		{
			get
			{
				return this.singleRangeBar.HeightOfMark;
			}	
			set
			{
				this.singleRangeBar.HeightOfMark = value;
			}		
		}

		public int HeightOfBar
		{
			get
			{
				return this.singleRangeBar.HeightOfBar;
			}
			set
			{
				singleRangeBar.HeightOfBar= value;
			}
		}

		public int HeightOfTick
		{
			get
			{
				return this.singleRangeBar.HeightOfTick;
			}
			set
			{
				singleRangeBar.HeightOfTick =value;
			}
		}

		public int DivisionNum
		{
			get
			{
				return this.singleRangeBar.DivisionNum;
			}
			set
			{
				singleRangeBar.DivisionNum = value;
			}
		}

		public Color InnerColor
		{
			get
			{
				return this.singleRangeBar.InnerColor;
			}
			set
			{
				singleRangeBar.InnerColor = value;
			}
		}

	}
}
