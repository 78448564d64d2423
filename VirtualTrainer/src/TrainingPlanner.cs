/*
 * Shows one shared calendar in three views (a 12-month year grid, a single month and a week) and
 * lets the user mark days as competition or training. In the year view, clicking a day toggles an
 * appointment of the type set through SetAppointmentType. It also recolours that day through
 * ultraCalendarLook's per-day looks, which are keyed by month and day only, so scrolling the grid
 * repaints the months that come into view. LoadFromDB and SaveToDB read and write the tblPlan
 * table over OleDb, and LoadFromDB adds its rows to any appointments already present without
 * clearing them. The calendar's Tag acts as a dirty flag, and hiding or closing the form saves
 * when it is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using System.Data;
using System.Data.OleDb;
using Infragistics.Shared;
using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;
using System.Resources;


namespace VirtualTrainer
{
	/// <summary>
	/// Appointment Tag values are boxed ints (0 none, 1 competition, 2 training); the (int) casts
	/// in GetDayType, SetMonthAppearance and FillTable depend on that.
	/// </summary>
	public class TrainingPlanner : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle ultraMonthViewSingle;
		/// <summary>
		/// Shared by all three views and the print document. It holds every appointment, and its
		/// Tag holds the dirty flag that is read on hide and close.
		/// </summary>
		private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo;
		/// <summary>
		/// Used by the year grid and by year printing. Its DaysOfYearLook entries carry the per-day
		/// type colours and its ActiveDayAppearance tracks the active day's type.
		/// </summary>
		private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// appointmentSubject, appointmentType and appointmentTime are set together by
		/// SetAppointmentType and applied to each day clicked in the year view.
		/// </summary>
		private string appointmentSubject;
		private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti;
		private Infragistics.Win.UltraWinSchedule.UltraWeekView ultraWeekView;
		private int appointmentType = 0;
		/// <summary>
		/// firstMonth and firstYear record the year grid's first month as of the last scroll, so
		/// the next VisibleMonthsChanged can measure the shift.
		/// </summary>
		private int firstMonth;
		private int firstYear;
		private System.Windows.Forms.Panel TrainingPlanner_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TrainingPlanner_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TrainingPlanner_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TrainingPlanner_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TrainingPlanner_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerPlanner;
		/// <summary>
		/// Look for the month and week views, which show appointments without per-day type colours.
		/// </summary>
		private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook2;
		/// <summary>
		/// Its settings are rewritten by the PrintDocument getter to match whichever view is
		/// visible.
		/// </summary>
		private Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument ultraSchedulePrintDocument1;

		private System.DateTime appointmentTime;

		public void SetViewType(int t)
		{
			// 1 is the year view, 2 the month view and 3 the week view. Any other value leaves
			// visibility unchanged.
			if (t == 1)
			{
				// The selection is cleared only on entering the year view, where selecting a day
				// is what marks it.
				this.ultraCalendarInfo.SelectedDateRanges.Clear();
				this.ultraMonthViewMulti.Visible = true;
				this.ultraMonthViewSingle.Visible = false;
				this.ultraWeekView.Visible = false;
			}
			if (t == 2)
			{
				this.ultraMonthViewMulti.Visible = false;
				this.ultraMonthViewSingle.Visible = true;
				this.ultraWeekView.Visible = false;
			}
			if (t == 3)
			{
				this.ultraMonthViewMulti.Visible = false;
				this.ultraMonthViewSingle.Visible = false;
				this.ultraWeekView.Visible = true;
			}
		}

		/// <summary>
		/// Takes effect on the next click, and days already marked keep their type. Only the hour,
		/// minute and second of time are used, by SetDayAppointments.
		/// </summary>
		public void SetAppointmentType(int type, DateTime time, string subject)
		{
			appointmentType = type;
			appointmentTime = time;
			appointmentSubject = subject;
		}

		public void AddAppointment(DateTime d, string n, int t)
		{
			Infragistics.Win.UltraWinSchedule.Appointment a;
			// Adding raises AfterAppointmentAdded, which sets the dirty flag.
			a = ultraCalendarInfo.Appointments.Add(d, n);
			// This colours only the appointment itself; the day cell colour in the year grid is
			// set separately through DaysOfYearLook.
			a.Tag = t;
			// Tag 1 is competition and 2 is training. Other values keep the default appearance but
			// are still stored and saved as the type.
			if (t == 1)
				a.Appearance.BackColor = ultraCalendarInfo.Appearances["Competition"].BackColor;
			else if (t == 2)
				a.Appearance.BackColor = ultraCalendarInfo.Appearances["Training"].BackColor;
		}

		public TrainingPlanner()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Type 0 means clicks mark nothing. The time, 12:00:00, becomes the time of day of
			// every appointment added by clicking.
			this.SetAppointmentType(0,new System.DateTime(2000,1,1,12,0,0),"");
			// The first visible month is recorded so that VisibleMonthsChanged can work out how
			// far the grid has scrolled.
			firstMonth = ultraMonthViewMulti.FirstMonth.MonthNumber;
			firstYear = ultraMonthViewMulti.FirstMonth.Year.YearNumber;

			// Only the week view is docked to fill here. The year grid is placed by
			// TrainingPlanner_Resize, and the month view is docked in the designer code.
			ultraWeekView.Dock = System.Windows.Forms.DockStyle.Fill;

			// Starts in the year view, matching the Year button checked in the designer code.
			SetViewType(1);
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance("Competition", 15655402);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance("Training", 17737686);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance("None", 17693082);
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance("None", 19028682);
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance("Competition", 14683955);
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance("Training", 18959843);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("CalendarView");
			Infragistics.Win.UltraWinToolbars.UltraToolbar tbrPlanner = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrPlanner");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewYear = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Year", "CalendarView");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewMonth = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Month", "CalendarView");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewWeek = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Week", "CalendarView");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewYear2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("YearView", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewMonth2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("MonthView", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewWeek2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeekView", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewYear1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Year", "CalendarView");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VirtualTrainer.TrainingPlanner));
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewMonth1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Month", "CalendarView");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.StateButtonTool ViewWeek1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Week", "CalendarView");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			this.ultraMonthViewSingle = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
			this.ultraCalendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
			this.ultraCalendarLook2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
			this.ultraCalendarLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
			this.ultraMonthViewMulti = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
			this.ultraWeekView = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
			this.ultraToolbarsManagerPlanner = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.TrainingPlanner_Fill_Panel = new System.Windows.Forms.Panel();
			this._TrainingPlanner_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TrainingPlanner_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TrainingPlanner_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraSchedulePrintDocument1 = new Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraWeekView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerPlanner)).BeginInit();
			this.TrainingPlanner_Fill_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraMonthViewSingle
			// 
			this.ultraMonthViewSingle.CalendarInfo = this.ultraCalendarInfo;
			this.ultraMonthViewSingle.CalendarLook = this.ultraCalendarLook2;
			this.ultraMonthViewSingle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraMonthViewSingle.Location = new System.Drawing.Point(0, 0);
			this.ultraMonthViewSingle.Name = "ultraMonthViewSingle";
			this.ultraMonthViewSingle.Size = new System.Drawing.Size(912, 691);
			this.ultraMonthViewSingle.TabIndex = 0;
			// 
			// ultraCalendarInfo
			// 
			this.ultraCalendarInfo.AlternateSelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.Single;
			appearance10.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			appearance10.ForeColor = System.Drawing.Color.Black;
			appearance10.Tag = 1;
			appearance11.BackColor = System.Drawing.Color.Gold;
			appearance11.ForeColor = System.Drawing.Color.Black;
			appearance11.Tag = 2;
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.ForeColor = System.Drawing.Color.Black;
			appearance12.Tag = 0;
			this.ultraCalendarInfo.Appearances.Add(appearance10);
			this.ultraCalendarInfo.Appearances.Add(appearance11);
			this.ultraCalendarInfo.Appearances.Add(appearance12);
			// 
			// 
			// 
			this.ultraCalendarInfo.DataBindingsForAppointments.BindingContextControl = this;
			// 
			// 
			// 
			this.ultraCalendarInfo.DataBindingsForOwners.BindingContextControl = this;
			this.ultraCalendarInfo.MaxDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
			this.ultraCalendarInfo.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.ultraCalendarInfo.SelectTypeActivity = Infragistics.Win.UltraWinSchedule.SelectType.Single;
			this.ultraCalendarInfo.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.Single;
			this.ultraCalendarInfo.AfterAppointmentAdded += new Infragistics.Win.UltraWinSchedule.AppointmentEventHandler(this.ultraCalendarInfo_AfterAppointmentAdded);
			this.ultraCalendarInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.ultraCalendarInfo_AfterActiveDayChanged);
			this.ultraCalendarInfo.AfterAppointmentRemoved += new System.EventHandler(this.ultraCalendarInfo_AfterAppointmentRemoved);
			this.ultraCalendarInfo.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.ultraCalendarInfo_BeforeDisplayAppointmentDialog);
			this.ultraCalendarInfo.BeforeActiveDayChanged += new Infragistics.Win.UltraWinSchedule.BeforeActiveDayChangedEventHandler(this.ultraCalendarInfo_BeforeActiveDayChanged);
			this.ultraCalendarInfo.AfterSelectedDateRangeChange += new System.EventHandler(this.ultraCalendarInfo_AfterSelectedDateRangeChange);
			// 
			// ultraCalendarLook2
			// 
			this.ultraCalendarLook2.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
			// 
			// ultraCalendarLook
			// 
			appearance13.BackColor = System.Drawing.Color.White;
			appearance13.ForeColor = System.Drawing.Color.Black;
			appearance14.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			appearance14.ForeColor = System.Drawing.Color.Black;
			appearance15.BackColor = System.Drawing.Color.Gold;
			appearance15.ForeColor = System.Drawing.Color.Black;
			this.ultraCalendarLook.Appearances.Add(appearance13);
			this.ultraCalendarLook.Appearances.Add(appearance14);
			this.ultraCalendarLook.Appearances.Add(appearance15);
			this.ultraCalendarLook.SelectedDayAppearance = new Infragistics.Win.LinkedAppearance(19028682);
			this.ultraCalendarLook.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003;
			// 
			// ultraMonthViewMulti
			// 
			appearance1.FontData.BoldAsString = "True";
			appearance1.FontData.SizeInPoints = 10F;
			this.ultraMonthViewMulti.Appearance = appearance1;
			this.ultraMonthViewMulti.AutoAppointmentDialog = true;
			this.ultraMonthViewMulti.BackColor = System.Drawing.SystemColors.Window;
			this.ultraMonthViewMulti.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraMonthViewMulti.CalendarInfo = this.ultraCalendarInfo;
			this.ultraMonthViewMulti.CalendarLook = this.ultraCalendarLook;
			this.ultraMonthViewMulti.DayOfWeekCaptionStyle = Infragistics.Win.UltraWinSchedule.DayOfWeekCaptionStyle.Dimmed;
			this.ultraMonthViewMulti.Location = new System.Drawing.Point(40, 40);
			this.ultraMonthViewMulti.MonthDimensions = new System.Drawing.Size(3, 4);
			this.ultraMonthViewMulti.Name = "ultraMonthViewMulti";
			this.ultraMonthViewMulti.ResizeMode = Infragistics.Win.UltraWinSchedule.ResizeMode.Uniform;
			this.ultraMonthViewMulti.Size = new System.Drawing.Size(648, 608);
			this.ultraMonthViewMulti.TabIndex = 1;
			this.ultraMonthViewMulti.TrailingDaysVisible = false;
			this.ultraMonthViewMulti.VisibleMonthsChanged += new System.EventHandler(this.ultraMonthViewMulti_VisibleMonthsChanged);
			// 
			// ultraWeekView
			// 
			this.ultraWeekView.CalendarInfo = this.ultraCalendarInfo;
			this.ultraWeekView.CalendarLook = this.ultraCalendarLook2;
			this.ultraWeekView.DayDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyleEnum.TodayAtTop;
			this.ultraWeekView.FlatMode = true;
			this.ultraWeekView.Location = new System.Drawing.Point(160, 224);
			this.ultraWeekView.Name = "ultraWeekView";
			this.ultraWeekView.Size = new System.Drawing.Size(552, 416);
			this.ultraWeekView.TabIndex = 2;
			// 
			// ultraToolbarsManagerPlanner
			// 
			this.ultraToolbarsManagerPlanner.DesignerFlags = 1;
			this.ultraToolbarsManagerPlanner.DockWithinContainer = this;
			optionSet1.AllowAllUp = false;
			this.ultraToolbarsManagerPlanner.OptionSets.Add(optionSet1);
			this.ultraToolbarsManagerPlanner.ShowFullMenusDelay = 500;
			this.ultraToolbarsManagerPlanner.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
			// 
			// tbrPlanner
			// 
			tbrPlanner.DockedColumn = 0;
			tbrPlanner.DockedRow = 0;
			tbrPlanner.Text = "tbrPlanner";
			ViewYear.Checked = true;
			ViewYear.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			ViewMonth.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			ViewWeek.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			tbrPlanner.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																						   ViewYear,
																						   ViewMonth,
																						   ViewWeek});
			this.ultraToolbarsManagerPlanner.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																														tbrPlanner});
			ViewYear2.SharedProps.Caption = "YearView";
			ViewYear2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			ViewMonth2.SharedProps.Caption = "Month";
			ViewWeek2.SharedProps.Caption = "Week";
			ViewYear1.Checked = true;
			ViewYear1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			ViewYear1.OptionSetKey = "CalendarView";
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			ViewYear1.SharedProps.AppearancesSmall.Appearance = appearance8;
			ViewYear1.SharedProps.Caption = "Year";
			ViewYear1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			ViewMonth1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			ViewMonth1.OptionSetKey = "CalendarView";
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			ViewMonth1.SharedProps.AppearancesSmall.Appearance = appearance9;
			ViewMonth1.SharedProps.Caption = "Month";
			ViewMonth1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			ViewWeek1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			ViewWeek1.OptionSetKey = "CalendarView";
			appearance16.Image = ((object)(resources.GetObject("appearance10.Image")));
			ViewWeek1.SharedProps.AppearancesSmall.Appearance = appearance16;
			ViewWeek1.SharedProps.Caption = "Week";
			ViewWeek1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			this.ultraToolbarsManagerPlanner.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																												 ViewYear2,
																												 ViewMonth2,
																												 ViewWeek2,
																												 ViewYear1,
																												 ViewMonth1,
																												 ViewWeek1});
			this.ultraToolbarsManagerPlanner.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerPlanner_ToolClick);
			// 
			// TrainingPlanner_Fill_Panel
			// 
			this.TrainingPlanner_Fill_Panel.Controls.Add(this.ultraWeekView);
			this.TrainingPlanner_Fill_Panel.Controls.Add(this.ultraMonthViewMulti);
			this.TrainingPlanner_Fill_Panel.Controls.Add(this.ultraMonthViewSingle);
			this.TrainingPlanner_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.TrainingPlanner_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TrainingPlanner_Fill_Panel.Location = new System.Drawing.Point(0, 27);
			this.TrainingPlanner_Fill_Panel.Name = "TrainingPlanner_Fill_Panel";
			this.TrainingPlanner_Fill_Panel.Size = new System.Drawing.Size(912, 691);
			this.TrainingPlanner_Fill_Panel.TabIndex = 0;
			// 
			// _TrainingPlanner_Toolbars_Dock_Area_Left
			// 
			this._TrainingPlanner_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TrainingPlanner_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(((System.Byte)(158)))), ((System.Byte)(190)), ((System.Byte)(245)));
			this._TrainingPlanner_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._TrainingPlanner_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TrainingPlanner_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._TrainingPlanner_Toolbars_Dock_Area_Left.Name = "_TrainingPlanner_Toolbars_Dock_Area_Left";
			this._TrainingPlanner_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 691);
			this._TrainingPlanner_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerPlanner;
			// 
			// _TrainingPlanner_Toolbars_Dock_Area_Right
			// 
			this._TrainingPlanner_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TrainingPlanner_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(((System.Byte)(158)))), ((System.Byte)(190)), ((System.Byte)(245)));
			this._TrainingPlanner_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._TrainingPlanner_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TrainingPlanner_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(912, 27);
			this._TrainingPlanner_Toolbars_Dock_Area_Right.Name = "_TrainingPlanner_Toolbars_Dock_Area_Right";
			this._TrainingPlanner_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 691);
			this._TrainingPlanner_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerPlanner;
			// 
			// _TrainingPlanner_Toolbars_Dock_Area_Top
			// 
			this._TrainingPlanner_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TrainingPlanner_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(((System.Byte)(158)))), ((System.Byte)(190)), ((System.Byte)(245)));
			this._TrainingPlanner_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._TrainingPlanner_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TrainingPlanner_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._TrainingPlanner_Toolbars_Dock_Area_Top.Name = "_TrainingPlanner_Toolbars_Dock_Area_Top";
			this._TrainingPlanner_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(912, 27);
			this._TrainingPlanner_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerPlanner;
			// 
			// _TrainingPlanner_Toolbars_Dock_Area_Bottom
			// 
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(((System.Byte)(158)))), ((System.Byte)(190)), ((System.Byte)(245)));
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 718);
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom.Name = "_TrainingPlanner_Toolbars_Dock_Area_Bottom";
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(912, 0);
			this._TrainingPlanner_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerPlanner;
			// 
			// ultraSchedulePrintDocument1
			// 
			// 
			// 
			// 
			this.ultraSchedulePrintDocument1.CalendarInfo = this.ultraCalendarInfo;
			this.ultraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Monthly;
			this.ultraSchedulePrintDocument1.TemplateMonthViewMulti = this.ultraMonthViewMulti;
			this.ultraSchedulePrintDocument1.TemplateMonthViewSingle = this.ultraMonthViewSingle;
			this.ultraSchedulePrintDocument1.TemplateWeekView = this.ultraWeekView;
			// 
			// TrainingPlanner
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(912, 718);
			this.Controls.Add(this.TrainingPlanner_Fill_Panel);
			this.Controls.Add(this._TrainingPlanner_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._TrainingPlanner_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._TrainingPlanner_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._TrainingPlanner_Toolbars_Dock_Area_Bottom);
			this.Name = "TrainingPlanner";
			this.Text = "TrainingPlanner";
			this.Resize += new System.EventHandler(this.TrainingPlanner_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.TrainingPlanner_Closing);
			this.VisibleChanged += new System.EventHandler(this.TrainingPlanner_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraWeekView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerPlanner)).EndInit();
			this.TrainingPlanner_Fill_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	

		/// <summary>
		/// Toggles one day in the year grid. It is called only from the two selection handlers,
		/// after they have checked that the year grid is visible and a type is chosen.
		/// </summary>
		private void SetDayAppointments(Infragistics.Win.UltraWinSchedule.Day day)
		{
			DateTime d;
			int m,day_num;

			// The date comes from the clicked day and the time from appointmentTime, so every new
			// appointment shares one time of day.
			d = new DateTime(day.Date.Year,
							day.Date.Month,
							day.Date.Day,
							appointmentTime.Hour,
							appointmentTime.Minute,
							appointmentTime.Second);
			// m and day_num index DaysOfYearLook, which has one entry per month and day shared
			// across years.
			m = d.Month;
			day_num = d.Day;
			// Clicking a day toggles it. A day that already has appointments loses all of them and
			// its colour. An empty day gets one appointment of the current type, at the time of
			// day held in appointmentTime.
			if (day.Appointments.Count > 0)
			{
				day.Appointments.Clear();
				// Both the day look and the active-day appearance are reset because the clicked
				// day is also the active day.
				this.ultraCalendarLook.DaysOfYearLook[m,day_num].ResetAppearance();
				this.ultraCalendarLook.ResetActiveDayAppearance();
			} 
			else
			{
				// For type values other than 1 or 2 neither appearance changes, but an appointment
				// is still added with that tag.
				if(appointmentType == 1)
				{
					ultraCalendarLook.DaysOfYearLook[m,day_num].Appearance =  ultraCalendarInfo.Appearances["Competition"];
					ultraCalendarLook.ActiveDayAppearance = ultraCalendarLook.Appearances["Competition"]; 
				}
				if(appointmentType == 2)
				{
					ultraCalendarLook.DaysOfYearLook[m,day_num].Appearance =  ultraCalendarInfo.Appearances["Training"];
					ultraCalendarLook.ActiveDayAppearance = ultraCalendarLook.Appearances["Training"]; 
				}

                 AddAppointment(d, appointmentSubject,appointmentType);
			}
		}

		private void ultraCalendarInfo_AfterActiveDayChanged(object sender, Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventArgs e)
		{
			// Days are marked only in the year view, and only when a type other than 0 has been
			// chosen.
			if(!ultraMonthViewMulti.Visible)
				return;
			if(appointmentType==0)
				return;
			// Today is deselected so that the selection highlight does not cover its type colour.
			Infragistics.Win.UltraWinSchedule.Day selected_day = ultraCalendarInfo.GetDay(DateTime.Today,true);
			if (selected_day.Selected)
				selected_day.Selected = false;
			if(appointmentType==0)
				return;
			// e.Day is the day that has just become active, which is the clicked day.
			SetDayAppointments(e.Day);
		}

		/// <summary>
		/// Handles a selection of today, which the active-day handler does not toggle, by the same
		/// rules of year view and nonzero type.
		/// </summary>
		private void ultraCalendarInfo_AfterSelectedDateRangeChange(object sender, EventArgs e)
		{
			if(!ultraMonthViewMulti.Visible)
				return;
			if(appointmentType==0)
				return;
			Infragistics.Win.UltraWinSchedule.Day selected_day = ultraCalendarInfo.GetDay(DateTime.Today,true);
			// Only today is toggled here. It is deselected before SetDayAppointments, as in the
			// active-day handler.
			if (selected_day.Selected)
			{
				selected_day.Selected = false;
				SetDayAppointments(selected_day);
			}
		}

		/// <summary>
		/// Fits the year grid to the form, capped at 12 months and centred.
		/// </summary>
		private void TrainingPlanner_Resize(object sender, System.EventArgs e)
		{
			// The grid is first stretched over the whole form so that MonthDimensionsResolved
			// reports how many months could fit. If 12 or fewer fit, it stays at that full size at
			// 0,0.
			ultraMonthViewMulti.Location = new System.Drawing.Point(0,0);
			ultraMonthViewMulti.Size = new System.Drawing.Size(this.Size.Width,this.Size.Height);
			int w, h;
			Size s;

			w = ultraMonthViewMulti.MonthDimensionsResolved.Width;
			h = ultraMonthViewMulti.MonthDimensionsResolved.Height;

			// Keeps the year view at no more than 12 months. For example, 4 by 4 becomes 3 by 4, 5
			// by 3 becomes 4 by 3 because 12 / 3 = 4, and 2 by 7 becomes 2 by 6.
			if (w*h <= 12) return;

			if ((w>=3)&&(h>=4))
			{
				w = 3;
				h = 4;
			}
			else
			{
				if (w > 3) w = 12 / h;
				if (h > 4) h = 12 / w;
			}
		
			// GetControlSize gives the size needed for w by h months, and the grid is then
			// centred. For example, a form 912 wide and a grid 600 wide give x = 156.
			s = ultraMonthViewMulti.GetControlSize (w,h);
			ultraMonthViewMulti.Location = new System.Drawing.Point((this.Size.Width - s.Width)/2,(this.Size.Height - s.Height)/2);
			ultraMonthViewMulti.Size = s;

		}

		/// <summary>
		/// Repaints the day colours of one month from that month's appointments. m is the month
		/// number and y the year.
		/// </summary>
		private void SetMonthAppearance(int m, int y)
		{
			int i, d, day;
			Infragistics.Win.UltraWinSchedule.Month month;
			
			month = this.ultraCalendarInfo.GetMonth(m,y);
			d = month.DaysInMonth;
			for(i=1;i<=d;i++)
			{
				// DaysOfYearLook is indexed by month and day only, with no year, so every day of
				// the month is reset first and then recoloured from this year's appointments.
				// Without the reset, a colour from another year or a removed appointment would
				// stay.
				this.ultraCalendarLook.DaysOfYearLook[m,i].ResetAppearance();
			}

			foreach(Infragistics.Win.UltraWinSchedule.Appointment app in month.Appointments)
			{
				day = app.StartDateTime.Day;
				int tm = app.StartDateTime.Month;
				// Tags other than 1 or 2 leave the day in its reset appearance.
				int tag = (int)app.Tag;
				if(tag==1)
					this.ultraCalendarLook.DaysOfYearLook[tm,day].Appearance = this.ultraCalendarInfo.Appearances["Competition"];
				else if(tag==2)
					this.ultraCalendarLook.DaysOfYearLook[tm,day].Appearance = this.ultraCalendarInfo.Appearances["Training"];
			}
		}
				
		/// <summary>
		/// Returns how many months the first visible month has moved: positive when forward in time
		/// and negative when back.
		/// </summary>
		private int subMonths(int m, int y)
		{
			int calc, old;
			// Counts months from January 1970 so that year boundaries subtract correctly. For
			// example, firstYear 2004 and firstMonth 11 give 409, and y 2005 with m 2 gives 422,
			// so the result is 3.
			calc = ((y-1970)*12) + m;
			old = ((firstYear-1970)*12) + firstMonth;
			return calc - old;
		}

		private void ultraMonthViewMulti_VisibleMonthsChanged(object sender, System.EventArgs e)
		{
			int change,monthChange, startOldVis, finalOldVis;
			int m = ultraMonthViewMulti.FirstMonth.MonthNumber;
			int y = ultraMonthViewMulti.FirstMonth.Year.YearNumber;

			// The change must be computed before firstYear and firstMonth are overwritten below.
			change = subMonths(m,y);

			firstYear = y;
			firstMonth = m;

			if (change > 0) // new years
			{
				// Only months newly scrolled into the 12-month grid are recoloured. For example, a
				// change of 3 gives offsets 9 to 11, and a change of -3 gives offsets 0 to 2. When
				// the magnitude is 12 or more, all 12 are redone, and a change of 0 redoes none.
				startOldVis = 12 - change;
				finalOldVis = 12;
			} 
			else
			{
				startOldVis = 0;
				finalOldVis = change*-1;
			}


			// m and y walk forward from the new first month. Offsets before startOldVis are
			// skipped but still advance the month, so the painted month matches its place in the
			// grid.
			for(monthChange=0;monthChange<12;monthChange++)
			{
				if (monthChange >= finalOldVis) return;

				if (monthChange >= startOldVis) SetMonthAppearance(m,y);

				++m;
				if(m > 12)
				{
					m = 1;
					y++;
				}
			}
		}

		/// <summary>
		/// Repaints all 12 months of the grid, as LoadFromDB does after loading.
		/// </summary>
		public void SetYearAppearance()
		{
			int month;
			// Twelve months from the first visible one, wrapping into the next year. For example,
			// October 2004 covers October 2004 to September 2005.
			int m = firstMonth;
			int y = firstYear;

			for(month=0; month<12;month++)
			{
				SetMonthAppearance(m,y);
				++m;
				if(m > 12)
				{
					m = 1;
					y++;
				}
			}
		}

		/// <summary>
		/// Replaces the built-in appointment dialog in every view.
		/// </summary>
		private void ultraCalendarInfo_BeforeDisplayAppointmentDialog(object sender, Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventArgs e)
		{
			Infragistics.Win.UltraWinSchedule.Appointment app = e.Appointment;
			if(this.ultraMonthViewMulti.Visible)
			{
				int count;
				count = ultraCalendarInfo.ActiveDay.Appointments.Count;
				// In the year view, a day with exactly one appointment opens that appointment for
				// editing rather than the one supplied by the event.
				if(count==1)
				{
					app = ultraCalendarInfo.ActiveDay.Appointments[0];
				}
			}
			// The built-in dialog is cancelled so that AppointmentDlg is used instead.
			e.Cancel = true;
			AppointmentDlg a = new AppointmentDlg();
			a.Show(app,this.ultraCalendarInfo,this.ultraCalendarLook);
			if(!this.ultraMonthViewMulti.Visible)
				return;
			int s;
			// The dialog may change or remove the appointment, so the active-day colour is
			// recomputed from the day's current contents.
			s = this.GetDayType(ultraCalendarInfo.ActiveDay);
			// Same mapping from day type to active-day colour as BeforeActiveDayChanged.
			if(s==0)
				this.ultraCalendarLook.ResetActiveDayAppearance();
			if(s==2)
				ultraCalendarLook.ActiveDayAppearance = ultraCalendarLook.Appearances["Training"]; 
			if(s==1)
				ultraCalendarLook.ActiveDayAppearance = ultraCalendarLook.Appearances["Competition"]; 
		}

		/// <summary>
		/// Appends one row per appointment to table without clearing it. The table needs at least
		/// five columns in the order written below.
		/// </summary>
		public void FillTable(DataTable table)
		{
			DataRow row;
			DateTime date;
			int id = 1;

			foreach(Infragistics.Win.UltraWinSchedule.Appointment app in ultraCalendarInfo.Appointments)
			{
				row = table.NewRow();
				// Ids are numbered from 1 in collection order. The columns follow the table built
				// in SaveToDB: PlanId, Date, Time, Text, Type.
				row[0] = id;
				row[1] = app.StartDateTime;
				date = app.StartDateTime;
				// The Time column gets only the time of day as a TimeSpan, while the Date column
				// gets the full start DateTime.
				row[2] = new TimeSpan(date.Hour,date.Minute,date.Second);
				row[3] = app.Subject;
				row[4] = (int)app.Tag;
				id++;
				table.Rows.Add(row);
			}
		}


		/// <summary>
		/// Keys match the three state buttons in the CalendarView option set, and any other key is
		/// ignored.
		/// </summary>
		private void ultraToolbarsManagerPlanner_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{

			switch(e.Tool.Key)
			{
				case "Year":
					this.SetViewType(1);
					break;
				case "Month":
					this.SetViewType(2);
					break;
				case "Week":
					this.SetViewType(3);
					break;
			}
		}

		/// <summary>
		/// Reads every tblPlan row into the calendar through AddAppointment, so each row also gets
		/// its appointment colour.
		/// </summary>
		public void LoadFromDB()
		{
			DateTime dateNew;
			DateTime d;
			DateTime e;
			int id;
			string txt;
			short type;

			OleDbConnection DBConn = new OleDbConnection();
			DBConn.ConnectionString = VirtualTrainerApp.ConnectionString;
			OleDbCommand DBComm = new OleDbCommand();
			DBComm.CommandText = "SELECT tblPlan.* FROM tblPlan";

			DBComm.Connection = DBConn;
			DBConn.Open();
			OleDbDataReader DBReader;
			DBReader = DBComm.ExecuteReader();
			while(DBReader.Read())
			{
				// The column order is fixed: 0 id, 1 date, 2 time, 3 text, 4 type as a short. Only
				// the date part of column 1 and the time part of column 2 are used.
				id = (int)DBReader[0];
				d = (DateTime)DBReader[1];
				e = (DateTime)DBReader[2];
				txt = DBReader[3].ToString();
				type = (short)DBReader[4];
				// For example, a date of 7 March 2005 with a time of 18:30:00 gives 7 March 2005
				// at 18:30:00.
				dateNew = new DateTime(d.Year,d.Month,d.Day,e.Hour,e.Minute,e.Second);
				// type is a short and is widened to int by this call, so Tag always holds a boxed
				// int, which the (int) casts elsewhere require.
				AddAppointment(dateNew,txt,type);
			}
			DBReader.Close();
			DBConn.Close();
			// Each row loaded through AddAppointment raised AfterAppointmentAdded and set the
			// dirty flag, so it is cleared only after the loop; otherwise a freshly loaded plan
			// would be saved back on close.
			this.ultraCalendarInfo.Tag = 0;
			// Paints the day colours of the 12 months visible now. Months scrolled into view later
			// are painted by VisibleMonthsChanged.
			SetYearAppearance();
		}

		/// <summary>
		/// Replaces the whole tblPlan table with the current appointments inside one transaction.
		/// </summary>
		public void SaveToDB()
		{
			OleDbConnection DBConn = new OleDbConnection();
			DBConn.ConnectionString = VirtualTrainerApp.ConnectionString;
			OleDbCommand DBCommDel = new OleDbCommand();
			DBCommDel.CommandText = "DELETE tblPlan.* FROM tblPlan";
			DBCommDel.Connection = DBConn;
			OleDbCommand DBCommIns = new OleDbCommand();
			// PlanId is not inserted, so the ids assigned in FillTable are not written by this
			// command.
			DBCommIns.CommandText = "INSERT INTO tblPlan ([Date], [Text], [Time], Type) VALUES (?, ?, ?, ?)";

			DBCommIns.Connection = DBConn;
			// OleDb binds ? placeholders by position, so the parameters must be added in the
			// INSERT's column order: Date, Text, Time, Type. Each one takes its value from the
			// DataTable column named last.
			DBCommIns.Parameters.Add(new OleDbParameter("Date",OleDbType.DBDate,0,"Date"));
			DBCommIns.Parameters.Add(new OleDbParameter("Text",OleDbType.VarWChar,255,"Text"));
			DBCommIns.Parameters.Add(new OleDbParameter("Time",OleDbType.DBTime,0,"Time"));
			DBCommIns.Parameters.Add(new OleDbParameter("Type",OleDbType.SmallInt,0,"Type"));
			OleDbDataAdapter DBAdapter = new OleDbDataAdapter();
			DBAdapter.InsertCommand = DBCommIns;

			DBAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																							new System.Data.Common.DataTableMapping("Table", "tblPlan", new System.Data.Common.DataColumnMapping[] {
																																																		new System.Data.Common.DataColumnMapping("Date", "Date"),
																																																		new System.Data.Common.DataColumnMapping("PlanId", "PlanId"),
																																																		new System.Data.Common.DataColumnMapping("Text", "Text"),
																																																		new System.Data.Common.DataColumnMapping("Time", "Time"),
																																																		new System.Data.Common.DataColumnMapping("Type", "Type")})});
			// Columns are in the order FillTable writes by index.
			DataTable table = new DataTable("tblPlan");
			table.Columns.Add(new DataColumn("PlanId", typeof(int)));
			table.Columns.Add(new DataColumn("Date", typeof(DateTime)));
			table.Columns.Add(new DataColumn("Time", typeof(TimeSpan)));
			table.Columns.Add(new DataColumn("Text", typeof(string)));
			table.Columns.Add(new DataColumn("Type", typeof(short)));
			table.Columns[0].AllowDBNull = false;

			DataSet set = new DataSet("dsPlan");
			set.Tables.Add(table);
			DBConn.Open();
			// Both commands share one transaction, so a failed insert also undoes the delete and
			// the old plan stays.
			OleDbTransaction DBTrans = DBConn.BeginTransaction();
			DBCommDel.Transaction = DBTrans;
			DBCommIns.Transaction = DBTrans;
			// The table is emptied and then fully rewritten, so the saved plan is always exactly
			// the appointments now in memory.
			try
			{
				DBCommDel.ExecuteNonQuery();
				FillTable(table);
				// Update runs InsertCommand once per row; every row is in the Added state because
				// FillTable has just created it.
				DBAdapter.Update(set,"tblPlan");
				DBTrans.Commit();
			}
			catch
			{
				DBTrans.Rollback();
				DBConn.Close();
				// The connection is closed before rethrowing, so the caller still sees the
				// failure.
				throw;
			}
			DBConn.Close();
		}

		/// <summary>
		/// Every add marks the calendar dirty, including adds from LoadFromDB and
		/// SetDayAppointments.
		/// </summary>
		private void ultraCalendarInfo_AfterAppointmentAdded(object sender, Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e)
		{
			this.ultraCalendarInfo.Tag = 1;
		}

		private void ultraCalendarInfo_AfterAppointmentRemoved(object sender, EventArgs e)
		{
			this.ultraCalendarInfo.Tag = 1;
		}

		private void TrainingPlanner_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Tag acts as the dirty flag: 1 after any add or remove, 0 after a load or save.
			// Resetting it here and on hide keeps a hide followed by a close from saving twice.
			int changed = (int)this.ultraCalendarInfo.Tag;
			if(changed!=0)
			{
				// An exception from SaveToDB is not caught here, so it propagates out of the
				// Closing handler and the flag stays set.
				SaveToDB();
				ultraCalendarInfo.Tag = 0;
			}
		}

		private int GetDayType(Infragistics.Win.UltraWinSchedule.Day day)
		{
			// 10 is a sentinel above any real type. The lowest nonzero tag wins, so a competition
			// (1) outranks training (2) on the same day. An empty day, or one tagged only 0, gives
			// 0.
			int tag, output=10;

			foreach(Infragistics.Win.UltraWinSchedule.Appointment app in day.Appointments)
			{
				tag = (int)app.Tag;
				if((tag!=0)&&(tag < output)) output = tag;
			}
			if(output==10) output=0;
			return output;
		}

		/// <summary>
		/// Runs before the active day changes, in every view, so the active-day highlight already
		/// has the new day's type colour when the change happens.
		/// </summary>
		private void ultraCalendarInfo_BeforeActiveDayChanged(object sender, Infragistics.Win.UltraWinSchedule.BeforeActiveDayChangedEventArgs e)
		{
			int s;
			s = this.GetDayType(e.Day);
			if(s==0)
				this.ultraCalendarLook.ResetActiveDayAppearance();
			if(s==2)
				ultraCalendarLook.ActiveDayAppearance = ultraCalendarLook.Appearances["Training"]; 
			if(s==1)
				ultraCalendarLook.ActiveDayAppearance = ultraCalendarLook.Appearances["Competition"];
		}

		/// <summary>
		/// Saves when the form is hidden, not when it is shown.
		/// </summary>
		private void TrainingPlanner_VisibleChanged(object sender, System.EventArgs e)
		{
			if(this.Visible == true) return;
			int changed = (int)this.ultraCalendarInfo.Tag;
			if(changed!=0)
			{
				SaveToDB();
				ultraCalendarInfo.Tag = 0;
			}
		}

		/// <summary>
		/// Points the shared print document at the visible view: tri-fold for the year grid,
		/// monthly for the month view and weekly for the week view.
		/// </summary>
		public System.Drawing.Printing.PrintDocument PrintDocument
		{
            get
            {
                // Returns null when the year view does not start in January, so callers must
                // handle null.
                if(this.ultraMonthViewMulti.Visible)
                {
                    //Multi
                    if(this.ultraMonthViewMulti.FirstMonth.MonthNumber != 1)
                    {
                        System.Windows.Forms.MessageBox.Show
                                ("For printing this form the first visible month should be January");
                        return null;
                    }	

                    // The year print uses ultraCalendarLook, so the per-day type colours appear on
                    // paper.
                    this.ultraSchedulePrintDocument1.PrintStyle =	SchedulePrintStyle.TriFold;
                    this.ultraSchedulePrintDocument1.CalendarLook	=	this.ultraCalendarLook;

                    this.ultraSchedulePrintDocument1.TemplateMonthViewMulti	= this.ultraMonthViewMulti;
                    // The same grid is the template for both the calendar body and its date
                    // header.
                    this.ultraSchedulePrintDocument1.TemplateDateHeaderMonthViewMulti = this.ultraMonthViewMulti;

                    DateTime startDate = new DateTime(this.ultraMonthViewMulti.FirstMonth.Year.YearNumber,1,1);

                    this.ultraSchedulePrintDocument1.PrintRange	=	SchedulePrintRange.DateRange;
                    this.ultraSchedulePrintDocument1.StartDate = startDate;
                    // For example, a start of 1 January 2005 gives 1 December 2005 as the end
                    // date.
                    this.ultraSchedulePrintDocument1.EndDate = startDate.AddMonths(11);

                }
                else 
                    if(this.ultraMonthViewSingle.Visible)
                {
                    // The month and week views print with ultraCalendarLook2, which has no per-day
                    // type colours.
                    this.ultraSchedulePrintDocument1.PrintStyle =	SchedulePrintStyle.Monthly;
                    this.ultraSchedulePrintDocument1.CalendarLook	=	this.ultraCalendarLook2;
                }
                else 
                    if(this.ultraWeekView.Visible)
                {
                    this.ultraSchedulePrintDocument1.PrintStyle =	SchedulePrintStyle.Weekly;
                    this.ultraSchedulePrintDocument1.CalendarLook	=	this.ultraCalendarLook2;
                }

                // If no view is visible, the document is returned with whatever settings it last
                // had.
                return this.ultraSchedulePrintDocument1;
            }
		}

	}
}
