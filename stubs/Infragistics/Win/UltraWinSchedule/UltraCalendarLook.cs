// Stand-in for Infragistics UltraWinSchedule UltraCalendarLook: the look the views draw with (per-day-of-year, active and selected day appearances).
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraCalendarLook : Component
	{
		private AppearancesCollection appearances = new AppearancesCollection();
		private DaysOfYearLookCollection daysOfYearLook;
		private AppearanceBase activeDayAppearance;
		private AppearanceBase selectedDayAppearance;
		private ViewStyle viewStyle;
		/// <summary>Raised (for the views) when a look setting changes.</summary>
		internal event EventHandler Changed;

		public UltraCalendarLook(IContainer container)
		{
			container.Add(this);
			daysOfYearLook = new DaysOfYearLookCollection(this);
		}

		public AppearancesCollection Appearances
		{
			get { return appearances; }
		}

		/// <summary>Look of a day of the year, by month (1-12) and day (1-31), whatever the year.</summary>
		public DaysOfYearLookCollection DaysOfYearLook
		{
			get { return daysOfYearLook; }
		}

		public AppearanceBase ActiveDayAppearance
		{
			get { return activeDayAppearance; }
			set { activeDayAppearance = value; OnChanged(); }
		}

		public void ResetActiveDayAppearance()
		{
			ActiveDayAppearance = null;
		}

		public AppearanceBase SelectedDayAppearance
		{
			get { return selectedDayAppearance; }
			set { selectedDayAppearance = value; OnChanged(); }
		}

		public ViewStyle ViewStyle
		{
			get { return viewStyle; }
			set { viewStyle = value; OnChanged(); }
		}

		internal void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}

	public class DaysOfYearLookCollection
	{
		private DayOfYearLook[,] looks = new DayOfYearLook[13, 32];
		private UltraCalendarLook owner;

		internal DaysOfYearLookCollection(UltraCalendarLook look)
		{
			owner = look;
		}

		public DayOfYearLook this[int month, int day]
		{
			get
			{
				if (looks[month, day] == null)
					looks[month, day] = new DayOfYearLook(owner);
				return looks[month, day];
			}
		}
	}

	public class DayOfYearLook
	{
		private UltraCalendarLook owner;
		private AppearanceBase appearance;

		internal DayOfYearLook(UltraCalendarLook look)
		{
			owner = look;
		}

		/// <summary>Null until set; the day's BackColor in views drawn with this look.</summary>
		public AppearanceBase Appearance
		{
			get { return appearance; }
			set { appearance = value; owner.OnChanged(); }
		}

		public void ResetAppearance()
		{
			Appearance = null;
		}
	}
}
