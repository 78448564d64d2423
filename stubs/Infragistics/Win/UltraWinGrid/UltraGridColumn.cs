// Stand-in for Infragistics UltraWinGrid: a grid column (bound to a data field or unbound) and its header.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridColumn
	{
		private string key;
		private bool hidden;
		private int width;
		private string format;
		private SortIndicator sortIndicator;
		private ValueList valueList;
		private EmbeddableImageRenderer editor;
		private ColumnStyle style;
		internal PropertyDescriptor Prop;		// the bound field, null for an unbound column
		internal bool IsChaptered;				// the field of a child relation: never shown

		public UltraGridColumn(string key) : this(key, -1) { }

		public UltraGridColumn(string key, int bandIndex)
		{
			this.key = key;
			Header = new ColumnHeader(this);
			RowLayoutColumnInfo = new RowLayoutColumnInfo(key, bandIndex, DefaultableBoolean.Default);
		}

		/// <summary>
		/// The sortIndex argument is ignored, so sorted columns take the order in which they reach
		/// the band's SortedColumns.
		/// </summary>
		public UltraGridColumn(string key, int bandIndex, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
			: this(key, bandIndex)
		{
			this.valueList = valueList as ValueList;
			this.sortIndicator = sortIndicator;
			this.hidden = hidden;
		}

		public string Key { get { return key; } }
		public UltraGridBand Band { get; internal set; }
		public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
		public ColumnHeader Header { get; private set; }
		public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }

		public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
		public int Width { get { return width; } set { width = value; Changed(); } }
		internal void SetWidth(int value) { width = value; }
		public string Format { get { return format; } set { format = value; Changed(); } }
		public ValueList ValueList { get { return valueList; } set { valueList = value; Changed(); } }
		public EmbeddableImageRenderer Editor { get { return editor; } set { editor = value; Changed(); } }
		public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }

		/// <summary>Setting it sorts the band by this column alone (None removes the column from the sort).</summary>
		public SortIndicator SortIndicator
		{
			get { return sortIndicator; }
			set
			{
				sortIndicator = value;
				if (Band == null) return;
				Band.SortedColumns.Remove(this);
				if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
					Band.SortedColumns.Add(this, value == SortIndicator.Descending);
			}
		}
		internal void SetSortIndicator(SortIndicator value) { sortIndicator = value; }

		/// <summary>
		/// These properties are only stored. The stub's read-only cells never apply the activation,
		/// input mask or Min/MaxValue limits that the real column enforces.
		/// </summary>
		public Activation CellActivation { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public AllowRowSummaries AllowRowSummaries { get; set; }
		public string MaskInput { get; set; }
		public DefaultableBoolean CellMultiLine { get; set; }
		public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
		public Appearance CellAppearance { get; set; }
		public object MinValue { get; set; }
		public object MaxValue { get; set; }
		public bool AutoEdit { get; set; }

		internal bool Shown { get { return !hidden && !IsChaptered; } }

		internal void Changed()
		{
			if (Band != null) Band.Changed();
		}
	}

	public class ColumnHeader
	{
		private string caption;
		private int visiblePosition;

		internal ColumnHeader(UltraGridColumn column) { Column = column; }

		public UltraGridColumn Column { get; private set; }
		/// <summary>The header text; the column key until a caption is set.</summary>
		public string Caption { get { return caption ?? Column.Key; } set { caption = value; Column.Changed(); } }
		internal string RawCaption { get { return caption; } set { caption = value; } }
		public int VisiblePosition { get { return visiblePosition; } set { visiblePosition = value; Column.Changed(); } }
		public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
		public Appearance Appearance { get; set; }
	}

	public class RowLayoutColumnInfo
	{
		/// <summary>
		/// The key, band index and hidden flag passed in are ignored, and the origins, spans and
		/// sizes below never affect drawing.
		/// </summary>
		public RowLayoutColumnInfo(string key, int bandIndex, DefaultableBoolean hidden) { }
		public int OriginX { get; set; }
		public int OriginY { get; set; }
		public int SpanX { get; set; }
		public int SpanY { get; set; }
		public System.Drawing.Size PreferredCellSize { get; set; }
		public System.Drawing.Size PreferredLabelSize { get; set; }
		public LabelPosition LabelPosition { get; set; }
	}
}
