// Stand-in for Infragistics UltraWinGrid: the DataGridView pane that shows one band's rows (as rows, or as cards).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A read-only DataGridView in virtual mode. In card view it is turned on its side: one column
	/// per row (the card, captioned with CardCaption) and one line per field, labelled on the left.
	/// </summary>
	internal class BandView
	{
		private UltraGrid grid;
		private UltraGridBand band;
		private List<UltraGridRow> rows = new List<UltraGridRow>();
		private bool showing;
		public DataGridView Dgv = new DataGridView();
		public List<UltraGridColumn> Cols = new List<UltraGridColumn>();
		public bool Card;

		public BandView(UltraGrid grid)
		{
			this.grid = grid;
			Dgv.VirtualMode = true;
			// The grid is always read-only here, unlike UltraGrid, whose cells can be edited by
			// default.
			Dgv.ReadOnly = true;
			Dgv.AllowUserToAddRows = false;
			Dgv.AllowUserToDeleteRows = false;
			Dgv.AllowUserToResizeRows = false;
			// Only one row or card can be selected here, unlike UltraGrid, which allows extended
			// row selection by default.
			Dgv.MultiSelect = false;
			Dgv.BackgroundColor = SystemColors.Window;
			Dgv.CellValueNeeded += new DataGridViewCellValueEventHandler(Dgv_CellValueNeeded);
			Dgv.CellPainting += new DataGridViewCellPaintingEventHandler(Dgv_CellPainting);
			Dgv.CurrentCellChanged += new EventHandler(Dgv_CurrentCellChanged);
			Dgv.CellDoubleClick += new DataGridViewCellEventHandler(Dgv_CellDoubleClick);
			Dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(Dgv_ColumnHeaderMouseClick);
			Dgv.ColumnWidthChanged += new DataGridViewColumnEventHandler(Dgv_ColumnWidthChanged);
			Dgv.MouseClick += new MouseEventHandler(Dgv_MouseClick);
			Dgv.MouseDown += delegate(object s, MouseEventArgs e) { grid.OnViewMouse(Dgv, e, true); };
			Dgv.MouseUp += delegate(object s, MouseEventArgs e) { grid.OnViewMouse(Dgv, e, false); };
			Dgv.DoubleClick += delegate { grid.OnViewDoubleClick(); };
		}

		/// <summary>Rebuilds the pane for the band's shown columns and these rows.</summary>
		public void Show(UltraGridBand band, List<UltraGridRow> rows, bool rowHeaders)
		{
			this.band = band;
			this.rows = rows;
			Card = band.CardView;
			Cols = UltraGrid.ShownColumns(band);
			showing = true;
			try
			{
				int top = Dgv.FirstDisplayedScrollingRowIndex;
				Dgv.RowCount = 0;
				Dgv.Columns.Clear();
				Dgv.SelectionMode = Card ? DataGridViewSelectionMode.FullColumnSelect : DataGridViewSelectionMode.FullRowSelect;
				bool images = Cols.Exists(delegate(UltraGridColumn c) { return c.Editor != null; });
				if (!Card)
				{
					foreach (UltraGridColumn c in Cols)
					{
						DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
						dc.HeaderText = c.Header.Caption;
						dc.SortMode = DataGridViewColumnSortMode.Programmatic;
						dc.Width = c.Width > 0 ? c.Width : 100;
						Dgv.Columns.Add(dc);
						dc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending
							: c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
					}
					Dgv.RowHeadersVisible = rowHeaders;
					Dgv.RowTemplate.Height = images ? 64 : Dgv.Font.Height + 9;
					if (Cols.Count > 0) Dgv.RowCount = rows.Count;
					if (top > 0 && top < rows.Count) Dgv.FirstDisplayedScrollingRowIndex = top;
				}
				else
				{
					foreach (UltraGridRow r in rows)
					{
						DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
						dc.HeaderText = r.CardCaption ?? (Cols.Count > 0 ? r.Cells[Cols[0]].Text : "");
						dc.SortMode = DataGridViewColumnSortMode.NotSortable;
						dc.Width = 180;
						Dgv.Columns.Add(dc);
					}
					Dgv.RowHeadersVisible = true;
					Dgv.RowHeadersWidth = 120;
					Dgv.RowTemplate.Height = Dgv.Font.Height + 9;
					if (rows.Count > 0) Dgv.RowCount = Cols.Count;
					for (int i = 0; i < Dgv.RowCount; i++)
					{
						Dgv.Rows[i].HeaderCell.Value = Cols[i].Header.Caption;
						if (Cols[i].Editor != null) Dgv.Rows[i].Height = 96;
					}
				}
				Dgv.TopLeftHeaderCell.Value = grid.DisplayLayout.Override.RowSelectorHeaderStyle == RowSelectorHeaderStyle.ColumnChooserButton ? "..." : null;
				Dgv.ClearSelection();
			}
			finally { showing = false; }
		}

		/// <summary>Makes the row's cell (in the given column, or the current one) the current cell.</summary>
		public void Select(UltraGridRow row, UltraGridColumn column)
		{
			int i = row == null ? -1 : rows.IndexOf(row);
			if (i < 0 || Dgv.RowCount == 0)
			{
				Dgv.CurrentCell = null;
				Dgv.ClearSelection();
				return;
			}
			int c = column == null ? -1 : Cols.IndexOf(column);
			if (c < 0 && Dgv.CurrentCell != null) c = Card ? Dgv.CurrentCell.RowIndex : Dgv.CurrentCell.ColumnIndex;
			if (c < 0) c = 0;
			if (Card)
			{
				Dgv.CurrentCell = Dgv[i, Math.Min(c, Dgv.RowCount - 1)];
				Dgv.Columns[i].Selected = true;
			}
			else
			{
				Dgv.CurrentCell = Dgv[Math.Min(c, Dgv.ColumnCount - 1), i];
				Dgv.Rows[i].Selected = true;
			}
		}

		private UltraGridRow RowAt(int rowIndex, int columnIndex)
		{
			int i = Card ? columnIndex : rowIndex;
			return i >= 0 && i < rows.Count ? rows[i] : null;
		}

		private UltraGridColumn ColAt(int rowIndex, int columnIndex)
		{
			int i = Card ? rowIndex : columnIndex;
			return i >= 0 && i < Cols.Count ? Cols[i] : null;
		}

		private void Dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			UltraGridRow r = RowAt(e.RowIndex, e.ColumnIndex);
			UltraGridColumn c = ColAt(e.RowIndex, e.ColumnIndex);
			if (r != null && c != null && c.Editor == null && c.Style != ColumnStyle.CheckBox) e.Value = r.Cells[c].Text;
		}

		/// <summary>Pictures (an image renderer as the column's editor) and check boxes are drawn here.</summary>
		private void Dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			UltraGridRow r = RowAt(e.RowIndex, e.ColumnIndex);
			UltraGridColumn c = ColAt(e.RowIndex, e.ColumnIndex);
			if (r == null || c == null || e.RowIndex < 0 || e.ColumnIndex < 0 || (c.Editor == null && c.Style != ColumnStyle.CheckBox)) return;
			e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
			object v = r.Cells[c].Value;
			Rectangle b = e.CellBounds;
			if (c.Editor != null) c.Editor.Draw(e.Graphics, v, Rectangle.Inflate(b, -2, -2));
			else
			{
				bool on = v is bool ? (bool)v : v != null && !(v is DBNull) && Convert.ToDouble(v) != 0;
				ControlPaint.DrawCheckBox(e.Graphics, new Rectangle(b.X + (b.Width - 13) / 2, b.Y + (b.Height - 13) / 2, 13, 13),
					ButtonState.Flat | (on ? ButtonState.Checked : ButtonState.Normal));
			}
			e.Handled = true;
		}

		private void Dgv_CurrentCellChanged(object sender, EventArgs e)
		{
			DataGridViewCell cell = Dgv.CurrentCell;
			if (showing || cell == null) return;
			UltraGridRow r = RowAt(cell.RowIndex, cell.ColumnIndex);
			if (r != null) grid.OnViewCurrent(r, ColAt(cell.RowIndex, cell.ColumnIndex));
		}

		private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && RowAt(e.RowIndex, e.ColumnIndex) != null) grid.OnRowDoubleClick();
		}

		private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (!Card && e.Button == MouseButtons.Left && e.ColumnIndex >= 0 && e.ColumnIndex < Cols.Count)
				grid.OnHeaderClick(Cols[e.ColumnIndex]);
		}

		private void Dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (!showing && !Card && e.Column.Index < Cols.Count) Cols[e.Column.Index].SetWidth(e.Column.Width);
		}

		/// <summary>A click on a row, its selector too, makes it the active row also where the current cell stays.</summary>
		private void Dgv_MouseClick(object sender, MouseEventArgs e)
		{
			DataGridView.HitTestInfo hit = Dgv.HitTest(e.X, e.Y);
			UltraGridRow r = RowAt(hit.RowIndex, hit.ColumnIndex);
			if (r != null) grid.OnViewCurrent(r, ColAt(hit.RowIndex, hit.ColumnIndex));
			if (band != null && hit.Type == DataGridViewHitTestType.TopLeftHeader
				&& grid.DisplayLayout.Override.RowSelectorHeaderStyle == RowSelectorHeaderStyle.ColumnChooserButton)
				grid.ShowColumnChooser(Dgv, e.Location, band);
		}
	}
}
