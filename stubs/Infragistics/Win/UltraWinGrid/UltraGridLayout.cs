// Stand-in for Infragistics UltraWinGrid: a grid layout (bands, override settings, value lists), copied, saved and loaded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridLayout
	{
		public UltraGridLayout()
		{
			Bands = new BandsCollection(this);
			Override = new UltraGridOverride(this);
			GroupByBox = new GroupByBox();
			ValueLists = new ValueListsCollection();
		}

		public UltraGridLayout(string key) : this() { Key = key; }

		public string Key { get; set; }
		internal UltraGrid Grid;
		public BandsCollection Bands { get; private set; }
		/// <summary>The designer adds its bands through this.</summary>
		public BandsCollection BandsSerializer { get { return Bands; } }
		public UltraGridOverride Override { get; private set; }
		public GroupByBox GroupByBox { get; private set; }
		public ValueListsCollection ValueLists { get; private set; }
		/// <summary>The grid's element, for hit tests.</summary>
		public UIElement UIElement { get { return Grid == null ? null : Grid.Element; } }

		public Appearance Appearance { get; set; }
		public AutoFitStyle AutoFitStyle { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public int InterBandSpacing { get; set; }
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public Color RowConnectorColor { get; set; }
		public RowConnectorStyle RowConnectorStyle { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public bool UseFixedHeaders { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }

		/// <summary>Takes the other layout's columns (visibility, captions, widths, order), card view, sort and summaries.</summary>
		public void CopyFrom(UltraGridLayout source) { Apply(source.ToXml(), false); }

		/// <summary>Writes the layout (one length-prefixed text record, so bytes after it are ignored by Load).</summary>
		public void Save(Stream stream, PropertyCategories categories)
		{
			// The categories argument is ignored here, so every band, column, sort, summary and
			// filter is always written, unlike Infragistics, which writes only the property
			// categories asked for.
			new BinaryWriter(stream).Write(ToXml().ToString());
		}
		/// <summary>
		/// This writes the same length-prefixed text record as Save, not the XML document that
		/// Infragistics' SaveAsXml writes, and it also ignores categories.
		/// </summary>
		public void SaveAsXml(Stream stream, PropertyCategories categories) { Save(stream, categories); }

		public void Load(Stream stream)
		{
			Apply(XElement.Parse(new BinaryReader(stream).ReadString()), true);
		}
		/// <summary>
		/// The categories argument is ignored here, so filters are always restored along with
		/// everything else, unlike Infragistics, which loads only the categories named.
		/// </summary>
		public void LoadFromXml(Stream stream, PropertyCategories categories) { Load(stream); }

		/// <summary>Back to the defaults: every column shown with its key as caption, no sort, summaries or filters.</summary>
		public void Reset()
		{
			// Widths, visible positions, formats and the layout-level properties such as
			// Appearance and ScrollStyle keep their values here, unlike Infragistics' Reset, which
			// returns every property to its default.
			foreach (UltraGridBand b in Bands)
			{
				foreach (UltraGridColumn c in b.Columns)
				{
					c.Hidden = false;
					c.Header.RawCaption = null;
				}
				b.SortedColumns.Clear();
				b.Summaries.Clear();
				foreach (ColumnFilter f in b.ColumnFilters.List) f.ClearFilterConditions();
				b.CardView = false;
			}
			Override = new UltraGridOverride(this);
		}

		internal XElement ToXml()
		{
			XElement root = new XElement("Layout", new XAttribute("key", Key ?? ""));
			foreach (UltraGridBand b in Bands)
			{
				XElement be = new XElement("Band", new XAttribute("key", b.Key), new XAttribute("cardView", b.CardView));
				foreach (UltraGridColumn c in b.Columns)
				{
					XElement ce = new XElement("Column", new XAttribute("key", c.Key), new XAttribute("hidden", c.Hidden),
						new XAttribute("width", c.Width), new XAttribute("position", c.Header.VisiblePosition));
					if (c.Header.RawCaption != null) ce.Add(new XAttribute("caption", c.Header.RawCaption));
					if (c.Format != null) ce.Add(new XAttribute("format", c.Format));
					be.Add(ce);
				}
				foreach (UltraGridColumn c in b.SortedColumns)
					be.Add(new XElement("Sort", new XAttribute("key", c.Key), new XAttribute("descending", c.SortIndicator == SortIndicator.Descending)));
				foreach (SummarySettings s in b.Summaries)
				{
					XElement se = new XElement("Summary", new XAttribute("type", s.SummaryType), new XAttribute("column", s.SourceColumn.Key),
						new XAttribute("position", s.SummaryPosition));
					if (s.DisplayFormat != null) se.Add(new XAttribute("format", s.DisplayFormat));
					if (s.CustomSummaryCalculator != null) se.Add(new XAttribute("calculator", s.CustomSummaryCalculator.GetType().AssemblyQualifiedName));
					be.Add(se);
				}
				foreach (ColumnFilter f in b.ColumnFilters.List)
				{
					if (f.FilterConditions.Count == 0) continue;
					XElement fe = new XElement("Filter", new XAttribute("key", f.Key));
					foreach (FilterCondition fc in f.FilterConditions)
						fe.Add(new XElement("Condition", new XAttribute("operator", fc.ComparisionOperator),
							new XAttribute("value", Convert.ToString(fc.CompareValue, CultureInfo.CurrentCulture))));
					be.Add(fe);
				}
				root.Add(be);
			}
			return root;
		}

		/// <summary>Applies a saved layout to the bands of the same key (made here when this layout has none).</summary>
		internal void Apply(XElement root, bool filters)
		{
			foreach (XElement be in root.Elements("Band"))
			{
				string key = (string)be.Attribute("key");
				UltraGridBand b = Bands.Find(key);
				if (b == null) Bands.Add(b = new UltraGridBand(key, Bands.Count - 1));
				b.CardView = (bool)be.Attribute("cardView");
				foreach (XElement ce in be.Elements("Column"))
				{
					UltraGridColumn c = b.Columns.Find((string)ce.Attribute("key")) ?? b.Columns.Add((string)ce.Attribute("key"));
					c.Hidden = (bool)ce.Attribute("hidden");
					c.Width = (int)ce.Attribute("width");
					c.Header.VisiblePosition = (int)ce.Attribute("position");
					c.Header.RawCaption = (string)ce.Attribute("caption");
					c.Format = (string)ce.Attribute("format");
				}
				b.SortedColumns.Clear();
				foreach (XElement se in be.Elements("Sort"))
				{
					UltraGridColumn c = b.Columns.Find((string)se.Attribute("key"));
					if (c != null) b.SortedColumns.Add(c, (bool)se.Attribute("descending"));
				}
				List<SummarySettings> old = new List<SummarySettings>();
				foreach (SummarySettings s in b.Summaries) old.Add(s);
				b.Summaries.Clear();
				foreach (XElement se in be.Elements("Summary"))
				{
					UltraGridColumn c = b.Columns.Find((string)se.Attribute("column"));
					if (c == null) continue;
					ICustomSummaryCalculator calc = null;
					string calcType = (string)se.Attribute("calculator");
					if (calcType != null)
					{
						foreach (SummarySettings s in old)
							if (s.CustomSummaryCalculator != null && s.CustomSummaryCalculator.GetType().AssemblyQualifiedName == calcType)
								calc = s.CustomSummaryCalculator;
						if (calc == null) calc = (ICustomSummaryCalculator)Activator.CreateInstance(Type.GetType(calcType, true));
					}
					SummarySettings n = b.Summaries.Add((SummaryType)Enum.Parse(typeof(SummaryType), (string)se.Attribute("type")), calc, c,
						(SummaryPosition)Enum.Parse(typeof(SummaryPosition), (string)se.Attribute("position")), null);
					n.DisplayFormat = (string)se.Attribute("format");
				}
				if (!filters) continue;
				foreach (ColumnFilter f in b.ColumnFilters.List) f.ClearFilterConditions();
				foreach (XElement fe in be.Elements("Filter"))
				{
					ColumnFilter f = b.ColumnFilters[(string)fe.Attribute("key")];
					foreach (XElement ce in fe.Elements("Condition"))
						f.FilterConditions.Add((FilterComparisionOperator)Enum.Parse(typeof(FilterComparisionOperator), (string)ce.Attribute("operator")),
							(string)ce.Attribute("value"));
				}
			}
		}
	}

	public class BandsCollection : IEnumerable
	{
		private UltraGridLayout layout;
		private List<UltraGridBand> list = new List<UltraGridBand>();

		internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

		public int Count { get { return list.Count; } }
		public UltraGridBand this[int index] { get { return list[index]; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
		internal int IndexOf(UltraGridBand band) { return list.IndexOf(band); }

		public void Add(UltraGridBand band)
		{
			band.Layout = layout;
			list.Add(band);
		}

		internal void Clear() { list.Clear(); }

		internal UltraGridBand Find(string key)
		{
			foreach (UltraGridBand b in list)
				if (string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)) return b;
			return null;
		}
	}

	/// <summary>The grid's stored layouts, by key.</summary>
	public class LayoutsCollection
	{
		private List<UltraGridLayout> list = new List<UltraGridLayout>();

		public UltraGridLayout this[string key]
		{
			get
			{
				foreach (UltraGridLayout l in list)
					if (string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase)) return l;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}
		public int Add(UltraGridLayout layout) { list.Add(layout); return list.Count - 1; }
		public void AddRange(UltraGridLayout[] layouts) { list.AddRange(layouts); }
	}

	public class ValueListsCollection
	{
		/// <summary>
		/// The new list is not stored, so it can't be found again by its key, unlike Infragistics,
		/// where Add keeps the list in the collection.
		/// </summary>
		public ValueList Add(string key) { return new ValueList(); }
	}

	public class UltraGridOverride
	{
		private UltraGridLayout layout;
		private DefaultableBoolean rowSelectors;
		private RowSelectorHeaderStyle rowSelectorHeaderStyle;

		internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }

		/// <summary>Shows the row selectors (the grid redraws).</summary>
		public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; Changed(); } }
		/// <summary>ColumnChooserButton: the row selector header opens the column chooser.</summary>
		public RowSelectorHeaderStyle RowSelectorHeaderStyle { get { return rowSelectorHeaderStyle; } set { rowSelectorHeaderStyle = value; Changed(); } }

		private void Changed()
		{
			if (layout.Grid != null) layout.Grid.LayoutChanged();
		}

		/// <summary>
		/// Setting these doesn't call Changed, so the grid is never told to redraw, unlike
		/// Infragistics, where a change to any override setting shows in the grid.
		/// </summary>
		public SelectType SelectTypeRow { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public SummaryDisplayAreas SummaryDisplayArea { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public AllowRowSummaries AllowRowSummaries { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public int CellPadding { get; set; }
		public FixedRowIndicator FixedRowIndicator { get; set; }
		public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public int RowSelectorWidth { get; set; }
		public int RowSpacingBefore { get; set; }
		public DefaultableBoolean WrapHeaderText { get; set; }
		public Appearance ActiveCellAppearance { get; set; }
		public Appearance ActiveRowAppearance { get; set; }
		public Appearance CardAreaAppearance { get; set; }
		public Appearance CellAppearance { get; set; }
		public Appearance GroupByRowAppearance { get; set; }
		public Appearance HeaderAppearance { get; set; }
		public Appearance RowAppearance { get; set; }
		public Appearance RowSelectorAppearance { get; set; }
		public Appearance SelectedRowAppearance { get; set; }
		public Appearance TemplateAddRowAppearance { get; set; }
	}

	public class GroupByBox
	{
		public Appearance Appearance { get; set; }
		public Appearance BandLabelAppearance { get; set; }
		public Appearance PromptAppearance { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public bool Hidden { get; set; }
	}
}
