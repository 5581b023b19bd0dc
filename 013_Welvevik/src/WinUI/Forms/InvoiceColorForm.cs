/*
 * Lets the user choose, for each of eight invoice kinds, a color and whether that color applies.
 * Every choice is saved straight away through MyPcDefaultDA. Each setting is keyed by the trimmed,
 * lowercased host name plus a setting name, so each computer keeps its own values. The constructor
 * reads each stored pair into a checkbox and a color picker. After that, each control's change
 * handler writes its new value back, so there is no separate save step, and Escape closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms {
    public class InvoiceColorForm : MySimpleBasedFixedNoButtonForm {
        /// <summary>
        /// Shared by the constructor and every change handler. The handlers dereference it, so it
        /// must exist before any control value is assigned in code.
        /// </summary>
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The controls form eight checkbox/picker pairs. Each checkbox's stored setting is named
        /// "Change" plus its picker's setting name, for example ChangeInvoiceFColor pairs with
        /// InvoiceFColor.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoiceFColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_InvoiceFColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_InvoiceYColor;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoiceYColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_InvoiceKColor;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoiceKColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_InvoiceXColor;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoiceXColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_InvoiceZColor;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoiceZColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_InvoiceQColor;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoiceQColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_InvoicePColor;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoicePColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_InvoiceSDColor;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoiceSDColor;

        /// <summary>
        /// InitializeComponent runs first and already subscribes the change handlers, so the
        /// assignments below may raise them and write the just-read values back to storage.
        /// Creating m_MyPcDefaultDA before any of those assignments keeps the handlers from
        /// reaching a null field.
        /// </summary>
        public InvoiceColorForm() {
            InitializeComponent();

            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            // Replaces the Text that InitializeComponent sets, because this line runs afterwards.
            Text = "تنظیم رنگ فاکتور";
            // The host name is trimmed and lowercased on every call, so " PC01" and "pc01" address
            // the same stored setting.
            bool B = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceFColor");
            checkEdit_ChangeInvoiceFColor.Checked = B;
            // The picker can only be edited while its checkbox is ticked, but the stored color
            // below is loaded either way.
            colorPickEdit_InvoiceFColor.Enabled = checkEdit_ChangeInvoiceFColor.Checked;
            int Id = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceFColor");
            // The stored int is a packed ARGB value. For example, -65536 is 0xFFFF0000, which
            // gives opaque red (A 255, R 255, G 0, B 0).
            colorPickEdit_InvoiceFColor.Color = System.Drawing.Color.FromArgb(Id);

            // The remaining seven pairs use the same read pattern; only the setting names and
            // target controls differ.
            bool B2 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceYColor");
            checkEdit_ChangeInvoiceYColor.Checked = B2;
            colorPickEdit_InvoiceYColor.Enabled = checkEdit_ChangeInvoiceYColor.Checked;
            int Id2 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceYColor");
            colorPickEdit_InvoiceYColor.Color = System.Drawing.Color.FromArgb(Id2);

            bool B3 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceKColor");
            checkEdit_ChangeInvoiceKColor.Checked = B3;
            colorPickEdit_InvoiceKColor.Enabled = checkEdit_ChangeInvoiceKColor.Checked;
            int Id3 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceKColor");
            colorPickEdit_InvoiceKColor.Color = System.Drawing.Color.FromArgb(Id3);

            bool B4 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceXColor");
            checkEdit_ChangeInvoiceXColor.Checked = B4;
            colorPickEdit_InvoiceXColor.Enabled = checkEdit_ChangeInvoiceXColor.Checked;
            int Id4 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceXColor");
            colorPickEdit_InvoiceXColor.Color = System.Drawing.Color.FromArgb(Id4);

            bool B5 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceZColor");
            checkEdit_ChangeInvoiceZColor.Checked = B5;
            colorPickEdit_InvoiceZColor.Enabled = checkEdit_ChangeInvoiceZColor.Checked;
            int Id5 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceZColor");
            colorPickEdit_InvoiceZColor.Color = System.Drawing.Color.FromArgb(Id5);

            bool B6 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceQColor");
            checkEdit_ChangeInvoiceQColor.Checked = B6;
            colorPickEdit_InvoiceQColor.Enabled = checkEdit_ChangeInvoiceQColor.Checked;
            int Id6 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceQColor");
            colorPickEdit_InvoiceQColor.Color = System.Drawing.Color.FromArgb(Id6);

            bool B7 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoicePColor");
            checkEdit_ChangeInvoicePColor.Checked = B7;
            colorPickEdit_InvoicePColor.Enabled = checkEdit_ChangeInvoicePColor.Checked;
            int Id7 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoicePColor");
            colorPickEdit_InvoicePColor.Color = System.Drawing.Color.FromArgb(Id7);

            bool B8 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceSDColor");
            checkEdit_ChangeInvoiceSDColor.Checked = B8;
            colorPickEdit_InvoiceSDColor.Enabled = checkEdit_ChangeInvoiceSDColor.Checked;
            int Id8 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceSDColor");
            colorPickEdit_InvoiceSDColor.Color = System.Drawing.Color.FromArgb(Id8);

        }

        private void InvoiceColorForm_Load(object sender, EventArgs e) {

        }


        /// <summary>
        /// Enables or disables the matching picker and saves the flag at once. The stored color is
        /// left untouched, so unticking and ticking again brings back the previous color.
        /// </summary>
        private void checkEdit_ChangeInvoiceFColor_CheckedChanged(object sender, EventArgs e) {
            colorPickEdit_InvoiceFColor.Enabled = checkEdit_ChangeInvoiceFColor.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceFColor", checkEdit_ChangeInvoiceFColor.Checked);
        }

        /// <summary>
        /// Fires whenever the picker's value changes, including when the constructor assigns the
        /// stored color.
        /// </summary>
        private void colorPickEdit_InvoiceFColor_EditValueChanged(object sender, EventArgs e) {
            // Unboxes EditValue as a Color, which requires the editor to hold a Color. A null
            // value would throw here instead of storing anything.
            System.Drawing.Color c = (System.Drawing.Color)colorPickEdit_InvoiceFColor.EditValue;
            // ToArgb reverses the FromArgb call in the constructor, so the value round-trips:
            // opaque red is stored as -65536 and read back as the same color.
            int Id = c.ToArgb();
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceFColor", Id);
        }

        /// <summary>
        /// This and the following handler pairs repeat the F pattern, each for its own pair of
        /// setting names.
        /// </summary>
        private void checkEdit_ChangeInvoiceYColor_CheckedChanged(object sender, EventArgs e) {
            colorPickEdit_InvoiceYColor.Enabled = checkEdit_ChangeInvoiceYColor.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceYColor", checkEdit_ChangeInvoiceYColor.Checked);
        }

        /// <summary>
        /// Same conversion as the F picker, written under InvoiceYColor.
        /// </summary>
        private void colorPickEdit_InvoiceYColor_EditValueChanged(object sender, EventArgs e) {
            System.Drawing.Color c = (System.Drawing.Color)colorPickEdit_InvoiceYColor.EditValue;
            int Id = c.ToArgb();
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceYColor", Id);
        }

        private void checkEdit_ChangeInvoiceKColor_CheckedChanged(object sender, EventArgs e) {
            colorPickEdit_InvoiceKColor.Enabled = checkEdit_ChangeInvoiceKColor.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceKColor", checkEdit_ChangeInvoiceKColor.Checked);
        }

        private void colorPickEdit_InvoiceKColor_EditValueChanged(object sender, EventArgs e) {
            System.Drawing.Color c = (System.Drawing.Color)colorPickEdit_InvoiceKColor.EditValue;
            int Id = c.ToArgb();
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceKColor", Id);
        }

        private void checkEdit_ChangeInvoiceXColor_CheckedChanged(object sender, EventArgs e) {
            colorPickEdit_InvoiceXColor.Enabled = checkEdit_ChangeInvoiceXColor.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceXColor", checkEdit_ChangeInvoiceXColor.Checked);
        }

        private void colorPickEdit_InvoiceXColor_EditValueChanged(object sender, EventArgs e) {
            System.Drawing.Color c = (System.Drawing.Color)colorPickEdit_InvoiceXColor.EditValue;
            int Id = c.ToArgb();
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceXColor", Id);
        }

        private void checkEdit_ChangeInvoiceZColor_CheckedChanged(object sender, EventArgs e) {
            colorPickEdit_InvoiceZColor.Enabled = checkEdit_ChangeInvoiceZColor.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceZColor", checkEdit_ChangeInvoiceZColor.Checked);
        }

        private void colorPickEdit_InvoiceZColor_EditValueChanged(object sender, EventArgs e) {
            System.Drawing.Color c = (System.Drawing.Color)colorPickEdit_InvoiceZColor.EditValue;
            int Id = c.ToArgb();
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceZColor", Id);
        }

        /// <summary>
        /// Like the others, the Q flag is stored independently of the Q color; neither write checks
        /// the other setting.
        /// </summary>
        private void checkEdit_ChangeInvoiceQColor_CheckedChanged(object sender, EventArgs e) {
            colorPickEdit_InvoiceQColor.Enabled = checkEdit_ChangeInvoiceQColor.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceQColor", checkEdit_ChangeInvoiceQColor.Checked);
        }

        private void colorPickEdit_InvoiceQColor_EditValueChanged(object sender, EventArgs e) {
            System.Drawing.Color c = (System.Drawing.Color)colorPickEdit_InvoiceQColor.EditValue;
            int Id = c.ToArgb();
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceQColor", Id);
        }

        private void checkEdit_ChangeInvoicePColor_CheckedChanged(object sender, EventArgs e) {
            colorPickEdit_InvoicePColor.Enabled = checkEdit_ChangeInvoicePColor.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoicePColor", checkEdit_ChangeInvoicePColor.Checked);
        }

        private void colorPickEdit_InvoicePColor_EditValueChanged(object sender, EventArgs e) {
            System.Drawing.Color c = (System.Drawing.Color)colorPickEdit_InvoicePColor.EditValue;
            int Id = c.ToArgb();
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoicePColor", Id);
        }

        private void checkEdit_ChangeInvoiceSDColor_CheckedChanged(object sender, EventArgs e) {
            colorPickEdit_InvoiceSDColor.Enabled = checkEdit_ChangeInvoiceSDColor.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceSDColor", checkEdit_ChangeInvoiceSDColor.Checked);
        }

        /// <summary>
        /// The SD pair is the last of the eight and follows the same write-through pattern as the
        /// rest.
        /// </summary>
        private void colorPickEdit_InvoiceSDColor_EditValueChanged(object sender, EventArgs e) {
            System.Drawing.Color c = (System.Drawing.Color)colorPickEdit_InvoiceSDColor.EditValue;
            int Id = c.ToArgb();
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceSDColor", Id);
        }

        /// <summary>
        /// Closes the form on Escape. Every change has already been stored, so closing discards
        /// nothing.
        /// </summary>
        private void InvoiceColorForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                Close();
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then passes
        /// the call on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the eight rows: each picker sits at x 45 with its checkbox to the right, and rows
        /// step 26 pixels down starting at y 35. Each picker's EditValue is set to Color.Empty
        /// before its EditValueChanged handler is attached, so that default is never written to
        /// storage. BeginInit/EndInit and SuspendLayout/ResumeLayout group the property changes
        /// into one batch.
        /// </summary>
        private void InitializeComponent() {
            this.checkEdit_ChangeInvoiceFColor = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit_InvoiceFColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorPickEdit_InvoiceYColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEdit_ChangeInvoiceYColor = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit_InvoiceKColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEdit_ChangeInvoiceKColor = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit_InvoiceXColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEdit_ChangeInvoiceXColor = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit_InvoiceZColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEdit_ChangeInvoiceZColor = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit_InvoiceQColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEdit_ChangeInvoiceQColor = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit_InvoicePColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEdit_ChangeInvoicePColor = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit_InvoiceSDColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEdit_ChangeInvoiceSDColor = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceFColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceFColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceYColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceYColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceKColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceKColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceXColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceXColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceZColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceZColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceQColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceQColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoicePColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoicePColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceSDColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceSDColor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_ChangeInvoiceFColor
            // 
            this.checkEdit_ChangeInvoiceFColor.Location = new System.Drawing.Point(273, 36);
            this.checkEdit_ChangeInvoiceFColor.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ChangeInvoiceFColor.Name = "checkEdit_ChangeInvoiceFColor";
            this.checkEdit_ChangeInvoiceFColor.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoiceFColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoiceFColor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoiceFColor.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoiceFColor.Properties.Caption = "این رنگ برای فاکتور فروش اعمال گردد";
            this.checkEdit_ChangeInvoiceFColor.Size = new System.Drawing.Size(194, 19);
            this.checkEdit_ChangeInvoiceFColor.TabIndex = 88;
            this.checkEdit_ChangeInvoiceFColor.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoiceFColor.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoiceFColor_CheckedChanged);
            // 
            // colorPickEdit_InvoiceFColor
            // 
            this.colorPickEdit_InvoiceFColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_InvoiceFColor.Location = new System.Drawing.Point(45, 35);
            this.colorPickEdit_InvoiceFColor.Name = "colorPickEdit_InvoiceFColor";
            this.colorPickEdit_InvoiceFColor.Wellenia_ActivePlusMultiKeys = false;
            this.colorPickEdit_InvoiceFColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_InvoiceFColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_InvoiceFColor.Size = new System.Drawing.Size(171, 20);
            this.colorPickEdit_InvoiceFColor.TabIndex = 89;
            this.colorPickEdit_InvoiceFColor.EditValueChanged += new System.EventHandler(this.colorPickEdit_InvoiceFColor_EditValueChanged);
            // 
            // colorPickEdit_InvoiceYColor
            // 
            this.colorPickEdit_InvoiceYColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_InvoiceYColor.Location = new System.Drawing.Point(45, 61);
            this.colorPickEdit_InvoiceYColor.Name = "colorPickEdit_InvoiceYColor";
            this.colorPickEdit_InvoiceYColor.Wellenia_ActivePlusMultiKeys = false;
            this.colorPickEdit_InvoiceYColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_InvoiceYColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_InvoiceYColor.Size = new System.Drawing.Size(171, 20);
            this.colorPickEdit_InvoiceYColor.TabIndex = 91;
            this.colorPickEdit_InvoiceYColor.EditValueChanged += new System.EventHandler(this.colorPickEdit_InvoiceYColor_EditValueChanged);
            // 
            // checkEdit_ChangeInvoiceYColor
            // 
            this.checkEdit_ChangeInvoiceYColor.Location = new System.Drawing.Point(225, 62);
            this.checkEdit_ChangeInvoiceYColor.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ChangeInvoiceYColor.Name = "checkEdit_ChangeInvoiceYColor";
            this.checkEdit_ChangeInvoiceYColor.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoiceYColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoiceYColor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoiceYColor.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoiceYColor.Properties.Caption = "این رنگ برای فاکتور برگشت از فروش اعمال گردد";
            this.checkEdit_ChangeInvoiceYColor.Size = new System.Drawing.Size(242, 19);
            this.checkEdit_ChangeInvoiceYColor.TabIndex = 90;
            this.checkEdit_ChangeInvoiceYColor.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoiceYColor.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoiceYColor_CheckedChanged);
            // 
            // colorPickEdit_InvoiceKColor
            // 
            this.colorPickEdit_InvoiceKColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_InvoiceKColor.Location = new System.Drawing.Point(45, 87);
            this.colorPickEdit_InvoiceKColor.Name = "colorPickEdit_InvoiceKColor";
            this.colorPickEdit_InvoiceKColor.Wellenia_ActivePlusMultiKeys = false;
            this.colorPickEdit_InvoiceKColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_InvoiceKColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_InvoiceKColor.Size = new System.Drawing.Size(171, 20);
            this.colorPickEdit_InvoiceKColor.TabIndex = 93;
            this.colorPickEdit_InvoiceKColor.EditValueChanged += new System.EventHandler(this.colorPickEdit_InvoiceKColor_EditValueChanged);
            // 
            // checkEdit_ChangeInvoiceKColor
            // 
            this.checkEdit_ChangeInvoiceKColor.Location = new System.Drawing.Point(280, 88);
            this.checkEdit_ChangeInvoiceKColor.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ChangeInvoiceKColor.Name = "checkEdit_ChangeInvoiceKColor";
            this.checkEdit_ChangeInvoiceKColor.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoiceKColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoiceKColor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoiceKColor.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoiceKColor.Properties.Caption = "این رنگ برای فاکتور خرید اعمال گردد";
            this.checkEdit_ChangeInvoiceKColor.Size = new System.Drawing.Size(187, 19);
            this.checkEdit_ChangeInvoiceKColor.TabIndex = 92;
            this.checkEdit_ChangeInvoiceKColor.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoiceKColor.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoiceKColor_CheckedChanged);
            // 
            // colorPickEdit_InvoiceXColor
            // 
            this.colorPickEdit_InvoiceXColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_InvoiceXColor.Location = new System.Drawing.Point(45, 113);
            this.colorPickEdit_InvoiceXColor.Name = "colorPickEdit_InvoiceXColor";
            this.colorPickEdit_InvoiceXColor.Wellenia_ActivePlusMultiKeys = false;
            this.colorPickEdit_InvoiceXColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_InvoiceXColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_InvoiceXColor.Size = new System.Drawing.Size(171, 20);
            this.colorPickEdit_InvoiceXColor.TabIndex = 95;
            this.colorPickEdit_InvoiceXColor.EditValueChanged += new System.EventHandler(this.colorPickEdit_InvoiceXColor_EditValueChanged);
            // 
            // checkEdit_ChangeInvoiceXColor
            // 
            this.checkEdit_ChangeInvoiceXColor.Location = new System.Drawing.Point(232, 114);
            this.checkEdit_ChangeInvoiceXColor.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ChangeInvoiceXColor.Name = "checkEdit_ChangeInvoiceXColor";
            this.checkEdit_ChangeInvoiceXColor.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoiceXColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoiceXColor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoiceXColor.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoiceXColor.Properties.Caption = "این رنگ برای فاکتور برگشت از خرید اعمال گردد";
            this.checkEdit_ChangeInvoiceXColor.Size = new System.Drawing.Size(235, 19);
            this.checkEdit_ChangeInvoiceXColor.TabIndex = 94;
            this.checkEdit_ChangeInvoiceXColor.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoiceXColor.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoiceXColor_CheckedChanged);
            // 
            // colorPickEdit_InvoiceZColor
            // 
            this.colorPickEdit_InvoiceZColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_InvoiceZColor.Location = new System.Drawing.Point(45, 139);
            this.colorPickEdit_InvoiceZColor.Name = "colorPickEdit_InvoiceZColor";
            this.colorPickEdit_InvoiceZColor.Wellenia_ActivePlusMultiKeys = false;
            this.colorPickEdit_InvoiceZColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_InvoiceZColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_InvoiceZColor.Size = new System.Drawing.Size(171, 20);
            this.colorPickEdit_InvoiceZColor.TabIndex = 97;
            this.colorPickEdit_InvoiceZColor.EditValueChanged += new System.EventHandler(this.colorPickEdit_InvoiceZColor_EditValueChanged);
            // 
            // checkEdit_ChangeInvoiceZColor
            // 
            this.checkEdit_ChangeInvoiceZColor.Location = new System.Drawing.Point(268, 140);
            this.checkEdit_ChangeInvoiceZColor.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ChangeInvoiceZColor.Name = "checkEdit_ChangeInvoiceZColor";
            this.checkEdit_ChangeInvoiceZColor.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoiceZColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoiceZColor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoiceZColor.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoiceZColor.Properties.Caption = "این رنگ برای فاکتور ضایعات اعمال گردد";
            this.checkEdit_ChangeInvoiceZColor.Size = new System.Drawing.Size(199, 19);
            this.checkEdit_ChangeInvoiceZColor.TabIndex = 96;
            this.checkEdit_ChangeInvoiceZColor.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoiceZColor.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoiceZColor_CheckedChanged);
            // 
            // colorPickEdit_InvoiceQColor
            // 
            this.colorPickEdit_InvoiceQColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_InvoiceQColor.Location = new System.Drawing.Point(45, 165);
            this.colorPickEdit_InvoiceQColor.Name = "colorPickEdit_InvoiceQColor";
            this.colorPickEdit_InvoiceQColor.Wellenia_ActivePlusMultiKeys = false;
            this.colorPickEdit_InvoiceQColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_InvoiceQColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_InvoiceQColor.Size = new System.Drawing.Size(171, 20);
            this.colorPickEdit_InvoiceQColor.TabIndex = 99;
            this.colorPickEdit_InvoiceQColor.EditValueChanged += new System.EventHandler(this.colorPickEdit_InvoiceQColor_EditValueChanged);
            // 
            // checkEdit_ChangeInvoiceQColor
            // 
            this.checkEdit_ChangeInvoiceQColor.Location = new System.Drawing.Point(265, 166);
            this.checkEdit_ChangeInvoiceQColor.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ChangeInvoiceQColor.Name = "checkEdit_ChangeInvoiceQColor";
            this.checkEdit_ChangeInvoiceQColor.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoiceQColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoiceQColor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoiceQColor.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoiceQColor.Properties.Caption = "این رنگ برای فاکتور مصرفی اعمال گردد";
            this.checkEdit_ChangeInvoiceQColor.Size = new System.Drawing.Size(202, 19);
            this.checkEdit_ChangeInvoiceQColor.TabIndex = 98;
            this.checkEdit_ChangeInvoiceQColor.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoiceQColor.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoiceQColor_CheckedChanged);
            // 
            // colorPickEdit_InvoicePColor
            // 
            this.colorPickEdit_InvoicePColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_InvoicePColor.Location = new System.Drawing.Point(45, 191);
            this.colorPickEdit_InvoicePColor.Name = "colorPickEdit_InvoicePColor";
            this.colorPickEdit_InvoicePColor.Wellenia_ActivePlusMultiKeys = false;
            this.colorPickEdit_InvoicePColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_InvoicePColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_InvoicePColor.Size = new System.Drawing.Size(171, 20);
            this.colorPickEdit_InvoicePColor.TabIndex = 101;
            this.colorPickEdit_InvoicePColor.EditValueChanged += new System.EventHandler(this.colorPickEdit_InvoicePColor_EditValueChanged);
            // 
            // checkEdit_ChangeInvoicePColor
            // 
            this.checkEdit_ChangeInvoicePColor.Location = new System.Drawing.Point(251, 192);
            this.checkEdit_ChangeInvoicePColor.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ChangeInvoicePColor.Name = "checkEdit_ChangeInvoicePColor";
            this.checkEdit_ChangeInvoicePColor.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoicePColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoicePColor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoicePColor.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoicePColor.Properties.Caption = "این رنگ برای فاکتور پیش فاکتور اعمال گردد";
            this.checkEdit_ChangeInvoicePColor.Size = new System.Drawing.Size(216, 19);
            this.checkEdit_ChangeInvoicePColor.TabIndex = 100;
            this.checkEdit_ChangeInvoicePColor.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoicePColor.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoicePColor_CheckedChanged);
            // 
            // colorPickEdit_InvoiceSDColor
            // 
            this.colorPickEdit_InvoiceSDColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_InvoiceSDColor.Location = new System.Drawing.Point(45, 217);
            this.colorPickEdit_InvoiceSDColor.Name = "colorPickEdit_InvoiceSDColor";
            this.colorPickEdit_InvoiceSDColor.Wellenia_ActivePlusMultiKeys = false;
            this.colorPickEdit_InvoiceSDColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_InvoiceSDColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_InvoiceSDColor.Size = new System.Drawing.Size(171, 20);
            this.colorPickEdit_InvoiceSDColor.TabIndex = 103;
            this.colorPickEdit_InvoiceSDColor.EditValueChanged += new System.EventHandler(this.colorPickEdit_InvoiceSDColor_EditValueChanged);
            // 
            // checkEdit_ChangeInvoiceSDColor
            // 
            this.checkEdit_ChangeInvoiceSDColor.Location = new System.Drawing.Point(246, 218);
            this.checkEdit_ChangeInvoiceSDColor.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ChangeInvoiceSDColor.Name = "checkEdit_ChangeInvoiceSDColor";
            this.checkEdit_ChangeInvoiceSDColor.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoiceSDColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoiceSDColor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoiceSDColor.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoiceSDColor.Properties.Caption = "این رنگ برای فاکتور فروش فوری اعمال گردد";
            this.checkEdit_ChangeInvoiceSDColor.Size = new System.Drawing.Size(221, 19);
            this.checkEdit_ChangeInvoiceSDColor.TabIndex = 102;
            this.checkEdit_ChangeInvoiceSDColor.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoiceSDColor.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoiceSDColor_CheckedChanged);
            // 
            // InvoiceColorForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 300);
            this.Controls.Add(this.colorPickEdit_InvoiceSDColor);
            this.Controls.Add(this.checkEdit_ChangeInvoiceSDColor);
            this.Controls.Add(this.colorPickEdit_InvoicePColor);
            this.Controls.Add(this.checkEdit_ChangeInvoicePColor);
            this.Controls.Add(this.colorPickEdit_InvoiceQColor);
            this.Controls.Add(this.checkEdit_ChangeInvoiceQColor);
            this.Controls.Add(this.colorPickEdit_InvoiceZColor);
            this.Controls.Add(this.checkEdit_ChangeInvoiceZColor);
            this.Controls.Add(this.colorPickEdit_InvoiceXColor);
            this.Controls.Add(this.checkEdit_ChangeInvoiceXColor);
            this.Controls.Add(this.colorPickEdit_InvoiceKColor);
            this.Controls.Add(this.checkEdit_ChangeInvoiceKColor);
            this.Controls.Add(this.colorPickEdit_InvoiceYColor);
            this.Controls.Add(this.checkEdit_ChangeInvoiceYColor);
            this.Controls.Add(this.colorPickEdit_InvoiceFColor);
            this.Controls.Add(this.checkEdit_ChangeInvoiceFColor);
            this.Name = "InvoiceColorForm";
            this.Text = "InvoiceColorForm";
            this.Load += new System.EventHandler(this.InvoiceColorForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceColorForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceFColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceFColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceYColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceYColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceKColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceKColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceXColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceXColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceZColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceZColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceQColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceQColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoicePColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoicePColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_InvoiceSDColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceSDColor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
