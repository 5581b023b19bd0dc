/*
 * Holds the drawing state of one grid cell: its row, cell index, record index, tooltip, editor
 * view info and appearance. Callers set these through the setters or the IRowCellInfo interface.
 * CalcViewInfo then pushes row properties, data and error info into the editor view info, while
 * CalcAppearance and CalcAppearanceEditor build the cell and editor styles. Properties is resolved
 * lazily from the row view info by cell index.
 */
namespace DevExpress.XtraVerticalGrid.ViewInfo {
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraVerticalGrid;
	using DevExpress.XtraVerticalGrid.Rows;
	using DevExpress.XtraVerticalGrid.Painters;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.Utils.Drawing;
	using DevExpress.Skins;
	using DevExpress.XtraReports.Parameters;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.DXErrorProvider;

	public class RowValueInfo : DevExpress.Utils.Drawing.StyleObjectInfoArgs, IRowCellInfo, IDisposable {
		DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo editorViewInfo;
		protected internal bool Focused, DrawFocusFrame;
		int recordIndex;
		public BaseRowViewInfo RowViewInfo;
		RowProperties properties;
		BaseRow row;
		int cellIndex;
		string toolTip;
		
		public RowValueInfo(BaseRowViewInfo rowViewInfo) : base() {
			this.editorViewInfo = null;
			this.Focused = this.DrawFocusFrame = false;
			// A record index of -1 marks a cell that has no record until SetRecordIndex assigns
			// one.
			this.recordIndex = -1;
			Bounds = Rectangle.Empty;
			RowViewInfo = rowViewInfo;
		}
		public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo EditorViewInfo { get { return editorViewInfo; } }
		public DevExpress.XtraEditors.Repository.RepositoryItem Item { 
			get { 
				if(EditorViewInfo == null) return null;
				return EditorViewInfo.Item; 
			} 
		}
		public RowProperties Properties {
			// Fetched once from RowViewInfo and then kept, so a later SetRowCellIndex does not
			// refresh it unless the internal setter resets it; a null result is not kept, so it is
			// fetched again on the next read.
			get { return properties ?? (properties = GetRowProperties()); }
			internal set { properties = value; }
		}
		protected virtual RowProperties GetRowProperties() {
			if(RowViewInfo == null) return null;
			return RowViewInfo.GetRowProperties(RowCellIndex);
		}
		public int RecordIndex { get { return recordIndex; } }
		/// <summary>
		/// Reads EditorViewInfo directly, so an editor view info must be set before this is used.
		/// </summary>
		internal bool IsValidErrorIconText { get { return IsValidErrorIconTextInternal(EditorViewInfo.ErrorIconText); } }
		internal static bool IsValidErrorIconTextInternal(string errorText) {
			return !string.IsNullOrEmpty(errorText);
		}
		internal void RecalcViewInfo(Point point) {
			this.CalcViewInfo(true, point);
		}
		internal void CalcViewInfo() {
			this.CalcViewInfo(false, Point.Empty);
		}
		/// <summary>
		/// Does nothing until a row attached to a grid is set. The editor is updated only when an
		/// editor view info exists, but error info is still fetched for the cell.
		/// </summary>
		void CalcViewInfo(bool recalc, Point point) {
			if (Row == null || Row.Grid == null) return;
			if (EditorViewInfo != null) {
				try {
					// When the grid's selected object is a Parameter, both calendar properties of
					// the editor's date-edit item are set to CalendarType.Persian for either
					// MyType value; a failed cast, as with an editor that is not a popup date
					// edit, is swallowed by the empty catch.
					Parameter parameter = ((XtraVerticalGrid.Rows.PGridCustomEditorRow)Row).Grid.SelectedObject as Parameter;
					if (parameter != null) {
						if (parameter.MyType) {
							((RepositoryItemDateEdit)((PopupBaseEditViewInfo)this.EditorViewInfo).Item).DataTypeCalendarMe = CalendarType.Persian;
							((RepositoryItemDateEdit)((PopupBaseEditViewInfo)this.EditorViewInfo).Item).WelleniaCalendarType = CalendarType.Persian;
						}
						else
						{
							((RepositoryItemDateEdit)((PopupBaseEditViewInfo)this.EditorViewInfo).Item).DataTypeCalendarMe = CalendarType.Persian;
							((RepositoryItemDateEdit)((PopupBaseEditViewInfo)this.EditorViewInfo).Item).WelleniaCalendarType = CalendarType.Persian;
						}
					}
				}
				catch { }
				Row.Grid.UpdateEditViewInfo(Properties, EditorViewInfo, RecordIndex);
				Row.Grid.UpdateEditViewInfoData(EditorViewInfo, Properties, RecordIndex);
			}
			// The error text decides the icon: null or empty text hides it, and any other text
			// shows the icon chosen by ei.ErrorType.
			ErrorInfo ei = Row.Grid.GetRowErrorInfo(Properties, RecordIndex);
			if(EditorViewInfo != null) {
				EditorViewInfo.ErrorIconText = ei.ErrorText;
				EditorViewInfo.ShowErrorIcon = IsValidErrorIconTextInternal(ei.ErrorText);
				if(EditorViewInfo.ShowErrorIcon)
					EditorViewInfo.ErrorIcon = DXErrorProvider.GetErrorIconInternal(ei.ErrorType);
				// The recalc path keeps the editor's current bounds and passes the point with no
				// mouse button, so pointer-dependent state can be computed; the plain path passes
				// only null.
				if(recalc) EditorViewInfo.CalcViewInfo(null, MouseButtons.None, point, EditorViewInfo.Bounds);
				else EditorViewInfo.CalcViewInfo(null);
			}
		}
		internal void SetEditorViewInfo(DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo editorViewInfo) {
			this.editorViewInfo = editorViewInfo;
		}
		protected internal void SetRecordIndex(int recordIndex) {
			this.recordIndex = recordIndex;
		}
		internal void CalcAppearance(BaseViewInfo viewInfo) {
			// Combines the row's appearance list into this cell's Appearance, lets the grid adjust
			// it through InternalRecordCellStyle and stores the result; EditorViewInfo must be
			// set, because the default alignment is taken from its Item.
			AppearanceHelper.Combine(Appearance, RowViewInfo.GetRowValueAppearanceList(viewInfo, this));
			SetStyle(viewInfo.Grid.InternalRecordCellStyle(this, Appearance));
			// When no horizontal alignment is set, the grid picks one from the editor item and the
			// row type, using string when the cell has no properties.
			if(this.Appearance.HAlignment == HorzAlignment.Default) 
				this.Appearance.TextOptions.HAlignment =  viewInfo.Grid.ContainerHelper.GetDefaultValueAlignment(EditorViewInfo.Item, Properties == null ? typeof(string) : Properties.RowType);
		}
		internal void CalcAppearanceEditor(BaseViewInfo viewInfo) {
			// A fresh AppearanceObject is built on each call, so editor styles never carry over
			// from an earlier pass; the one instance then serves as both Appearance and
			// PaintAppearance of the editor.
			AppearanceObject App = new AppearanceObject();
			AppearanceHelper.Combine(App, RowViewInfo.GetRowValueEditorAppearanceList(viewInfo, this));
			App = viewInfo.Grid.InternalRecordCellStyle(this, App);
			if(App.HAlignment == HorzAlignment.Default) 
				App.TextOptions.HAlignment = viewInfo.Grid.ContainerHelper.GetDefaultValueAlignment(EditorViewInfo.Item, Properties == null ? typeof(string) : Properties.RowType);
			EditorViewInfo.Appearance = EditorViewInfo.PaintAppearance = App;
		}
		public AppearanceObject Style { get { return Appearance; } }
		protected internal void SetStyle(AppearanceObject appearance) { SetAppearance(appearance); }
		protected internal virtual void UpdateAppearance() {
			// Recomputes with the row's grid view info, so Row and its Grid must be set first.
			CalcAppearance(Row.Grid.ViewInfo);
		}
		public BaseRow Row { get { return row; } }
		public int RowCellIndex { get { return cellIndex; } }
		public string ToolTip { get { return toolTip; } }
		protected internal void SetRow(BaseRow row) { 
			this.row = row; 
		}
		protected internal void SetRowCellIndex(int cellIndex) { 
			this.cellIndex = cellIndex; 
		}
		protected internal void SetToolTip(string toolTip) { 
			this.toolTip = toolTip; 
		}
		/// <summary>
		/// The explicit IRowCellInfo members forward to the protected setters.
		/// </summary>
		void IRowCellInfo.SetRow(BaseRow row) { SetRow(row); }
		void IRowCellInfo.SetRowCellIndex(int cellIndex) { SetRowCellIndex(cellIndex); }
		void IRowCellInfo.SetToolTip(string toolTip) { SetToolTip(toolTip); }
		/// <summary>
		/// Only resets the editor's cached data when an editor has been set.
		/// </summary>
		public void Dispose() {
			if(EditorViewInfo != null) EditorViewInfo.ResetCachedData();
		}
		void  IRowCellInfo.SetAppearance(AppearanceObject appearance) {
			base.SetAppearance(appearance);
		}
	}
}
