/*
 * Enters and edits outgoing checks held in the static list
 * EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos, which is also shown in that list's
 * grid. The parameterless constructor opens in new mode with the first customer and first matching
 * bank account chosen; the other opens in edit mode on one row and fills the editors through
 * FillForm. Both simpleButton_Taeed and simpleButton_Enseraf run the same checks, including a
 * lookup that the check number belongs to the chosen account, and then either append a DTO with
 * RowId = Count + 1 or overwrite the entry at index RowId - 1. Taeed then refreshes the grid and
 * clears the form for another check, while Enseraf closes the form. The bar navigation buttons
 * move the grid focus, reload the form from the focused row and switch to edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class EditFirstDorehCheckOutForm : MyNavigatedBasedForm
    {
        #region فرم ساز 
        /// <summary>
        /// The row being edited. Its RowId picks the list slot that a save overwrites, and its
        /// CheckId is copied back unchanged. It is set by the edit constructor and by each
        /// navigation button.
        /// </summary>
        private CheckHeadDashboardDTO _myCheckDto;
        /// <summary>
        /// Bank account read by id during the last save. The save copies BankId, BranchName,
        /// BranchNumber and AccountNumber from it into the DTO.
        /// </summary>
        private BankAccountsDATA myAccount;
        private readonly BanksDA m_BanksDA;
        private readonly CheckDA m_CheckDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly BankAccountsDA m_BankAccountsDA;
        private char myCheckType;
        // true ==> new
        // false ==> Edit
        private bool NewMode;
        private readonly CommonDA m_CommonDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CheckNumbersDA m_CheckNumbersDA;
        private CheckDATA Check_Data;

        /// <summary>
        /// Per-user layout file for the bar manager. For UserId 7 the name ends in
        /// barManagerInEditFirstDorehCheckOutForm7.xml under SplashForm.mySaveLayoutPath. It is
        /// read on Load and written on FormClosed.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInEditFirstDorehCheckOutForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private bool _IsFirstDoreh;
        private readonly SanadDA m_SanadDA;
        public EditFirstDorehCheckOutForm()
        {
            myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInEditFirstDorehCheckOutForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            // InitializeComponent must run before any editor is touched below. It also wires the
            // EditValueChanged handlers, so the assignments that follow already fire them.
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


            // New mode: a save appends a DTO instead of overwriting one, and the navigation bar is
            // hidden on Load.
            NewMode = true;
            Check_Data = new CheckDATA();
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
            Text = "فرم پرداخت چک";
            // Fill in LookUpEdit Customer
            List<CustomerSimpleDTO> m_CustomerDTOs = m_CustomerDA.FindAllCustomerByDapper(" ");

            // The customer lookup binds to CustomerSimpleDTO objects. It shows CustomerName and
            // stores CustomerId as its EditValue, and the first customer is preselected when the
            // list is not empty.
            lookUpEdit_CustomerDest.Properties.DataSource = m_CustomerDTOs;
            lookUpEdit_CustomerDest.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerDest.Properties.ValueMember = "CustomerId";
            if (m_CustomerDTOs.Count > 0)
            {
                lookUpEdit_CustomerDest.EditValue = m_CustomerDTOs[0].CustomerId;
            }

            // Fill in LookUpEdit Account
            DataSet myDataSet = new DataSet();
            // Only bank accounts whose CustomerId is 0, IsActive is 1 and Jari_Hasaneh is 1 are
            // offered. The same filter is used everywhere this form reloads accounts.
            myDataSet = m_BankAccountsDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1)  AND (dbo.BankAccounts.Jari_Hasaneh=1) ");

            lookUpEdit_AccountNumber.Properties.DataSource = myDataSet.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            if (myDataSet.Tables["BankAccountsDT"].Rows.Count > 0)
            {
                // Setting EditValue fires lookUpEdit_AccountNumber_EditValueChanged, which already
                // fills the bank fields through GetById. The three lines below then fill them
                // again from the same dataset row. On an empty table the lookup stays null, and a
                // save is refused.
                lookUpEdit_AccountNumber.EditValue = myDataSet.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                textEdit_BankName.EditValue = Convert.ToString(myDataSet.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                textEdit_BranchName.EditValue = Convert.ToString(myDataSet.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                textEdit_BranchNumber.EditValue = Convert.ToString(myDataSet.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
            }


            // textEdit_Price starts as "0", so the label starts as GetFigures("0") followed by the
            // UnitMali setting. Later price changes refresh it in textEdit_Price_EditValueChanged.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            // Both dates default to the current moment. The due date is later moved by ClearForm
            // when AutoIncSarresidDate is on.
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            dateEdit_SodoorDate.Select();
        }

        /// <summary>
        /// Edit-mode constructor for an existing row of the shared list. It binds the same customer
        /// and account sources as the new-mode constructor but preselects nothing, and leaves the
        /// values to FillForm.
        /// </summary>
        public EditFirstDorehCheckOutForm(CheckHeadDashboardDTO myCheckDto)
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


            // Edit mode: a save overwrites MyEditFirstDorehCheckOutDtos[myCheckDto.RowId - 1]. The
            // passed DTO's RowId must therefore be its 1-based position in that list.
            NewMode = false;
            _myCheckDto = myCheckDto;
            Text = "پرداخت چک";
            // Fill in LookUpEdit customer
            List<CustomerSimpleDTO> m_CustomerDTOs = m_CustomerDA.FindAllCustomerByDapper(" ");

            lookUpEdit_CustomerDest.Properties.DataSource = m_CustomerDTOs;
            lookUpEdit_CustomerDest.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerDest.Properties.ValueMember = "CustomerId";
            // Fill in LookUpEdit Account
            DataSet myDataSet = new DataSet();
            myDataSet = m_BankAccountsDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) AND (dbo.BankAccounts.Jari_Hasaneh=1)  ");

            lookUpEdit_AccountNumber.Properties.DataSource = myDataSet.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            // FillForm runs only after both lookups have data sources, so the stored CustomerId
            // and AccountIdSource can match list items.
            FillForm(myCheckDto);
        }
        /// <summary>
        /// Copies a DTO into the editors. Setting the account fires the account change handler,
        /// which loads bank name, branch name and branch number by id. Setting the price fires the
        /// label refresh. The DTO's BankName and branch fields are not copied directly.
        /// </summary>
        private void FillForm(CheckHeadDashboardDTO myCheckDto)
        {
            lookUpEdit_CustomerDest.EditValue = myCheckDto.CustomerId;
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            lookUpEdit_AccountNumber.EditValue = myCheckDto.AccountIdSource;
            textEdit_Price.EditValue = myCheckDto.Price;
            textEdit_CheckNumber.Text = myCheckDto.CheckNumber;
            textEdit_Description.Text = myCheckDto.Comment;
            textEdit_ShenasehSayyad.EditValue = myCheckDto.ShenasehSayyad;
        }
        #endregion

        /// <summary>
        /// Puts the form's Text into the title bar item. It restores the saved bar layout only when
        /// the file exists, so the first run uses the designed layout.
        /// </summary>
        private void EditFirstDorehCheckOutForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;

            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // bar1, with the navigation buttons, is shown only in edit mode. The navigation
            // overrides still switch NewMode to false when they run.
            bar1.Visible = !NewMode;
            // TopMost is set only when "TopMost" is found in SplashForm._Kit at an index above 0;
            // a match at position 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }


        private void simpleButton_AccountNumber_Click(object sender, EventArgs e)
        {
            // Does nothing while the account lookup is disabled, so the picker cannot change an
            // account the form has locked.
            if (!lookUpEdit_AccountNumber.Enabled) return;
            AccountNumberButtonClick();
        }

        /// <summary>
        /// Opens BankAccountList as a modal picker. Both outcomes reload the account lookup with
        /// the standard filter, so accounts added in the picker become selectable. On OK the picked
        /// account is selected and its bank and branch are copied from the picker's
        /// BankAccount_Data. On any other result the first row is selected, as in the new-mode
        /// constructor.
        /// </summary>
        private void AccountNumberButtonClick()
        {
            BankAccountList myList = new BankAccountList(true, false);

            // Show the dialog and check the result.      
            if (myList.ShowDialog() == DialogResult.OK)
            {
                DataSet myDataSet = new DataSet();
                myDataSet = m_BankAccountsDA.FindDataSetDTO(
     " where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) AND (dbo.BankAccounts.Jari_Hasaneh=1)  ");

                lookUpEdit_AccountNumber.Properties.DataSource = myDataSet.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
                // The picked account is selected only if the reloaded table has rows. If the
                // picked id fails the filter, the lookup gets a value that matches none of its
                // rows.
                if (myDataSet.Tables["BankAccountsDT"].Rows.Count > 0)
                {
                    lookUpEdit_AccountNumber.EditValue = myList.BankAccount_Data.AccountId;
                    textEdit_BankName.EditValue = myList.BankAccount_Data.theBank.BankName;
                    textEdit_BranchName.EditValue = myList.BankAccount_Data.BranchName;
                    textEdit_BranchNumber.EditValue = myList.BankAccount_Data.BranchNumber;
                }
                myDataSet = null;
            }
            else
            {
                // Fill in LookUpEdit Account
                DataSet myDataSet = new DataSet();
                myDataSet = m_BankAccountsDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1)  AND (dbo.BankAccounts.Jari_Hasaneh=1) ");

                lookUpEdit_AccountNumber.Properties.DataSource = myDataSet.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
                if (myDataSet.Tables["BankAccountsDT"].Rows.Count > 0)
                {
                    lookUpEdit_AccountNumber.EditValue = myDataSet.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                    textEdit_BankName.EditValue = Convert.ToString(myDataSet.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                    textEdit_BranchName.EditValue = Convert.ToString(myDataSet.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                    textEdit_BranchNumber.EditValue = Convert.ToString(myDataSet.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
                }
                myDataSet = null;
            }
        }

        private void lookUpEdit_CustomerDest_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_CustomerDest_Click(object sender, EventArgs e)
        {
            CustomerSourceButtonClick();
        }

        /// <summary>
        /// Opens CustomersList as a modal picker and reloads all customers afterwards, so new
        /// entries appear. OK selects myList.myCustomerData.CustomerId. Cancel falls back to the
        /// first customer, which replaces whatever was chosen before.
        /// </summary>
        private void CustomerSourceButtonClick()
        {
            CustomersList myList = new CustomersList(true, false);
            if (myList.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> m_CustomerDTOs = m_CustomerDA.FindAllCustomerByDapper("  ");

                lookUpEdit_CustomerDest.Properties.DataSource = m_CustomerDTOs;
                lookUpEdit_CustomerDest.Properties.DisplayMember = "CustomerName";
                lookUpEdit_CustomerDest.Properties.ValueMember = "CustomerId";
                if (m_CustomerDTOs.Count > 0)
                {
                    lookUpEdit_CustomerDest.EditValue = myList.myCustomerData.CustomerId;
                }
            }
            else
            {
                List<CustomerSimpleDTO> m_CustomerDTOs = m_CustomerDA.FindAllCustomerByDapper(" ");

                lookUpEdit_CustomerDest.Properties.DataSource = m_CustomerDTOs;
                lookUpEdit_CustomerDest.Properties.DisplayMember = "CustomerName";
                lookUpEdit_CustomerDest.Properties.ValueMember = "CustomerId";
                if (m_CustomerDTOs.Count > 0)
                {
                    lookUpEdit_CustomerDest.EditValue = m_CustomerDTOs[0].CustomerId;
                }
            }
        }


        /// <summary>
        /// Saves the bar layout to the per-user file on close. A write failure is only shown to the
        /// user and does not stop the form from closing.
        /// </summary>
        private void EditFirstDorehCheckOutForm_FormClosed(object sender, FormClosedEventArgs e)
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
        /// Rebuilds the label from GetFigures on the current price text plus the UnitMali setting.
        /// Any exception, for example from a null EditValue, is swallowed, and the label keeps its
        /// previous text.
        /// </summary>
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time the popup
        /// opens. The hidden CustomerId column and the caption for CustomerName must therefore be
        /// set again on every opening.
        /// </summary>
        private void lookUpEdit_CustomerDest_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            if (look != null)
            {
                look.Properties.PopulateColumns();
                look.Properties.Columns["CustomerId"].Visible = false;
                look.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        /// <summary>
        /// Lets through only characters for which char.IsNumber is true, plus backspace ((char)8).
        /// Other keys are marked handled and never reach the editor. char.IsNumber also accepts
        /// non-ASCII digits such as Persian ones.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prepares the form for the next check after Taeed and forces new mode. The customer,
        /// account, bank fields and issue date are kept, so a run of checks from one account can be
        /// entered quickly.
        /// </summary>
        private void ClearForm()
        {
            NewMode = true;
            // With AutoIncSarresidDate on, the due date moves one month ahead. DateTime.AddMonths
            // clamps the day, so the 31st of a month becomes the last day of a 30-day month.
            if (m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate"))
            {
                dateEdit_SarresidDate.EditValue = Convert.ToDateTime(dateEdit_SarresidDate.EditValue).AddMonths(1);
            }
            // With AddCheckOut on, the check number is parsed as a decimal and increased by one:
            // "1205" becomes "1206". Because the value is parsed, leading zeros go, so "0042"
            // becomes "43". A value that cannot be parsed throws and is replaced by an empty
            // string.
            if (m_SoftwareSettingDA.GetBoolByName("AddCheckOut"))
            {
                try
                {
                    textEdit_CheckNumber.EditValue = Convert.ToString(Convert.ToDecimal(textEdit_CheckNumber.EditValue) + 1, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    textEdit_CheckNumber.EditValue = "";
                }
            }
            else
            {
                textEdit_CheckNumber.EditValue = "";
            }
            // Price is reset to 0. This fires the label refresh, and the price check in the next
            // save blocks it until an amount is entered.
            textEdit_Price.EditValue = 0;
            textEdit_Description.EditValue = "";
            textEdit_ShenasehSayyad.EditValue = "";
        }

        /// <summary>
        /// Validates the inputs and saves into the shared list, then refreshes the grid and clears
        /// the form for another entry. Each failed check either marks the offending editor through
        /// dxErrorProvider1 or shows a message, and then returns before anything is written.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {


            // Validating Value
            if (lookUpEdit_CustomerDest.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_CustomerDest, "لطفا نام طرف حساب را وارد کنید");
                return;
            }
            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                return;
            }
            // Convert.ToDecimal on the masked price; the N0 mask keeps it an integer. Zero is
            // rejected as a missing amount.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                return;
            }

            // The Sayyad ID is optional. When present it must be exactly 16 characters after
            // trimming: 15 or 17 are rejected, empty passes.
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                return;
            }

            // Changing an existing row needs the user's EditOldYearCheckOutFirstDoreh permission
            // or supervisor rights. New rows skip this check.
            if (!NewMode && !HomePageForm.CurrentUser_Data.EditOldYearCheckOutFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                return;
            }

            // آیا شماره چک برای این حساب تعریف شده است
            CheckNumbersDATA myCheckNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue), Convert.ToString(textEdit_CheckNumber.EditValue).Trim());
            // A null result means the trimmed check number is not registered for this account. The
            // user is pointed to defining the checkbook first.
            if (myCheckNumbersDATA == null)
            {
                XtraMessageBox.Show(this, " کاربر گرامی : \n\n"
                                                      + "شماره چک وارد شده برای این حساب بانکی تعریف نشده است \n"
                                                      + "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک \nدسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                      MessageBoxDefaultButton.Button1);
                return;
            }
            // A check number already tied to a sanad is refused, except for SanadId 0 and SanadId
            // 2. The message shows SanadNumber1, or "SanadNumber1/SanadNumber2" when the second
            // part is above 0: 15 and 3 give "15/3".
            if (myCheckNumbersDATA.SanadId > 0 && myCheckNumbersDATA.SanadId != 2)
            {
                string strTemp11 = myCheckNumbersDATA.TheSanad.SanadNumber1.ToString();
                if (myCheckNumbersDATA.TheSanad.SanadNumber2 > 0)
                {
                    strTemp11 = strTemp11 + "/" + myCheckNumbersDATA.TheSanad.SanadNumber2.ToString();
                }
                XtraMessageBox.Show(this, " کاربر گرامی : \n\n"
                                                       + "شماره چک وارد شده قبلا در یک سند استفاده شده است \nشماره سند = " + strTemp11, " ", MessageBoxButtons.OK,
                                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }



            if (NewMode)
            {
                // RowId is the 1-based position the new DTO will have. With 3 rows in the list it
                // gets RowId 4 and lands at index 3, the slot that a later edit of that row writes
                // to through RowId - 1. CheckId 0 marks a check without a stored id.
                CheckHeadDashboardDTO myCheckDto = new CheckHeadDashboardDTO
                {
                    RowId = EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos.Count + 1,
                    CheckId = 0,
                    CustomerId = Convert.ToInt32(lookUpEdit_CustomerDest.EditValue),
                    CustomerName = (lookUpEdit_CustomerDest.Text),
                    AccountIdSource = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue)
                };
                // BankId and the branch and account fields are taken from the account record read
                // by id. BankName comes from the read-only text box, which the account change
                // handler filled.
                myAccount = m_BankAccountsDA.GetById(myCheckDto.AccountIdSource);
                myCheckDto.BankId = myAccount.BankId;
                myCheckDto.BankName = Convert.ToString(textEdit_BankName.EditValue);
                // The dates are converted from each editor's displayed text through
                // ShamsiToMiladi, not from its EditValue, so the stored date is whatever the
                // editor shows.
                myCheckDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myCheckDto.BranchName = myAccount.BranchName;
                myCheckDto.BranchNumber = myAccount.BranchNumber;
                myCheckDto.AccountNumber = myAccount.AccountNumber;
                myCheckDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myCheckDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myCheckDto.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                myCheckDto.Comment = Convert.ToString(textEdit_Description.EditValue);
                myCheckDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);

                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos.Add(myCheckDto);

            }
            else // Edit Sanad DTO
            {
                // Writes each field into the list entry at _myCheckDto.RowId - 1. The object stays
                // in place, so its position and RowId do not change. CheckId is copied from
                // _myCheckDto rather than read from the form.
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].CheckId =
                    _myCheckDto.CheckId;
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].CustomerId =
                    Convert.ToInt32(lookUpEdit_CustomerDest.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].CustomerName =
                    (lookUpEdit_CustomerDest.Text);

                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].AccountIdSource =
                    Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                myAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].BankId =
                    myAccount.BankId;
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].BankName =
                    Convert.ToString(textEdit_BankName.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate =
                    m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);

                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].BranchName =
                    myAccount.BranchName;
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber =
                    myAccount.BranchNumber;
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber =
                    myAccount.AccountNumber;

                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate =
                    m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].Price =
                    Convert.ToDecimal(textEdit_Price.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber =
                    Convert.ToString(textEdit_CheckNumber.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].Comment =
                    Convert.ToString(textEdit_Description.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].ShenasehSayyad =
                           Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            }

            // Shows the grid's loading panel. RefreshGrid, called next, hides it again after
            // rebinding.
            EditFirstDorehCheckOutList.DvDataGridView.ShowLoadingPanel();



            RefreshGrid();


            ClearForm();
            // After clearing, focus goes to the due date, which ClearForm may already have moved
            // ahead by a month.
            dateEdit_SarresidDate.Select();
        }
        /// <summary>
        /// Rebinds the list form's grid to a new array copied from the shared list. Rebinding shows
        /// added rows and edited values without changing the list itself. ForceInitialize makes the
        /// grid take the new source at once.
        /// </summary>
        private void RefreshGrid()
        {
            EditFirstDorehCheckOutList.DvDataGridView.HideLoadingPanel();
            // Fill Grid Data from DTO 
            EditFirstDorehCheckOutList.DvGridControl.DataSource = EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos.ToArray();
            EditFirstDorehCheckOutList.DvGridControl.ForceInitialize();

        }

        /// <summary>
        /// Rebuilds the account popup columns on every opening and hides all but AccountNumber. The
        /// Count guard skips the column setup when PopulateColumns finds no columns, such as when
        /// there is no data source.
        /// </summary>
        private void lookUpEdit_AccountNumber_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            if (look != null)
            {
                look.Properties.PopulateColumns();
                if (look.Properties.Columns.Count > 0)
                {
                    look.Properties.Columns["AccountId"].Visible = false;
                    look.Properties.Columns["BankName"].Visible = false;
                    look.Properties.Columns["BranchName"].Visible = false;
                    look.Properties.Columns["BranchNumber"].Visible = false;
                    look.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        private void lookUpEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Loads bank name, branch name and branch number for the selected account id through
        /// GetById. It runs for every EditValue change, including ones set in code by the
        /// constructors, FillForm and the picker. A null value leaves the fields as they are.
        /// </summary>
        private void lookUpEdit_AccountNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_AccountNumber.EditValue != null)
            {
                int accountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                BankAccountsDATA accountInfo = m_BankAccountsDA.GetById(accountId);
                textEdit_BankName.EditValue = accountInfo.theBank.BankName;
                textEdit_BranchName.EditValue = accountInfo.BranchName;
                textEdit_BranchNumber.EditValue = accountInfo.BranchNumber;
            }
        }

        /// <summary>
        /// Builds a DTO from one grid row so FillForm and a later save can use it. Most fields are
        /// raw cell values for rowHandle. The two dates are taken from the focused row's display
        /// text and passed through ShamsiToMiladi, which matches rowHandle because the navigation
        /// handlers pass the focused handle.
        /// </summary>
        private CheckHeadDashboardDTO GetDTOFromList(int rowHandle)
        {
            CheckHeadDashboardDTO myCheckDtoTemp = new CheckHeadDashboardDTO();

            string strSodoorDate = Convert.ToString(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellDisplayText(EditFirstDorehCheckOutList.DvDataGridView.FocusedRowHandle, EditFirstDorehCheckOutList.DvDataGridView.Columns["SodoorDate"]));
            string strSarresidDate = Convert.ToString(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellDisplayText(EditFirstDorehCheckOutList.DvDataGridView.FocusedRowHandle, EditFirstDorehCheckOutList.DvDataGridView.Columns["SarresidDate"]));


            myCheckDtoTemp.RowId = Convert.ToInt32(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
            myCheckDtoTemp.CheckId = Convert.ToInt32(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
            myCheckDtoTemp.CustomerId = Convert.ToInt32(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "CustomerId"));
            myCheckDtoTemp.AccountIdSource = Convert.ToInt32(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "AccountIdSource"));
            myCheckDtoTemp.BankId = Convert.ToInt32(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
            myCheckDtoTemp.BankName = Convert.ToString(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "BankName"));
            myCheckDtoTemp.SodoorDate = m_CommonDA.ShamsiToMiladi(strSodoorDate);
            myCheckDtoTemp.BranchName = Convert.ToString(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
            myCheckDtoTemp.BranchNumber = Convert.ToString(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
            myCheckDtoTemp.SarresidDate = m_CommonDA.ShamsiToMiladi(strSarresidDate);
            myCheckDtoTemp.Price = Convert.ToDecimal(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
            myCheckDtoTemp.CheckNumber = Convert.ToString(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
            myCheckDtoTemp.Comment = Convert.ToString(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));
            myCheckDtoTemp.ShenasehSayyad = Convert.ToString(EditFirstDorehCheckOutList.DvDataGridView.GetRowCellValue(rowHandle, "ShenasehSayyad"));

            return myCheckDtoTemp;

        }
        #region Event Handling

        /// <summary>
        /// Each navigation override moves the grid focus and switches the form to edit mode. It
        /// then loads the newly focused row into _myCheckDto and the editors. An empty grid does
        /// nothing.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EditFirstDorehCheckOutList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EditFirstDorehCheckOutList.DvDataGridView.MoveLast();  // مرفتن به ردیف آخر
                int rowHandle = EditFirstDorehCheckOutList.DvDataGridView.FocusedRowHandle;
                // Only a handle other than int.MinValue and -2147483646 that IsDataRow accepts is
                // loaded. For any other handle the form keeps its old values, but NewMode is
                // already false.
                if ((rowHandle != int.MinValue) && (rowHandle != -2147483646) && (EditFirstDorehCheckOutList.DvDataGridView.IsDataRow(rowHandle)))
                {
                    CheckHeadDashboardDTO myCheckDto = GetDTOFromList(rowHandle);
                    _myCheckDto = myCheckDto;
                    FillForm(myCheckDto);
                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EditFirstDorehCheckOutList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // MovePrev on the first row leaves the focus in place, so the same row is
                // reloaded.
                EditFirstDorehCheckOutList.DvDataGridView.MovePrev();
                int rowHandle = EditFirstDorehCheckOutList.DvDataGridView.FocusedRowHandle;
                if ((rowHandle != int.MinValue) && (rowHandle != -2147483646) && (EditFirstDorehCheckOutList.DvDataGridView.IsDataRow(rowHandle)))
                {
                    CheckHeadDashboardDTO myCheckDto = GetDTOFromList(rowHandle);
                    _myCheckDto = myCheckDto;
                    FillForm(myCheckDto);
                }
            }

        }

        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EditFirstDorehCheckOutList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Focuses the first grid row and reloads the form from it.
                EditFirstDorehCheckOutList.DvDataGridView.MoveFirst();
                int rowHandle = EditFirstDorehCheckOutList.DvDataGridView.FocusedRowHandle;
                if ((rowHandle != int.MinValue) && (rowHandle != -2147483646) && (EditFirstDorehCheckOutList.DvDataGridView.IsDataRow(rowHandle)))
                {
                    CheckHeadDashboardDTO myCheckDto = GetDTOFromList(rowHandle);
                    _myCheckDto = myCheckDto;
                    FillForm(myCheckDto);
                }
            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EditFirstDorehCheckOutList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // MoveNext on the last row leaves the focus in place, so the same row is reloaded.
                EditFirstDorehCheckOutList.DvDataGridView.MoveNext();
                int rowHandle = EditFirstDorehCheckOutList.DvDataGridView.FocusedRowHandle;
                if ((rowHandle != int.MinValue) && (rowHandle != -2147483646) && (EditFirstDorehCheckOutList.DvDataGridView.IsDataRow(rowHandle)))
                {
                    CheckHeadDashboardDTO myCheckDto = GetDTOFromList(rowHandle);
                    _myCheckDto = myCheckDto;
                    FillForm(myCheckDto);
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs the same checks and save as simpleButton_Taeed_Click, in the same order, and then
        /// closes the form. It does not rebind the grid, clear the form or show the loading panel.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Validating Value
            if (lookUpEdit_CustomerDest.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_CustomerDest, "لطفا نام طرف حساب را وارد کنید");
                return;
            }
            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                return;
            }
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                return;
            }

            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                return;
            }

            if (!NewMode && !HomePageForm.CurrentUser_Data.EditOldYearCheckOutFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                return;
            }

            // آیا شماره چک برای این حساب تعریف شده است
            CheckNumbersDATA myCheckNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue), Convert.ToString(textEdit_CheckNumber.EditValue).Trim());
            if (myCheckNumbersDATA == null)
            {
                XtraMessageBox.Show(this, " کاربر گرامی : \n\n"
                                                      + "شماره چک وارد شده برای این حساب بانکی تعریف نشده است \n"
                                                      + "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک \nدسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                      MessageBoxDefaultButton.Button1);
                return;
            }
            if (myCheckNumbersDATA.SanadId > 0 && myCheckNumbersDATA.SanadId != 2)
            {
                string strTemp11 = myCheckNumbersDATA.TheSanad.SanadNumber1.ToString();
                if (myCheckNumbersDATA.TheSanad.SanadNumber2 > 0)
                {
                    strTemp11 = strTemp11 + "/" + myCheckNumbersDATA.TheSanad.SanadNumber2.ToString();
                }
                XtraMessageBox.Show(this, " کاربر گرامی : \n\n"
                                                       + "شماره چک وارد شده قبلا در یک سند استفاده شده است \nشماره سند = " + strTemp11, " ", MessageBoxButtons.OK,
                                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }



            // Same append as in Taeed: RowId is Count + 1, so the DTO's RowId equals its 1-based
            // position in the shared list.
            if (NewMode)
            {
                CheckHeadDashboardDTO myCheckDto = new CheckHeadDashboardDTO
                {
                    RowId = EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos.Count + 1,
                    CheckId = 0,
                    CustomerId = Convert.ToInt32(lookUpEdit_CustomerDest.EditValue),
                    CustomerName = (lookUpEdit_CustomerDest.Text),
                    AccountIdSource = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue)
                };
                myAccount = m_BankAccountsDA.GetById(myCheckDto.AccountIdSource);
                myCheckDto.BankId = myAccount.BankId;
                myCheckDto.BankName = Convert.ToString(textEdit_BankName.EditValue);
                myCheckDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myCheckDto.BranchName = myAccount.BranchName;
                myCheckDto.BranchNumber = myAccount.BranchNumber;
                myCheckDto.AccountNumber = myAccount.AccountNumber;
                myCheckDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myCheckDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myCheckDto.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                myCheckDto.Comment = Convert.ToString(textEdit_Description.EditValue);
                myCheckDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);

                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos.Add(myCheckDto);

            }
            else // Edit Sanad DTO
            {
                // Same in-place overwrite of the entry at RowId - 1 as in Taeed.
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].CheckId =
                    _myCheckDto.CheckId;
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].CustomerId =
                    Convert.ToInt32(lookUpEdit_CustomerDest.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].CustomerName =
                    (lookUpEdit_CustomerDest.Text);

                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].AccountIdSource =
                    Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                myAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].BankId =
                    myAccount.BankId;
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].BankName =
                    Convert.ToString(textEdit_BankName.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate =
                    m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);

                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].BranchName =
                    myAccount.BranchName;
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber =
                    myAccount.BranchNumber;
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber =
                    myAccount.AccountNumber;

                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate =
                    m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].Price =
                    Convert.ToDecimal(textEdit_Price.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber =
                    Convert.ToString(textEdit_CheckNumber.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].Comment =
                    Convert.ToString(textEdit_Description.EditValue);
                EditFirstDorehCheckOutList.MyEditFirstDorehCheckOutDtos[_myCheckDto.RowId - 1].ShenasehSayyad =
                          Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            }


            // Closing raises FormClosed, which saves the bar layout.
            Close();
        }

        /// <summary>
        /// Shows SelectBrowserForm modally and opens the lookup page in the chosen browser. Indexes
        /// 0, 1 and 2 start different browsers, and any other index, including a dismissed picker,
        /// falls back to the same launch as index 0. A failure to start the process is only
        /// reported in a message box.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {

            string link = "https://www.cbi.ir/EstelamSayad/19689.aspx";

            SelectBrowserForm frm = new SelectBrowserForm();
            frm.ShowDialog();


            try
            {
                switch (frm.SelectedIE_Index)
                {
                    case 0:
                        System.Diagnostics.Process.Start("microsoft-edge:" + link);
                        break;
                    case 1:
                        System.Diagnostics.Process.Start("chrome", link);
                        break;
                    case 2:
                        System.Diagnostics.Process.Start("firefox", link);
                        break;
                    default:
                        System.Diagnostics.Process.Start("microsoft-edge:" + link);
                        break;

                }



            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }


        }

        /// <summary>
        /// Clears the Sayyad error as soon as the trimmed value reaches exactly 16 characters.
        /// Other lengths leave any error in place until the next save check.
        /// </summary>
        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "");
            }


        }

        /// <summary>
        /// Same digit-or-backspace filter as the price box. Together with MaxLength 16 it keeps the
        /// ID to at most 16 digits.
        /// </summary>
        private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter with the popup closed moves focus to the issue date and is marked handled. With
        /// the popup open, Enter is left to the lookup so it can take the highlighted item.
        /// </summary>
        private void lookUpEdit_CustomerDest_KeyDown(object sender, KeyEventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            if (e.KeyCode == Keys.Enter && look.IsPopupOpen == false)
            {
                dateEdit_SodoorDate.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter with the popup closed jumps from the account lookup straight to the price. With
        /// the popup open, Enter is left to the lookup to confirm the highlighted account.
        /// </summary>
        private void lookUpEdit_AccountNumber_KeyDown(object sender, KeyEventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            if (e.KeyCode == Keys.Enter && look.IsPopupOpen == false)
            {
                textEdit_Price.Focus();
                e.Handled = true;
            }
        }
    }
}
