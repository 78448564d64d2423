// Stand-in for Infragistics UltraToolbarsManager: builds a MenuStrip / ToolStrips on its form from Toolbars and Tools, raises ToolClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolClickEventArgs : EventArgs
	{
		private ToolBase tool;

		public ToolClickEventArgs(ToolBase tool)
		{
			this.tool = tool;
		}

		/// <summary>The root tool (the one in the manager's Tools) of the clicked item.</summary>
		public ToolBase Tool
		{
			get { return tool; }
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private ToolsCollection tools = new ToolsCollection();
		private List<UltraToolbar> toolbars = new List<UltraToolbar>();
		private List<OptionSet> optionSets = new List<OptionSet>();
		// Items that show a state button; their Tag is the root StateButtonTool.
		private List<ToolStripItem> stateItems = new List<ToolStripItem>();
		internal List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

		public UltraToolbarsManager(IContainer container)
		{
			container.Add(this);
		}

		public event ToolClickEventHandler ToolClick;

		public ToolsCollection Tools
		{
			get { return tools; }
		}

		public List<UltraToolbar> Toolbars
		{
			get { return toolbars; }
		}

		public List<OptionSet> OptionSets
		{
			get { return optionSets; }
		}

		/// <summary>
		/// DesignerFlags, ShowFullMenusDelay and Style are only stored and never read here, unlike
		/// UltraToolbarsManager, where Style sets how the toolbars are drawn.
		/// </summary>
		public Control DockWithinContainer { get; set; }
		public int DesignerFlags { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public ToolbarStyle Style { get; set; }

		public void BeginInit()
		{
		}

		/// <summary>Builds the strips into the top dock area (or the container) once the designer code has set everything.</summary>
		public void EndInit()
		{
			// The strips are built only here, once, so toolbars or tools added after EndInit never
			// show, unlike UltraToolbarsManager, which shows such changes at run time.
			Control host = DockWithinContainer;
			foreach (UltraToolbarsDockArea area in DockAreas)
				if (area.DockedPosition == DockedPosition.Top)
					host = area;
			if (host == null)
				return;

			// A control added later docks first, so the last row goes in first.
			List<UltraToolbar> rows = new List<UltraToolbar>(toolbars);
			rows.Sort(delegate(UltraToolbar a, UltraToolbar b) { return b.DockedRow - a.DockedRow; });
			int height = 0;
			foreach (UltraToolbar bar in rows)
			{
				ToolStrip strip = bar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
				strip.Text = bar.Text;
				strip.Dock = DockStyle.Top;
				AddItems(strip.Items, bar.Tools, !bar.IsMainMenuBar);
				host.Controls.Add(strip);
				height += strip.Height;
			}
			if (host is UltraToolbarsDockArea)
				host.Height = height;
			RefreshChecks();
		}

		private void AddItems(ToolStripItemCollection items, ToolsCollection instances, bool onToolbar)
		{
			foreach (ToolBase instance in instances)
			{
				if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
					items.Add(new ToolStripSeparator());
				items.Add(MakeItem(instance, onToolbar));
			}
		}

		private ToolStripItem MakeItem(ToolBase instance, bool onToolbar)
		{
			ToolBase root = tools[instance.Key];
			if (root == null)
				root = instance;
			SharedProps props = root.SharedProps;
			ToolStripItem item;

			PopupMenuTool popup = root as PopupMenuTool;
			if (popup != null)
			{
				ToolStripDropDownItem drop = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
				AddItems(drop.DropDownItems, popup.Tools, false);
				item = drop;
			}
			else
			{
				if (onToolbar)
					item = new ToolStripButton();
				else
				{
					ToolStripMenuItem menuItem = new ToolStripMenuItem();
					if (props.Shortcut != Shortcut.None)
						menuItem.ShortcutKeys = (Keys)props.Shortcut;
					item = menuItem;
				}
				item.Click += delegate { OnToolClick(root); };
			}

			StateButtonTool state = root as StateButtonTool;
			if (state != null)
			{
				StateButtonTool stateInstance = instance as StateButtonTool;
				if (stateInstance != null && stateInstance.Checked)
					state.Checked = true;
				item.Tag = state;
				stateItems.Add(item);
			}

			item.Text = instance.InstanceProps.Caption != null ? instance.InstanceProps.Caption
				: props.Caption != null ? props.Caption : instance.Key;
			item.ToolTipText = props.ToolTipText;
			if (props.AppearancesSmall.Appearance != null)
				item.Image = props.AppearancesSmall.Appearance.Image as Image;
			ToolDisplayStyle style = instance.InstanceProps.DisplayStyle != ToolDisplayStyle.Default
				? instance.InstanceProps.DisplayStyle : props.DisplayStyle;
			item.DisplayStyle = onToolbar && style == ToolDisplayStyle.TextOnlyAlways
				? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
			return item;
		}

		private void OnToolClick(ToolBase root)
		{
			StateButtonTool state = root as StateButtonTool;
			if (state != null)
			{
				bool inSet = !string.IsNullOrEmpty(state.OptionSetKey);
				OptionSet set = optionSets.Find(delegate(OptionSet o) { return o.Key == state.OptionSetKey; });
				if (!(state.Checked && inSet && set != null && !set.AllowAllUp))
					state.Checked = !state.Checked;
				if (state.Checked && inSet)
					foreach (ToolBase t in tools)
						if (t != state && t is StateButtonTool && ((StateButtonTool)t).OptionSetKey == state.OptionSetKey)
							((StateButtonTool)t).Checked = false;
				RefreshChecks();
			}
			if (ToolClick != null)
				ToolClick(this, new ToolClickEventArgs(root));
		}

		/// <summary>
		/// This runs only at the end of EndInit and after a state-button click, so a Checked value
		/// set in code shows only at the next click, unlike UltraToolbarsManager, which redraws the
		/// tool when Checked is set.
		/// </summary>
		private void RefreshChecks()
		{
			foreach (ToolStripItem item in stateItems)
			{
				bool check = ((StateButtonTool)item.Tag).Checked;
				ToolStripButton button = item as ToolStripButton;
				if (button != null)
					button.Checked = check;
				else
					((ToolStripMenuItem)item).Checked = check;
			}
		}
	}
}
