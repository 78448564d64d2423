/*
 * A user control that lets the user build an appointment template (type, time and subject) and
 * pushes it to the planner. The type combo drives the flow: its handler may fill in the subject,
 * then enables or disables the time and subject editors and sends the template. Each later time or
 * subject edit resends all three values through SetAppointmentType. The public trainingPlanner
 * field must be assigned before any editor changes, because each handler that passes its type
 * check dereferences it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;


namespace VirtualTrainer 
{
	/// <summary>
	/// Summary description for ExplorerBarControlPlanner.
	/// </summary>
	public class ExplorerBarControlPlanner : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.Misc.UltraGroupBox groupBoxTamplate;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboEditorType;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateTimeEditorTime;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor  textEditorSubject;
		private Infragistics.Win.Misc.UltraLabel labelType;
		private Infragistics.Win.Misc.UltraLabel labelTime;
		private Infragistics.Win.Misc.UltraLabel labelSubject;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Assigned by the owning code; nothing in this class sets it.
		/// </summary>
		public TrainingPlanner trainingPlanner;

		public ExplorerBarControlPlanner()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Disposes the designer's component container only on explicit disposal, then lets the
		/// base class release the child controls.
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
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			this.groupBoxTamplate = new Infragistics.Win.Misc.UltraGroupBox();
			this.labelSubject = new Infragistics.Win.Misc.UltraLabel();
			this.labelTime = new Infragistics.Win.Misc.UltraLabel();
			this.labelType = new Infragistics.Win.Misc.UltraLabel();
			this.textEditorSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dateTimeEditorTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.comboEditorType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxTamplate)).BeginInit();
			this.groupBoxTamplate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditorSubject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTimeEditorTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEditorType)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxTamplate
			// 
			this.groupBoxTamplate.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003Book;
			this.groupBoxTamplate.Controls.Add(this.labelSubject);
			this.groupBoxTamplate.Controls.Add(this.labelTime);
			this.groupBoxTamplate.Controls.Add(this.labelType);
			this.groupBoxTamplate.Controls.Add(this.textEditorSubject);
			this.groupBoxTamplate.Controls.Add(this.dateTimeEditorTime);
			this.groupBoxTamplate.Controls.Add(this.comboEditorType);
			this.groupBoxTamplate.Location = new System.Drawing.Point(8, 24);
			this.groupBoxTamplate.Name = "groupBoxTamplate";
			this.groupBoxTamplate.Size = new System.Drawing.Size(152, 184);
			this.groupBoxTamplate.SupportThemes = false;
			this.groupBoxTamplate.TabIndex = 0;
			this.groupBoxTamplate.Text = "Appointment Template";
			this.groupBoxTamplate.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Standard;
			// 
			// labelSubject
			// 
			this.labelSubject.Location = new System.Drawing.Point(8, 120);
			this.labelSubject.Name = "labelSubject";
			this.labelSubject.Size = new System.Drawing.Size(56, 16);
			this.labelSubject.TabIndex = 5;
			this.labelSubject.Text = "Subject:";
			// 
			// labelTime
			// 
			this.labelTime.Location = new System.Drawing.Point(8, 72);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(56, 16);
			this.labelTime.TabIndex = 4;
			this.labelTime.Text = "Time:";
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(8, 24);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(64, 16);
			this.labelType.TabIndex = 3;
			this.labelType.Text = "Type:";
			// 
			// textEditorSubject
			// 
			this.textEditorSubject.Location = new System.Drawing.Point(8, 136);
			this.textEditorSubject.Name = "textEditorSubject";
			this.textEditorSubject.Size = new System.Drawing.Size(136, 21);
			this.textEditorSubject.TabIndex = 2;
			this.textEditorSubject.TextChanged += new System.EventHandler(this.textEditorSubject_TextChanged);
			// 
			// dateTimeEditorTime
			// 
			this.dateTimeEditorTime.DateTime = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			this.dateTimeEditorTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.dateTimeEditorTime.FormatString = "HH:mm";
			this.dateTimeEditorTime.Location = new System.Drawing.Point(8, 88);
			this.dateTimeEditorTime.MaskInput = "{LOC}hh:mm";
			this.dateTimeEditorTime.Name = "dateTimeEditorTime";
			this.dateTimeEditorTime.Size = new System.Drawing.Size(104, 21);
			this.dateTimeEditorTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.dateTimeEditorTime.TabIndex = 1;
			this.dateTimeEditorTime.Value = new System.DateTime(2005, 6, 22, 0, 0, 0, 0);
			this.dateTimeEditorTime.ValueChanged += new System.EventHandler(this.dateTimeEditorTime_ValueChanged);
			// 
			// comboEditorType
			// 
			valueListItem1.DataValue = 0;
			valueListItem1.DisplayText = "None";
			valueListItem2.DataValue = 1;
			valueListItem2.DisplayText = "Competition";
			valueListItem3.DataValue = 2;
			valueListItem3.DisplayText = "Training";
			this.comboEditorType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																						 valueListItem1,
																						 valueListItem2,
																						 valueListItem3});
			this.comboEditorType.Location = new System.Drawing.Point(8, 40);
			this.comboEditorType.Name = "comboEditorType";
			this.comboEditorType.Size = new System.Drawing.Size(104, 21);
			this.comboEditorType.TabIndex = 0;
			this.comboEditorType.Text = "None";
			this.comboEditorType.ValueChanged += new System.EventHandler(this.comboEditorType_ValueChanged);
			// 
			// ExplorerBarControlPlanner
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.groupBoxTamplate);
			this.Name = "ExplorerBarControlPlanner";
			this.Size = new System.Drawing.Size(208, 304);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxTamplate)).EndInit();
			this.groupBoxTamplate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEditorSubject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTimeEditorTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEditorType)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Enables the time and subject editors only for a real type (n &gt; 0), then always
		/// forwards the current template to the planner, so choosing None (0) still reaches it.
		/// trainingPlanner must be set before any editor value changes.
		/// </summary>
		public void AppointmentTypeChanged(int n)
		{
						
			if (n > 0)
			{
				this.textEditorSubject.Enabled = true;
				this.dateTimeEditorTime.Enabled= true;
			}
			else
			{
				this.textEditorSubject.Enabled = false;
				this.dateTimeEditorTime.Enabled= false;
			}
	
			// The time value is cast straight to DateTime, and the designer starts it at midnight.
			// So choosing None sends type 0 with that time and whatever subject text remains.
			this.trainingPlanner.SetAppointmentType(n, (DateTime)this.dateTimeEditorTime.Value, this.textEditorSubject.Text);
		}

		private void comboEditorType_ValueChanged(object sender, System.EventArgs e)
		{
			// Combo items carry DataValue 0 None, 1 Competition, 2 Training; the value is unboxed
			// as int.
			if (!(this.comboEditorType.Value is int))
				return;
			int n = (int)this.comboEditorType.Value;
			// Picking Competition or Training copies its display text into the subject, which
			// raises TextChanged and sends the template once before the call below.
			if (n > 0)
				this.textEditorSubject.Text = this.comboEditorType.Text;
			AppointmentTypeChanged(n);
		}

		/// <summary>
		/// Each editor change resends type, time and subject together, so the planner always holds
		/// the full current template.
		/// </summary>
		private void dateTimeEditorTime_ValueChanged(object sender, System.EventArgs e)
		{
			// While the combo holds no int value, the handler returns and nothing is sent.
			if (!(this.comboEditorType.Value is int))
				return;
			int n = (int)this.comboEditorType.Value;
			this.trainingPlanner.SetAppointmentType(n, (DateTime)this.dateTimeEditorTime.Value, this.textEditorSubject.Text);
		}

		/// <summary>
		/// Fires on each keystroke, and also when the combo handler copies a type name into the
		/// subject.
		/// </summary>
		private void textEditorSubject_TextChanged(object sender, System.EventArgs e)
		{
			if (!(this.comboEditorType.Value is int))
				return;
			int n = (int)this.comboEditorType.Value;
			this.trainingPlanner.SetAppointmentType(n, (DateTime)this.dateTimeEditorTime.Value, this.textEditorSubject.Text);
		}
	}
}
