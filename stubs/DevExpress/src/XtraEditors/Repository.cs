// Stand-in for the DevExpress WinForms suite: DevExpress.XtraEditors.Repository (editor settings, shared by an editor or a grid column).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of one editor; an editor owns one, a grid column may point at one (ColumnEdit).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        private bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public bool AutoHeight { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string NullText { get; set; } = "";
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        internal void RaiseDoubleClick(object sender) => DoubleClick?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEnter(object sender) => Enter?.Invoke(sender, EventArgs.Empty);
        internal void RaiseLeave(object sender) => Leave?.Invoke(sender, EventArgs.Empty);
        /// <summary>The text shown for a value: display format, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object value)
        {
            string text = DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(value, text); CustomDisplayText(OwnerEdit ?? (object)this, e); text = e.DisplayText; }
            return text;
        }
        public virtual string GetDisplayText(FormatInfo format, object value) => GetDisplayText(value);
        internal object Parse(object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value); ParseEditValue(OwnerEdit ?? (object)this, e); return e.Value;
        }
        /// <summary>Tells the owning editor that a setting it shows has changed.</summary>
        protected void Changed() => OwnerEdit?.PropertiesChanged();
        public virtual void BeginInit() { }
        public virtual void EndInit() { Changed(); }
        public void BeginUpdate() { }
        public void EndUpdate() { Changed(); }
        /// <summary>An in-place editor takes its column's settings with the handlers of its value.</summary>
        public virtual void Assign(RepositoryItem item) { readOnly = item.readOnly; NullText = item.NullText; EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging; }
        public virtual BaseEdit CreateEditor() => new TextEdit();
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private CharacterCasing casing;
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed(); } }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Changed(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public DefaultBoolean AllowNullInput { get; set; }
        public event SpinEventHandler Spin;
        public HorzAlignment HAlignment { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public bool Wellenia_CheckDateOnLeave { get; set; }
        public bool Wellenia_CheckEmptyFillDateOnEnter { get; set; }
        public bool Parmida_CheckDateOnLeave { get => Wellenia_CheckDateOnLeave; set => Wellenia_CheckDateOnLeave = value; }
        public bool Parmida_CheckEmptyFillDateOnEnter { get => Wellenia_CheckEmptyFillDateOnEnter; set => Wellenia_CheckEmptyFillDateOnEnter = value; }
        /// <summary>A numeric mask used as display format shows the value with the mask's format ("n0" gives 1,234).</summary>
        public override string GetDisplayText(object value)
        {
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.Numeric && string.IsNullOrEmpty(DisplayFormat.FormatString) && value is IFormattable f && DevExpress.Data.ListHelper.IsNumber(value) && !string.IsNullOrEmpty(Mask.EditMask))
            {
                try { value = f.ToString(Mask.EditMask, Mask.Culture); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }
        public override BaseEdit CreateEditor() => new TextEdit();
    }
    public class ContextImageOptions { public Image Image { get; set; } }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => Changed(); Buttons.Add(new EditorButton { Implicit = true }); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        private TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
        public override BaseEdit CreateEditor() => new ButtonEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public int DropDownItemHeight { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public PopupCloseMode CloseUpKey { get; set; }
        public bool PopupSizeable { get; set; }
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler BeforePopup;
        internal void RaisePopup(object sender) { BeforePopup?.Invoke(sender, EventArgs.Empty); Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); Closed?.Invoke(sender, EventArgs.Empty); }
        /// <summary>An in-place editor takes its column's settings with their popup handlers.</summary>
        public override void Assign(RepositoryItem item) { base.Assign(item); if (item is RepositoryItemPopupBase p) { CloseUp = p.CloseUp; Closed = p.Closed; Popup = p.Popup; BeforePopup = p.BeforePopup; } }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => Changed(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => Changed(); }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(object value) { var i = Items.GetItem(value); return i != null ? i.Description : base.GetDisplayText(value); }
        public override BaseEdit CreateEditor() => new ImageComboBoxEdit();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => Changed(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';
        public string SelectAllItemCaption { get; set; }
        public int DropDownRows { get; set; }
        public override BaseEdit CreateEditor() => new CheckedComboBoxEdit();
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        /// <summary>This project's own: the calendar the editor shows and the one it stores.</summary>
        public CalendarType DataTypeCalendarMe { get; set; }
        public CalendarType WelleniaCalendarType { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public DateOnError DateOnError { get; set; }
        public DevExpress.XtraEditors.Repository.VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public CalendarView CalendarView { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public override BaseEdit CreateEditor() => new DateEdit();
    }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, All }
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Buttons[0].Kind = ButtonPredefines.SpinUp; }
        public TimeEditStyle TimeEditStyle { get; set; }
        public TimeFormat TimeFormat { get; set; }
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public override BaseEdit CreateEditor() => new TimeEdit();
    }
    public enum TimeEditStyle { SpinButtons, TouchUI }
    public enum TimeFormat { HourMinSec, HourMin, Hour }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public override BaseEdit CreateEditor() => new SpinEdit();
    }
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { public int Precision { get; set; } public override BaseEdit CreateEditor() => new CalcEdit(); }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit { public override BaseEdit CreateEditor() => new CheckEdit(); }
    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public CheckStyles CheckStyle { get; set; }
        public DevExpress.XtraEditors.Controls.CheckBoxOptions CheckBoxOptions { get; } = new DevExpress.XtraEditors.Controls.CheckBoxOptions();
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new CheckEdit();
    }
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public event EventHandler Toggled;
        internal void RaiseToggled(object sender) => Toggled?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new ToggleSwitch();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => Changed(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new RadioGroup();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public DevExpress.XtraEditors.Controls.PictureInterpolationMode PictureInterpolationMode { get; set; }
        public EditorCaptionOptions Caption { get; } = new EditorCaptionOptions();
        public override BaseEdit CreateEditor() => new PictureEdit();
    }
    public enum PictureStoreMode { Default, Image, ByteArray }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;
        public int Minimum { get => minimum; set { minimum = value; Changed(); } }
        public int Maximum { get => maximum; set { maximum = value; Changed(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public DevExpress.Utils.Drawing.TextOrientation TextOrientation { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar { public int MarqueeAnimationSpeed { get; set; } public bool Stopped { get; set; } }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ProgressKind { Horizontal, Vertical }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) => OpenLink?.Invoke(sender, e);
        public override BaseEdit CreateEditor() => new HyperLinkEdit();
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase { public bool StoreColorAsInteger { get; set; } public bool ShowWebColors { get; set; } public bool ShowSystemColors { get; set; } public override BaseEdit CreateEditor() => new ColorEdit(); }
    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit { public Color AutomaticColor { get; set; } public override BaseEdit CreateEditor() => new ColorPickEdit(); }
    public class RepositoryItemTrackBar : RepositoryItem { public int Minimum { get; set; } public int Maximum { get; set; } = 10; public int TickFrequency { get; set; } = 1; public int SmallChange { get; set; } = 1; public int LargeChange { get; set; } = 5; public Orientation Orientation { get; set; } public TickStyle TickStyle { get; set; } public bool ShowValueToolTip { get; set; } public override BaseEdit CreateEditor() => new TrackBarControl(); }
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public event DevExpress.XtraEditors.Controls.QueryResultValueEventHandler QueryResultValue;
        internal object QueryResult(object sender, object value) { var e = new DevExpress.XtraEditors.Controls.QueryResultValueEventArgs { Value = value }; QueryResultValue?.Invoke(sender, e); return e.Value; }
        public override BaseEdit CreateEditor() => new PopupContainerEdit();
        public override void Assign(RepositoryItem item) { base.Assign(item); if (item is RepositoryItemPopupContainerEdit p) { PopupControl = p.PopupControl; QueryResultValue = p.QueryResultValue; } }
    }
    public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase { }
    public class RepositoryItemImageEdit : RepositoryItemBlobBaseEdit { public PictureSizeMode SizeMode { get; set; } }

    /// <summary>The lookup editors' source: rows of DataSource, shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";
        private IBindingList watched;
        /// <summary>The rows; when the source is a bindable list (a table's view) its changes refill the editor.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (watched != null) watched.ListChanged -= SourceChanged;
                dataSource = value;
                watched = (value is System.Data.DataTable t ? t.DefaultView : value is IListSource ls ? ls.GetList() : value) as IBindingList;
                if (watched != null) watched.ListChanged += SourceChanged;
                Changed();
            }
        }
        private void SourceChanged(object sender, ListChangedEventArgs e) => Changed();
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; } = true;
        public int DropDownRows { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;

        /// <summary>The rows of the data source, as the grid and lists see them.</summary>
        public IList<object> GetRows() => DevExpress.Data.ListHelper.Rows(dataSource);
        public object GetRowValue(object row, string member) => DevExpress.Data.ListHelper.GetValue(row, member);
        public object GetKeyValue(object row) => string.IsNullOrEmpty(valueMember) ? row : GetRowValue(row, valueMember);
        public string GetRowDisplayText(object row)
        {
            object v = string.IsNullOrEmpty(displayMember) ? (string.IsNullOrEmpty(valueMember) ? row : GetRowValue(row, valueMember)) : GetRowValue(row, displayMember);
            return Convert.ToString(v);
        }
        public int GetIndexByKeyValue(object key)
        {
            if (key == null || key == DBNull.Value) return -1;
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (DevExpress.Data.ListHelper.ValuesEqual(GetKeyValue(rows[i]), key)) return i;
            return -1;
        }
        public object GetDataSourceRowByKeyValue(object key) { int i = GetIndexByKeyValue(key); return i < 0 ? null : GetRows()[i]; }
        public string GetDisplayTextByKeyValue(object key) { var r = GetDataSourceRowByKeyValue(key); return r == null ? "" : GetRowDisplayText(r); }
        public object GetKeyValueByDisplayText(string text) { foreach (var r in GetRows()) if (GetRowDisplayText(r) == text) return GetKeyValue(r); return null; }
        public override string GetDisplayText(object value) { var r = GetDataSourceRowByKeyValue(value); return r == null ? (value == null || value == DBNull.Value ? NullText : Convert.ToString(value)) : GetRowDisplayText(r); }
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
        public void ForceInitialize() { }
        public void PopulateColumns() { }
        public void PopulateViewColumns() { }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public override BaseEdit CreateEditor() => new LookUpEdit();
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => view ?? (view = new DevExpress.XtraGrid.Views.Grid.GridView()); set => view = value; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get => View; set => View = value; }
        public event QueryProcessKeyEventHandler QueryProcessKey;
        public object GetRowByKeyValue(object key) => GetDataSourceRowByKeyValue(key);
        public bool AutoComplete { get; set; }
    }
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { public override BaseEdit CreateEditor() => new GridLookUpEdit(); }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public bool ShowClearButton { get; set; } = true;
        public bool ShowFindButton { get; set; }
        public override BaseEdit CreateEditor() => new SearchLookUpEdit();
    }
    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase { public DevExpress.XtraTreeList.TreeList TreeList { get; } = new DevExpress.XtraTreeList.TreeList(); public override BaseEdit CreateEditor() => new TreeListLookUpEdit(); }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) => List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(RepositoryItem item) => List.Remove(item);
        public bool Contains(RepositoryItem item) => List.Contains(item);
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }
    public class MaskSettings
    {
        public void Set(string name, object value) { }
    }
}
