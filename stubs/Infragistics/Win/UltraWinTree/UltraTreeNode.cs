// Stand-in for Infragistics UltraTreeNode over a WinForms TreeNode: plain text node or a node bound to a DataRow.
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	public class UltraTreeNode : TreeNode
	{
		private TreeNodesCollection nodes;
		private string bandName;
		internal DataRow Row;

		public UltraTreeNode()
		{
		}

		/// <summary>The text is the given string; it is no unique key.</summary>
		public UltraTreeNode(string text) : base(text)
		{
		}

		internal UltraTreeNode(string bandName, DataRow row)
		{
			this.bandName = bandName;
			Row = row;
		}

		/// <summary>The bound table name (root) or relation name (child nodes).</summary>
		public string BandName
		{
			get { return bandName; }
		}

		public new UltraTreeNode Parent
		{
			get { return (UltraTreeNode)base.Parent; }
		}

		public new TreeNodesCollection Nodes
		{
			get
			{
				if (nodes == null)
					nodes = new TreeNodesCollection(base.Nodes);
				return nodes;
			}
		}

		public NodeCellsCollection Cells
		{
			get { return new NodeCellsCollection(Row); }
		}
	}

	public class TreeNodesCollection : IEnumerable
	{
		private TreeNodeCollection inner;

		internal TreeNodesCollection(TreeNodeCollection inner)
		{
			this.inner = inner;
		}

		public int Count
		{
			get { return inner.Count; }
		}

		public UltraTreeNode this[int index]
		{
			get { return (UltraTreeNode)inner[index]; }
		}

		public void Add(UltraTreeNode node)
		{
			inner.Add(node);
		}

		internal void Insert(int index, UltraTreeNode node)
		{
			inner.Insert(index, node);
		}

		public void RemoveAt(int index)
		{
			inner.RemoveAt(index);
		}

		public void Clear()
		{
			inner.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return inner.GetEnumerator();
		}
	}

	/// <summary>The cells of a bound node: Cells["column"].Value is the row's value.</summary>
	public class NodeCellsCollection
	{
		private DataRow row;

		internal NodeCellsCollection(DataRow row)
		{
			this.row = row;
		}

		public UltraTreeNodeCell this[string key]
		{
			get { return new UltraTreeNodeCell(row == null ? null : row[key]); }
		}
	}

	public class UltraTreeNodeCell
	{
		private object value;

		internal UltraTreeNodeCell(object value)
		{
			this.value = value;
		}

		public object Value
		{
			get { return value; }
		}
	}
}
