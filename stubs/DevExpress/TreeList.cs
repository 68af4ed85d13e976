// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms suite): a tree of nodes with column
// values, shown in a Windows Forms TreeView, filled node by node or from a DataTable through
// KeyFieldName/ParentFieldName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnOptions
    {
        public bool AllowSort { get; set; } = true;
    }

    public class TreeListColumn
    {
        private readonly TreeListColumnOptions _optionsColumn = new TreeListColumnOptions();

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public SortOrder SortOrder { get; set; }
        public TreeListColumnOptions OptionsColumn { get { return _optionsColumn; } }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { base.AddRange(columns); }

        public TreeListColumn this[string fieldName]
        {
            get { return Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode View;
        internal readonly TreeList Tree;
        internal object[] Values;
        internal DataRow Row;
        private readonly TreeListNodes _nodes;

        internal TreeListNode(TreeList tree, TreeNode view, TreeListNode parent)
        {
            Tree = tree;
            View = view;
            View.Tag = this;
            ParentNode = parent;
            _nodes = new TreeListNodes(tree, view.Nodes, this);
        }

        public TreeListNode ParentNode { get; private set; }

        public TreeListNodes Nodes { get { return _nodes; } }

        public TreeListNode PrevNode { get { return View.PrevNode == null ? null : (TreeListNode)View.PrevNode.Tag; } }

        public TreeListNode NextNode { get { return View.NextNode == null ? null : (TreeListNode)View.NextNode.Tag; } }

        public object Tag { get; set; }

        public bool Checked
        {
            get { return View.Checked; }
            set { View.Checked = value; }
        }

        /// <summary>
        /// CheckState never reads as Indeterminate here, and setting Indeterminate leaves the node
        /// unchecked. DevExpress nodes can hold an indeterminate check state.
        /// </summary>
        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        /// <summary>The value of a column, given as the column, its field name or its index.</summary>
        public object GetValue(object column)
        {
            int index = Tree.ColumnIndex(column);
            if (index >= 0 && Values != null && index < Values.Length) return Values[index];
            string field = column is TreeListColumn ? ((TreeListColumn)column).FieldName : column as string;
            if (Row != null && field != null && Row.Table.Columns.Contains(field)) return Row[field];
            return null;
        }

        /// <summary>The text of a column's value.</summary>
        public string GetDisplayText(object column)
        {
            return Convert.ToString(GetValue(column));
        }

        public void SetValue(object column, object value)
        {
            int index = Tree.ColumnIndex(column);
            if (index < 0) return;
            if (Values == null || Values.Length <= index) Array.Resize(ref Values, Tree.Columns.Count);
            Values[index] = value;
            View.Text = Tree.DisplayText(this);
            if (Tree.Columns[index].SortOrder != SortOrder.None) Tree.Sort(this);
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly TreeList _tree;
        private readonly TreeNodeCollection _views;
        private readonly TreeListNode _owner;

        internal TreeListNodes(TreeList tree, TreeNodeCollection views, TreeListNode owner)
        {
            _tree = tree;
            _views = views;
            _owner = owner;
        }

        internal TreeListNode Add(object[] values, DataRow row)
        {
            TreeListNode node = new TreeListNode(_tree, new TreeNode(), _owner) { Values = values, Row = row };
            node.View.Text = _tree.DisplayText(node);
            _views.Insert(SortedIndex(node), node.View);
            return node;
        }

        /// <summary>Where the node goes among these nodes when a column sorts them.</summary>
        internal int SortedIndex(TreeListNode node)
        {
            TreeListColumn sort = _tree.Columns.Find(c => c.SortOrder != SortOrder.None);
            int index = 0;
            if (sort == null) return _views.Count;
            int direction = sort.SortOrder == SortOrder.Ascending ? 1 : -1;
            foreach (TreeNode view in _views)
            {
                // Values are compared as text through Convert.ToString, so 10 sorts before 9 when
                // ascending. DevExpress sorts numbers and dates by their typed values.
                if (view != node.View && direction * Comparer.Default.Compare(Convert.ToString(((TreeListNode)view.Tag).GetValue(sort)), Convert.ToString(node.GetValue(sort))) > 0)
                    break;
                if (view != node.View) index++;
            }
            return index;
        }

        internal void Move(TreeListNode node)
        {
            int index = SortedIndex(node);
            if (_views.IndexOf(node.View) == index) return;
            _views.Remove(node.View);
            _views.Insert(index, node.View);
        }

        public int Count { get { return _views.Count; } }

        public TreeListNode this[int index] { get { return (TreeListNode)_views[index].Tag; } }

        public TreeListNode LastNode { get { return Count == 0 ? null : this[Count - 1]; } }

        public void Clear() { _views.Clear(); }

        /// <summary>Removes the node when it belongs to this collection.</summary>
        public void Remove(TreeListNode node)
        {
            if (node != null && _views.Contains(node.View)) _views.Remove(node.View);
        }

        public IEnumerator GetEnumerator()
        {
            List<TreeListNode> nodes = new List<TreeListNode>();
            foreach (TreeNode view in _views) nodes.Add((TreeListNode)view.Tag);
            return nodes.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// Only three hit kinds exist in this stub. The DevExpress enumeration also tells apart column
    /// headers, expand buttons, indents, footers and other regions.
    /// </summary>
    public enum HitInfoType { None, Cell, NodeCheckBox }

    /// <summary>What lies under a point of the tree: a node's check box, its text, or neither.</summary>
    public class TreeListHitInfo
    {
        internal TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node)
        {
            HitInfoType = hitInfoType;
            Node = node;
        }

        public HitInfoType HitInfoType { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// Editable is only stored: the TreeView behind this stub never opens a cell editor. In
        /// DevExpress the flag turns in-place cell editing on or off.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; }
    }

    public class TreeListOptionsView
    {
        private readonly TreeList _tree;

        internal TreeListOptionsView(TreeList tree) { _tree = tree; }

        public bool ShowCheckBoxes
        {
            get { return _tree.View.CheckBoxes; }
            set { _tree.View.CheckBoxes = value; }
        }
    }

    public class TreeListAppearanceCollection
    {
        /// <summary>
        /// FocusedCell is kept but never used to paint anything here. DevExpress applies it to the
        /// focused cell's look.
        /// </summary>
        private readonly AppearanceObject _focusedCell = new AppearanceObject();

        public AppearanceObject FocusedCell { get { return _focusedCell; } }
    }

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly TreeListColumnCollection _columns = new TreeListColumnCollection();
        private readonly TreeListNodes _nodes;
        private readonly TreeListOptionsBehavior _optionsBehavior = new TreeListOptionsBehavior();
        private readonly TreeListOptionsView _optionsView;
        private readonly TreeListAppearanceCollection _appearance = new TreeListAppearanceCollection();
        private object _dataSource;
        private TreeListNode _focused;
        private bool _sorting;

        public TreeList()
        {
            _nodes = new TreeListNodes(this, View.Nodes, null);
            _optionsView = new TreeListOptionsView(this);
            View.AfterSelect += delegate(object sender, TreeViewEventArgs e) { if (!_sorting) FocusedNode = e.Node == null ? null : (TreeListNode)e.Node.Tag; };
            View.NodeMouseClick += delegate(object sender, TreeNodeMouseClickEventArgs e)
            {
                View.SelectedNode = e.Node;
                OnMouseClick(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0));
            };
            View.NodeMouseDoubleClick += delegate(object sender, TreeNodeMouseClickEventArgs e)
            {
                View.SelectedNode = e.Node;
                OnMouseDoubleClick(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0));
            };
            Controls.Add(View);
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListHitInfo CalcHitInfo(System.Drawing.Point pt)
        {
            TreeViewHitTestInfo hit = View.HitTest(pt);
            if (hit.Node == null) return new TreeListHitInfo(HitInfoType.None, null);
            HitInfoType type = hit.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.NodeCheckBox
                : hit.Location == TreeViewHitTestLocations.Label || hit.Location == TreeViewHitTestLocations.Image || hit.Location == TreeViewHitTestLocations.RightOfLabel ? HitInfoType.Cell
                : HitInfoType.None;
            return new TreeListHitInfo(type, (TreeListNode)hit.Node.Tag);
        }

        public TreeListColumnCollection Columns { get { return _columns; } }
        public TreeListNodes Nodes { get { return _nodes; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return _optionsBehavior; } }
        public TreeListOptionsView OptionsView { get { return _optionsView; } }
        public TreeListAppearanceCollection Appearance { get { return _appearance; } }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        public TreeListNode FocusedNode
        {
            get { return _focused; }
            set
            {
                if (_focused == value) return;
                TreeListNode old = _focused;
                _focused = value;
                View.SelectedNode = value == null ? null : value.View;
                if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        /// <summary>A DataTable whose rows become nodes, joined by KeyFieldName and ParentFieldName.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Nodes.Clear();
                _focused = null;
                DataTable table = value as DataTable ?? (value is DataView ? ((DataView)value).Table : null);
                if (table == null) return;
                Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
                List<DataRow> pending = new List<DataRow>(table.Select());
                HashSet<string> keys = new HashSet<string>();
                foreach (DataRow row in pending) keys.Add(Convert.ToString(row[KeyFieldName]));
                while (pending.Count > 0)
                {
                    int before = pending.Count;
                    foreach (DataRow row in pending.ToArray())
                    {
                        string parent = Convert.ToString(row[ParentFieldName]);
                        TreeListNode parentNode;
                        if (!keys.Contains(parent)) parentNode = null;
                        else if (!byKey.TryGetValue(parent, out parentNode)) continue;
                        byKey[Convert.ToString(row[KeyFieldName])] = (parentNode == null ? Nodes : parentNode.Nodes).Add(RowValues(row), row);
                        pending.Remove(row);
                    }
                    if (pending.Count == before) break;
                }
            }
        }

        public void BeginUnboundLoad() { View.BeginUpdate(); }

        public void EndUnboundLoad() { View.EndUpdate(); }

        /// <summary>
        /// BeginInit and EndInit do nothing here, so settings take effect as soon as they are made.
        /// DevExpress holds off layout and data loading until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return AppendNode(nodeData, parentNode, null);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            int counter = parentNodeId;
            return AppendNode(nodeData, parentNodeId < 0 ? null : NodeById(Nodes, ref counter), null);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            object[] values = nodeData as object[] ?? new[] { nodeData };
            TreeListNode node = (parentNode == null ? Nodes : parentNode.Nodes).Add((object[])values.Clone(), null);
            node.Tag = tag;
            return node;
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            if (_focused == node) _focused = null;
            node.View.Remove();
        }

        public void ExpandAll() { View.ExpandAll(); }

        /// <summary>Moves a node whose sorted value changed to its place among its siblings; the focus stays.</summary>
        internal void Sort(TreeListNode node)
        {
            _sorting = true;
            (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).Move(node);
            View.SelectedNode = _focused == null ? null : _focused.View;
            _sorting = false;
        }

        internal int ColumnIndex(object column)
        {
            if (column is int) return (int)column;
            TreeListColumn col = column as TreeListColumn ?? _columns[Convert.ToString(column)];
            return col == null ? -1 : _columns.IndexOf(col);
        }

        /// <summary>
        /// Only one column's value becomes the node's text here: the visible column with the lowest
        /// VisibleIndex. DevExpress shows every visible column as a cell of the row.
        /// </summary>
        internal string DisplayText(TreeListNode node)
        {
            TreeListColumn shown = null;
            foreach (TreeListColumn column in _columns)
                if (column.Visible && (shown == null || column.VisibleIndex < shown.VisibleIndex)) shown = column;
            return Convert.ToString(shown == null ? null : node.GetValue(shown));
        }

        private object[] RowValues(DataRow row)
        {
            object[] values = new object[_columns.Count];
            for (int i = 0; i < values.Length; i++)
                if (_columns[i].FieldName != null && row.Table.Columns.Contains(_columns[i].FieldName))
                    values[i] = row[_columns[i].FieldName];
            return values;
        }

        private static TreeListNode NodeById(TreeListNodes nodes, ref int counter)
        {
            foreach (TreeListNode node in nodes)
            {
                if (counter-- == 0) return node;
                TreeListNode found = NodeById(node.Nodes, ref counter);
                if (found != null) return found;
            }
            return null;
        }
    }
}
