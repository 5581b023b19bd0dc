/*
 * Dialog for entering or editing the SMS text tied to one discount code. One constructor starts a
 * new record with defaults and the other loads an existing record into the editors. The keyword
 * buttons append bracketed placeholder tokens to the message body. Confirm validates the body and
 * copies the editor values into my_DiscountCodeSMS. _Error connects confirm to FormClosing, so a
 * failed check keeps the dialog open. On load, the window position and size are restored from a
 * per-user layout file.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class DiscountCodeSMSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Public so code outside the form can read the values that confirm writes into it.
        /// </summary>
        public DiscountCodeSMSDapperDATA my_DiscountCodeSMS;
        /// <summary>
        /// Set only by confirm when the body is blank, and read by FormClosing to cancel the close.
        /// </summary>
        bool _Error;
        /// <summary>
        /// Built once per form from the current user's id, so each user has a separate layout file;
        /// user 7 gives DiscountCodeSMSFormLayout7.xml under the saved layout folder.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\DiscountCodeSMSFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Kept apart from the model and copied onto it at confirm, so both constructors end with
        /// the same id on the saved record.
        /// </summary>
        private int DiscountCodeId;


        /// <summary>
        /// New-record path: selects the first SMS type, marks it active and focuses the empty body.
        /// </summary>
        public DiscountCodeSMSForm(int _DiscountCodeId)
        {
            InitializeComponent();
            Text = "ثبت پیامک پویا";
            my_DiscountCodeSMS = new DiscountCodeSMSDapperDATA();
            DiscountCodeId = _DiscountCodeId;
            comboBoxEdit_SmsType.SelectedIndex = 0;
            checkEdit_IsActive.Checked = true;
            memoEdit_SMSBody.EditValue = "";
            memoEdit_SMSBody.Select();
        }

        /// <summary>
        /// Edit path: the stored SmsTypeIndex selects among the three combo items in the designer's
        /// order.
        /// </summary>
        public DiscountCodeSMSForm(DiscountCodeSMSDapperDATA myDiscountCodeSMS)
        {
            InitializeComponent();
            Text = "اصلاح پیامک پویا";
            my_DiscountCodeSMS = myDiscountCodeSMS;
            DiscountCodeId = myDiscountCodeSMS.DiscountCodeId;
            comboBoxEdit_SmsType.SelectedIndex = myDiscountCodeSMS.SmsTypeIndex;
            checkEdit_IsActive.Checked = myDiscountCodeSMS.IsActive;
            memoEdit_SMSBody.EditValue = myDiscountCodeSMS.SMSBody;
        }
        private void DiscountCodeSMSForm_Load(object sender, System.EventArgs e)
        {
            int x_Left = 0, y_Top = 0, fh_Height = 0, fw_Width = 0;

            ReadFromXML(mListLayout, out x_Left, out y_Top, out fh_Height, out fw_Width);

            // A zero height or width means no usable saved layout, so the designer size and
            // position are kept.
            if (fh_Height > 0 && fw_Width > 0)
            {
                // A negative saved position is clamped to 0, so a Left of -8 becomes 0; width and
                // height are used as read.
                this.Left = x_Left < 0 ? 0 : x_Left;
                this.Top = y_Top < 0 ? 0 : y_Top;
                this.Height = fh_Height;
                this.Width = fw_Width;
            }
        }

        private void simpleButton_Sex_Click(object sender, System.EventArgs e)
        {
            // Each keyword button appends its token to the end of the text, not at the caret;
            // Convert.ToString turns a null EditValue into an empty string first.
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[SEX]";
        }

        private void simpleButton_FullName_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[FullName]";
        }

        private void simpleButton_CurrentDate_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[CurrentDate]";

        }

        private void simpleButton_CurrentTime_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[CurrentTime]";
        }

        private void simpleButton_DiscountCode_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[DiscountCode]";
        }

        private void simpleButton_DiscountPercent_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[DiscountPercent]";
        }

        private void simpleButton_DiscountValue_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[DiscountValue]";
        }

        private void simpleButton_MaxTotalPrice_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[MaxTotalPrice]";
        }

        private void simpleButton_FewMasraf_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[FewMasraf]";
        }

        private void simpleButton_ExpireDay_Click(object sender, System.EventArgs e)
        {
            memoEdit_SMSBody.EditValue = Convert.ToString(memoEdit_SMSBody.EditValue) + "[ExpireDay]";
        }

        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            _Error = false;

            // A body of only spaces also counts as empty; the model stays unchanged and the flag
            // cancels the close.
            if (Convert.ToString(memoEdit_SMSBody.EditValue).Trim() == "")
            {
                _Error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، لطفا متن پیامک را وارد نمایید");
                return;
            }
            my_DiscountCodeSMS.DiscountCodeId = DiscountCodeId;
            my_DiscountCodeSMS.SmsTypeIndex = comboBoxEdit_SmsType.SelectedIndex;
            my_DiscountCodeSMS.IsActive = checkEdit_IsActive.Checked;
            // The body is stored trimmed, so leading and trailing spaces typed in the editor are
            // dropped.
            my_DiscountCodeSMS.SMSBody = Convert.ToString(memoEdit_SMSBody.EditValue).Trim();
        }

        private void DiscountCodeSMSForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed confirm sets _Error, which cancels the close that follows it so the dialog
            // stays open for correction; the flag is then cleared so later closes proceed.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, System.EventArgs e)
        {
            // Reset keeps Cancel able to close the form even if _Error is still set.
            _Error = false;
            Close();
        }
    }
}
