// Stand-in for Infragistics UltraTreeColumnSet and the tree's column/override settings (layout values kept as plain properties).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>The columns of one band; Key is the band name.</summary>
	public class UltraTreeColumnSet
	{
		private string key;
		private ColumnsCollection columns = new ColumnsCollection();

		public UltraTreeColumnSet()
		{
		}

		internal UltraTreeColumnSet(string key)
		{
			this.key = key;
		}

		public string Key
		{
			get { return key; }
		}

		public ColumnsCollection Columns
		{
			get { return columns; }
		}
	}

	public class ColumnsCollection : List<UltraTreeNodeColumn>
	{
		/// <summary>Case-insensitive lookup by key.</summary>
		public UltraTreeNodeColumn this[string key]
		{
			get { return Find(delegate(UltraTreeNodeColumn c) { return string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase); }); }
		}
	}

	public class UltraTreeNodeColumn
	{
		private string key;
		private ColumnLayoutInfo layoutInfo = new ColumnLayoutInfo();

		internal UltraTreeNodeColumn(string key)
		{
			this.key = key;
			Text = key;
			Visible = true;
		}

		public string Key
		{
			get { return key; }
		}

		public string Text { get; set; }
		public bool Visible { get; set; }

		public ColumnLayoutInfo LayoutInfo
		{
			get { return layoutInfo; }
		}
	}

	public class ColumnLayoutInfo
	{
		public Size PreferredCellSize { get; set; }
		public Size PreferredLabelSize { get; set; }
	}

	public class UltraTreeColumnSettings
	{
		/// <summary>
		/// The stub tree never reads RootColumnSet, CellAppearance, ColumnAutoSizeMode or
		/// AutoFitColumns, so setting them changes nothing, unlike UltraTree, which uses them for
		/// the root band's columns and sizing.
		/// </summary>
		public UltraTreeColumnSet RootColumnSet { get; set; }
		public Appearance CellAppearance { get; set; }
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
		public AutoFitColumns AutoFitColumns { get; set; }
	}

	public class Override
	{
		public DefaultableBoolean HotTracking { get; set; }
		public Appearance HotTrackingNodeAppearance { get; set; }
		public DefaultableBoolean ReserveImageSpace { get; set; }
		public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
	}
}
