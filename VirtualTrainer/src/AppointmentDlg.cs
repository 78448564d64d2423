/*
 * Lets the user edit, create or delete one planner appointment in a modal dialog, and keeps the
 * planner's day colouring in step with it. Show stores the calendar objects, decides whether the
 * appointment is new, fills the controls through InitData and then acts on the dialog result. OK
 * runs FillAppointment, which writes the controls back and recolours the day. Delete closes the
 * dialog with Abort, and Show then removes the appointment and recolours its day.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;

namespace VirtualTrainer
{
	/// <summary>
	/// Edits one planner appointment (subject, time of day and type) or deletes it. The type is
	/// kept in the appointment's Tag as an int: 0 none, 1 competition, 2 training.
	/// </summary>
	public class AppointmentDlg : System.Windows.Forms.Form
	{
		private Appointment m_app;
		/// <summary>
		/// True when m_app is not in the collection. It disables Delete and makes FillAppointment
		/// add the appointment rather than update it.
		/// </summary>
		private bool m_bNew;
		private UltraCalendarInfo m_info;
		private UltraCalendarLook m_look;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraButton btnDelete;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uTime;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbType;
		private System.ComponentModel.Container components = null;

		public AppointmentDlg()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The buttons return OK, Abort and Cancel, which Show treats as save, delete and do
		/// nothing. The combo's DataValues 0, 1 and 2 are the type codes stored in Tag.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.btnDelete = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.uTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.cmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbType)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(224, 120);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(64, 120);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "OK";
			// 
			// btnDelete
			// 
			this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnDelete.Location = new System.Drawing.Point(144, 120);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(72, 24);
			this.btnDelete.TabIndex = 4;
			this.btnDelete.Text = "Delete";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(56, 16);
			this.ultraLabel1.TabIndex = 6;
			this.ultraLabel1.Text = "Type:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 48);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(56, 16);
			this.ultraLabel2.TabIndex = 7;
			this.ultraLabel2.Text = "Time:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(56, 16);
			this.ultraLabel3.TabIndex = 8;
			this.ultraLabel3.Text = "Subject:";
			// 
			// cmbType
			// 
			valueListItem1.DataValue = 0;
			valueListItem1.DisplayText = "None";
			valueListItem2.DataValue = 1;
			valueListItem2.DisplayText = "Competition";
			valueListItem3.DataValue = 2;
			valueListItem3.DisplayText = "Training";
			this.cmbType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																				 valueListItem1,
																				 valueListItem2,
																				 valueListItem3});
			this.cmbType.Location = new System.Drawing.Point(72, 12);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(120, 21);
			this.cmbType.TabIndex = 0;
			this.cmbType.Text = "None";
			// 
			// uTime
			// 
			this.uTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.uTime.FormatString = "HH:mm";
			this.uTime.Location = new System.Drawing.Point(72, 44);
			this.uTime.MaskInput = "{LOC}hh:mm";
			this.uTime.Name = "uTime";
			this.uTime.Size = new System.Drawing.Size(88, 21);
			this.uTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uTime.TabIndex = 1;
			this.uTime.Value = new System.DateTime(2005, 6, 22, 12, 0, 0, 0);
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(72, 76);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(224, 21);
			this.txtSubject.TabIndex = 2;
			// 
			// AppointmentDlg
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(306, 156);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.uTime);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AppointmentDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Appointment";
			((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbType)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Shows the dialog modally for app. An app that is not in info.Appointments is a new one
		/// for its day; OK adds it. Changes go straight into info and look, and info.Tag is set
		/// to 1 so the planner saves them.
		/// </summary>
		public void Show(Appointment app, UltraCalendarInfo info, UltraCalendarLook look)
		{
			m_app = app;
			m_info = info;
			m_look = look;
			m_bNew = true;
			// The search compares references, so a distinct object with the same content still
			// counts as new.
			foreach (Appointment a in info.Appointments)
				if (a == app) m_bNew = false;
			InitData();

			DialogResult result = this.ShowDialog();
			if (result == DialogResult.OK)
				FillAppointment();
			else if (result == DialogResult.Abort)
			{
				// Read before removal so the day it was on can be recoloured from the appointments
				// left there.
				DateTime date = m_app.StartDateTime;
				m_info.Appointments.Remove(m_app);
				SetDayAppearance(date);
			}
		}

		public void InitData()
		{
			this.Text = "Appointment - " + m_app.StartDateTime.ToShortDateString();
			btnDelete.Enabled = !m_bNew;
			// A new appointment has no type yet.
			cmbType.Value = m_bNew ? 0 : (int)m_app.Tag;
			uTime.Value = m_app.StartDateTime;
			txtSubject.Text = m_app.Subject;
		}

		private void FillAppointment()
		{
			int type = (int)cmbType.Value;
			DateTime t = (DateTime)uTime.Value;
			DateTime d = m_app.StartDateTime;
			// Date comes from the appointment, hour and minute from the editor, and seconds are
			// dropped. An appointment on 3 March with 18:30 entered starts at 3 March 18:30:00, so
			// the day cannot change here.
			DateTime start = new DateTime(d.Year, d.Month, d.Day, t.Hour, t.Minute, 0);

			if (m_bNew)
				m_app = m_info.Appointments.Add(start, txtSubject.Text);
			else
			{
				m_app.StartDateTime = start;
				m_app.Subject = txtSubject.Text;
			}
			// Set after the add so both paths store the type. SetDayAppearance casts every Tag on
			// the day back to int.
			m_app.Tag = type;
			if (type == 1)
				m_app.Appearance.BackColor = m_info.Appearances["Competition"].BackColor;
			else if (type == 2)
				m_app.Appearance.BackColor = m_info.Appearances["Training"].BackColor;
			else
				m_app.Appearance.BackColor = Color.Empty;
			m_info.Tag = 1;
			SetDayAppearance(start);
		}

		/// <summary>
		/// Colours the day as the planner does: the lowest non-zero type of its appointments
		/// wins, a day without one is reset.
		/// </summary>
		private void SetDayAppearance(DateTime date)
		{
			int type = 0;
			// With tags 2, 0 and 1 the loop keeps 2, skips 0, then lowers to 1, so the day gets
			// Competition colours.
			foreach (Appointment a in m_info.GetDay(date, true).Appointments)
			{
				if (((int)a.Tag != 0) && (type == 0 || (int)a.Tag < type))
					type = (int)a.Tag;
			}
			if (type == 1)
				m_look.DaysOfYearLook[date.Month, date.Day].Appearance = m_info.Appearances["Competition"];
			else if (type == 2)
				m_look.DaysOfYearLook[date.Month, date.Day].Appearance = m_info.Appearances["Training"];
			else
				m_look.DaysOfYearLook[date.Month, date.Day].ResetAppearance();
		}
	}
}
