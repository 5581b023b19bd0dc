/*
 * Enters and edits received cheque rows that live in memory in
 * EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos and are shown in that list's grid. The
 * parameterless constructor opens the form for a new entry with defaults. The constructor that
 * takes a CheckHeadDashboardDTO opens it on an existing row through FillForm. Both save buttons
 * run the same checks. A new entry is appended with RowId = Count + 1. An existing one is
 * overwritten in place at index RowId - 1, so a row's RowId must equal its list position plus one.
 * The toolbar navigation buttons move the grid's focused row and reload the form from its cells.
 * The toolbar layout is stored per user in an XML file.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class EditFirstDorehCheckInForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The row the form shows: set by FillForm, from the edit-mode constructor and the
        /// navigation buttons. The update branch of both save handlers reads its RowId and CheckId.
        /// </summary>
        CheckHeadDashboardDTO _myCheckDto;
        /// <summary>
        /// Both flags are read from software settings only in the parameterless constructor. A form
        /// opened on an existing row keeps them false, so the required-name and required-mobile
        /// checks apply only to forms opened for a new entry.
        /// </summary>
        bool ForceEnterSahebCheckName;
        bool ForceEnterSahebCheckMobile;
        /// <summary>
        /// Each save handler resets this flag and runs every check before looking at it. All
        /// failing fields are therefore marked in one pass rather than stopping at the first.
        /// </summary>
        bool _Error;
        private readonly BanksDA m_BanksDA;
        private readonly CheckDA m_CheckDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly BankAccountsDA m_BankAccountsDA;
        char myCheckType;

        /// <summary>
        /// True means the next save appends a new row, and false means it overwrites the row in
        /// _myCheckDto. ClearForm sets it to true after every confirmed save, and each navigation
        /// button sets it to false.
        /// </summary>
        bool NewMode;

        private readonly CommonDA m_CommonDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CheckNumbersDA m_CheckNumbersDA;
        readonly CheckDATA Check_Data;
        readonly bool _IsFirstDoreh;
        private readonly SanadDA m_SanadDA;
        /// <summary>
        /// Adding the current user's id to the file name gives each user a separate toolbar layout
        /// file. The file is restored in Load and written in FormClosed. The field initializer runs
        /// before either constructor body, and the parameterless constructor then assigns the same
        /// value again.
        /// </summary>
        readonly string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInEditFirstDorehCheckInForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// New-entry mode. InitializeComponent must run first because every later step writes to
        /// controls it creates.
        /// </summary>
        public EditFirstDorehCheckInForm()
        {
            myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInEditFirstDorehCheckInForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_BanksDA = new BanksDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckDA = new CheckDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            m_SanadDA = new SanadDA();
            NewMode = true;
            Check_Data = new CheckDATA();
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
            Text = "فرم دریافت چک";
            ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");
            // Setting the index here raises SelectedIndexChanged, which also sets the
            // national-code label text for index 0.
            comboBoxEdit_SahebCheckType.SelectedIndex = 0;
            var myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" ");
            lookUpEdit_CustomerSource.Properties.DataSource = myCustomerList;
            lookUpEdit_CustomerSource.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerSource.Properties.ValueMember = "CustomerId";
            // An empty customer or bank list leaves the lookup with no value, and the save
            // handlers then flag it as missing.
            if (myCustomerList.Count > 0)
                lookUpEdit_CustomerSource.EditValue = myCustomerList[0].CustomerId;

            var myBankList = m_BanksDA.FindDTOByDapper("");

            lookUpEdit_BankName.Properties.DataSource = myBankList;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            if (myBankList.Count > 0)
                lookUpEdit_BankName.EditValue = myBankList[0].BankId;

            // The price editor still holds the designer value "0" here, so ToString cannot meet a
            // null. The price change handler rebuilds this same text on every edit.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            // Both dates start at the current time, and the issue-date editor gets the focus.
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            dateEdit_SodoorDate.Select();
        }

        /// <summary>
        /// Edit mode. Unlike the other constructor, it does not preselect the first customer or
        /// bank because FillForm supplies those values. The data sources must be bound before
        /// FillForm so that the stored ids match a ValueMember.
        /// </summary>
        public EditFirstDorehCheckInForm(CheckHeadDashboardDTO myCheckDto)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_BanksDA = new BanksDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckDA = new CheckDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            m_SanadDA = new SanadDA();
            m_BankAccountsDA = new BankAccountsDA();
            NewMode = false;
            _myCheckDto = myCheckDto;
            Text = "دریافت چک";

            var myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" ");
            lookUpEdit_CustomerSource.Properties.DataSource = myCustomerList;
            lookUpEdit_CustomerSource.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerSource.Properties.ValueMember = "CustomerId";

            var myBankList = m_BanksDA.FindDTOByDapper("");
            lookUpEdit_BankName.Properties.DataSource = myBankList;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            FillForm(myCheckDto);
        }

        /// <summary>
        /// This fills the input controls and keeps the row as _myCheckDto, so a save updates the
        /// row shown; NewMode is left unchanged by this method.
        /// </summary>
        void FillForm(CheckHeadDashboardDTO myCheckDto)
        {
            _myCheckDto = myCheckDto;
            textEdit_BackNumber.EditValue = myCheckDto.BackNumber;
            lookUpEdit_CustomerSource.EditValue = myCheckDto.CustomerId;
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            lookUpEdit_BankName.EditValue = myCheckDto.BankId;
            textEdit_Price.EditValue = myCheckDto.Price;
            textEdit_CheckNumber.Text = myCheckDto.CheckNumber;
            textEdit_AccountNumber.EditValue = myCheckDto.AccountNumber;
            textEdit_Description.Text = myCheckDto.Comment;
            textEdit_BranchName.EditValue = myCheckDto.BranchName;
            textEdit_BranchNumber.EditValue = myCheckDto.BranchNumber;
            textEdit_ShenasehSayyad.EditValue = myCheckDto.ShenasehSayyad;
            textEdit_SahebCheckName.EditValue = myCheckDto.SahebCheckName;
            textEdit_SahebCheckMobile.EditValue = myCheckDto.SahebCheckMobile;
            textEdit_SahebCheckNationCode.EditValue = myCheckDto.SahebCheckNationCode;
            // SahebCheckType values 0 and 1 map to the same combo index. Any other value, for
            // example 2, falls back to index 0, so the combo always shows one of its two items.
            switch (myCheckDto.SahebCheckType)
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
        /// Text was set by the constructor, so the title bar item shows the mode-specific caption.
        /// A saved layout is applied only if this user's file already exists.
        /// </summary>
        private void EditFirstDorehCheckInForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // bar1 is visible only when the form was opened on an existing row. NewMode is read
            // here before any save or navigation can change it.
            bar1.Visible = !NewMode; // VisibleBarSet

            // The test is > 0, not >= 0, so a match at the very start of _Kit does not count. For
            // example, a value beginning with "TopMost" gives index 0 and leaves the form
            // non-topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void lookUpEdit_CustomerSource_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_CustomerSource_Click(object sender, EventArgs e)
        {
            CustomerSourceButtonClick();
        }
        /// <summary>
        /// Opens the customer list as a dialog and reloads the customer lookup afterwards in both
        /// outcomes, so customers added in the dialog appear. On OK the lookup selects the customer
        /// returned by the dialog. Otherwise it selects the first customer, replacing whatever was
        /// chosen before.
        /// </summary>
        void CustomerSourceButtonClick()
        {
            CustomersList myfrm = new CustomersList(true, false);
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                var myCustomerList = m_CustomerDA.FindAllCustomerByDapper("  ");
                lookUpEdit_CustomerSource.Properties.DataSource = myCustomerList;
                lookUpEdit_CustomerSource.Properties.DisplayMember = "CustomerName";
                lookUpEdit_CustomerSource.Properties.ValueMember = "CustomerId";
                // The guard tests the reloaded list, but the value comes from the dialog's
                // myCustomerData.
                if (myCustomerList.Count > 0)
                    lookUpEdit_CustomerSource.EditValue = myfrm.myCustomerData.CustomerId;

            }
            else
            {
                var myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_CustomerSource.Properties.DataSource = myCustomerList;
                lookUpEdit_CustomerSource.Properties.DisplayMember = "CustomerName";
                lookUpEdit_CustomerSource.Properties.ValueMember = "CustomerId";
                if (myCustomerList.Count > 0)
                    lookUpEdit_CustomerSource.EditValue = myCustomerList[0].CustomerId;
            }
        }

        /// <summary>
        /// A failure to write the layout file is only reported, and the form still closes.
        /// </summary>
        private void EditFirstDorehCheckInForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// Any exception, such as ToString on a null EditValue, is swallowed. The label then keeps
        /// its previous text.
        /// </summary>
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Columns are rebuilt each time the popup opens. The column names used below must match
        /// property names of the bound customer items.
        /// </summary>
        private void lookUpEdit_CustomerSource_QueryPopUp(object sender, CancelEventArgs e)
        {

            if (sender is LookUpEdit LookEdit)
            {
                //Populate columns
                LookEdit.Properties.PopulateColumns();

                //Hide some columns
                LookEdit.Properties.Columns["CustomerId"].Visible = false;
                //Change column name
                LookEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";

            }


        }

        /// <summary>
        /// Only keys for which char.IsNumber is true, plus backspace (char 8), reach the editor.
        /// IsNumber also accepts non-ASCII digit characters, not only 0 to 9.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prepares the form for the next entry after a confirmed save. It sets NewMode to true so
        /// that save appends. Customer, bank, dates, branch, account, back number and cheque-owner
        /// fields are kept. Only the cheque number, price, description and ShenasehSayyad are
        /// reset.
        /// </summary>
        void ClearForm()
        {
            NewMode = true;
            // With AutoIncSarresidDate on, the due date moves forward one calendar month.
            // AddMonths clamps the day, so day 31 becomes the last day of a shorter following
            // month.
            if (m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate"))
                dateEdit_SarresidDate.EditValue =
                    Convert.ToDateTime(dateEdit_SarresidDate.EditValue).AddMonths(1);
            // With AddCheckIn on, the cheque number is read as a decimal and incremented, so
            // "1000" becomes "1001" and "000123" becomes "124". Any non-numeric value, such as
            // "A12", makes ToDecimal throw, and the field is cleared instead.
            if (m_SoftwareSettingDA.GetBoolByName("AddCheckIn"))
            {
                try
                {
                    textEdit_CheckNumber.EditValue = Convert.ToString(Convert.ToDecimal((textEdit_CheckNumber.EditValue)) + decimal.One, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    textEdit_CheckNumber.EditValue = "";
                }
            }
            else
                textEdit_CheckNumber.EditValue = "";
            // Setting 0 raises the price change handler, which rewrites the amount label.
            textEdit_Price.EditValue = 0;
            textEdit_Description.EditValue = "";
            textEdit_ShenasehSayyad.EditValue = "";
        }

        /// <summary>
        /// Validates the inputs, checks edit permission, writes the row into the shared list,
        /// refreshes the grid and clears the form for another entry. Field errors are shown with
        /// dxErrorProvider1 icons. Only the ShenasehSayyad change handler clears an icon, so the
        /// other icons set here stay visible after the field is corrected.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_CustomerSource.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_CustomerSource, "لطفا نام طرف حساب را وارد کنید");
                _Error = true;
            }
            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BankName, "لطفا نام بانک را وارد کنید");
                _Error = true;
            }
            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }
            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            // The price editor always holds a number here, "0" from the designer or 0 from
            // ClearForm, so the conversion does not meet empty text.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            // An empty ShenasehSayyad is allowed, but a non-empty one must be exactly 16
            // characters after trimming. A 15-digit value is flagged.
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            if (ForceEnterSahebCheckName && Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckName, "لطفا نام صاحب چک را وارد کنید");
                _Error = true;
            }
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckMobile, "لطفا موبایل صاحب چک را وارد کنید");
                _Error = true;
            }
            #region Check Mobile Phone
            // The mobile format is checked only when ForceEnterSahebCheckMobile is on. The value
            // must be 11 characters and begin with "09", so an 11-digit value beginning "08" fails
            // the second test. These failures use message boxes rather than error icons.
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
            #endregion
            #region Check NationCode
            // A non-empty code is validated by a different routine depending on the owner type.
            // Index 0 uses Check_NationCode, and every other index uses Check_ShenasehMelli. The
            // label text follows the same index in the combo's change handler.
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
            #endregion

            if (_Error)
                return;
            // The permission check runs only after the inputs pass. Adding a new row needs no
            // permission, but overwriting an existing row needs EditOldYearCheckInFirstDoreh or
            // SuperVisor.
            if (!NewMode && !HomePageForm.CurrentUser_Data.EditOldYearCheckInFirstDoreh &&
                !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                return;
            }

            // An empty back number is replaced by 0 because Convert.ToInt32 on an empty string
            // throws FormatException.
            if (Convert.ToString(textEdit_BackNumber.EditValue).Trim() == "")
                textEdit_BackNumber.EditValue = 0;
            if (NewMode)
            {
                var myDto = new CheckHeadDashboardDTO();
                // RowId is a 1-based position. A list holding 3 rows gives the new row RowId 4 at
                // index 3, which is what the update branch's RowId - 1 indexing expects.
                myDto.RowId = EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos.Count + 1;
                // New rows always carry CheckId 0. The update branch instead copies back the
                // CheckId that was loaded with the row.
                myDto.CheckId = 0;
                myDto.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                myDto.CustomerId = Convert.ToInt32(lookUpEdit_CustomerSource.EditValue);
                myDto.CustomerName = lookUpEdit_CustomerSource.Text;
                myDto.BankName = Convert.ToString(lookUpEdit_BankName.Text);
                myDto.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                // Dates are converted from the editor's displayed text through ShamsiToMiladi, not
                // from EditValue. The parsed result therefore depends on how the DateEdit formats
                // its text.
                myDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myDto.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                myDto.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                myDto.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                myDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myDto.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                myDto.Comment = Convert.ToString(textEdit_Description.EditValue);
                myDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                myDto.SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                myDto.SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                myDto.SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                // The stored type is the raw combo index. The display string uses one text for
                // index 1 and the other for every other index, matching the combo's item order.
                myDto.SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 1)
                {
                    myDto.SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    myDto.SahebCheckTypeString = "حقیقی";
                }
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos.Add(myDto);
            }
            else
            {
                // Overwrites the fields of the existing list item in place, using the RowId that
                // FillForm stored in _myCheckDto. The item keeps its position, so the RowIds of
                // other rows are unaffected.
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].CustomerId = Convert.ToInt32(lookUpEdit_CustomerSource.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].CustomerName = lookUpEdit_CustomerSource.Text;
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BankName = Convert.ToString(lookUpEdit_BankName.Text);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].Comment = Convert.ToString(textEdit_Description.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 1)
                {
                    EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = "حقیقی";
                }
            }
            // The grid is refreshed before ClearForm so the saved values appear. The focus then
            // goes to the due date for the next entry.
            RefreshGrid();
            ClearForm();
            dateEdit_SarresidDate.Select();

        }

        /// <summary>
        /// Binds a fresh array copy of the list, so the grid picks up appended rows and edited
        /// fields. The loading panel covers the rebind.
        /// </summary>
        void RefreshGrid()
        {
            EditFirstDorehCheckInList.DvDataGridView.ShowLoadingPanel();
            EditFirstDorehCheckInList.DvGridControl.DataSource = EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos.ToArray();
            EditFirstDorehCheckInList.DvDataGridView.HideLoadingPanel();
            EditFirstDorehCheckInList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Rebuilds a DTO from the grid. The two dates are read from the focused row's display text
        /// and parsed back through ShamsiToMiladi, while every other cell comes from rowHandle. The
        /// navigation handlers always pass the focused handle, so both refer to the same row. An
        /// empty numeric cell converts to 0. CustomerName and SahebCheckTypeString are not read,
        /// because FillForm does not use them.
        /// </summary>
        CheckHeadDashboardDTO GetDTOFromList(int rowHandle)
        {
            var myDto = new CheckHeadDashboardDTO();
            var strSdoorDate = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellDisplayText(
                EditFirstDorehCheckInList.DvDataGridView.FocusedRowHandle,
                EditFirstDorehCheckInList.DvDataGridView.Columns["SodoorDate"]));
            var strSarresidDate = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellDisplayText(
                EditFirstDorehCheckInList.DvDataGridView.FocusedRowHandle,
                EditFirstDorehCheckInList.DvDataGridView.Columns["SarresidDate"]));
            myDto.RowId = Convert.ToInt32(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
            myDto.CheckId = Convert.ToInt32(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
            myDto.CustomerId = Convert.ToInt32(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CustomerId"));
            myDto.BackNumber = Convert.ToInt32(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
            myDto.BankId = Convert.ToInt32(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
            myDto.BankName = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankName"));
            myDto.SodoorDate = m_CommonDA.ShamsiToMiladi(strSdoorDate);
            myDto.BranchName = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
            myDto.BranchNumber = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
            myDto.SarresidDate = m_CommonDA.ShamsiToMiladi(strSarresidDate);
            myDto.Price = Convert.ToDecimal(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
            myDto.CheckNumber = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
            myDto.Comment = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));
            myDto.AccountNumber = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
            myDto.ShenasehSayyad = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "ShenasehSayyad"));
            myDto.SahebCheckName = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckName"));
            myDto.SahebCheckMobile = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckMobile"));
            myDto.SahebCheckNationCode = Convert.ToString(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckNationCode"));
            myDto.SahebCheckType = Convert.ToInt32(EditFirstDorehCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckType"));
            return myDto;
        }

        /// <summary>
        /// Each navigation handler first switches to update mode, even if the checks below then
        /// fail. It then moves the grid focus and fills the form only when the focused handle is a
        /// real data row. This excludes the invalid handle, the auto-filter row and group rows.
        /// With no rows, nothing changes. The four handlers differ only in the Move call.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EditFirstDorehCheckInList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EditFirstDorehCheckInList.DvDataGridView.MoveLast();
                var rowHandle = EditFirstDorehCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    EditFirstDorehCheckInList.DvDataGridView.IsDataRow(rowHandle))
                {
                    var myCheckDto = GetDTOFromList(rowHandle);
                    FillForm(myCheckDto);
                }
            }
        }

        /// <summary>
        /// At the first row MovePrev keeps the focus where it is, so the form is refilled with the
        /// same row.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EditFirstDorehCheckInList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EditFirstDorehCheckInList.DvDataGridView.MovePrev();
                var rowHandle = EditFirstDorehCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    EditFirstDorehCheckInList.DvDataGridView.IsDataRow(rowHandle))
                {
                    var myCheckDto = GetDTOFromList(rowHandle);
                    FillForm(myCheckDto);
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EditFirstDorehCheckInList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EditFirstDorehCheckInList.DvDataGridView.MoveFirst();
                var rowHandle = EditFirstDorehCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    EditFirstDorehCheckInList.DvDataGridView.IsDataRow(rowHandle))
                {
                    var myCheckDto = GetDTOFromList(rowHandle);
                    FillForm(myCheckDto);
                }
            }

        }

        /// <summary>
        /// At the last row MoveNext keeps the focus where it is, so the form is refilled with the
        /// same row.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EditFirstDorehCheckInList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EditFirstDorehCheckInList.DvDataGridView.MoveNext();
                var rowHandle = EditFirstDorehCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                    rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    EditFirstDorehCheckInList.DvDataGridView.IsDataRow(rowHandle))
                {
                    var myCheckDto = GetDTOFromList(rowHandle);
                    FillForm(myCheckDto);
                }
            }
        }

        /// <summary>
        /// Runs the same checks, permission test and list write as the confirm handler. It then
        /// closes the form instead of clearing it, and does not refresh the grid. Any failing check
        /// leaves the form open with the errors shown.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_CustomerSource.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_CustomerSource, "لطفا نام طرف حساب را وارد کنید");
                _Error = true;
            }
            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BankName, "لطفا نام بانک را وارد کنید");
                _Error = true;
            }
            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }
            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            if (ForceEnterSahebCheckName && Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckName, "لطفا نام صاحب چک را وارد کنید");
                _Error = true;
            }
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckMobile, "لطفا موبایل صاحب چک را وارد کنید");
                _Error = true;
            }
            #region Check Mobile Phone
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
            #endregion
            #region Check NationCode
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
            #endregion

            if (_Error)
                return;
            if (!NewMode && !HomePageForm.CurrentUser_Data.EditOldYearCheckInFirstDoreh &&
               !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                return;
            }

            if (Convert.ToString(textEdit_BackNumber.EditValue).Trim() == "")
                textEdit_BackNumber.EditValue = 0;
            if (NewMode)
            {
                var myDto = new CheckHeadDashboardDTO();
                myDto.RowId = EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos.Count + 1;
                myDto.CheckId = 0;
                myDto.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                myDto.CustomerId = Convert.ToInt32(lookUpEdit_CustomerSource.EditValue);
                myDto.CustomerName = lookUpEdit_CustomerSource.Text;
                myDto.BankName = Convert.ToString(lookUpEdit_BankName.Text);
                myDto.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                myDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myDto.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                myDto.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                myDto.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                myDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myDto.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                myDto.Comment = Convert.ToString(textEdit_Description.EditValue);
                myDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                myDto.SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                myDto.SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                myDto.SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                myDto.SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 1)
                {
                    myDto.SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    myDto.SahebCheckTypeString = "حقیقی";
                }
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos.Add(myDto);
            }
            else
            {
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].CustomerId = Convert.ToInt32(lookUpEdit_CustomerSource.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].CustomerName = lookUpEdit_CustomerSource.Text;
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BankName = Convert.ToString(lookUpEdit_BankName.Text);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].Comment = Convert.ToString(textEdit_Description.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 1)
                {
                    EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = "حقیقی";
                }
            }
            Close();
        }

        private void simpleButton_Sabegheh_Click(object sender, EventArgs e)
        {
            Sabegheh();
        }
        /// <summary>
        /// Does nothing when no customer is selected. Otherwise it loads that customer by id and
        /// shows the history dialog modally.
        /// </summary>
        void Sabegheh()
        {
            if (lookUpEdit_CustomerSource.EditValue != null)
            {
                int myCustomerId = Convert.ToInt32(lookUpEdit_CustomerSource.EditValue);
                var frm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(myCustomerId));
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The column names must match property names of the bound bank items, since the columns
        /// are rebuilt on every popup.
        /// </summary>
        private void lookUpEdit_BankName_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit LookEdit)
            {
                //Populate columns
                LookEdit.Properties.PopulateColumns();

                //Hide some columns
                LookEdit.Properties.Columns["BankId"].Visible = false;
                //Change column name
                LookEdit.Properties.Columns["BankName"].Caption = "نام بانک";

            }
        }

        /// <summary>
        /// Lets the user pick a browser and opens the fixed inquiry page in it. Index 0 and any
        /// unknown index use the Edge protocol launch. Indexes 1 and 2 start the named executable
        /// with the address. A launch failure, such as a browser that is not installed, is shown as
        /// a message.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            string url = "https://www.cbi.ir/EstelamSayad/19689.aspx";
            SelectBrowserForm frm = new SelectBrowserForm();
            frm.ShowDialog();
            try
            {
                switch (frm.SelectedIE_Index)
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
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// Clears the ShenasehSayyad error icon as soon as the value reaches exactly 16 characters.
        /// Shorter or longer values leave any icon in place.
        /// </summary>
        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "");
            }
        }

        /// <summary>
        /// Same filter as the price field: only char.IsNumber characters and backspace are
        /// accepted.
        /// </summary>
        private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter with the popup closed moves focus to the back number field and marks the key
        /// handled. With the popup open, Enter is left to the lookup so it can accept the
        /// highlighted bank.
        /// </summary>
        private void lookUpEdit_BankName_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is LookUpEdit lookUp)
            {
                if (e.KeyCode == Keys.Return && !lookUp.IsPopupOpen)
                {
                    textEdit_BackNumber.Focus();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only digits and backspace get through. The 11-character length and the "09" prefix are
        /// checked at save time.
        /// </summary>
        private void textEdit_SahebCheckMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only digits and backspace get through. Whether the value is a valid code is decided at
        /// save time by the routine chosen for the owner type.
        /// </summary>
        private void textEdit_SahebCheckNationCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the label in step with the routine the save handlers use: index 1 gets the
        /// ShenasehMelli wording, and 0 or anything else gets the national-code wording.
        /// </summary>
        private void comboBoxEdit_SahebCheckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_SahebCheckType.SelectedIndex)
            {
                case 0:
                    labelControl_SahebCheckNationCode.Text = "کد ملی صاحب چک :";
                    break;
                case 1:
                    labelControl_SahebCheckNationCode.Text = "شناسه ملی صاحب چک :";
                    break;
                default:
                    labelControl_SahebCheckNationCode.Text = "کد ملی صاحب چک :";
                    break;
            }
        }

        /// <summary>
        /// Enter with the popup closed jumps to the issue date. With the popup open, Enter is left
        /// to the lookup to confirm the selection.
        /// </summary>
        private void lookUpEdit_CustomerSource_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is LookUpEdit lookUp)
            {
                if (e.KeyCode == Keys.Return && !lookUp.IsPopupOpen)
                {
                    dateEdit_SodoorDate.Focus();
                    e.Handled = true;
                }
            }
        }
    }
}
