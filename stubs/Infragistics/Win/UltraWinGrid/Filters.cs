// Stand-in for Infragistics UltraWinGrid: column filters that hide the rows whose cells fail their conditions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Win.UltraWinGrid
{
	public class ColumnFiltersCollection
	{
		private UltraGridBand band;
		private List<ColumnFilter> list = new List<ColumnFilter>();

		internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

		/// <summary>The filter of the column with this key (made on first use).</summary>
		public ColumnFilter this[string key]
		{
			get
			{
				foreach (ColumnFilter f in list)
					if (string.Equals(f.Key, key, StringComparison.OrdinalIgnoreCase)) return f;
				ColumnFilter n = new ColumnFilter(band, key);
				list.Add(n);
				return n;
			}
		}

		internal List<ColumnFilter> List { get { return list; } }

		/// <summary>True when the row passes every column's conditions.</summary>
		internal bool Pass(UltraGridRow row)
		{
			foreach (ColumnFilter f in list)
				if (!f.Pass(row)) return false;
			return true;
		}
	}

	public class ColumnFilter
	{
		internal ColumnFilter(UltraGridBand band, string key)
		{
			Band = band;
			Key = key;
			FilterConditions = new FilterConditionsCollection(this);
		}

		internal UltraGridBand Band;
		internal string Key;
		public FilterConditionsCollection FilterConditions { get; private set; }
		/// <summary>Only And is set: a row passes when all conditions hold.</summary>
		public FilterLogicalOperator LogicalOperator { get; set; }

		public void ClearFilterConditions() { FilterConditions.Clear(); }

		internal bool Pass(UltraGridRow row)
		{
			if (FilterConditions.Count == 0) return true;
			UltraGridColumn column = Band.Columns.Find(Key);
			if (column == null) return true;
			object v = row.Cells[column].Value;
			foreach (FilterCondition c in FilterConditions)
				if (!c.Match(v)) return false;
			return true;
		}
	}

	public class FilterConditionsCollection : IEnumerable
	{
		private ColumnFilter filter;
		private List<FilterCondition> list = new List<FilterCondition>();

		internal FilterConditionsCollection(ColumnFilter filter) { this.filter = filter; }

		public int Count { get { return list.Count; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

		public FilterCondition Add(FilterComparisionOperator op, object compareValue)
		{
			FilterCondition c = new FilterCondition(op, compareValue);
			list.Add(c);
			filter.Band.Changed();
			return c;
		}

		public void Clear()
		{
			list.Clear();
			filter.Band.Changed();
		}
	}

	public class FilterCondition
	{
		public FilterCondition(FilterComparisionOperator op, object compareValue)
		{
			ComparisionOperator = op;
			CompareValue = compareValue;
		}

		public FilterComparisionOperator ComparisionOperator { get; private set; }
		public object CompareValue { get; private set; }

		/// <summary>A text compare value is read (current culture) as the cell's type; a date without a time compares with the cell's date.</summary>
		internal bool Match(object cell)
		{
			if (cell == null || cell is DBNull) return false;
			object cv = CompareValue;
			try
			{
				if (cv is string && !(cell is string))
					cv = Convert.ChangeType(cv, cell.GetType(), CultureInfo.CurrentCulture);
			}
			catch (Exception) { cell = cell.ToString(); }
			if (cell is DateTime && cv is DateTime && ((DateTime)cv).TimeOfDay == TimeSpan.Zero)
				cell = ((DateTime)cell).Date;
			int r = Comparer.Default.Compare(cell, cv);
			return ComparisionOperator == FilterComparisionOperator.LessThanOrEqualTo ? r <= 0 : r >= 0;
		}
	}
}
