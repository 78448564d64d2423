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
				Assert.True(TestApp.Field<TrainingPlanner>(main, "TrainingPlannerView").Visible);
				Assert.Equal("Training Planner", TestApp.Field<Control>(main, "ultraLabelHead").Text);
				foreach (string view in new[] { "LogView", "LogSportView", "JournalListView", "OpponentView", "TestsView", "TrainingChartView", "ReportsView", "PicturesView" })
					Assert.False(TestApp.Field<Form>(main, view).Visible, view);
				Assert.Equal(1, TestApp.Field<clsFencing>(main, "m_clsFencing").Get_tblGeneral().Rows.Count);
			}
			finally { main.Close(); main.Dispose(); }
		}
	}
}
