/*
 * Works the DraleVik controls as a user would, without a visible window: Raise calls Control's
 * protected OnClick and mouse handlers by reflection, and children are found by their Name.
 * DateFilter is checked for its periods, its stepping, its DataView filter and RangeChanged.
 * StopWatch is checked for start, pause and reset, the two tracks for tenths on the bar against
 * whole percent shown, and PercentManager for its sum of 100.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DraleVik;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace VirtualTrainer.Tests
{
	public class DraleVikTests
	{
		static void Raise(Control c, string method, EventArgs e)
		{
			// GetMethod looks the handler up by name on Control, so a misspelt name gives null and
			// Invoke then throws NullReferenceException.
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
		}

		static void Click(Control parent, string name)
		{
			Raise(parent.Controls[name], "OnClick", EventArgs.Empty);
		}

		// A user drag of the bar's mark: press at x0, move to x1, release there.
		static void Drag(Control bar, int x0, int x1)
		{
			Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x0, 10, 0));
			Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x1, 10, 0));
			Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x1, 10, 0));
		}

		static object EditorValue(Control parent, string name)
		{
			return ((UltraNumericEditor)parent.Controls[name]).Value;
		}

		// Job: pick a period and press Apply; the host gets the range through RangeChanged.
		[Fact]
		public void DateFilter_ApplyHandsTheChosenRangeToTheHost()
		{
			DateFilter f = new DateFilter();
			f.SetRange(new DateTime(2024, 3, 13), new DateTime(2024, 3, 13), DateFilter.RangeType.Monthly);
			DateTime s = DateTime.MinValue, e = DateTime.MinValue;
			int type = -1;
			f.RangeChanged += delegate { s = f.StartDate; e = f.EndDate; type = f.RangeTypeValue; };
			Click(f, "btnNext");
			// Next alone moved the period to April without raising RangeChanged, and Apply then
			// hands on the whole of April.
			Assert.Equal(DateTime.MinValue, s);
			Click(f, "buttonApply");
			Assert.Equal(new DateTime(2024, 4, 1), s);
			Assert.Equal(new DateTime(2024, 4, 30), e);
			Assert.Equal((int)DateFilter.RangeType.Monthly, type);
		}

		/// <summary>
		/// Custom keeps the two days given. Weekly runs Monday to Sunday, since Sunday the 17th
		/// falls in the week from Monday the 11th. Monthly ends February on the 29th of the leap
		/// year. ThreeMonthly starts at the date's own month and spans three months, and Yearly
		/// takes the whole year.
		/// </summary>
		[Theory]
		[InlineData(DateFilter.RangeType.Custom, "2024-03-13", "2024-03-13", "2024-03-20")]
		[InlineData(DateFilter.RangeType.Weekly, "2024-03-17", "2024-03-11", "2024-03-17")]
		[InlineData(DateFilter.RangeType.Monthly, "2024-02-13", "2024-02-01", "2024-02-29")]
		[InlineData(DateFilter.RangeType.ThreeMonthly, "2024-03-13", "2024-03-01", "2024-05-31")]
		[InlineData(DateFilter.RangeType.Yearly, "2024-03-13", "2024-01-01", "2024-12-31")]
		public void DateFilter_EachRangeTypeGivesThePeriodAroundTheDate(DateFilter.RangeType t, string day, string start, string end)
		{
			DateFilter f = new DateFilter();
			f.SetRange(DateTime.Parse(day), new DateTime(2024, 3, 20), t);
			Assert.Equal(DateTime.Parse(start), f.StartDate);
			Assert.Equal(DateTime.Parse(end), f.EndDate);
		}

		/// <summary>
		/// From the March period, one Next and two Previous clicks leave the range one period
		/// before March. ThreeMonthly is the exception: it steps a single month while keeping its
		/// three-month width, going to April–June and then February–April.
		/// </summary>
		[Theory]
		[InlineData(DateFilter.RangeType.Weekly, "2024-03-18", "2024-03-24", "2024-03-04", "2024-03-10")]
		[InlineData(DateFilter.RangeType.Monthly, "2024-04-01", "2024-04-30", "2024-02-01", "2024-02-29")]
		[InlineData(DateFilter.RangeType.ThreeMonthly, "2024-04-01", "2024-06-30", "2024-02-01", "2024-04-30")]
		[InlineData(DateFilter.RangeType.Yearly, "2025-01-01", "2025-12-31", "2023-01-01", "2023-12-31")]
		public void DateFilter_NextAndPreviousMoveByOnePeriod(DateFilter.RangeType t, string nextStart, string nextEnd, string prevStart, string prevEnd)
		{
			DateFilter f = new DateFilter();
			f.SetRange(new DateTime(2024, 3, 13), new DateTime(2024, 3, 13), t);
			Click(f, "btnNext");
			Assert.Equal(DateTime.Parse(nextStart), f.StartDate);
			Assert.Equal(DateTime.Parse(nextEnd), f.EndDate);
			Click(f, "btnPrevious");
			Click(f, "btnPrevious");
			Assert.Equal(DateTime.Parse(prevStart), f.StartDate);
			Assert.Equal(DateTime.Parse(prevEnd), f.EndDate);
		}

		[Fact]
		public void DateFilter_DataViewConditionKeepsTheRowsOfTheRange()
		{
			DataTable t = new DataTable();
			t.Columns.Add("Date", typeof(DateTime));
			foreach (string d in new string[] { "2024-02-29", "2024-03-01", "2024-03-15", "2024-03-31", "2024-04-01" })
				t.Rows.Add(DateTime.Parse(d));
			DateFilter f = new DateFilter();
			f.SetRange(new DateTime(2024, 3, 13), new DateTime(2024, 3, 13), DateFilter.RangeType.Monthly);
			// Of the five dates only 1, 15 and 31 March fall inside, so both ends of the month
			// count and the neighbouring days do not. AllDate gives an empty condition, which
			// filters nothing.
			Assert.Equal(3, new DataView(t, f.DataViewCondition(), "", DataViewRowState.CurrentRows).Count);
			f.SetRange(new DateTime(2024, 3, 13), new DateTime(2024, 3, 13), DateFilter.RangeType.AllDate);
			Assert.Equal("", f.DataViewCondition());
		}

		// Job and rules: Start counts seconds, Stop pauses keeping the count, Stop again resets.
		[Fact]
		public void StopWatch_StartCountsStopPausesStopAgainResets()
		{
			StopWatch w = new StopWatch();
			Control label = w.Controls["labelTime"];
			Click(w, "ultraButtonStart");
			DateTime until = DateTime.Now.AddSeconds(5);
			// The message loop is pumped so the control's timer can tick, for at most five
			// seconds.
			while (label.Text != "00:00:02" && DateTime.Now < until)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Click(w, "ultraButtonStop");
			Assert.Equal("00:00:02", label.Text);
			Thread.Sleep(1300);
			Application.DoEvents();
			Assert.Equal("00:00:02", label.Text);
			Click(w, "ultraButtonStop");
			Assert.Equal("00:00:00", label.Text);
		}

		// Job: a drag on the bar sets the track's value (bar 0..1000 in tenths, shown in whole percent).
		[Theory]
		[InlineData(false, 35)]
		[InlineData(true, 65)]
		public void SingleTrack_DragOnTheBarReachesValueAndEditors(bool leftEditor, int right)
		{
			SingleTrack t = new SingleTrack();
			t.LeftEditorVisible = leftEditor;
			SingleRangeBar bar = (SingleRangeBar)t.Controls["singleRangeBar"];
			// 320 px bar, 12 px mark: x = 6 + v * 308 / 1000, so x = 116 gives 357, shown as 35.
			Drag(bar, 6, 116);
			Assert.Equal(35, t.Value);
			// With the left editor shown, the right editor shows the remainder 100 − 35 = 65 and
			// the left editor shows the value. Without it, the right editor shows the value
			// itself.
			Assert.Equal(right, Convert.ToInt32(EditorValue(t, "numericEditorRight")));
			if (leftEditor)
				Assert.Equal(35, Convert.ToInt32(EditorValue(t, "numericEditorLeft")));
		}

		[Fact]
		public void SingleTrack_ValueAndEditorsMoveTheBarInTenths()
		{
			SingleTrack t = new SingleTrack();
			SingleRangeBar bar = (SingleRangeBar)t.Controls["singleRangeBar"];
			bool raised = false;
			bar.RangeChanged += delegate { raised = true; };
			// Set in code, 42 becomes 420 tenths on the bar. The right editor at 30, with the left
			// editor shown, moves the bar to 70, and neither change raises the bar's RangeChanged.
			t.Value = 42;
			Assert.Equal(420, bar.RangeMaximum);
			t.LeftEditorVisible = true;
			((UltraNumericEditor)t.Controls["numericEditorRight"]).Value = 30;
			Assert.Equal(700, bar.RangeMaximum);
			Assert.Equal(70, Convert.ToInt32(EditorValue(t, "numericEditorLeft")));
			Assert.False(raised);
		}

		// Job: dragging the usage mark reports ValueChanged while moving and at the end; the bar keeps its tenths.
		[Fact]
		public void DoubleTrack_DragOnTheBarReachesValueAndValueChanged()
		{
			DoubleTrack t = new DoubleTrack();
			DoubleRangeBar bar = (DoubleRangeBar)t.Controls["doubleRangeBar"];
			System.Collections.Generic.List<int> seen = new System.Collections.Generic.List<int>();
			t.ValueChanged += delegate { seen.Add(t.Value); };
			// 304 px bar, 8 px mark: x = 4 + v * 296 / 1000, so x = 221 gives 733.
			Drag(bar, 4, 221);
			Assert.Equal(733, bar.RangeMaximum);
			Assert.Equal(73, t.Value);
			Assert.Equal(73, Convert.ToInt32(EditorValue(t, "numericEditorUsage")));
			// The drag moves only the usage mark, so the success editor keeps 50.
			Assert.Equal(50, Convert.ToInt32(EditorValue(t, "numericEditorSuccess")));
			// once while moving, once on release
			Assert.Equal(new int[] { 73, 73 }, seen.ToArray());
		}

		[Fact]
		public void DoubleTrack_SettersRaiseNothingAndTheUsageEditorMovesTheBar()
		{
			DoubleTrack t = new DoubleTrack();
			DoubleRangeBar bar = (DoubleRangeBar)t.Controls["doubleRangeBar"];
			int changes = 0;
			t.ValueChanged += delegate { changes++; };
			t.Value = 25;
			t.SuccessValue = 60;
			Assert.Equal(250, bar.RangeMaximum);
			// Usage reaches the bar in tenths, but SuccessValue goes as given. The setters raise
			// no ValueChanged, while a change in the usage editor raises it once.
			Assert.Equal(60, bar.SuccessValue);
			Assert.Equal(0, changes);
			((UltraNumericEditor)t.Controls["numericEditorUsage"]).Value = 45;
			Assert.Equal(450, bar.RangeMaximum);
			Assert.Equal(1, changes);
		}

		// Job and rules: an edited track keeps the four summing to 100; the least recently edited
		// tracks give way first, each clamped at 0 and 100.
		[Fact]
		public void PercentManager_KeepsTracksSummingTo100()
		{
			DoubleTrack[] t = new DoubleTrack[4];
			PercentManager m = new PercentManager();
			for (int i = 0; i < 4; i++)
			{
				t[i] = new DoubleTrack();
				t[i].Value = 25;
				m.Add(t[i]);
			}
			// track edited, its new value, then the four values expected
			int[][] steps = { new int[] { 0, 40, 40, 25, 25, 10 }, new int[] { 2, 50, 40, 10, 50, 0 }, new int[] { 1, 100, 0, 100, 0, 0 }, new int[] { 1, 0, 40, 0, 50, 10 } };
			// Traced: 0 to 40 takes all 15 from track 3. Then 2 to 50 takes 10 from track 3,
			// clamped at 0, and 15 from track 1, leaving track 0, the latest edited, alone. 1 to
			// 100 zeroes the rest, and 1 back to 0 hands 40, 50 and 10 back to tracks 0, 2 and 3.
			foreach (int[] s in steps)
			{
				((UltraNumericEditor)t[s[0]].Controls["numericEditorUsage"]).Value = s[1];
				Assert.Equal(new int[] { s[2], s[3], s[4], s[5] }, new int[] { t[0].Value, t[1].Value, t[2].Value, t[3].Value });
			}
		}
	}
}
