// Stands in for the DevExpress suite's internals: the vertical/property grid's rows, view infos, grid
// control members and painters, as 011_DevExpressXtraVerticalGrid's row kinds and helpers use them.
namespace DevExpress.Data.Filtering
{
    /// <summary>A column a filter editor can offer: its field, caption and value type.</summary>
    public interface IControlFilterColumn
    {
        string FieldName { get; }
        string Caption { get; }
        System.Type ColumnType { get; }
    }
}

namespace DevExpress.XtraVerticalGrid.Native
{
    using DevExpress.XtraEditors.Repository;

    /// <summary>An editor holding other editors; the value it edits is its own.</summary>
    public class RepositoryItemContainer : RepositoryItem
    {
        public RepositoryItemContainer(RepositoryItem inner) { Inner = inner; }
        public RepositoryItem Inner { get; }
        public object EditValue { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>One editor kept in a container editor's store.</summary>
    public class RepositoryItemStoreElement
    {
        public RepositoryItemStoreElement(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
    }
}

namespace DevExpress.XtraVerticalGrid.Painters
{
    using System.Drawing;
    using DevExpress.Utils.Drawing;

    public class VGridScrollStylesController
    {
        public Color BackColor { get; set; } = SystemColors.ScrollBar;
    }

    public class PaintStyleParams
    {
        public int SeparatorWidth { get; set; } = 4;
        public Size TreeButClientSize { get; set; } = new Size(9, 9);
    }

    /// <summary>The open/close (tree) button: its client size plus a one-pixel border each side.</summary>
    public class OpenCloseButtonObjectPainter : ObjectPainter
    {
        public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e)
        {
            Rectangle r = e.Bounds;
            return new Rectangle(r.X, r.Y, r.Width + 2, r.Height + 2);
        }
    }

    public class VGridPaintStyle
    {
        public Size ExplorerButtonExpandSize { get; set; } = new Size(12, 12);
        public Size ExplorerButtonCollapseSize { get; set; } = new Size(12, 12);
        public ObjectPainter OpenCloseButtonPainter { get; set; } = new OpenCloseButtonObjectPainter();
    }

    public class VGridPainter
    {
        public VGridPaintStyle PaintStyle { get; } = new VGridPaintStyle();
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    using System;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraVerticalGrid.ViewInfo;

    /// <summary>What a row shows: its field, type, editor and whether it may be edited.</summary>
    public class RowProperties
    {
        public RowProperties(BaseRow row) { Row = row; }
        public BaseRow Row { get; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public Type RowType { get; set; } = typeof(string);
        public RepositoryItem RowEdit { get; set; }
        /// <summary>Set explicitly; null leaves the decision to the grid.</summary>
        public bool? ReadOnly { get; set; }
        /// <summary>Whether the value shows as read-only when nothing else decides (a property without a setter).</summary>
        public bool RenderReadOnly { get; set; }
        public bool GetReadOnly() { return ReadOnly ?? RenderReadOnly; }
    }

    public abstract class BaseRow
    {
        protected BaseRow() { Properties = new RowProperties(this); }
        public RowProperties Properties { get; }
        public VGridControlBase Grid { get; internal set; }
        protected internal abstract BaseRowViewInfo CreateViewInfo();
        protected internal virtual BaseRowHeaderInfo CreateHeaderInfo() { return new BaseRowHeaderInfo(this); }
    }

    /// <summary>A property grid row with an editor of its own (Repository) or the grid's default one.</summary>
    public class PGridCustomEditorRow : BaseRow
    {
        public PGridCustomEditorRow() : this(null) { }
        public PGridCustomEditorRow(RepositoryItem repository) { Repository = repository; }

        public RepositoryItem Repository { get; set; }
        public new PropertyGridControl Grid => (PropertyGridControl)base.Grid;

        protected internal override BaseRowViewInfo CreateViewInfo() { return CreateViewInfoCore(); }
        protected virtual PGridCustomEditorRowViewInfo CreateViewInfoCore() { return new PGridTextEditorRowViewInfo(this); }
        protected internal override BaseRowHeaderInfo CreateHeaderInfo() { return CreateHeaderInfoCore(); }
        protected virtual BaseRowHeaderInfo CreateHeaderInfoCore() { return new BaseRowHeaderInfo(this); }

        /// <summary>The value the row's editor holds now.</summary>
        public object GetEditingValue()
        {
            object value;
            GetEditingValue(out value);
            return value;
        }

        protected virtual void GetEditingValue(out object editingValue)
        {
            editingValue = Grid?.GetCellValue(Properties, 0);
        }
    }
}

namespace DevExpress.XtraVerticalGrid.ViewInfo
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.Data.Filtering;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraVerticalGrid.Native;
    using DevExpress.XtraVerticalGrid.Rows;

    public interface IRowCellInfo
    {
        void SetRow(BaseRow row);
        void SetRowCellIndex(int cellIndex);
        void SetToolTip(string toolTip);
        void SetAppearance(AppearanceObject appearance);
    }

    public class RowCaptionInfo : IControlFilterColumn
    {
        public RowProperties Properties { get; set; }
        public string FieldName => Properties?.FieldName;
        public string Caption => Properties?.Caption ?? FieldName;
        public Type ColumnType => Properties?.RowType;
    }

    public class BaseRowHeaderInfo
    {
        public BaseRowHeaderInfo(BaseRow row) { Row = row; }
        public BaseRow Row { get; }
    }

    public class BaseRowViewInfo
    {
        public BaseRowViewInfo(BaseRow row) { Row = row; }
        public BaseRow Row { get; }
        public bool Fixed { get; set; }
        public int PaintIndex { get; set; }

        public virtual RowProperties GetRowProperties(int cellIndex) { return Row.Properties; }

        /// <summary>The appearances a value cell takes its look from, strongest first.</summary>
        public virtual AppearanceObject[] GetRowValueAppearanceList(BaseViewInfo viewInfo, StyleObjectInfoArgs cell) { return new[] { viewInfo.PaintAppearance.RecordValue }; }
        public virtual AppearanceObject[] GetRowValueEditorAppearanceList(BaseViewInfo viewInfo, StyleObjectInfoArgs cell) { return new[] { viewInfo.PaintAppearance.RecordValue }; }
    }

    public class PGridCustomEditorRowViewInfo : BaseRowViewInfo
    {
        RepositoryItem repositoryItem;
        public PGridCustomEditorRowViewInfo(BaseRow row) : base(row) { }
        public new PGridCustomEditorRow Row => (PGridCustomEditorRow)base.Row;

        /// <summary>The editor the row's cells use, chosen once.</summary>
        public RepositoryItem RepositoryItem => repositoryItem ?? (repositoryItem = GetRepositoryItemCore());

        protected virtual RepositoryItem GetRepositoryItemCore()
        {
            return Row.Repository ?? Row.Grid?.GetRowEdit(Row.Properties, 0);
        }
    }

    public class PGridTextEditorRowViewInfo : PGridCustomEditorRowViewInfo
    {
        public PGridTextEditorRowViewInfo(BaseRow row) : base(row) { }
    }

    /// <summary>A container row's editor holds the row's own editor.</summary>
    public class PGridContainerEditorRowViewInfo : PGridCustomEditorRowViewInfo
    {
        public PGridContainerEditorRowViewInfo(BaseRow row) : base(row) { }
        protected override RepositoryItem GetRepositoryItemCore() { return new RepositoryItemContainer(Row.Repository); }
    }

    public class PGridContainerEditorRowHeaderInfo : BaseRowHeaderInfo
    {
        public PGridContainerEditorRowHeaderInfo(BaseRow row) : base(row) { }
    }

    /// <summary>Fixed rows are painted after the others; otherwise rows keep their order.</summary>
    public class FixedRowsPaintOrderComparer : IComparer<BaseRowViewInfo>
    {
        public int Compare(BaseRowViewInfo x, BaseRowViewInfo y)
        {
            int byFixed = x.Fixed.CompareTo(y.Fixed);
            return byFixed != 0 ? byFixed : x.PaintIndex.CompareTo(y.PaintIndex);
        }
    }

    public class RowViewInfoComparerAdapter : IComparer
    {
        readonly IComparer<BaseRowViewInfo> comparer;
        public RowViewInfoComparerAdapter(IComparer<BaseRowViewInfo> comparer) { this.comparer = comparer; }
        public int Compare(object x, object y) { return comparer.Compare((BaseRowViewInfo)x, (BaseRowViewInfo)y); }
    }

    public class VGridAppearances
    {
        public AppearanceObject HorzLine { get; } = new AppearanceObject { BackColor = SystemColors.ControlDark };
        public AppearanceObject VertLine { get; } = new AppearanceObject { BackColor = SystemColors.ControlDark };
        public AppearanceObject Category { get; } = new AppearanceObject { BorderColor = SystemColors.ControlDark };
        public AppearanceObject BandBorder { get; } = new AppearanceObject { BackColor = SystemColors.ControlDark };
        public AppearanceObject FixedLine { get; } = new AppearanceObject { BackColor = SystemColors.ControlDarkDark };
        public AppearanceObject ExpandButton { get; } = new AppearanceObject();
        public AppearanceObject RecordValue { get; } = new AppearanceObject { ForeColor = SystemColors.WindowText, BackColor = SystemColors.Window };
    }

    /// <summary>The grid's layout: appearances, line width, the graphics it measures with and one view info per row.</summary>
    public class BaseViewInfo
    {
        readonly Dictionary<BaseRow, BaseRowViewInfo> rows = new Dictionary<BaseRow, BaseRowViewInfo>();

        public BaseViewInfo(VGridControlBase grid) { Grid = grid; }
        public VGridControlBase Grid { get; }
        public VGridAppearances PaintAppearance { get; } = new VGridAppearances();
        public int LineWidth { get; set; } = 1;
        public GraphicsCache Cache { get; set; }
        public SkinElement RowExpandCollapseSkinElement => VGridSkins.GetSkin(null)[VGridSkins.SkinRowExpandButton];

        public BaseRowViewInfo this[BaseRow row]
        {
            get
            {
                BaseRowViewInfo info;
                if (!rows.TryGetValue(row, out info))
                    rows[row] = info = row.CreateViewInfo();
                return info;
            }
        }

        public static Size CalcTextSize(AppearanceObject style, GraphicsCache cache, string text, int width)
        {
            Font font = style.Font ?? System.Windows.Forms.Control.DefaultFont;
            SizeF size = width > 0 ? cache.Graphics.MeasureString(text, font, width) : cache.Graphics.MeasureString(text, font);
            return Size.Ceiling(size);
        }
    }

    public class VGridContainerHelper
    {
        /// <summary>Numbers and dates line up to the right, anything else to the left.</summary>
        public HorzAlignment GetDefaultValueAlignment(RepositoryItem item, Type valueType)
        {
            Type t = Nullable.GetUnderlyingType(valueType) ?? valueType;
            return t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t == typeof(decimal) || t == typeof(DateTime) ? HorzAlignment.Far : HorzAlignment.Near;
        }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraVerticalGrid.Painters;
    using DevExpress.XtraVerticalGrid.Rows;
    using DevExpress.XtraVerticalGrid.ViewInfo;

    public class VGridOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    /// <summary>
    /// A vertical grid: its rows, their editors (a row's own or the grid's default one for its type),
    /// the error each cell reports, and what its painter and view info need.
    /// </summary>
    public class VGridControlBase : Control
    {
        readonly Dictionary<RowProperties, ErrorInfo> errors = new Dictionary<RowProperties, ErrorInfo>();
        readonly Dictionary<Type, RepositoryItem> defaultEditors = new Dictionary<Type, RepositoryItem>();

        public VGridControlBase()
        {
            ViewInfo = new BaseViewInfo(this);
            defaultEditors[typeof(DateTime)] = new RepositoryItemDateEdit();
            defaultEditors[typeof(System.Drawing.Color)] = new RepositoryItemColorPickEdit();
            defaultEditors[typeof(object)] = new RepositoryItemTextEdit();
        }

        public BaseViewInfo ViewInfo { get; }
        public List<BaseRow> Rows { get; } = new List<BaseRow>();
        public VGridScrollStylesController ScrollsStyle { get; } = new VGridScrollStylesController();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridPainter Painter { get; } = new VGridPainter();
        public PaintStyleParams PaintStyleParams { get; } = new PaintStyleParams();
        public VGridContainerHelper ContainerHelper { get; } = new VGridContainerHelper();

        public T AddRow<T>(T row) where T : BaseRow
        {
            row.Grid = this;
            Rows.Add(row);
            return row;
        }

        public int ScaleInteger(int value) { return ScaleUtils.ScaleValue(value); }

        /// <summary>The row's own editor, or the grid's default editor for the row's type.</summary>
        public RepositoryItem GetRowEdit(RowProperties properties, int recordIndex)
        {
            if (properties.RowEdit != null)
                return properties.RowEdit;
            RepositoryItem item;
            return defaultEditors.TryGetValue(Nullable.GetUnderlyingType(properties.RowType) ?? properties.RowType, out item) ? item : defaultEditors[typeof(object)];
        }

        public bool IsDefault(RepositoryItem item) { return item == null || defaultEditors.ContainsValue(item); }

        public virtual object GetCellValue(RowProperties properties, int recordIndex) { return null; }

        public void SetRowError(RowProperties properties, string errorText, ErrorType errorType) { errors[properties] = new ErrorInfo(errorText, errorType); }

        public ErrorInfo GetRowErrorInfo(RowProperties properties, int recordIndex)
        {
            ErrorInfo info;
            return properties != null && errors.TryGetValue(properties, out info) ? info : new ErrorInfo();
        }

        public void UpdateEditViewInfo(RowProperties properties, BaseEditViewInfo viewInfo, int recordIndex)
        {
            viewInfo.Appearance.TextOptions.HAlignment = ContainerHelper.GetDefaultValueAlignment(viewInfo.Item, properties?.RowType ?? typeof(string));
        }

        public void UpdateEditViewInfoData(BaseEditViewInfo viewInfo, RowProperties properties, int recordIndex)
        {
            viewInfo.EditValue = properties == null ? null : GetCellValue(properties, recordIndex);
        }

        /// <summary>The style a cell paints with; the grid gives the computed one unchanged.</summary>
        public AppearanceObject InternalRecordCellStyle(object cell, AppearanceObject appearance) { return appearance; }
    }

    /// <summary>A grid showing one object's properties, one row per property.</summary>
    public class PropertyGridControl : VGridControlBase
    {
        public object SelectedObject { get; set; }

        public override object GetCellValue(RowProperties properties, int recordIndex)
        {
            if (SelectedObject == null || string.IsNullOrEmpty(properties.FieldName))
                return null;
            return TypeDescriptor.GetProperties(SelectedObject)[properties.FieldName]?.GetValue(SelectedObject);
        }
    }
}
