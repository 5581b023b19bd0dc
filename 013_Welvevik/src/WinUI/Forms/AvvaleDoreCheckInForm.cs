/*
 * Records received cheques. The user fills in the cheque fields. Either save button validates
 * them, copies them onto a CheckDATA and inserts or updates it through CheckDA, then reloads the
 * grid on AvvaleDorehCheckInList. The parameterless constructor opens in new-entry mode. The
 * constructor that takes a CheckDATA opens in edit mode through FillForm, and so do the navigation
 * bar buttons, which read a CheckId from that list grid and reload the record. _NewMode and
 * Check_Data carry the insert-or-update choice and the record from loading to saving. Several
 * behaviours depend on flags read from SoftwareSettingDA: required owner fields, the due-date
 * step, and auto-numbering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class AvvaleDoreCheckInForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Sets up new-entry mode. Both lookups default to their first row, both dates to now and
        /// the back number to 0, so the user can save after typing only the cheque-specific fields.
        /// </summary>
        public AvvaleDoreCheckInForm()
        {
            // The layout file name includes the current user's id, so each user restores (in Load)
            // and saves (in FormClosed) a separate toolbar arrangement.
            myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInAvvaleDoreCheckInForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_BanksDA = new BanksDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckDA = new CheckDA();
            m_SetupNetDA = new SetupNetDA();


            _NewMode = true;
            Check_Data = new CheckDATA();
            Text = "فرم دریافت چک";
            // These two flags are read once per form instance and decide whether owner name and
            // mobile are required when saving.
            ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");
            // The SelectedIndexChanged handler is already wired by InitializeComponent, so this
            // assignment also sets the national-code label text to match index 0.
            comboBoxEdit_SahebCheckType.SelectedIndex = 0;
            // The lookup displays CustomerName and stores CustomerId, so its EditValue is the id
            // that the save code turns into CustomerSourceId with Convert.ToInt32.
            var myCustomers = m_CustomerDA.FindAllCustomerByDapper(" ");
            lookUpEdit_CustomerSource.Properties.DataSource = myCustomers;
            lookUpEdit_CustomerSource.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerSource.Properties.ValueMember = "CustomerId";
            // With no customers, EditValue stays null and the save validation reports the missing
            // customer.
            if (myCustomers.Count > 0)
            {
                lookUpEdit_CustomerSource.EditValue = myCustomers[0].CustomerId;
            }
            // Same binding pattern as the customers: BankName is shown and BankId is stored in
            // EditValue.
            var MyBanks = m_BanksDA.FindDTOByDapper("");
            lookUpEdit_BankName.Properties.DataSource = MyBanks;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            if (MyBanks.Count > 0)
            {
                lookUpEdit_BankName.EditValue = MyBanks[0].BankId;
            }
            // The price editor starts at "0" from the designer, so this shows the GetFigures text
            // for zero followed by the UnitMali print setting. After this,
            // textEdit_Price_EditValueChanged keeps the label in step with the price.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";

            // The save code reads both dates back as display text and passes them to
            // ShamsiToMiladi, so the editors' display format must produce text that method
            // accepts.
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            textEdit_BackNumber.EditValue = 0;
            // ClearForm reads these two flags again after every save, so a changed setting takes
            // effect on the next entry without reopening the form.
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
          
            // The issue date has TabIndex 0, so data entry starts there.
            dateEdit_SodoorDate.Select();
        }
        private bool ForceEnterSahebCheckName;
        private bool ForceEnterSahebCheckMobile;
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInAvvaleDoreCheckInForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Set during each save attempt: every failed check sets it, and the save stops before
        /// writing if any check failed.
        /// </summary>
        private bool _Error;
        private BanksDA m_BanksDA;
        private CheckDA m_CheckDA;
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// True means a save inserts a new row; false means it updates Check_Data. The
        /// constructors, FillForm, the navigation handlers and ClearForm all change it.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// When true, ClearForm moves the due date one month ahead after each save.
        /// </summary>
        private bool AutoIncSarresidDate;
        /// <summary>
        /// When true, ClearForm increments the cheque number after each save instead of blanking
        /// it.
        /// </summary>
        private bool AddCheckIn;
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;


        /// <summary>
        /// The record being entered or edited. The save handlers overwrite every mapped field on it
        /// before writing, and the Taeed handler then replaces it with a new CheckDATA for the next
        /// entry.
        /// </summary>
        CheckDATA Check_Data;
        protected SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Opens an existing cheque for editing. Unlike the parameterless constructor, it does not
        /// set default dates, back number or owner type, because FillForm copies all of these from
        /// the passed record and sets _NewMode to false.
        /// </summary>
        public AvvaleDoreCheckInForm(CheckDATA myCheck_Data)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_BanksDA = new BanksDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckDA = new CheckDA();
            m_SetupNetDA = new SetupNetDA();
            Check_Data = myCheck_Data;
            Text = "فرم دریافت چک";
            ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            FillForm(myCheck_Data);

          
        }

        /// <summary>
        /// Runs after either constructor. The title caption copies the form Text, and bar1 is shown
        /// only in edit mode.
        /// </summary>
        private void AvvaleDoreCheckInForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            // A missing layout file leaves the designer layout in place; FormClosed creates the
            // file on the first close.
            if (System.IO.File.Exists(myBarLayout))
            {
                this.barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            bar1.Visible =
                _NewMode == false;
            // The test is > 0, so "TopMost" found at position 0 of _Kit does not make the form
            // topmost; only a match later in the string does.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void lookUpEdit_CustomerSource_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_CustomerSource_Click(object sender, EventArgs e)
        {
            CustomerSourceButtonClick();
        }

        /// <summary>
        /// Opens CustomersList as a dialog and rebinds the customer lookup afterwards in both
        /// outcomes, so customers added in the dialog appear in the list.
        /// </summary>
        private void CustomerSourceButtonClick()
        {
            CustomersList f = new CustomersList(true, false);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // On OK, the list is reloaded and the dialog's chosen customer is selected. If the
                // reloaded list is empty, the previous selection is kept.
                var myCustomers = m_CustomerDA.FindAllCustomerByDapper("  ");
                lookUpEdit_CustomerSource.Properties.DataSource = myCustomers;
                lookUpEdit_CustomerSource.Properties.DisplayMember = "CustomerName";
                lookUpEdit_CustomerSource.Properties.ValueMember = "CustomerId";
                if (myCustomers.Count > 0)
                {
                    lookUpEdit_CustomerSource.EditValue = f.myCustomerData.CustomerId;
                }
            }
            else
            {
                // On cancel, the reload selects the first customer, so any earlier choice in the
                // lookup is replaced.
                var myCustomers = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_CustomerSource.Properties.DataSource = myCustomers;
                lookUpEdit_CustomerSource.Properties.DisplayMember = "CustomerName";
                lookUpEdit_CustomerSource.Properties.ValueMember = "CustomerId";
                if (myCustomers.Count > 0)
                {
                    lookUpEdit_CustomerSource.EditValue = myCustomers[0].CustomerId;
                }
            }
            // The dialog is disposed only after its myCustomerData has been read above.
            f.Dispose();

        }

        /// <summary>
        /// The bank dialog opens only while the bank lookup is enabled.
        /// </summary>
        private void simpleButton_BankName_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_BankName.Enabled)
                BankButtonClick();
        }

        private void lookUpEdit_BankName_KeyPress(object sender, KeyPressEventArgs e)
        {
    

        }


        /// <summary>
        /// Same pattern as CustomerSourceButtonClick: on OK, reload the banks and select
        /// f.Bank_Data.BankId; on cancel, reload and select the first bank.
        /// </summary>
        private void BankButtonClick()
        {
            BankList f = new BankList(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                var MyBanks = m_BanksDA.FindDTOByDapper("");
                lookUpEdit_BankName.Properties.DataSource = MyBanks;
                lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (MyBanks.Count > 0)
                {
                    lookUpEdit_BankName.EditValue = f.Bank_Data.BankId;
                }
            }
            else
            {
                var MyBanks = m_BanksDA.FindDTOByDapper("");
                lookUpEdit_BankName.Properties.DataSource = MyBanks;
                lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (MyBanks.Count > 0)
                {
                    lookUpEdit_BankName.EditValue = MyBanks[0].BankId;
                }
            }
            f.Dispose();
        
    }

        /// <summary>
        /// Saves the toolbar layout to the per-user file. Any failure is shown to the user and does
        /// not stop the form from closing.
        /// </summary>
        private void AvvaleDoreCheckInForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the amount-in-words label on every price change. Exceptions are ignored, so if
        /// EditValue is null (ToString then throws) the label keeps its previous text.
        /// </summary>
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            }
            catch (Exception ex)
            {
                // ignored
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time it opens. The
        /// indexers below therefore rely on the customer DTO having properties named CustomerId and
        /// CustomerName.
        /// </summary>
        private void lookUpEdit_CustomerSource_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit myEdit)
            {
                myEdit.Properties.PopulateColumns();
                myEdit.Properties.Columns["CustomerId"].Visible = false;
                myEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        /// <summary>
        /// Same as the customer popup: columns are rebuilt from the bank DTO, which must expose
        /// BankId and BankName.
        /// </summary>
        private void lookUpEdit_BankName_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit myEdit)
            {
                myEdit.Properties.PopulateColumns();
                myEdit.Properties.Columns["BankId"].Visible = false;
                myEdit.Properties.Columns["BankName"].Caption = "نام بانک";
            }
        }

        /// <summary>
        /// Blocks typing a minus sign, so the numeric mask cannot take a negative price from the
        /// keyboard.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
                e.Handled = true;
        }

        /// <summary>
        /// Allows digits, backspace (char 8) and '/'. char.IsNumber also accepts non-Latin digit
        /// characters, such as Persian digits.
        /// </summary>
        private void textEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '/')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digits and backspace only; this matches the N0 numeric mask and the Convert.ToInt32 done
        /// on save.
        /// </summary>
        private void textEdit_BackNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs every check, not stopping at the first failure, so all bad fields are marked at
        /// once. Then it saves and resets the form for the next cheque. simpleButton_Enseraf_Click
        /// repeats these checks and the field mapping, so a change here must be made there too.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_CustomerSource.EditValue == null)
            {
                dxErrorProvider1.SetError(
                    lookUpEdit_CustomerSource, "لطفا نام طرف حساب را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(
                    textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }

            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(
                    lookUpEdit_BankName, "لطفا نام بانک را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(
                    textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }

            // The price must be nonzero. For example, an untouched price of "0" converts to 0 and
            // is rejected.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(
                    textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            // The Sayyad id is optional. If present, it must be exactly 16 characters after
            // trimming: 15 digits fail, and an empty field passes.
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(
                    textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            // The owner name is required only when the ForceEnterSahebCheckName setting is on.
            if (ForceEnterSahebCheckName)
                if (Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
                {
                    dxErrorProvider1.SetError(textEdit_SahebCheckName, "لطفا نام صاحب چک را وارد کنید");
                    _Error = true;
                }
            if (ForceEnterSahebCheckMobile)
                if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
                {
                    dxErrorProvider1.SetError(textEdit_SahebCheckMobile, "لطفا موبایل صاحب چک را وارد کنید");
                    _Error = true;
                }
            // The mobile format is checked only when the mobile is both required and filled in. It
            // must be 11 characters and start with "09". For example, "9123456789" fails on length
            // (10) before the prefix is tested. These failures appear in message boxes, not on the
            // field.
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

            // An empty code is accepted. Otherwise, owner-type index 0 validates it with
            // Check_NationCode and any other index with Check_ShenasehMelli, matching the label
            // set in comboBoxEdit_SahebCheckType_SelectedIndexChanged.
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



            if (_Error)
                return;

            // Only edits need permission: the user must have EditOldYearCheckInFirstDoreh or be a
            // supervisor. New entries skip this check.
            if (_NewMode == false)
            {
                if (HomePageForm.CurrentUser_Data.EditOldYearCheckInFirstDoreh == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                    return;
                }
            }

            // Dates are taken from the editors' display text, not EditValue, and converted with
            // ShamsiToMiladi.
            Check_Data.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
            Check_Data.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
            Check_Data.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
            Check_Data.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
            Check_Data.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
            Check_Data.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
            Check_Data.Price = Convert.ToDecimal(textEdit_Price.EditValue);
            Check_Data.Comment = Convert.ToString(textEdit_Description.EditValue);
            Check_Data.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            Check_Data.SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
            Check_Data.SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
            Check_Data.SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
            Check_Data.SahebCheckType =comboBoxEdit_SahebCheckType.SelectedIndex;
            var id = Check_Data.CheckId;
            Check_Data.AccountIdSource = 0;
            Check_Data.AccountIdDest = 0;
            // Validation has already rejected a null customer, so this conversion receives a real
            // id.
            Check_Data.CustomerSourceId = Convert.ToInt32(lookUpEdit_CustomerSource.EditValue);
            Check_Data.CustomerDestId = 0;
            // A nonzero LandevanSanadId is what puts this cheque in the received list.
            // GetcheckDaryaf filters on LandevanSanadId > 0, so a value of 0 here would hide the
            // saved cheque from the grid. All the other document and account links are reset to 0.
            Check_Data.LandevanSanadId = 1;
            Check_Data.PardakhtSanadId = 0;
            Check_Data.KharjSanadId = 0;
            Check_Data.VosoolSanadId = 0;
            Check_Data.BargashtSanadId = 0;
            Check_Data.SarfaslSourceId = 0;
            Check_Data.SarfaslDestId = 0;
            Check_Data.BankToBank = false;
            // textEdit_BackNumber_EditValueChanged turns an emptied field into 0, so this
            // conversion gets a number.
            Check_Data.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
            Check_Data.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
   
            // In new mode the record is inserted. Otherwise it is updated, and a nonzero errorcode
            // is reported as a change made by another user; the code then still refreshes the grid
            // and clears the form.
            if (_NewMode == true)
            {
                m_CheckDA.InsertCheck(Check_Data);
            }
            else
            {
                int errorcode = 0;
                m_CheckDA.Update(Check_Data, out errorcode);
                if (errorcode != 0)
                {
                    XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
            }

            // RefreshGrid is async void and is not awaited, so the grid reload runs while the form
            // resets below.
            RefreshGrid();
            // A new CheckDATA ensures the next save cannot update the record just written;
            // ClearForm also switches back to new mode.
            Check_Data = new CheckDATA();

            ClearForm();
           
            // Focus goes to the due date, the field most likely to change between consecutive
            // cheques.
            dateEdit_SarresidDate.Select();
        }

        /// <summary>
        /// Prepares the next entry in new mode. Customer, bank, branch, account, issue date and
        /// owner fields are kept. The due date, cheque number and back number advance according to
        /// settings, and price, description and Sayyad id are cleared.
        /// </summary>
        private void ClearForm()
        {
            _NewMode = true;
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            if (AutoIncSarresidDate)
            {
                string SarresidDate = dateEdit_SarresidDate.Text;
                // The substrings assume text laid out as a four-digit year, separator, two-digit
                // month, separator, two-digit day. Shorter text throws ArgumentOutOfRangeException
                // here.
                string mySal = SarresidDate.Substring(0, 4);
                string myMah = SarresidDate.Substring(5, 2);
                string myRoz = SarresidDate.Substring(8, 2);
                // Month 12 rolls over to month 01 of the next year; other months add one.
                if (myMah == "12")
                {
                    mySal = Convert.ToString(Convert.ToInt32(mySal) + 1);
                    myMah = "01";
                }
                else
                {
                    // The month is re-padded to two digits: month 4 becomes 5 and is written as
                    // "05", while month 9 becomes "10".
                    myMah = Convert.ToString(Convert.ToInt32(myMah) + 1);
                    if (myMah.Length == 1)
                        myMah = "0" + myMah;
                }

                string myDate = mySal + "/" + myMah + "/" + myRoz;
                // If the same day exists in the new month it is used. Otherwise a day-30 date in
                // month 12 falls back to day 29, and a day-31 date falls back to day 30. If no
                // fallback is valid, a message says the due date cannot be advanced.
                if (m_CommonDA.ShamsiDateIsTrue(myDate))
                {
                    dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(myDate);
                }
                else if (myMah == "12" && myRoz == "30")
                {
                    myDate = mySal + "/" + myMah + "/29";
                    if (m_CommonDA.ShamsiDateIsTrue(myDate))
                    {
                        dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(myDate);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "تاریخ سررسید قابل افزایش نمی باشد");
                    }
                }
                else if (myRoz == "31")
                {
                    myDate = mySal + "/" + myMah + "/30";
                    if (m_CommonDA.ShamsiDateIsTrue(myDate))
                    {
                        dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(myDate);
                    }
                    else
                    {
                        if (myRoz == "30")
                        {
                            myDate = mySal + "/" + myMah + "/29";
                            if (m_CommonDA.ShamsiDateIsTrue(myDate))
                            {
                                dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(myDate);
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "تاریخ سررسید قابل افزایش نمی باشد");
                            }
                        }
                    }
                }
            }

         

            // With AddCheckIn on, the next cheque number is the previous one plus 1, computed as a
            // decimal. For example, "1234" becomes "1235" and "00123" becomes "124". Non-numeric
            // text blanks the field.
            if (AddCheckIn)
            {
                try
                {
                    textEdit_CheckNumber.Text = Convert.ToString(Convert.ToDecimal(textEdit_CheckNumber.Text) + 1);
                }
                catch (Exception ex)
                {
                    textEdit_CheckNumber.Text = "";
                }
            }
            else
            {
                textEdit_CheckNumber.Text = "";
            }
            try
            {
                // This setting is read on every reset. If incrementing fails (for example, a value
                // that is not a number), the back number goes back to 0.
                if (m_SoftwareSettingDA.GetBoolByName("AutoAddCheckBackNumer"))
                {
                    textEdit_BackNumber.EditValue = Convert.ToInt32(textEdit_BackNumber.EditValue) + 1;
                }
            }
            catch (Exception ex)
            {
                textEdit_BackNumber.EditValue = 0;
            }

            // Setting the price to 0 fires textEdit_Price_EditValueChanged, which resets the
            // amount-in-words label.
            textEdit_Price.EditValue = 0;
            textEdit_Description.Text = "";
            textEdit_ShenasehSayyad.EditValue = "";
        }
        /// <summary>
        /// Shows the list grid's loading panel, runs the query on the thread pool, then binds the
        /// result as an array after the await resumes. The list grid is reached through
        /// AvvaleDorehCheckInList, not through this form.
        /// </summary>
        private async void RefreshGrid()
        {
            AvvaleDorehCheckInList.DvDataGridView.ShowLoadingPanel();
            var tsk = Task.Run(() => { return GetcheckDaryaf(); });

            var k = await tsk;
            AvvaleDorehCheckInList.DvDataGridView.HideLoadingPanel();
            AvvaleDorehCheckInList.DvGridControl.DataSource = k.ToArray();
            AvvaleDorehCheckInList.DvGridControl.ForceInitialize();
        }

        private List<AvvaleDorehCheckInDTO> GetcheckDaryaf()
        {
            // Runs on a worker thread from RefreshGrid, so it must only query and must not touch
            // any control.
            return m_CheckDA.FindAvvaleDorehCheckInList(" WHERE (dbo.[Check].LandevanSanadId > 0) ");
        }

        private void textEdit_BackNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// If the field is emptied, it is set back to 0 so the save's Convert.ToInt32 always gets a
        /// number.
        /// </summary>
        private void textEdit_BackNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (textEdit_BackNumber.EditValue.ToString() == "")
                textEdit_BackNumber.EditValue = 0;
        }

        /// <summary>
        /// Uses the same validation and field mapping as simpleButton_Taeed_Click. After saving it
        /// closes the form instead of preparing another entry, so the due date and numbering are
        /// not advanced.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_CustomerSource.EditValue == null)
            {
                dxErrorProvider1.SetError(
                    lookUpEdit_CustomerSource, "لطفا نام طرف حساب را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(
                    textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }

            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(
                    lookUpEdit_BankName, "لطفا نام بانک را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(
                    textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }

            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(
                    textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(
                    textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            if (ForceEnterSahebCheckName)
                if (Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
                {
                    dxErrorProvider1.SetError(textEdit_SahebCheckName, "لطفا نام صاحب چک را وارد کنید");
                    _Error = true;
                }
            if (ForceEnterSahebCheckMobile)
                if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
                {
                    dxErrorProvider1.SetError(textEdit_SahebCheckMobile, "لطفا موبایل صاحب چک را وارد کنید");
                    _Error = true;
                }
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



            if (_Error)
                return;

            if (_NewMode == false)
            {
                if (HomePageForm.CurrentUser_Data.EditOldYearCheckInFirstDoreh == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                    return;
                }
            }

            Check_Data.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
            Check_Data.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
            Check_Data.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
            Check_Data.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
            Check_Data.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
            Check_Data.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
            Check_Data.Price = Convert.ToDecimal(textEdit_Price.EditValue);
            Check_Data.Comment = Convert.ToString(textEdit_Description.EditValue);
            Check_Data.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            Check_Data.SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
            Check_Data.SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
            Check_Data.SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
            Check_Data.SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
            var id = Check_Data.CheckId;
            Check_Data.AccountIdSource = 0;
            Check_Data.AccountIdDest = 0;
            Check_Data.CustomerSourceId = Convert.ToInt32(lookUpEdit_CustomerSource.EditValue);
            Check_Data.CustomerDestId = 0;
            Check_Data.LandevanSanadId = 1;
            Check_Data.PardakhtSanadId = 0;
            Check_Data.KharjSanadId = 0;
            Check_Data.VosoolSanadId = 0;
            Check_Data.BargashtSanadId = 0;
            Check_Data.SarfaslSourceId = 0;
            Check_Data.SarfaslDestId = 0;
            Check_Data.BankToBank = false;
            Check_Data.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
            Check_Data.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);

            if (_NewMode == true)
            {
                m_CheckDA.InsertCheck(Check_Data);
            }
            else
            {
                int errorcode = 0;
                m_CheckDA.Update(Check_Data, out errorcode);
                if (errorcode != 0)
                {
                    XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // Resets to new mode after an update, just before the form closes.
                _NewMode = true;   
            }

            RefreshGrid();
         
            
            // The grid refresh started above is not awaited, so it may still be running when the
            // form closes.
            Close();
        }

        /// <summary>
        /// Switches to edit mode and keeps a reference to the passed record, so the next save
        /// writes onto that same object. Both lookups are rebound and pointed at the stored ids.
        /// </summary>
        private void FillForm(CheckDATA myCheck_DATA)
        {
            _NewMode = false;
            Check_Data = myCheck_DATA;
            var myCustomers = m_CustomerDA.FindAllCustomerByDapper(" ");
            lookUpEdit_CustomerSource.Properties.DataSource = myCustomers;
            lookUpEdit_CustomerSource.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerSource.Properties.ValueMember = "CustomerId";
            if (myCustomers.Count > 0)
            {
                lookUpEdit_CustomerSource.EditValue = myCheck_DATA.CustomerSourceId;
            }

            var MyBanks = m_BanksDA.FindDTOByDapper("");
            lookUpEdit_BankName.Properties.DataSource = MyBanks;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            if (MyBanks.Count > 0)
            {
                lookUpEdit_BankName.EditValue = myCheck_DATA.BankId;
            }

            dateEdit_SodoorDate.EditValue = myCheck_DATA.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheck_DATA.SarresidDate;
            textEdit_BranchName.EditValue = myCheck_DATA.BranchName;
            textEdit_BranchNumber.EditValue = myCheck_DATA.BranchNumber;
            // Assigning the price raises EditValueChanged, which refreshes the amount-in-words
            // label.
            textEdit_Price.EditValue = myCheck_DATA.Price;
            textEdit_BackNumber.EditValue = myCheck_DATA.BackNumber;
            textEdit_CheckNumber.EditValue = myCheck_DATA.CheckNumber;
            textEdit_AccountNumber.EditValue = myCheck_DATA.AccountNumber;
            textEdit_Description.EditValue = myCheck_DATA.Comment;
            textEdit_ShenasehSayyad.EditValue = myCheck_DATA.ShenasehSayyad;
            textEdit_SahebCheckName.EditValue = myCheck_DATA.SahebCheckName;
            textEdit_SahebCheckMobile.EditValue = myCheck_DATA.SahebCheckMobile;
            textEdit_SahebCheckNationCode.EditValue = myCheck_DATA.SahebCheckNationCode;
            // Owner types 0 and 1 select the matching combo item, and any other stored value shows
            // index 0. That index then drives both the label and the validator used on save.
            switch (myCheck_DATA.SahebCheckType)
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
        }


        /// <summary>
        /// Shared pattern for the four navigation buttons: if the list grid has rows, switch to
        /// edit mode, move the focused row, and reload the record by its CheckId. The move can land
        /// on an invalid, auto-filter or non-data row, in which case the form keeps its current
        /// contents.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AvvaleDorehCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AvvaleDorehCheckInList.DvDataGridView.MoveLast();
                int rowHandle = AvvaleDorehCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    AvvaleDorehCheckInList.DvDataGridView.IsDataRow(rowHandle))
                {
                    // The id is parsed from the cell's display text, so the CheckId column must
                    // display as a plain integer for Convert.ToInt32 to succeed.
                    int myid = Convert.ToInt32(
                        AvvaleDorehCheckInList.DvDataGridView.GetRowCellDisplayText(
                            AvvaleDorehCheckInList.DvDataGridView.FocusedRowHandle,
                            AvvaleDorehCheckInList.DvDataGridView.Columns["CheckId"]));
                    // The record is read again from the database, not from the grid row, so the
                    // form shows the stored values.
                    CheckDATA myCheck_DATA = m_CheckDA.GetByIdByDapper(myid);
                    FillForm(myCheck_DATA);
                }
            }
        }



        /// <summary>
        /// Same as the Last handler, but moves the list grid's focus one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AvvaleDorehCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AvvaleDorehCheckInList.DvDataGridView.MovePrev();
                int rowHandle = AvvaleDorehCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    AvvaleDorehCheckInList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int myid = Convert.ToInt32(
                        AvvaleDorehCheckInList.DvDataGridView.GetRowCellDisplayText(
                            AvvaleDorehCheckInList.DvDataGridView.FocusedRowHandle,
                            AvvaleDorehCheckInList.DvDataGridView.Columns["CheckId"]));
                    CheckDATA myCheck_DATA = m_CheckDA.GetByIdByDapper(myid);
                    FillForm(myCheck_DATA);
                }
            }

        }

        /// <summary>
        /// Same as the Last handler, but jumps to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AvvaleDorehCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AvvaleDorehCheckInList.DvDataGridView.MoveFirst();
                int rowHandle = AvvaleDorehCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    AvvaleDorehCheckInList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int myid = Convert.ToInt32(
                        AvvaleDorehCheckInList.DvDataGridView.GetRowCellDisplayText(
                            AvvaleDorehCheckInList.DvDataGridView.FocusedRowHandle,
                            AvvaleDorehCheckInList.DvDataGridView.Columns["CheckId"]));
                    CheckDATA myCheck_DATA = m_CheckDA.GetByIdByDapper(myid);
                    FillForm(myCheck_DATA);
                }
            }
        }

        /// <summary>
        /// Same as the Last handler, but moves one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AvvaleDorehCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AvvaleDorehCheckInList.DvDataGridView.MoveNext();
                int rowHandle = AvvaleDorehCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    AvvaleDorehCheckInList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int myid = Convert.ToInt32(
                        AvvaleDorehCheckInList.DvDataGridView.GetRowCellDisplayText(
                            AvvaleDorehCheckInList.DvDataGridView.FocusedRowHandle,
                            AvvaleDorehCheckInList.DvDataGridView.Columns["CheckId"]));
                    CheckDATA myCheck_DATA = m_CheckDA.GetByIdByDapper(myid);
                    FillForm(myCheck_DATA);
                }
            }
        }



        /// <summary>
        /// Clears the error mark as soon as the id reaches exactly 16 characters. Other lengths
        /// leave any existing mark for the next save to judge.
        /// </summary>
        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16)
            {
                dxErrorProvider1.SetError(
                    textEdit_ShenasehSayyad, "");
            }
        }

        /// <summary>
        /// Digits and backspace only, so the 16-character check counts digits.
        /// </summary>
        private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets the user pick a browser in SelectBrowserForm and opens the Sayyad inquiry page in
        /// it. Index 0 and any unknown index use the same protocol launch. A failed launch, such as
        /// a missing browser, is shown as a message.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            string url = "https://www.cbi.ir/EstelamSayad/19689.aspx";
            SelectBrowserForm f = new SelectBrowserForm();
            f.ShowDialog();
            try
            {
                switch (f.SelectedIE_Index)
                {
                    case 0:
                        System.Diagnostics.Process.Start("microsoft-edge:" + url);
                        break;
                    case 1:
                        System.Diagnostics.Process.Start("chrome", url);
                        break;
                    case 2:
                        System.Diagnostics.Process.Start("firefox", url);
                        break;
                    default:
                        System.Diagnostics.Process.Start("microsoft-edge:" + url);
                        break;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            f.Dispose();
        }

        /// <summary>
        /// Digits and backspace only; both the national-code and entity-id validators receive
        /// digit-only text.
        /// </summary>
        private void textEdit_SahebCheckNationCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar   != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the label in step with the validator that the save code picks by the same index: 0
        /// means national code, 1 means entity id, and anything else falls back to the
        /// national-code text.
        /// </summary>
        private void comboBoxEdit_SahebCheckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_SahebCheckType.SelectedIndex)
            {
                case 0:
                    {
                        labelControl_SahebCheckNationCode.Text = "کد ملی صاحب چک :";
                        break;
                    }
                case 1:
                    {
                        labelControl_SahebCheckNationCode.Text = "شناسه ملی صاحب چک :";
                        break;
                    }
                default:
                    {
                        labelControl_SahebCheckNationCode.Text = "کد ملی صاحب چک :";
                        break;
                    }

            }
        }

        /// <summary>
        /// Digits and backspace only; the save handlers then check length 11 and the "09" prefix.
        /// </summary>
        private void textEdit_SahebCheckMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter on the bank lookup with its popup closed moves focus to the back number, next in
        /// tab order. While the popup is open, Enter is left to the lookup so it can accept the
        /// highlighted bank.
        /// </summary>
        private void lookUpEdit_BankName_KeyDown(object sender, KeyEventArgs e)
        {
            LookUpEdit l = sender as LookUpEdit;
            if (e.KeyCode == Keys.Return)
            {
                if (!l.IsPopupOpen)
                {
                    this.textEdit_BackNumber.Focus();
                    e.Handled = true;
                }
            }
        }
    }
}
