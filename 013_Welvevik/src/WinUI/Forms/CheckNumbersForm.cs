/*
 * Lets the user either register a run of consecutive check numbers for one bank account or edit a
 * single existing check record. Which of the two happens depends on the constructor used. The
 * parameterless constructor fills my_CheckNumbersDATA on confirm, creating one record per number
 * from the first number upward. The other constructor writes the edited values back into the
 * record it was given. The confirm handler sets _Error on any validation or conversion failure,
 * and FormClosing reads that flag to keep the form open once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;


namespace Welvevik.WinUI.Forms
{
    public partial class CheckNumbersForm : MySimpleBaseFixedForm
    {
        private BankAccountsDA m_BankAccountsDA;

        /// <summary>
        /// Output of the new-record mode, rebuilt on every confirm. After a successful confirm it
        /// holds the generated range.
        /// </summary>
        public IList<CheckNumbersDATA> my_CheckNumbersDATA;
        /// <summary>
        /// Record supplied by the caller in edit mode. Confirm changes this same object, so the
        /// caller sees the new values.
        /// </summary>
        public CheckNumbersDATA my_CheckNumberData;

        /// <summary>
        /// True only after the parameterless constructor; it decides which branch the confirm
        /// handler takes.
        /// </summary>
        private bool _NewModw = false;
        /// <summary>
        /// Set by the confirm handler on failure, then read and reset by FormClosing.
        /// </summary>
        private bool _Error;

        public CheckNumbersForm()
        {
            InitializeComponent();
            m_BankAccountsDA = new BankAccountsDA();
            Text = "معرفی دسته چک ";

            _NewModw = true;

            my_CheckNumbersDATA = new List<CheckNumbersDATA>();

            // The condition text is passed to the data-access call as is, and the rows are read
            // back from the "BankAccounts" table of the returned data set.
            var myDataSet = m_BankAccountsDA.FindAllPosBank(" Where (CustomerId=0) AND (IsActive = 1 ) ");
            lookUpEdit_Account.Properties.DataSource = myDataSet.Tables["BankAccounts"];
            lookUpEdit_Account.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_Account.Properties.ValueMember = "AccountId";
            // With no matching accounts the lookup stays empty, and confirm then stops at the
            // account check.
            if (myDataSet.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_Account.EditValue = myDataSet.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            myDataSet = null;

            textEdit_FirstNumber.Select();



        }

        public CheckNumbersForm(CheckNumbersDATA my_CheckNumber)
        {
            InitializeComponent();
            m_BankAccountsDA = new BankAccountsDA();
            Text = "اصلاح برگ چک ";

            _NewModw = false;

            // Edit mode handles one check, so the count and computed last-number fields are hidden
            // and the confirm handler ignores them.
            labelControl_FewBarg.Visible = false;
            textEdit_FewBarg.Visible = false;
            labelControl_LastNumber.Visible = false;
            textEdit_LastNumber.Visible = false;

            my_CheckNumberData = my_CheckNumber;

            var myDataSet = m_BankAccountsDA.FindAllPosBank(" Where (CustomerId=0) AND (IsActive = 1 ) ");
            lookUpEdit_Account.Properties.DataSource = myDataSet.Tables["BankAccounts"];
            lookUpEdit_Account.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_Account.Properties.ValueMember = "AccountId";
            myDataSet = null;

            // The account comes from the record here, rather than defaulting to the first row as
            // in new mode.
            lookUpEdit_Account.EditValue = my_CheckNumberData.AccountId;
            textEdit_FirstNumber.Text = my_CheckNumberData.CheckNumber;
            textEdit_Description.Text = my_CheckNumberData.Description;

            textEdit_FirstNumber.Select();

        }

        private void CheckNumbersForm_Load(object sender, EventArgs e)
        {
            // The search is ordinal, and only a match after the first character sets TopMost,
            // because an index of 0 fails the test.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        #region "Events"

        private void textEdit_FewBarg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and backspace (char 8) through and swallows any other key. Pasted text
            // is not filtered here, so later conversions can still throw; those exceptions are
            // caught.
            if (!(char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_FirstNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8)))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region "Events"

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            // Reset on each attempt so that an earlier failure does not block closing after a
            // successful confirm.
            _Error = false;
            if (_NewModw == true)
            {
                // Cleared first so records from an earlier attempt are not mixed with this one.
                my_CheckNumbersDATA.Clear();
                try
                {
                    if (lookUpEdit_Account.EditValue == null)
                    {
                        dxErrorProvider1.SetError(lookUpEdit_Account, "لطفا شماره حساب را انتخاب نمایید");
                        _Error = true;
                        return;
                    }

                    if (textEdit_FirstNumber.Text.Trim() == "")
                    {
                        dxErrorProvider1.SetError(textEdit_FirstNumber, "لطفا شماره برگ اول دسته چک را وارد نمایید");
                        _Error = true;
                        return;
                    }
                    if (textEdit_FewBarg.Text.Trim() == "")
                    {
                        dxErrorProvider1.SetError(textEdit_FewBarg, "لطفا تعداد برگ دسته چک را وارد نمایید");
                        _Error = true;
                        return;
                    }
                    // A count of zero would run the loop no times, so it is rejected with the same
                    // message as a blank count. The field's three-character limit keeps the count
                    // at 999 or less.
                    if (Convert.ToInt32(textEdit_FewBarg.Text.Trim()) == 0)
                    {
                        dxErrorProvider1.SetError(textEdit_FewBarg, "لطفا تعداد برگ دسته چک را وارد نمایید");
                        _Error = true;
                        return;
                    }
                    // The first number is parsed as a long because its field allows 18 digits,
                    // which is beyond int range.
                    var mFirstNumber = Convert.ToInt64(textEdit_FirstNumber.Text.Trim());
                    var mFewBarg = Convert.ToInt32(textEdit_FewBarg.Text.Trim());

                    // Creates mFewBarg records with consecutive numbers. For example, first 1000
                    // and count 25 give numbers 1000 through 1024. The account and description are
                    // the same on every record.
                    for (var ctr = mFirstNumber; ctr < (mFirstNumber + mFewBarg); ctr++)
                    {
                        CheckNumbersDATA new_CheckNumbersDATA = new CheckNumbersDATA();

                        new_CheckNumbersDATA.AccountId = Convert.ToInt32(lookUpEdit_Account.EditValue);
                        new_CheckNumbersDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                        new_CheckNumbersDATA.CheckNumber = Convert.ToString(ctr);
                        new_CheckNumbersDATA.Description = textEdit_Description.Text.Trim();

                        my_CheckNumbersDATA.Add(new_CheckNumbersDATA);

                    }

                }
                catch (Exception ex)
                {
                    _Error = true;
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                try
                {
                    if (lookUpEdit_Account.EditValue == null)
                    {
                        dxErrorProvider1.SetError(lookUpEdit_Account, "لطفا شماره حساب را انتخاب نمایید");
                        _Error = true;
                        return;
                    }
                    if (textEdit_FirstNumber.Text.Trim() == "")
                    {
                        dxErrorProvider1.SetError(textEdit_FirstNumber, "لطفا شماره چک را وارد نمایید");
                        _Error = true;
                        return;
                    }


                    // Edit mode stores the check number as the trimmed text without parsing it as
                    // a number, unlike new mode.
                    my_CheckNumberData.AccountId = Convert.ToInt32(lookUpEdit_Account.EditValue);
                    my_CheckNumberData.CheckNumber = textEdit_FirstNumber.Text.Trim();

                    my_CheckNumberData.Description = textEdit_Description.Text.Trim();
                }

                catch (Exception ex)
                {
                    _Error = true;
                    XtraMessageBox.Show(this, ex.Message);
                }
            }




        }

        #endregion

        private void textEdit_FewBarg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the last number of the range as first + count - 1, so 1000 and 25 give
                // 1024. If either field is blank or cannot be converted, the caught exception
                // blanks the read-only field instead.
                var mFirstNumber = Convert.ToInt64(textEdit_FirstNumber.Text.Trim());
                var mFewBarg = Convert.ToInt32(textEdit_FewBarg.Text.Trim());
                textEdit_LastNumber.Text = Convert.ToString((mFirstNumber + mFewBarg) - 1);
            }
            catch (Exception)
            {
                textEdit_LastNumber.Text = "";
            }
        }

        /// <summary>
        /// Same computation as the count handler, so the last number follows edits to either field.
        /// </summary>
        private void textEdit_FirstNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var mFirstNumber = Convert.ToInt64(textEdit_FirstNumber.Text.Trim());
                var mFewBarg = Convert.ToInt32(textEdit_FewBarg.Text.Trim());
                textEdit_LastNumber.Text = Convert.ToString((mFirstNumber + mFewBarg) - 1);
            }
            catch (Exception)
            {
                textEdit_LastNumber.Text = "";
            }
        }

        private void lookUpEdit_Account_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit myItem)
            {
                // Columns are rebuilt from the data source before each popup. Then the AccountId
                // column is hidden and the AccountNumber column is given a caption, which requires
                // the source to have columns with those names.
                myItem.Properties.PopulateColumns();
                myItem.Properties.Columns["AccountId"].Visible = false;
                myItem.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
            }
        }

        private void CheckNumbersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the last confirm attempt set _Error; the flag is then
            // cleared, so cancelling the form after a failed confirm closes it.
            e.Cancel = _Error;
            _Error = false;
        }
    }
}
