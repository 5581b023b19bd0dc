/*
 * A user control that creates or edits one cash-back event record. The constructor that takes a
 * branch serial starts insert mode, and the one that takes an existing event loads its values into
 * the editors for update mode. The amount editor filters keystrokes, is capped at 100 while the
 * first base-value type is selected, and is normalized after validation. The confirm button checks
 * the amount, then inserts or updates through CashBackEventDA. It reports the outcome through
 * CashBackInBirthDay_TaeedInsertClicked, and cancel raises the same event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
namespace Welvevik.WinUI.Forms.UsControl
{
    public class CashBackInBirthDay_UserControl : myBaseUserControl
    {
        private CommonDA m_CommonDA;
        private CashBackEventDA m_CashBackEventDA;
        /// <summary>
        /// True when the control was built from a branch serial; it picks the insert path on
        /// confirm. branchSerial is used only in that mode, and myCashBackEvent only when this is
        /// false.
        /// </summary>
        private bool newMode;
        private readonly string branchSerial;
        private CashBackEventDATA myCashBackEvent;

        private IContainer components;
        public PanelControl panelControl_Bottom;
        public SimpleButton simpleButton_Enseraf;
        public SimpleButton simpleButton_Taeed;
        private CheckEdit checkEdit_IsActive;
        private LabelControl labelControl_BaseValueType;
        private RadioGroup radioGroup_BaseValueType;
        private LabelControl labelControl_BaseValue;
        private TextEdit textEdit_BaseValue;
        private ComboBoxEdit comboBoxEdit_CashBackProductRange;
        private LabelControl labelControl_CashBackProductRange;

        /// <summary>
        /// Listeners get (0, success) after a save and (1, true) after cancel or a flagged update,
        /// so both of those look the same to the caller.
        /// </summary>
        public event Action<int, bool> CashBackInBirthDay_TaeedInsertClicked; 

        public CashBackInBirthDay_UserControl(string _branchSerial)
        {
            this.InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_CashBackEventDA = new CashBackEventDA();
            newMode = true;
            this.branchSerial = _branchSerial;
            // Both combo and radio indexes are stored directly as the record's
            // CashBackProductSettingFlag and BaseValueType, so reordering the items changes the
            // meaning of saved data.
            comboBoxEdit_CashBackProductRange.SelectedIndex = 0;
            checkEdit_IsActive.Checked = true;
            // Hidden because an insert always saves IsActive as true, whatever the box shows.
            this.checkEdit_IsActive.Visible = false;
        }

        public CashBackInBirthDay_UserControl(CashBackEventDATA _cashBackEvent)
        {
            InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_CashBackEventDA = new CashBackEventDA();
            newMode = false;
            this.myCashBackEvent = _cashBackEvent;

            this.textEdit_BaseValue.EditValue = myCashBackEvent.BaseValue;
            radioGroup_BaseValueType.SelectedIndex = myCashBackEvent.BaseValueType;
            comboBoxEdit_CashBackProductRange.SelectedIndex = myCashBackEvent.CashBackProductSettingFlag;
            checkEdit_IsActive.Checked = myCashBackEvent.IsActive;
        }

        /// <summary>
        /// The cap applies only to index 0. For example, typing 150 there becomes 100, while 150
        /// under index 1 is kept.
        /// </summary>
        private void textEdit_BaseValue_Validating(object sender, CancelEventArgs e)
        {
            if (radioGroup_BaseValueType.SelectedIndex != 0)
                return;
            try
            {
                if (Convert.ToDecimal(textEdit_BaseValue.EditValue) > 100)
                {
                    textEdit_BaseValue.EditValue = 100;
                }
            }
            catch (Exception)
            {
                // A value that won't convert cancels validation, which keeps focus in the editor.
                e.Cancel = true;
            }
        }

        private void textEdit_BaseValue_Validated(object sender, EventArgs e)
        {
            // The value is normalized only after it has passed validation; a fixed sum that is
            // empty or not a number is left as typed.
            decimal baseValue;
            if (!decimal.TryParse(Convert.ToString(textEdit_BaseValue.EditValue), out baseValue))
                return;
            // This runs only after Validating passed, so the value has already been capped where
            // that applies.
            textEdit_BaseValue.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_BaseValue.EditValue.ToString());
        }

        /// <summary>
        /// Repeats the cap when the type is switched to index 0 after an amount was entered; 250
        /// becomes 100. Unlike Validating, a conversion failure here shows the message and does not
        /// block.
        /// </summary>
        private void radioGroup_BaseValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup_BaseValueType.SelectedIndex != 0)
                return;
            try
            {
                if (Convert.ToDecimal(textEdit_BaseValue.EditValue) > 100)
                {
                    textEdit_BaseValue.EditValue = 100;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A zero or unreadable amount is rejected, and this check runs before both the insert
            // and the update paths.
            decimal baseValue;
            if (!decimal.TryParse(Convert.ToString(textEdit_BaseValue.EditValue), out baseValue) || baseValue == 0)
            {
                XtraMessageBox.Show("مبلغ صفر قابل قبول نیست");
                return;
            }
            if (newMode)
            {
                CashBackEventDATA cashBackEvent = new CashBackEventDATA();
                cashBackEvent.BranchSerial = branchSerial;
                // Every event inserted from this control gets index 1.
                cashBackEvent.CashBackEventIndex = 1;
                cashBackEvent.BaseValue = Convert.ToDecimal(textEdit_BaseValue.EditValue);
                cashBackEvent.BaseValueType = radioGroup_BaseValueType.SelectedIndex;
                cashBackEvent.CashBackProductSettingFlag = comboBoxEdit_CashBackProductRange.SelectedIndex;
                cashBackEvent.IsActive = true;

                int insert = m_CashBackEventDA.Insert(cashBackEvent);
                // Insert's return value above zero counts as success.
                CashBackInBirthDay_TaeedInsertClicked?.Invoke(0, insert > 0);

            }
            else
            {
                // The loaded record is changed in place before Update, so it holds the edited
                // values even if the update is flagged.
                myCashBackEvent.BaseValue = Convert.ToDecimal(textEdit_BaseValue.EditValue);
                myCashBackEvent.BaseValueType = radioGroup_BaseValueType.SelectedIndex;
                myCashBackEvent.CashBackProductSettingFlag = comboBoxEdit_CashBackProductRange.SelectedIndex;
                myCashBackEvent.IsActive = checkEdit_IsActive.Checked;

                int flag = 0;
                m_CashBackEventDA.Update(myCashBackEvent, out flag);
                // A nonzero out flag from Update shows a message and closes the same way as
                // cancel, without a success report.
                if (flag != 0)
                {
                    XtraMessageBox.Show(this, "رویداد مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح رویداد ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    CashBackInBirthDay_TaeedInsertClicked?.Invoke(1, true);
                    return;
                }

                CashBackInBirthDay_TaeedInsertClicked?.Invoke(0, true);
            }
        }

        private void textEdit_BaseValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows the dot, backspace, and any character Char.IsNumber accepts, which includes
            // Unicode digits beyond 0-9. All other keys are swallowed.
            if (((e.KeyChar != 46) && (!Char.IsNumber(e.KeyChar))) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            CashBackInBirthDay_TaeedInsertClicked?.Invoke(1, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBackInBirthDay_UserControl));
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Enseraf = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_BaseValueType = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_BaseValueType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_BaseValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BaseValue = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_CashBackProductRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_CashBackProductRange = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BaseValueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CashBackProductRange.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.panelControl_Bottom.TabIndex = 76;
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
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(287, 153);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 75;
            // 
            // labelControl_BaseValueType
            // 
            this.labelControl_BaseValueType.Location = new System.Drawing.Point(336, 105);
            this.labelControl_BaseValueType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_BaseValueType.Name = "labelControl_BaseValueType";
            this.labelControl_BaseValueType.Size = new System.Drawing.Size(133, 13);
            this.labelControl_BaseValueType.TabIndex = 74;
            this.labelControl_BaseValueType.Text = "نحوه محاسبه مبلغ بر حسب :";
            // 
            // radioGroup_BaseValueType
            // 
            this.radioGroup_BaseValueType.EditValue = 0;
            this.radioGroup_BaseValueType.Location = new System.Drawing.Point(170, 100);
            this.radioGroup_BaseValueType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_BaseValueType.Name = "radioGroup_BaseValueType";
            this.radioGroup_BaseValueType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_BaseValueType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(0)), "درصد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1)), "رقم ثابت")});
            this.radioGroup_BaseValueType.Size = new System.Drawing.Size(160, 22);
            this.radioGroup_BaseValueType.TabIndex = 73;
            this.radioGroup_BaseValueType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_BaseValueType_SelectedIndexChanged);
            // 
            // labelControl_BaseValue
            // 
            this.labelControl_BaseValue.Location = new System.Drawing.Point(336, 79);
            this.labelControl_BaseValue.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_BaseValue.Name = "labelControl_BaseValue";
            this.labelControl_BaseValue.Size = new System.Drawing.Size(203, 13);
            this.labelControl_BaseValue.TabIndex = 72;
            this.labelControl_BaseValue.Text = "مبلغی که به کیف پول مشتری ، اضافه گردد :";
            // 
            // textEdit_BaseValue
            // 
            this.textEdit_BaseValue.EditValue = "0";
            this.textEdit_BaseValue.Location = new System.Drawing.Point(170, 75);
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
            this.textEdit_BaseValue.TabIndex = 71;
            this.textEdit_BaseValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BaseValue_KeyPress);
            this.textEdit_BaseValue.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_BaseValue_Validating);
            this.textEdit_BaseValue.Validated += new System.EventHandler(this.textEdit_BaseValue_Validated);
            // 
            // comboBoxEdit_CashBackProductRange
            // 
            this.comboBoxEdit_CashBackProductRange.Location = new System.Drawing.Point(170, 128);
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
            this.comboBoxEdit_CashBackProductRange.TabIndex = 70;
            // 
            // labelControl_CashBackProductRange
            // 
            this.labelControl_CashBackProductRange.Location = new System.Drawing.Point(336, 132);
            this.labelControl_CashBackProductRange.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_CashBackProductRange.Name = "labelControl_CashBackProductRange";
            this.labelControl_CashBackProductRange.Size = new System.Drawing.Size(73, 13);
            this.labelControl_CashBackProductRange.TabIndex = 69;
            this.labelControl_CashBackProductRange.Text = "محدوده کالایی :";
            // 
            // CashBackInBirthDay_UserControl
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
            this.Name = "CashBackInBirthDay_UserControl";
            this.Size = new System.Drawing.Size(707, 334);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BaseValueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CashBackProductRange.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
