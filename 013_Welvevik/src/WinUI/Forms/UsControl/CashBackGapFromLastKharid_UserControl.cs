/*
 * Lets the user create or edit one cash-back event record and reports the result to its host
 * through CashBackGapFromLastKharid_TaeedInsertClicked. The branch-serial constructor starts a new
 * record: it hides the active box, and the record is saved as active. The record constructor loads
 * an existing record into the editors, and saving writes the changes back into that object. While
 * the percentage option (radio index 0) is selected, the amount is capped at 100, both when
 * leaving the field and when switching options. The event passes a code and a flag: code 0 after a
 * save, or code 1 for cancel or an update that returned a nonzero Cmd.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class CashBackGapFromLastKharid_UserControl : myBaseUserControl
    {
        CommonDA m_CommonDA;
        CashBackEventDA m_CashBackEventDA;

        /// <summary>
        /// Set only by the constructor; simpleButton_Taeed_Click uses it to choose between Insert
        /// and Update.
        /// </summary>
        bool newMode;
        public event Action<int, bool> CashBackGapFromLastKharid_TaeedInsertClicked;
        readonly string branchSerial;
        /// <summary>
        /// Stays null in new mode; in edit mode its fields are overwritten before Update is called,
        /// even if that update later reports a conflict.
        /// </summary>
        CashBackEventDATA myCashBackEvent;

        public CashBackGapFromLastKharid_UserControl(string _branchSerial)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CashBackEventDA = new CashBackEventDA();
            newMode = true;
            branchSerial = _branchSerial;

            // New records start on the first product range item.
            comboBoxEdit_CashBackProductRange.SelectedIndex = 0;
            checkEdit_IsActive.Checked = true;
            checkEdit_IsActive.Visible = false;
        }
        public CashBackGapFromLastKharid_UserControl(CashBackEventDATA _cashBackEvent)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CashBackEventDA = new CashBackEventDA();
            newMode = false;
            myCashBackEvent = _cashBackEvent;

            textEdit_BaseValue.EditValue = myCashBackEvent.BaseValue;
            // Selected indexes are stored directly as BaseValueType and
            // CashBackProductSettingFlag, so the item order in the radio group and combo must
            // match the stored values.
            radioGroup_BaseValueType.SelectedIndex = myCashBackEvent.BaseValueType;
            comboBoxEdit_CashBackProductRange.SelectedIndex = myCashBackEvent.CashBackProductSettingFlag;
            checkEdit_IsActive.Checked = myCashBackEvent.IsActive;
        }

        private void textEdit_BaseValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the percentage option is capped; fixed amounts pass through unchanged.
            if (radioGroup_BaseValueType.SelectedIndex != 0)
                return;

            try
            {
                // For example, 150 becomes 100, while 100 itself stays. A value that cannot be
                // converted cancels validation, so focus stays in the field.
                if (Convert.ToDecimal(textEdit_BaseValue.EditValue) > 100)
                {
                    textEdit_BaseValue.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }
        private void textEdit_BaseValue_Validated(object sender, EventArgs e)
        {
            // A fixed amount that is empty or not a number is left as typed; Save refuses it.
            decimal baseValue;
            if (!decimal.TryParse(Convert.ToString(textEdit_BaseValue.EditValue), out baseValue))
                return;
            textEdit_BaseValue.EditValue = m_CommonDA
                .FixedMyNumber_Dot(textEdit_BaseValue.EditValue.ToString());
        }
        private void textEdit_BaseValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits (char.IsNumber, which includes non-Latin digits), '.', and backspace
            // (char 8); every other key is dropped.
            if ((e.KeyChar != '.') && char.IsNumber(e.KeyChar) == false && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void radioGroup_BaseValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to percentage re-applies the cap, because a fixed amount may already be in
            // the field; for example, 5000 becomes 100.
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
                // Unlike Validating, a conversion error here only shows a message and leaves the
                // value as it is.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cancel sends code 1 with the flag set to true.
            CashBackGapFromLastKharid_TaeedInsertClicked?.Invoke(1, true);
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A zero or unreadable amount is rejected before insert or update; the field starts as "0", so
            // saving untouched fails here.
            decimal baseValue;
            if (!decimal.TryParse(Convert.ToString(textEdit_BaseValue.EditValue), out baseValue) || baseValue == 0)
            {
                XtraMessageBox.Show("مبلغ صفر قابل قبول نیست");
                return;
            }


            if (newMode)
            {
                // Inserted records always use event index 4 and are active, whatever the hidden
                // check box shows.
                CashBackEventDATA cashBackEvent = new CashBackEventDATA
                {
                    BranchSerial = branchSerial,
                    CashBackEventIndex = 4,
                    BaseValue = Convert.ToDecimal(textEdit_BaseValue.EditValue),
                    BaseValueType = radioGroup_BaseValueType.SelectedIndex,
                    CashBackProductSettingFlag = comboBoxEdit_CashBackProductRange.SelectedIndex,
                    IsActive = true
                };

                int temp = m_CashBackEventDA.Insert(cashBackEvent);
                // The flag is true only when Insert returns a positive number.
                CashBackGapFromLastKharid_TaeedInsertClicked?.Invoke(0, temp > 0);
            }
            else
            {
                myCashBackEvent.BaseValue = Convert.ToDecimal(textEdit_BaseValue.EditValue);
                myCashBackEvent.BaseValueType = radioGroup_BaseValueType.SelectedIndex;
                myCashBackEvent.CashBackProductSettingFlag = comboBoxEdit_CashBackProductRange.SelectedIndex;
                myCashBackEvent.IsActive = checkEdit_IsActive.Checked;

                int Cmd = 0;
                m_CashBackEventDA.Update(myCashBackEvent, out Cmd);

                // A nonzero Cmd is treated as a change made by another user: the message asks the
                // user to reopen the form, and code 1 is sent as if cancelled.
                if (Cmd != 0)
                {
                    XtraMessageBox.Show(this, "رویداد مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                        "لطفا فرم را بسته و جهت اصلاح رویداد ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    CashBackGapFromLastKharid_TaeedInsertClicked?.Invoke(1, true);
                    return;
                }
                CashBackGapFromLastKharid_TaeedInsertClicked?.Invoke(0, true);
            }
        }
    }
}
