// Stand-in for Infragistics UltraWinSchedule UltraCalendarInfo: the appointments, days, active day and selection shared by the calendar views.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
	public delegate void AfterActiveDayChangedEventHandler(object sender, AfterActiveDayChangedEventArgs e);
	public delegate void BeforeActiveDayChangedEventHandler(object sender, BeforeActiveDayChangedEventArgs e);
	public delegate void DisplayAppointmentDialogEventHandler(object sender, DisplayAppointmentDialogEventArgs e);

	public class AppointmentEventArgs : EventArgs
	{
		public readonly Appointment Appointment;

		internal AppointmentEventArgs(Appointment a)
		{
			Appointment = a;
		}
	}

	public class AfterActiveDayChangedEventArgs : EventArgs
	{
		public readonly Day Day;

		internal AfterActiveDayChangedEventArgs(Day d)
		{
			Day = d;
		}
	}

	/// <summary>Day is the day about to become active.</summary>
	public class BeforeActiveDayChangedEventArgs : EventArgs
	{
		public readonly Day Day;

		internal BeforeActiveDayChangedEventArgs(Day d)
		{
			Day = d;
		}
	}

	public class DisplayAppointmentDialogEventArgs : CancelEventArgs
	{
		public readonly Appointment Appointment;

		internal DisplayAppointmentDialogEventArgs(Appointment a)
		{
			Appointment = a;
		}
	}

	public class CalendarDataBindings
	{
		public Control BindingContextControl { get; set; }
	}

	public class UltraCalendarInfo : Component
	{
		private AppointmentsCollection appointments;
		private AppearancesCollection appearances = new AppearancesCollection();
		private Hashtable days = new Hashtable();
		private Day activeDay;
		private SelectedDateRanges selectedDateRanges;

		public CalendarDataBindings DataBindingsForAppointments = new CalendarDataBindings();
		public CalendarDataBindings DataBindingsForOwners = new CalendarDataBindings();
		public SelectType SelectTypeDay { get; set; }
		public SelectType AlternateSelectTypeDay { get; set; }
		public SelectType SelectTypeActivity { get; set; }
		/// <summary>Kept but not enforced: every date can be shown and clicked.</summary>
		public DateTime MinDate { get; set; }
		public DateTime MaxDate { get; set; }
		public object Tag { get; set; }

		public event AppointmentEventHandler AfterAppointmentAdded;
		public event EventHandler AfterAppointmentRemoved;
		public event BeforeActiveDayChangedEventHandler BeforeActiveDayChanged;
		public event AfterActiveDayChangedEventHandler AfterActiveDayChanged;
		public event EventHandler AfterSelectedDateRangeChange;
		public event DisplayAppointmentDialogEventHandler BeforeDisplayAppointmentDialog;
		/// <summary>Raised (for the views) after any change of appointments, active day or selection.</summary>
		internal event EventHandler Changed;

		public UltraCalendarInfo(IContainer container)
		{
			container.Add(this);
			appointments = new AppointmentsCollection(this);
			selectedDateRanges = new SelectedDateRanges(this);
			activeDay = GetDay(DateTime.Today, true);
		}

		public AppointmentsCollection Appointments
		{
			get { return appointments; }
		}

		public AppearancesCollection Appearances
		{
			get { return appearances; }
		}

		public SelectedDateRanges SelectedDateRanges
		{
			get { return selectedDateRanges; }
		}

		public Day ActiveDay
		{
			get { return activeDay; }
		}

		/// <summary>The Day object of a date (one per date, so its selection sticks).</summary>
		public Day GetDay(DateTime date, bool create)
		{
			Day d = (Day)days[date.Date];
			if (d == null && create)
			{
				d = new Day(this, date.Date);
				days[date.Date] = d;
			}
			return d;
		}

		public Month GetMonth(int month, int year)
		{
			return new Month(this, month, year);
		}

		internal IEnumerable SelectedDays
		{
			get
			{
				ArrayList l = new ArrayList();
				foreach (Day d in days.Values)
					if (d.selected)
						l.Add(d);
				return l;
			}
		}

		internal void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		internal void OnAdded(Appointment a)
		{
			if (AfterAppointmentAdded != null)
				AfterAppointmentAdded(this, new AppointmentEventArgs(a));
			OnChanged();
		}

		internal void OnRemoved()
		{
			if (AfterAppointmentRemoved != null)
				AfterAppointmentRemoved(this, EventArgs.Empty);
			OnChanged();
		}

		/// <summary>
		/// A click on a day in a view: the day becomes the only selected day (quietly), then the
		/// active day if it is not already (Before/AfterActiveDayChanged), and last, if the
		/// selection changed, AfterSelectedDateRangeChange is raised.
		/// </summary>
		internal void ClickDay(DateTime date)
		{
			Day day = GetDay(date, true);
			bool selectionChanged = !day.selected;
			foreach (Day d in SelectedDays)
				if (d != day)
				{
					d.selected = false;
					selectionChanged = true;
				}
			day.selected = true;
			if (activeDay != day)
			{
				if (BeforeActiveDayChanged != null)
					BeforeActiveDayChanged(this, new BeforeActiveDayChangedEventArgs(day));
				activeDay = day;
				if (AfterActiveDayChanged != null)
					AfterActiveDayChanged(this, new AfterActiveDayChangedEventArgs(day));
			}
			if (selectionChanged && AfterSelectedDateRangeChange != null)
				AfterSelectedDateRangeChange(this, EventArgs.Empty);
			OnChanged();
		}

		/// <summary>
		/// A double-click in a view (after the click made the day active): raises
		/// BeforeDisplayAppointmentDialog with the clicked appointment, or a new one on the active
		/// day that is not yet in Appointments. There is no built-in dialog, so nothing else
		/// happens when not cancelled.
		/// </summary>
		internal void RequestAppointmentDialog(Appointment clicked)
		{
			if (BeforeDisplayAppointmentDialog != null)
				BeforeDisplayAppointmentDialog(this, new DisplayAppointmentDialogEventArgs(clicked ?? new Appointment(this, activeDay.Date, "")));
			OnChanged();
		}
	}

	public class SelectedDateRanges
	{
		private UltraCalendarInfo info;

		internal SelectedDateRanges(UltraCalendarInfo owner)
		{
			info = owner;
		}

		public void Clear()
		{
			foreach (Day d in info.SelectedDays)
				d.selected = false;
			info.OnChanged();
		}
	}

	public class Appointment
	{
		private UltraCalendarInfo info;
		private DateTime start;
		private string subject;
		private Appearance appearance = new Appearance();

		internal Appointment(UltraCalendarInfo owner, DateTime startDateTime, string text)
		{
			info = owner;
			start = startDateTime;
			subject = text;
		}

		public object Tag { get; set; }

		public DateTime StartDateTime
		{
			get { return start; }
			set { start = value; info.OnChanged(); }
		}

		public string Subject
		{
			get { return subject; }
			set { subject = value; info.OnChanged(); }
		}

		public Appearance Appearance
		{
			get { return appearance; }
		}
	}

	public class AppointmentsCollection : IEnumerable
	{
		private UltraCalendarInfo info;
		private ArrayList list = new ArrayList();

		internal AppointmentsCollection(UltraCalendarInfo owner)
		{
			info = owner;
		}

		/// <summary>Adds an appointment starting at the given date and time; raises AfterAppointmentAdded.</summary>
		public Appointment Add(DateTime start, string subject)
		{
			Appointment a = new Appointment(info, start, subject);
			list.Add(a);
			info.OnAdded(a);
			return a;
		}

		/// <summary>Removes an appointment; raises AfterAppointmentRemoved.</summary>
		public void Remove(Appointment a)
		{
			if (!list.Contains(a))
				return;
			list.Remove(a);
			info.OnRemoved();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		/// <summary>Appointments starting in [from, to), in start order.</summary>
		internal ArrayList Between(DateTime from, DateTime to)
		{
			ArrayList l = new ArrayList();
			foreach (Appointment a in list)
				if (a.StartDateTime >= from && a.StartDateTime < to)
					l.Add(a);
			l.Sort(new StartComparer());
			return l;
		}

		private class StartComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return ((Appointment)x).StartDateTime.CompareTo(((Appointment)y).StartDateTime);
			}
		}
	}

	/// <summary>The appointments of one day or month (a live view of the calendar's appointments).</summary>
	public class AppointmentsSubsetCollection : IEnumerable
	{
		private UltraCalendarInfo info;
		private DateTime from, to;

		internal AppointmentsSubsetCollection(UltraCalendarInfo owner, DateTime start, DateTime end)
		{
			info = owner;
			from = start;
			to = end;
		}

		private ArrayList Items
		{
			get { return info.Appointments.Between(from, to); }
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public Appointment this[int index]
		{
			get { return (Appointment)Items[index]; }
		}

		public IEnumerator GetEnumerator()
		{
			return Items.GetEnumerator();
		}

		/// <summary>Removes these appointments from the calendar (AfterAppointmentRemoved for each).</summary>
		public void Clear()
		{
			foreach (Appointment a in Items)
				info.Appointments.Remove(a);
		}
	}

	public class Day
	{
		private UltraCalendarInfo info;
		private DateTime date;
		internal bool selected;

		internal Day(UltraCalendarInfo owner, DateTime d)
		{
			info = owner;
			date = d;
		}

		public DateTime Date
		{
			get { return date; }
		}

		public AppointmentsSubsetCollection Appointments
		{
			get { return new AppointmentsSubsetCollection(info, date, date.AddDays(1)); }
		}

		/// <summary>Set quietly (no AfterSelectedDateRangeChange).</summary>
		public bool Selected
		{
			get { return selected; }
			set { selected = value; info.OnChanged(); }
		}
	}

	public class Month
	{
		private UltraCalendarInfo info;
		private DateTime first;

		internal Month(UltraCalendarInfo owner, int month, int year)
		{
			info = owner;
			first = new DateTime(year, month, 1);
		}

		public int MonthNumber
		{
			get { return first.Month; }
		}

		public Year Year
		{
			get { return new Year(first.Year); }
		}

		public int DaysInMonth
		{
			get { return DateTime.DaysInMonth(first.Year, first.Month); }
		}

		public AppointmentsSubsetCollection Appointments
		{
			get { return new AppointmentsSubsetCollection(info, first, first.AddMonths(1)); }
		}
	}

	public class Year
	{
		private int number;

		internal Year(int n)
		{
			number = n;
		}

		public int YearNumber
		{
			get { return number; }
		}
	}
}
