/*
 * Checks the CRLib.CRViewer wrapper from outside by reaching into the CrystalReportViewer it
 * hosts. Viewer takes the wrapper's first child control, and Tabs finds the TabControl inside the
 * viewer's PageView. Each test acts on the wrapper only and reads the result from those inner
 * controls, so the tests depend on that child layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace VirtualTrainer.Tests
{
	// CRLib.CRViewer: its switches, DisplayTabs and ReplaceReportName, each through the wrapper's own code.
	public class CRViewerTests
	{
		static CrystalReportViewer Viewer(CRLib.CRViewer v)
		{
			// The cast throws InvalidCastException if the first child is anything but a
			// CrystalReportViewer.
			return (CrystalReportViewer)v.Controls[0];
		}

		static TabControl Tabs(CRLib.CRViewer v)
		{
			foreach (Control c in Viewer(v).Controls)
				if (c is PageView)
					return (TabControl)c.Controls[0];
			return null;
		}

		[Fact]
		public void SwitchesReachTheViewer()
		{
			using (Form f = new Form())
			{
				CRLib.CRViewer v = new CRLib.CRViewer();
				// This is set before the form is shown, so the Load that runs on Show comes after
				// it.
				v.DisplayGroupTree = true;
				f.Controls.Add(v);
				f.Show();
				ReportDocument doc = new ReportDocument();
				v.ReportSource = doc;
				v.ShowZoomButton = false;
				v.ShowPageNavigationButton = false;
				v.ShowExportButton = false;
				v.DisplayToolbar = false;
				v.DisplayStatusbar = false;

				CrystalReportViewer viewer = Viewer(v);
				Assert.Same(doc, viewer.ReportSource);
				Assert.False(viewer.ShowZoomButton);
				Assert.False(viewer.ShowPageNavigateButtons);
				Assert.False(viewer.ShowExportButton);
				Assert.False(viewer.DisplayToolbar);
				Assert.False(viewer.DisplayGroupTree); // Load turns the group tree off
				// Passes without checking anything if the viewer has no StatusBar child.
				foreach (Control c in viewer.Controls)
					if (c is StatusBar)
						Assert.False(c.Visible);
			}
		}

		[Fact]
		public void DisplayTabsHidesAndShowsTheTabStrip()
		{
			CRLib.CRViewer v = new CRLib.CRViewer();
			TabControl t = Tabs(v);
			v.DisplayTabs = false;
			// Hiding shrinks the tabs to fixed 0 by 1 flat buttons rather than removing them, and
			// showing them again restores 67 by 18 normal tabs.
			Assert.Equal(new Size(0, 1), t.ItemSize);
			Assert.Equal(TabSizeMode.Fixed, t.SizeMode);
			Assert.Equal(TabAppearance.FlatButtons, t.Appearance);
			v.DisplayTabs = true;
			Assert.Equal(new Size(67, 18), t.ItemSize);
			Assert.Equal(TabSizeMode.Normal, t.SizeMode);
			Assert.Equal(TabAppearance.Normal, t.Appearance);
		}

		[Fact]
		public void ReplaceReportNameRenamesTheFirstMatchingTab()
		{
			CRLib.CRViewer v = new CRLib.CRViewer();
			TabControl t = Tabs(v);
			t.TabPages[0].Text = "Other";
			t.TabPages.Add("Main Report");
			t.TabPages.Add("Main Report");
			// The lower-case name renames nothing, so the match is case-sensitive. The exact name
			// renames only tab 1 and leaves the second match at tab 2, and a null name throws
			// ArgumentException.
			v.ReplaceReportName("main report", "Training Log");
			Assert.Equal("Main Report", t.TabPages[1].Text);
			v.ReplaceReportName("Main Report", "Training Log");
			Assert.Equal(new string[] { "Other", "Training Log", "Main Report" },
				new string[] { t.TabPages[0].Text, t.TabPages[1].Text, t.TabPages[2].Text });
			Assert.Throws<ArgumentException>(() => v.ReplaceReportName(null, "X"));
		}
	}
}
