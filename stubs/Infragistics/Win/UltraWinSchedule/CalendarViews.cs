// Stand-in for Infragistics UltraWinSchedule views (UltraMonthViewMulti year grid, UltraMonthViewSingle, UltraWeekView): plain drawn day grids over UltraCalendarInfo.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	/// <summary>
	/// Shared part of the views: a caption bar with scroll arrows, day cells that show the look's
	/// colours and the appointments, click (activate/select a day) and double-click (appointment
	/// dialog request) handling.
	/// </summary>
	public abstract class CalendarViewBase : Control, ISupportInitialize
	{
		protected const int CaptionHeight = 24;
		private UltraCalendarInfo calendarInfo;
		private UltraCalendarLook calendarLook;
		private ArrayList hits = new ArrayList();
		public bool AutoAppointmentDialog = true;

		private class Hit
		{
			public Rectangle Rect;
			public DateTime Date;
			public Appointment Appointment;
		}

		protected CalendarViewBase()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = SystemColors.Window;
		}

		/// <summary>
		/// BeginInit and EndInit do nothing here, so each property set during designer
		/// initialization takes effect at once rather than being held until EndInit, as
		/// ISupportInitialize permits.
		/// </summary>
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public UltraCalendarInfo CalendarInfo
		{
			get { return calendarInfo; }
			set
			{
				if (calendarInfo != null)
					calendarInfo.Changed -= new EventHandler(OnSourceChanged);
				calendarInfo = value;
				if (calendarInfo != null)
					calendarInfo.Changed += new EventHandler(OnSourceChanged);
				Invalidate();
			}
		}

		public UltraCalendarLook CalendarLook
		{
			get { return calendarLook; }
			set
			{
				if (calendarLook != null)
					calendarLook.Changed -= new EventHandler(OnSourceChanged);
				calendarLook = value;
				if (calendarLook != null)
					calendarLook.Changed += new EventHandler(OnSourceChanged);
				Invalidate();
			}
		}

		private void OnSourceChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		/// <summary>Moves the shown period by n months (or weeks).</summary>
		protected abstract void ScrollBy(int n);

		/// <summary>Draws the shown period into r; hits collects the day and appointment areas (null when printing).</summary>
		internal abstract void Draw(Graphics g, Rectangle r, ArrayList hits);

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (calendarInfo == null)
				return;
			hits.Clear();
			Draw(e.Graphics, ClientRectangle, hits);
		}

		/// <summary>The caption bar: title in the middle, a scroll arrow at each end.</summary>
		protected void DrawCaption(Graphics g, Rectangle r, string title, bool arrows)
		{
			Rectangle bar = new Rectangle(r.X, r.Y, r.Width, CaptionHeight);
			g.FillRectangle(SystemBrushes.Control, bar);
			g.DrawRectangle(SystemPens.ControlDark, bar.X, bar.Y, bar.Width - 1, bar.Height - 1);
			if (arrows)
			{
				DrawText(g, "\u25C4", Font, SystemColors.ControlText, new Rectangle(bar.X, bar.Y, CaptionHeight, CaptionHeight), StringAlignment.Center);
				DrawText(g, "\u25BA", Font, SystemColors.ControlText, new Rectangle(bar.Right - CaptionHeight, bar.Y, CaptionHeight, CaptionHeight), StringAlignment.Center);
			}
			DrawText(g, title, Font, SystemColors.ControlText, bar, StringAlignment.Center);
		}

		protected static void DrawText(Graphics g, string s, Font f, Color c, Rectangle r, StringAlignment align)
		{
			StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
			sf.Alignment = align;
			sf.LineAlignment = StringAlignment.Center;
			sf.Trimming = StringTrimming.EllipsisCharacter;
			using (Brush b = new SolidBrush(c))
				g.DrawString(s, f, b, r, sf);
		}

		/// <summary>Day-of-week captions (culture's first day first) across the 7 columns.</summary>
		protected void DrawDayNames(Graphics g, Rectangle r, Font f)
		{
			DateTimeFormatInfo fi = CultureInfo.CurrentCulture.DateTimeFormat;
			for (int i = 0; i < 7; i++)
			{
				Rectangle c = Column(r, i);
				DrawText(g, fi.AbbreviatedDayNames[((int)fi.FirstDayOfWeek + i) % 7], f, SystemColors.GrayText, c, StringAlignment.Center);
			}
		}

		protected static Rectangle Column(Rectangle r, int i)
		{
			int x0 = r.X + r.Width * i / 7, x1 = r.X + r.Width * (i + 1) / 7;
			return new Rectangle(x0, r.Y, x1 - x0, r.Height);
		}

		/// <summary>The first date of the week holding d (culture's first day of week).</summary>
		protected static DateTime WeekStart(DateTime d)
		{
			int diff = ((int)d.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
			return d.Date.AddDays(-diff);
		}

		/// <summary>
		/// A day cell: background from the look (day of year, then the active-day appearance),
		/// the selection shading, the today frame, the day number and, if listed, the
		/// appointments as "HH:mm subject" on their own BackColor.
		/// </summary>
		protected void DrawDay(Graphics g, Rectangle r, DateTime date, bool dimmed, bool listAppointments, ArrayList hits)
		{
			UltraCalendarLook look = calendarLook;
			Day day = calendarInfo.GetDay(date, false);
			Color back = Color.Empty;
			bool active = calendarInfo.ActiveDay.Date == date;
			if (look != null)
			{
				AppearanceBase a = look.DaysOfYearLook[date.Month, date.Day].Appearance;
				if (a != null)
					back = a.BackColor;
				if (active && look.ActiveDayAppearance != null)
					back = look.ActiveDayAppearance.BackColor;
			}
			if (!back.IsEmpty)
				using (Brush b = new SolidBrush(back))
					g.FillRectangle(b, r);
			if (day != null && day.Selected)
			{
				Color sel = look != null && look.SelectedDayAppearance != null && !look.SelectedDayAppearance.BackColor.IsEmpty
					? look.SelectedDayAppearance.BackColor : Color.FromArgb(110, SystemColors.Highlight);
				using (Brush b = new SolidBrush(sel))
					g.FillRectangle(b, r);
			}
			if (listAppointments)
				g.DrawRectangle(SystemPens.ControlLight, r.X, r.Y, r.Width - 1, r.Height - 1);
			if (active)
				using (Pen p = new Pen(SystemColors.ControlDarkDark) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
					g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
			if (date == DateTime.Today)
				g.DrawRectangle(Pens.Red, r.X, r.Y, r.Width - 1, r.Height - 1);
			Color fore = dimmed ? SystemColors.GrayText : ForeColor;
			int lineH = Font.Height + 2;
			Rectangle num = listAppointments ? new Rectangle(r.X + 2, r.Y, r.Width - 4, lineH) : r;
			DrawText(g, listAppointments && date.Day == 1 ? date.ToString("d MMM") : date.Day.ToString(), Font, fore, num, listAppointments ? StringAlignment.Far : StringAlignment.Center);
			if (hits != null)
				hits.Add(new Hit { Rect = r, Date = date });
			if (!listAppointments)
				return;
			int y = r.Y + lineH;
			foreach (Appointment a in calendarInfo.Appointments.Between(date, date.AddDays(1)))
			{
				if (y + lineH > r.Bottom)
					break;
				Rectangle ar = new Rectangle(r.X + 2, y, r.Width - 4, lineH - 1);
				Color ab = a.Appearance.BackColor.IsEmpty ? SystemColors.Info : a.Appearance.BackColor;
				using (Brush b = new SolidBrush(ab))
					g.FillRectangle(b, ar);
				g.DrawRectangle(SystemPens.ControlDark, ar.X, ar.Y, ar.Width - 1, ar.Height - 1);
				DrawText(g, a.StartDateTime.ToString("HH:mm") + " " + a.Subject, Font, Color.Black, ar, StringAlignment.Near);
				if (hits != null)
					hits.Insert(0, new Hit { Rect = ar, Date = date, Appointment = a });
				y += lineH;
			}
		}

		private Hit HitAt(Point p)
		{
			foreach (Hit h in hits)
				if (h.Rect.Contains(p))
					return h;
			return null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			if (e.Button != MouseButtons.Left || calendarInfo == null)
				return;
			if (e.Y < CaptionHeight && e.X < CaptionHeight)
				ScrollBy(-1);
			else if (e.Y < CaptionHeight && e.X >= Width - CaptionHeight)
				ScrollBy(1);
			else
			{
				Hit h = HitAt(e.Location);
				if (h != null && e.Clicks == 1)
					calendarInfo.ClickDay(h.Date);
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			Hit h = HitAt(e.Location);
			if (h != null && AutoAppointmentDialog && calendarInfo != null && e.Y >= CaptionHeight)
				calendarInfo.RequestAppointmentDialog(h.Appointment);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			ScrollBy(e.Delta > 0 ? -1 : 1);
		}
	}

	/// <summary>The year view: a grid of months (columns x rows) of day numbers coloured by the look.</summary>
	public class UltraMonthViewMulti : CalendarViewBase
	{
		private DateTime firstMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		private Appearance appearance;
		/// <summary>
		/// Draw never reads this field. It fits as many months as MonthDimensionsResolved allows
		/// from the control size, unlike Infragistics, where MonthDimensions sets how many months
		/// the view shows.
		/// </summary>
		public Size MonthDimensions = new Size(3, 4);
		/// <summary>
		/// BorderStyle, DayOfWeekCaptionStyle and ResizeMode are plain fields that no drawing or
		/// sizing code here reads, unlike the library's properties of the same names, which change
		/// the view.
		/// </summary>
		public UIElementBorderStyle BorderStyle;
		public DayOfWeekCaptionStyle DayOfWeekCaptionStyle;
		public ResizeMode ResizeMode;
		public bool TrailingDaysVisible = true;

		public event EventHandler VisibleMonthsChanged;

		/// <summary>Font and colours of the view (applied to the control).</summary>
		public Appearance Appearance
		{
			get { return appearance; }
			set
			{
				appearance = value;
				if (value != null)
					value.ApplyTo(this);
			}
		}

		public Month FirstMonth
		{
			get { return new Month(CalendarInfo, firstMonth.Month, firstMonth.Year); }
		}

		private Size MonthSize
		{
			get
			{
				int cellW = Math.Max(22, TextRenderer.MeasureText("30", Font).Width + 6);
				int cellH = Font.Height + 5;
				return new Size(7 * cellW + 10, 2 * cellH + 6 * cellH + 8);
			}
		}

		/// <summary>How many months (columns, rows) fit in the control at the view's month size.</summary>
		public Size MonthDimensionsResolved
		{
			get
			{
				Size m = MonthSize;
				return new Size(Math.Max(1, Width / m.Width), Math.Max(1, (Height - CaptionHeight) / m.Height));
			}
		}

		/// <summary>The control size that shows exactly columns x rows months.</summary>
		public Size GetControlSize(int columns, int rows)
		{
			Size m = MonthSize;
			return new Size(columns * m.Width, CaptionHeight + rows * m.Height);
		}

		protected override void ScrollBy(int n)
		{
			firstMonth = firstMonth.AddMonths(n);
			Invalidate();
			if (VisibleMonthsChanged != null)
				VisibleMonthsChanged(this, EventArgs.Empty);
		}

		internal override void Draw(Graphics g, Rectangle r, ArrayList hits)
		{
			Size dims = MonthDimensionsResolved;
			DrawMonths(g, r, dims.Width, dims.Height, firstMonth, hits);
		}

		/// <summary>Draws columns x rows months from first into r (also used for printing).</summary>
		internal void DrawMonths(Graphics g, Rectangle r, int columns, int rows, DateTime first, ArrayList hits)
		{
			DateTime last = first.AddMonths(columns * rows - 1);
			DrawCaption(g, r, first.ToString("MMMM yyyy") + " - " + last.ToString("MMMM yyyy"), hits != null);
			int mw = r.Width / columns, mh = (r.Height - CaptionHeight) / rows;
			using (Font bold = new Font(Font, FontStyle.Bold))
			using (Font small = new Font(Font.FontFamily, Font.SizeInPoints * 0.8f))
				for (int k = 0; k < columns * rows; k++)
				{
					DateTime month = first.AddMonths(k);
					Rectangle m = new Rectangle(r.X + (k % columns) * mw + 4, r.Y + CaptionHeight + (k / columns) * mh + 4, mw - 8, mh - 8);
					int lineH = m.Height / 8;
					DrawText(g, month.ToString("MMMM yyyy"), bold, ForeColor, new Rectangle(m.X, m.Y, m.Width, lineH), StringAlignment.Center);
					DrawDayNames(g, new Rectangle(m.X, m.Y + lineH, m.Width, lineH), small);
					DateTime d = WeekStart(month);
					for (int w = 0; w < 6; w++)
						for (int i = 0; i < 7; i++, d = d.AddDays(1))
						{
							bool trailing = d.Month != month.Month;
							if (trailing && !TrailingDaysVisible)
								continue;
							Rectangle c = Column(new Rectangle(m.X, m.Y + (2 + w) * lineH, m.Width, lineH), i);
							DrawDay(g, c, d, trailing, false, trailing ? null : hits);
						}
				}
		}
	}

	/// <summary>One month: 6 weeks of day boxes listing their appointments.</summary>
	public class UltraMonthViewSingle : CalendarViewBase
	{
		private DateTime shown = DateTime.MinValue;

		protected override void ScrollBy(int n)
		{
			shown = Shown.AddMonths(n);
			Invalidate();
		}

		/// <summary>The first of the shown month (the active day's month until scrolled).</summary>
		internal DateTime Shown
		{
			get
			{
				if (shown == DateTime.MinValue)
				{
					DateTime a = CalendarInfo.ActiveDay.Date;
					return new DateTime(a.Year, a.Month, 1);
				}
				return shown;
			}
		}

		internal override void Draw(Graphics g, Rectangle r, ArrayList hits)
		{
			DateTime month = Shown;
			DrawCaption(g, r, month.ToString("MMMM yyyy"), hits != null);
			int top = r.Y + CaptionHeight;
			DrawDayNames(g, new Rectangle(r.X, top, r.Width, Font.Height + 4), Font);
			top += Font.Height + 4;
			DateTime d = WeekStart(month);
			for (int w = 0; w < 6; w++)
			{
				Rectangle row = new Rectangle(r.X, top + (r.Bottom - top) * w / 6, r.Width, (r.Bottom - top) / 6);
				for (int i = 0; i < 7; i++, d = d.AddDays(1))
					DrawDay(g, Column(row, i), d, d.Month != month.Month, true, hits);
			}
		}
	}

	/// <summary>One week: 7 day columns listing their appointments.</summary>
	public class UltraWeekView : CalendarViewBase
	{
		private DateTime shown = DateTime.MinValue;
		/// <summary>
		/// DayDisplayStyle and FlatMode are likewise stored but never read by Draw here, unlike the
		/// library, where they change how the days are drawn.
		/// </summary>
		public DayDisplayStyleEnum DayDisplayStyle;
		public bool FlatMode;

		protected override void ScrollBy(int n)
		{
			shown = Shown.AddDays(7 * n);
			Invalidate();
		}

		/// <summary>The first day of the shown week (the active day's week until scrolled).</summary>
		internal DateTime Shown
		{
			get { return shown == DateTime.MinValue ? WeekStart(CalendarInfo.ActiveDay.Date) : shown; }
		}

		internal override void Draw(Graphics g, Rectangle r, ArrayList hits)
		{
			DateTime d = Shown;
			DrawCaption(g, r, d.ToString("d MMM yyyy") + " - " + d.AddDays(6).ToString("d MMM yyyy"), hits != null);
			int top = r.Y + CaptionHeight;
			for (int i = 0; i < 7; i++, d = d.AddDays(1))
			{
				Rectangle c = Column(new Rectangle(r.X, top, r.Width, r.Bottom - top), i);
				DrawText(g, d.ToString("ddd d"), Font, ForeColor, new Rectangle(c.X, c.Y, c.Width, Font.Height + 4), StringAlignment.Center);
				DrawDay(g, new Rectangle(c.X, c.Y + Font.Height + 4, c.Width, c.Height - Font.Height - 4), d, false, true, hits);
			}
		}
	}
}
