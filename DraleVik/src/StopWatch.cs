/*
 * A stopwatch control that counts whole seconds and shows them as hh:mm:ss. Clicking Start sets
 * isOn and starts a 1000 ms timer. Each Elapsed tick increments secondsCounter and rewrites the
 * label through SecondsToString. The isOn flag makes Start ignore repeat clicks and decides
 * whether Stop pauses or resets. SetBackColors and WatchColor only restyle the label and buttons.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace DraleVik
{
	/// <summary>
	/// StopWatch の概要の説明です。
	/// </summary>
	public class StopWatch : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.Misc.UltraButton ultraButtonStart;
		private Infragistics.Win.Misc.UltraButton ultraButtonStop;
		private System.Timers.Timer timer;
		private bool isOn;
		private Infragistics.Win.Misc.UltraLabel labelTime;
		/// <summary>
		/// Elapsed seconds since the last reset. The count survives a pause and returns to zero
		/// only when Stop is clicked while already stopped.
		/// </summary>
		private int secondsCounter;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public StopWatch()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			// Setting the label's ForeColor explicitly here means it keeps this color and no
			// longer follows later changes to the control's ForeColor; only WatchColor changes it
			// afterwards.
			labelTime.ForeColor = this.ForeColor;
			isOn = false;
			secondsCounter = 0;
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
				// The timer is created without the components container, so disposing components
				// does not reach it; it is stopped and disposed separately here.
				if(timer != null)
				{
					timer.Stop();
					timer.Dispose();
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StopWatch));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraButtonStart = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonStop = new Infragistics.Win.Misc.UltraButton();
			this.timer = new System.Timers.Timer();
			this.labelTime = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.timer)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraButtonStart
			// 
			this.ultraButtonStart.AcceptsFocus = false;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraButtonStart.Appearance = appearance1;
			this.ultraButtonStart.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.ultraButtonStart.Font = new System.Drawing.Font("Wingdings 3", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.ultraButtonStart.ImageTransparentColor = System.Drawing.Color.Black;
			this.ultraButtonStart.Location = new System.Drawing.Point(0, 0);
			this.ultraButtonStart.Name = "ultraButtonStart";
			this.ultraButtonStart.Size = new System.Drawing.Size(24, 24);
			this.ultraButtonStart.SupportThemes = false;
			this.ultraButtonStart.TabIndex = 0;
			this.ultraButtonStart.Click += new System.EventHandler(this.ultraButtonStart_Click);
			// 
			// ultraButtonStop
			// 
			this.ultraButtonStop.AcceptsFocus = false;
			appearance2.Image = resources.GetObject("appearance2.Image");
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.ultraButtonStop.Appearance = appearance2;
			this.ultraButtonStop.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.ultraButtonStop.FlatMode = true;
			this.ultraButtonStop.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.ultraButtonStop.ImageTransparentColor = System.Drawing.Color.Black;
			this.ultraButtonStop.Location = new System.Drawing.Point(112, 0);
			this.ultraButtonStop.Name = "ultraButtonStop";
			this.ultraButtonStop.Size = new System.Drawing.Size(24, 24);
			this.ultraButtonStop.SupportThemes = false;
			this.ultraButtonStop.TabIndex = 1;
			this.ultraButtonStop.Click += new System.EventHandler(this.ultraButtonStop_Click);
			// 
			// timer
			// 
			this.timer.Interval = 1000;
			this.timer.SynchronizingObject = this;
			this.timer.Elapsed += new System.Timers.ElapsedEventHandler(this.timer_Elapsed);
			// 
			// labelTime
			// 
			appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.labelTime.Appearance = appearance3;
			this.labelTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.labelTime.Location = new System.Drawing.Point(0, 0);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(138, 24);
			this.labelTime.TabIndex = 2;
			this.labelTime.Text = "00:00:00";
			// 
			// StopWatch
			// 
			this.Controls.Add(this.ultraButtonStop);
			this.Controls.Add(this.ultraButtonStart);
			this.Controls.Add(this.labelTime);
			this.Name = "StopWatch";
			this.Size = new System.Drawing.Size(138, 24);
			((System.ComponentModel.ISupportInitialize)(this.timer)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	
		private void ultraButtonStart_Click(object sender, System.EventArgs e)
		{
			// Guards against a second Start click while running.
			if(!isOn)
			{
				isOn = true;
				timer.Start();
			}
		}

		/// <summary>
		/// A first click while running pauses and keeps the count, so Start resumes from it; a
		/// click while stopped resets to zero.
		/// </summary>
		private void ultraButtonStop_Click(object sender, System.EventArgs e)
		{
			if(isOn)
			{
				isOn =false;
				timer.Stop();
			}
			else
			{
				secondsCounter = 0;	
				labelTime.Text="00:00:00";
			}

		}

		/// <summary>
		/// Hours are not wrapped: 3725 gives "01:02:05", and 100 hours or more shows three hour
		/// digits.
		/// </summary>
		private string SecondsToString(int p)
		{
			int seconds = p % 60;
			int minutes =(p/60)%60;
			int hours = ((p/60)/60);
			return String.Format("{0:00}:{1:00}:{2:00}",hours,minutes,seconds);
		}

		/// <summary>
		/// The timer's SynchronizingObject is this control, so Elapsed is raised on the control's
		/// thread and the label can be set here.
		/// </summary>
		private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Each tick counts one second at the 1000 ms interval, so the count follows ticks, not
			// the clock.
			secondsCounter++;
			labelTime.Text = SecondsToString(secondsCounter);
		}

		/// <summary>
		/// Only the back color, second back color and gradient style are copied into each control's
		/// own Appearance. Other settings, such as the button images, stay as they are.
		/// </summary>
		public void SetBackColors(Infragistics.Win.AppearanceBase a)
		{
			labelTime.Appearance.BackColor = a.BackColor;
			labelTime.Appearance.BackColor2 = a.BackColor2;
			labelTime.Appearance.BackGradientStyle = a.BackGradientStyle;

			ultraButtonStart.Appearance.BackColor = a.BackColor;
			ultraButtonStart.Appearance.BackColor2 = a.BackColor2;
			ultraButtonStart.Appearance.BackGradientStyle = a.BackGradientStyle;

			ultraButtonStop.Appearance.BackColor = a.BackColor;
			ultraButtonStop.Appearance.BackColor2 = a.BackColor2;
			ultraButtonStop.Appearance.BackGradientStyle = a.BackGradientStyle;
		}
		/// <summary>
		/// Applies only to the time label's text; the buttons keep their own colors.
		/// </summary>
		public Color WatchColor
		{
			get
			{
				return labelTime.ForeColor;
			}
			set
			{
				labelTime.ForeColor = value;
			}
		}
	}
}
