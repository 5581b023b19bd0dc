// Stand-in for the DevExpress WinForms suite: grid views (BaseView, ColumnView) working over the bound data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        protected int InitCount;
        public GridControl GridControl { get => gridControl; set => gridControl = value; }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public object Tag { get; set; }
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public OptionsPrint OptionsPrint { get; } = new OptionsPrint();
        public BaseView ParentView => null;
        public virtual object DataSource => gridControl?.ResolvedSource;
        public int DataRowCount => (this as ColumnView)?.Source.Count ?? 0;
        public object GetRow(int rowHandle) => (this as ColumnView)?.RowAt(rowHandle);
        /// <summary> while a cell is edited: an editor of its column's kind (ColumnEdit) holding the cell's value, then the text typed </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get; internal set; }
        public object Controller { get; set; }
        internal virtual void Attach(GridControl g) { gridControl = g; Bind(); }
        internal virtual void Detach() { }
        internal virtual void Bind() { }
        public virtual void BeginInit() { InitCount++; }
        public virtual void EndInit() { if (InitCount > 0) InitCount--; if (InitCount == 0) Bind(); }
        public void BeginUpdate() { InitCount++; }
        public void EndUpdate() { EndInit(); }
        public virtual void RefreshData() => Bind();
        public void Invalidate() => gridControl?.Grid.Invalidate();
        public void InvalidateRow(int rowHandle) => gridControl?.Grid.Invalidate();
        public void Focus() => gridControl?.Focus();
        public void ShowLoadingPanel() { if (gridControl != null) gridControl.Cursor = Cursors.WaitCursor; }
        public void HideLoadingPanel() { if (gridControl != null) gridControl.Cursor = Cursors.Default; }
        public void ShowPrintPreview() => GridPrinter.Preview(this as ColumnView);
        public void ShowRibbonPrintPreview() => GridPrinter.Preview(this as ColumnView);
        public void Print() => GridPrinter.Print(this as ColumnView);
        public void PrintDialog() => GridPrinter.Print(this as ColumnView);
        public void ExportToXlsx(string path) => GridExporter.Xlsx(this as ColumnView, path);
        public void ExportToXlsx(string path, object options) => ExportToXlsx(path);
        public void ExportToXls(string path) => GridExporter.Xlsx(this as ColumnView, path);
        public void ExportToXls(string path, object options) => ExportToXls(path);
        public void ExportToCsv(string path) => GridExporter.Text(this as ColumnView, path, ",");
        public void ExportToText(string path) => GridExporter.Text(this as ColumnView, path, "\t");
        public void ExportToHtml(string path) => GridExporter.Html(this as ColumnView, path);
        public void ExportToPdf(string path) => GridExporter.Html(this as ColumnView, path);
        public void ExportToRtf(string path) => GridExporter.Html(this as ColumnView, path);
        public void ExportToDocx(string path) => GridExporter.Html(this as ColumnView, path);

        public virtual void SaveLayoutToXml(string path) => SaveLayoutToXml(path, null);
        public virtual void SaveLayoutToXml(string path, OptionsLayoutBase options) { using (var s = File.Create(path)) SaveLayoutToStream(s, options); }
        public virtual void RestoreLayoutFromXml(string path) => RestoreLayoutFromXml(path, null);
        public virtual void RestoreLayoutFromXml(string path, OptionsLayoutBase options) { using (var s = File.OpenRead(path)) RestoreLayoutFromStream(s, options); }
        public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, null);
        public virtual void SaveLayoutToStream(Stream stream, OptionsLayoutBase options) => new XDocument(new XElement("View", new XAttribute("Name", Name ?? ""))).Save(stream);
        public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutFromStream(stream, null);
        public virtual void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options) { }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;
        protected void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        protected void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        protected void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        protected void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        protected void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
    }

    public class OptionsLayoutBase { public bool StoreAllOptions { get; set; } public string LayoutVersion { get; set; } public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase(); }
    public class OptionsColumnLayout { public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } public bool StoreLayout { get; set; } = true; public bool AddNewColumns { get; set; } = true; public bool RemoveOldColumns { get; set; } = true; public bool StoreLayout2 { get; set; } }
    public class OptionsLayoutGrid : OptionsLayoutBase
    {
        public bool StoreAppearance { get; set; }
        public bool StoreFormatRules { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }
    public class OptionsPrint
    {
        public bool PrintDetails { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintFilterInfo { get; set; }
        public bool PrintVertLines { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintSelectedRowsOnly { get; set; }
        public bool PrintPreview { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool AllowMultilineHeaders { get; set; }
    }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    /// <summary>A row/column view over GridControl.DataSource: row handles are positions in the bound (sorted, filtered) list.</summary>
    public class ColumnView : BaseView
    {
        internal readonly BindingSource Source = new BindingSource();
        private readonly HashSet<int> selected = new HashSet<int>();
        private readonly Dictionary<Tuple<object, string>, object> unbound = new Dictionary<Tuple<object, string>, object>();
        private int lastFocused = GridControl.InvalidRowHandle;
        private bool rowModified, syncing, built;
        private string activeFilter = "";
        private string findText = "";

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            Source.PositionChanged += (s, e) => FocusChanged();
            Source.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) fieldCache = null; if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted) { RowCountChanged?.Invoke(this, EventArgs.Empty); UpdateFooter(); } };
        }

        public GridColumnCollection Columns { get; }
        /// <summary>Writes the columns' field, visibility, order, width, caption and sorting.</summary>
        public override void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            new XDocument(new XElement("View", new XAttribute("Name", Name ?? ""), new XAttribute("Filter", activeFilter), Columns.Cast<GridColumn>().Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName), new XAttribute("Caption", c.Caption), new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width), new XAttribute("SortOrder", c.SortOrder), new XAttribute("GroupIndex", c.GroupIndex))))).Save(stream);
        }
        /// <summary>Puts back what SaveLayoutToStream wrote, matching columns by name, then by field.</summary>
        public override void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var root = XDocument.Load(stream).Root;
            syncing = true;
            foreach (var e in root.Elements("Column"))
            {
                string name = (string)e.Attribute("Name"), field = (string)e.Attribute("FieldName");
                var c = (string.IsNullOrEmpty(name) ? null : Columns.ColumnByName(name)) ?? Columns.ColumnByFieldName(field);
                if (c == null) continue;
                c.Width = (int?)e.Attribute("Width") ?? c.Width;
                c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex;
                c.Visible = (bool?)e.Attribute("Visible") ?? c.Visible;
                if (Enum.TryParse((string)e.Attribute("SortOrder"), out ColumnSortOrder so)) c.SortOrder = so;
                c.GroupIndex = (int?)e.Attribute("GroupIndex") ?? c.GroupIndex;
            }
            syncing = false;
            ColumnsChanged();
        }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public virtual GridColumn CreateColumn() => new GridColumn();
        /// <summary> the column put at that place among the shown ones, the others numbered around it (none while the view loads or restores a layout) </summary>
        internal bool Place(GridColumn c, int index)
        {
            if (syncing || InitCount > 0) return false;
            var shown = Columns.Cast<GridColumn>().Where(x => x.Visible && x != c).OrderBy(x => x.VisibleIndex).ToList();
            c.Place(-1);
            if (index >= 0) shown.Insert(Math.Min(index, shown.Count), c);
            for (int i = 0; i < shown.Count; i++) shown[i].Place(i);
            return true;
        }
        internal int NextVisibleIndex() => Columns.Cast<GridColumn>().Where(c => c.Visible && c != null).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1;
        internal DataGridView Grid => GridControl?.MainView == this ? GridControl.Grid : null;

        // ---- binding and the shown grid ----
        internal override void Bind()
        {
            if (GridControl == null || GridControl.MainView != this || InitCount > 0) return;
            object src = GridControl.ResolvedSource;
            syncing = true;
            try
            {
                fieldCache = null;
                // an open cell's edit is let go before the rows change, as the grid lets it go (Mono's grid would end it as the old rows go, at a place the new list may lack)
                if (Source.DataSource != src) Grid?.CancelEdit();
                // a new list is shown from its first row, as the grid focuses it (Mono's list would keep the old place, past the end of a shorter one)
                if (Source.DataSource != src && Source.Count > 0) Source.Position = 0;
                Source.DataSource = src;
                if (Columns.Count == 0 && src != null) PopulateColumns();
                ApplyFilter();
                built = true;
                BuildGrid();
            }
            catch (ArgumentException) { }
            finally { syncing = false; }
            RaiseDataSourceChanged();
            FocusChanged();
            UpdateFooter();
        }

        /// <summary>a column changed: the grid shows the columns anew, the view's selection stays as it was</summary>
        internal void ColumnsChanged() { if (built && !syncing && InitCount == 0) { syncing = true; try { BuildGrid(); } finally { syncing = false; } } }

        /// <summary>
        /// the columns are all made anew, so no current cell outlives them; Mono's grid would first leave the old
        /// one, and trips over a row that its list no longer holds: it is forgotten instead
        /// </summary>
        private static void ForgetCurrentCell(DataGridView g)
        {
            var cell = typeof(DataGridView).GetField("currentCell", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var address = typeof(DataGridView).GetField("currentCellAddress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (cell == null || address == null) return;
            cell.SetValue(g, null);
            address.SetValue(g, new System.Drawing.Point(-1, -1));
        }

        private void BuildGrid()
        {
            var g = Grid;
            if (g == null) return;
            ActiveEditor = null;
            if (g.DataSource != Source) { Hook(g); g.DataSource = Source; }
            var fields = new HashSet<string>(ListHelper.Fields(Source.DataSource ?? (object)Source.List), StringComparer.OrdinalIgnoreCase);
            var props = Source.GetItemProperties(null);
            ForgetCurrentCell(g);
            g.Columns.Clear();
            foreach (var c in Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn dc;
                // a true/false field with no editor of its own shows a tick box too
                if (c.ColumnEdit is RepositoryItemCheckEdit || c.ColumnEdit == null && props.Find(c.FieldName, true)?.PropertyType is Type ft && (Nullable.GetUnderlyingType(ft) ?? ft) == typeof(bool)) dc = new DataGridViewCheckBoxColumn();
                else if (c.ColumnEdit is RepositoryItemLookUpEditBase lk && !lk.ReadOnly && c.OptionsColumn.AllowEdit)
                {
                    var cb = new DataGridViewComboBoxColumn { DisplayMember = "Text", ValueMember = "Key", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    Type t = (Source.DataSource as DataTable ?? (Source.DataSource as DataView)?.Table)?.Columns[c.FieldName]?.DataType ?? typeof(object);
                    cb.DataSource = lk.GetRows().Select(r => new LookupPair(ListHelper.ToType(lk.GetKeyValue(r), t), lk.GetRowDisplayText(r))).ToList();
                    dc = cb;
                }
                else if (c.ColumnEdit is RepositoryItemComboBox cbi && !(c.ColumnEdit is RepositoryItemImageComboBox) && c.OptionsColumn.AllowEdit)
                {
                    var cb = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    foreach (var i in cbi.Items) cb.Items.Add(i);
                    dc = cb;
                }
                // a button editor draws a button over a column not in the data, and over any column when it hides its text (HideTextEditor: only the button shows)
                else if (c.ColumnEdit != null && c.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit) && (!fields.Contains(c.FieldName) || ((RepositoryItemButtonEdit)c.ColumnEdit).TextEditStyle == TextEditStyles.HideTextEditor)) dc = new DataGridViewButtonColumn { Text = ((RepositoryItemButtonEdit)c.ColumnEdit).Buttons.Count > 0 ? ((RepositoryItemButtonEdit)c.ColumnEdit).Buttons[0].Face : "...", UseColumnTextForButtonValue = true };
                else dc = new DataGridViewTextBoxColumn();
                dc.Tag = c;
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.HeaderText = c.GetCaption();
                dc.Width = Math.Max(c.Width, 20);
                dc.SortMode = DataGridViewColumnSortMode.Automatic;
                if (fields.Contains(c.FieldName)) dc.DataPropertyName = c.FieldName;
                dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || !fields.Contains(c.FieldName);
                if (c.AppearanceCell.Font != null) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                if (!c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                if (!c.AppearanceCell.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                g.Columns.Add(dc);
            }
            ApplyOptions(g);
            BuildNewItemRow(g);
        }

        /// <summary> the new-item row (when the view's options show one): the shown columns again over one empty unbound row, to type a new line into </summary>
        private void BuildNewItemRow(DataGridView g)
        {
            var n = GridControl.NewItemRow;
            if (n.Tag != this) { n.Tag = this; HookEditing(n); n.Enter += (s, e) => { if (!onNewItemRow) { onNewItemRow = true; FocusChanged(); } }; n.KeyDown += (s, e) => { if (e.KeyCode == Keys.Up) MovePrev(); }; }
            n.EndEdit(); // its editor closed, not left over the row made anew holding the text typed before
            ForgetCurrentCell(n);
            n.Columns.Clear();
            foreach (DataGridViewColumn dc in g.Columns) { var c = (DataGridViewColumn)dc.Clone(); c.DataPropertyName = ""; c.Tag = dc.Tag; n.Columns.Add(c); }
            if (n.Columns.Count > 0) n.Rows.Add();
            n.RowHeadersVisible = g.RowHeadersVisible; n.RowHeadersWidth = g.RowHeadersWidth; n.AutoSizeColumnsMode = g.AutoSizeColumnsMode; n.ReadOnly = g.ReadOnly;
            n.Height = g.RowTemplate.Height + 3;
        }
        internal virtual bool ShowsNewItemRow => false;
        private bool onNewItemRow;
        /// <summary> the grid that holds the focused row: the new-item row's, or the rows' </summary>
        internal DataGridView FocusedGrid => onNewItemRow && ShowsNewItemRow && Grid != null ? GridControl.NewItemRow : Grid;

        protected virtual void ApplyOptions(DataGridView g)
        {
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.AllowUserToDeleteRows = false;
        }

        private sealed class LookupPair { public LookupPair(object k, string t) { Key = k; Text = t; } public object Key { get; } public string Text { get; } }

        private void Hook(DataGridView g)
        {
            if (g.Tag == this) return;
            g.Tag = this;
            g.CellFormatting += (s, e) => FormatCell(e);
            g.CellValueChanged += (s, e) => { if (syncing || e.RowIndex < 0 || e.ColumnIndex < 0) return; rowModified = true; var c = ColumnOf(e.ColumnIndex); RaiseCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c))); };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.IsCurrentCellDirty && g.CurrentCell != null) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(g.CurrentCell.RowIndex, ColumnOf(g.CurrentCell.ColumnIndex), g.EditingControl?.Text)); };
            HookEditing(g);
            g.Enter += (s, e) => { if (onNewItemRow) { onNewItemRow = false; FocusChanged(); } };
            g.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && ShowsNewItemRow && FocusedRowHandle == Source.Count - 1) { FocusedRowHandle = GridControl.NewItemRowHandle; e.Handled = true; } };
            g.CellValidating += (s, e) =>
            {
                if (!g.IsCurrentCellInEditMode || ValidatingEditor == null) return;
                var ve = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, ve);
                if (!ve.Valid) { e.Cancel = true; MessageBox.Show(ve.ErrorText ?? "Invalid value"); }
            };
            g.RowValidating += (s, e) =>
            {
                if (!rowModified || e.RowIndex < 0) return;
                var ve = new ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
                ValidateRow?.Invoke(this, ve);
                if (ve.Valid) { rowModified = false; return; }
                var ie = new InvalidRowExceptionEventArgs(ve.ErrorText, GetRow(e.RowIndex));
                InvalidRowException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(ie.ErrorText, ie.WindowCaption);
                if (ie.ExceptionMode != ExceptionMode.Ignore) e.Cancel = true;
            };
            g.CurrentCellChanged += (s, e) => { var c = FocusedColumn; if (c != lastColumn) { var prev = lastColumn; lastColumn = c; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, c)); } };
            g.SelectionChanged += (s, e) => { if (syncing) return; selected.Clear(); foreach (DataGridViewRow r in g.SelectedRows) selected.Add(r.Index); SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs()); };
            g.KeyDown += (s, e) => { RaiseKeyDown(e); if (!e.Handled) GridControl?.RaiseKeyDown(e); };
            g.KeyUp += (s, e) => RaiseKeyUp(e);
            g.KeyPress += (s, e) => RaiseKeyPress(e);
            g.Click += (s, e) => { RaiseClick(e); GridControl?.RaiseClick(e); };
            g.DoubleClick += (s, e) => { var me = e as MouseEventArgs ?? new MouseEventArgs(MouseButtons.Left, 2, g.PointToClient(Cursor.Position).X, g.PointToClient(Cursor.Position).Y, 0); RaiseDoubleClick(DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(me)); GridControl?.RaiseDoubleClick(e); };
            g.MouseDown += (s, e) => { RaiseMouseDown(e); GridControl?.RaiseMouseDown(e); };
            g.MouseUp += (s, e) => { RaiseMouseUp(e); GridControl?.RaiseMouseUp(e); if (e.Button == MouseButtons.Right) OnRightClick(e); };
            g.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) OnRowClick(e); };
            g.CellContentClick += (s, e) => { if (e.RowIndex >= 0 && g.Columns[e.ColumnIndex] is DataGridViewButtonColumn) PressCellButton(e.RowIndex, ColumnOf(e.ColumnIndex)); };
            g.CellDoubleClick += (s, e) => { var c = ColumnOf(e.ColumnIndex); if (e.RowIndex >= 0 && c?.ColumnEdit is RepositoryItemButtonEdit && !(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn) && !(g.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)) PressCellButton(e.RowIndex, c); };
            g.GotFocus += (s, e) => RaiseGotFocus();
            g.LostFocus += (s, e) => RaiseLostFocus();
            g.DataError += (s, e) => e.ThrowException = false;
            g.HandleCreated += (s, e) => ApplyOptions(g);
        }
        /// <summary>
        /// a cell's editing, in the rows or in the new-item row: the code's ShowingEditor may refuse it; the keys typed
        /// reach the column's editor settings (ColumnEdit) with an editor of that kind holding the text typed, as the in-place editor
        /// </summary>
        private void HookEditing(DataGridView g)
        {
            g.CellBeginEdit += (s, e) =>
            {
                var c = ColumnOf(e.ColumnIndex);
                if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly || c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) { e.Cancel = true; return; }
                var ce = new CancelEventArgs(); ShowingEditor?.Invoke(this, ce); e.Cancel = ce.Cancel;
                if (e.Cancel) return;
                ActiveEditor = c.ColumnEdit?.CreateEditor() ?? new TextEdit();
                ActiveEditor.EditValue = g == Grid ? GetRowCellValue(e.RowIndex, c) : null;
                if (c.ColumnEdit != null) ActiveEditor.Properties.Assign(c.ColumnEdit);
                ShownEditor?.Invoke(this, EventArgs.Empty);
            };
            g.CellEndEdit += (s, e) => { ActiveEditor = null; HiddenEditor?.Invoke(this, EventArgs.Empty); };
            g.EditingControlShowing += (s, e) =>
            {
                // a value the code gives the open editor is what the cell shows and posts
                if (e.Control is TextBox shown && ActiveEditor is BaseEdit ed) ed.EditValueChanged += (s2, k) => { if (ActiveEditor == ed && shown.Text != ed.Text) shown.Text = ed.Text; };
                if (!(e.Control is TextBox box) || box.Tag == this) return;
                box.Tag = this;
                Func<RepositoryItem> item = () => ActiveEditor == null || g.CurrentCell == null || !box.Focused ? null : ColumnOf(g.CurrentCell.ColumnIndex)?.ColumnEdit;
                // a key that adds a line from the new-item row (Enter on a code) leaves that row empty for the next line, its editor closed
                box.KeyDown += (s2, k) =>
                {
                    int rows = Source.Count; item()?.RaiseKeyDown(ActiveEditor, k); if (g != Grid && Source.Count > rows && g.Rows.Count > 0) { g.EndEdit(); foreach (DataGridViewCell c in g.Rows[0].Cells) c.Value = null; }
                    // F4 or Alt+Down not taken by the handlers opens a popup container editor's popup under its cell
                    if (!k.Handled && item() != null && ActiveEditor is PopupContainerEdit p && (k.KeyCode == Keys.F4 || k.Alt && k.KeyCode == Keys.Down)) { p.ShowPopup(); k.Handled = true; }
                    // Enter not taken by the handlers nor by a popup they opened posts the value to the row, as a click elsewhere does, then goes to the next column where the view's options say so
                    if (k.KeyCode != Keys.Enter || k.Handled || g != Grid || g.EditingControl != box || ActiveEditor?.IsPopupOpen == true || !g.EndEdit()) return;
                    var next = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(dc => dc.Index > g.CurrentCell?.ColumnIndex && ((GridColumn)dc.Tag).OptionsColumn.AllowFocus); // a column that takes no focus is passed over
                    if ((this as GridView)?.OptionsNavigation.EnterMoveNextColumn == true && next != null) try { g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[next.Index]; } catch (InvalidOperationException) { }
                };
                box.KeyPress += (s2, k) => item()?.RaiseKeyPress(ActiveEditor, k);
                // the text typed is the editor's: it takes it as its value, and the column's handlers of the value run
                box.TextChanged += (s2, k) => { if (item() != null && ActiveEditor.Text != box.Text) ActiveEditor.Text = box.Text; };
            };
        }
        private GridColumn lastColumn;
        /// <summary>A press of a cell's editor button: the code gets an editor holding the cell's value; a value it puts there goes back to the cell.</summary>
        private void PressCellButton(int rowHandle, GridColumn c)
        {
            var item = (RepositoryItemButtonEdit)c.ColumnEdit;
            FocusedRowHandle = rowHandle;
            var editor = new DevExpress.XtraEditors.ButtonEdit();
            object before = GetRowCellValue(rowHandle, c);
            editor.EditValue = before;
            item.RaiseButtonClick(editor, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(item.Buttons.Count > 0 ? item.Buttons[0] : new DevExpress.XtraEditors.Controls.EditorButton()));
            if (!Equals(editor.EditValue, before)) SetRowCellValue(rowHandle, c, editor.EditValue);
        }
        protected virtual void OnRowClick(DataGridViewCellMouseEventArgs e) { }
        protected virtual void OnRightClick(MouseEventArgs e) { }
        protected virtual void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = ColumnOf(e.ColumnIndex);
            if (c == null) return;
            var cell = Grid.Columns[e.ColumnIndex];
            // a lookup column shows its display member (Mono's combo box cell shows the value itself)
            if (!(cell is DataGridViewCheckBoxColumn) && !(cell is DataGridViewComboBoxColumn && !(c.ColumnEdit is RepositoryItemLookUpEditBase)) && !(cell is DataGridViewButtonColumn))
            {
                e.Value = GetRowCellDisplayText(e.RowIndex, c);
                e.FormattingApplied = true;
            }
            ApplyCellStyle(e.RowIndex, c, e.CellStyle);
        }
        protected virtual void ApplyCellStyle(int rowHandle, GridColumn c, DataGridViewCellStyle style) { }
        internal GridColumn ColumnOf(int gridColumnIndex) => gridColumnIndex < 0 || Grid == null || gridColumnIndex >= Grid.Columns.Count ? null : Grid.Columns[gridColumnIndex].Tag as GridColumn;

        // ---- rows ----
        public int RowCount => Source.Count;
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < Source.Count;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public bool IsEmpty => Source.Count == 0;
        public int TopRowIndex { get => Grid?.FirstDisplayedScrollingRowIndex ?? 0; set { if (Grid != null && value >= 0 && value < Grid.Rows.Count) Grid.FirstDisplayedScrollingRowIndex = value; } }

        internal object RowAt(int rowHandle) => IsDataRow(rowHandle) ? Source[rowHandle] : rowHandle == GridControl.NewItemRowHandle ? newItem : null;
        /// <summary> the row AddNewRow added, reached through NewItemRowHandle until UpdateCurrentRow ends its editing </summary>
        private object newItem;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public int GetDataSourceRowIndex(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row is DataRowView rv) return rv.Row.Table.Rows.IndexOf(rv.Row);
            var list = (Source.DataSource as IList) ?? (Source.DataSource as IListSource)?.GetList();
            return row == null ? GridControl.InvalidRowHandle : list?.IndexOf(row) ?? rowHandle;
        }
        public int GetRowHandle(int dataSourceIndex)
        {
            for (int i = 0; i < Source.Count; i++) if (GetDataSourceRowIndex(i) == dataSourceIndex) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(string fieldName, object value) { for (int i = 0; i < Source.Count; i++) if (ListHelper.ValuesEqual(GetRowCellValue(i, fieldName), value)) return i; return GridControl.InvalidRowHandle; }
        public int LocateByValue(int startRowHandle, GridColumn column, object value) { for (int i = Math.Max(0, startRowHandle); i < Source.Count; i++) if (ListHelper.ValuesEqual(GetRowCellValue(i, column), value)) return i; return GridControl.InvalidRowHandle; }

        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column, column.FieldName);
        private object GetRowCellValue(int rowHandle, GridColumn column, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (column?.DataField != null && !HasField(fieldName) && HasField(column.DataField)) fieldName = column.DataField;
            if (column != null && column.UnboundType != UnboundColumnType.Bound && !HasField(fieldName))
            {
                var e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                if (CustomUnboundColumnData != null) return e.Value;
                return unbound.TryGetValue(Tuple.Create(row, fieldName), out var v) ? v : null;
            }
            if (!HasField(fieldName)) return unbound.TryGetValue(Tuple.Create(row, fieldName), out var u) ? u : null;
            return ListHelper.GetValue(row, fieldName);
        }
        private HashSet<string> fieldCache;
        private bool HasField(string fieldName) => (fieldCache ?? (fieldCache = new HashSet<string>(ListHelper.Fields(Source.DataSource ?? (object)Source.List), StringComparer.OrdinalIgnoreCase))).Contains(fieldName ?? "");
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object v = GetRowCellValue(rowHandle, column);
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v) : column.DisplayFormat.GetDisplayText(v);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, v, text, GetDataSourceRowIndex(rowHandle), rowHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetRowCellValue(GetRowHandle(listSourceRowIndex), fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetRowCellValue(GetRowHandle(listSourceRowIndex), column);

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (HasField(column.FieldName))
            {
                if (row is DataRowView rv) ListHelper.SetValue(rv.Row, column.FieldName, value);
                else { ListHelper.SetValue(row, column.FieldName, value); Source.ResetItem(rowHandle); }
            }
            else
            {
                unbound[Tuple.Create(row, column.FieldName)] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, false));
                Grid?.InvalidateRow(rowHandle);
            }
            rowModified = true;
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
            UpdateFooter();
        }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedValue(object value) => SetRowCellValue(FocusedRowHandle, FocusedColumn, value);
        public object FocusedValue => GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public object EditingValue { get => FocusedGrid?.EditingControl != null ? FocusedGrid.EditingControl.Text : FocusedValue; set { if (FocusedGrid?.EditingControl != null) FocusedGrid.EditingControl.Text = Convert.ToString(value); else SetFocusedValue(value); } }
        public string ActiveFilterString { get => activeFilter; set { activeFilter = value ?? ""; ApplyFilter(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); } }
        public bool ActiveFilterEnabled { get; set; } = true;
        public DevExpress.Data.Filtering.CriteriaOperator ActiveFilterCriteria { get => DevExpress.Data.Filtering.CriteriaOperator.Parse(activeFilter); set => ActiveFilterString = value?.ToString(); }
        public string FindFilterText { get => findText; set { findText = value ?? ""; ApplyFilter(); } }
        public void ApplyFindFilter(string text) => FindFilterText = text;
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        public void ClearColumnsFilter() => ActiveFilterString = "";
        public void ClearSorting() { foreach (GridColumn c in Columns) { c.SortOrder = ColumnSortOrder.None; c.SortIndex = -1; } if (Source.SupportsSorting) Source.RemoveSort(); }
        private void ApplyFilter()
        {
            if (!Source.SupportsFiltering) return;
            var parts = new List<string>();
            if (activeFilter.Length > 0 && ActiveFilterEnabled) parts.Add("(" + activeFilter + ")");
            if (findText.Length > 0)
            {
                var t = (Source.DataSource as DataTable) ?? (Source.DataSource as DataView)?.Table;
                var cols = Columns.Cast<GridColumn>().Where(c => c.Visible && t != null && t.Columns.Contains(c.FieldName)).Select(c => "CONVERT([" + c.FieldName + "], 'System.String') LIKE '%" + findText.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'").ToList();
                if (cols.Count > 0) parts.Add("(" + string.Join(" OR ", cols) + ")");
            }
            // an unchanged filter leaves the rows, and so the selection, as they are
            if ((Source.Filter ?? "") == string.Join(" AND ", parts)) return;
            try { Source.Filter = parts.Count == 0 ? null : string.Join(" AND ", parts); }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is InvalidOperationException) { Source.Filter = null; }
        }

        public int FocusedRowHandle
        {
            get => FocusedGrid != Grid ? GridControl.NewItemRowHandle : Source.Count == 0 ? GridControl.InvalidRowHandle : Source.Position;
            set
            {
                if (value == GridControl.NewItemRowHandle && ShowsNewItemRow && Grid != null)
                {
                    var n = GridControl.NewItemRow;
                    onNewItemRow = true;
                    n.Focus();
                    try { if (n.Rows.Count > 0) n.CurrentCell = n.Rows[0].Cells[Math.Max(0, Grid.CurrentCell?.ColumnIndex ?? 0)]; } catch (InvalidOperationException) { }
                    FocusChanged();
                    return;
                }
                if (!IsDataRow(value)) return;
                if (FocusedGrid != Grid) { onNewItemRow = false; if (GridControl.NewItemRow.ContainsFocus) Grid.Focus(); }
                Source.Position = value;
                var g = Grid;
                if (g != null && value < g.Rows.Count && g.Columns.Count > 0)
                {
                    var cell = g.CurrentCell != null && g.CurrentCell.ColumnIndex >= 0 ? g.Rows[value].Cells[g.CurrentCell.ColumnIndex] : g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    try { if (cell != null) g.CurrentCell = cell; } catch (InvalidOperationException) { }
                }
                FocusChanged();
            }
        }
        private void FocusChanged()
        {
            if (syncing) return;
            int now = FocusedRowHandle;
            if (now == lastFocused) return;
            int prev = lastFocused;
            lastFocused = now;
            if (!OptionsSelection.MultiSelect) { selected.Clear(); if (IsDataRow(now)) selected.Add(now); }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(now, GetRow(now)));
        }
        public GridColumn FocusedColumn
        {
            get { var g = FocusedGrid; return g?.CurrentCell == null ? lastColumn ?? Columns.Cast<GridColumn>().FirstOrDefault(c => c.Visible) : ColumnOf(g.CurrentCell.ColumnIndex); }
            set
            {
                var g = FocusedGrid;
                if (g == null || value == null) { lastColumn = value; return; }
                int row = g == Grid ? FocusedRowHandle : 0;
                foreach (DataGridViewColumn dc in g.Columns)
                    if (dc.Tag == value && row >= 0 && row < g.Rows.Count) { try { g.CurrentCell = g.Rows[row].Cells[dc.Index]; } catch (InvalidOperationException) { } }
            }
        }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = Source.Count - 1;
        public void MoveNext() => FocusedRowHandle = Math.Min(Source.Count - 1, FocusedRowHandle + 1);
        public void MovePrev() => FocusedRowHandle = FocusedRowHandle == GridControl.NewItemRowHandle ? Source.Count - 1 : Math.Max(0, FocusedRowHandle - 1);
        public void MoveBy(int delta) => FocusedRowHandle = Math.Max(0, Math.Min(Source.Count - 1, FocusedRowHandle + delta));

        public void AddNewRow()
        {
            if (!Source.AllowNew) return;
            Source.AddNew();
            int h = Source.Count - 1;
            newItem = Source[h];
            rowModified = true;
            FocusedRowHandle = h;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
        }
        public void DeleteRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle)) return;
            var row = GetRow(rowHandle);
            Source.RemoveAt(rowHandle);
            RowDeleted?.Invoke(this, new RowDeletedEventArgs(rowHandle, row));
            UpdateFooter();
        }
        public void HideEditor() { FocusedGrid?.EndEdit(); }
        public void ShowEditor() { FocusedGrid?.BeginEdit(true); }
        public bool UpdateCurrentRow()
        {
            Grid?.EndEdit();
            newItem = null;
            try { Source.EndEdit(); } catch (Exception ex) when (ex is ConstraintException || ex is NoNullAllowedException) { MessageBox.Show(ex.Message); return false; }
            UpdateFooter();
            return true;
        }
        public void RefreshRow(int rowHandle) { if (IsDataRow(rowHandle)) Source.ResetItem(rowHandle); }
        /// <summary> the rows shown anew; a cell being edited keeps its editor and text: its rows, all still there, are only drawn again from the data </summary>
        public override void RefreshData() { if (Source.DataSource == null || GridControl?.ResolvedSource != Source.DataSource) Bind(); else { if (Grid?.IsCurrentCellInEditMode == true && Grid.Rows.Count == Source.Count) Grid.Invalidate(); else Source.ResetBindings(false); UpdateFooter(); } }

        // ---- selection ----
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsDataRow(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
            var s = selected.Where(IsDataRow).OrderBy(h => h).ToArray();
            return s.Length == 0 && IsDataRow(FocusedRowHandle) ? new[] { FocusedRowHandle } : s;
        }
        public void SelectRow(int rowHandle) { if (!IsDataRow(rowHandle)) return; selected.Add(rowHandle); SetGridSelected(rowHandle, true); SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs()); }
        public void SelectAll() { for (int i = 0; i < Source.Count; i++) SelectRow(i); }
        public void ClearSelection() { selected.Clear(); syncing = true; Grid?.ClearSelection(); syncing = false; }
        private void SetGridSelected(int h, bool on) { var g = Grid; if (g != null && h < g.Rows.Count) { syncing = true; g.Rows[h].Selected = on; syncing = false; } }

        public void PopulateColumns() => PopulateColumns(GridControl?.ResolvedSource);
        public void PopulateColumns(object source)
        {
            syncing = true;
            Columns.Clear();
            int i = 0;
            foreach (var f in ListHelper.Fields(source)) { var c = CreateColumn(); c.FieldName = f; c.Caption = ListHelper.Caption(source, f); c.Name = "col" + f; c.VisibleIndex = i++; Columns.Add(c); }
            syncing = false;
            if (built) BuildGrid();
        }
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex));
        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None));
        public GridColumnReadOnlyCollection GroupedColumns => new GridColumnReadOnlyCollection(Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex));
        public int GroupCount => GroupedColumns.Count;
        public GridColumn GetVisibleColumn(int index) => VisibleColumns.ElementAtOrDefault(index);

        // ---- summaries ----
        internal object CalcSummary(SummaryItemType type, string fieldName)
        {
            var values = new List<object>();
            for (int i = 0; i < Source.Count; i++) { var v = string.IsNullOrEmpty(fieldName) ? GetRow(i) : GetRowCellValue(i, fieldName); if (v != null && v != DBNull.Value) values.Add(v); }
            switch (type)
            {
                case SummaryItemType.Count: return Source.Count;
                case SummaryItemType.Sum: return values.Sum(v => ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? 0m : values.Average(v => ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
                case SummaryItemType.Custom:
                    var e = new CustomSummaryEventArgs { SummaryProcess = CustomSummaryProcess.Start };
                    CustomSummaryCalculate?.Invoke(this, e);
                    for (int i = 0; i < Source.Count; i++) { e.SummaryProcess = CustomSummaryProcess.Calculate; e.RowHandle = i; e.FieldValue = GetRowCellValue(i, fieldName); CustomSummaryCalculate?.Invoke(this, e); }
                    e.SummaryProcess = CustomSummaryProcess.Finalize; CustomSummaryCalculate?.Invoke(this, e);
                    return e.TotalValue;
                default: return null;
            }
        }
        private static decimal ToDecimal(object v) { try { return Convert.ToDecimal(v); } catch (FormatException) { return 0; } catch (InvalidCastException) { return 0; } }
        protected virtual void UpdateFooter() { }

        // ---- events ----
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InitNewRowEventHandler InitNewRow;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler RowCountChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowDeletedEventHandler RowDeleted;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler EndSorting;
        protected void RaiseCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
    }

    public class ColumnViewSortInfo
    {
        private readonly ColumnView view;
        public ColumnViewSortInfo(ColumnView view) { this.view = view; }
        public int Count => view.SortedColumns.Count;
        public void Clear() => view.ClearSorting();
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { view.ClearSorting(); AddRange(infos); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) => ClearAndAddRange(infos);
        public void AddRange(GridColumnSortInfo[] infos)
        {
            int i = 0;
            foreach (var s in infos) { s.Column.SortOrder = s.SortOrder; s.Column.SortIndex = i++; }
            if (view.Source.SupportsSorting) view.Source.Sort = string.Join(",", infos.Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
        }
        public void Add(GridColumnSortInfo info) => AddRange(new[] { info });
    }
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class ViewFilter { private readonly ColumnView v; public ViewFilter(ColumnView v) { this.v = v; } public void Clear() => v.ClearColumnsFilter(); public string Expression => v.ActiveFilterString; public string NonColumnFilter { get => v.ActiveFilterString; set => v.ActiveFilterString = value; } }
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public bool ParmidaSearchArabicSupport { get; set; }
        public bool WelleniaSearchArabicSupport { get => ParmidaSearchArabicSupport; set => ParmidaSearchArabicSupport = value; }
    }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class ColumnViewOptionsFind
    {
        public FindPanelBehavior Behavior { get; set; }
        public string FindNullPrompt { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public int FindDelay { get; set; }
        public FindMode FindMode { get; set; }
        public DevExpress.Data.Filtering.FilterCondition Condition { get; set; }
    }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor, ShowForFocusedCell }
    public enum FindMode { Default, Always, FindClick }
    public class ColumnViewOptionsFilter
    {
    }
}
namespace DevExpress.Data.Filtering { public enum FilterCondition { Default, Contains, StartsWith, Like, Equals } }
namespace DevExpress.XtraEditors { public enum FilterEditorViewMode { Visual, Text, VisualAndText, TextAndVisual } }
