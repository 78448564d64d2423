/*
 * Shows fencing training records as a chart over a chosen date range, and can also show hours
 * summed per training category for one day or month. Rows come from m_fencing's general table or
 * from an Access database file. They are copied into tableForChart, with time-of-day columns
 * turned into minutes, and shown through viewForLine, which is sorted by date and filtered by the
 * date filter. Four combos hold the chosen parameters in legendVector. A combo change leads to
 * SetViewType, which gets a view type code and parameter list from trainingParameters;
 * SetViewParams then binds the chart and sets its axes, and a date range change calls
 * SetViewParams directly. The Load handler must run before any of this, because it builds the
 * table, adds the custom chart layer and attaches the combo handlers.
 */
namespace VirtualTrainer
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.Drawing.Printing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Infragistics.Win.UltraWinChart;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.UltraChart.Resources.Appearance;
	using Infragistics.UltraChart.Shared.Styles;
	using Infragistics.Shared;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinGrid.ExcelExport;
	using System.Data.OleDb;
	using Infragistics.Excel;
	using System.Globalization;
	using DraleVik;
	
	/// <summary>
	/// The form holds the chart data, the four legend selections and the current view type, and
	/// every rebind goes through SetViewParams.
	/// </summary>
	public class TrainingChart : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
		/// <summary>
		/// Supplies the combo items, the column type letters, the parameter list and the column
		/// exclusions. Its ColorsChanged event repaints the legend and chart.
		/// </summary>
		public TrainingParameters trainingParameters;
		/// <summary>
		/// Source of the general table and of the IsUpdate flag that tells this form to refill its
		/// copy.
		/// </summary>
		clsFencing m_fencing;
		/// <summary>
		/// Per-day hours table built by CreateGeneralTable; only the summary overload of
		/// SetViewType reads it.
		/// </summary>
		public DataTable tblGeneral;
		/// <summary>
		/// Chart copy of the general table, in which time-of-day columns hold minutes since
		/// midnight as int.
		/// </summary>
		public DataTable tableForChart;
		/// <summary>
		/// Date-sorted view over tableForChart. Its RowFilter is rewritten from the date filter on
		/// every data view type.
		/// </summary>
		public DataView viewForLine;
		/// <summary>
		/// One-row placeholder that is bound whenever the filtered view has no rows.
		/// </summary>
		DataTable emptyTable;
		/// <summary>
		/// Custom chart layer that receives the parameter list and the Y2 family letter; it is
		/// created in the Load handler.
		/// </summary>
		ChartLayer chartLayer;
		System.Drawing.Color[] columnColors;
		/// <summary>
		/// Four entries allocated in the constructor and set as the chart's custom palette for view
		/// types 2 and 4.
		/// </summary>
		System.Drawing.Color[] lineColors;
		/// <summary>
		/// Code returned by GetParList that selects the case in SetViewParams.
		/// </summary>
		int viewType;
		/// <summary>
		/// Four parameter slots filled by GetParList; SetViewParams sets all four to -1 for view
		/// type 0.
		/// </summary>
		int[] parList;
		/// <summary>
		/// Current selection of each of the four combos, in combo order.
		/// </summary>
		public int[] legendVector;
		private System.Windows.Forms.Panel panelLegend;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor4;
		private System.Windows.Forms.Label label1;
		private DraleVik.DateFilter dateFilter1;
		
		/// <summary>
		/// Returns the largest non-null value in the columns from index 2 on that the chart does
		/// not exclude and whose type letter from trainingParameters equals t. It returns -1 when
		/// the data source is not a DataView, and -2000000000 when no matching value is found.
		/// </summary>
		private int GetRange(DataAppearance da, char t)
		{
			// Any real value in the data is larger than this start value, so the first match
			// replaces it.
			int n = -2000000000;
			int nc, i;
			int j;
			int nColumn;
			int nColInc = 0;

			// Holds the indexes of at most 32 matching columns.
			int[] nList = new int[32];
			object m;
			short m2;

			if(!(da.DataSource is DataView)) return -1;
			DataView dwLines = (DataView)da.DataSource;
			
			nc = dwLines.Table.Columns.Count;
			nColumn = 2;
			for(i = nColumn; i < nc; i++)
			{
				if(da.IsColumnExcluded(i)) continue;
				if(trainingParameters.GetTypes(dwLines.Table.Columns[i].ColumnName) != t)continue;
				// At most 32 columns may match; a 33rd would index past nList and throw.
				nList[nColInc] = i;nColInc++;
			}
			
			// The loop walks the view rather than its table, so only rows that pass the current
			// RowFilter are counted.
			foreach(DataRowView drv in dwLines)
			{
				DataRow dr = drv.Row;
				for(i = 0; i < nColInc; i++)
				{
					nColumn = nList[i];
					if(dr[nColumn] != DBNull.Value)
					{
						m = dr[nColumn];
						// A boxed Int16 must be unboxed as short before widening, because unboxing
						// it straight to int throws InvalidCastException. Every other non-null
						// value is assumed to be a boxed int.
						if(m.GetType() == Type.GetType("System.Int16"))
						{
							m2 = (short)m;
							j = (int)m2;
						}
						else
						{
							j = (int)m;
						
						}
						if (j > n) n = j;
					}
				}
			}
			return n;
		}

		/// <summary>
		/// Adds the two spans field by field, carrying seconds into minutes, minutes into hours and
		/// hours into days. Milliseconds are dropped, and fields are expected to be non-negative.
		/// For example, 0:45:30 + 0:20:40 gives 70 s, which becomes 10 s with 66 min, then 6 min
		/// with 1 h, so 1:06:10.
		/// </summary>
		private TimeSpan AddTimeSpan(TimeSpan i1, TimeSpan i2)
		{
			// Each field carries at most once, which is enough for normalized inputs: two seconds
			// fields add up to at most 118.
			int ns = i1.Seconds + i2.Seconds;
			int nm = i1.Minutes + i2.Minutes;
			int nh = i1.Hours + i2.Hours;
			int nd = i1.Days + i2.Days;
			if(ns > 59)
			{
				ns -= 60;
				nm++;
			}
			if(nm > 59)
			{
				nm -= 60;
				nh++;
			}
			if(nh > 23)
			{
				nh -= 24;
				nd++;
			}
			return new TimeSpan(nd, nh ,nm, ns, 0);
		}

		/// <summary>
		/// An empty filtered view is swapped for the one-row placeholder table, so the chart is
		/// never bound to zero rows.
		/// </summary>
		public void SetViewDateRange(string f)
		{
			// Overrides the date filter's condition with f until SetViewParams writes the filter's
			// own condition again.
			viewForLine.RowFilter = f;
			if(viewForLine.Count != 0)
				ultraChart1.Data.DataSource = viewForLine;
			else
				ultraChart1.Data.DataSource = emptyTable;
			ultraChart1.Data.DataBind();
		}

		/// <summary>
		/// Stores the four selections, the range type and both dates under fixed value names that
		/// ReadLegend reads back.
		/// </summary>
		public void WriteLegend(RegistryKey regkey)
		{
			// RegistryKey.SetValue stores an int as a DWORD, which ReadLegend reads back and
			// unboxes as int.
			regkey.SetValue("P1" ,legendVector[0]);
			regkey.SetValue("P2" ,legendVector[1]);
			regkey.SetValue("P3" ,legendVector[2]);
			regkey.SetValue("P4" ,legendVector[3]);
			regkey.SetValue("Range" ,dateFilter1.RangeTypeValue);

			regkey.SetValue("Start" , dateFilter1.StartDate);
			regkey.SetValue("End" , dateFilter1.EndDate);
		}

		/// <summary>
		/// Replaces all four selections and pushes them to the combos.
		/// </summary>
		public void Standarts(int p1, int p2, int p3, int p4)
		{
			legendVector[0] = p1;
			legendVector[1] = p2;
			legendVector[2] = p3;
			legendVector[3] = p4;
			// Any combo whose value changes can fire its handler and rebind the chart.
			SetCeValues(legendVector);			
		}

		/// <summary>
		/// Every value read here must exist in the key, because each one is cast straight from
		/// GetValue. The stored dates are used only for the custom range; other range types are
		/// anchored on today.
		/// </summary>
		public void ReadLegend(RegistryKey regkey, bool u)
		{
			legendVector[0] = (int)regkey.GetValue("P1");
			legendVector[1] = (int)regkey.GetValue("P2");
			legendVector[2] = (int)regkey.GetValue("P3");
			legendVector[3] = (int)regkey.GetValue("P4");
			DateTime d1, d2;
			DraleVik.DateFilter.RangeType r = (DraleVik.DateFilter.RangeType)regkey.GetValue("Range");
			if(r == DraleVik.DateFilter.RangeType.Custom)
			{
				// The dates were written by SetValue as DateTime text and are parsed with the
				// current culture. Reading them back depends on the same culture as the write.
				d1 = DateTime.Parse((string)regkey.GetValue("Start"));
				d2 = DateTime.Parse((string)regkey.GetValue("End"));
				dateFilter1.SetRange(d1, d2, r);
			}
			else
			{
				dateFilter1.SetRange(DateTime.Today, DateTime.Today, r);
			}
			// A combo that already holds the restored value raises no change, so the chart may not
			// rebind for that slot.
			SetCeValues(legendVector);			
		}

		/// <summary>
		/// Once the Load handler has attached ValueChanged, each assignment that changes a value
		/// triggers a full SetViewType, so up to four rebinds happen in a row.
		/// </summary>
		public void SetCeValues(int[] p)
		{
			ultraComboEditor1.Value = p[0];
			ultraComboEditor2.Value = p[1];
			ultraComboEditor3.Value = p[2];
			ultraComboEditor4.Value = p[3];			
		}

		/// <summary>
		/// GetParList fills parList from the selections in t and returns the view type code. This
		/// reads viewForLine.Table, so CreateTableForChart must have run first.
		/// </summary>
		public void SetViewType(int[] t)
		{
			viewType = trainingParameters.GetParList(viewForLine.Table, t, parList);
			SetViewParams();
		}

		/// <summary>
		/// The view type code comes from trainingParameters.GetParList. Type 7 only shows a message
		/// and leaves the chart as it was. Type 0 clears the parameter list and binds the
		/// placeholder table.
		/// </summary>
		public void SetViewParams()
		{
			// Stays '\0' unless a type 3 or type 5 view has rows.
			char c1 = '\0';
			int i, nr;
			// Cases 1 to 6 follow the same order: apply the date filter, bind the view or the
			// placeholder, swap rows and columns, bind, then set the axes.
			switch(viewType)
			{
				case 7:
					MessageBox.Show("Can't show 3 types of parameters!");
					return;
				case 0:
					// Marks all four parameter slots as unused before they are handed to the
					// custom layer.
					for(i = 0; i < 4; i++)
					{
						parList[i] = -1;
					}
					ultraChart1.Data.DataSource = emptyTable;
					chartLayer.parameterList = parList;
					ultraChart1.Data.SwapRowsAndColumns = true;
					ultraChart1.Data.DataBind();
					ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Black;
					ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "<SERIES_LABEL:dd.MM> ";
					ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
					ultraChart1.Axis.X.Labels.SeriesLabels.Format = Infragistics.UltraChart.Shared.Styles.AxisSeriesLabelFormat.EachSeries;
					ultraChart1.Axis.X.Labels.SeriesLabels.Visible = true;
					ultraChart1.Axis.X.Labels.Visible = false;
					// The Y axis is fixed at 0 to 100, whatever the data holds.
					ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
					ultraChart1.Axis.Y.RangeMax = 100;
					ultraChart1.Axis.Y.RangeMin = 0;

					ultraChart1.Axis.Y2.Visible = true;
					return;
				case 1:
					// Every data view type first applies the date filter's condition, so a filter
					// set by SetViewDateRange is overwritten here.
					viewForLine.RowFilter = dateFilter1.DataViewCondition();
					if(viewForLine.Count != 0)
					{
						ultraChart1.Data.DataSource = viewForLine;
						// trainingParameters decides, from parList, which columns of the bound
						// data the chart draws.
						trainingParameters.SetViewFilter(ultraChart1.Data, parList);
						chartLayer.parameterList = parList;
						// This type has no second value family, so the custom layer gets no Y2
						// letter.
						chartLayer.y2 = '\0';
					}
					else
					{
						// The placeholder is bound without updating chartLayer, so the layer keeps
						// the previous parameter list and Y2 letter.
						ultraChart1.Data.DataSource = emptyTable;
					}
					ultraChart1.Data.SwapRowsAndColumns = true;
					ultraChart1.Data.DataBind();
					ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
					ultraChart1.Axis.Y.RangeMax = 100;
					ultraChart1.Axis.Y.RangeMin = 0;

					ultraChart1.Axis.Y2.Visible = true;
					ultraChart1.Axis.X.Labels.SeriesLabels.Visible = false;
					ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Black;
					ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "<SERIES_LABEL:dd.MM> ";
					ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
					ultraChart1.Axis.X.Labels.SeriesLabels.Format = Infragistics.UltraChart.Shared.Styles.AxisSeriesLabelFormat.EachSeries;
					ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd.MM>";
					ultraChart1.Axis.X.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.DateTime_DM;
					ultraChart1.Axis.X.Labels.Visible = true;
					break;
				case 2:
					viewForLine.RowFilter = dateFilter1.DataViewCondition();
					if(viewForLine.Count != 0)
					{
						ultraChart1.Data.DataSource = viewForLine;
						trainingParameters.SetViewFilter(ultraChart1.Data, parList);
						chartLayer.parameterList = parList;
						chartLayer.y2 = '\0';
					}
					else
					{
						ultraChart1.Data.DataSource = emptyTable;
					}
					ultraChart1.Data.SwapRowsAndColumns = true;
					// Types 2 and 4 switch the palette to the line colors before binding.
					ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
					ultraChart1.ColorModel.CustomPalette = lineColors;
					ultraChart1.Data.DataBind();
					// Y scales to the data here, unlike types 0, 1, 3 and 5, which fix it at 0 to
					// 100.
					ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
					ultraChart1.Axis.X.Labels.SeriesLabels.Visible = false;
					ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Black;
					ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "<SERIES_LABEL:dd.MM> ";
					ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
					ultraChart1.Axis.X.Labels.SeriesLabels.Format = Infragistics.UltraChart.Shared.Styles.AxisSeriesLabelFormat.EachSeries;
					ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd.MM>";
					ultraChart1.Axis.X.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.DateTime_DM;
					ultraChart1.Axis.X.Labels.Visible = true;

					ultraChart1.Axis.Y2.Visible = true;
					break;
				// Types 3 and 5 plot a second value family on Y2, marked 'T' or 'N' for the custom
				// layer. Y2 is scaled from 0 to that family's maximum.
				case 5:
				case 3:
					viewForLine.RowFilter = dateFilter1.DataViewCondition();
					if(viewForLine.Count != 0)
					{
						ultraChart1.Data.DataSource = viewForLine;
						trainingParameters.SetViewFilter(ultraChart1.Data, parList);
						chartLayer.parameterList = parList;
						if(viewType == 3) c1 = 'T';
						if(viewType == 5) c1 = 'N';
					}
					else
					{
						ultraChart1.Data.DataSource = emptyTable;
					}
					// This is set in both branches, so an empty view hands the layer '\0'.
					chartLayer.y2 = c1;
					ultraChart1.Data.SwapRowsAndColumns = true;
					
					ultraChart1.Data.DataBind();
					// Must run after DataBind, since it reads the bound data source and the
					// exclusions that SetViewFilter set on it. With an empty view, c1 is still
					// '\0' and the source is the placeholder DataTable, so nr is -1.
					nr = GetRange(ultraChart1.Data, c1);
					ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
					ultraChart1.Axis.X.Labels.SeriesLabels.Visible = false;
					ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Black;
					ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "<SERIES_LABEL:dd.MM> ";
					ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
					ultraChart1.Axis.X.Labels.SeriesLabels.Format = Infragistics.UltraChart.Shared.Styles.AxisSeriesLabelFormat.EachSeries;
					ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd.MM>";
					ultraChart1.Axis.X.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.DateTime_DM;
					ultraChart1.Axis.X.Labels.Visible = true;
					
					// This overrides the Automatic setting a few lines up; the later assignment is
					// the one that takes effect.
					ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
					ultraChart1.Axis.Y.RangeMax = 100;
					ultraChart1.Axis.Y.RangeMin = 0;

					ultraChart1.ColumnLineChart.LineData.DataBind();
					ultraChart1.Axis.Y2.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
					// When rows of the chosen family are present, Y2 runs from 0 to their largest
					// value; for example, values 40 and 75 give 0 to 75. From the placeholder, nr
					// is -1.
					ultraChart1.Axis.Y2.RangeMax = nr;
					ultraChart1.Axis.Y2.RangeMin = 0;
					ultraChart1.Axis.Y2.Visible = true;
					break;
				// Works like type 2, but Y2 visibility is not set here and is left as the previous
				// view had it.
				case 4:
					viewForLine.RowFilter = dateFilter1.DataViewCondition();
					if(viewForLine.Count != 0)
					{
						ultraChart1.Data.DataSource = viewForLine;
						trainingParameters.SetViewFilter(ultraChart1.Data, parList);
						chartLayer.parameterList = parList;
						chartLayer.y2 = '\0';
					}
					else
					{
						ultraChart1.Data.DataSource = emptyTable;
					}
					ultraChart1.Data.SwapRowsAndColumns = true;
					ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
					ultraChart1.ColorModel.CustomPalette = lineColors;
					ultraChart1.Data.DataBind();
					ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
					ultraChart1.Axis.X.Labels.SeriesLabels.Visible = false;
					ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Black;
					ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "<SERIES_LABEL:dd.MM> ";
					ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
					ultraChart1.Axis.X.Labels.SeriesLabels.Format = Infragistics.UltraChart.Shared.Styles.AxisSeriesLabelFormat.EachSeries;
					ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd.MM>";
					ultraChart1.Axis.X.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.DateTime_DM;
					ultraChart1.Axis.X.Labels.Visible = true;
					break;
				// The Y2 letter is always 'N' when rows exist. When the view is empty, the layer's
				// previous letter is left in place and GetRange returns -1 for the placeholder
				// table.
				case 6:
                    viewForLine.RowFilter = dateFilter1.DataViewCondition();
                    if(viewForLine.Count != 0)
					{
						ultraChart1.Data.DataSource = viewForLine;
						trainingParameters.SetViewFilter(ultraChart1.Data, parList);
						chartLayer.parameterList = parList;
						chartLayer.y2 = 'N';
					}
					else
					{
						ultraChart1.Data.DataSource = emptyTable;
					}
					ultraChart1.Data.SwapRowsAndColumns = true;
					ultraChart1.Data.DataBind();
					nr = GetRange(ultraChart1.Data, 'N');
					ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
					ultraChart1.Axis.X.Labels.SeriesLabels.Visible = false;
					ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.Black;
					ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "<SERIES_LABEL:dd.MM> ";
					ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
					ultraChart1.Axis.X.Labels.SeriesLabels.Format = Infragistics.UltraChart.Shared.Styles.AxisSeriesLabelFormat.EachSeries;
					ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd.MM>";
					ultraChart1.Axis.X.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.DateTime_DM;
					ultraChart1.Axis.X.Labels.Visible = true;
					
					// Unlike types 3 and 5, Y stays automatic instead of being fixed at 0 to 100.
					ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
					ultraChart1.ColumnLineChart.LineData.DataBind();
					ultraChart1.Axis.Y2.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
					ultraChart1.Axis.Y2.RangeMax = nr;
					ultraChart1.Axis.Y2.RangeMin = 0;
					ultraChart1.Axis.Y2.Visible = true;
					break;
				// Any other code only updates the filter, and leaves the binding and the axes as
				// they were.
				default:
					viewForLine.RowFilter = dateFilter1.DataViewCondition();
					break;
			}
		}


		/// <summary>
		/// Sums hours per training category over all tblGeneral rows in the month of d; t == 0
		/// narrows this to the day of d. Every TimeSpan column must be non-null, e.g. 1:30 adds
		/// 1.5.
		/// </summary>
		public void SetViewType(int t, DateTime d)
		{
			// This overload ignores the view type and the legend and binds a one-row summary
			// instead.
			double tottim, mgenex, mspecex, 
				mfootw, mexdum, mexpr, mfreepl, mothsp;
			DateTime dt;
			TimeSpan ti;
			string s, sn;

			tottim = mgenex = mspecex = mfootw = mexdum 
				= mexpr = mfreepl = mothsp = 0;

			// Every row is scanned, so the cost grows with the whole table rather than with the
			// chosen month.
			foreach(DataRow dtr in this.tblGeneral.Rows)
			{
				// Relies on the column order created in CreateGeneralTable: 0 is the date, 1 to 7
				// are categories, and 8 is the total.
				dt = (DateTime)dtr[0];
				// Both year and month must match, so the same month in another year is left out.
				if((dt.Year==d.Year) && (dt.Month==d.Month))
				{
					// With t == 0 only rows on the same day count; any other t keeps the whole
					// month.
					if((t == 0) && (dt.Day != d.Day))continue;
					
					ti = (TimeSpan)dtr[1];
					mgenex += ti.TotalHours;
					ti = (TimeSpan)dtr[2];
					mspecex += ti.TotalHours;
					ti = (TimeSpan)dtr[3];
					mfootw += ti.TotalHours;
					ti = (TimeSpan)dtr[4];
					mexdum += ti.TotalHours;
					ti = (TimeSpan)dtr[5];
					mexpr += ti.TotalHours;
					ti = (TimeSpan)dtr[6];
					mfreepl += ti.TotalHours;
					ti = (TimeSpan)dtr[7];
					mothsp += ti.TotalHours;
					ti = (TimeSpan)dtr[8];
					tottim += ti.TotalHours;
				}
			}
			// The result is a single row with one column per sum, and the chart binds that row
			// directly.
			DataTable tblValues = new DataTable();
			DataColumnCollection dcc = tblValues.Columns;

			// The output puts the total first, so the indexes differ from tblGeneral's by one
			// place for the categories.
			dcc.AddRange(new DataColumn[]{
				new DataColumn("TotalTrainingTime", Type.GetType("System.Double")),
				new DataColumn("GeneralExercises", Type.GetType("System.Double")),
				new DataColumn("SpecialExercises", Type.GetType("System.Double")),
				new DataColumn("FootworkTraining", Type.GetType("System.Double")),
				new DataColumn("ExercisesWithDummy", Type.GetType("System.Double")),
				new DataColumn("ExercisesInPairs", Type.GetType("System.Double")),
				new DataColumn("FreePlay", Type.GetType("System.Double")),
				new DataColumn("OtherSports", Type.GetType("System.Double")),
				new DataColumn("  ", Type.GetType("System.Double"))});
			
			DataRow r;

			r = tblValues.NewRow();
			r[0] = tottim;
			r[1] = mgenex;
			r[2] = mspecex;
			r[3] = mfootw;
			r[4] = mexdum;
			r[5] = mexpr;
			r[6] = mfreepl;
			r[7] = mothsp;
			// The last column, whose name is two spaces, is always 0.
			r[8] = 0;
			tblValues.Rows.Add(r);
			// Replaces viewForLine or the placeholder as the chart's source until the next
			// SetViewParams.
			this.ultraChart1.Data.DataSource = tblValues;
			this.ultraChart1.Data.DataBind();
			if(t == 0)
			{
				// ToLongDateString formats the date with the current culture.
				s = "Summary Values for " + d.ToLongDateString();
			}
			else
			{
				// MonthNames is zero-based, hence Month - 1.
				sn = DateTimeFormatInfo.CurrentInfo.MonthNames[d.Month - 1];
				s = "Summary Values for " + sn + " " + d.Year.ToString();
			}
			ultraChart1.TitleTop.Text = s;
		}
		
		/// <summary>
		/// Column order here fixes the indexes used when summing hours.
		/// </summary>
		private void CreateGeneralTable()
		{
			// Created with columns only; this method adds no rows.
			tblGeneral = new DataTable();
			DataColumn dcd = new DataColumn("Date",
				Type.GetType("System.DateTime"));
			tblGeneral.Columns.Add(dcd);

			dcd = new DataColumn("GeneralExercises",
				Type.GetType("System.TimeSpan"));
			tblGeneral.Columns.Add(dcd);
			dcd = new DataColumn("SpecialExercises",
				Type.GetType("System.TimeSpan"));
			tblGeneral.Columns.Add(dcd);
			dcd = new DataColumn("FootworkTraining",
				Type.GetType("System.TimeSpan"));
			tblGeneral.Columns.Add(dcd);
			dcd = new DataColumn("ExercisesWithDummy",
				Type.GetType("System.TimeSpan"));
			tblGeneral.Columns.Add(dcd);
			dcd = new DataColumn("ExercisesInPairs",
				Type.GetType("System.TimeSpan"));
			tblGeneral.Columns.Add(dcd);
			dcd = new DataColumn("FreePlay",
				Type.GetType("System.TimeSpan"));
			tblGeneral.Columns.Add(dcd);
			dcd = new DataColumn("OtherSports",
				Type.GetType("System.TimeSpan"));
			tblGeneral.Columns.Add(dcd);
			dcd = new DataColumn("TotalTrainingTime",
				Type.GetType("System.TimeSpan"));
			tblGeneral.Columns.Add(dcd);
		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only fields and controls are set up here. The chart layer, tableForChart and the combo
		/// handlers are created in the Load handler.
		/// </summary>
		public TrainingChart(clsFencing f)
		{
			m_fencing = f;
			this.columnColors = new Color[4];
			this.lineColors = new Color[4];
			parList = new int[4];
			trainingParameters = new TrainingParameters();
			// The handler repaints the combos and the chart layers whenever the parameter colors
			// change.
			trainingParameters.ColorsChanged += new EventHandler(trainingParameters_ColorsChanged);

			legendVector = new int [4];
			legendVector[0] = legendVector[1] = legendVector[2] = legendVector[3] = 0;
			viewType = 0;
			// Must run before anything that touches the controls.
			InitializeComponent();
			// The placeholder holds one row dated 1980-01-01 with Col1 left null, so the chart has
			// a date but no value.
			emptyTable = new DataTable("tblEmpty");
			emptyTable.Columns.Add("Date", typeof(System.DateTime));
			emptyTable.Columns.Add("Col1", typeof(int));
			DataRow dr = emptyTable.NewRow();
			dr[0] = new DateTime(1980, 1, 1);
			emptyTable.Rows.Add(dr);
			// tblGeneral starts empty, so a summary built before rows are added sums to zero.
			CreateGeneralTable();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates the controls and their starting layout. The Load handler later changes the axis
		/// extents and the legend position, and the two Resize handlers keep the sizes in step.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
			panelLegend = new System.Windows.Forms.Panel();
			label1 = new System.Windows.Forms.Label();
			this.ultraComboEditor4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraComboEditor3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.dateFilter1 = new DraleVik.DateFilter();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).BeginInit();
			this.panelLegend.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraChart1
			// 
			this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
			this.ultraChart1.Axis.X.Extent = 43;
			this.ultraChart1.Axis.X.Labels.Flip = false;
			this.ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.X.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.X.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart1.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.X.Labels.Visible = false;
			this.ultraChart1.Axis.X.ScrollScale.Height = 10;
			this.ultraChart1.Axis.X.ScrollScale.Visible = false;
			this.ultraChart1.Axis.X.ScrollScale.Width = 15;
			this.ultraChart1.Axis.X.TickmarkInterval = 0;
			this.ultraChart1.Axis.X2.Extent = 33;
			this.ultraChart1.Axis.X2.Labels.Flip = false;
			this.ultraChart1.Axis.X2.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.Visible = false;
			this.ultraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.X2.Labels.Visible = false;
			this.ultraChart1.Axis.X2.ScrollScale.Height = 10;
			this.ultraChart1.Axis.X2.ScrollScale.Visible = false;
			this.ultraChart1.Axis.X2.ScrollScale.Width = 15;
			this.ultraChart1.Axis.X2.TickmarkInterval = 0;
			this.ultraChart1.Axis.X2.Visible = true;
			this.ultraChart1.Axis.Y.Labels.Flip = false;
			this.ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart1.Axis.Y.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Y.ScrollScale.Height = 10;
			this.ultraChart1.Axis.Y.ScrollScale.Visible = false;
			this.ultraChart1.Axis.Y.ScrollScale.Width = 15;
			this.ultraChart1.Axis.Y.TickmarkInterval = 0;
			this.ultraChart1.Axis.Y2.Extent = 180;
			this.ultraChart1.Axis.Y2.Labels.Flip = false;
			this.ultraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Y2.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Y2.LineDrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.ultraChart1.Axis.Y2.ScrollScale.Height = 10;
			this.ultraChart1.Axis.Y2.ScrollScale.Visible = false;
			this.ultraChart1.Axis.Y2.ScrollScale.Width = 15;
			this.ultraChart1.Axis.Y2.TickmarkInterval = 0;
			this.ultraChart1.Axis.Z.Labels.Flip = false;
			this.ultraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.ultraChart1.Axis.Z.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Z.ScrollScale.Height = 10;
			this.ultraChart1.Axis.Z.ScrollScale.Visible = false;
			this.ultraChart1.Axis.Z.ScrollScale.Width = 15;
			this.ultraChart1.Axis.Z.TickmarkInterval = 0;
			this.ultraChart1.Axis.Z2.Labels.Flip = false;
			this.ultraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart1.Axis.Z2.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Z2.ScrollScale.Height = 10;
			this.ultraChart1.Axis.Z2.ScrollScale.Visible = false;
			this.ultraChart1.Axis.Z2.ScrollScale.Width = 15;
			this.ultraChart1.Axis.Z2.TickmarkInterval = 0;
			this.ultraChart1.Border.CornerRadius = 5;
			this.ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.ultraChart1.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
			this.ultraChart1.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart1.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
			this.ultraChart1.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraChart1.Location = new System.Drawing.Point(0, 48);
			this.ultraChart1.Name = "ultraChart1";
			this.ultraChart1.Size = new System.Drawing.Size(752, 406);
			this.ultraChart1.TabIndex = 0;
			this.ultraChart1.TitleBottom.Visible = false;
			this.ultraChart1.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.ultraChart1.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.MouseMove;
			this.ultraChart1.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart1.Tooltips.UseControl = false;
			this.ultraChart1.Resize += new System.EventHandler(ultraChart1_Resize);
			// 
			// panelLegend
			// 
			this.panelLegend.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLegend.Controls.Add(this.label1);
			this.panelLegend.Controls.Add(this.ultraComboEditor4);
			this.panelLegend.Controls.Add(this.ultraComboEditor3);
			this.panelLegend.Controls.Add(this.ultraComboEditor2);
			this.panelLegend.Controls.Add(this.ultraComboEditor1);
			this.panelLegend.Location = new System.Drawing.Point(48, 104);
			this.panelLegend.Name = "panelLegend";
			this.panelLegend.Size = new System.Drawing.Size(680, 48);
			this.panelLegend.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(600, -24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 24);
			this.label1.TabIndex = 4;
			this.label1.Text = "label1";
			// 
			// ultraComboEditor4
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ultraComboEditor4.Appearance = appearance1;
			this.ultraComboEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.ultraComboEditor4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.ultraComboEditor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraComboEditor4.Location = new System.Drawing.Point(496, 16);
			this.ultraComboEditor4.Name = "ultraComboEditor4";
			this.ultraComboEditor4.Size = new System.Drawing.Size(144, 20);
			this.ultraComboEditor4.TabIndex = 3;
			this.ultraComboEditor4.Text = "None";
			// 
			// ultraComboEditor3
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.ultraComboEditor3.Appearance = appearance2;
			this.ultraComboEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.ultraComboEditor3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.ultraComboEditor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraComboEditor3.Location = new System.Drawing.Point(336, 16);
			this.ultraComboEditor3.Name = "ultraComboEditor3";
			this.ultraComboEditor3.Size = new System.Drawing.Size(144, 20);
			this.ultraComboEditor3.TabIndex = 2;
			this.ultraComboEditor3.Text = "None";
			// 
			// ultraComboEditor2
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.ultraComboEditor2.Appearance = appearance3;
			this.ultraComboEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.ultraComboEditor2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.ultraComboEditor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraComboEditor2.Location = new System.Drawing.Point(176, 16);
			this.ultraComboEditor2.Name = "ultraComboEditor2";
			this.ultraComboEditor2.Size = new System.Drawing.Size(144, 20);
			this.ultraComboEditor2.TabIndex = 1;
			this.ultraComboEditor2.Text = "None";
			// 
			// ultraComboEditor1
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.ultraComboEditor1.Appearance = appearance4;
			this.ultraComboEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.ultraComboEditor1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.ultraComboEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ultraComboEditor1.Location = new System.Drawing.Point(16, 16);
			this.ultraComboEditor1.Name = "ultraComboEditor1";
			this.ultraComboEditor1.Size = new System.Drawing.Size(144, 20);
			this.ultraComboEditor1.TabIndex = 0;
			this.ultraComboEditor1.Text = "None";
			// 
			// dateFilter1
			// 
			this.dateFilter1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.dateFilter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dateFilter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.dateFilter1.Location = new System.Drawing.Point(0, 0);
			this.dateFilter1.Name = "dateFilter1";
			this.dateFilter1.Size = new System.Drawing.Size(744, 48);
			this.dateFilter1.TabIndex = 4;
			this.dateFilter1.RangeChanged += new DraleVik.DateFilter.RangeChangedEventHandler(this.dateFilter1_RangeChanged);
			// 
			// TrainingChart
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 398);
			this.Controls.Add(this.dateFilter1);
			this.Controls.Add(this.panelLegend);
			this.Controls.Add(this.ultraChart1);
			this.Name = "TrainingChart";
			this.Text = "TrainingChart";
			this.Resize += new System.EventHandler(this.TrainingChart_Resize);
			this.Load += new System.EventHandler(this.TrainingChart_Load);
			this.VisibleChanged += new System.EventHandler(this.TrainingChart_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
			this.panelLegend.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Mirrors the layout of m_fencing's general table, except that DateTime columns other than
		/// "Date" become int so they can hold minutes.
		/// </summary>
		private void CreateTableForChart()
		{
			// The table's name is "tblGeneral", which is separate from this class's tblGeneral
			// field.
			tableForChart = new DataTable("tblGeneral");
			int i;
			Type t;
			// Only the column layout is copied here; UpdateTableForChart fills the rows.
			DataTable dt = m_fencing.Get_tblGeneral();
			int nc = dt.Columns.Count;
			// IndexOf returns -1 when there is no "Date" column, so no column is exempt from the
			// DateTime-to-int rule.
			int nDate = dt.Columns.IndexOf("Date");
			for(i = 0; i < nc; i++)
			{
				t = dt.Columns[i].DataType;
				if((i != nDate) && (t == typeof(System.DateTime)))
				{
					tableForChart.Columns.Add(dt.Columns[i].ColumnName, typeof(int));
				}
				else
				{
					tableForChart.Columns.Add(dt.Columns[i].ColumnName, t);
				}
			}
			// The chart stays bound to any earlier view until SetViewParams runs again.
			viewForLine = new DataView(tableForChart);
			viewForLine.Sort = "Date";
		}

		/// <summary>
		/// Copies rows by column index, so the source table must still have the column count and
		/// order it had when CreateTableForChart ran. If it has no "Date" column, IndexOf gives -1
		/// and every DateTime value is converted.
		/// </summary>
		private void UpdateTableForChart()
		{
			int i;
			DateTime d;
			DataRow drc;
			DataTable dt = m_fencing.Get_tblGeneral();
			// Each call clears the rows first, so the table always mirrors the source and is never
			// appended to.
			tableForChart.Rows.Clear();
			int nc = dt.Columns.Count;
			int nDate = dt.Columns.IndexOf("Date");
			foreach(DataRow dr in dt.Rows)
			{
				drc = tableForChart.NewRow();
				for(i = 0; i < nc; i++)
				{
					// The test is on the value, not the column type, so a DBNull is copied as it
					// is.
					if((i != nDate) && (dr[i] is System.DateTime))
					{
						d = (DateTime)dr[i];
						// Times other than the row date become minutes since midnight and lose
						// their date part, e.g. 01:25 gives 1 * 60 + 25 = 85.
						drc[i] = d.Hour * 60 + d.Minute;
					}
					else
					{
						drc[i] = dr[i];
					}
				}
				tableForChart.Rows.Add(drc);
			}
		}

		public void loadFromDB()
		{
			OleDbConnection cn = new OleDbConnection();
			// The connection string is built from three pieces, with the quoted database path in
			// the middle.
			string connectionStart ="Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Data Source=\"";
			string databasePath = System.Windows.Forms.Application.StartupPath + "\\Data\\VirtualTrainerDB.mdb\";";
			string connectionEnd = "Jet OLEDB:Engine Type=5;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Global Bulk Transactions=1";
			cn.ConnectionString = connectionStart+databasePath+connectionEnd;
			OleDbCommand cmd = new OleDbCommand();
			// Rebuilds tableForChart and viewForLine from the database file under the startup
			// folder; the chart is not rebound here.
			cmd.CommandText = "SELECT tblGeneral.* FROM tblGeneral";
			cmd.Connection = cn;
			cn.Open();
			DataRow drc;
			OleDbDataReader dr = cmd.ExecuteReader();
			// Replaces the table built by CreateTableForChart, and takes its columns from the
			// query result instead.
			tableForChart = new DataTable("tblGeneral");
			int i;
			int nc = dr.FieldCount;
			Type t;
			for(i = 0; i < nc; i++)
			{
				t = dr.GetFieldType(i);
				if((t == typeof(System.DateTime))&&(i > 1))
				{
					tableForChart.Columns.Add(dr.GetName(i), typeof(int));
				}
				else
				{
					tableForChart.Columns.Add(dr.GetName(i), t);
				}
			}
			DateTime d;
			while(dr.Read())
			{
				drc = tableForChart.NewRow();
				for(i = 0; i < nc; i++)
				{
					// Unlike the table-based copy, columns are picked by position here: the first
					// two are kept as read, and any later DateTime becomes minutes since midnight.
					if((i > 1) && (dr.GetValue(i) is System.DateTime))
					{
						d = dr.GetDateTime(i);
						drc[i] = d.Hour * 60 + d.Minute;
					}
					else
					{
						drc[i] = dr.GetValue(i);
					}
				}
				tableForChart.Rows.Add(drc);
			}
			// The reader is closed before its connection.
			dr.Close();
			cn.Close();
			viewForLine = new DataView(tableForChart);
			viewForLine.Sort = "Date";
		}
		
		private void TrainingChart_Load(object sender, System.EventArgs e)
		{
			// The custom layer draws after the default one, in the order given by UserLayerIndex.
			chartLayer = new ChartLayer();
			chartLayer.trainingParameters = trainingParameters;
			ultraChart1.Layer.Add("Custom", chartLayer);
			ultraChart1.UserLayerIndex = new string[]{"Default", "Custom"};
			ultraChart1.InvalidateLayers();
			// These extents also set the legend width in ultraChart1_Resize.
			ultraChart1.Axis.Y2.Extent = 40;
			ultraChart1.Axis.X2.Extent = 40;
			ultraChart1.Axis.Y.Extent = 20;
			panelLegend.Location = new System.Drawing.Point(20, 64);
			// Starts on a weekly range anchored on today; ReadLegend can replace it.
			dateFilter1.SetRange(DateTime.Today, DateTime.Today, DateFilter.RangeType.Weekly);
			// Each combo gets its items from trainingParameters before any index is selected.
			trainingParameters.SetComboItems(ultraComboEditor1);
			trainingParameters.SetComboItems(ultraComboEditor2);
			trainingParameters.SetComboItems(ultraComboEditor3);
			trainingParameters.SetComboItems(ultraComboEditor4);
			// Selections are set before the ValueChanged handlers are attached. Otherwise each one
			// would call SetViewType before viewForLine exists.
			ultraComboEditor1.SelectedIndex = 0;
			ultraComboEditor2.SelectedIndex = 0;
			ultraComboEditor3.SelectedIndex = 0;
			ultraComboEditor4.SelectedIndex = 0;
			ultraComboEditor1.ValueChanged += new System.EventHandler(this.ultraComboEditor1_ValueChanged);
			ultraComboEditor2.ValueChanged += new System.EventHandler(this.ultraComboEditor2_ValueChanged);
			ultraComboEditor3.ValueChanged += new System.EventHandler(this.ultraComboEditor3_ValueChanged);
			ultraComboEditor4.ValueChanged += new System.EventHandler(this.ultraComboEditor4_ValueChanged);
			// Starts from the first item in every slot, to match the selected indexes above.
			legendVector[0] = legendVector[1] = legendVector[2] = legendVector[3] = 0;
			// The table must be built and filled before the first SetViewType, which reads
			// viewForLine.Table.
			CreateTableForChart();
			UpdateTableForChart();
			// First binding of the chart, using the four default selections.
			SetViewType(this.legendVector);
		}

		private void ultraComboEditor1_ValueChanged(object sender, System.EventArgs e)
		{
			// Value must hold a boxed int, or this cast throws.
			legendVector[0] = (int)ultraComboEditor1.Value;
			// Moves focus off the combo to label1, which sits above the panel's visible area.
			label1.Focus();
			SetViewType(legendVector);
		}

		private void ultraComboEditor2_ValueChanged(object sender, System.EventArgs e)
		{
			// Same steps as the first combo, for slot 1.
			legendVector[1] = (int)ultraComboEditor2.Value;
			label1.Focus();
			SetViewType(legendVector);
		}

		private void ultraComboEditor3_ValueChanged(object sender, System.EventArgs e)
		{
			// Same steps as the first combo, for slot 2.
			legendVector[2] = (int)ultraComboEditor3.Value;
			label1.Focus();
			SetViewType(legendVector);
		}

		private void ultraComboEditor4_ValueChanged(object sender, System.EventArgs e)
		{
			// Same steps as the first combo, for slot 3.
			legendVector[3] = (int)ultraComboEditor4.Value;
			label1.Focus();
			SetViewType(legendVector);
		}

		private void ultraChart1_Resize(object sender, System.EventArgs e)
		{
			// The legend spans the plot width between the two Y axes, split into four equal slots
			// after a 16-pixel margin. For example, width 752 with extents 20 and 40 gives 692, a
			// step of 169, and combos at 16, 185, 354 and 523.
			int legendWidth = ultraChart1.Width - ultraChart1.Axis.Y.Extent - ultraChart1.Axis.Y2.Extent;
			panelLegend.Size = new System.Drawing.Size(legendWidth, panelLegend.Size.Height);
			int x = 16;
			int slotWidth = (legendWidth - x) / 4;
			ultraComboEditor1.Location = new System.Drawing.Point(x, 16);
			x += slotWidth;
			ultraComboEditor2.Location = new System.Drawing.Point(x, 16);
			x += slotWidth;
			ultraComboEditor3.Location = new System.Drawing.Point(x, 16);
			x += slotWidth;
			ultraComboEditor4.Location = new System.Drawing.Point(x, 16);
		}

		/// <summary>
		/// Width and Height are the form's outer size.
		/// </summary>
		private void TrainingChart_Resize(object sender, System.EventArgs e)
		{
			// 48 is the height of the date filter docked above the chart.
			ultraChart1.Size = new System.Drawing.Size(Width, Height - 48);
		}

		/// <summary>
		/// A new range re-filters and rebinds using the current view type.
		/// </summary>
		private void dateFilter1_RangeChanged(object sender, System.EventArgs e)
		{
			// Uses the stored viewType without calling GetParList again, so the parameter list
			// stays the same.
			this.SetViewParams();
		}

		/// <summary>
		/// Each read forces landscape on the chart's print document.
		/// </summary>
		public System.Drawing.Printing.PrintDocument PrintDocument
		{
			get
			{
				// The chart owns this document, and the landscape setting stays on it after this
				// getter returns.
				System.Drawing.Printing.PrintDocument pd = ultraChart1.PrintDocument;
				pd.DefaultPageSettings.Landscape = true;
				return pd;
			}
		}

		private void TrainingChart_VisibleChanged(object sender, System.EventArgs e)
		{
			// Fires on both show and hide; the table is refilled only when m_fencing flags a
			// change, and the flag is then cleared.
			if(m_fencing.IsUpdate)
			{
				// Only the rows are refilled; the chart shows the new data at its next
				// SetViewParams.
				UpdateTableForChart();
				m_fencing.IsUpdate = false;
			}
		}

		private void trainingParameters_ColorsChanged(object sender, System.EventArgs e)
		{
			// The combos are repainted, presumably so their items show the new parameter colors.
			this.ultraComboEditor1.Invalidate();
			this.ultraComboEditor2.Invalidate();
			this.ultraComboEditor3.Invalidate();
			this.ultraComboEditor4.Invalidate();
			this.ultraComboEditor1.Update();
			this.ultraComboEditor2.Update();
			this.ultraComboEditor3.Update();
			this.ultraComboEditor4.Update();
			// Invalidate followed by Update repaints at once, and InvalidateLayers makes the
			// custom layer redraw with the new colors.
			this.ultraChart1.Invalidate(this.ultraChart1.ClientRectangle, true);
			this.ultraChart1.InvalidateLayers();
			this.ultraChart1.Update();
		}
	}
}
