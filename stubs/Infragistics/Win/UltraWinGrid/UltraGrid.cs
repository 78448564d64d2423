// Stand-in for Infragistics UltraWinGrid.UltraGrid: a data grid over a DataTable/DataSet shown through a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Band 0 is the bound list (through the form's BindingContext, so the active row sets its
	/// CurrencyManager's Position); a relation of the list gives band 1, whose rows for the active
	/// row show in a second pane. Sorting, filtering and summaries are the grid's own, over the rows.
	/// </summary>
	public class UltraGrid : Control, ISupportInitialize
	{
		private UltraGridLayout layout = new UltraGridLayout();
		private object dataSource;
		private string dataMember = "";
		private CurrencyManager cm;
		private IBindingList boundList;
		private DataTable childTable;
		private PropertyDescriptor childRelation;
		private RowsCollection rows = new RowsCollection();
		private UltraGridRow activeRow;
		private UltraGridCell activeCell;
		private bool initializing, binding, rowsDirty, viewDirty, pending, building, syncing;
		/// <summary>
		/// Both panes are DataGridViews, and band 1's rows show in a separate pane below for the
		/// active parent row only. The real UltraGrid nests child rows under their parents, with
		/// expansion indicators.
		/// </summary>
		private BandView main, detail;
		private Panel footer = new Panel();
		private Splitter splitter = new Splitter();
		private List<string[]> footerTexts = new List<string[]>();
		internal UIElement Element;

		public UltraGrid()
		{
			layout.Grid = this;
			Layouts = new LayoutsCollection();
			Selected = new Selected();
			Element = new GridElement(this);
			main = new BandView(this);
			detail = new BandView(this);
			main.Dgv.Dock = DockStyle.Fill;
			footer.Dock = DockStyle.Bottom;
			footer.Visible = false;
			footer.Paint += new PaintEventHandler(footer_Paint);
			splitter.Dock = DockStyle.Bottom;
			detail.Dgv.Dock = DockStyle.Bottom;
			splitter.Visible = detail.Dgv.Visible = false;
			Controls.Add(main.Dgv);
			Controls.Add(footer);
			Controls.Add(splitter);
			Controls.Add(detail.Dgv);
			main.Dgv.Scroll += delegate { footer.Invalidate(); };
		}

		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;
		public event DoubleClickRowEventHandler DoubleClickRow;

		public UltraGridLayout DisplayLayout { get { return layout; } }
		public LayoutsCollection Layouts { get; private set; }
		public Selected Selected { get; private set; }

		public object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; Bind(); }
		}

		public string DataMember
		{
			get { return dataMember; }
			set { dataMember = value ?? ""; Bind(); }
		}

		/// <summary>Band 0's rows in display order (rows a filter hides are in, marked FilteredOut).</summary>
		public RowsCollection Rows { get { EnsureView(); return rows; } }

		public UltraGridRow ActiveRow
		{
			get { EnsureView(); return activeRow; }
			set { EnsureView(); Activate(value, null); }
		}

		public UltraGridCell ActiveCell
		{
			get { EnsureView(); return activeCell; }
			set { EnsureView(); Activate(value == null ? null : value.Row, value == null ? null : value.Column); }
		}

		public UltraGridRow GetRow(ChildRow which)
		{
			// The which argument is ignored, and the first row is always sought. When the first
			// row is filtered out, its next sibling is returned instead.
			EnsureView();
			UltraGridRow first = rows.Count == 0 ? null : rows[0];
			if (first == null || !first.FilteredOut) return first;
			return first.GetSibling(SiblingRow.Next);
		}

		/// <summary>SelectCell and EnterEditMode bring the active cell into view as the current cell (cells are read-only here).</summary>
		public bool PerformAction(UltraGridAction action, bool shift, bool control)
		{
			// The action, shift and control arguments are ignored, and every action only brings
			// the active cell into view. No cell enters edit mode, unlike the real grid's
			// EnterEditMode.
			EnsureView();
			if (activeCell == null) return false;
			ShowActive();
			return true;
		}

		void ISupportInitialize.BeginInit() { initializing = true; }
		void ISupportInitialize.EndInit()
		{
			initializing = false;
			if (dataSource != null) Bind();
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			if (!binding && dataSource != null && (cm == null || BindingContext[dataSource, CurrentMember()] != cm)) Bind();
		}

		/// <summary>The grid's own rows come first: the child pane takes a quarter of the grid, at most 120 pixels.</summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			detail.Dgv.Height = Math.Min(120, Height / 4);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (rowsDirty || viewDirty) RequestView();
		}

		private string CurrentMember()
		{
			DataSet ds = dataSource as DataSet;
			if (ds != null && dataMember == "" && ds.Tables.Count > 0) return ds.Tables[0].TableName;
			return dataMember;
		}

		#region binding
		private void Bind()
		{
			binding = true;
			try { BindList(); }
			finally { binding = false; }
		}

		private void BindList()
		{
			if (boundList != null) boundList.ListChanged -= new ListChangedEventHandler(list_ListChanged);
			if (cm != null) cm.PositionChanged -= new EventHandler(cm_PositionChanged);
			if (childTable != null)
			{
				childTable.RowChanged -= new DataRowChangeEventHandler(child_Changed);
				childTable.RowDeleted -= new DataRowChangeEventHandler(child_Changed);
			}
			cm = null;
			boundList = null;
			childTable = null;
			childRelation = null;
			rows = new RowsCollection();
			activeRow = null;
			activeCell = null;
			Selected.Rows.Items.Clear();
			if (dataSource == null || initializing || BindingContext == null) return;

			string member = CurrentMember();
			cm = (CurrencyManager)BindingContext[dataSource, member];
			boundList = cm.List as IBindingList;
			PropertyDescriptorCollection props = cm.GetItemProperties();
			ITypedList typed = cm.List as ITypedList;
			List<UltraGridBand> old = new List<UltraGridBand>();
			foreach (UltraGridBand b in layout.Bands) old.Add(b);
			layout.Bands.Clear();
			layout.Bands.Add(MakeBand(typed != null ? typed.GetListName(null) : member, -1, props, old));
			foreach (PropertyDescriptor p in props)
			{
				if (!typeof(IBindingList).IsAssignableFrom(p.PropertyType) || typed == null) continue;
				childRelation = p;
				layout.Bands.Add(MakeBand(p.Name, 0, typed.GetItemProperties(new PropertyDescriptor[] { p }), old));
				DataSet ds = dataSource as DataSet;
				if (ds != null && ds.Relations.Contains(p.Name))
				{
					childTable = ds.Relations[p.Name].ChildTable;
					childTable.RowChanged += new DataRowChangeEventHandler(child_Changed);
					childTable.RowDeleted += new DataRowChangeEventHandler(child_Changed);
				}
				break;
			}
			if (boundList != null) boundList.ListChanged += new ListChangedEventHandler(list_ListChanged);
			cm.PositionChanged += new EventHandler(cm_PositionChanged);
			rowsDirty = true;
			if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(layout));
			EnsureView();
		}

		/// <summary>The band for a list: the designer's band of that key (or level) with the list's fields bound to its columns.</summary>
		private UltraGridBand MakeBand(string key, int parentIndex, PropertyDescriptorCollection props, List<UltraGridBand> old)
		{
			UltraGridBand band = null;
			foreach (UltraGridBand b in old)
				if (string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)) band = b;
			if (band == null)
				foreach (UltraGridBand b in old)
					if (band == null && b.ParentIndex == parentIndex) band = b;
			if (band == null) band = new UltraGridBand(key, parentIndex);
			band.Key = key;
			foreach (UltraGridColumn c in band.Columns) c.Prop = null;
			foreach (PropertyDescriptor p in props)
			{
				UltraGridColumn c = band.Columns.Find(p.Name) ?? band.Columns.Add(p.Name);
				c.Prop = p;
				c.IsChaptered = typeof(IBindingList).IsAssignableFrom(p.PropertyType);
			}
			return band;
		}

		private void list_ListChanged(object sender, ListChangedEventArgs e)
		{
			rowsDirty = true;
			RequestView();
		}

		private void child_Changed(object sender, DataRowChangeEventArgs e) { LayoutChanged(); }

		private void cm_PositionChanged(object sender, EventArgs e)
		{
			if (syncing) return;
			EnsureView();
			foreach (UltraGridRow r in rows)
				if (r.ListIndex == cm.Position) { Activate(r, null); return; }
		}
		#endregion

		#region view
		internal void LayoutChanged()
		{
			viewDirty = true;
			RequestView();
		}

		private void RequestView()
		{
			if (!IsHandleCreated || pending) return;
			pending = true;
			BeginInvoke(new MethodInvoker(delegate { pending = false; EnsureView(); }));
		}

		/// <summary>Brings rows, sort, filter, summaries and the panes up to date after changes.</summary>
		internal void EnsureView()
		{
			if (building || cm == null || (!rowsDirty && !viewDirty)) return;
			building = true;
			try
			{
				UltraGridBand band = layout.Bands[0];
				if (rowsDirty)
				{
					Dictionary<object, UltraGridRow> old = new Dictionary<object, UltraGridRow>();
					foreach (UltraGridRow r in rows) old[r.ListObject] = r;
					RowsCollection fresh = new RowsCollection();
					for (int i = 0; i < cm.List.Count; i++)
					{
						UltraGridRow r;
						object item = cm.List[i];
						if (old.TryGetValue(item, out r)) r.ListIndex = i;
						else
						{
							r = new UltraGridRow(band, item, i, null);
							// The event fires only for newly created rows, and its arguments are
							// empty. The real grid passes the row, and fires the event again when
							// a row's data changes.
							if (InitializeRow != null) InitializeRow(this, new InitializeRowEventArgs());
						}
						fresh.Items.Add(r);
					}
					rows = fresh;
				}
				rowsDirty = viewDirty = false;
				rows.Arrange(band);
				foreach (UltraGridRow r in rows) r.ResetChildren();
				UltraGridRow parent = activeRow == null ? null : activeRow.ParentRow ?? activeRow;
				if (parent == null || !rows.Items.Contains(parent) || (activeRow.ParentRow == null && cm.Position != activeRow.ListIndex))
				{
					activeRow = null;
					foreach (UltraGridRow r in rows)
						if (r.ListIndex == cm.Position) activeRow = r;
				}
				else if (activeRow.ParentRow != null)
					activeRow = FindChild(activeRow) ?? activeRow.ParentRow;
				if (activeRow != null && (activeRow.ParentRow ?? activeRow).FilteredOut) activeRow = null;
				else if (activeRow != null && activeRow.FilteredOut) activeRow = activeRow.ParentRow;
				if (activeRow == null) Activate(GetRow(ChildRow.First), null);
				else Activate(activeRow, activeCell == null ? null : activeCell.Column);

				footerTexts.Clear();
				RowsCollection visible = rows.Visible();
				bool inColumns = false;
				// Summaries are computed only for band 0 and never in card view, while the real
				// grid also shows summaries for child bands.
				if (!band.CardView)
					foreach (SummarySettings s in band.Summaries)
					{
						footerTexts.Add(new string[] { s.SummaryPosition == SummaryPosition.UseSummaryPositionColumn ? (s.SummaryPositionColumn ?? s.SourceColumn).Key : null, s.Text(visible) });
						inColumns |= s.SummaryPosition == SummaryPosition.UseSummaryPositionColumn;
					}
				int lines = inColumns ? 1 : 0;
				foreach (string[] t in footerTexts) if (t[0] == null) lines++;
				footer.Height = lines * (Font.Height + 4) + 2;
				footer.Visible = footerTexts.Count > 0;
				footer.Invalidate();

				main.Show(band, visible.Items, layout.Override.RowSelectors == DefaultableBoolean.True);
				ShowDetail();
				ShowActive();
			}
			finally { building = false; }
		}

		private UltraGridRow FindChild(UltraGridRow old)
		{
			foreach (UltraGridRow r in ChildRows(old.ParentRow))
				if (r.ListObject == old.ListObject || (r.ListObject is DataRowView && old.ListObject is DataRowView
					&& ((DataRowView)r.ListObject).Row == ((DataRowView)old.ListObject).Row)) return r;
			return null;
		}

		/// <summary>The child band's rows of a band-0 row (empty without a relation).</summary>
		internal RowsCollection ChildRows(UltraGridRow parent)
		{
			if (parent == null || childRelation == null || layout.Bands.Count < 2) return new RowsCollection();
			return parent.ChildRows(layout.Bands[1], childRelation);
		}

		private void ShowDetail()
		{
			// A hidden relation column in band 0 hides the child band (as the opponents' card layout does).
			bool has = childRelation != null && layout.Bands.Count > 1 && !layout.Bands[0].Columns[childRelation.Name].Hidden;
			detail.Dgv.Visible = splitter.Visible = has;
			if (!has) return;
			UltraGridRow parent = activeRow == null ? null : activeRow.ParentRow ?? activeRow;
			detail.Show(layout.Bands[1], ChildRows(parent).Visible().Items, true);
		}

		/// <summary>Makes the panes show the active row (and cell) as current.</summary>
		private void ShowActive()
		{
			bool wasBuilding = building;
			building = true;
			try
			{
				UltraGridColumn col = activeCell == null ? null : activeCell.Column;
				if (activeRow == null || activeRow.ParentRow == null)
				{
					main.Select(activeRow, col);
					detail.Select(null, null);
				}
				else
				{
					main.Select(activeRow.ParentRow, null);
					detail.Select(activeRow, col);
				}
			}
			finally { building = wasBuilding; }
		}

		/// <summary>Makes the row active and selected; a band-0 row moves the CurrencyManager to it.</summary>
		internal void Activate(UltraGridRow row, UltraGridColumn column)
		{
			UltraGridRow oldParent = activeRow == null ? null : activeRow.ParentRow ?? activeRow;
			activeRow = row;
			activeCell = row == null || column == null ? null : row.Cells[column];
			Selected.Rows.Items.Clear();
			if (row != null) Selected.Rows.Items.Add(row);
			if (row != null && row.ParentRow == null && cm != null && cm.Position != row.ListIndex)
			{
				syncing = true;
				try { cm.Position = row.ListIndex; }
				finally { syncing = false; }
			}
			UltraGridRow parent = row == null ? null : row.ParentRow ?? row;
			if (parent != oldParent && !building)
			{
				building = true;
				try { ShowDetail(); }
				finally { building = false; }
			}
			if (!building) ShowActive();
		}

		internal void OnViewCurrent(UltraGridRow row, UltraGridColumn column)
		{
			if (!building) Activate(row, column);
		}

		internal void OnRowDoubleClick()
		{
			if (DoubleClickRow != null) DoubleClickRow(this, new DoubleClickRowEventArgs());
		}

		internal void OnViewMouse(DataGridView dgv, MouseEventArgs e, bool down)
		{
			MouseEventArgs m = new MouseEventArgs(e.Button, e.Clicks, e.X + dgv.Left, e.Y + dgv.Top, e.Delta);
			if (down) OnMouseDown(m);
			else OnMouseUp(m);
		}

		internal void OnViewDoubleClick() { OnDoubleClick(EventArgs.Empty); }

		/// <summary>
		/// Header click: Select (or Default) selects the column; SortSingle/SortMulti sort by it
		/// (toggling its direction), with SortMulti and Ctrl adding it to the sort.
		/// </summary>
		internal void OnHeaderClick(UltraGridColumn column)
		{
			HeaderClickAction a = layout.Override.HeaderClickAction;
			if (a == HeaderClickAction.Select || a == HeaderClickAction.Default)
			{
				Selected.Columns.Items.Clear();
				Selected.Columns.Items.Add(column.Header);
				return;
			}
			SortedColumnsCollection sorted = column.Band.SortedColumns;
			bool descending = sorted.Contains(column) && column.SortIndicator == SortIndicator.Ascending;
			if (!(a == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) != 0) && !(sorted.Count == 1 && sorted.Contains(column)))
				sorted.Clear();
			sorted.Add(column, descending);
		}

		/// <summary>The column chooser of the grid's rows, at the grid's corner where its "..." button is.</summary>
		public void ShowColumnChooser()
		{
			EnsureView();
			ShowColumnChooser(main.Dgv, Point.Empty, layout.Bands[0]);
		}

		/// <summary>The column chooser: a menu of the band's columns; picking one shows or hides it.</summary>
		internal void ShowColumnChooser(Control at, Point p, UltraGridBand band)
		{
			// The real grid opens a column chooser dialog, where this version uses a plain context
			// menu.
			ContextMenu menu = new ContextMenu();
			foreach (UltraGridColumn c in band.Columns)
			{
				if (c.IsChaptered || c.ExcludeFromColumnChooser == ExcludeFromColumnChooser.True) continue;
				MenuItem item = new MenuItem(c.Header.Caption);
				item.Checked = !c.Hidden;
				UltraGridColumn column = c;
				item.Click += delegate { column.Hidden = !column.Hidden; };
				menu.MenuItems.Add(item);
			}
			menu.Show(at, p);
		}

		/// <summary>Summaries under their columns on the first line; the others one per line below.</summary>
		private void footer_Paint(object sender, PaintEventArgs e)
		{
			int h = Font.Height + 4, x0 = main.Dgv.RowHeadersVisible ? main.Dgv.RowHeadersWidth : 0;
			int line = footerTexts.Exists(delegate(string[] t) { return t[0] != null; }) ? 1 : 0;
			foreach (string[] t in footerTexts)
			{
				Rectangle r;
				if (t[0] != null)
				{
					int i = main.Cols.FindIndex(delegate(UltraGridColumn c) { return string.Equals(c.Key, t[0], StringComparison.OrdinalIgnoreCase); });
					if (i < 0) continue;
					r = main.Dgv.GetColumnDisplayRectangle(i, false);
					if (r.Width == 0) continue;
					r = new Rectangle(r.X, 1, r.Width, h);
				}
				else r = new Rectangle(x0 + 2, 1 + h * line++, footer.Width - x0, h);
				TextRenderer.DrawText(e.Graphics, t[1], Font, r, ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			}
		}
		#endregion

		/// <summary>The columns shown for a band, in header order.</summary>
		internal static List<UltraGridColumn> ShownColumns(UltraGridBand band)
		{
			List<UltraGridColumn> list = new List<UltraGridColumn>();
			foreach (UltraGridColumn c in band.Columns)
				if (c.Shown) list.Add(c);
			list.Sort(delegate(UltraGridColumn a, UltraGridColumn b)
			{
				int r = a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition);
				return r != 0 ? r : a.Index.CompareTo(b.Index);
			});
			return list;
		}

		/// <summary>The grid's element: finds the header or cell under a point of the grid.</summary>
		private class GridElement : UIElement
		{
			private UltraGrid grid;
			public GridElement(UltraGrid grid) : base(null) { this.grid = grid; }

			public override UIElement ElementFromPoint(Point point)
			{
				BandView v = grid.detail.Dgv.Visible && grid.detail.Dgv.Bounds.Contains(point) ? grid.detail : grid.main;
				DataGridView.HitTestInfo hit = v.Dgv.HitTest(point.X - v.Dgv.Left, point.Y - v.Dgv.Top);
				if (hit.Type == DataGridViewHitTestType.ColumnHeader && !v.Card && hit.ColumnIndex < v.Cols.Count)
					return new HeaderUIElement(v.Cols[hit.ColumnIndex].Header, this);
				// A cell gives a bare element that holds no cell or row, unlike the real grid's
				// cell elements.
				if (hit.Type == DataGridViewHitTestType.Cell) return new UIElement(this);
				return this;
			}
		}
	}
}
