// Stand-in for Infragistics UltraToolbar and OptionSet: a keyed toolbar (or the main menu bar) and a group of state buttons.
namespace Infragistics.Win.UltraWinToolbars
{
	public class UltraToolbar
	{
		private ToolsCollection tools = new ToolsCollection();

		public UltraToolbar(string key)
		{
		}

		public ToolsCollection Tools
		{
			get { return tools; }
		}

		public string Text { get; set; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public bool IsMainMenuBar { get; set; }
	}

	/// <summary>State buttons sharing the key are exclusive: checking one unchecks the others.</summary>
	public class OptionSet
	{
		private string key;

		public OptionSet(string key)
		{
			this.key = key;
			AllowAllUp = true;
		}

		public string Key
		{
			get { return key; }
		}

		/// <summary>false: clicking the checked button leaves it checked.</summary>
		public bool AllowAllUp { get; set; }
	}
}
