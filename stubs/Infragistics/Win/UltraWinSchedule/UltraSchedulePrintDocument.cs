// Stand-in for Infragistics UltraWinSchedule UltraSchedulePrintDocument: prints the planner's year (TriFold), month or week view plainly.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraSchedulePrintDocument : PrintDocument
	{
		public UltraCalendarInfo CalendarInfo;
		public UltraCalendarLook CalendarLook;
		public SchedulePrintStyle PrintStyle;
		public SchedulePrintRange PrintRange;
		public DateTime StartDate;
		public DateTime EndDate;
		public UltraMonthViewMulti TemplateMonthViewMulti;
		public UltraMonthViewMulti TemplateDateHeaderMonthViewMulti;
		public UltraMonthViewSingle TemplateMonthViewSingle;
		public UltraWeekView TemplateWeekView;

		public UltraSchedulePrintDocument(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>
		/// One page. TriFold: the months from StartDate to EndDate (3 columns) drawn like the
		/// year view with CalendarLook. Monthly/Weekly: the month or week the template view shows.
		/// </summary>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			PrintUnits.Hundredths(this, e.Graphics);
			CalendarViewBase view = PrintStyle == SchedulePrintStyle.TriFold ? (CalendarViewBase)TemplateMonthViewMulti
				: PrintStyle == SchedulePrintStyle.Monthly ? (CalendarViewBase)TemplateMonthViewSingle : TemplateWeekView;
			UltraCalendarInfo info = view.CalendarInfo;
			UltraCalendarLook look = view.CalendarLook;
			view.CalendarInfo = CalendarInfo ?? info;
			view.CalendarLook = CalendarLook ?? look;
			try
			{
				if (view is UltraMonthViewMulti)
				{
					DateTime first = new DateTime(StartDate.Year, StartDate.Month, 1);
					int months = Math.Max(1, (EndDate.Year - first.Year) * 12 + EndDate.Month - first.Month + 1);
					((UltraMonthViewMulti)view).DrawMonths(e.Graphics, e.MarginBounds, 3, (months + 2) / 3, first, null);
				}
				else
					view.Draw(e.Graphics, e.MarginBounds, null);
			}
			finally
			{
				view.CalendarInfo = info;
				view.CalendarLook = look;
			}
			e.HasMorePages = false;
		}
	}
}
