// Stand-in for the DevExpress WinForms suite: the editors' base (BaseEdit) hosting a Windows Forms input control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control, ISupportInitialize
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; }
        public object MenuManager { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
    }

    /// <summary>
    /// An editor: EditValue is its value, Properties its settings; a Windows Forms control inside
    /// (text box, combo box, check box...) shows it and takes the typed input.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        protected readonly Control Inner;
        private readonly RepositoryItem properties;
        private object editValue;
        private bool updating, fromInner;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ContainerControl, true);
            properties = CreateProperties();
            properties.OwnerEdit = this;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.Click += (s, e) => OnClick(e);
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.TextChanged += (s, e) => { OnTextChanged(e); if (!updating) OnInnerChanged(); };
            Inner.Enter += (s, e) => properties.RaiseEnter(this);
            Inner.Leave += (s, e) => { ShowValue(); properties.RaiseLeave(this); };
            Size = DefaultSize;
        }

        protected override Size DefaultSize => new Size(100, 20);
        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();
        protected virtual Control CreateInner() => new TextBox();
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => GetType().Name;
        public bool Wellenia_ActivePlusMultiKeys { get; set; }
        public bool Parmida_ActivePlusMultiKeys { get => Wellenia_ActivePlusMultiKeys; set => Wellenia_ActivePlusMultiKeys = value; }
        public bool IsModified { get; set; }
        public object OldEditValue { get; private set; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public string ErrorText { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public Image ErrorIcon { get; set; }
        public object StyleController { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                // only the value taken from the inner control stays as typed; one the handlers set meanwhile is shown
                bool typed = fromInner; fromInner = false;
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                OnEditValueChanging(e);
                if (e.Cancel) { ShowValue(); return; }
                OldEditValue = editValue;
                editValue = e.NewValue;
                if (!typed || !Equals(e.NewValue, value)) ShowValue();
                IsModified = true;
                OnEditValueChanged();
            }
        }

        /// <summary>Shows the current value in the inner control without reading it back.</summary>
        protected void ShowValue()
        {
            updating = true;
            try { UpdateInner(editValue); } finally { updating = false; }
        }

        /// <summary>Sets the value from what the inner control holds after the user changed it.</summary>
        /// <summary>The text being typed stays as typed; the value is shown formatted again when the editor is left.</summary>
        protected void TakeInnerValue(object value) { fromInner = true; try { EditValue = value; } finally { fromInner = false; } }

        protected virtual void UpdateInner(object value) { Inner.Text = properties.GetDisplayText(value); }
        protected virtual void OnInnerChanged() => TakeInnerValue(properties.Parse(Inner.Text));

        protected internal virtual void PropertiesChanged()
        {
            Inner.Enabled = properties.Enabled;
            ShowValue();
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            properties.RaiseEditValueChanging(this, e);
            if (!e.Cancel) EditValueChanging?.Invoke(this, e);
        }
        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnKeyDown(KeyEventArgs e) { properties.RaiseKeyDown(this, e); base.OnKeyDown(e); }
        protected override void OnKeyUp(KeyEventArgs e) { properties.RaiseKeyUp(this, e); base.OnKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { properties.RaiseKeyPress(this, e); base.OnKeyPress(e); }
        protected override void OnClick(EventArgs e) { properties.RaiseClick(this); base.OnClick(e); }
        protected override void OnDoubleClick(EventArgs e) { properties.RaiseDoubleClick(this); base.OnDoubleClick(e); }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ConvertEditValueEventHandler ParseEditValue { add => properties.ParseEditValue += value; remove => properties.ParseEditValue -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }

        public override string Text { get => Inner == null ? base.Text : Inner.Text; set { if (Inner == null) base.Text = value; else Inner.Text = value; } }
        public new bool Focus() => Inner.Focus();
        public new bool Focused => Inner.Focused;
        protected override void Select(bool directed, bool forward) => Inner.Select();
        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; if (Inner != null) Inner.BackColor = value; } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; if (Inner != null) Inner.ForeColor = value; } }
        public virtual void SelectAll() { (Inner as TextBoxBase)?.SelectAll(); }
        public void Reset() => EditValue = null;
        public void SendKey(KeyEventArgs e) => OnKeyDown(e);
        public virtual void ClosePopup() { }
        public virtual void ShowPopup() { }
        public virtual void CancelPopup() { }
        public virtual bool IsPopupOpen => false;
        public virtual string GetDisplayText(object value) => properties.GetDisplayText(value);
    }
}
