// Stand-in for DevExpress XtraTreeList (not served by any registry): built on a Windows Forms TreeView. The rows of the
// data source become nodes, nested by KeyFieldName and ParentFieldName; each node shows its visible columns' values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Imitates TreeList on a Windows Forms TreeView. Assigning DataSource builds one TreeListNode
    /// per row and hangs each under the row whose KeyFieldName value equals its ParentFieldName
    /// value; rows with no such parent become roots. Each node is mirrored as a TreeNode whose text
    /// joins its visible columns' values. The syncing flag keeps TreeView selection and the focused
    /// node in step without raising FocusedNodeChanged twice.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView tree;
        private object dataSource;
        private TreeListNode focusedNode;
        private bool syncing;

        public TreeList()
        {
            tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(tree);
            Columns = new TreeListColumnCollection();
            Nodes = new TreeListNodes();
            tree.AfterSelect += (s, e) => { if (!syncing) FocusedNode = e.Node?.Tag as TreeListNode; };
            tree.NodeMouseClick += (s, e) =>
            {
                FocusedNode = e.Node.Tag as TreeListNode;
                // Column is always the first visible column, because a node is drawn as one line
                // of text; DevExpress gives the column actually clicked.
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, FocusedNode, Columns.VisibleColumns().FirstOrDefault()));
            };
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object StateImageList { get; set; }
        public int TreeLevelWidth { get; set; }
        public int MinWidth { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event RowCellClickEventHandler RowCellClick;
        public event GetStateImageEventHandler GetStateImage;

        public object DataSource
        {
            get { return dataSource; }
            // The nodes are built once per assignment, so later changes to the list are not shown,
            // unlike DevExpress, which follows a bound list's change notifications.
            set { dataSource = value; BuildNodes(); }
        }

        /// <summary>
        /// Private in this stub, while DevExpress exposes FocusedNode publicly.
        /// </summary>
        private TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (focusedNode == value) return;
                focusedNode = value;
                syncing = true;
                try { tree.SelectedNode = value?.view; }
                finally { syncing = false; }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(value));
            }
        }

        public object GetFocusedRow() { return focusedNode?.Row; }
        public bool IsAutoFilterNode(TreeListNode node) { return false; }
        public void ExpandAll() { tree.ExpandAll(); }
        public void BeginUpdate() { tree.BeginUpdate(); }
        public void EndUpdate() { tree.EndUpdate(); }
        public void BeginInit() { }
        public void EndInit() { }

        private void BuildNodes()
        {
            focusedNode = null;
            Nodes.Clear();
            tree.Nodes.Clear();
            var list = dataSource is IListSource ls ? ls.GetList() : dataSource as IEnumerable;
            if (list == null) return;
            var rows = list.Cast<object>().ToList();
            var byKey = new Dictionary<object, TreeListNode>();
            var nodes = new List<TreeListNode>();
            for (int i = 0; i < rows.Count; i++)
            {
                var node = new TreeListNode(this, i, rows[i]);
                nodes.Add(node);
                var key = GetField(rows[i], KeyFieldName);
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
            }
            foreach (var node in nodes)
            {
                var parentKey = GetField(node.Row, ParentFieldName);
                TreeListNode parent;
                if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node) parent.Nodes.Add(node);
                else Nodes.Add(node);
            }
            foreach (TreeListNode n in Nodes) tree.Nodes.Add(CreateView(n));
            if (Nodes.Count > 0) FocusedNode = (TreeListNode)Nodes[0];
        }

        private TreeNode CreateView(TreeListNode node)
        {
            var text = string.Join("  ", Columns.VisibleColumns().Select(c => Convert.ToString(node.GetValue(c.FieldName))));
            node.view = new TreeNode(text) { Tag = node };
            var e = new GetStateImageEventArgs(node);
            // Any NodeImageIndex a handler sets is ignored, and StateImageList is never read, so
            // no state image appears, unlike DevExpress.
            GetStateImage?.Invoke(this, e);
            foreach (TreeListNode c in node.Nodes) node.view.Nodes.Add(CreateView(c));
            return node.view;
        }

        internal static object GetField(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }
    }

    public class TreeListAppearanceCollection
    {
        public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// Carries only the new node; the DevExpress class also gives the previously focused node as
    /// OldNode.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, TreeListNode node, TreeListColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Node = node;
            Column = column;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
    }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) { Node = node; NodeImageIndex = -1; }
        public TreeListNode Node { get; private set; }
        public int NodeImageIndex { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeNode view;

        internal TreeListNode(TreeList treeList, int id, object row)
        {
            TreeList = treeList;
            Id = id;
            Row = row;
            Nodes = new TreeListNodes();
        }

        internal TreeList TreeList { get; private set; }
        internal int Id { get; private set; }
        internal object Row { get; private set; }
        internal TreeListNodes Nodes { get; private set; }

        public object GetValue(string fieldName) { return TreeList.GetField(Row, fieldName); }
    }

    public class TreeListNodes : CollectionBase
    {
        public TreeListNode this[int index] { get { return (TreeListNode)List[index]; } }
        public int Add(TreeListNode node) { return List.Add(node); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public DevExpress.Utils.AppearanceObjectEx AppearanceCell { get; } = new DevExpress.Utils.AppearanceObjectEx();
        public DevExpress.Utils.AppearanceObjectEx AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObjectEx();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumnCollection : CollectionBase
    {
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public int Add(TreeListColumn column) { return List.Add(column); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }

        internal IEnumerable<TreeListColumn> VisibleColumns()
        {
            return List.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        }
    }
}
