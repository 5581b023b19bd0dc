/*
 * Edits one CashBackEventDATA record: a base value, a calculation type, a product-range flag and
 * an active flag. One constructor prepares a new record for a branch, and the other loads an
 * existing one; the newMode field set there decides whether confirming inserts or updates. The
 * value box filters keys, caps the value at 100 while the first radio option is selected, and
 * normalizes the text after validation. The host learns the result through the event: first
 * argument 0 for a finished save, 1 for cancel or conflict, and the second argument is the success
 * flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class CashBackInvoiceRows_UserControl : myBaseUserControl
    {
        private readonly CommonDA m_CommonDA;
        private readonly CashBackEventDA m_CashBackEventDA;

        /// <summary>
        /// Set only by the constructors; simpleButton_Taeed_Click uses it to pick Insert or Update.
        /// </summary>
        private bool newMode;
        private readonly string branchSerial;
        private CashBackEventDATA myCashBackEvent;

        public event Action<int, bool> CashBackInvoiceRows_TaeedInsertClicked;

        public CashBackInvoiceRows_UserControl(string _branchSerial)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CashBackEventDA = new CashBackEventDA();

            this.newMode = true;
            this.branchSerial = _branchSerial;

            this.comboBoxEdit_CashBackProductRange.SelectedIndex = 0;
            this.checkEdit_IsActive.Checked = true;

            // New records are always saved with IsActive = true, so the checkbox stays hidden in
            // new mode and its value is never read there.
            this.checkEdit_IsActive.Visible = false;

        }

        public CashBackInvoiceRows_UserControl(CashBackEventDATA _cashBackEvent)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CashBackEventDA = new CashBackEventDA();

            this.newMode = false;
            this.myCashBackEvent = _cashBackEvent;

            // The stored integers map straight onto control indices: BaseValueType selects the
            // radio item, and CashBackProductSettingFlag selects the combo item. branchSerial
            // stays unset in this mode because only the insert path uses it.
            this.textEdit_BaseValue.EditValue = myCashBackEvent.BaseValue ;
            this.radioGroup_BaseValueType.SelectedIndex = myCashBackEvent.BaseValueType;
            this.comboBoxEdit_CashBackProductRange.SelectedIndex = myCashBackEvent.CashBackProductSettingFlag;
            this.checkEdit_IsActive.Checked = myCashBackEvent.IsActive;

        }

        private void textEdit_BaseValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                decimal baseValue = Convert.ToDecimal(this.textEdit_BaseValue.EditValue);
                // Index 0 is the first radio item (value 0). Typing 150 there becomes 100. If
                // conversion throws, validation is cancelled and focus stays in the box.
                if (this.radioGroup_BaseValueType.SelectedIndex == 0 && baseValue > 100)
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
            if (this.textEdit_BaseValue.EditValue == null) return;
            // Runs only after Validating has accepted the value. The string returned by
            // FixedMyNumber_Dot replaces the edit value.
            this.textEdit_BaseValue.EditValue = m_CommonDA.FixedMyNumber_Dot(this.textEdit_BaseValue.EditValue.ToString());
        }

        private void textEdit_BaseValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, the dot and backspace (char 8). Every other key is swallowed.
            if (e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            { }
            else
                e.Handled = true;//باعث میشود کارکترهای غیر عددی اصلا تایپ نشوند   
        }

        private void radioGroup_BaseValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to index 1 leaves the value as it is. Switching back to index 0 applies
            // the same cap as Validating, so an earlier 5000 becomes 100.
            if (this.radioGroup_BaseValueType.SelectedIndex != 0)
                return;

            try
            {
                if (Convert.ToDecimal(this.textEdit_BaseValue.EditValue) > 100)
                {
                    this.textEdit_BaseValue.EditValue = 100;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            CashBackInvoiceRows_TaeedInsertClicked?.Invoke(1, true);
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A null EditValue also converts to 0, so an empty box is rejected here too.
            if (Convert.ToDecimal(this.textEdit_BaseValue.EditValue) == 0)
            {
                XtraMessageBox.Show("مبلغ صفر قابل قبول نیست");
                return;
            }


            if (this.newMode)
            {
                var newCashBackEvent = new CashBackEventDATA();
                newCashBackEvent.BranchSerial = this.branchSerial;
                newCashBackEvent.CashBackEventIndex = 3;
                newCashBackEvent.BaseValue = Convert.ToDecimal(this.textEdit_BaseValue.EditValue);
                newCashBackEvent.BaseValueType = this.radioGroup_BaseValueType.SelectedIndex;
                newCashBackEvent.CashBackProductSettingFlag = this.comboBoxEdit_CashBackProductRange.SelectedIndex;
                newCashBackEvent.IsActive = true;

                int ikey = m_CashBackEventDA.Insert(newCashBackEvent);

                // Insert's returned key is read as success only when it is positive.
                CashBackInvoiceRows_TaeedInsertClicked?.Invoke(0, ikey > 0);
            }
            else
            {
                this.myCashBackEvent.BaseValue =Convert.ToDecimal( this.textEdit_BaseValue.EditValue);
                this.myCashBackEvent.BaseValueType = this.radioGroup_BaseValueType.SelectedIndex ;
                this.myCashBackEvent.CashBackProductSettingFlag = this.comboBoxEdit_CashBackProductRange.SelectedIndex;
                this.myCashBackEvent.IsActive = this.checkEdit_IsActive.Checked;

                int iTouchmode = 0;

                m_CashBackEventDA.Update(this.myCashBackEvent, out iTouchmode);

                // A nonzero iTouchmode is treated as a conflict. The user is warned, and the host
                // gets code 1, the same code as cancel, so nothing is reported as saved.
                if (iTouchmode != 0)
                {
                    XtraMessageBox.Show(this, "رویداد مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح رویداد ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    CashBackInvoiceRows_TaeedInsertClicked?.Invoke(1, true);
                }
                else
                    CashBackInvoiceRows_TaeedInsertClicked?.Invoke(0, true);
            }
        }
    }
}
