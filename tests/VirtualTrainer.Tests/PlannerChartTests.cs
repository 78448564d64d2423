/*
 * Exercises the training planner calendar and the training chart of the main form against seeded
 * plan and training rows. Plan and General build INSERT statements. The helpers below reach the
 * calendar info, day appearances, template editors, measure pickers and the chart's date filter by
 * their field names, and each test then acts as a user would through clicks, tools and dialog
 * answers. Planner tests check appointments and day colours, with type 1 shown in the Competition
 * colour and type 2 in gold, and check what reaches tblPlan after a hide or close. Chart tests
 * check which columns are drawn and how favourites persist in the registry across a restart.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DraleVik;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Xunit;

namespace VirtualTrainer.Tests
{
	public class PlannerChartTests
	{
		/// <summary>
		/// The back colour of a day planned with type 1; days planned with type 2 are gold, as the
		/// tests assert.
		/// </summary>
		static readonly Color Competition = Color.FromArgb(128, 255, 255);

		static string Plan(DateTime d, string time, string text, int type)
		{
			// The date is stored with a midnight time, and the time on the fixed day 1899-12-30,
			// so "10:30:00" is saved as '1899-12-30 10:30:00' and only its time part carries
			// meaning.
			return "INSERT INTO tblPlan ([Date], [Time], [Text], Type) VALUES ('" + d.ToString("yyyy-MM-dd") + " 00:00:00', '1899-12-30 " + time + "', '" + text + "', " + type + ")";
		}

		static TrainingPlanner Planner(frmMain m) { return TestApp.Field<TrainingPlanner>(m, "TrainingPlannerView"); }
		static UltraCalendarInfo Info(TrainingPlanner p) { return TestApp.Field<UltraCalendarInfo>(p, "ultraCalendarInfo"); }

		static Color DayColour(TrainingPlanner p, DateTime d)
		{
			// DaysOfYearLook is indexed by month and day only, so the colour is that date's in
			// every year. When no appearance object exists, Color.Empty stands for an uncoloured
			// day.
			Infragistics.Win.AppearanceBase a = TestApp.Field<UltraCalendarLook>(p, "ultraCalendarLook").DaysOfYearLook[d.Month, d.Day].Appearance;
			return a == null ? Color.Empty : a.BackColor;
		}

		static Appointment[] Day(TrainingPlanner p, DateTime d)
		{
			// The day's appointments are copied into an array so that tests can use Single, Empty
			// and indexing on them.
			AppointmentsSubsetCollection c = Info(p).GetDay(d, true).Appointments;
			Appointment[] r = new Appointment[c.Count];
			for (int i = 0; i < r.Length; i++) r[i] = c[i];
			return r;
		}

		/// <summary>A user's click on a day of the calendar view, and a double-click (the appointment dialog).</summary>
		static void Click(TrainingPlanner p, DateTime d) { TestApp.Call(Info(p), "ClickDay", d); }
		/// <summary>
		/// A double-click is the day click followed by a dialog request with no appointment, so the
		/// dialog works on the day just clicked: it edits that day's appointment, or adds one on an
		/// empty day.
		/// </summary>
		static void DoubleClick(TrainingPlanner p, DateTime d) { Click(p, d); TestApp.Call(Info(p), "RequestAppointmentDialog", new object[] { null }); }

		/// <summary>
		/// Sets the planner bar's type, start time and subject. The date part is ignored and the
		/// minutes are always 15, so hour 7 gives 07:15, which the tests check as AddHours(7.25).
		/// </summary>
		static void Template(frmMain m, int type, int hour, string subject)
		{
			ExplorerBarControlPlanner bar = TestApp.Field<ExplorerBarControlPlanner>(m, "explorerBarControlPlanner");
			TestApp.Field<UltraComboEditor>(bar, "comboEditorType").Value = type;
			TestApp.Field<UltraDateTimeEditor>(bar, "dateTimeEditorTime").Value = new DateTime(2000, 1, 1, hour, 15, 0);
			TestApp.Field<UltraTextEditor>(bar, "textEditorSubject").Text = subject;
		}

		static string General(DateTime d, int tired, int success, int parries, int ripostes)
		{
			// Every row has the same total training time of 1:30 and two individual lessons; only
			// tiredness, success, parries and ripostes vary.
			return "INSERT INTO tblGeneral ([Date], LevelOfTiredness, TrainingSuccess, tcTotalParry, tcParryRiposte, TotalTrainingTime, IndividualLessons) VALUES ('"
				+ d.ToString("yyyy-MM-dd") + " 00:00:00', " + tired + ", " + success + ", " + parries + ", " + ripostes + ", '1899-12-30 01:30:00', 2)";
		}

		/// <summary>
		/// The chart's four measure pickers are ultraComboEditor1 to 4, and each value is a measure
		/// number such as 10 or 11.
		/// </summary>
		static UltraComboEditor Measure(TrainingChart c, int n) { return TestApp.Field<UltraComboEditor>(c, "ultraComboEditor" + n); }

		/// <summary>The chart's own date filter: Custom, the two dates, Apply.</summary>
		static void Range(TrainingChart c, DateTime from, DateTime to)
		{
			DateFilter filter = TestApp.Field<DateFilter>(c, "dateFilter1");
			// The range type is set to Custom before the two dates, and Apply is clicked last so
			// the chart is refiltered once, with both dates in place.
			TestApp.Field<UltraComboEditor>(filter, "ceType").Value = (int)DateFilter.RangeType.Custom;
			TestApp.Field<UltraDateTimeEditor>(filter, "dteStart").Value = from;
			TestApp.Field<UltraDateTimeEditor>(filter, "dteEnd").Value = to;
			TestApp.Field<Button>(filter, "buttonApply").PerformClick();
		}

		static Bitmap Draw(Control c)
		{
			// Renders the control into a bitmap of its own size, so a test can check which colours
			// were drawn.
			Bitmap b = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
			return b;
		}

		[Fact]
		public void PlannerOpensOnTheYearWithPlannedDaysColouredAndItsToolsSwitchTheView()
		{
			// A type 1 day and a type 2 day, so that both day colours are checked.
			DateTime cup = DateTime.Today.AddDays(2), drill = DateTime.Today.AddDays(20);
			frmMain main = TestApp.StartMain(Plan(cup, "10:30:00", "Cup", 1), Plan(drill, "18:00:00", "Drill", 2));
			try
			{
				TrainingPlanner p = Planner(main);
				Assert.True(TestApp.Field<Control>(p, "ultraMonthViewMulti").Visible);
				Assert.Equal(Competition, DayColour(p, cup));
				Assert.Equal(Color.Gold, DayColour(p, drill));
				// The day after the cup has no plan, so it has no colour.
				Assert.Equal(Color.Empty, DayColour(p, cup.AddDays(1)));
				Appointment a = Day(p, cup)[0];
				// 10:30 becomes AddHours(10.5) on the planned date.
				Assert.Equal(cup.AddHours(10.5), a.StartDateTime);
				Assert.Equal("Cup", a.Subject);
				// The appointment's Tag holds the plan type.
				Assert.Equal(1, a.Tag);

				UltraToolbarsManager tools = TestApp.Field<UltraToolbarsManager>(p, "ultraToolbarsManagerPlanner");
				// Each pair is a tool key and the one view that must be visible after it. Year
				// comes last, so the planner ends as it started.
				foreach (string[] v in new[] { new[] { "Month", "ultraMonthViewSingle" }, new[] { "Week", "ultraWeekView" }, new[] { "Year", "ultraMonthViewMulti" } })
				{
					// The tool-click handler is called directly with the toolbar manager as
					// sender.
					TestApp.Call(p, "ultraToolbarsManagerPlanner_ToolClick", tools, new ToolClickEventArgs(tools.Tools[v[0]]));
					foreach (string view in new[] { "ultraMonthViewSingle", "ultraWeekView", "ultraMonthViewMulti" })
						Assert.Equal(view == v[1], TestApp.Field<Control>(p, view).Visible);
				}
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void ClicksWithATemplateMarkAndUnmarkDaysAndThePlanIsSavedWhenThePlannerHides()
		{
			DateTime d1 = DateTime.Today.AddDays(4), d2 = DateTime.Today.AddDays(6), d3 = DateTime.Today.AddDays(8), today = DateTime.Today;
			frmMain main = TestApp.StartMain();
			try
			{
				TrainingPlanner p = Planner(main);
				Template(main, 2, 7, "Run");
				Click(p, today);                              // today, already active, toggles through the selection
				Assert.Single(Day(p, today));
				Click(p, today);
				Assert.Empty(Day(p, today));
				// Both days get the Run template; d2 is marked here, which is why the next click
				// on it clears it.
				Click(p, d2);
				Click(p, d1);
				Appointment a = Day(p, d1)[0];
				// 07:15 on d1 is AddHours(7.25).
				Assert.Equal(d1.AddHours(7.25), a.StartDateTime);
				Assert.Equal("Run", a.Subject);
				Assert.Equal(2, a.Tag);
				Assert.Equal(Color.Gold, DayColour(p, d1));
				Click(p, d2);                                 // again: the day is cleared
				Assert.Empty(Day(p, d2));
				Assert.Equal(Color.Empty, DayColour(p, d2));
				// Type 0 is set straight on the combo, so the bar's hour and subject stay as they
				// were.
				TestApp.Field<UltraComboEditor>(TestApp.Field<Control>(main, "explorerBarControlPlanner"), "comboEditorType").Value = 0;
				Click(p, d3);
				Assert.Empty(Day(p, d3));                     // type None marks nothing

				// Switching to the chart hides the planner, and the hide writes the plan. Only d1
				// is still marked, so tblPlan holds one row.
				TestApp.Group(main, "Training Chart");
				Assert.False(p.Visible);
				Assert.Equal(1L, TestApp.Sql("SELECT COUNT(*) FROM tblPlan"));
				// The time is matched only on its ending because the day part of the stored time
				// is not what is being checked.
				Assert.Equal("Run", TestApp.Sql("SELECT [Text] FROM tblPlan WHERE Type = 2 AND [Date] LIKE '" + d1.ToString("yyyy-MM-dd") + "%' AND [Time] LIKE '% 07:15:00'"));

				// Back on the planner, a type 1 template marks d2 with no hide afterwards. The
				// restarted app still finds it, so closing the main form also saves the plan.
				TestApp.Group(main, "Training Planner");
				Template(main, 1, 9, "Cup");
				Click(p, d2);
			}
			finally { main.Close(); main.Dispose(); }

			main = TestApp.Restart();
			try
			{
				TrainingPlanner p = Planner(main);
				Assert.Equal(Color.Gold, DayColour(p, d1));
				Assert.Equal(Competition, DayColour(p, d2));
				Assert.Equal("Cup", Day(p, d2)[0].Subject);
				// 09:15 on d2 is AddHours(9.25).
				Assert.Equal(d2.AddHours(9.25), Day(p, d2)[0].StartDateTime);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void DoubleClickOpensTheAppointmentDialogThatEditsAddsAndDeletes()
		{
			DateTime d1 = DateTime.Today.AddDays(3), d2 = DateTime.Today.AddDays(5);
			frmMain main = TestApp.StartMain(Plan(d1, "18:00:00", "Drill", 2));
			try
			{
				TrainingPlanner p = Planner(main);
				// The dialog shows the existing subject. Type, time and subject are then changed
				// in place.
				TestApp.Answer<AppointmentDlg>(f =>
				{
					Assert.Equal("Drill", TestApp.Field<Control>(f, "txtSubject").Text);
					TestApp.Field<UltraComboEditor>(f, "cmbType").Value = 1;
					TestApp.Field<UltraDateTimeEditor>(f, "uTime").Value = new DateTime(2000, 1, 1, 9, 45, 0);
					TestApp.Field<Control>(f, "txtSubject").Text = "Final";
				});
				DoubleClick(p, d1);
				Appointment a = Day(p, d1)[0];
				// 09:45 is AddHours(9.75).
				Assert.Equal(d1.AddHours(9.75), a.StartDateTime);
				Assert.Equal("Final", a.Subject);
				Assert.Equal(1, a.Tag);
				Assert.Equal(Competition, DayColour(p, d1));
				// The active day, d1 just clicked, also takes the Competition colour.
				Assert.Equal(Competition, TestApp.Field<UltraCalendarLook>(p, "ultraCalendarLook").ActiveDayAppearance.BackColor);

				TestApp.Answer<AppointmentDlg>(f =>
				{
					// On an empty day the Delete button is disabled.
					Assert.False(TestApp.Field<Control>(f, "btnDelete").Enabled);
					TestApp.Field<UltraComboEditor>(f, "cmbType").Value = 2;
					TestApp.Field<Control>(f, "txtSubject").Text = "Gym";
				});
				DoubleClick(p, d2);                            // an empty day: a new appointment
				Assert.Equal("Gym", Day(p, d2)[0].Subject);
				Assert.Equal(2, Day(p, d2)[0].Tag);
				Assert.Equal(Color.Gold, DayColour(p, d2));

				// Closing the dialog with Abort is how its Delete is answered here. The null
				// handler leaves the fields untouched.
				TestApp.Answer<AppointmentDlg>(null, DialogResult.Abort);
				DoubleClick(p, d1);                            // Delete
				Assert.Empty(Day(p, d1));
				Assert.Equal(Color.Empty, DayColour(p, d1));

				TestApp.Answer<AppointmentDlg>(f => TestApp.Field<Control>(f, "txtSubject").Text = "Lost", DialogResult.Cancel);
				DoubleClick(p, d2);
				Assert.Equal("Gym", Day(p, d2)[0].Subject);
			}
			finally { main.Close(); main.Dispose(); }
			// Checked after the main form is closed: only Gym remains in tblPlan, so closing saved
			// both the delete and the add.
			Assert.Equal("Gym", TestApp.Sql("SELECT group_concat([Text]) FROM tblPlan"));
		}

		[Fact]
		public void PlannerPrintsTheYearOnlyFromJanuaryAndTheMonthViewByMonth()
		{
			// A March day of next year, so a year view that starts in January has to be scrolled
			// forward to reach it.
			DateTime cup = new DateTime(DateTime.Today.Year + 1, 3, 10);
			frmMain main = TestApp.StartMain(Plan(cup, "10:00:00", "Cup", 1));
			try
			{
				TrainingPlanner p = Planner(main);
				UltraMonthViewMulti year = TestApp.Field<UltraMonthViewMulti>(p, "ultraMonthViewMulti");
				// Printing the year needs January as the first month. If the view already starts
				// in January it is moved one month on, so that the refusal message is reached.
				if (year.FirstMonth.MonthNumber == 1) TestApp.Call(year, "ScrollBy", 1);
				string said = null;
				TestApp.Answer<Form>(f => said = TestApp.Field<string>(f, "msgbox_text"));
				TestApp.Tool(main, "menuMain_File_Print");   // the message, then no print dialog
				Assert.Equal("For printing this form the first visible month should be January", said);

				// ScrollBy(13 - m) moves from month m to the next January; from March that is 10
				// months.
				TestApp.Call(year, "ScrollBy", 13 - year.FirstMonth.MonthNumber);
				Assert.Equal(cup.Year, year.FirstMonth.Year.YearNumber);
				Assert.Equal(Competition, DayColour(p, cup));
				UltraSchedulePrintDocument doc = (UltraSchedulePrintDocument)p.PrintDocument;
				// The year prints in the tri-fold style, from January 1 to December 1 of that
				// year.
				Assert.Equal(SchedulePrintStyle.TriFold, doc.PrintStyle);
				Assert.Equal(new DateTime(cup.Year, 1, 1), doc.StartDate);
				Assert.Equal(new DateTime(cup.Year, 12, 1), doc.EndDate);
				// The first printed page must carry the Competition colour of the March day.
				Assert.True(TestApp.Inked(TestApp.Printed(main)[0], Competition));

				UltraToolbarsManager tools = TestApp.Field<UltraToolbarsManager>(p, "ultraToolbarsManagerPlanner");
				// After switching to Month, the same document object is printed with the Monthly
				// style.
				TestApp.Call(p, "ultraToolbarsManagerPlanner_ToolClick", tools, new ToolClickEventArgs(tools.Tools["Month"]));
				Assert.True(TestApp.Inked(TestApp.Previewed(main)[0]));
				Assert.Equal(SchedulePrintStyle.Monthly, doc.PrintStyle);
			}
			finally { main.Close(); main.Dispose(); }
		}

		static readonly DateTime D0 = DateTime.Today.AddDays(-10);
		/// <summary>
		/// Four days in a row: tiredness rises by 20 and success falls by 10 each day, parries rise
		/// by one, and ripostes stay at 9.
		/// </summary>
		static readonly string[] FourTrainings = { General(D0, 20, 80, 5, 9), General(D0.AddDays(1), 40, 70, 6, 9),
			General(D0.AddDays(2), 60, 60, 7, 9), General(D0.AddDays(3), 80, 50, 8, 9) };

		/// <summary>The Training Chart over the four trainings, with Level of Tiredness and Training Success chosen.</summary>
		static TrainingChart StartOnChart(out frmMain main)
		{
			// main is an out parameter so that the caller can close it in its own finally.
			main = TestApp.StartMain(FourTrainings);
			TestApp.Group(main, "Training Chart");
			TrainingChart c = TestApp.Field<TrainingChart>(main, "TrainingChartView");
			Range(c, D0, D0.AddDays(3));
			Measure(c, 1).Value = 10;                     // Level of Tiredness
			Measure(c, 2).Value = 11;                     // Training Success
			return c;
		}

		[Fact]
		public void ChosenMeasuresAreDrawnInTheirColoursOverTheChartsOwnRange()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			frmMain main = TestApp.StartMain(FourTrainings);
			try
			{
				TestApp.Group(main, "Training Chart");
				TrainingChart c = TestApp.Field<TrainingChart>(main, "TrainingChartView");
				UltraChart chart = TestApp.Field<UltraChart>(c, "ultraChart1");
				Assert.Equal("tblEmpty", ((DataTable)chart.Data.DataSource).TableName);   // nothing chosen yet
				Range(c, D0, D0.AddDays(3));
				Measure(c, 1).Value = 10;                     // Level of Tiredness
				Measure(c, 2).Value = 11;                     // Training Success
				// Once measures are chosen, the chart is bound to viewForLine itself, checked by
				// reference, and holds the four days.
				Assert.Same(c.viewForLine, chart.Data.DataSource);
				Assert.Equal(4, c.viewForLine.Count);
				Bitmap b = Draw(chart);
				// For the values 10 and 11, the colours drawn are GetColor(9) and GetColor(10).
				Assert.True(TestApp.Inked(b, c.trainingParameters.GetColor(9)));
				Assert.True(TestApp.Inked(b, c.trainingParameters.GetColor(10)));

				Measure(c, 3).Value = 26;                     // Total Parries reads tcTotalParry
				DataColumnCollection cols = c.viewForLine.Table.Columns;
				// Unchosen columns stay in the table but are excluded from the chart, so only the
				// chosen measures are drawn.
				Assert.False(chart.Data.IsColumnExcluded(cols.IndexOf("tcTotalParry")));
				Assert.True(chart.Data.IsColumnExcluded(cols.IndexOf("tcParryRiposte")));
				Assert.True(chart.Data.IsColumnExcluded(cols.IndexOf("FreePlay")));

				Range(c, D0.AddDays(1), D0.AddDays(2));
				// Days 1 and 2 give two rows. A range before any training turns the source back
				// into the empty table.
				Assert.Equal(2, c.viewForLine.Count);
				Range(c, D0.AddDays(-30), D0.AddDays(-20));
				Assert.Equal("tblEmpty", ((DataTable)chart.Data.DataSource).TableName);

				// where the calendar counts other years, the range holds the same days
				Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
				Range(c, D0.AddDays(1), D0.AddDays(2));
				Assert.Equal(2, c.viewForLine.Count);
			}
			finally { Thread.CurrentThread.CurrentCulture = culture; main.Close(); main.Dispose(); }
		}

		[Fact]
		public void AThirdKindOfMeasureIsRefusedWithAMessage()
		{
			frmMain main;
			TrainingChart c = StartOnChart(out main);
			try
			{
				Measure(c, 4).Value = 9;                      // a time (T) beside percentages (P)
				string said = null;
				TestApp.Answer<Form>(f => said = TestApp.Field<string>(f, "msgbox_text"));
				Measure(c, 3).Value = 6;                      // and a count (N): three kinds
				// Two kinds of measure are accepted, and the third choice is refused with this
				// message.
				Assert.Equal("Can't show 3 types of parameters!", said);
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void TheChartPrintsOnALandscapePageWithItsMeasures()
		{
			frmMain main;
			TrainingChart c = StartOnChart(out main);
			try
			{
				// The chart's print document is landscape, and the first printed page carries the
				// colour of the first chosen measure.
				Assert.True(c.PrintDocument.DefaultPageSettings.Landscape);
				Assert.True(TestApp.Inked(TestApp.Printed(main)[0], c.trainingParameters.GetColor(9)));
			}
			finally { main.Close(); main.Dispose(); }
		}

		[Fact]
		public void PresetsSetTheMeasuresAndChartFavouritesKeepThemWithTheRange()
		{
			frmMain main = TestApp.StartMain();
			try
			{
				TestApp.Group(main, "Training Chart");
				TrainingChart c = TestApp.Field<TrainingChart>(main, "TrainingChartView");
				ExplorerBarControlChart bar = TestApp.Field<ExplorerBarControlChart>(main, "explorerBarControlChart");
				UltraOptionSet presets = TestApp.Field<UltraOptionSet>(bar, "osStandart");
				presets.CheckedIndex = 5;                     // Defensive 2
				// legendVector holds the four pickers' values, with 0 for an unused one; this
				// preset fills three of them.
				Assert.Equal(new[] { 31, 26, 28, 0 }, c.legendVector);
				// Picker 2 shows the name for 26, the second value in the vector.
				Assert.Equal("Total Parries", Measure(c, 2).Text);
				DateTime from = new DateTime(2024, 1, 5), to = new DateTime(2024, 2, 10);
				Range(c, from, to);

				TestApp.Answer<frmAddFavourites>(f => TestApp.Field<Control>(f, "txtName").Text = "Defence");
				// Double-clicking the Add label opens the name dialog, and the favourite is
				// written as a registry subkey under RegistryKeyCharts with its measures and range
				// type.
				TestApp.Call(TestApp.Field<Control>(bar, "ultraLabelAdd"), "OnDoubleClick", EventArgs.Empty);
				RegistryKey key = Registry.CurrentUser.OpenSubKey(VirtualTrainerApp.RegistryKeyCharts + "\\Defence");
				// P1 holds the first picker's value, 31.
				Assert.Equal(31, key.GetValue("P1"));
				Assert.Equal((int)DateFilter.RangeType.Custom, key.GetValue("Range"));
				key.Close();
				UltraTree tree = TestApp.Field<UltraTree>(bar, "TreeViewFavourites");
				Assert.Equal("Defence", tree.Nodes[0].Text);

				presets.CheckedIndex = 0;                     // Total Training Time
				// This preset fills only the first two pickers, with 9 and 11.
				Assert.Equal(new[] { 9, 11, 0, 0 }, c.legendVector);
				// The range is narrowed to one day, so restoring the favourite must bring back the
				// saved start date.
				Range(c, to, to);
				Rectangle r = tree.Nodes[0].Bounds;
				// A mouse-down inside the node's bounds selects it, then the double-click applies
				// it.
				TestApp.Call(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0));
				TestApp.Call(tree, "OnDoubleClick", EventArgs.Empty);
				Assert.Equal(new[] { 31, 26, 28, 0 }, c.legendVector);
				Assert.Equal(31, Measure(c, 1).Value);
				// The date filter's start is back to the saved from date.
				Assert.Equal(from, TestApp.Field<DateFilter>(c, "dateFilter1").StartDate);
			}
			finally { main.Close(); main.Dispose(); }

			main = TestApp.Restart();                                 // the next start lists it
			try
			{
				TestApp.Group(main, "Training Chart");
				ExplorerBarControlChart bar = TestApp.Field<ExplorerBarControlChart>(main, "explorerBarControlChart");
				UltraTree tree = TestApp.Field<UltraTree>(bar, "TreeViewFavourites");
				Assert.Equal("Defence", tree.Nodes[0].Text, ignoreCase: true);   // Mono's registry lists subkeys in lower case
				tree.ActiveNode = tree.Nodes[0];
				// The delete asks first; answering OK removes both the registry subkey and the
				// tree node.
				TestApp.Answer<Form>(null, DialogResult.OK);
				TestApp.Call(TestApp.Field<Control>(bar, "ultraLabelDel"), "OnDoubleClick", EventArgs.Empty);
				Assert.Null(Registry.CurrentUser.OpenSubKey(VirtualTrainerApp.RegistryKeyCharts + "\\Defence"));
				Assert.Equal(0, tree.Nodes.Count);
			}
			finally { main.Close(); main.Dispose(); }
		}
	}
}
