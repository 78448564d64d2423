/*
 * Checks start-up: frmMain must open visible with the Training Planner in front, every other view
 * loaded but hidden, and the seeded general row read in. A key entered in the licence dialog must
 * be written to the licence file, while validating VirtualTrainerApp still throws.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VirtualTrainer.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowOpensOnThePlannerWithEveryViewLoaded()
		{
			frmMain main = TestApp.StartMain("INSERT INTO tblGeneral (Date) VALUES ('2026-12-01 00:00:00')");
			try
			{
				Assert.True(main.Visible);
				Assert.Equal(ActiveView.Planner, main.CurrentView);
				TrainingPlanner planner = TestApp.Field<TrainingPlanner>(main, "TrainingPlannerView");
				Assert.True(planner.Visible);
				// DoEvents lets queued window messages run before the child index is read, where 0
				// means the front-most control.
				Application.DoEvents();
				Assert.Equal(0, planner.Parent.Controls.GetChildIndex(planner));
				Assert.Equal("Training Planner", TestApp.Field<Control>(main, "ultraLabelHead").Text);
				foreach (string view in new[] { "LogView", "LogSportView", "JournalListView", "OpponentView", "TestsView", "TrainingChartView", "ReportsView", "PicturesView" })
					Assert.False(TestApp.Field<Form>(main, view).Visible, view);
				Assert.Equal(1, TestApp.Field<clsFencing>(main, "m_clsFencing").Get_tblGeneral().Rows.Count);
			}
			finally { main.Close(); main.Dispose(); }
		}
	
		[Fact]
		public void LicenceKeyIsStoredForTheProviderAndTheCheckStaysInForce()
		{
			// The licence file is removed first, so the line read back must have been written by
			// this run.
			File.Delete(frmLicense.LicenseFile);
			TestApp.Answer<frmLicense>(f =>
			{
				TestApp.Field<Control>(f, "txtKey").Text = "0123ABCD-0123ABCD-0123ABCD-0123ABCD";
				((Button)TestApp.Field<Control>(f, "btnOk")).PerformClick();
			});
			Assert.Equal(DialogResult.OK, new frmLicense().ShowDialog());
			Assert.Equal("LicenseKey=0123ABCD-0123ABCD-0123ABCD-0123ABCD", File.ReadAllLines(frmLicense.LicenseFile)[0]);
			// The stored key does not make validation pass: the check still throws
			// LicenseException.
			Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(VirtualTrainerApp), new object()));
		}
	}
}
