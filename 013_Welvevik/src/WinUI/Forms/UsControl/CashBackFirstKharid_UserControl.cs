/*
 * A DevExpress WinForms control for entering a new cashback event or editing an existing one: an
 * amount, whether that amount is a percentage or a fixed sum, a product range and an active flag.
 * The constructor that is called sets the mode: a branch serial starts a blank new event, and an
 * existing event opens it for editing. While the amount is typed, the control filters keys, caps a
 * percentage at 100 on Validating and reformats the amount on Validated. Confirm rejects a zero
 * amount, then inserts or updates through CashBackEventDA. Confirm and Cancel both report back to
 * the host only through the CashBackFirstKharid_TaeedInsertClicked event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public class CashBackFirstKharid_UserControl : myBaseUserControl
    {
        CommonDA m_CommonDA;
        CashBackEventDA m_CashBackEventDA;
        private readonly bool newMode;  // true = اضافه کردن جدید ، false = مشاهده جزئیات رویداد
        private readonly string branchSerial;
        /// <summary>
        /// Set only by the edit constructor and null in new mode, so it is read only in the update
        /// branch of the confirm handler.
        /// </summary>
        private CashBackEventDATA myCashBackEvent;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.LabelControl labelControl_BaseValueType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_BaseValueType;
        private DevExpress.XtraEditors.LabelControl labelControl_BaseValue;
        private DevExpress.XtraEditors.TextEdit textEdit_BaseValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CashBackProductRange;
        private DevExpress.XtraEditors.LabelControl labelControl_CashBackProductRange;
        public DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        public DevExpress.XtraEditors.SimpleButton simpleButton_Enseraf;
        public DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;

        /// <summary>
        /// The int is 0 after a save and 1 after Cancel or a failed update. The bool is the insert
        /// outcome (result &gt; 0) in new mode and true in every other case.
        /// </summary>
        public event Action<int, bool> CashBackFirstKharid_TaeedInsertClicked;

        public CashBackFirstKharid_UserControl(string _branchSerial)
        {
            // InitializeComponent has to run before the field assignments below, because it
            // creates the controls they write to.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CashBackEventDA = new CashBackEventDA();

            newMode = true;
            this.branchSerial = _branchSerial;
            // New events always start on the first product-range item. The active box is hidden
            // because the insert always saves IsActive as true.
            this.comboBoxEdit_CashBackProductRange.SelectedIndex = 0;
            this.checkEdit_IsActive.Checked = true;
            this.checkEdit_IsActive.Visible = false;
        }

        public CashBackFirstKharid_UserControl(CashBackEventDATA _cashBackEvent)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CashBackEventDA = new CashBackEventDA();

            this.newMode = false;
            this.myCashBackEvent = _cashBackEvent;
            // The stored integers are used directly as control indexes: BaseValueType picks radio
            // item 0 (percentage) or 1 (fixed sum), and the product flag picks one of the four
            // combo items.
            this.textEdit_BaseValue.EditValue = myCashBackEvent.BaseValue;
            this.radioGroup_BaseValueType.SelectedIndex = myCashBackEvent.BaseValueType;
            this.comboBoxEdit_CashBackProductRange.SelectedIndex = myCashBackEvent.CashBackProductSettingFlag;
            this.checkEdit_IsActive.Checked = myCashBackEvent.IsActive;
        }

        #region رخداد های فرم

        private void CashBackFirstKharid_UserControl_Load(object sender, EventArgs e)
        {
        }

        private void textEdit_BaseValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.radioGroup_BaseValueType.SelectedIndex != 0) return;  // اگر درصد نیست خارج شو

            try
            {
                // Example: typing 150 while the percentage option is selected becomes 100. A value
                // that cannot be converted throws, and setting Cancel keeps focus in the editor.
                if (System.Convert.ToDecimal(this.textEdit_BaseValue.EditValue) > 100)
                {
                    this.textEdit_BaseValue.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_BaseValue_Validated(object sender, EventArgs e)
        {
            // Runs after Validating has passed, so a percentage has already been capped or proven
            // numeric; a fixed sum that is empty or not a number is left as typed.
            decimal baseValue;
            if (!decimal.TryParse(System.Convert.ToString(this.textEdit_BaseValue.EditValue), out baseValue)) return;
            this.textEdit_BaseValue.EditValue = m_CommonDA.FixedMyNumber_Dot(this.textEdit_BaseValue.EditValue.ToString());
        }

        private void radioGroup_BaseValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to percentage applies the same cap, so a fixed sum of 5000 becomes 100.
            // Unlike Validating, a value that cannot be converted here only shows its message.
            if (this.radioGroup_BaseValueType.SelectedIndex != 0) return; // اگر درصد نیست خارج شو

            try
            {
                if (System.Convert.ToDecimal(this.textEdit_BaseValue.EditValue) > 100)
                {
                    this.textEdit_BaseValue.EditValue = 100;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A zero or unreadable amount is rejected for both types before anything is saved.
            decimal baseValue;
            if (!decimal.TryParse(System.Convert.ToString(this.textEdit_BaseValue.EditValue), out baseValue) || baseValue == 0)
            {
                XtraMessageBox.Show("مبلغ صفر قابل قبول نیست");
                return;
            }

            if (this.newMode)
            {
                // ایجاد رویداد جدید  مرحله 1
                CashBackEventDATA newEvent = new CashBackEventDATA();
                newEvent.BranchSerial = this.branchSerial;
                // In new mode the insert receives index 0, and its result decides the bool sent to
                // the host.
                newEvent.CashBackEventIndex = 0;
                newEvent.BaseValue = System.Convert.ToDecimal(this.textEdit_BaseValue.EditValue);
                newEvent.BaseValueType = this.radioGroup_BaseValueType.SelectedIndex;
                newEvent.CashBackProductSettingFlag = this.comboBoxEdit_CashBackProductRange.SelectedIndex;
                newEvent.IsActive = true;

                var result = m_CashBackEventDA.Insert(newEvent);

                CashBackFirstKharid_TaeedInsertClicked?.Invoke(0, result > 0);
            }
            else
            {
                // به روز رسانی رویداد
                myCashBackEvent.BaseValue = System.Convert.ToDecimal(this.textEdit_BaseValue.EditValue);
                myCashBackEvent.BaseValueType = this.radioGroup_BaseValueType.SelectedIndex;
                myCashBackEvent.CashBackProductSettingFlag = this.comboBoxEdit_CashBackProductRange.SelectedIndex;
                myCashBackEvent.IsActive = this.checkEdit_IsActive.Checked;

                int result = 0;
                // The in-memory event has already been changed above before this call, so it keeps
                // the edited values even when the update reports a nonzero result.
                m_CashBackEventDA.Update(myCashBackEvent, out result);

                if (result != 0)
                {
                    XtraMessageBox.Show(this, "رویداد مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح رویداد ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                    // مقاریر در حافضظه حالا تغییر پیدا  کرده و دیگر درست نیستند
                    // View را new-mode می کنیم که کاربر برود و دوباره وارد شود و اطلاعات اصلاح شده جدید را ببیند
                    // که اگر new-mode نکنم بازهم می تواند تغییر دهد و همان تداخل قبلی به وجود می اید
                    CashBackFirstKharid_TaeedInsertClicked?.Invoke(1, true);
                }
                else
                {
                    CashBackFirstKharid_TaeedInsertClicked?.Invoke(0, true);
                }
            }
        }

        private void textEdit_BaseValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber also accepts non-ASCII digits such as Arabic-Indic ones. Any key that
            // is not accepted is marked handled, so the editor never inserts it.
            if (e.KeyChar == '.' || (Char.IsNumber(e.KeyChar) || e.KeyChar == 8))
            {
            }
            else
            {
                // دیگر کیلد های دیگر مجاز به ورود نیستند .همچنین کلید بک اسپیس  با مقدار 8 قابل قبول است  
                e.Handled = true;
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Raises the same (1, true) as a failed update, so the host receives the same
            // arguments for both cases.
            CashBackFirstKharid_TaeedInsertClicked?.Invoke(1, true);
        }

        #endregion

        /// <summary>
        /// The components field is never assigned in InitializeComponent, and the null check keeps
        /// disposal from throwing when it is unset.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches all event handlers. The radio items carry values 0 and 1,
        /// and the amount editor uses an N0 numeric mask with a 13-character limit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBackFirstKharid_UserControl));
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_BaseValueType = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_BaseValueType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_BaseValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BaseValue = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_CashBackProductRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_CashBackProductRange = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Enseraf = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BaseValueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CashBackProductRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(287, 151);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 67;
            // 
            // labelControl_BaseValueType
            // 
            this.labelControl_BaseValueType.Location = new System.Drawing.Point(336, 103);
            this.labelControl_BaseValueType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_BaseValueType.Name = "labelControl_BaseValueType";
            this.labelControl_BaseValueType.Size = new System.Drawing.Size(133, 13);
            this.labelControl_BaseValueType.TabIndex = 66;
            this.labelControl_BaseValueType.Text = "نحوه محاسبه مبلغ بر حسب :";
            // 
            // radioGroup_BaseValueType
            // 
            this.radioGroup_BaseValueType.EditValue = 0;
            this.radioGroup_BaseValueType.Location = new System.Drawing.Point(170, 98);
            this.radioGroup_BaseValueType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_BaseValueType.Name = "radioGroup_BaseValueType";
            this.radioGroup_BaseValueType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_BaseValueType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "درصد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "رقم ثابت")});
            this.radioGroup_BaseValueType.Size = new System.Drawing.Size(160, 22);
            this.radioGroup_BaseValueType.TabIndex = 65;
            this.radioGroup_BaseValueType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_BaseValueType_SelectedIndexChanged);
            // 
            // labelControl_BaseValue
            // 
            this.labelControl_BaseValue.Location = new System.Drawing.Point(336, 77);
            this.labelControl_BaseValue.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_BaseValue.Name = "labelControl_BaseValue";
            this.labelControl_BaseValue.Size = new System.Drawing.Size(203, 13);
            this.labelControl_BaseValue.TabIndex = 64;
            this.labelControl_BaseValue.Text = "مبلغی که به کیف پول مشتری ، اضافه گردد :";
            // 
            // textEdit_BaseValue
            // 
            this.textEdit_BaseValue.EditValue = "0";
            this.textEdit_BaseValue.Location = new System.Drawing.Point(170, 73);
            this.textEdit_BaseValue.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_BaseValue.Name = "textEdit_BaseValue";
            this.textEdit_BaseValue.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_BaseValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BaseValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BaseValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_BaseValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BaseValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_BaseValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BaseValue.Properties.Mask.BeepOnError = true;
            this.textEdit_BaseValue.Properties.Mask.EditMask = "N0";
            this.textEdit_BaseValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BaseValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_BaseValue.Properties.MaxLength = 13;
            this.textEdit_BaseValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BaseValue.Size = new System.Drawing.Size(160, 20);
            this.textEdit_BaseValue.TabIndex = 63;
            this.textEdit_BaseValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BaseValue_KeyPress);
            this.textEdit_BaseValue.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_BaseValue_Validating);
            this.textEdit_BaseValue.Validated += new System.EventHandler(this.textEdit_BaseValue_Validated);
            // 
            // comboBoxEdit_CashBackProductRange
            // 
            this.comboBoxEdit_CashBackProductRange.Location = new System.Drawing.Point(170, 126);
            this.comboBoxEdit_CashBackProductRange.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_CashBackProductRange.Name = "comboBoxEdit_CashBackProductRange";
            this.comboBoxEdit_CashBackProductRange.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_CashBackProductRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CashBackProductRange.Properties.Items.AddRange(new object[] {
            "گروه اصلی خاص",
            "گروه فرعی خاص",
            "کالاهای خاص",
            "همه کالاها"});
            this.comboBoxEdit_CashBackProductRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CashBackProductRange.Size = new System.Drawing.Size(160, 20);
            this.comboBoxEdit_CashBackProductRange.TabIndex = 62;
            // 
            // labelControl_CashBackProductRange
            // 
            this.labelControl_CashBackProductRange.Location = new System.Drawing.Point(336, 130);
            this.labelControl_CashBackProductRange.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_CashBackProductRange.Name = "labelControl_CashBackProductRange";
            this.labelControl_CashBackProductRange.Size = new System.Drawing.Size(73, 13);
            this.labelControl_CashBackProductRange.TabIndex = 61;
            this.labelControl_CashBackProductRange.Text = "محدوده کالایی :";
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Enseraf);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 277);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new System.Drawing.Size(707, 57);
            this.panelControl_Bottom.TabIndex = 68;
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(176, 7);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_Enseraf.Name = "simpleButton_Enseraf";
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(154, 39);
            this.simpleButton_Enseraf.TabIndex = 1;
            this.simpleButton_Enseraf.Text = "انصراف  ESC";
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 7);
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new System.Drawing.Size(154, 39);
            this.simpleButton_Taeed.TabIndex = 0;
            this.simpleButton_Taeed.Text = "تایید  F3";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // CashBackFirstKharid_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_Bottom);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.labelControl_BaseValueType);
            this.Controls.Add(this.radioGroup_BaseValueType);
            this.Controls.Add(this.labelControl_BaseValue);
            this.Controls.Add(this.textEdit_BaseValue);
            this.Controls.Add(this.comboBoxEdit_CashBackProductRange);
            this.Controls.Add(this.labelControl_CashBackProductRange);
            this.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Name = "CashBackFirstKharid_UserControl";
            this.Size = new System.Drawing.Size(707, 334);
            this.Load += new System.EventHandler(this.CashBackFirstKharid_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BaseValueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CashBackProductRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
