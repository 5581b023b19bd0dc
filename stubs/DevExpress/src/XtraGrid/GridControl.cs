// Stand-in for the DevExpress WinForms suite: GridControl, shown through a Windows Forms DataGridView driven by its MainView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraEditors
{
    public class NavigatorBase : System.Windows.Forms.FlowLayoutPanel { public string TextStringFormat { get; set; } }
}

namespace DevExpress.XtraGrid
{
    /// <summary> the rows' DataGridView: a right-button press on a selected row keeps the selected rows, as the grid does </summary>
    internal class RowsView : DataGridView
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            int row = HitTest(e.X, e.Y).RowIndex;
            var keep = e.Button == MouseButtons.Right && row >= 0 && Rows[row].Selected ? new List<DataGridViewRow>(SelectedRows.Cast<DataGridViewRow>()) : null;
            base.OnMouseDown(e);
            keep?.ForEach(r => r.Selected = true);
        }
        /// <summary> Enter reaches the grid, or its open cell editor, as a key, for the view's and the editors' handlers (Mono's grid would take it first, to go down a row) </summary>
        protected override bool ProcessDialogKey(Keys keyData) => keyData != Keys.Enter && base.ProcessDialogKey(keyData);
        /// <summary> nor does Enter go down a row, as the grid's Enter moves no row (its handlers may have picked the focused one) </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyData != Keys.Enter && base.ProcessDataGridViewKey(e);
    }

    /// <summary>The grid: DataSource is read by its MainView; the rows are shown in a DataGridView.</summary>
    public class GridControl : BaseControl
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        internal readonly DataGridView Grid = new RowsView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window,
        };
        /// <summary> the view's new-item row, shown when the view's options ask for one </summary>
        internal readonly DataGridView NewItemRow = new RowsView
        {
            Dock = DockStyle.Bottom, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ColumnHeadersVisible = false,
            ScrollBars = ScrollBars.None, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window, Visible = false,
        };
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 18, Visible = false };
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(NewItemRow);
            Controls.Add(Footer);
            Controls.Add(EmbeddedNavigator);
            EmbeddedNavigator.Owner = this;
            Grid.DataError += (s, e) => e.ThrowException = false;
            Size = new Size(400, 200);
        }

        public object DataSource { get => dataSource; set { dataSource = value; mainView?.Bind(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; mainView?.Bind(); } }
        public event EventHandler DataSourceChanged;
        public event EventHandler Load;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Load?.Invoke(this, EventArgs.Empty); }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (value != null) { if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.Attach(this); }
            }
        }
        public BaseView DefaultView => mainView;
        public BaseView FocusedView { get => mainView; set { } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ViewRepositoryCollection Views => ViewCollection;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get => EmbeddedNavigator.Visible; set => EmbeddedNavigator.Visible = value; }
        public object MenuManager { get; set; }
        /// <summary>The unfiltered list the rows come from (a DataTable's DefaultView for a table).</summary>
        internal object ResolvedSource
        {
            get
            {
                object s = dataSource;
                if (s is System.Data.DataSet set) return dataMember.Length > 0 && set.Tables.Contains(dataMember) ? set.Tables[dataMember] : (set.Tables.Count > 0 ? set.Tables[0] : null);
                return s;
            }
        }

        public void ForceInitialize() { mainView?.Bind(); }
        public void RefreshDataSource() { mainView?.Bind(); }
        public new void BeginUpdate() { }
        public new void EndUpdate() { mainView?.Bind(); }
        public void ShowPrintPreview() => mainView?.ShowPrintPreview();
        public void ShowRibbonPrintPreview() => mainView?.ShowRibbonPrintPreview();
        public void Print() => mainView?.Print();
        public void ExportToXlsx(string path) => mainView?.ExportToXlsx(path);
        public void ExportToXlsx(string path, object options) => mainView?.ExportToXlsx(path);
        public void ExportToXls(string path) => mainView?.ExportToXls(path);
        public void ExportToXls(string path, object options) => mainView?.ExportToXls(path);
        public void ExportToCsv(string path) => mainView?.ExportToCsv(path);
        public void ExportToPdf(string path) => mainView?.ExportToPdf(path);
        public void ExportToHtml(string path) => mainView?.ExportToHtml(path);
        public void ExportToText(string path) => mainView?.ExportToCsv(path);
        public void ExportToRtf(string path) => mainView?.ExportToHtml(path);
        public void ExportToDocx(string path) => mainView?.ExportToHtml(path);
        public new bool Focus() => ((mainView as ColumnView)?.FocusedGrid ?? Grid).Focus();
        /// <summary> selected (by Tab, or first in a window that opens), the grid gives the focus to its rows, which take the keys </summary>
        protected override void Select(bool directed, bool forward) => Focus();
        internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);
        internal void RaiseDoubleClick(EventArgs e) => OnDoubleClick(e);
        internal void RaiseClick(EventArgs e) => OnClick(e);
        internal void RaiseMouseDown(MouseEventArgs e) => OnMouseDown(e);
        internal void RaiseMouseUp(MouseEventArgs e) => OnMouseUp(e);
        public event KeyEventHandler ProcessGridKey;
        internal void RaiseProcessGridKey(KeyEventArgs e) => ProcessGridKey?.Invoke(this, e);
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] => (BaseView)List[index];
        public int Add(BaseView v) => List.Add(v);
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) List.Add(v); }
        public bool Contains(BaseView v) => List.Contains(v);
        public void Remove(BaseView v) => List.Remove(v);
    }

    public class GridLevelNode
    {
        public GridLevelNode() { }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
        public void AddRange(GridLevelNode[] nodes) => base.AddRange(nodes);
        public GridLevelNode this[string relationName] => Find(n => n.RelationName == relationName);
    }

    /// <summary>The grid's navigator bar: its buttons raise ButtonClick; unhandled presses move the focused row.</summary>
    public class ControlNavigator : NavigatorBase
    {
        internal GridControl Owner;
        public ControlNavigator()
        {
            Dock = DockStyle.Bottom; Height = 26; Visible = false;
            foreach (NavigatorButtonType t in new[] { NavigatorButtonType.First, NavigatorButtonType.PrevPage, NavigatorButtonType.Prev, NavigatorButtonType.Next, NavigatorButtonType.NextPage, NavigatorButtonType.Last })
            {
                var nb = new NavigatorButton(t);
                var b = new Button { Text = t == NavigatorButtonType.First ? "|<" : t == NavigatorButtonType.PrevPage ? "<<" : t == NavigatorButtonType.Prev ? "<" : t == NavigatorButtonType.Next ? ">" : t == NavigatorButtonType.NextPage ? ">>" : ">|", Width = 30, Height = 22 };
                b.Click += (s, e) => Press(nb);
                Controls.Add(b);
            }
        }
        public NavigatorButtonsCollection Buttons { get; } = new NavigatorButtonsCollection();
        public event NavigatorButtonClickEventHandler ButtonClick;
        public void Press(NavigatorButton button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            if (e.Handled || !(Owner?.MainView is ColumnView v)) return;
            switch (button.ButtonType)
            {
                case NavigatorButtonType.First: v.MoveFirst(); break;
                case NavigatorButtonType.Prev: v.MovePrev(); break;
                case NavigatorButtonType.Next: v.MoveNext(); break;
                case NavigatorButtonType.Last: v.MoveLast(); break;
                case NavigatorButtonType.PrevPage: v.MoveBy(-10); break;
                case NavigatorButtonType.NextPage: v.MoveBy(10); break;
            }
        }
    }
    public class NavigatorButtonsCollection
    {
        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First);
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev);
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next);
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last);
        public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage);
        public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage);
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
    }
}
