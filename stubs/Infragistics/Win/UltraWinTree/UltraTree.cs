// Stand-in for Infragistics UltraTree over a WinForms TreeView: active/selected node, and nodes bound to a DataSet table and its child relations.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

	public delegate void ColumnSetGeneratedEventHandler(object sender, ColumnSetGeneratedEventArgs e);

	public class NodeEventArgs : EventArgs
	{
		private UltraTreeNode node;

		public NodeEventArgs(UltraTreeNode node)
		{
			this.node = node;
		}

		public UltraTreeNode TreeNode
		{
			get { return node; }
		}
	}

	public class ColumnSetGeneratedEventArgs : EventArgs
	{
		private UltraTreeColumnSet columnSet;

		public ColumnSetGeneratedEventArgs(UltraTreeColumnSet columnSet)
		{
			this.columnSet = columnSet;
		}

		public UltraTreeColumnSet ColumnSet
		{
			get { return columnSet; }
		}
	}

	public class UltraTree : TreeView, ISupportInitialize
	{
		private TreeNodesCollection nodes;
		/// <summary>
		/// This holds at most the active node, unlike UltraTree, which can keep several selected
		/// nodes.
		/// </summary>
		private List<UltraTreeNode> selectedNodes = new List<UltraTreeNode>();
		private UltraTreeNode activeNode;
		private bool selecting;
		private DataTable rootTable;
		private Dictionary<string, UltraTreeColumnSet> columnSets = new Dictionary<string, UltraTreeColumnSet>();
		private UltraTreeColumnSettings columnSettings = new UltraTreeColumnSettings();

		public UltraTree()
		{
			nodes = new TreeNodesCollection(base.Nodes);
			Override = new Override();
		}

		/// <summary>Raised when the active node changes (user click or ActiveNode set).</summary>
		public event AfterNodeChangedEventHandler AfterActivate;

		/// <summary>Raised once per band, before its first nodes are shown.</summary>
		public event ColumnSetGeneratedEventHandler ColumnSetGenerated;

		public new TreeNodesCollection Nodes
		{
			get { return nodes; }
		}

		public List<UltraTreeNode> SelectedNodes
		{
			get { return selectedNodes; }
		}

		public UltraTreeColumnSettings ColumnSettings
		{
			get { return columnSettings; }
		}

		public Appearance Appearance { get; set; }
		public Override Override { get; set; }
		/// <summary>
		/// Appearance, Override and SynchronizeCurrencyManager are only stored and never read here,
		/// unlike UltraTree, where they change drawing and keep the active node in step with the
		/// currency manager.
		/// </summary>
		public bool SynchronizeCurrencyManager { get; set; }

		/// <summary>Setting it selects the node (SelectedNodes[0]) and raises AfterActivate when it changes.</summary>
		public UltraTreeNode ActiveNode
		{
			get
			{
				if (activeNode != null && activeNode.TreeView != this)
					activeNode = null;
				return activeNode;
			}
			set
			{
				selectedNodes.Clear();
				if (value != null)
					selectedNodes.Add(value);
				if (value == activeNode)
					return;
				activeNode = value;
				selecting = true;
				SelectedNode = value;
				selecting = false;
				if (value != null && AfterActivate != null)
					AfterActivate(this, new NodeEventArgs(value));
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (!selecting)
				ActiveNode = e.Node as UltraTreeNode;
		}

		public UltraTreeNode GetNodeFromPoint(int x, int y)
		{
			return GetNodeAt(x, y) as UltraTreeNode;
		}

		public UltraTreeNode GetNodeFromPoint(Point point)
		{
			return GetNodeFromPoint(point.X, point.Y);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>Root nodes are the rows of dataSource.Tables[dataMember], child nodes their rows through each child relation; kept in step with the tables.</summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			// Only a DataSet is accepted here, and any other source throws InvalidCastException,
			// unlike UltraTree, which also binds tables, views and lists.
			DataSet dataSet = (DataSet)dataSource;
			rootTable = dataSet.Tables[dataMember];
			foreach (DataTable table in dataSet.Tables)
			{
				table.RowChanged += delegate { Synchronize(); };
				table.RowDeleted += delegate { Synchronize(); };
				table.TableCleared += delegate { Synchronize(); };
			}
			Synchronize();
		}

		private void Synchronize()
		{
			BeginUpdate();
			Synchronize(nodes, LiveRows(new List<DataRow>(rootTable.Select("", "", DataViewRowState.CurrentRows)), rootTable), rootTable.TableName, rootTable);
			selecting = true;
			SelectedNode = ActiveNode;
			selecting = false;
			EndUpdate();
		}

		// Existing nodes of rows still there are kept (with their place), nodes of gone rows removed, new rows added.
		private void Synchronize(TreeNodesCollection target, List<DataRow> rows, string band, DataTable table)
		{
			UltraTreeColumnSet columnSet = GetColumnSet(band, table);
			for (int i = target.Count - 1; i >= 0; i--)
				if (!rows.Contains(target[i].Row))
				{
					selecting = true;
					target.RemoveAt(i);
					selecting = false;
				}
			for (int i = 0; i < rows.Count; i++)
			{
				if (i >= target.Count || target[i].Row != rows[i])
					target.Insert(i, new UltraTreeNode(band, rows[i]));
				UltraTreeNode node = target[i];
				string text = "";
				foreach (UltraTreeNodeColumn column in columnSet.Columns)
					if (column.Visible)
						text += (text.Length > 0 ? " " : "") + rows[i][column.Key];
				if (node.Text != text)
					node.Text = text;
				foreach (DataRelation relation in table.ChildRelations)
					Synchronize(node.Nodes, LiveRows(new List<DataRow>(rows[i].GetChildRows(relation)), relation.ChildTable),
						relation.RelationName, relation.ChildTable);
			}
		}

		// Rows not deleted, in table order.
		private static List<DataRow> LiveRows(List<DataRow> rows, DataTable table)
		{
			rows.RemoveAll(delegate(DataRow r) { return r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached; });
			rows.Sort(delegate(DataRow a, DataRow b) { return table.Rows.IndexOf(a) - table.Rows.IndexOf(b); });
			return rows;
		}

		private UltraTreeColumnSet GetColumnSet(string band, DataTable table)
		{
			UltraTreeColumnSet columnSet;
			if (!columnSets.TryGetValue(band, out columnSet))
			{
				columnSet = new UltraTreeColumnSet(band);
				foreach (DataColumn column in table.Columns)
					columnSet.Columns.Add(new UltraTreeNodeColumn(column.ColumnName));
				columnSets[band] = columnSet;
				if (ColumnSetGenerated != null)
					ColumnSetGenerated(this, new ColumnSetGeneratedEventArgs(columnSet));
			}
			return columnSet;
		}
	}
}
