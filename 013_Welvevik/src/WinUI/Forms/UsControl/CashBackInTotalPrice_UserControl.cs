/*
 * Edits one cash-back event record. The branch-serial constructor starts a new record and the
 * record constructor loads an existing one into the editors. While the percentage option (radio
 * index 0) is chosen, the amount is held to at most 100. The confirm button then inserts or
 * updates through CashBackEventDA and raises CashBackInTotalPrice_TaeedInsertClicked, and the
 * cancel button raises the same event without saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class CashBackInTotalPrice_UserControl : myBaseUserControl
    {
        private readonly CommonDA m_CommonDA;
        private readonly CashBackEventDA m_CashBackEventDA;
        /// <summary>
        /// Set only by the constructor that ran, and it picks insert or update in
        /// simpleButton_Taeed_Click. In new mode myCashBackEvent stays null, and in edit mode
        /// branchSerial stays null.
        /// </summary>
        private readonly bool newMode;
        private readonly string branchSerial;
        private readonly CashBackEventDATA myCashBackEvent;

        /// <summary>
        /// The int is 0 after a save, and 1 for cancel or after an update the data layer refused.
        /// The bool is the insert result (rows above zero) in new mode, and true on every other
        /// path.
        /// </summary>
        public event Action<int, bool> CashBackInTotalPrice_TaeedInsertClicked;

        public CashBackInTotalPrice_UserControl(string _branchSerial)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CashBackEventDA = new CashBackEventDA();
            this.newMode = true;
            this.branchSerial = _branchSerial;
            // New records are always saved as active (see the insert branch), so the check box is
            // hidden here rather than offered.
            comboBoxEdit_CashBackProductRange.SelectedIndex = 0;
            checkEdit_IsActive.Checked = true;
            checkEdit_IsActive.Visible = false;
        }
        public CashBackInTotalPrice_UserControl(CashBackEventDATA _cashBackEvent)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CashBackEventDA = new CashBackEventDA();
            this.newMode = false;
            this.myCashBackEvent = _cashBackEvent;
            textEdit_BaseValue.EditValue = this.myCashBackEvent.BaseValue;
            // Stored integers are used directly as selected indexes, so stored BaseValueType 0
            // selects percentage and 1 the fixed amount.
            radioGroup_BaseValueType.SelectedIndex = this.myCashBackEvent.BaseValueType;
            comboBoxEdit_CashBackProductRange.SelectedIndex = this.myCashBackEvent.CashBackProductSettingFlag;
            checkEdit_IsActive.Checked = this.myCashBackEvent.IsActive;
        }

        /// <summary>
        /// Applies only in percentage mode, where 150 becomes 100. A value Convert.ToDecimal cannot
        /// read cancels validation, which keeps the user in the editor.
        /// </summary>
        private void textEdit_BaseValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (radioGroup_BaseValueType.SelectedIndex != 0)
            {
                return;
            }
            try
            {
                if (Convert.ToDecimal(textEdit_BaseValue.EditValue) > 100)
                {
                    textEdit_BaseValue.EditValue = 100;
                }
            }
            catch (System.Exception)
            {
                e.Cancel = true;
            }
        }
        private void textEdit_BaseValue_Validated(object sender, System.EventArgs e)
        {
            // A fixed amount that is empty or not a number is left as typed; Taeed refuses it.
            decimal baseValue;
            if (!decimal.TryParse(Convert.ToString(textEdit_BaseValue.EditValue), out baseValue))
            {
                return;
            }
            // Runs only after the value has parsed as a decimal. The CommonDA result replaces the
            // editor's value.
            textEdit_BaseValue.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_BaseValue.EditValue.ToString());
        }
        /// <summary>
        /// Switching to percentage applies the same 100 cap: a fixed amount of 250 becomes 100.
        /// Here a value that cannot be read shows its error message instead of blocking focus.
        /// </summary>
        private void radioGroup_BaseValueType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (radioGroup_BaseValueType.SelectedIndex != 0)
            {
                return;
            }
            try
            {
                if (Convert.ToDecimal(textEdit_BaseValue.EditValue) > 100)
                {
                    textEdit_BaseValue.EditValue = 100;
                }
            }
            catch (System.Exception ex2)
            {
                XtraMessageBox.Show(this, ex2.Message);
            }
        }
        #region " KeyPress "
        /// <summary>
        /// Lets through '.', backspace (char 8) and anything char.IsNumber accepts, which includes
        /// non-Latin Unicode digits. Setting Handled drops every other key.
        /// </summary>
        private void textEdit_BaseValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
                return;

            e.Handled = true;
        }
        #endregion
        #region " Button Click "
        private void simpleButton_Enseraf_Click(object sender, System.EventArgs e)
        {
            // Reports the same code and flag as the refused-update path, so a handler cannot tell
            // the two apart.
            CashBackInTotalPrice_TaeedInsertClicked?.Invoke(1, true);
        }

        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            // A zero or unreadable amount stops the save here with a message.
            decimal baseValue;
            if (!decimal.TryParse(Convert.ToString(textEdit_BaseValue.EditValue), out baseValue) || baseValue == decimal.Zero)
            {
                XtraMessageBox.Show("مبلغ صفر قابل قبول نیست");
                return;
            }



            if (newMode)
            {
                CashBackEventDATA newRec = new CashBackEventDATA();
                newRec.BranchSerial = this.branchSerial;
                // Every record inserted from this control gets index 2.
                newRec.CashBackEventIndex = 2;
                newRec.BaseValue = Convert.ToDecimal(textEdit_BaseValue.EditValue);
                newRec.BaseValueType = (int)radioGroup_BaseValueType.SelectedIndex;
                newRec.CashBackProductSettingFlag = comboBoxEdit_CashBackProductRange.SelectedIndex;
                newRec.IsActive = true;
                var successingOp = this.m_CashBackEventDA.Insert(newRec);
                CashBackInTotalPrice_TaeedInsertClicked?.Invoke(0, successingOp > 0);

            }
            else
            {
                myCashBackEvent.BaseValue = Convert.ToDecimal(textEdit_BaseValue.EditValue);
                myCashBackEvent.BaseValueType = (int)radioGroup_BaseValueType.SelectedIndex;
                myCashBackEvent.CashBackProductSettingFlag = comboBoxEdit_CashBackProductRange.SelectedIndex;
                myCashBackEvent.IsActive = checkEdit_IsActive.Checked;

                int validationCode = 0;
                // A non-zero validationCode means the update was refused. The message says another
                // user has changed the event, and the control then reports code 1 as it does for
                // cancel, so the form can be closed and reopened.
                this.m_CashBackEventDA.Update(myCashBackEvent, out validationCode);

                if (validationCode != 0)
                {
                    XtraMessageBox.Show(this, "رویداد مورد نظر توسط کاربر دیگری تغییر داده شده است \n"
                                            + "لطفا فرم را بسته و جهت اصلاح رویداد ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    CashBackInTotalPrice_TaeedInsertClicked?.Invoke(1, true);
                }
                else
                {
                    CashBackInTotalPrice_TaeedInsertClicked?.Invoke(0, true);
                }
            }


        }
        #endregion
    }
}
