// Stand-in for the DevExpress WinForms suite: the text, button, date, spin, check, combo and lookup editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum CalendarType { Gregorian, Persian }
    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox Box => Inner as TextBox;
        public TextEdit() { Inner.KeyPress += (s, e) => { if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && ".,-/\u066B\u066C".IndexOf(e.KeyChar) < 0) e.Handled = true; }; }
        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
        public string SelectedText { get => Box?.SelectedText ?? ""; set { if (Box != null) Box.SelectedText = value; } }
        public void Select(int start, int length) => Box?.Select(start, length);
        public new void Select() => Inner.Select();
        public void DeselectAll() => Box?.DeselectAll();
        public void ScrollToCaret() => Box?.ScrollToCaret();
        public void Copy() => Box?.Copy();
        public void Paste() => Box?.Paste();
        public void Cut() => Box?.Cut();
        public void Undo() => Box?.Undo();
        public void AppendText(string text) { Box?.AppendText(text); }
        public bool CanUndo => Box?.CanUndo ?? false;
        protected internal override void PropertiesChanged()
        {
            var p = Properties;
            if (Box != null)
            {
                Box.ReadOnly = p.ReadOnly;
                Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                Box.PasswordChar = p.PasswordChar;
                Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
                Box.CharacterCasing = p.CharacterCasing;
            }
            base.PropertiesChanged();
        }
        protected override void UpdateInner(object value)
        {
            string text = Properties.GetDisplayText(value);
            if (Inner.Text != text) Inner.Text = text;
        }
        protected override void OnInnerChanged()
        {
            object v = Inner.Text;
            if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric)
            {
                v = decimal.TryParse(Inner.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? (object)d : (Inner.Text.Length == 0 ? null : Inner.Text);
            }
            TakeInnerValue(Properties.Parse(v));
        }
    }

    /// <summary>A text editor with buttons at its side; pressing one raises ButtonClick/ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> shown = new List<Button>();
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        /// <summary>True for the kinds the inner control shows itself (a combo box's own arrow).</summary>
        protected virtual bool OwnArrow(EditorButton b) => false;
        protected internal override void PropertiesChanged()
        {
            foreach (var b in shown) { Controls.Remove(b); b.Dispose(); }
            shown.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible || OwnArrow(eb)) continue;
                var btn = new Button { Text = eb.Face, Image = eb.Image ?? eb.ImageOptions.Image, Dock = eb.IsLeft != (RightToLeft == RightToLeft.Yes) ? DockStyle.Left : DockStyle.Right, Width = eb.Width > 0 ? eb.Width : 20, Enabled = eb.Enabled, TabStop = false, Tag = eb, Padding = Padding.Empty, Font = new Font(Font.FontFamily, 7f) };
                var b = eb;
                btn.Click += (s, e) => PerformClick(b);
                shown.Add(btn);
                Controls.Add(btn);
            }
            if (Box != null) Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            base.PropertiesChanged();
            if (Box != null && Properties.TextEditStyle != TextEditStyles.Standard) Box.ReadOnly = true;
        }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); PropertiesChanged(); }
        public void PerformClick(EditorButton button) { if (!Properties.ReadOnly || true) Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button)); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            var t = Box; t.Multiline = true; t.ScrollBars = ScrollBars.Vertical; t.AcceptsReturn = true; Size = new Size(100, 96);
            // Mono gives the text box its one-line height back when its window is made and does not lay the editor out again
            t.SizeChanged += (s, e) => { if (t.Size != ClientSize) PerformLayout(); };
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => Box.Lines; set => Box.Lines = value; }
        protected internal override void PropertiesChanged() { base.PropertiesChanged(); Box.ScrollBars = Properties.ScrollBars; Box.WordWrap = Properties.WordWrap; }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event EventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public override void ShowPopup() { if (Inner is ComboBox c) c.DroppedDown = true; Properties.RaisePopup(this); }
        public override void ClosePopup() { if (Inner is ComboBox c) c.DroppedDown = false; Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, true)); }
        public override bool IsPopupOpen => Inner is ComboBox c && c.DroppedDown;
        protected override bool OwnArrow(EditorButton b) => Inner is ComboBox && b.Index == 0 && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown);
        protected ComboBox Combo => Inner as ComboBox;
        protected void HookCombo()
        {
            Combo.DropDown += (s, e) => Properties.RaisePopup(this);
            Combo.DropDownClosed += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, true));
        }
    }

    /// <summary>Shows its DateTime value as a Shamsi date (yyyy/MM/dd) and reads typed Shamsi dates back.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private static readonly PersianCalendar Persian = new PersianCalendar();
        public DateEdit()
        {
            Enter += (s, e) => { if (Properties.Wellenia_CheckEmptyFillDateOnEnter && Text.Trim().Length == 0) EditValue = DateTime.Today; };
            Leave += (s, e) => { if (Properties.Wellenia_CheckDateOnLeave && Text.Trim().Length > 0 && Parse(Text) == null) ShowValue(); };
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public static string ToShamsi(DateTime d) => $"{Persian.GetYear(d):0000}/{Persian.GetMonth(d):00}/{Persian.GetDayOfMonth(d):00}";
        public static DateTime? Parse(string text)
        {
            var parts = (text ?? "").Trim().Split('/', '-', '.');
            if (parts.Length != 3 || !int.TryParse(parts[0], out int y) || !int.TryParse(parts[1], out int m) || !int.TryParse(parts[2], out int d)) return null;
            if (y < 100) y += 1300;
            try { return Persian.ToDateTime(y, m, d, 0, 0, 0, 0); } catch (ArgumentOutOfRangeException) { return null; }
        }
        protected override void UpdateInner(object value)
        {
            string text = value is DateTime d ? ToShamsi(d) : (value == null || value == DBNull.Value ? "" : Convert.ToString(value));
            if (Inner.Text != text) Inner.Text = text;
        }
        /// <summary>The suite's date editor hands its handlers whole dates: a box emptied while a typed key replaces its text is no value
        /// where AllowNullInput is False, and a date typed in part ("1405/10/2" on the way to 1405/10/26) is taken once it reads as the box shows dates.</summary>
        protected override void OnInnerChanged()
        {
            if (Inner.Text.Trim().Length == 0) { if (Properties.AllowNullInput != DefaultBoolean.False) TakeInnerValue(null); return; }
            var d = Parse(Inner.Text);
            if (d != null && ToShamsi(d.Value) == Inner.Text.Trim() && !(EditValue is DateTime cur && cur.Date == d.Value)) TakeInnerValue(d.Value);
        }
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get => EditValue is DateTime d ? d : (EditValue is TimeSpan t ? DateTime.Today + t : DateTime.MinValue); set => EditValue = value; }
        protected override void UpdateInner(object value)
        {
            string f = string.IsNullOrEmpty(Properties.EditFormat.FormatString) ? "HH:mm:ss" : Properties.EditFormat.FormatString;
            Inner.Text = value is DateTime d ? d.ToString(f) : value is TimeSpan t ? (DateTime.Today + t).ToString(f) : Convert.ToString(value);
        }
        protected override void OnInnerChanged() { if (TimeSpan.TryParse(Inner.Text, out var t)) TakeInnerValue(DateTime.Today + t); }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { EditValue = 0m; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override bool OwnArrow(EditorButton b) => b.Index == 0 && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Glyph);
        protected override void OnInnerChanged() { if (decimal.TryParse(Inner.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) TakeInnerValue(Clamp(d)); else if (Inner.Text.Length == 0) TakeInnerValue(null); }
        private decimal Clamp(decimal d) => Properties.MaxValue > Properties.MinValue ? Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, d)) : d;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && !Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { Value = Clamp(Value + (e.KeyCode == Keys.Up ? 1 : -1) * Properties.Increment); e.Handled = true; }
        }
    }
    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemCalcEdit();
        public decimal Value { get => EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override void OnInnerChanged() { if (decimal.TryParse(Inner.Text, out var d)) TakeInnerValue(d); }
    }

    public class CheckEdit : BaseCheckEdit { }
    /// <summary>A check box editor: EditValue follows Properties.ValueChecked/ValueUnchecked.</summary>
    public class BaseCheckEdit : BaseEdit
    {
        public BaseCheckEdit() { Check.CheckedChanged += (s, e) => { if (!inUpdate) TakeInnerValue(Check.CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : Check.Checked ? Properties.ValueChecked : Properties.ValueUnchecked); }; base.EditValue = false; }
        private bool inUpdate;
        protected override Control CreateInner() => new CheckBox { AutoSize = false };
        protected CheckBox Check => (CheckBox)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => Check.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState { get => Check.CheckState; set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override void OnInnerChanged() { }
        protected override void UpdateInner(object value)
        {
            inUpdate = true;
            Check.CheckState = ListEq(value, Properties.ValueChecked) ? CheckState.Checked : (Properties.AllowGrayed && (value == null || value == DBNull.Value || ListEq(value, Properties.ValueGrayed))) ? CheckState.Indeterminate : CheckState.Unchecked;
            inUpdate = false;
        }
        private static bool ListEq(object a, object b) => DevExpress.Data.ListHelper.ValuesEqual(a, b) || (a is bool x && b is bool y && x == y);
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseCheckedChanged(this); CheckedChanged?.Invoke(this, EventArgs.Empty); CheckStateChanged?.Invoke(this, EventArgs.Empty); }
        protected internal override void PropertiesChanged() { Check.Text = Properties.Caption; Check.AutoCheck = !Properties.ReadOnly; base.PropertiesChanged(); }
        public void Toggle() => Checked = !Checked;
        /// <summary>With Properties.AutoWidth the editor keeps its left and is as wide as its box and caption (text + 4 and the 13 px box, as
        /// Mono sizes a check box), whatever width the designer or the form's font scaling gives it (stretched by the scaling, the
        /// security page's right-hand boxes reached past its edge)</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (base.Properties is RepositoryItemCheckEdit p && p.AutoWidth && Inner != null) width = TextRenderer.MeasureText(Check.Text, Check.Font).Width + 17 + Check.Padding.Horizontal;
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }
    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseToggled(this); Toggled?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A combo box over Properties.Items; EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private bool filling;
        public ComboBoxEdit()
        {
            HookCombo();
            Combo.SelectedIndexChanged += (s, e) => { if (filling) return; if (Combo.SelectedIndex >= 0) TakeInnerValue(ItemValue(Combo.SelectedIndex)); Properties.RaiseSelectedIndexChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); };
        }
        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected virtual int ItemCount => Properties.Items.Count;
        protected virtual object ItemValue(int i) => Properties.Items[i];
        protected virtual string ItemText(int i) => Convert.ToString(Properties.Items[i]);
        public int SelectedIndex { get => IndexOf(EditValue); set => EditValue = value >= 0 && value < ItemCount ? ItemValue(value) : null; }
        public object SelectedItem { get { int i = SelectedIndex; return i < 0 ? null : (object)(this is ImageComboBoxEdit ? ((ImageComboBoxEdit)this).Properties.Items[i] : Properties.Items[i]); } set => EditValue = value is ImageComboBoxItem ic ? ic.Value : value; }
        protected int IndexOf(object value) { for (int i = 0; i < ItemCount; i++) if (DevExpress.Data.ListHelper.ValuesEqual(ItemValue(i), value) || Equals(ItemText(i), value)) return i; return -1; }
        protected internal override void PropertiesChanged()
        {
            filling = true;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            for (int i = 0; i < ItemCount; i++) Combo.Items.Add(ItemText(i));
            Combo.EndUpdate();
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !(this is ImageComboBoxEdit) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Enabled = !Properties.ReadOnly;
            filling = false;
            base.PropertiesChanged();
        }
        protected override void UpdateInner(object value)
        {
            filling = true;
            int before = Combo.SelectedIndex, i = IndexOf(value);
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            filling = false;
            // a value set by the code moves the selection too, and says so as a pick does
            if (i != before) { Properties.RaiseSelectedIndexChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnInnerChanged() { if (!filling && Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.SelectedIndex < 0) TakeInnerValue(Combo.Text.Length == 0 ? null : Combo.Text); }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override int ItemCount => Properties.Items.Count;
        protected override object ItemValue(int i) => Properties.Items[i].Value;
        protected override string ItemText(int i) => Properties.Items[i].Description;
    }

    /// <summary>A list of check boxes in a drop-down; EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        private IEnumerable<CheckedListBoxItem> Items()
        {
            if (Properties.DataSource == null) { foreach (var i in Properties.Items) yield return i; yield break; }
            foreach (var r in DevExpress.Data.ListHelper.Rows(Properties.DataSource))
                yield return new CheckedListBoxItem(DevExpress.Data.ListHelper.GetValue(r, Properties.ValueMember), Convert.ToString(DevExpress.Data.ListHelper.GetValue(r, Properties.DisplayMember)));
        }
        public void CheckAll() => SetChecked(true);
        private void SetChecked(bool on) { foreach (var i in Properties.Items) i.CheckState = on ? CheckState.Checked : CheckState.Unchecked; SyncValue(); }
        public void SetEditValue(object value) => EditValue = value;
        private void SyncValue() { var vals = new List<string>(); foreach (var i in Properties.Items) if (i.CheckState == CheckState.Checked) vals.Add(Convert.ToString(i.Value)); EditValue = string.Join(Properties.SeparatorChar + " ", vals); }
        protected override void UpdateInner(object value)
        {
            var parts = new HashSet<string>();
            foreach (var p in Convert.ToString(value).Split(Properties.SeparatorChar)) if (p.Trim().Length > 0) parts.Add(p.Trim());
            foreach (var i in Properties.Items) i.CheckState = parts.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
            var texts = new List<string>();
            foreach (var i in Items()) if (parts.Contains(Convert.ToString(i.Value))) texts.Add(i.ToString());
            Inner.Text = string.Join(Properties.SeparatorChar + " ", texts);
        }
        protected override void OnInnerChanged() { }
        private DevExpress.XtraEditors.Popup.CheckedPopupContainerForm popupForm;
        /// <summary>The drop-down window; the code may hook its OkButton before it opens.</summary>
        public DevExpress.XtraEditors.Popup.CheckedPopupContainerForm GetPopupEditForm()
        {
            if (popupForm == null || popupForm.IsDisposed)
            {
                popupForm = new DevExpress.XtraEditors.Popup.CheckedPopupContainerForm { OwnerEdit = this };
                // a tick shows in Properties.Items at once: the code's OkButton handlers read them there
                popupForm.CheckedList.ItemCheck += (s, e) => { if (e.Index < popupItems.Count) popupItems[e.Index].CheckState = e.NewValue; };
            }
            return popupForm;
        }
        private List<CheckedListBoxItem> popupItems = new List<CheckedListBoxItem>();
        public override void ShowPopup()
        {
            var f = GetPopupEditForm();
            var list = f.CheckedList;
            // bound to a data source, the items are its rows
            if (Properties.DataSource != null) { var rows = new List<CheckedListBoxItem>(Items()); Properties.Items.Clear(); Properties.Items.AddRange(rows); }
            var items = popupItems = new List<CheckedListBoxItem>(Properties.Items);
            var current = new HashSet<string>(Array.ConvertAll(Convert.ToString(EditValue).Split(Properties.SeparatorChar), s => s.Trim()));
            list.Items.Clear();
            foreach (var i in items) list.Items.Add(i.ToString(), current.Contains(Convert.ToString(i.Value)));
            f.Width = Math.Max(Width, 200);
            f.Location = IsHandleCreated ? PointToScreen(new Point(0, Height)) : Point.Empty;
            Properties.RaisePopup(this);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                var vals = new List<string>();
                for (int i = 0; i < items.Count; i++) if (list.GetItemChecked(i)) vals.Add(Convert.ToString(items[i].Value));
                EditValue = string.Join(Properties.SeparatorChar + " ", vals);
            }
            else UpdateInner(EditValue);
            Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, true));
        }
        protected internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (Box != null) Box.ReadOnly = true;
        }
        public CheckedComboBoxEdit() { Properties.ButtonClick += (s, e) => ShowPopup(); }
    }

    /// <summary>
    /// The lookups: a drop-down list of the data source's rows showing DisplayMember; EditValue is the
    /// chosen row's ValueMember.
    /// </summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        private bool filling;
        private IList<object> rows = new List<object>();
        public LookUpEditBase()
        {
            HookCombo();
            Combo.SelectedIndexChanged += (s, e) => { if (!filling && Combo.SelectedIndex >= 0 && Combo.SelectedIndex < rows.Count) TakeInnerValue(Properties.GetKeyValue(rows[Combo.SelectedIndex])); };
        }
        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add => Properties.ProcessNewValue += value; remove => Properties.ProcessNewValue -= value; }
        public int ItemIndex { get => Properties.GetIndexByKeyValue(EditValue); set => EditValue = value >= 0 && value < rows.Count ? Properties.GetKeyValue(rows[value]) : null; }
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public override string Text { get => Properties.GetDisplayTextByKeyValue(EditValue); set { var k = Properties.GetKeyValueByDisplayText(value); if (k != null) EditValue = k; } }
        protected internal override void PropertiesChanged()
        {
            filling = true;
            rows = Properties.GetRows();
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (var r in rows) Combo.Items.Add(Properties.GetRowDisplayText(r));
            Combo.EndUpdate();
            Combo.Enabled = !Properties.ReadOnly;
            filling = false;
            base.PropertiesChanged();
        }
        protected override void UpdateInner(object value)
        {
            filling = true;
            int i = value == null || value == DBNull.Value ? -1 : -1;
            for (int k = 0; k < rows.Count && value != null && value != DBNull.Value; k++) if (DevExpress.Data.ListHelper.ValuesEqual(Properties.GetKeyValue(rows[k]), value)) { i = k; break; }
            if (Combo.Items.Count != rows.Count) { Combo.Items.Clear(); foreach (var r in rows) Combo.Items.Add(Properties.GetRowDisplayText(r)); }
            Combo.SelectedIndex = i;
            filling = false;
        }
        protected override void OnInnerChanged() { }
    }
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }
    public class GridLookUpEdit : GridLookUpEditBase
    {
        public void ForceInitialize() { }
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }
    public class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private bool filling;
        protected override Control CreateInner() { var p = new Panel(); p.Layout += (s, e) => Arrange(); return p; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        /// <summary>
        /// the items as the suite lays them: Properties.Columns columns (0: one column, or as few more as the box's height
        /// needs), filled column by column, each item in an even share of the box, glyph first from the right in a right-to-left form
        /// </summary>
        private void Arrange()
        {
            var shown = new List<RadioButton>();
            foreach (RadioButton rb in Inner.Controls) if (Properties.Items[(int)rb.Tag].Visible) shown.Add(rb);
            if (shown.Count == 0) return;
            var box = Inner.ClientSize;
            bool rtl = RightToLeft == RightToLeft.Yes;
            int rows = Properties.Columns > 0 ? (shown.Count + Properties.Columns - 1) / Properties.Columns : Math.Max(1, Math.Min(shown.Count, box.Height / (Font.Height + 4)));
            int cols = Properties.Columns > 0 ? Properties.Columns : (shown.Count + rows - 1) / rows, w = box.Width / cols, h = box.Height / rows;
            for (int i = 0; i < shown.Count; i++)
            {
                int width = Math.Min(w, TextRenderer.MeasureText(shown[i].Text, shown[i].Font).Width + 24);
                shown[i].CheckAlign = rtl ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                shown[i].SetBounds(rtl ? box.Width - i / rows * w - width : i / rows * w, i % rows * h, width, h);
            }
        }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        // the item chosen last: items may share a value (several null ones), so the index is kept beside EditValue; none (-1) until one is chosen
        private int selected = -1;
        public int SelectedIndex
        {
            get => selected >= 0 && selected < Properties.Items.Count && Equals(Properties.Items[selected].Value, EditValue) ? selected : EditValue == null ? -1 : Properties.Items.GetItemIndexByValue(EditValue);
            set
            {
                int old = SelectedIndex;
                object v = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                selected = value;
                if (!Equals(v, EditValue)) EditValue = v;
                else if (SelectedIndex != old) { UpdateInner(v); Properties.RaiseSelectedIndexChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
            }
        }
        public event EventHandler SelectedIndexChanged;
        public override string Text { get { int i = SelectedIndex; return i < 0 ? "" : Properties.Items[i].Description ?? ""; } set { } }
        protected internal override void PropertiesChanged()
        {
            filling = true;
            Inner.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var it = Properties.Items[i];
                var rb = new RadioButton { Text = it.Description ?? "", Enabled = it.Enabled && !Properties.ReadOnly, Visible = it.Visible, Tag = i };
                rb.CheckedChanged += (s, e) => { if (!filling && rb.Checked) SelectedIndex = (int)rb.Tag; };
                Inner.Controls.Add(rb);
            }
            filling = false;
            base.PropertiesChanged();
        }
        protected override void UpdateInner(object value)
        {
            filling = true;
            int i = SelectedIndex;
            foreach (RadioButton rb in Inner.Controls) rb.Checked = (int)rb.Tag == i;
            filling = false;
        }
        protected override void OnInnerChanged() { }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A picture box; EditValue is the image (or its bytes when so given).</summary>
    public class PictureEdit : BaseEdit
    {
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => ((PictureBox)Inner).Image; set => EditValue = value; }
        protected override void UpdateInner(object value)
        {
            var pb = (PictureBox)Inner;
            if (value is Image img) pb.Image = img;
            else if (value is byte[] bytes && bytes.Length > 0) { try { pb.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { pb.Image = null; } }
            else pb.Image = null;
        }
        protected override void OnInnerChanged() { }
        public override string Text { get => ""; set { } }
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
    }

    public class ProgressBarControl : BaseEdit
    {
        protected override Control CreateInner() => new ProgressBar();
        protected override RepositoryItem CreateProperties() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        public void Increment(int value) => Position = Math.Min(Properties.Maximum, Position + value);
        public bool ShowProgressInTaskBar { get; set; }
        protected internal override void PropertiesChanged() { var p = (ProgressBar)Inner; p.Minimum = Properties.Minimum; p.Maximum = Math.Max(Properties.Minimum, Properties.Maximum); p.Step = Properties.Step; base.PropertiesChanged(); }
        protected override void UpdateInner(object value) { var p = (ProgressBar)Inner; int v = value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value); p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, v)); }
        protected override void OnInnerChanged() { }
        public override string Text { get => Convert.ToString(Position); set { } }
    }
    public class MarqueeProgressBarControl : ProgressBarControl
    {
        public MarqueeProgressBarControl() { ((ProgressBar)Inner).Style = ProgressBarStyle.Marquee; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
    }

    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
        public HyperLinkEdit() { Inner.DoubleClick += (s, e) => Properties.RaiseOpenLink(this, new OpenLinkEventArgs(EditValue)); }
    }

    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemColorEdit();
        public Color Color { get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty; set => EditValue = value; }
        public ColorEdit() { ((RepositoryItemButtonEdit)base.Properties).ButtonClick += (s, e) => { using (var d = new ColorDialog { Color = Color }) if (d.ShowDialog() == DialogResult.OK) Color = d.Color; }; }
        protected override void UpdateInner(object value) { Inner.Text = value is Color c ? c.Name : Convert.ToString(value); }
        protected override void OnInnerChanged() { }
    }
    public class ColorPickEdit : ColorEdit { protected override RepositoryItem CreateProperties() => new RepositoryItemColorPickEdit(); public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties; }

    public class TrackBarControl : BaseEdit
    {
        protected override Control CreateInner() { var t = new TrackBar(); t.ValueChanged += (s, e) => TakeInnerValue(t.Value); return t; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemTrackBar();
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        public int Value { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        protected internal override void PropertiesChanged() { var t = (TrackBar)Inner; t.Minimum = Properties.Minimum; t.Maximum = Properties.Maximum; t.TickFrequency = Properties.TickFrequency; base.PropertiesChanged(); }
        protected override void UpdateInner(object value) { var t = (TrackBar)Inner; t.Value = Math.Max(t.Minimum, Math.Min(t.Maximum, value == null ? 0 : Convert.ToInt32(value))); }
        protected override void OnInnerChanged() { }
    }

    /// <summary>Opens its PopupControl in a drop-down window; the code's QueryResultValue gives the value.</summary>
    public class PopupContainerEdit : PopupBaseEdit, IMessageFilter
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        private Form popup;
        private Control before;
        public PopupContainerEdit() { ((RepositoryItemButtonEdit)base.Properties).ButtonClick += (s, e) => ShowPopup(); }
        /// <summary> opens under the editor (above it when there is no room below); a grid's in-place editor is the grid's cell editor, which has the focus: under that cell. Its controls take the keys; Escape, a click outside it or its losing activation cancel it; closed, the focus goes back </summary>
        public override void ShowPopup()
        {
            var pc = Properties.PopupControl;
            if (pc == null || popup != null) return;
            pc.OwnerEdit = this;
            Control at = null;
            foreach (Form f in Application.OpenForms) if (f.ContainsFocus) at = f;
            for (var c = at; c != null; c = c.Controls.Cast<Control>().FirstOrDefault(x => x.ContainsFocus)) at = c;
            before = at;
            var g = Parent == null ? (at as IDataGridViewEditingControl)?.EditingControlDataGridView : null;
            var under = g?.CurrentCell == null ? RectangleToScreen(ClientRectangle) : g.RectangleToScreen(g.GetCellDisplayRectangle(g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex, false));
            var area = Screen.FromRectangle(under).WorkingArea;
            popup = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false, Location = new Point(Math.Max(area.Left, Math.Min(under.Left, area.Right - pc.Width)), under.Bottom + pc.Height > area.Bottom ? under.Top - pc.Height : under.Bottom), ClientSize = pc.Size, KeyPreview = true };
            pc.Dock = DockStyle.Fill; pc.Visible = true;
            popup.Controls.Add(pc);
            popup.Deactivate += (s, e) => CancelPopup();
            Application.AddMessageFilter(this);
            popup.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); };
            Properties.RaisePopup(this);
            popup.Show(FindForm() ?? g?.FindForm());
        }
        public override void ClosePopup() => EndPopup(true);
        public override void CancelPopup() => EndPopup(false);
        private void EndPopup(bool accept)
        {
            if (popup == null) return;
            var f = popup; popup = null;
            Application.RemoveMessageFilter(this);
            f.Controls.Clear(); f.Close();
            before?.Focus();
            if (accept) EditValue = Properties.QueryResult(this, EditValue);
            Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, accept) { CloseMode = accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel });
        }
        public override bool IsPopupOpen => popup != null;
        /// <summary> a mouse button pressed on a window other than the popup (the display moves no activation without a window manager) </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0xA1) && Control.FromHandle(m.HWnd)?.FindForm() != popup) CancelPopup();
            return false;
        }
    }
    /// <summary>Shown only in its editor's popup, not where the form places it.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; set; }
    }
}
