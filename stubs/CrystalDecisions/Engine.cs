// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): a report read from a plain text .rpt
// (sections, named text objects, field columns), filled from a DataSet and filtered by RecordSelectionFormula.
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
	/// <summary>
	/// The .rpt file, one statement a line ('#' starts a comment):
	///   Report &lt;name&gt;                       the report's name (the viewer's tab text)
	///   Table &lt;table&gt;                       the DataSet table that gives the rows
	///   Section &lt;name&gt;                      starts a section
	///   Text &lt;object&gt; [text]               a named text object, one line of the section
	///   Field &lt;column&gt; &lt;format|-&gt; &lt;heading&gt;  a column of the section's row table
	/// </summary>
	public class ReportDocument
	{
		private static readonly Regex termRx = new Regex(
			@"^\s*\{(\w+)\.(\w+)\}\s*(>=|<=|<>|=|<|>)\s*CDate\(""([^""]*)""\)\s*$", RegexOptions.IgnoreCase);

		private ReportDefinition definition;
		private string name = "";
		private string tableName = "";
		private DataSet dataSet;
		private string formula = "";
		private ArrayList terms = new ArrayList();

		public bool IsLoaded
		{
			get { return definition != null; }
		}

		public ReportDefinition ReportDefinition
		{
			get { return definition; }
		}

		internal string Name
		{
			get { return name; }
		}

		public void Load(string path)
		{
			definition = new ReportDefinition();
			name = Path.GetFileNameWithoutExtension(path);
			tableName = "";
			RecordSelectionFormula = "";
			Section section = null;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
					continue;
				string[] w = line.Split(new char[] { ' ', '\t' }, 2);
				string rest = w.Length > 1 ? w[1].Trim() : "";
				switch (w[0])
				{
					case "Report":
						name = rest;
						break;
					case "Table":
						tableName = rest;
						break;
					case "Section":
						section = new Section(rest);
						definition.Sections.Add(section);
						break;
					case "Text":
						string[] t = rest.Split(new char[] { ' ', '\t' }, 2);
						TextObject o = new TextObject(t[0]);
						o.Text = t.Length > 1 ? t[1].Trim() : "";
						section.ReportObjects.Add(o);
						break;
					case "Field":
						string[] f = rest.Split(new char[] { ' ', '\t' }, 3);
						section.ReportObjects.Add(new FieldObject(f[0], f[1] == "-" ? null : f[1], f.Length > 2 ? f[2].Trim() : f[0]));
						break;
					default:
						throw new FormatException(path + ": unknown statement '" + w[0] + "'");
				}
			}
		}

		public void Close()
		{
			definition = null;
			dataSet = null;
			RecordSelectionFormula = "";
		}

		/// <summary>
		/// Only a DataSet can be passed here. The Crystal Reports ReportDocument also has
		/// SetDataSource overloads for other sources, such as a DataTable.
		/// </summary>
		public void SetDataSource(DataSet ds)
		{
			dataSet = ds;
		}

		/// <summary>
		/// Terms "{table.field} op CDate("date")" joined by "and"; the date is read in the current culture.
		/// </summary>
		public string RecordSelectionFormula
		{
			get { return formula; }
			set
			{
				ArrayList list = new ArrayList();
				if (value != null && value.Trim().Length > 0)
				{
					// Only date comparisons of the form termRx matches, joined by "and", are
					// understood here. Any other record selection text throws FormatException as
					// soon as it is assigned, unlike Crystal Reports, whose formula language also
					// accepts other comparisons, such as on strings.
					foreach (string term in Regex.Split(value, @"\s+and\s+", RegexOptions.IgnoreCase))
					{
						Match m = termRx.Match(term);
						if (!m.Success)
							throw new FormatException("Record selection term not understood: " + term);
						list.Add(new object[] { m.Groups[2].Value, m.Groups[3].Value,
							DateTime.Parse(m.Groups[4].Value, CultureInfo.CurrentCulture).Date });
					}
				}
				terms = list;
				formula = value == null ? "" : value;
			}
		}

		/// <summary>The rows of the report's table that the selection formula keeps.</summary>
		internal DataRow[] Rows()
		{
			ArrayList kept = new ArrayList();
			if (dataSet != null && dataSet.Tables.Contains(tableName))
			{
				foreach (DataRow row in dataSet.Tables[tableName].Rows)
				{
					if (row.RowState != DataRowState.Deleted && Selected(row))
						kept.Add(row);
				}
			}
			return (DataRow[])kept.ToArray(typeof(DataRow));
		}

		private bool Selected(DataRow row)
		{
			foreach (object[] term in terms)
			{
				object v = row[(string)term[0]];
				if (!(v is DateTime))
					return false;
				int c = ((DateTime)v).Date.CompareTo((DateTime)term[2]);
				switch ((string)term[1])
				{
					case ">=": if (c < 0) return false; break;
					case "<=": if (c > 0) return false; break;
					case ">": if (c <= 0) return false; break;
					case "<": if (c >= 0) return false; break;
					case "=": if (c != 0) return false; break;
					case "<>": if (c == 0) return false; break;
				}
			}
			return true;
		}

		/// <summary>The report as plain text lines: text objects (centred ones padded), then the row tables.</summary>
		internal string[] Render(DataRow[] rows)
		{
			ArrayList tables = new ArrayList();
			int width = 60;
			foreach (Section s in definition.Sections)
			{
				string[] table = s.ReportObjects.Table(rows);
				tables.Add(table);
				if (table.Length > 0)
					width = Math.Max(width, table[0].Length);
			}
			ArrayList lines = new ArrayList();
			for (int i = 0; i < definition.Sections.Count; i++)
			{
				foreach (ReportObject o in definition.Sections[i].ReportObjects)
				{
					TextObject t = o as TextObject;
					if (t == null)
						continue;
					foreach (string l in ("" + t.Text).Replace("\r", "").Split('\n'))
					{
						bool centre = l.Length > 0 && t.ObjectFormat.HorizontalAlignment == Alignment.HorizontalCenterAlign;
						lines.Add(centre ? l.PadLeft((width + l.Length) / 2) : l);
					}
				}
				lines.AddRange((string[])tables[i]);
				lines.Add("");
			}
			return (string[])lines.ToArray(typeof(string));
		}
	}

	public class ReportDefinition
	{
		private Sections sections = new Sections();

		public Sections Sections
		{
			get { return sections; }
		}
	}

	public class Sections : ReadOnlyCollectionBase
	{
		internal void Add(Section s)
		{
			InnerList.Add(s);
		}

		internal Section this[int index]
		{
			get { return (Section)InnerList[index]; }
		}

		public Section this[string name]
		{
			get
			{
				foreach (Section s in InnerList)
					if (s.Name == name)
						return s;
				return null;
			}
		}
	}

	public class Section
	{
		private string name;
		private ReportObjects objects = new ReportObjects();

		internal Section(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public ReportObjects ReportObjects
		{
			get { return objects; }
		}
	}

	public class ReportObjects : ReadOnlyCollectionBase
	{
		internal void Add(ReportObject o)
		{
			InnerList.Add(o);
		}

		public ReportObject this[string name]
		{
			get
			{
				foreach (ReportObject o in InnerList)
					if (o.Name == name)
						return o;
				return null;
			}
		}

		/// <summary>The section's fields as a text table (heading, rule, one line a row); none if it has no field.</summary>
		internal string[] Table(DataRow[] rows)
		{
			ArrayList fields = new ArrayList();
			foreach (ReportObject o in InnerList)
				if (o is FieldObject)
					fields.Add(o);
			if (fields.Count == 0)
				return new string[0];
			string[,] cells = new string[rows.Length + 1, fields.Count];
			int[] widths = new int[fields.Count];
			for (int c = 0; c < fields.Count; c++)
			{
				FieldObject f = (FieldObject)fields[c];
				cells[0, c] = f.Heading;
				for (int r = 0; r < rows.Length; r++)
					cells[r + 1, c] = f.Format(rows[r]);
				for (int r = 0; r <= rows.Length; r++)
					widths[c] = Math.Max(widths[c], cells[r, c].Length);
			}
			string[] lines = new string[rows.Length + 2];
			for (int r = 0; r <= rows.Length; r++)
			{
				string line = "";
				for (int c = 0; c < fields.Count; c++)
					line += (c > 0 ? "  " : "") + cells[r, c].PadRight(widths[c]);
				lines[r == 0 ? 0 : r + 1] = line.TrimEnd();
			}
			lines[1] = new string('-', lines[0].Length);
			return lines;
		}
	}

	public class ReportObject
	{
		private string name;
		private ObjectFormat format = new ObjectFormat();

		internal ReportObject(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public ObjectFormat ObjectFormat
		{
			get { return format; }
		}
	}

	public class ObjectFormat
	{
		public Alignment HorizontalAlignment { get; set; }
	}

	public class TextObject : ReportObject
	{
		internal TextObject(string name) : base(name)
		{
		}

		public string Text { get; set; }
	}

	/// <summary>A column of the row table: the DataRow field, its .NET format, its heading.</summary>
	internal class FieldObject : ReportObject
	{
		private string format;
		internal string Heading;

		internal FieldObject(string column, string format, string heading) : base(column)
		{
			this.format = format;
			Heading = heading;
		}

		internal string Format(DataRow row)
		{
			object v = row[Name];
			if (format != null && v is IFormattable)
				return ((IFormattable)v).ToString(format, CultureInfo.CurrentCulture);
			return Convert.ToString(v, CultureInfo.CurrentCulture);
		}
	}
}
