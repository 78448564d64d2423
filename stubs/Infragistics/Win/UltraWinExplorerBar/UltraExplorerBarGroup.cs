// Stand-in for Infragistics UltraExplorerBarGroup: a keyed group of the explorer bar with its container control and header look.
using System;
using System.Drawing;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public delegate void GroupClickEventHandler(object sender, GroupEventArgs e);

	public class GroupEventArgs : EventArgs
	{
		private UltraExplorerBarGroup group;

		public GroupEventArgs(UltraExplorerBarGroup group)
		{
			this.group = group;
		}

		public UltraExplorerBarGroup Group
		{
			get { return group; }
		}
	}

	public class UltraExplorerBarGroup
	{
		private UltraExplorerBarGroupSettings settings = new UltraExplorerBarGroupSettings();
		private string text;
		internal UltraExplorerBar Bar;
		internal System.Windows.Forms.Button Header;

		public string Key { get; set; }
		/// <summary>
		/// Only stored; the header button shows no tooltip here, unlike Infragistics.
		/// </summary>
		public string ToolTipText { get; set; }
		public UltraExplorerBarContainerControl Container { get; set; }

		public string Text
		{
			get { return text; }
			set
			{
				text = value;
				if (Header != null)
					Header.Text = value;
			}
		}

		public UltraExplorerBarGroupSettings Settings
		{
			get { return settings; }
		}

		/// <summary>Setting it shows this group's container without raising GroupClick.</summary>
		public bool Selected
		{
			get { return Bar != null && Bar.SelectedGroup == this; }
			set
			{
				if (value && Bar != null)
					Bar.SelectGroup(this);
			}
		}

		/// <summary>Fills the header look: the bar's view-style colours, then the set header appearances over them.</summary>
		public void ResolveHeaderAppearance(ref AppearanceData appData, ref AppearancePropFlags flags, bool hotTracked,
			bool selected, bool expanded, bool pressed, bool active, bool navigationPaneHeader)
		{
			// The hotTracked, expanded, pressed and active arguments are ignored here, unlike
			// Infragistics, which resolves a different header look for each of those states.
			bool office2007 = Bar != null && Bar.ViewStyle == UltraExplorerBarViewStyle.Office2007;
			appData.BackColor = office2007 ? Color.FromArgb(227, 239, 255) : Office2003Colors.OutlookNavPaneLabelItemGradientLight;
			appData.BackColor2 = office2007 ? Color.FromArgb(175, 210, 255) : Office2003Colors.OutlookNavPaneLabelItemGradientDark;
			appData.BackGradientStyle = GradientStyle.Vertical;
			appData.ForeColor = office2007 ? Color.FromArgb(21, 66, 139) : Color.Black;
			appData.FontData.Bold = DefaultableBoolean.True;
			appData.FontData.Name = Bar != null ? Bar.Font.FontFamily.Name : "Tahoma";
			appData.FontData.SizeInPoints = navigationPaneHeader ? 12F : 8.25F;
			Merge(appData, settings.AppearancesSmall.HeaderAppearance);
			if (navigationPaneHeader && Bar != null)
				Merge(appData, Bar.GroupSettings.AppearancesSmall.NavigationPaneHeaderAppearance);
			flags = 0;
		}

		private static void Merge(AppearanceData data, Appearance app)
		{
			if (app == null)
				return;
			if (!app.BackColor.IsEmpty) data.BackColor = app.BackColor;
			if (!app.BackColor2.IsEmpty) data.BackColor2 = app.BackColor2;
			if (app.BackGradientStyle != GradientStyle.Default) data.BackGradientStyle = app.BackGradientStyle;
			if (!app.ForeColor.IsEmpty) data.ForeColor = app.ForeColor;
			if (app.FontData.Bold != DefaultableBoolean.Default) data.FontData.Bold = app.FontData.Bold;
			if (!string.IsNullOrEmpty(app.FontData.Name)) data.FontData.Name = app.FontData.Name;
			if (app.FontData.SizeInPoints > 0) data.FontData.SizeInPoints = app.FontData.SizeInPoints;
		}
	}

	/// <summary>Group settings of the bar (GroupSettings) and of one group (Settings).</summary>
	public class UltraExplorerBarGroupSettings
	{
		private GroupAppearances appearancesSmall = new GroupAppearances();

		public GroupStyle Style { get; set; }

		public GroupAppearances AppearancesSmall
		{
			get { return appearancesSmall; }
		}
	}

	public class GroupAppearances
	{
		private Appearance navigationPaneHeaderAppearance = new Appearance();

		public Appearance HeaderAppearance { get; set; }
		public Appearance HeaderHotTrackAppearance { get; set; }

		public Appearance NavigationPaneHeaderAppearance
		{
			get { return navigationPaneHeaderAppearance; }
			set { navigationPaneHeaderAppearance = value; }
		}
	}
}
