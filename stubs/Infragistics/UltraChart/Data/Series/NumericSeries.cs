// Stand-in for Infragistics UltraChart data series, used by the chart only: one value column of the bound table, one value per row (null = no point).
using System;
using System.Collections;
using System.Data;

namespace Infragistics.UltraChart.Data.Series
{
	internal class NumericSeries
	{
		public double?[] Values;

		/// <summary>
		/// Rows are the points and every included numeric column is a series (rows and columns
		/// swapped); the first included non-numeric column gives the item labels.
		/// </summary>
		internal static NumericSeries[] FromSource(object source, IList excluded, out object[] labels)
		{
			DataView view = source as DataView;
			if (view == null && source is DataTable)
				view = ((DataTable)source).DefaultView;
			labels = new object[0];
			if (view == null)
				return new NumericSeries[0];
			DataTable t = view.Table;
			ArrayList series = new ArrayList();
			int labelColumn = -1;
			for (int c = 0; c < t.Columns.Count; c++)
			{
				if (excluded.Contains(c))
					continue;
				if (!IsNumeric(t.Columns[c].DataType))
				{
					if (labelColumn < 0)
						labelColumn = c;
					continue;
				}
				NumericSeries s = new NumericSeries();
				s.Values = new double?[view.Count];
				for (int r = 0; r < view.Count; r++)
				{
					object v = view[r][c];
					if (v != DBNull.Value)
						s.Values[r] = Convert.ToDouble(v);
				}
				series.Add(s);
			}
			labels = new object[view.Count];
			for (int r = 0; r < view.Count; r++)
				labels[r] = labelColumn < 0 ? (object)(r + 1) : view[r][labelColumn];
			return (NumericSeries[])series.ToArray(typeof(NumericSeries));
		}

		private static bool IsNumeric(Type t)
		{
			return t == typeof(short) || t == typeof(int) || t == typeof(long) || t == typeof(byte)
				|| t == typeof(float) || t == typeof(double) || t == typeof(decimal);
		}
	}
}
