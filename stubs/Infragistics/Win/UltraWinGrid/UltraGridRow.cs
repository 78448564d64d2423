// Stand-in for Infragistics UltraWinGrid: rows over the bound list's items, their cells, and the selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridRow
	{
		private CellsCollection cells;
		private RowsCollection childRows;

		internal UltraGridRow(UltraGridBand band, object listObject, int listIndex, UltraGridRow parentRow)
		{
			Band = band;
			ListObject = listObject;
			ListIndex = listIndex;
			ParentRow = parentRow;
		}

		public UltraGridBand Band { get; private set; }
		/// <summary>The bound item (a DataRowView for a table).</summary>
		public object ListObject { get; private set; }
		/// <summary>The item's index in the bound list (the CurrencyManager position).</summary>
		public int ListIndex { get; internal set; }
		public UltraGridRow ParentRow { get; private set; }
		internal RowsCollection ParentCollection;
		internal bool FilteredOut;
		private string cardCaption;
		public string CardCaption { get { return cardCaption; } set { cardCaption = value; Band.Changed(); } }
		public CellsCollection Cells { get { return cells ?? (cells = new CellsCollection(this)); } }

		/// <summary>The rows of the child band (through the band's relation), sorted and filtered.</summary>
		internal RowsCollection ChildRows(UltraGridBand childBand, PropertyDescriptor relation)
		{
			if (childRows == null)
			{
				childRows = new RowsCollection();
				IList list = relation.GetValue(ListObject) as IList;
				if (list != null)
					for (int i = 0; i < list.Count; i++)
						childRows.Items.Add(new UltraGridRow(childBand, list[i], i, this));
				childRows.Arrange(childBand);
			}
			return childRows;
		}

		internal void ResetChildren() { childRows = null; }

		/// <summary>The next/previous row shown beside this one, or null.</summary>
		public UltraGridRow GetSibling(SiblingRow which)
		{
			if (ParentCollection == null) return null;
			List<UltraGridRow> v = ParentCollection.Items;
			int step = which == SiblingRow.Previous ? -1 : 1;
			for (int j = v.IndexOf(this) + step; j >= 0 && j < v.Count; j += step)
				if (!v[j].FilteredOut) return v[j];
			return null;
		}

		internal object GetValue(UltraGridColumn column)
		{
			if (column.Prop != null && ListObject != null) return column.Prop.GetValue(ListObject);
			return Cells[column].UnboundValue;
		}
	}

	/// <summary>The rows of one band level in display (sorted) order; rows hidden by a filter stay in, marked FilteredOut.</summary>
	public class RowsCollection : IEnumerable
	{
		internal List<UltraGridRow> Items = new List<UltraGridRow>();

		public int Count { get { return Items.Count; } }
		public UltraGridRow this[int index] { get { return Items[index]; } }
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

		/// <summary>The rows a filter leaves.</summary>
		internal RowsCollection Visible()
		{
			RowsCollection v = new RowsCollection();
			foreach (UltraGridRow r in Items)
				if (!r.FilteredOut) v.Items.Add(r);
			return v;
		}

		/// <summary>Sorts by the band's sorted columns (stable) and marks the rows its filters hide.</summary>
		internal void Arrange(UltraGridBand band)
		{
			if (band.SortedColumns.Count > 0)
			{
				List<UltraGridRow> sorted = new List<UltraGridRow>(Items);
				Comparison<UltraGridRow> cmp = delegate(UltraGridRow a, UltraGridRow b)
				{
					foreach (UltraGridColumn c in band.SortedColumns)
					{
						int r = CompareValues(a.Cells[c].Value, b.Cells[c].Value);
						if (r != 0) return c.SortIndicator == SortIndicator.Descending ? -r : r;
					}
					return a.ListIndex.CompareTo(b.ListIndex);
				};
				sorted.Sort(cmp);
				Items = sorted;
			}
			foreach (UltraGridRow r in Items)
			{
				r.ParentCollection = this;
				r.FilteredOut = !band.ColumnFilters.Pass(r);
			}
		}

		private static int CompareValues(object a, object b)
		{
			bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
			if (na || nb) return na == nb ? 0 : na ? -1 : 1;
			if (a is byte[] || b is byte[]) return 0;
			try { return Comparer.Default.Compare(a, b); }
			catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
		}
	}

	public class CellsCollection
	{
		private UltraGridRow row;
		private Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

		internal CellsCollection(UltraGridRow row) { this.row = row; }

		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				UltraGridCell c;
				if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(row, column);
				return c;
			}
		}
		public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }
		public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
	}

	public class UltraGridCell
	{
		internal object UnboundValue;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			Row = row;
			Column = column;
		}

		public UltraGridRow Row { get; private set; }
		public UltraGridColumn Column { get; private set; }

		/// <summary>The field's value (DBNull for an empty field, null for an unbound column never set).</summary>
		public object Value
		{
			get { return Row.GetValue(Column); }
			set
			{
				if (Column.Prop != null) Column.Prop.SetValue(Row.ListObject, value);
				else UnboundValue = value;
			}
		}

		/// <summary>The value as the grid shows it: the value list's text, the column's format, or a date/time by its mask.</summary>
		public string Text
		{
			get
			{
				object v = Value;
				if (v == null || v is DBNull || v is byte[]) return "";
				if (Column.ValueList != null)
				{
					ValueListItem item = Column.ValueList.Find(v);
					if (item != null) return item.DisplayText;
				}
				if (v is DateTime)
				{
					DateTime d = (DateTime)v;
					string mask = Column.MaskInput ?? "";
					if (Column.Format != null) return d.ToString(Column.Format);
					if (mask.IndexOf("longtime", StringComparison.OrdinalIgnoreCase) >= 0) return d.ToLongTimeString();
					if (mask.IndexOf("time", StringComparison.OrdinalIgnoreCase) >= 0 || d.Year < 1900) return d.ToShortTimeString();
					return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
				}
				if (Column.Format != null && v is IFormattable) return ((IFormattable)v).ToString(Column.Format, null);
				return v.ToString();
			}
		}
	}

	/// <summary>What is selected: the rows (the active row when a click selects rows) and columns.</summary>
	public class Selected
	{
		internal Selected()
		{
			Rows = new SelectedRowsCollection();
			Columns = new SelectedColsCollection();
		}
		public SelectedRowsCollection Rows { get; private set; }
		public SelectedColsCollection Columns { get; private set; }
	}

	public class SelectedRowsCollection : IEnumerable
	{
		internal List<UltraGridRow> Items = new List<UltraGridRow>();
		public UltraGridRow this[int index] { get { return Items[index]; } }
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
	}

	public class SelectedColsCollection : IEnumerable
	{
		internal List<ColumnHeader> Items = new List<ColumnHeader>();
		public ColumnHeader this[int index] { get { return Items[index]; } }
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
	}
}
