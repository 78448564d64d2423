// Stand-in for Infragistics UltraWinSchedule enums: only the members the project names.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum ViewStyle { Standard, Office2003, Office2007 }

	public enum SelectType { Single }

	public enum SchedulePrintStyle { Monthly, Weekly, TriFold }

	public enum SchedulePrintRange { DateRange }

	public enum DayDisplayStyleEnum { TodayAtTop }

	public enum DayOfWeekCaptionStyle { Dimmed }

	public enum ResizeMode { Uniform }
}
