// Stand-in for Infragistics UltraWinGrid: a band (the columns, sort, summaries and filters of one level of rows).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridBand
	{
		private bool cardView;

		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			ParentIndex = parentIndex;
			Columns = new ColumnsCollection(this);
			SortedColumns = new SortedColumnsCollection(this);
			Summaries = new SummarySettingsCollection(this);
			ColumnFilters = new ColumnFiltersCollection(this);
			RowLayouts = new RowLayoutsCollection();
			CardSettings = new CardSettings();
		}

		public string Key { get; internal set; }
		internal int ParentIndex;
		public int Index { get { return Layout == null ? 0 : Layout.Bands.IndexOf(this); } }
		public UltraGridLayout Layout { get; internal set; }
		public ColumnsCollection Columns { get; private set; }
		public SortedColumnsCollection SortedColumns { get; private set; }
		public SummarySettingsCollection Summaries { get; private set; }
		public ColumnFiltersCollection ColumnFilters { get; private set; }
		public RowLayoutsCollection RowLayouts { get; private set; }
		public CardSettings CardSettings { get; private set; }
		public bool CardView { get { return cardView; } set { cardView = value; Changed(); } }
		public bool UseRowLayout { get; set; }
		public string AddButtonCaption { get; set; }

		internal void Changed()
		{
			if (Layout != null && Layout.Grid != null) Layout.Grid.LayoutChanged();
		}
	}

	public class ColumnsCollection : IEnumerable
	{
		private UltraGridBand band;
		private List<UltraGridColumn> list = new List<UltraGridColumn>();

		internal ColumnsCollection(UltraGridBand band) { this.band = band; }

		public UltraGridColumn this[int index] { get { return list[index]; } }
		/// <summary>Keys compare without regard to case; a missing key throws.</summary>
		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn c = Find(key);
				if (c == null) throw new ArgumentException("Key not found: " + key, "key");
				return c;
			}
		}

		public bool Exists(string key) { return Find(key) != null; }
		public int IndexOf(UltraGridColumn column) { return list.IndexOf(column); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

		public UltraGridColumn Add(string key)
		{
			UltraGridColumn c = new UltraGridColumn(key);
			int pos = 0;
			foreach (UltraGridColumn o in list) pos = Math.Max(pos, o.Header.VisiblePosition + 1);
			c.Header.VisiblePosition = pos;
			Add(c);
			return c;
		}

		public void AddRange(object[] columns)
		{
			foreach (UltraGridColumn c in columns) Add(c);
		}

		internal void Add(UltraGridColumn c)
		{
			c.Band = band;
			list.Add(c);
			if (c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending)
				band.SortedColumns.Add(c, c.SortIndicator == SortIndicator.Descending);
		}

		internal UltraGridColumn Find(string key)
		{
			foreach (UltraGridColumn c in list)
				if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
			return null;
		}
	}

	/// <summary>The columns the band's rows are sorted by, in order.</summary>
	public class SortedColumnsCollection : IEnumerable
	{
		private UltraGridBand band;
		private List<UltraGridColumn> list = new List<UltraGridColumn>();

		internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

		public int Count { get { return list.Count; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
		public bool Contains(UltraGridColumn column) { return list.Contains(column); }

		public void Add(UltraGridColumn column, bool descending)
		{
			if (!list.Contains(column)) list.Add(column);
			column.SetSortIndicator(descending ? SortIndicator.Descending : SortIndicator.Ascending);
			band.Changed();
		}

		public void Remove(UltraGridColumn column)
		{
			if (!list.Remove(column)) return;
			column.SetSortIndicator(SortIndicator.None);
			band.Changed();
		}

		public void Clear()
		{
			foreach (UltraGridColumn c in list) c.SetSortIndicator(SortIndicator.None);
			list.Clear();
			band.Changed();
		}
	}

	public class CardSettings
	{
		public CardStyle Style { get; set; }
	}

	/// <summary>Designer row layouts: not used for drawing.</summary>
	public class RowLayoutsCollection
	{
		/// <summary>
		/// Layouts passed here are discarded. The real band keeps them and, when UseRowLayout is
		/// set, arranges cells by them, while here UseRowLayout is only stored.
		/// </summary>
		public void AddRange(RowLayout[] layouts) { }
	}

	public class RowLayout
	{
		public RowLayout(string key) { ColumnInfos = new RowLayoutColumnInfosCollection(); }
		public RowLayoutColumnInfosCollection ColumnInfos { get; private set; }
	}

	public class RowLayoutColumnInfosCollection
	{
		/// <summary>
		/// The column infos are dropped as well.
		/// </summary>
		public void AddRange(RowLayoutColumnInfo[] infos) { }
	}
}
