// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabControl: a WinForms TabControl whose tabs come from
// Tabs (UltraTab: Key, Text, TabPage). The shared-controls page is kept off the tab strip.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabControl : TabControl, ISupportInitialize
	{
		private UltraTabsCollection tabs;

		public UltraTabControl()
		{
			tabs = new UltraTabsCollection(this);
		}

		public UltraTabsCollection Tabs
		{
			get { return tabs; }
		}

		public UltraTabSharedControlsPage SharedControlsPage { get; set; }

		protected override Control.ControlCollection CreateControlsInstance()
		{
			return new PageCollection(this);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		// Drops the shared-controls page, which is not a tab of its own.
		private class PageCollection : TabControl.ControlCollection
		{
			public PageCollection(TabControl owner) : base(owner)
			{
			}

			public override void Add(Control value)
			{
				if (!(value is UltraTabSharedControlsPage))
					base.Add(value);
			}
		}
	}
}
