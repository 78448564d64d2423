// Stand-in for Infragistics UltraWinGrid: band summaries (Sum, Count, Average, Custom) shown in the grid's footer.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A custom summary: Begin once, Aggregate per row, End gives the value.</summary>
	public interface ICustomSummaryCalculator
	{
		void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
		void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
		object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
	}

	public class SummarySettings
	{
		internal SummarySettings(SummaryType type, ICustomSummaryCalculator calculator, UltraGridColumn source,
			SummaryPosition position, UltraGridColumn positionColumn)
		{
			SummaryType = type;
			CustomSummaryCalculator = calculator;
			SourceColumn = source;
			SummaryPosition = position;
			SummaryPositionColumn = positionColumn;
		}

		public SummaryType SummaryType { get; private set; }
		public ICustomSummaryCalculator CustomSummaryCalculator { get; private set; }
		public UltraGridColumn SourceColumn { get; private set; }
		public SummaryPosition SummaryPosition { get; private set; }
		public UltraGridColumn SummaryPositionColumn { get; private set; }
		public string DisplayFormat { get; set; }

		/// <summary>The summary over the given (visible) rows.</summary>
		internal object Calculate(RowsCollection rows)
		{
			if (SummaryType == SummaryType.Custom)
			{
				CustomSummaryCalculator.BeginCustomSummary(this, rows);
				foreach (UltraGridRow r in rows) CustomSummaryCalculator.AggregateCustomSummary(this, r);
				return CustomSummaryCalculator.EndCustomSummary(this, rows);
			}
			if (SummaryType == SummaryType.Count) return rows.Count;
			decimal sum = 0;
			int n = 0;
			foreach (UltraGridRow r in rows)
			{
				object v = r.Cells[SourceColumn].Value;
				if (v == null || v is DBNull) continue;
				sum += v is bool ? ((bool)v ? 1 : 0) : Convert.ToDecimal(v);
				n++;
			}
			if (SummaryType == SummaryType.Sum) return sum;
			return n == 0 ? 0m : sum / n;
		}

		/// <summary>The footer text: DisplayFormat applied to the value, or the value's own text when the format does not fit it (a TimeSpan).</summary>
		internal string Text(RowsCollection rows)
		{
			object v;
			try { v = Calculate(rows); }
			catch (Exception) { return ""; }
			string f = DisplayFormat ?? (SummaryType == SummaryType.Custom ? "{0}" : SummaryType.ToString() + " = {0}");
			try { return string.Format(f, v); }
			catch (FormatException) { return Convert.ToString(v); }
		}
	}

	/// <summary>
	/// The collection offers only Add, Clear, Count and an index; the real collection also removes
	/// summaries and looks them up by key.
	/// </summary>
	public class SummarySettingsCollection : IEnumerable
	{
		private UltraGridBand band;
		private List<SummarySettings> list = new List<SummarySettings>();

		internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }

		public int Count { get { return list.Count; } }
		public SummarySettings this[int index] { get { return list[index]; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

		public SummarySettings Add(SummaryType type, UltraGridColumn source, SummaryPosition position)
		{
			return Add(type, null, source, position, null);
		}

		public SummarySettings Add(SummaryType type, ICustomSummaryCalculator calculator, UltraGridColumn source,
			SummaryPosition position, UltraGridColumn positionColumn)
		{
			SummarySettings s = new SummarySettings(type, calculator, source, position, positionColumn);
			list.Add(s);
			band.Changed();
			return s;
		}

		public void Clear()
		{
			list.Clear();
			band.Changed();
		}
	}
}
