/*
 * Collects cheques to be paid out into the shared list held by GroupCheckOutList, either appending
 * a new row or overwriting the row it was opened for. The constructor binds the customer and
 * company bank-account lookups and chooses the mode; in edit mode FillForm copies the passed row
 * into the editors. The confirm and close buttons run the same validation against the
 * cheque-number registry, the voucher a number is already tied to and the rows already in the
 * list, then write the row and rebuild the list's grid. Printing builds a one-row dataset from the
 * editors and renders either a per-machine saved layout or the embedded report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;
using System.Diagnostics;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class GroupCheckOutForm : MyNavigatedBasedForm
    {

        //*****************************************

        CustomerDA m_CustomerDA;

        /// <summary>
        /// Looks up the registered cheque record for an account and number; a missing record blocks
        /// saving.
        /// </summary>
        CheckNumbersDA m_CheckNumbersDA;
        BankAccountsDA m_BankAccountDA;
        CommonDA m_CommonDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Set by each confirm or close click while validating; any true value stops the row from
        /// being written.
        /// </summary>
        bool _Error;
        /// <summary>
        /// True while the form adds rows and false while it edits _myCheckDto; ClearForm sets it
        /// back to true after every confirm.
        /// </summary>
        bool _NewMode;
        /// <summary>
        /// Software setting read once at construction; when true, ClearForm moves the due date one
        /// month forward for the next cheque.
        /// </summary>
        bool AutoIncSarresidDate;
        /// <summary>
        /// Software setting read once at construction; when true, ClearForm increments the cheque
        /// number instead of clearing it.
        /// </summary>
        bool AddCheckIn;
        /// <summary>
        /// Row passed in for editing; its RowId minus one is the index written back in the shared
        /// list.
        /// </summary>
        GroupCheckOutDTO _myCheckDto;
        /// <summary>
        /// Voucher the edited row belongs to; a cheque number already tied to this same voucher is
        /// still accepted in edit mode.
        /// </summary>
        int mySanadId;
        //***********
        public GroupCheckOutForm()
        {
            // New-entry constructor: both dates start at the current time, and the first customer
            // and first active account are preselected so the form can be confirmed without
            // opening a lookup.
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            m_BankAccountDA = new BankAccountsDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            Text = "فرم پرداخت چک";
            //*******
            _NewMode = true;
            // Both date editors disallow null input, so they need a value before the user reaches
            // them.
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            //***************************************************
            //***************************************************
            //***************************************************
            var customerDTOs = m_CustomerDA.FindAllCustomerByDapper(" ");
            // Customers bind by CustomerId, so EditValue holds the id while the editor shows the
            // name.
            lookUpEdit_Customer.Properties.DataSource = customerDTOs;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // With no customers the lookup stays empty and confirming flags a missing customer.
            if (customerDTOs.Count > 0)
            {
                lookUpEdit_Customer.EditValue = customerDTOs[0].CustomerId;
            }
            //*******
            DataSet mydataSet = new DataSet();
            // Only accounts with CustomerId 0 that are active and carry the Jari_Hasaneh flag are
            // offered; the same filter is repeated wherever the list is reloaded.
            mydataSet =m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) AND (dbo.BankAccounts.Jari_Hasaneh=1)  ");
            lookUpEdit_AccountNumber.Properties.DataSource = mydataSet.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            // The bank and branch boxes are filled straight from the first row, because they are
            // read-only and have no other source until the account changes.
            if (mydataSet.Tables["BankAccountsDT"].Rows.Count > 0)
            {
                lookUpEdit_AccountNumber.EditValue = mydataSet.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                textEdit_BankName.Text = Convert.ToString(mydataSet.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                textEdit_BranchName.Text = Convert.ToString(mydataSet.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                textEdit_BranchNumber.Text = Convert.ToString(mydataSet.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
            }
            mydataSet = null;
            // Builds the amount-in-words caption for the initial value, which is 0 from the
            // designer, followed by the unit name taken from the print settings.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            //*************
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            // Both settings are read before any row is saved, since ClearForm relies on them after
            // each confirm.
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            //*************
            dateEdit_SodoorDate.Select();
        }

        //***************************************************
        public GroupCheckOutForm(GroupCheckOutDTO myCheckDto, int _SanadId)
        {
            // Edit constructor: binds the same lookups without preselecting anything, then
            // FillForm loads the row's values.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_BankAccountDA = new BankAccountsDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            m_CustomerDA = new CustomerDA();
            //********************************
            _NewMode = false;
            // Kept so the confirm handlers know which list row to overwrite and which voucher may
            // own the cheque number.
            _myCheckDto = myCheckDto;
            mySanadId = _SanadId;
            Text = "پرداخت چک";
            //*******
            var customerDTOs = m_CustomerDA.FindAllCustomerByDapper(" ");
            lookUpEdit_Customer.Properties.DataSource = customerDTOs;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            //*******
            DataSet mydataSet = new DataSet();
            mydataSet =m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) AND (dbo.BankAccounts.Jari_Hasaneh=1) ");
            lookUpEdit_AccountNumber.Properties.DataSource = mydataSet.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            mydataSet = null;
            // The data-access objects and settings must exist before FillForm, because setting
            // editor values there raises change handlers that use them.
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            //*******
            FillForm(_myCheckDto);

        }

        /// <summary>
        /// Copies the row into the editors; the bank and branch boxes are not set here but come
        /// from the account lookup's change handler.
        /// </summary>
        private void FillForm(GroupCheckOutDTO myCheckDto)
        {
            lookUpEdit_Customer.EditValue = myCheckDto.CustomerDestId;
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            // Assigning the account id raises lookUpEdit_AccountNumber_EditValueChanged, which
            // reloads bank name, branch name and branch number from storage.
            lookUpEdit_AccountNumber.EditValue = myCheckDto.AccountId;
            // Assigning the price raises textEdit_Price_EditValueChanged, which rebuilds the
            // amount-in-words label.
            textEdit_Price.EditValue = myCheckDto.Price;

            textEdit_CheckNumber.Text = myCheckDto.CheckNumber;
            textEdit_Description.Text = myCheckDto.Comment;
            textEdit_ShenasehSayyad.EditValue = myCheckDto.ShenasehSayyad;
        }

        /// <summary>
        /// Mirrors the form title into the bar caption, hides printing for some home-page tag codes
        /// and can pin the form on top.
        /// </summary>
        private void GroupCheckOutForm_Load(object sender, EventArgs e)
        {
            //*******
            barStaticItem_TitleText.Caption = Text;
            //*******
            switch (HomePageForm.TAG_CODE)
            {
                // For tag codes 10 to 12 and 20 to 22 the print button is hidden and disabled; any
                // other code leaves it as designed.
                case "10":
                case "11":
                case "12":
                    simpleButton_PrintCheck.Visible = false;
                    simpleButton_PrintCheck.Enabled = false;
                    break;
                case "20":
                case "21":
                case "22":
                    simpleButton_PrintCheck.Visible = false;
                    simpleButton_PrintCheck.Enabled = false;
                    break;
            }

            //***********
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                // TopMost is switched on only when the kit string contains that word at a position
                // past zero.
                TopMost = true;
            }
        }

        /// <summary>
        /// Regenerates the popup columns from the bound table each time the list opens, then hides
        /// the id and bank detail columns so only the account number shows.
        /// </summary>
        private void lookUpEdit_AccountNumber_QueryPopUp(object sender, CancelEventArgs e)
        {
            var cmb = sender as LookUpEdit;
            if (cmb != null)
            {
                // PopulateColumns rebuilds the columns, so the hiding and captions below must be
                // redone on every popup.
                cmb.Properties.PopulateColumns();
                if (cmb.Properties.Columns.Count > 0)
                {
                    cmb.Properties.Columns["AccountId"].Visible = false;
                    cmb.Properties.Columns["BankName"].Visible = false;
                    cmb.Properties.Columns["BranchName"].Visible = false;
                    cmb.Properties.Columns["BranchNumber"].Visible = false;
                    cmb.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        /// <summary>
        /// Same column handling for customers: the id column is hidden and the name column gets a
        /// caption.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            var cmb = sender as LookUpEdit;
            if (cmb != null)
            {
                cmb.Properties.PopulateColumns();
                if (cmb.Properties.Columns.Count > 0)
                {
                    cmb.Properties.Columns["CustomerId"].Visible = false;
                    cmb.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        /// <summary>
        /// Keeps the read-only bank name, branch name and branch number in step with the chosen
        /// account by reloading the account record from storage.
        /// </summary>
        private void lookUpEdit_AccountNumber_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup leaves the three boxes showing the previous account's values.
            if (lookUpEdit_AccountNumber.EditValue != null) //not NULL
            {
                var _accountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                BankAccountsDATA dto = m_BankAccountDA.GetById(_accountId);
                textEdit_BankName.Text = dto.theBank.BankName;
                textEdit_BranchName.Text = dto.BranchName;
                textEdit_BranchNumber.Text = dto.BranchNumber;
            }
        }

        /// <summary>
        /// The ellipsis button does nothing while the lookup is disabled.
        /// </summary>
        private void simpleButton_AccountNumber_Click(object sender, EventArgs e)
        {
            if (!lookUpEdit_AccountNumber.Enabled) return;
            AccountNumberButtonClick();
        }

        /// <summary>
        /// Any key other than Enter is swallowed and opens the account search dialog instead of
        /// typing into the lookup.
        /// </summary>
        private void lookUpEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)(Keys.Enter))) { return; }
            e.Handled = true;
            AccountNumberButtonClick();
        }
        /// <summary>
        /// Opens the bank account list as a picker, then rebinds the lookup so accounts added in
        /// that dialog appear.
        /// </summary>
        private void AccountNumberButtonClick()
        {
            var _frmSearch = new BankAccountList(true, false);
            if (_frmSearch.ShowDialog() == DialogResult.OK)
            {
                DataSet mydataSet = new DataSet();
                // The data source is reloaded in both outcomes, so the lookup reflects any changes
                // made in the dialog.
                mydataSet =m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) AND (dbo.BankAccounts.Jari_Hasaneh=1) ");
                lookUpEdit_AccountNumber.Properties.DataSource = mydataSet.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
                //*******
                if (mydataSet.Tables["BankAccountsDT"].Rows.Count > 0)
                {
                    // On OK the picked account is selected and its bank and branch copied from the
                    // dialog's record, provided the reloaded list has at least one row.
                    lookUpEdit_AccountNumber.EditValue = _frmSearch.BankAccount_Data.AccountId;
                    textEdit_BankName.Text = _frmSearch.BankAccount_Data.theBank.BankName;
                    textEdit_BranchName.Text = _frmSearch.BankAccount_Data.BranchName;
                    textEdit_BranchNumber.Text = _frmSearch.BankAccount_Data.BranchNumber;
                }
                mydataSet = null;
            }
            else
            {
                DataSet mydataSet = new DataSet();
                mydataSet =m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) AND (dbo.BankAccounts.Jari_Hasaneh=1) ");
                lookUpEdit_AccountNumber.Properties.DataSource = mydataSet.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
                //*******
                if (mydataSet.Tables["BankAccountsDT"].Rows.Count > 0)
                {

                    // On cancel the first account in the reloaded list is selected, replacing
                    // whatever was chosen before.
                    lookUpEdit_AccountNumber.EditValue = mydataSet.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                    textEdit_BankName.Text = Convert.ToString(mydataSet.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                    textEdit_BranchName.Text = Convert.ToString(mydataSet.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                    textEdit_BranchNumber.Text = Convert.ToString(mydataSet.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
                }
                mydataSet = null;
            }
        }

        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            // Errors from the words conversion clear the label, so no earlier amount's words stay
            // when the value cannot be converted.
            try
            {
                // GetFigures receives the amount as text and the unit name is appended with a
                // space on each side.
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            }
            catch (Exception myException) { labelControl_PriceToText.Text = ""; }
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Same guard as the account button: a disabled lookup blocks the picker.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (!lookUpEdit_Customer.Enabled) return;
            CustomerButtonClick();
        }

        /// <summary>
        /// Opens the customer list as a picker and rebinds the customer lookup afterwards, so new
        /// customers become selectable.
        /// </summary>
        private void CustomerButtonClick()
        {
            var _frmSearch = new CustomersList(true, false);
            if (_frmSearch.ShowDialog() == DialogResult.OK)
            {
                var customerDTOs = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = customerDTOs;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (customerDTOs.Count > 0)
                {
                    // A picked id of zero or less leaves the current selection unchanged.
                    if (_frmSearch.myCustomerData.CustomerId > 0)
                        lookUpEdit_Customer.EditValue = _frmSearch.myCustomerData.CustomerId;
                }
            }
            else
            {
                var customerDTOs = m_CustomerDA.FindAllCustomerByDapper(" ");

                lookUpEdit_Customer.Properties.DataSource = customerDTOs;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (customerDTOs.Count > 0)
                {
                    // Cancelling the picker resets the selection to the first customer in the
                    // list.
                    lookUpEdit_Customer.EditValue = customerDTOs[0].CustomerId;
                }

            }
        }

        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 45 is the minus sign; swallowing it keeps typed amounts from going
            // negative.
            if (e.KeyChar == (Char)(45)) e.Handled = true;
        }

        /// <summary>
        /// Validates the entry, writes it into the shared list, refreshes the grid and clears the
        /// form for the next cheque, so several cheques can be entered without reopening.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            //***********************
            _Error = false;

            // Empty-field checks only mark editors through the error provider and keep going, so
            // every missing field is flagged in one pass.
            if (lookUpEdit_Customer.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Customer, "لطفا طرف حساب را وارد کنید");
                _Error = true;
            }
            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }



            if (textEdit_CheckNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            // Convert.ToDecimal turns a null value into 0, so an empty amount is caught by this
            // same check.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            //*********************
            var _dto = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue), textEdit_CheckNumber.Text.Trim());
            // A cheque number already used by another row for the same account stops saving before
            // the registry checks and before any earlier field errors are shown.
            if (IsCheckInList())
            {
                XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            // A null record means the number is not part of any cheque book defined for this
            // account.
            if (_dto == null)
            {
                XtraMessageBox.Show(" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده برای این حساب بانکی تعریف نشده است " + "\n" + "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " + "\n" + "دسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Error = true;
                return;
            }
            else
            {
                // A positive SanadId means the cheque number is already tied to a voucher.
                if (_dto.SanadId > 0)//شماره چک به سند مشخصی وصل شده است
                {
                    if (_NewMode) //شماره چک به سند مشخصی وصل شده است
                    {
                        // Voucher number shown as SanadNumber1, plus "/" and SanadNumber2 when the
                        // latter is positive; for example 120 and 3 give "120/3", while 120 and 0
                        // give "120".
                        var sanadNumberFull = _dto.TheSanad.SanadNumber1.ToString();
                        if (_dto.TheSanad.SanadNumber2 > 0)
                        {
                            sanadNumberFull = sanadNumberFull + "/" + _dto.TheSanad.SanadNumber2;
                        }
                        XtraMessageBox.Show(" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" + "شماره سند = " + sanadNumberFull, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _Error = true;
                        return;
                    }
                    else
                    {
                        // When editing, a number tied to this form's own voucher is allowed; only
                        // a different voucher blocks.
                        if (_dto.SanadId != mySanadId) //شماره چک به سند دیگری متصل است
                        {
                            var _sanadNumberFull = _dto.TheSanad.SanadNumber1.ToString();
                            if (_dto.TheSanad.SanadNumber2 > 0)
                            {
                                _sanadNumberFull = _sanadNumberFull + "/" + _dto.TheSanad.SanadNumber2;
                            }
                            XtraMessageBox.Show(" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" + "شماره سند = " + _sanadNumberFull, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _Error = true;
                            return;
                        }
                    }
                }
            }
            //*************
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                // The Sayyad identifier may be empty, but a non-empty value must be exactly 16
                // characters after trimming; 15 or 17 both fail.
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            //***********************
            if (_Error == true) { return; }

            // In add mode a new row is built; in edit mode the existing row is overwritten field
            // by field.
            if (_NewMode)
            {
                var myCheckDto = new GroupCheckOutDTO();
                // RowId is the list position plus one; with three rows already present the new row
                // gets RowId 4 and sits at index 3, which is what edit mode later uses.
                myCheckDto.RowId = GroupCheckOutList.MyGroupCheckOutDtos.Count + 1;
                myCheckDto.CheckId = 0;
                myCheckDto.CustomerDestId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                myCheckDto.CustomerName = lookUpEdit_Customer.Text;
                myCheckDto.AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                var myAccountData = m_BankAccountDA.GetById(myCheckDto.AccountId);
                myCheckDto.BankId = myAccountData.BankId;
                myCheckDto.BankName = textEdit_BankName.Text;
                myCheckDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myCheckDto.BranchName = textEdit_BranchName.Text;
                myCheckDto.BranchNumber = textEdit_BranchNumber.Text;
                myCheckDto.AccountNumber = myAccountData.AccountNumber;
                myCheckDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myCheckDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myCheckDto.CheckNumber = textEdit_CheckNumber.Text;
                myCheckDto.Comment = textEdit_Description.Text;
                myCheckDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                GroupCheckOutList.MyGroupCheckOutDtos.Add(myCheckDto);
            }
            else
            {
                // Assumes RowId still matches list position; the edited row is found by index
                // RowId - 1, not by searching.
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].CustomerDestId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].CustomerName = lookUpEdit_Customer.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                // The account is reloaded to take BankId and the stored account number, since the
                // lookup holds only the id.
                var myAccountData = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].BankId = myAccountData.BankId;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].BankName = textEdit_BankName.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].BranchName = textEdit_BranchName.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber = textEdit_BranchNumber.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber = myAccountData.AccountNumber;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber = textEdit_CheckNumber.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].Comment = textEdit_Description.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            }
            //*******
            RefreshGrid();
            // ClearForm returns to add mode, so a second confirm after editing appends a new row
            // instead of touching the edited one.
            ClearForm();
            // Focus goes to the due date, the usual next field when entering a run of cheques.
            dateEdit_SarresidDate.Select();
        }
        /// <summary>
        /// True when another row of the shared list already holds this cheque number on the same
        /// account. The row being edited is not counted.
        /// </summary>
        private bool IsCheckInList()
        {
            var accountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
            var checkNumber = textEdit_CheckNumber.Text.Trim();
            foreach (var d in GroupCheckOutList.MyGroupCheckOutDtos)
            {
                // The null-coalescing and trimming treat a missing number as empty and ignore
                // surrounding spaces, so " 123 " matches "123".
                if (d.AccountId == accountId && (d.CheckNumber ?? "").Trim() == checkNumber && (_NewMode || d.RowId != _myCheckDto.RowId))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rebinds the list form's grid to the shared row list after it changes.
        /// </summary>
        private void RefreshGrid()
        {
            GroupCheckOutList.DvDataGridView.HideLoadingPanel();
            // ToArray hands the grid a new array, so the grid picks up added or changed rows on
            // rebind.
            GroupCheckOutList.DvGridControl.DataSource = GroupCheckOutList.MyGroupCheckOutDtos.ToArray();
            GroupCheckOutList.DvGridControl.ForceInitialize();
        }
        /// <summary>
        /// Same validation and write as the confirm button, but the form closes after saving
        /// instead of clearing for another cheque.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {

            //***********************
            _Error = false;

            if (lookUpEdit_Customer.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Customer, "لطفا طرف حساب را وارد کنید");
                _Error = true;
            }
            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }


            if (textEdit_CheckNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            //*********************
            var _dto = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue), textEdit_CheckNumber.Text.Trim());
            if (IsCheckInList())
            {
                XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            if (_dto == null)
            {
                XtraMessageBox.Show(" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده برای این حساب بانکی تعریف نشده است " + "\n" + "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " + "\n" + "دسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Error = true;
                return;
            }
            else
            {
                if (_dto.SanadId > 0)//شماره چک به سند مشخصی وصل شده است
                {
                    if (_NewMode) //شماره چک به سند مشخصی وصل شده است
                    {
                        var sanadNumberFull = _dto.TheSanad.SanadNumber1.ToString();
                        if (_dto.TheSanad.SanadNumber2 > 0)
                        {
                            sanadNumberFull = sanadNumberFull + "/" + _dto.TheSanad.SanadNumber2;
                        }
                        XtraMessageBox.Show(" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" + "شماره سند = " + sanadNumberFull, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _Error = true;
                        return;
                    }
                    else
                    {
                        if (_dto.SanadId != mySanadId) //شماره چک به سند دیگری متصل است
                        {
                            var _sanadNumberFull = _dto.TheSanad.SanadNumber1.ToString();
                            if (_dto.TheSanad.SanadNumber2 > 0)
                            {
                                _sanadNumberFull = _sanadNumberFull + "/" + _dto.TheSanad.SanadNumber2;
                            }
                            XtraMessageBox.Show(" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" + "شماره سند = " + _sanadNumberFull, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _Error = true;
                            return;
                        }
                    }
                }
            }

            //*************
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            //***********************
            if (_Error == true) { return; }

            if (_NewMode)
            {
                var myCheckDto = new GroupCheckOutDTO();
                myCheckDto.RowId = GroupCheckOutList.MyGroupCheckOutDtos.Count + 1;
                myCheckDto.CheckId = 0;
                myCheckDto.CustomerDestId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                myCheckDto.CustomerName = lookUpEdit_Customer.Text;
                myCheckDto.AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                var myAccountData = m_BankAccountDA.GetById(myCheckDto.AccountId);
                myCheckDto.BankId = myAccountData.BankId;
                myCheckDto.BankName = textEdit_BankName.Text;
                myCheckDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myCheckDto.BranchName = textEdit_BranchName.Text;
                myCheckDto.BranchNumber = textEdit_BranchNumber.Text;
                myCheckDto.AccountNumber = myAccountData.AccountNumber;
                myCheckDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myCheckDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myCheckDto.CheckNumber = textEdit_CheckNumber.Text;
                myCheckDto.Comment = textEdit_Description.Text;
                myCheckDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                GroupCheckOutList.MyGroupCheckOutDtos.Add(myCheckDto);
            }
            else
            {
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].CustomerDestId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].CustomerName = lookUpEdit_Customer.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                var myAccountData = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].BankId = myAccountData.BankId;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].BankName = textEdit_BankName.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].BranchName = textEdit_BranchName.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber = textEdit_BranchNumber.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber = myAccountData.AccountNumber;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber = textEdit_CheckNumber.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].Comment = textEdit_Description.Text;
                GroupCheckOutList.MyGroupCheckOutDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            }
            //*******
            RefreshGrid();
            // Closing raises OnFormClosed, which removes the page-painting handler.
            Close();
        }

        #region/-----چاپ چک ------
        //----------------------------
        PrintCheck_DataSet GetGridDtos()
        {
            // Builds a one-row print dataset from the editors' current values, not from the shared
            // list.
            var _DataSetTemp = new PrintCheck_DataSet();
            var _AccountData = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
            if (_AccountData == null)
            {
                // If the account cannot be loaded, a message is shown and the empty dataset is
                // returned, so printing still goes ahead with no rows.
                XtraMessageBox.Show(this, "اطلاعات شماره حساب یافت نشد");
                return _DataSetTemp;
            }
            // The table name must match the table in PrintCheck_DataSet or the row cannot be
            // created.
            var _DataRow_ = _DataSetTemp.Tables["اطلاعات چک"].NewRow();
            _DataRow_["SodoorDate"] = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
            _DataRow_["SarresidDate"] = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
            _DataRow_["Price"] = Convert.ToDecimal(textEdit_Price.EditValue);
            // The words caption is copied as shown on the form, including the appended unit.
            _DataRow_["PriceToText"] = labelControl_PriceToText.Text;
            // The amount divided by 10 is converted to words separately; for example 1,250,000
            // becomes 125000 before GetFigures. Invariant culture keeps the decimal point a dot.
            _DataRow_["MoadelPrice"] = m_CommonDA.GetFigures((Convert.ToDecimal(textEdit_Price.EditValue) / 10).ToString(CultureInfo.InvariantCulture));
            _DataRow_["BankName"] = textEdit_BankName.Text;
            _DataRow_["AccountNumber"] = _AccountData.AccountNumber;
            _DataRow_["BranchName"] = textEdit_BranchName.Text;
            _DataRow_["BranchNumber"] = textEdit_BranchNumber.Text;
            _DataRow_["CheckNumber"] = textEdit_CheckNumber.Text;
            _DataRow_["Comment"] = textEdit_Description.Text;
            _DataSetTemp.Tables["اطلاعات چک"].Rows.Add(_DataRow_);
            //---
            return _DataSetTemp;
        }
        //----------------------------
        void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // Runs for each painted report page and clears it to white; the font size follows the
            // zoom, so a zoom of 1.5 gives 12 points.
            var myContentFont = new Font("Tahoma", 8f * (float)sender.Zoom);
            //--
            var sf = new StringFormat();
            // The font and string format are released at the end of the handler rather than kept
            // between paints.
            sf.LineAlignment = StringAlignment.Far;
            sf.Alignment = StringAlignment.Near;
            sf.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            //---
            e.Graphics.Clear(Color.White);
            //***
            myContentFont.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// PagePainting is a static event, so the handler is removed here so the closed form is not
        /// kept alive or called again.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }
        //----------------------------
        private void simpleButton_PrintCheck_Click(object sender, EventArgs e)
        {
            // Removing before adding keeps a single subscription however many times the print
            // button is clicked.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            ///--------------
            var DataSetTemp = GetGridDtos();
            //***************************
            var mPcDefaultDa = new MyPcDefaultDA();
            var myStiRepDA = new StiUserReportDA();
            // The preferred layout is looked up per machine by the lower-cased, trimmed host name.
            var myRepName = mPcDefaultDa.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintCheck_RepDefaultName");
            // A static designer setting that suppresses the save prompt for reports shown from
            // here.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default-layout name falls through to the report embedded in the
            // form.
            if (myRepName != "" && myRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // A saved layout is fetched by category and name; a null result means it is no
                // longer stored.
                StiUserReportDATA myReportDto = myStiRepDA.GetByReportName("PrintCheck", myRepName);
                if (myReportDto != null)
                {
                    var report = new StiReport();
                    report.ReportName = Text;
                    //---
                    try
                    {
                        // The stored layout must be loaded and compiled before data is registered
                        // and rendered; any failure in these steps only shows its message.
                        report.Load(myReportDto.StiReportFileStream);
                        report.Compile();
                        // Data is registered under the same name as the designer's data source so
                        // report bindings resolve.
                        report.RegData("جدول اطلاعات چک", DataSetTemp);
                        report.Render();
                        report.Dictionary.Synchronize();
                        report.Show(true);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                    //----

                }
                else
                {
                    // The message returns without falling back to the embedded report.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
            }
            else
            {
                // The embedded report is titled with the form text and follows the same compile,
                // register, render and show order.
                stiReport_PrintCheck.ReportName = Text;
                try
                {
                    stiReport_PrintCheck.Compile();
                    stiReport_PrintCheck.RegData("جدول اطلاعات چک", DataSetTemp);
                    stiReport_PrintCheck.Render();
                    stiReport_PrintCheck.Dictionary.Synchronize();
                    stiReport_PrintCheck.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        //-------------------
        #endregion/-----پایان چاپ چک ------



        //-----------

        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the error marker once the identifier reaches exactly 16 characters; shorter
            // values are only flagged again on confirm.
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "");
            }
        }

        private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts characters char.IsNumber recognises plus backspace; everything else typed is
            // dropped.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)//8=>backspace
            {
                e.Handled = true;
            }
        }
        //-----------

        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            // Fixed page for checking the Sayyad identifier, opened in a browser chosen by the
            // user.
            var myUrl = "https://www.cbi.ir/EstelamSayad/19689.aspx";
            var SelectBrowserform = new SelectBrowserForm();
            // The dialog's selected index picks the browser; the process is started after the
            // dialog closes.
            SelectBrowserform.ShowDialog();
            try
            {
                switch (SelectBrowserform.SelectedIE_Index)
                {
                    // Index 0 and any unknown index use the protocol-prefixed launch; 1 and 2
                    // start a browser executable by name, and a failed start only shows the
                    // exception message.
                    case 0:
                        Process.Start("microsoft-edge:" + myUrl);
                        break;
                    case 1:
                        Process.Start("chrome", myUrl);
                        break;
                    case 2:
                        Process.Start("firefox", myUrl);
                        break;
                    default:
                        Process.Start("microsoft-edge:" + myUrl);
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Prepares the form for the next cheque after a confirm, keeping customer, account and
        /// issue date so a series can be entered quickly.
        /// </summary>
        private void ClearForm()
        {
            // Leaves edit mode, so the next confirm appends a new row.
            _NewMode = true;

            if (AutoIncSarresidDate)
            {
                // AddMonths moves to the same day of the next month and, when that day does not
                // exist, to the month's last day.
                dateEdit_SarresidDate.EditValue = Convert.ToDateTime(dateEdit_SarresidDate.EditValue).AddMonths(1);
            }
            //*****************
            if (AddCheckIn)
            {
                try
                {
                    // The number is parsed as decimal and incremented, so "1005" becomes "1006";
                    // leading zeros are lost, and any non-numeric text throws and clears the box.
                    textEdit_CheckNumber.Text = Convert.ToString(Convert.ToDecimal(textEdit_CheckNumber.Text) + 1);
                }
                catch (Exception)
                {
                    textEdit_CheckNumber.Text = "";
                }
            }
            else
            {
                textEdit_CheckNumber.Text = "";
            }
            //**********************
            textEdit_Price.EditValue = 0;
            textEdit_Description.Text = "";
            // The price reset raises the price change handler, which rewrites the words label for
            // zero.
            textEdit_ShenasehSayyad.EditValue = "";
        }
    }
}
