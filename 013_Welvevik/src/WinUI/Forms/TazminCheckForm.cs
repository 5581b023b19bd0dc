/*
 * Creates or edits a TazminCheckDATA record for a check that goes either in or out, depending on
 * the In_Out flag. One constructor starts a blank record with today's dates and the first customer
 * and bank preselected. The other loads an existing record into the editors. Both fill the
 * customer and bank lookups from the data-access objects and read two software settings that
 * decide whether the check owner's name and mobile are required. The confirm button validates the
 * editors, flags problems through dxErrorProvider1 or message boxes, sets _Error, and on success
 * copies the values into the public my_TazminCheck for the caller. FormClosing uses _Error to keep
 * the form open after a failed validation, while side buttons open the bank list, the customer
 * list, the customer history form and a browser, then reload the lookups.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class TazminCheckForm : MySimpleBaseFixedForm
    {
        CustomerDA m_CustomerDA;
        BanksDA m_BanksDA;
        CommonDA m_CommonDA;
        CustomerData myCustomer;
        /// <summary>
        /// Set by simpleButton_Taeed_Click when any validation fails. TazminCheckForm_FormClosing
        /// reads it once to cancel the close and then clears it.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True for a check coming in and false for one going out. It chooses the title, and false
        /// also hides the back-number editor and its label.
        /// </summary>
        private bool _In_Out;

        /// <summary>
        /// The record the form fills. In the edit constructor it is the caller's own object, so
        /// confirming overwrites that instance's fields in place.
        /// </summary>
        public TazminCheckDATA my_TazminCheck;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Loaded from SoftwareSettingDA in both constructors. When true, an empty owner name or
        /// mobile fails validation, and the mobile format check runs only while
        /// ForceEnterSahebCheckMobile is true.
        /// </summary>
        private bool ForceEnterSahebCheckName;
        private bool ForceEnterSahebCheckMobile;

        /// <summary>
        /// Constructor for a new check. It starts a fresh TazminCheckDATA whose In_Out matches the
        /// argument, and selects the first customer and first bank when their lists are not empty.
        /// </summary>
        public TazminCheckForm(bool In_Out)
        {
            InitializeComponent();

            //---Instantiate-DA
            m_CustomerDA = new CustomerDA();
            m_BanksDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            my_TazminCheck = new TazminCheckDATA();

            _In_Out = In_Out; // دریافت                                                                                                         

            if (_In_Out)
            {
                this.Text = "دریافت چک امانی";
                my_TazminCheck.In_Out = true;
            }
            else
            {
                this.Text = "پرداخت چک امانی";
                my_TazminCheck.In_Out = false;
                textEdit_BackNumber.Visible = false;
                labelControl_BackNumber.Visible = false;
            }

            //---Load-Settings
            ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");

            // Defaults the owner type to the first combo item, which selects the Check_NationCode
            // rule during validation.
            comboBoxEdit_SahebCheckType.SelectedIndex = 0;

            //---Load-LookUps
            var dt_Customer = m_CustomerDA.FindAllCustomerByDapper("");
            lookUpEdit_Customer.Properties.DataSource = dt_Customer;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // With an empty customer list EditValue stays unset, and confirming then stops at the
            // customer check.
            if (dt_Customer.Count > 0)
            {
                lookUpEdit_Customer.EditValue = dt_Customer[0].CustomerId;
            }

            //---Set-Date
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            // The checkbox starts unchecked, so this change raises CheckedChanged, and
            // checkEdit_SarresidDate_CheckedChanged enables the due-date editor.
            checkEdit_SarresidDate.Checked = true;
            var dt_Banks = m_BanksDA.FindDTOByDapper("");
            lookUpEdit_BankName.Properties.DataSource = dt_Banks;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            if (dt_Banks.Count > 0)
            {
                lookUpEdit_BankName.EditValue = dt_Banks[0].BankId;
            }
        }

        /// <summary>
        /// Constructor for editing an existing check. Every editor is filled from myCheckData, and
        /// In_Out is taken from the record rather than passed in.
        /// </summary>
        public TazminCheckForm(TazminCheckDATA myCheckData)
        {
            InitializeComponent();

            //---Instantiate-DA
            m_CustomerDA = new CustomerDA();
            m_BanksDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            my_TazminCheck = myCheckData;
            _In_Out = myCheckData.In_Out;

            if (_In_Out)
                this.Text = "اصلاح چک امانی دریافتی";
            else
            {
                this.Text = "اصلاح چک امانی پرداختی";
                textEdit_BackNumber.Visible = false;
                labelControl_BackNumber.Visible = false;
            }


            //---Load-Settings
            ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");

            //---Load-LookUps
            var dt_Customer = m_CustomerDA.FindAllCustomerByDapper("");
            lookUpEdit_Customer.Properties.DataSource = dt_Customer;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = myCheckData.CustomerId;

            //---پر-کردن-تاریخ
            dateEdit_SodoorDate.EditValue = myCheckData.SodoorDate;
            // A SarresidDate in year 1 is DateTime's default, which simpleButton_Taeed_Click
            // writes when the due-date box is unchecked. For example, 0001-01-01 reloads as
            // unchecked with today's date shown but disabled.
            if (myCheckData.SarresidDate.Year == 1)
            {
                checkEdit_SarresidDate.Checked = false;
                dateEdit_SarresidDate.EditValue = DateTime.Now;
            }
            else
            {
                checkEdit_SarresidDate.Checked = true;
                dateEdit_SarresidDate.EditValue = myCheckData.SarresidDate;
            }
            // Set explicitly because assigning false to a box that is already false raises no
            // CheckedChanged, so the handler alone would leave the editor enabled.
            dateEdit_SarresidDate.Enabled = checkEdit_SarresidDate.Checked;

            var dt_Banks = m_BanksDA.FindDTOByDapper("");
            lookUpEdit_BankName.Properties.DataSource = dt_Banks;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            lookUpEdit_BankName.EditValue = myCheckData.BankId;
            textEdit_CheckNumber.EditValue = myCheckData.CheckNumber;
            textEdit_AccountNumber.EditValue = myCheckData.AccountNumber;
            textEdit_BranchName.EditValue = myCheckData.BranchName;
            textEdit_BranchNumber.EditValue = myCheckData.BranchNumber;
            textEdit_BackNumber.EditValue = myCheckData.BackNumber;
            textEdit_Price.EditValue = myCheckData.Price;
            textEdit_Description.EditValue = myCheckData.Description;
            textEdit_ShenasehSayyad.EditValue = myCheckData.ShenasehSayyad;
            textEdit_SahebCheckName.EditValue = myCheckData.SahebCheckName;
            textEdit_SahebCheckMobile.EditValue = myCheckData.SahebCheckMobile;
            textEdit_SahebCheckNationCode.EditValue = myCheckData.SahebCheckNationCode;
            // Maps the stored owner type back to a combo index. Values 0 and 1 select the matching
            // item, and any other value, such as 2, falls back to index 0.
            switch (myCheckData.SahebCheckType)
            {
                case 0:
                    comboBoxEdit_SahebCheckType.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxEdit_SahebCheckType.SelectedIndex = 1;
                    break;
                default:
                    comboBoxEdit_SahebCheckType.SelectedIndex = 0;
                    break;
            }

            // Puts focus on the customer lookup when an existing check is opened.
            lookUpEdit_Customer.Select();
        }

        private void TazminCheckForm_Load(object sender, EventArgs e)
        {
            // TopMost is turned on only when "TopMost" is found at a position greater than 0 in
            // SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void TazminCheckForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels this close attempt when the last confirm failed validation. Clearing the
            // flag lets the next close go through unless validation fails again.
            e.Cancel = _Error;
            _Error = false;
        }

        /// <summary>
        /// Checks run in a fixed order. Customer, bank, check number, account number, price and
        /// Sayyad ID each return at the first failure. The owner name, mobile and national-code
        /// checks all run and only accumulate _Error, so several markers can appear at once before
        /// the check at the end stops the save.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Reset first so a failure left over from a previous click does not block a close
            // after this click succeeds.
            _Error = false;

            //---Check-CustomerData
            if (lookUpEdit_Customer.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Customer, "طرف حسابی تعریف نکرده اید");
                _Error = true;
                return;
            }

            //---Check-BankData
            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BankName, "بانکی تعریف نکرده اید");
                _Error = true;
                return;
            }


            //---Check-CheckNumber
            if (textEdit_CheckNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
                return;
            }


            //---چک-کردن-شماره-حساب
            if (textEdit_AccountNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
                return;
            }

            //---چک-کردن-مبلغ-چک
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                if (XtraMessageBox.Show(this,
                "مبلغ چک برابر صفر است . آیا این مبلغ را تایید میکنید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                    _Error = true;
                    return;
                }
            }


            //---چک-کردن-شناسه-صیاد
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != ""
                && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
                return;
            }

            //---چک-کردن-نام-صاحب-چک
            if (ForceEnterSahebCheckName && Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckName, "لطفا نام صاحب چک را وارد کنید");
                _Error = true;
            }
            //---چک-کردن-موبایل-صاحب-چک
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckMobile, "لطفا موبایل صاحب چک را وارد کنید");
                _Error = true;
            }

            // Runs only when the mobile is required and filled in. The trimmed value must be 11
            // characters and start with "09": for example, 10 characters fail on length, and
            // "0812345678" plus one more digit fails on the prefix. The length test comes first,
            // so Substring always has at least two characters.
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() != "")
            {
                if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Length != 11)
                {
                    XtraMessageBox.Show(this, "تعداد ارقام شماره موبایل صحیح نیست");
                    _Error = true;
                }
                else if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Substring(0, 2) != "09")
                {
                    XtraMessageBox.Show(this, "شماره موبایل معتبر نیست");
                    _Error = true;
                }
            }

            // An empty national code is skipped. For owner type index 0 it goes through
            // Check_NationCode, and for any other index through Check_ShenasehMelli; both mark the
            // same editor.
            if (Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim() != "")
            {
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 0)
                {
                    if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, "کد ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
                else
                {
                    if (!m_CommonDA.Check_ShenasehMelli(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, "شناسه ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
            }

            // Stops before anything is written to my_TazminCheck, so a failed confirm leaves the
            // record unchanged.
            if (_Error)
            {
                return;
            }

            // An empty back number becomes 0 so that Convert.ToInt32 below succeeds. This also
            // applies when the editor is hidden for an outgoing check.
            if (textEdit_BackNumber.EditValue.ToString() == "")
            {
                textEdit_BackNumber.EditValue = 0;
            }



            my_TazminCheck.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_TazminCheck.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
            my_TazminCheck.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
            my_TazminCheck.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
            my_TazminCheck.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
            my_TazminCheck.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
            my_TazminCheck.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
            // Converts the editor's displayed Text through ShamsiToMiladi instead of using
            // EditValue, so the stored date depends on the text the date editor shows.
            my_TazminCheck.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
            // The due date is written only when its box is checked. Otherwise SarresidDate is reset
            // to DateTime's default, which stands for no due date.
            if (checkEdit_SarresidDate.Checked)
            {
                my_TazminCheck.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
            }
            else
            {
                my_TazminCheck.SarresidDate = default(DateTime);
            }
            my_TazminCheck.Price = Convert.ToDecimal(textEdit_Price.EditValue);
            // Always set to true for every check saved from this form.
            my_TazminCheck.Amani_Bargashti = true;
            my_TazminCheck.Description = Convert.ToString(textEdit_Description.EditValue);
            // Stamps the record with the user currently logged in through HomePageForm.
            my_TazminCheck.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_TazminCheck.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            my_TazminCheck.SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
            my_TazminCheck.SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
            my_TazminCheck.SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
            // Stores the combo index directly, so 0 and 1 match the cases that the edit
            // constructor reads back.
            my_TazminCheck.SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;

        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any leftover failure so the close started by this button is not cancelled in
            // FormClosing.
            _Error = false;
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens. The ID column is
        /// hidden and the name column gets a caption, which requires BankId and BankName columns in
        /// the bound data.
        /// </summary>
        private void lookUpEdit_BankName_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit edit)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["BankId"].Visible = false;
                edit.Properties.Columns["BankName"].Caption = "نام بانک";
            }
        }

        /// <summary>
        /// Same popup setup as for banks, applied to the CustomerId and CustomerName columns.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit edit)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["CustomerId"].Visible = false;
                edit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        private void checkEdit_SarresidDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_SarresidDate.Enabled = checkEdit_SarresidDate.Checked;
        }

        private void textEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (char 8) and '/'. char.IsNumber also accepts other
            // Unicode numeric characters, such as Persian digits.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '/')
                e.Handled = true;
        }

        /// <summary>
        /// Ignored while the bank lookup is disabled, so the list cannot change a locked selection.
        /// </summary>
        private void simpleButton_BankName_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_BankName.Enabled)
            {
                BankButtonClick();
            }
        }

        /// <summary>
        /// Opens the bank list and then reloads the lookup, because banks may have been added or
        /// removed in the dialog. On OK the bank returned by the list is selected, or nothing if
        /// its BankId is not above 0. On cancel the earlier bank is kept if IsValidBankId still
        /// accepts it, otherwise the first bank is used. For example, if bank 5 was deleted inside
        /// the dialog, dt[0] becomes the selection.
        /// </summary>
        private void BankButtonClick()
        {
            // Saved before the dialog opens, because EditValue can no longer be trusted to point
            // at an existing row once the list has changed.
            var bank_current = 0;
            if (lookUpEdit_BankName.EditValue != null)
            {
                bank_current = Convert.ToInt32(lookUpEdit_BankName.EditValue);
            }
            var list = new List.BankList(true);

            if (list.ShowDialog() == DialogResult.OK)
            {
                var dt = m_BanksDA.FindDTOByDapper("");
                lookUpEdit_BankName.Properties.DataSource = dt;
                lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (dt.Count > 0 && list.Bank_Data.BankId > 0)
                {
                    lookUpEdit_BankName.EditValue = list.Bank_Data.BankId;
                }
                else
                {
                    lookUpEdit_BankName.EditValue = null;
                }
            }
            else
            {
                var dt = m_BanksDA.FindDTOByDapper("");
                lookUpEdit_BankName.Properties.DataSource = dt;
                lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (dt.Count > 0)
                {
                    if (bank_current > 0)
                    {
                        if (m_BanksDA.IsValidBankId(SplashForm.ConStr, bank_current))
                        {
                            lookUpEdit_BankName.EditValue = bank_current;
                        }
                        else
                        {
                            lookUpEdit_BankName.EditValue = dt[0].BankId;
                        }
                    }
                    else
                    {
                        lookUpEdit_BankName.EditValue = dt[0].BankId;
                    }
                }
                else
                {
                    // With no banks left the lookup is cleared, and confirming then stops at the
                    // bank check.
                    lookUpEdit_BankName.EditValue = null;
                }
            }
            // The list form is shown modally and disposed here once its result has been read.
            list.Dispose();
        }


        private void simpleButton_Sabegheh_Click(object sender, EventArgs e)
        {
            Sabegheh();
        }

        /// <summary>
        /// Does nothing when no customer is selected. Otherwise it loads that customer by ID and
        /// shows the history form modally.
        /// </summary>
        private void Sabegheh()
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                var customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                var nav1 = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(customerId));
                nav1.ShowDialog();
            }
        }

        /// <summary>
        /// The browser form's SelectedIE_Index chooses how the page opens: 1 uses chrome and 2 uses
        /// firefox, while 0 or any other value uses the microsoft-edge protocol. Process.Start
        /// throws when the chosen browser cannot be launched, and that message is shown to the
        /// user.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            string Site = "https://www.cbi.ir/EstelamSayad/19689.aspx";

            var frm = new SelectBrowserForm();
            frm.ShowDialog();
            try
            {
                switch (frm.SelectedIE_Index)
                {
                    case 0:
                        Process.Start("microsoft-edge:" + Site);
                        break;
                    case 1:
                        Process.Start("chrome", Site);
                        break;
                    case 2:
                        Process.Start("firefox", Site);
                        break;
                    default:
                        Process.Start("microsoft-edge:" + Site);
                        break;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            finally
            {
                // Disposes the browser selection form whether or not the launch succeeded.
                frm.Dispose();
            }
        }

        /// <summary>
        /// Opens the customer list sorted or searched by FullName with an empty starting text, but
        /// only while the lookup is enabled.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("FullName", "");
            }
        }


        /// <summary>
        /// Works like BankButtonClick for customers. On OK it selects the customer returned by the
        /// list, or nothing if its ID is not above 0. On cancel it keeps the earlier customer while
        /// IsValidCustomerId accepts it, and otherwise falls back to the first row. ColName and
        /// myChar are passed straight to CustomersList.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            var customer_current = 0;
            if (lookUpEdit_Customer.EditValue != null)
            {
                customer_current = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }
            var list = new List.CustomersList(true, ColName, myChar);

            if (list.ShowDialog() == DialogResult.OK)
            {
                // The filter strings passed to FindAllCustomerByDapper here and in the cancel
                // branch are passed on unchanged, so any change to them changes which customers
                // the lookup offers.
                var dt = m_CustomerDA.FindAllCustomerByDapper("  ");
                lookUpEdit_Customer.Properties.DataSource = dt;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (dt.Count > 0 && list.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = list.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }

            }
            else
            {
                var dt = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = dt;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (dt.Count > 0)
                {
                    if (customer_current > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(customer_current))
                        {
                            lookUpEdit_Customer.EditValue = customer_current;
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = dt[0].CustomerId;
                        }
                    }
                    else
                        lookUpEdit_Customer.EditValue = dt[0].CustomerId;
                }
                else
                {
                    // With no customers left the lookup is cleared, and confirming then stops at
                    // the customer check.
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }
    }

}
