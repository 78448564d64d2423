// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabsCollection: the tabs of an UltraTabControl, in order.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabsCollection
	{
		private List<UltraTab> list = new List<UltraTab>();
		private UltraTabControl owner;

		internal UltraTabsCollection(UltraTabControl owner)
		{
			this.owner = owner;
		}

		/// <summary>Adds the tabs; their pages are put on the tab strip in this order.</summary>
		public void AddRange(UltraTab[] tabs)
		{
			list.AddRange(tabs);
			foreach (UltraTab tab in tabs)
				if (tab.TabPage != null)
				{
					owner.TabPages.Remove(tab.TabPage);
					owner.TabPages.Add(tab.TabPage);
				}
		}
	}
}
