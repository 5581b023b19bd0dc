// Stand-in for the DevExpress WinForms suite: GridView (rows and columns), its options, appearances and events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        internal GridView View;
        private bool showColumnHeaders = true;
        /// <summary> shown or hidden at once, also on a grid already bound (a report turns them back on after its rows) </summary>
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; if (View?.Grid != null) View.Grid.ColumnHeadersVisible = value; } }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GroupDrawMode GroupDrawMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.HeaderFilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public DevExpress.XtraEditors.WaitAnimationOptions WaitAnimationOptions { get; set; }
    }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }
    public enum HeaderFilterButtonShowMode { Default, Button, SmartTag }
    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public DevExpress.XtraGrid.Views.Grid.CustomizationFormSearchBoxVisibility CustomizationFormSearchBoxVisibility { get; set; }
    }
    public enum CustomizationFormSearchBoxVisibility { Default, Visible, Hidden }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowConditionalFormattingItem { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowFooterItem { get; set; }
    }
    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
    }
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.DetailMode DetailMode { get; set; }
    }
    public enum DetailMode { Default, Classic, Embedded }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridView() { GroupSummary.View = this; OptionsView.View = this; }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public int IndicatorWidth { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FixedLineWidth { get; set; } = 2;

        /// <summary>Which part of the grid a point (in grid coordinates) falls on.</summary>
        public GridHitInfo CalcHitInfo(Point p)
        {
            var hi = new GridHitInfo { HitPoint = p, View = this };
            var g = Grid;
            if (g == null) return hi;
            var ht = g.HitTest(p.X, p.Y);
            hi.Column = ColumnOf(ht.ColumnIndex);
            if (ht.Type == DataGridViewHitTestType.Cell) { hi.RowHandle = ht.RowIndex; hi.HitTest = GridHitTest.RowCell; }
            else if (ht.Type == DataGridViewHitTestType.RowHeader) { hi.RowHandle = ht.RowIndex; hi.HitTest = GridHitTest.RowIndicator; }
            else if (ht.Type == DataGridViewHitTestType.ColumnHeader) hi.HitTest = GridHitTest.Column;
            else if (ht.Type == DataGridViewHitTestType.TopLeftHeader) hi.HitTest = GridHitTest.ColumnPanel;
            else hi.HitTest = GridHitTest.EmptyRow;
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public GridViewInfo GetViewInfo() => new GridViewInfo(this);
        public void ExpandAllGroups() { }
        public void ClearGrouping() { foreach (GridColumn c in Columns) c.GroupIndex = -1; }
        public int GetRelationCount(int rowHandle) => 0;
        public void CollapseAllDetails() { }
        public void ExpandMasterRow(int rowHandle) { }
        public void ExpandMasterRow(int rowHandle, int relationIndex) { }
        public void CollapseMasterRow(int rowHandle) { }
        public void SetMasterRowExpanded(int rowHandle, bool expanded) { }
        public BaseView GetDetailView(int rowHandle, int relationIndex) => null;
        public void BestFitColumns() { Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        public void BestFitColumns(bool useRowsLimit) => BestFitColumns();
        public void MakeRowVisible(int rowHandle) { TopRowIndex = rowHandle; }
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        protected override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth > 4) g.RowHeadersWidth = IndicatorWidth;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            g.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (Appearance.Row.Font != null) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (!Appearance.Row.BackColor.IsEmpty) g.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (!Appearance.Row.ForeColor.IsEmpty) g.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (Appearance.HeaderPanel.Font != null) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (!Appearance.FocusedRow.BackColor.IsEmpty) g.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (!Appearance.FocusedRow.ForeColor.IsEmpty) g.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty) g.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
            g.AllowUserToAddRows = false;
            GridControl.NewItemRow.Visible = ShowsNewItemRow;
            GridControl.NewItemRow.Dock = OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? DockStyle.Top : DockStyle.Bottom;
        }
        internal override bool ShowsNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None;

        protected override void ApplyCellStyle(int rowHandle, GridColumn c, DataGridViewCellStyle style)
        {
            if (RowStyle != null)
            {
                var re = new RowStyleEventArgs(rowHandle, new AppearanceObject());
                RowStyle(this, re);
                Put(re.Appearance, style);
            }
            if (RowCellStyle != null)
            {
                var ce = new RowCellStyleEventArgs(rowHandle, c, GetRowCellValue(rowHandle, c), new AppearanceObject());
                RowCellStyle(this, ce);
                Put(ce.Appearance, style);
            }
        }
        private static void Put(AppearanceObject a, DataGridViewCellStyle s)
        {
            if (!a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.Font != null) s.Font = a.Font;
        }

        protected override void OnRowClick(DataGridViewCellMouseEventArgs e)
        {
            var hi = CalcHitInfo(new Point(e.X, e.Y));
            hi.RowHandle = e.RowIndex; hi.Column = ColumnOf(e.ColumnIndex); hi.HitTest = e.ColumnIndex < 0 ? GridHitTest.RowIndicator : GridHitTest.RowCell;
            RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), hi));
            if (e.ColumnIndex >= 0) RowCellClick?.Invoke(this, new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), e.RowIndex, hi.Column));
        }

        /// <summary>A right click asks the code for a menu (PopupMenuShowing) and shows the items it adds.</summary>
        protected override void OnRightClick(MouseEventArgs e)
        {
            var hi = CalcHitInfo(e.Location);
            if (hi.InRow && hi.RowHandle != FocusedRowHandle) FocusedRowHandle = hi.RowHandle;
            var menu = new GridViewMenu(this);
            var args = new PopupMenuShowingEventArgs(hi.InColumn ? GridMenuType.Column : hi.InRow ? GridMenuType.Row : GridMenuType.User, menu, hi, e.Location);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && menu.Items.Count > 0) menu.Show(Grid, e.Location);
        }

        public void UpdateTotalSummary() => UpdateFooter();

        protected override void UpdateFooter()
        {
            var f = GridControl?.MainView == this ? GridControl.Footer : null;
            if (f == null) return;
            var parts = Columns.Cast<GridColumn>().Where(c => c.Visible).SelectMany(c => c.Summary.Where(s => s.SummaryType != DevExpress.Data.SummaryItemType.None).Select(s => c.GetCaption() + ": " + s.SummaryText)).ToList();
            f.Visible = OptionsView.ShowFooter && parts.Count > 0;
            f.Text = string.Join("    ", parts);
        }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event MasterRowCanExpandEventHandler MasterRowCollapsing;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
        public GridRowCellState State => GridRowCellState.Default;
    }
    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, GridFocused = 8, Dirty = 16 }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public GridRowCellState State => GridRowCellState.Default;
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) : base(null, Rectangle.Empty, new AppearanceObject()) { RowHandle = rowHandle; Info = new IndicatorObjectInfoArgs(); }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
    }
    public class IndicatorObjectInfoArgs { public string DisplayText { get; set; } public int ImageIndex { get; set; } public bool IsRowIndicator { get; set; } = true; public AppearanceObject Appearance { get; } = new AppearanceObject(); }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(int rowHandle, GridColumn column) : base(null, Rectangle.Empty, new AppearanceObject()) { RowHandle = rowHandle; Column = column; Info = new GridFooterCellInfoArgs(); }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public GridFooterCellInfoArgs Info { get; }
    }
    public class GridFooterCellInfoArgs { public GridColumn Column { get; set; } public string DisplayText { get; set; } public object Value { get; set; } public GridSummaryItem SummaryItem { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs { public ColumnHeaderCustomDrawEventArgs(GridColumn column) : base(null, Rectangle.Empty, new AppearanceObject()) { Column = column; } public GridColumn Column { get; } }
    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs { public RowObjectCustomDrawEventArgs(int rowHandle) : base(null, Rectangle.Empty, new AppearanceObject()) { RowHandle = rowHandle; } public int RowHandle { get; } public object Info { get; set; } }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType type, GridViewMenu menu, GridHitInfo hitInfo, Point point) { MenuType = type; Menu = menu; HitInfo = hitInfo; Point = point; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, GridHitInfo hitInfo) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { HitInfo = hitInfo; }
        public GridHitInfo HitInfo { get; }
        public int RowHandle => HitInfo.RowHandle;
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public class CustomMasterRowEventArgs : EventArgs { public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; } public int RowHandle { get; } public int RelationIndex { get; } }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);
    public class MasterRowCanExpandEventArgs : CustomMasterRowEventArgs { public MasterRowCanExpandEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { } public bool Allow { get; set; } = true; }
    public delegate void MasterRowCanExpandEventHandler(object sender, MasterRowCanExpandEventArgs e);
    public class MasterRowEmptyEventArgs : CustomMasterRowEventArgs { public MasterRowEmptyEventArgs(int h, int r) : base(h, r) { } public bool IsEmpty { get; set; } }
    public class MasterRowGetChildListEventArgs : CustomMasterRowEventArgs { public MasterRowGetChildListEventArgs(int h, int r) : base(h, r) { } public System.Collections.IList ChildList { get; set; } }
    public class MasterRowGetRelationNameEventArgs : CustomMasterRowEventArgs { public MasterRowGetRelationNameEventArgs(int h, int r) : base(h, r) { } public string RelationName { get; set; } }
    public class MasterRowGetLevelDefaultViewEventArgs : CustomMasterRowEventArgs { public MasterRowGetLevelDefaultViewEventArgs(int h, int r) : base(h, r) { } public BaseView DefaultView { get; set; } }
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public class RowEventArgs : EventArgs { public RowEventArgs(int h) { RowHandle = h; } public int RowHandle { get; } }
    public class RowAllowEventArgs : RowEventArgs { public RowAllowEventArgs(int h) : base(h) { } public bool Allow { get; set; } = true; }

    /// <summary>The menu the code fills in PopupMenuShowing; shown as a context menu of its items.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, ColumnButton, ColumnEdge, ColumnFilterButton, Column, ColumnPanel, RowCell, RowIndicator, RowEdge, Row, RowPreview, RowDetail, RowDetailIndicator, EmptyRow, GroupPanel, GroupPanelColumn, GroupPanelColumnFilterButton, Footer, CellButton, CustomizationForm, FilterPanel, FilterPanelCloseButton, FilterPanelActiveButton, FilterPanelText, FilterPanelMRUButton, FilterPanelCustomizeButton, VScrollBar, HScrollBar, MasterTabPageHeader, ViewCaption, RowFooter, RowGroupCheckSelector, RowGroupButton }
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InGroupRow => false;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool IsValid => true;
    }
    public class GridViewInfo
    {
        private readonly GridView view;
        public GridViewInfo(GridView view) { this.view = view; }
        public GridHitInfo CalcHitInfo(Point p) => view.CalcHitInfo(p);
        /// <summary>The cell of the row and column as shown in the grid, or null when it is not shown.</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var g = view.Grid;
            if (g == null || column == null || rowHandle < 0 || rowHandle >= g.Rows.Count) return null;
            foreach (DataGridViewColumn c in g.Columns)
                if (c.Tag == column) return new GridCellInfo { RowHandle = rowHandle, Column = column, Bounds = g.GetCellDisplayRectangle(c.Index, rowHandle, false) };
            return null;
        }
    }
    public class GridGroupRowInfo { public const int InvalidRowHandle = GridControl.InvalidRowHandle; }
    public class GridCellInfo { public int RowHandle { get; set; } public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; } public Rectangle Bounds { get; set; } }
}
