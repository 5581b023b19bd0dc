// Stand-in for the DevExpress WinForms suite: DevExpress.XtraEditors.Controls (editor buttons, items, event arguments).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus, Redo, Undo, Clear, Search, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft, Separator }
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Simple, Office2003, Style3D }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch, AutoFillAutoSearch }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum DateOnError { Today, NullDate, Undo }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum StyleIndeterminate { Unchecked, Checked, Inactive, InactiveChecked, Indeterminate, Grayed }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public class EditorCaptionOptions { public string Text { get; set; } public ContentAlignment Alignment { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); }
    public class SpinEventArgs : EventArgs { public SpinEventArgs(bool isUp) { IsSpinUp = isUp; } public bool IsSpinUp { get; } public bool Handled { get; set; } }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class EditorButtonImageOptions { public Image Image { get; set; } public Size? ImageSize { get; set; } public ImageLocation Location { get; set; } }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, DefaultBoolean enableImageTransparency)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public EditorButton(object tag, ButtonPredefines kind) { Tag = tag; Kind = kind; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public int Index { get; internal set; }
        internal EditorButtonCollection Collection;
        /// <summary>The button a new editor starts with; buttons the designer adds take its place.</summary>
        internal bool Implicit;
        /// <summary>The text the button shows: its caption, else a sign for its kind.</summary>
        internal string Face => !string.IsNullOrEmpty(Caption) ? Caption : Kind == ButtonPredefines.Ellipsis ? "..." : Kind == ButtonPredefines.Delete || Kind == ButtonPredefines.Close || Kind == ButtonPredefines.Clear ? "x" : Kind == ButtonPredefines.Plus ? "+" : Kind == ButtonPredefines.Minus ? "-" : Kind == ButtonPredefines.Search ? "?" : Kind == ButtonPredefines.Glyph ? "" : Kind == ButtonPredefines.OK ? "OK" : "v";
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler Changed;
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton b) { if (List.Count == 1 && this[0].Implicit && !b.Implicit) List.Clear(); b.Collection = this; b.Index = List.Count; int i = List.Add(b); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        public void Insert(int index, EditorButton b) { b.Collection = this; List.Insert(index, b); Renumber(); }
        public void Remove(EditorButton b) { List.Remove(b); Renumber(); }
        public int IndexOf(EditorButton b) => List.IndexOf(b);
        public bool Contains(EditorButton b) => List.Contains(b);
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        private void Renumber() { for (int i = 0; i < List.Count; i++) this[i].Index = i; Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(bool accept) { AcceptValue = accept; }
        public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object value) { DisplayValue = value; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class QueryProcessKeyEventArgs : EventArgs
    {
        public QueryProcessKeyEventArgs(Keys keyData) { KeyData = keyData; }
        public Keys KeyData { get; }
    }
    public delegate void QueryProcessKeyEventHandler(object sender, QueryProcessKeyEventArgs e);



    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) { Value = value; Description = description; Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) { Value = value; Description = description; Enabled = enabled; Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }
    public class RadioGroupItemCollection : ObservableList<RadioGroupItem>
    {
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
    }

    public class ComboBoxItem { public ComboBoxItem() { } public ComboBoxItem(object value) { Value = value; } public object Value { get; set; } public override string ToString() => Convert.ToString(Value); }
    /// <summary>A combo box's items; a CollectionBase, as callers cast it, raising CollectionChanged on each change.</summary>
    public class ComboBoxItemCollection : CollectionBase, IEnumerable<object>
    {
        public event EventHandler CollectionChanged;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(IEnumerable items) { foreach (var o in items) Add(o); }
        public void AddRange(object[] items) { foreach (var o in items) Add(o); }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public void BeginUpdate() { }
        public void EndUpdate() { }
        IEnumerator<object> IEnumerable<object>.GetEnumerator() { foreach (var o in InnerList) yield return o; }
        private void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnInsertComplete(int index, object value) => Changed();
        protected override void OnRemoveComplete(int index, object value) => Changed();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Changed();
        protected override void OnClearComplete() => Changed();
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) { Value = value; Description = description; CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) { Value = value; Description = description; CheckState = state; Enabled = enabled; }
        public CheckedListBoxItem(object value, string description, object tag) { Value = value; Description = description; Tag = tag; }
        public CheckedListBoxItem(object value, string description, CheckState state, object tag) { Value = value; Description = description; CheckState = state; Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }
    public class CheckedListBoxItemCollection : ObservableList<CheckedListBoxItem>
    {
        public void Add(object value) => base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public void Add(object value, bool isChecked) => base.Add(new CheckedListBoxItem(value, isChecked));
        public void Add(object value, string description) => base.Add(new CheckedListBoxItem(value, description));
        public void Add(object value, string description, CheckState state, bool enabled) => base.Add(new CheckedListBoxItem(value, description, state, enabled));
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) { Description = description; Value = description; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }
    public class ImageComboBoxItemCollection : ObservableList<ImageComboBoxItem>
    {
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
        public ImageComboBoxItem GetItem(object value) { foreach (var i in this) if (Equals(i.Value, value)) return i; return null; }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        public LookUpColumnInfo(string fieldName, int width) { FieldName = fieldName; Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        { FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }
    public class LookUpColumnInfoCollection : ObservableList<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class ObservableList<T> : System.Collections.ObjectModel.Collection<T>
    {
        public event EventHandler CollectionChanged;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains, Equal }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public enum PopupCloseMode { Normal, Immediate, ButtonClick, CloseUpKey, Cancel }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum FindPanelBehavior { Default, Filter, Search, VisualAndSearch, ClearOnClose, Modern, Dynamic }
    public enum RadioGroupItemsLayout { Default, Column, Flow }
    public enum LineLocation { Default, Left, Right, Center, Top, Bottom }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public class NavigatorButton { public NavigatorButton(NavigatorButtonType t) { ButtonType = t; } public NavigatorButtonType ButtonType { get; } public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; public string Hint { get; set; } }
    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
    public enum PictureInterpolationMode { Default, Low, High, Bilinear, Bicubic, NearestNeighbor, HighQualityBilinear, HighQualityBicubic }
    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } public Color SvgColorChecked { get; set; } public Color SvgColorUnchecked { get; set; } }
    public enum CheckBoxStyle { Default, CheckBox, Radio, SvgCheckBox1, SvgCheckBox2, SvgRadio1, SvgRadio2, SvgToggle1, SvgStar1, SvgHeart1, SvgFlag1, SvgLock1, SvgThumb1, Custom }
    public class OpenLinkEventArgs : EventArgs { public OpenLinkEventArgs(object link) { EditValue = link; } public object EditValue { get; set; } public bool Handled { get; set; } }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class BaseContainerValidateEditorEventArgs : EventArgs { public BaseContainerValidateEditorEventArgs(object value) { Value = value; } public object Value { get; set; } public bool Valid { get; set; } = true; public string ErrorText { get; set; } }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
