// Stand-in for the DevExpress WinForms suite: grid columns, their options and summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public DefaultBoolean Printable { get; set; }
        public DefaultBoolean ImmediateUpdateRowPosition { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; } = true;
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DevExpress.XtraGrid.Columns.AutoFilterCondition AutoFilterCondition { get; set; }
        public DevExpress.XtraGrid.Columns.FilterPopupMode FilterPopupMode { get; set; }
    }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, DateAlt, Date, Excel }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;
        private string caption = "", fieldName = "";
        private RepositoryItem columnEdit;
        internal ColumnView OwnerView;
        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }
        public string Name { get; set; } = "";
        /// <summary>a column of a view renamed to a name its data lacks keeps reading the field it had (the Excel imports name the sheet's columns so)</summary>
        public string FieldName { get => fieldName; set { if (OwnerView != null && DataField == null && fieldName != "") DataField = fieldName; fieldName = value ?? ""; Changed(); } }
        internal string DataField;
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string ToolTip { get; set; }
        public bool Visible { get => visible; set { if (visible != value) VisibleIndex = value ? OwnerView?.NextVisibleIndex() ?? 0 : -1; } }
        /// <summary>a column of a view moves to that place among the shown ones, the others renumbered (-1 hides it); while the view loads or restores a layout the number is only kept</summary>
        public int VisibleIndex { get => visibleIndex; set { if (OwnerView?.Place(this, value) != true) Place(value); Changed(); } }
        internal void Place(int index) { visibleIndex = index; visible = index >= 0; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        /// <summary>the header shows the controls' font until it is given one of its own, so its font is never missing</summary>
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject { Font = System.Windows.Forms.Control.DefaultFont };
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public UnboundColumnType UnboundType { get; set; }
        public GridColumnSummaryItemCollection Summary { get; }
        public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; } }
        public int GroupIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public object Tag { get; set; }
        public int AbsoluteIndex => OwnerView?.Columns.IndexOf(this) ?? -1;
        public ColumnView View => OwnerView;
        public Image Image { get; set; }
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>the type of the column's field in the view's data (object for a field it lacks)</summary>
        public Type ColumnType => OwnerView?.Source.GetItemProperties(null).Find(FieldName, true)?.PropertyType ?? typeof(object);
        public bool Printable { get; set; } = true;
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public string FieldNameSortGroup { get; set; }
        public void BestFit() { }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public override string ToString() => GetCaption();
        private void Changed() => OwnerView?.ColumnsChanged();
    }
    public class GridColumnImageOptions { public Image Image { get; set; } public int ImageIndex { get; set; } = -1; public object SvgImage { get; set; } public Size SvgImageSize { get; set; } public StringAlignment Alignment { get; set; } }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn Add() => AddField("");
        public void Add(GridColumn c) { c.OwnerView = view; if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = view.NextVisibleIndex(); List.Add(c); view.ColumnsChanged(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.OwnerView = view; List.Add(c); } view.ColumnsChanged(); }
        public GridColumn AddField(string fieldName) { var c = view.CreateColumn(); c.FieldName = fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void Remove(GridColumn c) { List.Remove(c); view.ColumnsChanged(); }
        public void Insert(int index, GridColumn c) { c.OwnerView = view; List.Insert(index, c); view.ColumnsChanged(); }
        public int IndexOf(GridColumn c) => List.IndexOf(c);
        public bool Contains(GridColumn c) => List.Contains(c);
        public GridColumn ColumnByFieldName(string fieldName) { foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        public void BeginUpdate() { }
        public void EndUpdate() { view.ColumnsChanged(); }
        protected override void OnClearComplete() => view.ColumnsChanged();
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }
    public class GridColumnReadOnlyCollection : List<GridColumn> { public GridColumnReadOnlyCollection(IEnumerable<GridColumn> c) : base(c) { } }
    public class ViewColumnFilterInfo { public ViewColumnFilterInfo(string filter) { FilterString = filter; } public string FilterString { get; } }
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>A summary (sum, count, min, max, average) of a field over the view's rows, worked out when read.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : this(type, fieldName, displayFormat) { Tag = tag; }
        internal ColumnView View;
        internal DevExpress.XtraGrid.Columns.GridColumn Column;
        private ColumnView OwnerView => View ?? Column?.OwnerView;
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        public SummaryMode Mode { get; set; }
        public object SummaryValue => OwnerView == null ? null : OwnerView.CalcSummary(SummaryType, string.IsNullOrEmpty(FieldName) ? Column?.FieldName : FieldName);
        public virtual string GetDisplayText(object value, bool isFooter) => string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat.Contains("{") ? DisplayFormat : "{0:" + DisplayFormat + "}", value);
        public void Assign(GridSummaryItem other) { SummaryType = other.SummaryType; FieldName = other.FieldName; DisplayFormat = other.DisplayFormat; }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat, tag) { }
        public string SummaryText => SummaryType == SummaryItemType.None ? "" : GetDisplayText(SummaryValue, true);
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInColumn, string displayFormat) : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        private readonly DevExpress.XtraGrid.Columns.GridColumn column;
        public GridColumnSummaryItemCollection(DevExpress.XtraGrid.Columns.GridColumn column) { this.column = column; }
        public new void Add(GridColumnSummaryItem item) { item.Column = column; base.Add(item); }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(i); return i; }
        public GridColumnSummaryItem Add(SummaryItemType type) { var i = new GridColumnSummaryItem(type, column.FieldName, ""); Add(i); return i; }
        public void AddRange(GridColumnSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        internal ColumnView View;
        public new void Add(GridGroupSummaryItem item) { item.View = View; base.Add(item); }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showIn, string format) { var i = new GridGroupSummaryItem(type, fieldName, showIn, format); Add(i); return i; }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showIn) => Add(type, fieldName, showIn, "");
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) if (i is GridGroupSummaryItem g) Add(g); else Add(new GridGroupSummaryItem(i.SummaryType, i.FieldName, null, i.DisplayFormat)); }
    }
}
