// Stand-in for Infragistics UltraTabbedMdiManager: plain MDI (the children are shown, hidden and activated by the form itself).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public enum MdiClientBorderStyle { Default, None, Etched }

	public class UltraTabbedMdiManager : Component, ISupportInitialize
	{
		private TabGroupSettings tabGroupSettings = new TabGroupSettings();

		public UltraTabbedMdiManager()
		{
		}

		public UltraTabbedMdiManager(IContainer container)
		{
			container.Add(this);
		}

		public Form MdiParent { get; set; }
		public MdiClientBorderStyle BorderStyle { get; set; }

		public TabGroupSettings TabGroupSettings
		{
			get { return tabGroupSettings; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class TabGroupSettings
	{
		public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
	}
}
