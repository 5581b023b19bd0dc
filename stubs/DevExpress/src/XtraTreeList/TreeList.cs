// Stand-in for the DevExpress WinForms suite: TreeList, shown through a Windows Forms TreeView (nodes from AppendNode or from DataSource by KeyFieldName/ParentFieldName).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListViewStyle { Default, TreeList, TreeView }
    public class TreeListOptionsView
    {
        internal TreeView View;
        private bool showCheckBoxes;
        private DefaultNodeCheckBoxStyle checkBoxStyle;
        /// <summary> either gives every node a tick box, as the suite draws it, that a click or Space ticks </summary>
        public bool ShowCheckBoxes { get => showCheckBoxes; set { showCheckBoxes = value; ShowBoxes(); } }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get => checkBoxStyle; set { checkBoxStyle = value; ShowBoxes(); } }
        private void ShowBoxes() { if (View != null) View.CheckBoxes = showCheckBoxes || checkBoxStyle == DefaultNodeCheckBoxStyle.Check; }
        public bool ShowSummaryFooter { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
    }
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } public bool PopulateServiceColumns { get; set; } public bool AllowRecursiveNodeChecking { get; set; } public bool EnableFiltering { get; set; } public bool AllowIndeterminateCheckState { get; set; } }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class TreeListAppearanceCollection { public AppearanceObject HeaderPanel { get; } = new AppearanceObject(); public AppearanceObject Caption { get; } = new AppearanceObject(); public AppearanceObject Row { get; } = new AppearanceObject(); public AppearanceObject FocusedNode { get; } = new AppearanceObject(); public AppearanceObject SelectedRow { get; } = new AppearanceObject(); }

    public class FocusedNodeChangedEventArgs : EventArgs { public FocusedNodeChangedEventArgs(TreeListNode old, TreeListNode node) { OldNode = old; Node = node; } public TreeListNode OldNode { get; } public TreeListNode Node { get; } }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode n) { Node = n; } public TreeListNode Node { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs { public CellValueChangedEventArgs(TreeListNode n, TreeListColumn c, object v) : base(n) { Column = c; Value = v; } public TreeListColumn Column { get; } public object Value { get; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private object dataSource;
        private bool filling;
        private TreeListNode focused;
        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Controls.Add(View);
            OptionsView.View = View;
            View.AfterSelect += (s, e) => { if (!filling) FocusedNode = e.Node?.Tag as TreeListNode; };
            View.AfterCheck += (s, e) => { if (filling || !(e.Node.Tag is TreeListNode n)) return; n.CheckedValue = e.Node.Checked; AfterCheckNode?.Invoke(this, new NodeEventArgs(n)); };
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.Click += (s, e) => OnClick(e);
            Size = new Size(200, 200);
        }
        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListViewStyle ViewStyle { get; set; }
        public int TreeLevelWidth { get; set; }
        public int RowHeight { get; set; }
        public string Caption { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public DevExpress.XtraTreeList.ShowButtonModeEnum ShowButtonMode { get; set; }
        public int MinWidth { get; set; }
        public object DataSource { get => dataSource; set { dataSource = value; LoadFromSource(); } }
        public TreeListNode FocusedNode
        {
            get => focused;
            set
            {
                if (focused == value) return;
                var old = focused; focused = value;
                if (value?.ViewNode != null && View.SelectedNode != value.ViewNode) { filling = true; View.SelectedNode = value.ViewNode; filling = false; }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }
        public TreeListColumn FocusedColumn { get; set; }
        public List<TreeListNode> Selection => focused == null ? new List<TreeListNode>() : new List<TreeListNode> { focused };
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event CellValueChangedEventHandler CellValueChanged;
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); }
        public void BeginUnboundLoad() { View.BeginUpdate(); }
        public void EndUnboundLoad() { View.EndUpdate(); }
        public void ClearNodes() { Nodes.Clear(); View.Nodes.Clear(); }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));
        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag) => AppendNode(nodeData, FindNodeByID(parentNodeId), tag);
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var n = new TreeListNode(this, nodeData as object[] ?? (nodeData is System.Data.DataRow r ? r.ItemArray : new[] { nodeData })) { Tag = tag };
            (parentNode?.Nodes ?? Nodes).AddNode(n);
            return n;
        }
        public TreeListNode FindNodeByID(int id) => GetNodeList().FirstOrDefault(n => n.Id == id);
        public List<TreeListNode> GetNodeList() { var l = new List<TreeListNode>(); void Walk(TreeListNodes ns) { foreach (var n in ns) { l.Add(n); Walk(n.Nodes); } } Walk(Nodes); return l; }
        public void CheckAll() { foreach (var n in GetNodeList()) n.Checked = true; }
        public void UncheckAll() { foreach (var n in GetNodeList()) n.Checked = false; }
        public void ExpandAll() => View.ExpandAll();
        public void CollapseAll() => View.CollapseAll();
        public void RefreshDataSource() => LoadFromSource();
        public void PopulateColumns() { Columns.Clear(); foreach (var f in ListHelper.Fields(dataSource)) Columns.AddField(f).Visible = true; }
        public void ForceInitialize() { }
        public void ShowPrintPreview() { }
        public void ExportToXlsx(string path) { }
        internal void RaiseCellValueChanged(TreeListNode n, TreeListColumn c, object v) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(n, c, v));
        internal int NextId;
        internal string FieldOf(int index) => index < Columns.Count ? Columns[index].FieldName : null;
        internal int IndexOfField(string field) { for (int i = 0; i < Columns.Count; i++) if (string.Equals(Columns[i].FieldName, field, StringComparison.OrdinalIgnoreCase)) return i; return -1; }

        /// <summary>Rebuilds the nodes from the rows: a row hangs under the row whose key is its parent value.</summary>
        private void LoadFromSource()
        {
            ClearNodes();
            if (dataSource == null) return;
            if (Columns.Count == 0) PopulateColumns();
            var rows = ListHelper.Rows(dataSource);
            var byKey = new Dictionary<string, TreeListNode>();
            var made = rows.Select(r => new { Row = r, Node = new TreeListNode(this, Columns.Select(c => ListHelper.GetValue(r, c.FieldName)).ToArray()) { DataRow = r } }).ToList();
            foreach (var m in made) byKey[Convert.ToString(ListHelper.GetValue(m.Row, KeyFieldName))] = m.Node;
            BeginUnboundLoad();
            foreach (var m in made)
            {
                var pk = Convert.ToString(ListHelper.GetValue(m.Row, ParentFieldName));
                if (byKey.TryGetValue(pk, out var parent) && parent != m.Node) parent.Nodes.AddNode(m.Node); else Nodes.AddNode(m.Node);
            }
            EndUnboundLoad();
        }
    }
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor, ShowForFocusedCell }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly DevExpress.XtraTreeList.TreeList tree;
        private object[] values;
        internal TreeNode ViewNode;
        internal bool CheckedValue;
        internal TreeListNode(DevExpress.XtraTreeList.TreeList tree, object[] values) { this.tree = tree; this.values = values ?? new object[0]; Id = tree.NextId++; Nodes = new TreeListNodes(tree, this); }
        public int Id { get; }
        public object Tag { get; set; }
        public object DataRow { get; internal set; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public DevExpress.XtraTreeList.TreeList TreeList => tree;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool Expanded { get => ViewNode?.IsExpanded ?? false; set { if (value) ViewNode?.Expand(); else ViewNode?.Collapse(); } }
        public bool Visible { get; set; } = true;
        public bool Selected { get => tree.FocusedNode == this; set { if (value) tree.FocusedNode = this; } }
        public bool Checked { get => CheckedValue; set { CheckedValue = value; if (ViewNode != null) ViewNode.Checked = value; } }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public int ImageIndex { get; set; } = -1;
        public TreeListNode FirstNode => Nodes.FirstOrDefault();
        public TreeListNode NextNode { get { var s = ParentNode?.Nodes ?? tree.Nodes; int i = s.IndexOf(this); return i >= 0 && i + 1 < s.Count ? s[i + 1] : null; } }
        public TreeListNode PrevNode { get { var s = ParentNode?.Nodes ?? tree.Nodes; int i = s.IndexOf(this); return i > 0 ? s[i - 1] : null; } }
        public object GetValue(string fieldName) { if (DataRow != null && tree.IndexOfField(fieldName) < 0) return DevExpress.Data.ListHelper.GetValue(DataRow, fieldName); return GetValue(tree.IndexOfField(fieldName)); }
        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null;
        public object GetValue(DevExpress.XtraTreeList.Columns.TreeListColumn column) => column == null ? null : GetValue(column.AbsoluteIndex);
        public string GetDisplayText(string fieldName) => Convert.ToString(GetValue(fieldName));
        public string GetDisplayText(int columnIndex) => Convert.ToString(GetValue(columnIndex));
        public string GetDisplayText(DevExpress.XtraTreeList.Columns.TreeListColumn column) => Convert.ToString(GetValue(column));
        public object this[object key] { get => key is int i ? GetValue(i) : key is DevExpress.XtraTreeList.Columns.TreeListColumn c ? GetValue(c) : GetValue(Convert.ToString(key)); set => SetValue(key, value); }
        public void SetValue(object key, object value)
        {
            int i = key is int k ? k : key is DevExpress.XtraTreeList.Columns.TreeListColumn c ? c.AbsoluteIndex : tree.IndexOfField(Convert.ToString(key));
            if (i < 0) return;
            if (i >= values.Length) Array.Resize(ref values, i + 1);
            values[i] = value;
            if (DataRow != null && tree.FieldOf(i) != null) DevExpress.Data.ListHelper.SetValue(DataRow, tree.FieldOf(i), value);
            if (ViewNode != null) ViewNode.Text = Text;
            tree.RaiseCellValueChanged(this, i < tree.Columns.Count ? tree.Columns[i] : null, value);
        }
        internal string Text
        {
            get
            {
                var shown = tree.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.AbsoluteIndex).ToList();
                if (shown.Count == 0) shown = Enumerable.Range(0, Math.Min(1, values.Length)).ToList();
                return string.Join("  ", shown.Select(i => Convert.ToString(GetValue(i))));
            }
        }
        public void ExpandAll() => ViewNode?.ExpandAll();
        public void Remove() => (ParentNode?.Nodes ?? tree.Nodes).Remove(this);
        public bool IsVisible => Visible;
    }
    public class TreeListNodes : List<TreeListNode>
    {
        private readonly DevExpress.XtraTreeList.TreeList tree;
        private readonly TreeListNode owner;
        internal TreeListNodes(DevExpress.XtraTreeList.TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        public TreeListNode ParentNode => owner;
        public TreeListNode FirstNode => this.FirstOrDefault();
        internal void AddNode(TreeListNode n)
        {
            n.ParentNode = owner;
            Add(n);
            n.ViewNode = new TreeNode(n.Text) { Tag = n, Checked = n.Checked };
            (owner?.ViewNode?.Nodes ?? tree.View.Nodes).Add(n.ViewNode);
        }
        public new void Remove(TreeListNode n) { base.Remove(n); n.ViewNode?.Remove(); }
        public new void Clear() { foreach (var n in this) n.ViewNode?.Remove(); base.Clear(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        internal DevExpress.XtraTreeList.TreeList Tree;
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public int AbsoluteIndex => Tree?.Columns.IndexOf(this) ?? -1;
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraGrid.Columns.GridColumnImageOptions ImageOptions { get; } = new DevExpress.XtraGrid.Columns.GridColumnImageOptions();
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
    }
    public class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowSort { get; set; } = true; public bool AllowFocus { get; set; } = true; public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; public bool ShowInCustomizationForm { get; set; } = true; public bool AllowMoveToCustomizationForm { get; set; } = true; public bool FixedWidth { get; set; } }
    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly DevExpress.XtraTreeList.TreeList tree;
        public TreeListColumnCollection(DevExpress.XtraTreeList.TreeList t) { tree = t; }
        public new void Add(TreeListColumn c) { c.Tree = tree; base.Add(c); }
        public void AddRange(TreeListColumn[] cols) { foreach (var c in cols) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName);
        public TreeListColumn ColumnByFieldName(string f) => this.FirstOrDefault(c => c.FieldName == f);
    }
}
