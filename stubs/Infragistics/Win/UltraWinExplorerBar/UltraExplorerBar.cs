// Stand-in for Infragistics UltraExplorerBar (Outlook navigation pane): group headers at the bottom, the selected group's container above.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public class UltraExplorerBar : Control, ISupportInitialize
	{
		private GroupsCollection groups;
		private UltraExplorerBarGroupSettings groupSettings = new UltraExplorerBarGroupSettings();
		private UltraExplorerBarGroup selectedGroup;

		public UltraExplorerBar()
		{
			groups = new GroupsCollection(this);
		}

		/// <summary>Raised when the user clicks a group header (not when Selected is set).</summary>
		public event GroupClickEventHandler GroupClick;

		public GroupsCollection Groups
		{
			get { return groups; }
		}

		public UltraExplorerBarGroupSettings GroupSettings
		{
			get { return groupSettings; }
		}

		internal UltraExplorerBarGroup SelectedGroup
		{
			get { return selectedGroup; }
		}

		public Size ImageSizeLarge { get; set; }
		public Color ImageTransparentColor { get; set; }
		/// <summary>
		/// NavigationMaxGroupHeaders and Style are only stored: every group always gets a full
		/// header button, unlike Infragistics, which moves headers past the maximum to an overflow
		/// area.
		/// </summary>
		public int NavigationMaxGroupHeaders { get; set; }
		public UltraExplorerBarStyle Style { get; set; }
		public UltraExplorerBarViewStyle ViewStyle { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		internal void AddGroup(UltraExplorerBarGroup group)
		{
			group.Bar = this;
			Button header = new Button();
			header.Text = group.Text;
			header.Tag = group;
			header.Dock = DockStyle.Bottom;
			header.Height = 28;
			header.FlatStyle = FlatStyle.Flat;
			header.TextAlign = ContentAlignment.MiddleLeft;
			header.TextImageRelation = TextImageRelation.ImageBeforeText;
			if (group.Settings.AppearancesSmall.HeaderAppearance != null)
				header.Image = group.Settings.AppearancesSmall.HeaderAppearance.Image as Image;
			header.Click += delegate
			{
				SelectGroup(group);
				if (GroupClick != null)
					GroupClick(this, new GroupEventArgs(group));
			};
			group.Header = header;
			Controls.Add(header);
			if (group.Container != null)
				group.Container.Dock = DockStyle.Fill;
			SelectGroup(selectedGroup == null ? group : selectedGroup);
		}

		/// <summary>Shows the group's container and hides the others (a hidden container's controls are not created).</summary>
		internal void SelectGroup(UltraExplorerBarGroup group)
		{
			selectedGroup = group;
			foreach (UltraExplorerBarGroup g in groups)
			{
				AppearanceData look = new AppearanceData();
				AppearancePropFlags flags = 0;
				g.ResolveHeaderAppearance(ref look, ref flags, false, g == group, false, false, false, false);
				g.Header.BackColor = g == group ? look.BackColor2 : look.BackColor;
				g.Header.Font = new Font(Font, g == group ? FontStyle.Bold : FontStyle.Regular);
				if (g.Container != null)
					g.Container.Visible = g == group;
			}
		}
	}

	public class GroupsCollection : List<UltraExplorerBarGroup>
	{
		private UltraExplorerBar bar;

		internal GroupsCollection(UltraExplorerBar bar)
		{
			this.bar = bar;
		}

		public UltraExplorerBarGroup this[string key]
		{
			get { return Find(delegate(UltraExplorerBarGroup g) { return g.Key == key; }); }
		}

		/// <summary>
		/// Only AddRange gives a group its header; a group added with the inherited Add stays off
		/// the bar, unlike Infragistics.
		/// </summary>
		public new void AddRange(IEnumerable<UltraExplorerBarGroup> newGroups)
		{
			foreach (UltraExplorerBarGroup g in newGroups)
			{
				Add(g);
				bar.AddGroup(g);
			}
		}
	}

	/// <summary>The panel that holds a group's controls.</summary>
	public class UltraExplorerBarContainerControl : Panel
	{
	}
}
