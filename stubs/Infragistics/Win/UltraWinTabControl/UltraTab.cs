// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTab: a keyed tab whose Text captions its TabPage.
namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTab
	{
		private string text;
		private UltraTabPageControl page;

		public string Key { get; set; }

		public string Text
		{
			get { return text; }
			set { text = value; if (page != null) page.Text = value; }
		}

		public UltraTabPageControl TabPage
		{
			get { return page; }
			set { page = value; if (page != null && text != null) page.Text = text; }
		}
	}
}
