// Stand-in for the DevExpress WinForms suite: the grid views' event arguments and delegates.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; } = CollectionChangeAction.Refresh;
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class InitNewRowEventArgs : EventArgs { public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; } public int RowHandle { get; } }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowObjectChangedEventArgs : EventArgs { public FocusedRowObjectChangedEventArgs(int h, object row) { FocusedRowHandle = h; Row = row; } public int FocusedRowHandle { get; } public object Row { get; } }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs { public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; } public GridColumn PrevFocusedColumn { get; } public GridColumn FocusedColumn { get; } }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex, int rowHandle) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; RowHandle = rowHandle; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        public int GroupRowHandle => RowHandle;
        public int RowHandle { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception ex) { ErrorText = errorText; Exception = ex; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "";
        public Exception Exception { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public class InvalidRowExceptionEventArgs : ExceptionEventArgs { public InvalidRowExceptionEventArgs(string errorText, object row) : base(errorText, null) { Row = row; } public object Row { get; } public int RowHandle { get; set; } }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public class InvalidValueExceptionEventArgs : ExceptionEventArgs { public InvalidValueExceptionEventArgs(string errorText, object value) : base(errorText, null) { Value = value; } public object Value { get; } }
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGet) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class RowDeletedEventArgs : EventArgs { public RowDeletedEventArgs(int h, object row) { RowHandle = h; Row = row; } public int RowHandle { get; } public object Row { get; } }
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
    public class RowObjectEventArgs : EventArgs { public RowObjectEventArgs(int h, object row) { RowHandle = h; Row = row; } public int RowHandle { get; } public object Row { get; } }
    public class CustomSummaryEventArgs : EventArgs
    {
        public DevExpress.Data.CustomSummaryProcess SummaryProcess { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public int RowHandle { get; set; }
        public object Item { get; set; }
        public int GroupRowHandle => 0;
        public object GetValue(string fieldName) => null;
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
    public class CustomColumnSortEventArgs : EventArgs { public GridColumn Column { get; set; } public object Value1 { get; set; } public object Value2 { get; set; } public int Result { get; set; } public bool Handled { get; set; } public int ListSourceRowIndex1 { get; set; } public int ListSourceRowIndex2 { get; set; } }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    /// <summary>Custom drawing arguments; the stand-in draws cells itself and never raises the draw events.</summary>
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        public void DefaultDraw() { }
    }
    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, int rowHandle, GridColumn column, object value, string text, Rectangle bounds, AppearanceObject appearance) : base(cache, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
