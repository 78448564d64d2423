// Stand-in for the Infragistics UltraWinToolbars tools: ButtonTool, PopupMenuTool, StateButtonTool and their props.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// A tool. The manager's Tools hold the root tools (their SharedProps count); toolbars and popup
	/// menus hold instances with the same Key, whose InstanceProps override the root's.
	/// </summary>
	public abstract class ToolBase
	{
		private string key;
		private SharedProps sharedProps = new SharedProps();
		private InstanceProps instanceProps = new InstanceProps();

		protected ToolBase(string key)
		{
			this.key = key;
		}

		public string Key
		{
			get { return key; }
		}

		public SharedProps SharedProps
		{
			get { return sharedProps; }
		}

		public InstanceProps InstanceProps
		{
			get { return instanceProps; }
		}
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key)
		{
		}
	}

	public class PopupMenuTool : ToolBase
	{
		private ToolsCollection tools = new ToolsCollection();
		private PopupMenuSettings settings = new PopupMenuSettings();

		public PopupMenuTool(string key) : base(key)
		{
		}

		public ToolsCollection Tools
		{
			get { return tools; }
		}

		public PopupMenuSettings Settings
		{
			get { return settings; }
		}
	}

	public class StateButtonTool : ToolBase
	{
		public StateButtonTool(string key, string optionSetKey) : base(key)
		{
			OptionSetKey = optionSetKey;
		}

		/// <summary>
		/// Checked is a plain flag here. Checking one tool doesn't uncheck others with the same
		/// OptionSetKey, unlike Infragistics, where an option set keeps at most one tool checked.
		/// </summary>
		public bool Checked { get; set; }
		public string OptionSetKey { get; set; }
		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}

	public class SharedProps
	{
		private ToolAppearances appearancesSmall = new ToolAppearances();

		public string Caption { get; set; }
		public string Category { get; set; }
		public string CustomizerCaption { get; set; }
		public string CustomizerDescription { get; set; }
		public string ToolTipText { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public Shortcut Shortcut { get; set; }

		public ToolAppearances AppearancesSmall
		{
			get { return appearancesSmall; }
		}
	}

	public class InstanceProps
	{
		public string Caption { get; set; }
		public bool IsFirstInGroup { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
	}

	public class ToolAppearances
	{
		public Appearance Appearance { get; set; }
	}

	public class PopupMenuSettings
	{
		public string SideStripText { get; set; }
		public ToolDisplayStyle ToolDisplayStyle { get; set; }
	}

	public class ToolsCollection : List<ToolBase>
	{
		/// <summary>The tool with this key, or null.</summary>
		public ToolBase this[string key]
		{
			get { return Find(delegate(ToolBase t) { return t.Key == key; }); }
		}
	}
}
