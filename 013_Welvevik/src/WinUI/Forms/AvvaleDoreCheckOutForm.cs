/*
 * Records and edits checks paid out of a selected bank account to a counterparty, including
 * opening-period checks, and can print the check face through a Stimulsoft report. The first
 * constructor opens a blank CheckDATA for a new entry. The second constructor and the navigation
 * buttons load an existing check through FillForm, which switches the form to edit mode. Both save
 * buttons validate the editors, require the check number to be registered for the chosen account,
 * and reject a number already used by another paid check on that account before they insert or
 * update the check and mark its registry row. The bank account is held in myAccount, which the
 * account picker or FillForm must set before any save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Overrides the base form's bar buttons so they step through the grid of paid checks and load
    /// the focused one.
    /// </summary>
    public class AvvaleDoreCheckOutForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Reset at the start of each save attempt and set to true by any failed validation or
        /// later check, so the save path stops before writing.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// Set by the account picker or by FillForm. Every save reads its AccountId and BankId, so
        /// it must be set before either save button runs.
        /// </summary>
        private BankAccountsDATA myAccount;
        private readonly BanksDA m_BanksDA;
        private readonly CheckDA m_CheckDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly BankAccountsDA m_BankAccountsDA;
        private Char myCheckType;
        /// <summary>
        /// True while a new check is being entered and false after FillForm loads a stored one. It
        /// chooses insert or update on save and decides whether the navigation bar is shown on
        /// load.
        /// </summary>
        private bool NewMode;
        private readonly CommonDA m_CommonDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CheckNumbersDA m_CheckNumbersDA;
        /// <summary>
        /// The record being built or edited. A save copies the editor values into it, and after the
        /// confirm button succeeds it is replaced by a fresh instance so that the next save
        /// inserts.
        /// </summary>
        private CheckDATA Check_Data;
        /// <summary>
        /// Read once per form from the ledger. It picks which check-number registry lookup
        /// validates the entered number.
        /// </summary>
        private bool _IsFirstDoreh;
        private readonly SanadDA m_SanadDA;
        private readonly SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Per-user path of the toolbar layout file, restored on load and written on close. The
        /// user id in the name keeps each user's layout separate.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInAvvaleDoreCheckOutForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceToText;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchName;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchName;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_BankName;
        private DevExpress.XtraEditors.LabelControl labelControl_SarresidDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SarresidDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SodoorDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SodoorDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomerDest;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CustomerDest;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerDest;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AccountNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_BankName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrintCheck;
        private DevExpress.XtraEditors.TextEdit textEdit_ShenasehSayyad;
        private DevExpress.XtraEditors.LabelControl labelControl_ShenasehSayyad;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EstelaamSayyad;
        private PrintCheck_DataSet printCheck_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_PrintCheck;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;

        /// <summary>
        /// Opens in new-entry mode. The counterparty lookup is filled and its first entry is
        /// selected only when the list is not empty. The words label is computed from the
        /// designer's initial amount of "0", and both dates default to now.
        /// </summary>
        public AvvaleDoreCheckOutForm()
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
            m_SetupNetDA = new SetupNetDA();
            NewMode = true;
            Check_Data = new CheckDATA();
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
            Text = "فرم پرداخت چک";

            #region CustomerSource

            List<CustomerSimpleDTO> Customers = m_CustomerDA.FindAllCustomerByDapper(" ");
            lookUpEdit_CustomerDest.Properties.DataSource = Customers;
            lookUpEdit_CustomerDest.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerDest.Properties.ValueMember = "CustomerId";
            if (Customers.Count > 0)
            {
                lookUpEdit_CustomerDest.EditValue = Customers[0].CustomerId;
            }
            #endregion
            #region PriceToText
            // The label is the amount spelled out, followed by the currency unit read from print
            // settings. The amount's change handler uses the same formula.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString())
                                                      + " "
                                                      + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali")
                                                      + " ";
            #endregion
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            dateEdit_SodoorDate.Select();
        }

        /// <summary>
        /// Opens on a stored check. FillForm sets edit mode and loads the source account, so
        /// myAccount is ready before the user saves.
        /// </summary>
        public AvvaleDoreCheckOutForm(CheckDATA myCheck_Data)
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
            m_SetupNetDA = new SetupNetDA();
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
            Check_Data = myCheck_Data;
            Text = "فرم پرداخت چک";
            FillForm(myCheck_Data);
        }

        /// <summary>
        /// Restores this user's toolbar layout if the file exists and shows the navigation bar only
        /// in edit mode. It hides and disables the print button for the listed tag codes and keeps
        /// the window on top when the kit string contains "TopMost".
        /// </summary>
        private void AvvaleDoreCheckOutForm_Load(
          object sender,
          EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            bar1.Visible = !NewMode;
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    {
                        simpleButton_PrintCheck.Visible = false;
                        simpleButton_PrintCheck.Enabled = false;
                        break;
                    }
            }
            // The test is greater than zero, so a match at position 0 does not count; "TopMost"
            // must appear after the first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }


        #region dassayeh holder
        /// <summary>
        /// The account picked in the list dialog becomes myAccount, and its bank, branch and
        /// account number fill the read-only editors. Cancelling the dialog keeps the previous
        /// account.
        /// </summary>
        private void simpleButton_AccountNumber_Click(object sender, EventArgs e)
        {
            BankAccountList bankAccountList = new BankAccountList(true, false);
            if (bankAccountList.ShowDialog() == DialogResult.OK)
            {
                myAccount = bankAccountList.BankAccount_Data;
                textEdit_BankName.EditValue = myAccount.theBank.BankName;
                textEdit_BranchName.EditValue = myAccount.BranchName;
                textEdit_BranchNumber.EditValue = myAccount.BranchNumber;
                textEdit_AccountNumber.EditValue = myAccount.AccountNumber;
                textEdit_CheckNumber.Select();
            }
        }
        #endregion

        #region CustomerSource
        private void lookUpEdit_CustomerSource_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void simpleButton_CustomerSource_Click(
          object sender,
          EventArgs e)
        {
            CustomerSourceButtonClick();
        }

        /// <summary>
        /// Opens the counterparty list dialog, then reloads the lookup so that entries added there
        /// appear. On OK the dialog's chosen customer is selected, otherwise the first customer is.
        /// Each branch passes its own filter string to the query.
        /// </summary>
        private void CustomerSourceButtonClick()
        {
            CustomersList _CustomersList = new CustomersList(true, false);
            if (_CustomersList.ShowDialog() == DialogResult.OK)
            {
                #region CustomerSource
                List<CustomerSimpleDTO> Customers = m_CustomerDA.FindAllCustomerByDapper("  ");
                lookUpEdit_CustomerDest.Properties.DataSource = Customers;
                lookUpEdit_CustomerDest.Properties.DisplayMember = "CustomerName";
                lookUpEdit_CustomerDest.Properties.ValueMember = "CustomerId";

                // The value is set only when the reloaded list has entries. An empty list leaves
                // the lookup as it was.
                if (Customers.Count > 0)
                {
                    lookUpEdit_CustomerDest.EditValue = _CustomersList.myCustomerData.CustomerId;
                }
                #endregion
            }
            else
            {
                #region CustomerSource
                List<CustomerSimpleDTO> Customers = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_CustomerDest.Properties.DataSource = Customers;
                lookUpEdit_CustomerDest.Properties.DisplayMember = "CustomerName";
                lookUpEdit_CustomerDest.Properties.ValueMember = "CustomerId";

                if (Customers.Count > 0)
                {
                    lookUpEdit_CustomerDest.EditValue = Customers[0].CustomerId;
                }
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Saves the toolbar layout and shows any write error, then detaches the static
        /// page-painting handler. A static event holds a reference to this form, so leaving the
        /// handler attached would keep the form alive and run its handler for later reports.
        /// </summary>
        private void AvvaleDoreCheckOutForm_FormClosed(
           object sender,
           FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
        }

        /// <summary>
        /// Recomputes the amount in words on every change. Any exception, such as one from a null
        /// edit value, is swallowed and leaves the previous label text.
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
        /// Rebuilds the popup columns from the data source each time the popup opens, then hides
        /// the id column and captions the name column. The two column lookups depend on
        /// PopulateColumns having run first.
        /// </summary>
        private void lookUpEdit_CustomerSource_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            if (_LookUpEdit != null)
            {
                _LookUpEdit.Properties.PopulateColumns();
                _LookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                _LookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        /// <summary>
        /// Lets only digits and backspace (character code 8) through. Every other key is marked
        /// handled and never reaches the editor.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates, saves and keeps the form open for the next check. Every rule runs and each
        /// failure puts an error icon on its editor, so the user sees all problems at once. A blank
        /// Sayyad id is allowed, but any other trimmed length than 16 fails: 15 digits is rejected
        /// and 16 passes.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_CustomerDest.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_CustomerDest,
                                          "لطفا نام طرف حساب را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber,
                               "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber,
                               "لطفا شماره چک را وارد کنید");
                _Error = true;
            }

            // A zero amount counts as missing.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price,
                               "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            if (!_Error)
            {
                // Editing a stored check needs either the opening-period edit permission or
                // supervisor rights. New entries skip this test.
                if (!NewMode)
                {
                    if (!HomePageForm.CurrentUser_Data.EditOldYearCheckOutFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                        return;
                    }
                }

                // The old account and number are captured before the editors overwrite them, so
                // the previous number's registry row can be released after an update.
                int oldAccountIdSource = Check_Data.AccountIdSource;
                string oldCheckNumber = Check_Data.CheckNumber;
                // Both dates are converted from the displayed Shamsi text back to Gregorian
                // DateTime values before they are stored.
                Check_Data.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                Check_Data.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                Check_Data.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                Check_Data.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                Check_Data.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                Check_Data.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                Check_Data.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                Check_Data.Comment = Convert.ToString(textEdit_Description.EditValue);
                Check_Data.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);

                CheckNumbersDATA _CheckNumbersDATA = null;
                // The entered number must exist among the account's registered check numbers. The
                // first-period lookup is used when the ledger reports the first period. A null
                // result stops the save with a message telling the user to register the check
                // book.
                if (!_IsFirstDoreh)
                {
                    _CheckNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(myAccount.AccountId,
                                                                                  Convert.ToString(textEdit_CheckNumber.EditValue)
                                                                                         .Trim());
                }
                else
                {
                    _CheckNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumberFirstDoreh(myAccount.AccountId,
                                                                                      Convert.ToString(textEdit_CheckNumber.EditValue)
                                                                                             .Trim());
                }
                if (_CheckNumbersDATA == null)
                {
                    XtraMessageBox.Show(" کاربر گرامی : \n\nشماره چک وارد شده برای این حساب بانکی تعریف نشده است \nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک \nدسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Error = true;
                    return;
                }

                // These fields are written with the same fixed values on every save. Only the
                // source account, the bank and the destination counterparty come from the form.
                Check_Data.AccountIdSource = myAccount.AccountId;
                Check_Data.AccountIdDest = 0;
                // Validation above already rejected a null lookup value, so this conversion
                // receives a selected id.
                Check_Data.CustomerDestId = Convert.ToInt32(lookUpEdit_CustomerDest.EditValue);
                Check_Data.CustomerSourceId = 1;
                Check_Data.LandevanSanadId = 0;

                Check_Data.PardakhtSanadId = 2;

                Check_Data.KharjSanadId = 0;
                Check_Data.VosoolSanadId = 0;
                Check_Data.BargashtSanadId = 0;
                Check_Data.SarfaslSourceId = 0;
                Check_Data.SarfaslDestId = 0;
                Check_Data.BankToBank = false;
                Check_Data.BackNumber = 0;
                Check_Data.BankId = myAccount.BankId;

                // Counts paid checks on the same account with the same number. Quotes in the
                // number are doubled so the text stays one SQL string literal. Zero means the
                // number is free: the check is inserted and its registry row is marked with 2.
                if (NewMode)
                {

                    if (
                        m_CheckDA.FewCheckPardakhti("WHERE(AccountIdSource = " + myAccount.AccountId + ") AND(CheckNumber = '" +
                                                      Check_Data.CheckNumber.Replace("'", "''") + "')") == 0)
                    {
                        m_CheckDA.InsertCheck(Check_Data);
                        m_CheckNumbersDA.UpdateSanadId(myAccount.AccountId,
                                          Convert.ToString(textEdit_CheckNumber.EditValue), 2);
                    }
                    else
                    {
                        // The number is already used by a paid check on this account, so nothing
                        // is written and the form stays open.
                        XtraMessageBox.Show(" کاربر گرامی : \n\nشماره چک وارد شده قبلا استفاده شده است \n", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _Error = true;
                        return;
                    }

                }
                else
                {
                    // The same duplicate count, but it excludes this check's own id so that saving
                    // an unchanged number does not count itself. The old registry row is reset to
                    // 0 before the new one is set to 2. When neither account nor number changed,
                    // both calls hit the same row and the later 2 wins.
                    if (m_CheckDA.FewCheckPardakhti("WHERE(AccountIdSource = " + myAccount.AccountId + ") AND(CheckNumber = '" +
                                                      Check_Data.CheckNumber.Replace("'", "''") + "') AND (CheckId <> " + Check_Data.CheckId + ")") == 0)
                    {
                        int mysalaty = 0;
                        m_CheckDA.Update(Check_Data, out mysalaty);
                        m_CheckNumbersDA.UpdateSanadId(oldAccountIdSource, oldCheckNumber, 0);
                        m_CheckNumbersDA.UpdateSanadId(myAccount.AccountId, Convert.ToString(textEdit_CheckNumber.EditValue),
                                              2);
                        // A non-zero out value from Update makes the form warn that another user
                        // changed the check and that it must be reopened for editing.
                        if (mysalaty != 0)
                        {
                            XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(" کاربر گرامی : \n\nشماره چک وارد شده قبلا استفاده شده است \n", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _Error = true;
                        return;
                    }
                }

                // After a successful save the grid reloads in the background. A fresh record plus
                // NewMode true make the next confirm insert a new check instead of updating this
                // one.
                RefreshGrid();
                Check_Data = new CheckDATA();
                NewMode = true;
                #region aut clr
                // With the AddCheckOut setting on, the check number advances by one: "100245"
                // becomes "100246". A value that does not parse as a decimal falls into the catch
                // and is cleared.
                if (m_SoftwareSettingDA.GetBoolByName("AddCheckOut"))
                {
                    try
                    {
                        textEdit_CheckNumber.EditValue = Convert.ToString(Convert.ToDecimal(textEdit_CheckNumber.EditValue) + 1, System.Globalization.CultureInfo.InvariantCulture);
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
                // With AutoIncSarresidDate on, the due date moves one month ahead. AddMonths
                // clamps to the month's last day, so January 31 becomes February 28 in a non-leap
                // year.
                if (m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate"))
                {
                    dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text).AddMonths(1);
                }
                textEdit_Description.EditValue = "";
                // Setting the amount to 0 fires the amount change handler, which resets the words
                // label as well.
                textEdit_Price.EditValue = 0;
                textEdit_ShenasehSayyad.EditValue = "";
                #endregion aut clr

                dateEdit_SodoorDate.Select();
            }
        }

        /// <summary>
        /// Runs the list query on a thread-pool task, then after the await resumes on the UI thread
        /// to hide the loading panel and bind the result as an array. Because the method is async
        /// void, its caller continues before the grid is refreshed.
        /// </summary>
        private async void RefreshGrid()
        {
            List<AvvaleDorehCheckOutDTO> result = await Task<List<AvvaleDorehCheckOutDTO>>.Run(() =>
            {
                return GetcheckPardakhti();
            });
            AvvaleDorehCheckOutList.DvDataGridView.HideLoadingPanel();
            AvvaleDorehCheckOutList.DvGridControl.DataSource = result.ToArray();
            AvvaleDorehCheckOutList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Returns checks whose payment document id is above zero. Every check saved here is
        /// included, since saves write 2 to that field.
        /// </summary>
        private List<AvvaleDorehCheckOutDTO> GetcheckPardakhti()
        {
            return m_CheckDA.FindAvvaleDorehCheckOutList(" WHERE (dbo.[Check].PardakhtSanadId > 0) ");
        }

        /// <summary>
        /// Switches to edit mode and reloads the counterparty list, selecting the stored
        /// counterparty when the list is not empty. It fetches the source account into myAccount so
        /// later saves have an account id, then copies the stored fields into the editors.
        /// </summary>
        private void FillForm(CheckDATA myCheck_DATA)
        {
            NewMode = false;
            Check_Data = myCheck_DATA;

            #region CustomerSource

            List<CustomerSimpleDTO> Customers = m_CustomerDA.FindAllCustomerByDapper(" ");

            lookUpEdit_CustomerDest.Properties.DataSource = Customers;
            lookUpEdit_CustomerDest.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerDest.Properties.ValueMember = "CustomerId";

            if (Customers.Count > 0)
            {
                lookUpEdit_CustomerDest.EditValue = myCheck_DATA.CustomerDestId;
            }

            #endregion

            myAccount = m_BankAccountsDA.GetById(myCheck_DATA.AccountIdSource);
            dateEdit_SodoorDate.EditValue = myCheck_DATA.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheck_DATA.SarresidDate;
            textEdit_BranchName.EditValue = myCheck_DATA.BranchName;
            textEdit_BranchNumber.EditValue = myCheck_DATA.BranchNumber;
            textEdit_Price.EditValue = myCheck_DATA.Price;
            textEdit_CheckNumber.EditValue = myCheck_DATA.CheckNumber;
            textEdit_AccountNumber.EditValue = myCheck_DATA.AccountNumber;
            textEdit_Description.EditValue = myCheck_DATA.Comment;
            textEdit_ShenasehSayyad.EditValue = myCheck_DATA.ShenasehSayyad;
        }

        #region small holder



        /// <summary>
        /// All four navigation buttons follow one pattern. Each moves the grid focus, and if the
        /// focused handle is a real data row (not invalid and not the auto-filter row) it reads
        /// CheckId from the cell's display text, fetches that check and loads it with FillForm.
        /// NewMode is cleared whenever the grid has rows, even if the focus lands on a row that is
        /// not a data row.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AvvaleDorehCheckOutList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                AvvaleDorehCheckOutList.DvDataGridView.MoveLast();
                int rowHandle = AvvaleDorehCheckOutList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && AvvaleDorehCheckOutList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int CheckId = Convert.ToInt32(AvvaleDorehCheckOutList.DvDataGridView.GetRowCellDisplayText(
                             AvvaleDorehCheckOutList.DvDataGridView.FocusedRowHandle,
                             AvvaleDorehCheckOutList.DvDataGridView.Columns["CheckId"]));

                    CheckDATA _CheckDATA = m_CheckDA.GetByIdByDapper(CheckId);
                    FillForm(_CheckDATA);
                }
            }

        }

        /// <summary>
        /// Moves the focus one row up and reloads whatever check the focus ends on.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AvvaleDorehCheckOutList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                AvvaleDorehCheckOutList.DvDataGridView.MovePrev();
                int rowHandle = AvvaleDorehCheckOutList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && AvvaleDorehCheckOutList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int CheckId = Convert.ToInt32(AvvaleDorehCheckOutList.DvDataGridView.GetRowCellDisplayText(
                             AvvaleDorehCheckOutList.DvDataGridView.FocusedRowHandle,
                             AvvaleDorehCheckOutList.DvDataGridView.Columns["CheckId"]));

                    CheckDATA _CheckDATA = m_CheckDA.GetByIdByDapper(CheckId);
                    FillForm(_CheckDATA);
                }
            }
        }

        /// <summary>
        /// Moves the focus to the first row and loads that check.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AvvaleDorehCheckOutList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                AvvaleDorehCheckOutList.DvDataGridView.MoveFirst();
                int rowHandle = AvvaleDorehCheckOutList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && AvvaleDorehCheckOutList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int CheckId = Convert.ToInt32(AvvaleDorehCheckOutList.DvDataGridView.GetRowCellDisplayText(
                             AvvaleDorehCheckOutList.DvDataGridView.FocusedRowHandle,
                             AvvaleDorehCheckOutList.DvDataGridView.Columns["CheckId"]));

                    CheckDATA _CheckDATA = m_CheckDA.GetByIdByDapper(CheckId);
                    FillForm(_CheckDATA);
                }
            }
        }

        /// <summary>
        /// Moves the focus one row down and reloads whatever check the focus ends on.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AvvaleDorehCheckOutList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                AvvaleDorehCheckOutList.DvDataGridView.MoveNext();
                int rowHandle = AvvaleDorehCheckOutList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && AvvaleDorehCheckOutList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int CheckId = Convert.ToInt32(AvvaleDorehCheckOutList.DvDataGridView.GetRowCellDisplayText(
                             AvvaleDorehCheckOutList.DvDataGridView.FocusedRowHandle,
                             AvvaleDorehCheckOutList.DvDataGridView.Columns["CheckId"]));

                    CheckDATA _CheckDATA = m_CheckDA.GetByIdByDapper(CheckId);
                    FillForm(_CheckDATA);
                }
            }
        }




        #endregion small holder

        /// <summary>
        /// Applies the same validation, permission, registry and duplicate rules as the confirm
        /// button. It closes the form after a successful save instead of refreshing the grid and
        /// clearing the editors. Any failure returns and leaves the form open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_CustomerDest.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_CustomerDest,
                                          "لطفا نام طرف حساب را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber,
                               "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber,
                               "لطفا شماره چک را وارد کنید");
                _Error = true;
            }

            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price,
                               "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            if (!_Error)
            {
                if (!NewMode)
                {
                    if (!HomePageForm.CurrentUser_Data.EditOldYearCheckOutFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                        return;
                    }
                }

                int oldAccountIdSource = Check_Data.AccountIdSource;
                string oldCheckNumber = Check_Data.CheckNumber;
                Check_Data.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                Check_Data.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                Check_Data.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                Check_Data.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                Check_Data.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                Check_Data.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                Check_Data.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                Check_Data.Comment = Convert.ToString(textEdit_Description.EditValue);
                Check_Data.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);

                CheckNumbersDATA _CheckNumbersDATA = null;
                if (!_IsFirstDoreh)
                {
                    _CheckNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(myAccount.AccountId,
                                                                                  Convert.ToString(textEdit_CheckNumber.EditValue)
                                                                                         .Trim());
                }
                else
                {
                    _CheckNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumberFirstDoreh(myAccount.AccountId,
                                                                                      Convert.ToString(textEdit_CheckNumber.EditValue)
                                                                                             .Trim());
                }
                if (_CheckNumbersDATA == null)
                {
                    XtraMessageBox.Show(" کاربر گرامی : \n\nشماره چک وارد شده برای این حساب بانکی تعریف نشده است \nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک \nدسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Error = true;
                    return;
                }

                Check_Data.AccountIdSource = myAccount.AccountId;
                Check_Data.AccountIdDest = 0;
                Check_Data.CustomerDestId = Convert.ToInt32(lookUpEdit_CustomerDest.EditValue);
                Check_Data.CustomerSourceId = 1;
                Check_Data.LandevanSanadId = 0;

                Check_Data.PardakhtSanadId = 2;

                Check_Data.KharjSanadId = 0;
                Check_Data.VosoolSanadId = 0;
                Check_Data.BargashtSanadId = 0;
                Check_Data.SarfaslSourceId = 0;
                Check_Data.SarfaslDestId = 0;
                Check_Data.BankToBank = false;
                Check_Data.BackNumber = 0;
                Check_Data.BankId = myAccount.BankId;

                if (NewMode)
                {
                    if (
                        m_CheckDA.FewCheckPardakhti("WHERE(AccountIdSource = " + myAccount.AccountId + ") AND(CheckNumber = '" +
                                                      Check_Data.CheckNumber.Replace("'", "''") + "')") == 0)
                    {
                        m_CheckDA.InsertCheck(Check_Data);
                        m_CheckNumbersDA.UpdateSanadId(myAccount.AccountId,
                                          Convert.ToString(textEdit_CheckNumber.EditValue), 2);
                    }
                    else
                    {
                        XtraMessageBox.Show(" کاربر گرامی : \n\nشماره چک وارد شده قبلا استفاده شده است \n", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _Error = true;
                        return;
                    }

                }
                else
                {
                    if (m_CheckDA.FewCheckPardakhti("WHERE(AccountIdSource = " + myAccount.AccountId + ") AND(CheckNumber = '" +
                                                      Check_Data.CheckNumber.Replace("'", "''") + "') AND (CheckId <> " + Check_Data.CheckId + ")") == 0)
                    {
                        int mysalaty = 0;
                        m_CheckDA.Update(Check_Data, out mysalaty);
                        m_CheckNumbersDA.UpdateSanadId(oldAccountIdSource, oldCheckNumber, 0);
                        m_CheckNumbersDA.UpdateSanadId(myAccount.AccountId, Convert.ToString(textEdit_CheckNumber.EditValue),
                                              2);
                        // The stale-update warning is shown here, and the form then closes after
                        // it.
                        if (mysalaty != 0)
                        {
                            XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(" کاربر گرامی : \n\nشماره چک وارد شده قبلا استفاده شده است \n", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _Error = true;
                        return;
                    }
                }

                Close();
            }
        }

        #region print check
        #region GetGridDtos
        /// <summary>
        /// Builds a one-row print dataset from the current editor values rather than the stored
        /// record, so unsaved edits are printed. MoadelPrice is the amount divided by 10 and
        /// spelled out: 1,250,000 gives the words for 125000. InvariantCulture keeps the decimal
        /// point the same whatever the machine's locale.
        /// </summary>
        private PrintCheck_DataSet GetGridDtos()
        {
            #region FacturePishPrint_DataSet
            PrintCheck_DataSet myDataSet = new PrintCheck_DataSet();
            DataRow theNewRow;
            // The table name must match the one defined in the print dataset. Tables returns null
            // for an unknown name, and NewRow would then fail.
            theNewRow = myDataSet.Tables["اطلاعات چک"].NewRow();
            theNewRow["SodoorDate"] = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
            theNewRow["SarresidDate"] = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text); ;
            theNewRow["Price"] = Convert.ToDecimal(textEdit_Price.EditValue);
            theNewRow["PriceToText"] = labelControl_PriceToText.Text;
            theNewRow["MoadelPrice"] = m_CommonDA.GetFigures((Convert.ToDecimal(textEdit_Price.EditValue) / 10).ToString(System.Globalization.CultureInfo.InvariantCulture));
            theNewRow["BankName"] = textEdit_BankName.Text;
            theNewRow["AccountNumber"] = textEdit_AccountNumber.Text;
            theNewRow["BranchName"] = textEdit_BranchName.Text;
            theNewRow["BranchNumber"] = textEdit_BranchNumber.Text;
            theNewRow["CheckNumber"] = textEdit_CheckNumber.Text;
            theNewRow["Comment"] = textEdit_Description.Text;
            myDataSet.Tables["اطلاعات چک"].Rows.Add(theNewRow);
            #endregion FacturePishPrint_DataSet
            return myDataSet;
        }
        #endregion GetGridDtos


        /// <summary>
        /// Runs for every Stimulsoft page painted while it is subscribed and clears the page
        /// background to white. The font and string format are built from the page zoom and
        /// disposed before the method returns.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.DirectionVertical | StringFormatFlags.DirectionRightToLeft;
            e.Graphics.Clear(Color.White);
            font.Dispose();
            stringFormat.Dispose();
        }

        /// <summary>
        /// Unsubscribing before subscribing keeps exactly one painting handler attached however
        /// many times the button is pressed. The template name is looked up per machine by host
        /// name. A non-empty name other than the default design loads that stored user template;
        /// otherwise the report built into the form is used.
        /// </summary>
        private void simpleButton_PrintCheck_Click(object sender, EventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            PrintCheck_DataSet _PrintCheck_DataSet = GetGridDtos();

            MyPcDefaultDA _MyPcDefaultDA = new MyPcDefaultDA();
            StiUserReportDA _StiUserReportDA = new StiUserReportDA();
            string _SafeFarsiStr = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintCheck_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (_SafeFarsiStr != "" && _SafeFarsiStr != SafeFarsiStr("طرح پیش فرض"))
            {
                // A null result means the named template is no longer stored, so printing stops
                // with a message.
                StiUserReportDATA _StiUserReportDATA = _StiUserReportDA.GetByReportName("PrintCheck", _SafeFarsiStr);
                if (_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // The stored template is loaded, compiled, given the dataset under the name the
                // template expects, rendered, has its dictionary synchronized, and is then shown.
                // Any failure in these steps is shown as a message.
                StiReport NewReport = new StiReport();
                NewReport.ReportName = Text;
                try
                {
                    NewReport.Load(_StiUserReportDATA.StiReportFileStream);
                    NewReport.Compile();
                    NewReport.RegData("جدول اطلاعات چک", _PrintCheck_DataSet);
                    NewReport.Render();
                    NewReport.Dictionary.Synchronize();
                    NewReport.Show(true);
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                }
            }
            else
            {
                // The built-in report goes through the same compile, register, render and show
                // steps as a stored template.
                stiReport_PrintCheck.ReportName = Text;
                try
                {
                    stiReport_PrintCheck.Compile();
                    stiReport_PrintCheck.RegData("جدول اطلاعات چک", _PrintCheck_DataSet);
                    stiReport_PrintCheck.Render();
                    stiReport_PrintCheck.Dictionary.Synchronize();
                    stiReport_PrintCheck.Show(true);
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                }
            }

        }

        #endregion

        /// <summary>
        /// Clears the error icon once the trimmed value is exactly 16 characters. It never sets an
        /// error, so shorter input is flagged only on save.
        /// </summary>
        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "");
            }
        }

        /// <summary>
        /// Uses the same digit-and-backspace filter as the amount field. Together with MaxLength
        /// 16, typed Sayyad ids stay at 16 digits or fewer.
        /// </summary>
        private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets the user pick a browser in a dialog and opens a fixed inquiry page in it. Indexes 1
        /// and 2 start named browser executables, while 0 and any other index use a
        /// protocol-handler launch. A failure to start the process is shown as a message.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            string _url = "https://www.cbi.ir/EstelamSayad/19689.aspx";
            SelectBrowserForm _SelectBrowserForm = new SelectBrowserForm();
            _SelectBrowserForm.ShowDialog();
            try
            {
                switch (_SelectBrowserForm.SelectedIE_Index)
                {
                    case 0:
                        {
                            System.Diagnostics.Process.Start("microsoft-edge:" + _url);
                            break;
                        }
                    case 1:
                        {
                            System.Diagnostics.Process.Start("chrome", _url);
                            break;
                        }
                    case 2:
                        {
                            System.Diagnostics.Process.Start("firefox", _url);
                            break;
                        }
                    default:
                        {
                            System.Diagnostics.Process.Start("microsoft-edge:" + _url);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// When disposing, releases the components the designer created, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer code that creates and places the editors and wires every event handler. It sets
        /// the amount's N0 mask with a 13-character limit and the Sayyad id's 16-character limit.
        /// Bank, branch and account editors are read-only, so only the account picker fills them.
        /// The counterparty button is wired to the CustomerSource click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvvaleDoreCheckOutForm));
            this.labelControl_PriceToText = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AccountNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Price = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Price = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BranchNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CheckNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CheckNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BankName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarresidDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SarresidDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SodoorDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SodoorDate = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton_CustomerDest = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_CustomerDest = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_CustomerDest = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_AccountNumber = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_BankName = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.simpleButton_PrintCheck = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_ShenasehSayyad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShenasehSayyad = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_EstelaamSayyad = new DevExpress.XtraEditors.SimpleButton();
            this.printCheck_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.PrintCheck_DataSet();
            this.stiReport_PrintCheck = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات چک", this.printCheck_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerDest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehSayyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printCheck_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_PrintCheck);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 261);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(684, 66);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_PrintCheck, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : یکشنبه  1399/04/15";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // labelControl_PriceToText
            // 
            this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PriceToText.Appearance.Options.UseFont = true;
            this.labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_PriceToText.Location = new System.Drawing.Point(254, 120);
            this.labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PriceToText.Name = "labelControl_PriceToText";
            this.labelControl_PriceToText.Size = new System.Drawing.Size(423, 17);
            this.labelControl_PriceToText.TabIndex = 110;
            this.labelControl_PriceToText.Text = "صفر ریال";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(10, 233);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.MenuManager = this.barManager1;
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.MaxLength = 255;
            this.textEdit_Description.Size = new System.Drawing.Size(585, 20);
            this.textEdit_Description.TabIndex = 109;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(601, 234);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 108;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_AccountNumber
            // 
            this.textEdit_AccountNumber.EditValue = "";
            this.textEdit_AccountNumber.Location = new System.Drawing.Point(286, 210);
            this.textEdit_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AccountNumber.MenuManager = this.barManager1;
            this.textEdit_AccountNumber.Name = "textEdit_AccountNumber";
            this.textEdit_AccountNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AccountNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AccountNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AccountNumber.Properties.MaxLength = 18;
            this.textEdit_AccountNumber.Properties.ReadOnly = true;
            this.textEdit_AccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AccountNumber.Size = new System.Drawing.Size(309, 20);
            this.textEdit_AccountNumber.TabIndex = 107;
            // 
            // labelControl_AccountNumber
            // 
            this.labelControl_AccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AccountNumber.Appearance.Options.UseFont = true;
            this.labelControl_AccountNumber.Location = new System.Drawing.Point(601, 213);
            this.labelControl_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AccountNumber.Name = "labelControl_AccountNumber";
            this.labelControl_AccountNumber.Size = new System.Drawing.Size(71, 13);
            this.labelControl_AccountNumber.TabIndex = 106;
            this.labelControl_AccountNumber.Text = "شماره حساب :";
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price.Appearance.Options.UseFont = true;
            this.labelControl_Price.Location = new System.Drawing.Point(182, 209);
            this.labelControl_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Size = new System.Drawing.Size(48, 13);
            this.labelControl_Price.TabIndex = 105;
            this.labelControl_Price.Text = "مبلغ چک :";
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "0";
            this.textEdit_Price.Location = new System.Drawing.Point(10, 206);
            this.textEdit_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Price.MenuManager = this.barManager1;
            this.textEdit_Price.Name = "textEdit_Price";
            this.textEdit_Price.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Price.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.Mask.EditMask = "N0";
            this.textEdit_Price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Price.Properties.MaxLength = 13;
            this.textEdit_Price.Properties.ValidateOnEnterKey = true;
            this.textEdit_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Price.TabIndex = 104;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            this.textEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_KeyPress);
            // 
            // textEdit_BranchNumber
            // 
            this.textEdit_BranchNumber.EditValue = "";
            this.textEdit_BranchNumber.Location = new System.Drawing.Point(10, 156);
            this.textEdit_BranchNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchNumber.MenuManager = this.barManager1;
            this.textEdit_BranchNumber.Name = "textEdit_BranchNumber";
            this.textEdit_BranchNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BranchNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchNumber.Properties.MaxLength = 10;
            this.textEdit_BranchNumber.Properties.ReadOnly = true;
            this.textEdit_BranchNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchNumber.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BranchNumber.TabIndex = 103;
            // 
            // labelControl_BranchNumber
            // 
            this.labelControl_BranchNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchNumber.Appearance.Options.UseFont = true;
            this.labelControl_BranchNumber.Location = new System.Drawing.Point(182, 158);
            this.labelControl_BranchNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchNumber.Name = "labelControl_BranchNumber";
            this.labelControl_BranchNumber.Size = new System.Drawing.Size(48, 13);
            this.labelControl_BranchNumber.TabIndex = 102;
            this.labelControl_BranchNumber.Text = "کد شعبه :";
            // 
            // textEdit_BranchName
            // 
            this.textEdit_BranchName.EditValue = "";
            this.textEdit_BranchName.Location = new System.Drawing.Point(10, 133);
            this.textEdit_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchName.MenuManager = this.barManager1;
            this.textEdit_BranchName.Name = "textEdit_BranchName";
            this.textEdit_BranchName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BranchName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchName.Properties.MaxLength = 30;
            this.textEdit_BranchName.Properties.ReadOnly = true;
            this.textEdit_BranchName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchName.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BranchName.TabIndex = 101;
            // 
            // labelControl_BranchName
            // 
            this.labelControl_BranchName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchName.Appearance.Options.UseFont = true;
            this.labelControl_BranchName.Location = new System.Drawing.Point(182, 135);
            this.labelControl_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchName.Name = "labelControl_BranchName";
            this.labelControl_BranchName.Size = new System.Drawing.Size(50, 13);
            this.labelControl_BranchName.TabIndex = 100;
            this.labelControl_BranchName.Text = "نام شعبه :";
            // 
            // textEdit_CheckNumber
            // 
            this.textEdit_CheckNumber.EditValue = "";
            this.textEdit_CheckNumber.Location = new System.Drawing.Point(10, 178);
            this.textEdit_CheckNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CheckNumber.MenuManager = this.barManager1;
            this.textEdit_CheckNumber.Name = "textEdit_CheckNumber";
            this.textEdit_CheckNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CheckNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckNumber.Properties.MaxLength = 50;
            this.textEdit_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckNumber.Size = new System.Drawing.Size(166, 20);
            this.textEdit_CheckNumber.TabIndex = 99;
            // 
            // labelControl_CheckNumber
            // 
            this.labelControl_CheckNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CheckNumber.Appearance.Options.UseFont = true;
            this.labelControl_CheckNumber.Location = new System.Drawing.Point(182, 181);
            this.labelControl_CheckNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CheckNumber.Name = "labelControl_CheckNumber";
            this.labelControl_CheckNumber.Size = new System.Drawing.Size(58, 13);
            this.labelControl_CheckNumber.TabIndex = 98;
            this.labelControl_CheckNumber.Text = "شماره چک :";
            // 
            // labelControl_BankName
            // 
            this.labelControl_BankName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BankName.Appearance.Options.UseFont = true;
            this.labelControl_BankName.Location = new System.Drawing.Point(182, 113);
            this.labelControl_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BankName.Name = "labelControl_BankName";
            this.labelControl_BankName.Size = new System.Drawing.Size(43, 13);
            this.labelControl_BankName.TabIndex = 96;
            this.labelControl_BankName.Text = "نام بانک :";
            // 
            // labelControl_SarresidDate
            // 
            this.labelControl_SarresidDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarresidDate.Appearance.Options.UseFont = true;
            this.labelControl_SarresidDate.Location = new System.Drawing.Point(601, 98);
            this.labelControl_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarresidDate.Name = "labelControl_SarresidDate";
            this.labelControl_SarresidDate.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SarresidDate.TabIndex = 94;
            this.labelControl_SarresidDate.Text = "تاریخ سررسید :";
            // 
            // dateEdit_SarresidDate
            // 
            this.dateEdit_SarresidDate.EditValue = null;
            this.dateEdit_SarresidDate.Location = new System.Drawing.Point(510, 96);
            this.dateEdit_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SarresidDate.MenuManager = this.barManager1;
            this.dateEdit_SarresidDate.Name = "dateEdit_SarresidDate";
            this.dateEdit_SarresidDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_SarresidDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SarresidDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SarresidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SarresidDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SarresidDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SarresidDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SarresidDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SarresidDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SarresidDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SarresidDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_SarresidDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_SarresidDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SarresidDate.TabIndex = 93;
            // 
            // labelControl_SodoorDate
            // 
            this.labelControl_SodoorDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SodoorDate.Appearance.Options.UseFont = true;
            this.labelControl_SodoorDate.Location = new System.Drawing.Point(601, 75);
            this.labelControl_SodoorDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SodoorDate.Name = "labelControl_SodoorDate";
            this.labelControl_SodoorDate.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SodoorDate.TabIndex = 90;
            this.labelControl_SodoorDate.Text = "تاریخ صدور :";
            // 
            // dateEdit_SodoorDate
            // 
            this.dateEdit_SodoorDate.EditValue = null;
            this.dateEdit_SodoorDate.Location = new System.Drawing.Point(510, 73);
            this.dateEdit_SodoorDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SodoorDate.MenuManager = this.barManager1;
            this.dateEdit_SodoorDate.Name = "dateEdit_SodoorDate";
            this.dateEdit_SodoorDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_SodoorDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SodoorDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SodoorDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SodoorDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SodoorDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SodoorDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SodoorDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SodoorDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SodoorDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SodoorDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_SodoorDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_SodoorDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SodoorDate.TabIndex = 89;
            // 
            // simpleButton_CustomerDest
            // 
            this.simpleButton_CustomerDest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CustomerDest.Appearance.Options.UseFont = true;
            this.simpleButton_CustomerDest.Location = new System.Drawing.Point(321, 50);
            this.simpleButton_CustomerDest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CustomerDest.Name = "simpleButton_CustomerDest";
            this.simpleButton_CustomerDest.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_CustomerDest.TabIndex = 88;
            this.simpleButton_CustomerDest.Text = "...";
            this.simpleButton_CustomerDest.Click += new System.EventHandler(this.simpleButton_CustomerSource_Click);
            // 
            // lookUpEdit_CustomerDest
            // 
            this.lookUpEdit_CustomerDest.Location = new System.Drawing.Point(353, 51);
            this.lookUpEdit_CustomerDest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CustomerDest.MenuManager = this.barManager1;
            this.lookUpEdit_CustomerDest.Name = "lookUpEdit_CustomerDest";
            this.lookUpEdit_CustomerDest.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_CustomerDest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CustomerDest.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CustomerDest.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CustomerDest.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CustomerDest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CustomerDest.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_CustomerDest.Size = new System.Drawing.Size(243, 20);
            this.lookUpEdit_CustomerDest.TabIndex = 86;
            this.lookUpEdit_CustomerDest.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CustomerSource_QueryPopUp);
            this.lookUpEdit_CustomerDest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_CustomerSource_KeyPress);
            // 
            // labelControl_CustomerDest
            // 
            this.labelControl_CustomerDest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerDest.Appearance.Options.UseFont = true;
            this.labelControl_CustomerDest.Location = new System.Drawing.Point(601, 53);
            this.labelControl_CustomerDest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerDest.Name = "labelControl_CustomerDest";
            this.labelControl_CustomerDest.Size = new System.Drawing.Size(63, 13);
            this.labelControl_CustomerDest.TabIndex = 87;
            this.labelControl_CustomerDest.Text = "طرف حساب :";
            // 
            // simpleButton_AccountNumber
            // 
            this.simpleButton_AccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AccountNumber.Appearance.Options.UseFont = true;
            this.simpleButton_AccountNumber.Location = new System.Drawing.Point(254, 209);
            this.simpleButton_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_AccountNumber.Name = "simpleButton_AccountNumber";
            this.simpleButton_AccountNumber.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_AccountNumber.TabIndex = 111;
            this.simpleButton_AccountNumber.Text = "...";
            this.simpleButton_AccountNumber.Click += new System.EventHandler(this.simpleButton_AccountNumber_Click);
            // 
            // textEdit_BankName
            // 
            this.textEdit_BankName.EditValue = "";
            this.textEdit_BankName.Location = new System.Drawing.Point(10, 112);
            this.textEdit_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BankName.MenuManager = this.barManager1;
            this.textEdit_BankName.Name = "textEdit_BankName";
            this.textEdit_BankName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BankName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BankName.Properties.MaxLength = 30;
            this.textEdit_BankName.Properties.ReadOnly = true;
            this.textEdit_BankName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BankName.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BankName.TabIndex = 112;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // simpleButton_PrintCheck
            // 
            this.simpleButton_PrintCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PrintCheck.Appearance.Options.UseFont = true;
            this.simpleButton_PrintCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PrintCheck.ImageOptions.Image")));
            this.simpleButton_PrintCheck.Location = new System.Drawing.Point(526, 9);
            this.simpleButton_PrintCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PrintCheck.Name = "simpleButton_PrintCheck";
            this.simpleButton_PrintCheck.Size = new System.Drawing.Size(150, 48);
            this.simpleButton_PrintCheck.TabIndex = 135;
            this.simpleButton_PrintCheck.Text = "چاپ چک";
            this.simpleButton_PrintCheck.Click += new System.EventHandler(this.simpleButton_PrintCheck_Click);
            // 
            // textEdit_ShenasehSayyad
            // 
            this.textEdit_ShenasehSayyad.EditValue = "";
            this.textEdit_ShenasehSayyad.EnterMoveNextControl = true;
            this.textEdit_ShenasehSayyad.Location = new System.Drawing.Point(426, 178);
            this.textEdit_ShenasehSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ShenasehSayyad.MenuManager = this.barManager1;
            this.textEdit_ShenasehSayyad.Name = "textEdit_ShenasehSayyad";
            this.textEdit_ShenasehSayyad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ShenasehSayyad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShenasehSayyad.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShenasehSayyad.Properties.MaxLength = 16;
            this.textEdit_ShenasehSayyad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ShenasehSayyad.Size = new System.Drawing.Size(169, 20);
            this.textEdit_ShenasehSayyad.TabIndex = 118;
            this.textEdit_ShenasehSayyad.EditValueChanged += new System.EventHandler(this.textEdit_ShenasehSayyad_EditValueChanged);
            this.textEdit_ShenasehSayyad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ShenasehSayyad_KeyPress);
            // 
            // labelControl_ShenasehSayyad
            // 
            this.labelControl_ShenasehSayyad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ShenasehSayyad.Appearance.Options.UseFont = true;
            this.labelControl_ShenasehSayyad.Location = new System.Drawing.Point(601, 182);
            this.labelControl_ShenasehSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ShenasehSayyad.Name = "labelControl_ShenasehSayyad";
            this.labelControl_ShenasehSayyad.Size = new System.Drawing.Size(66, 13);
            this.labelControl_ShenasehSayyad.TabIndex = 119;
            this.labelControl_ShenasehSayyad.Text = "شناسه صیاد :";
            // 
            // simpleButton_EstelaamSayyad
            // 
            this.simpleButton_EstelaamSayyad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_EstelaamSayyad.Appearance.Options.UseFont = true;
            this.simpleButton_EstelaamSayyad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EstelaamSayyad.ImageOptions.Image")));
            this.simpleButton_EstelaamSayyad.Location = new System.Drawing.Point(254, 174);
            this.simpleButton_EstelaamSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EstelaamSayyad.Name = "simpleButton_EstelaamSayyad";
            this.simpleButton_EstelaamSayyad.Size = new System.Drawing.Size(166, 29);
            this.simpleButton_EstelaamSayyad.TabIndex = 137;
            this.simpleButton_EstelaamSayyad.Text = "استعلام شناسه صیاد";
            this.simpleButton_EstelaamSayyad.Click += new System.EventHandler(this.simpleButton_EstelaamSayyad_Click);
            // 
            // printCheck_DataSet1
            // 
            this.printCheck_DataSet1.DataSetName = "جدول اطلاعات چک";
            this.printCheck_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReport_PrintCheck
            // 
            this.stiReport_PrintCheck.CookieContainer = null;
            this.stiReport_PrintCheck.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_PrintCheck.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintCheck.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_PrintCheck.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_PrintCheck.ReportAlias = "Report";
            this.stiReport_PrintCheck.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_PrintCheck.ReportGuid = "9e987e3a0dcd4908a4d8d2f9751c631b";
            this.stiReport_PrintCheck.ReportName = "Report";
            this.stiReport_PrintCheck.ReportSource = resources.GetString("stiReport_PrintCheck.ReportSource");
            this.stiReport_PrintCheck.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_PrintCheck.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_PrintCheck.StoreImagesInResources = true;
            this.stiReport_PrintCheck.UseProgressInThread = false;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.printCheck_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات چک";
            // 
            // AvvaleDoreCheckOutForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 370);
            this.Controls.Add(this.simpleButton_EstelaamSayyad);
            this.Controls.Add(this.textEdit_ShenasehSayyad);
            this.Controls.Add(this.labelControl_ShenasehSayyad);
            this.Controls.Add(this.textEdit_BankName);
            this.Controls.Add(this.simpleButton_AccountNumber);
            this.Controls.Add(this.labelControl_PriceToText);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_AccountNumber);
            this.Controls.Add(this.labelControl_AccountNumber);
            this.Controls.Add(this.labelControl_Price);
            this.Controls.Add(this.textEdit_Price);
            this.Controls.Add(this.textEdit_BranchNumber);
            this.Controls.Add(this.labelControl_BranchNumber);
            this.Controls.Add(this.textEdit_BranchName);
            this.Controls.Add(this.labelControl_BranchName);
            this.Controls.Add(this.textEdit_CheckNumber);
            this.Controls.Add(this.labelControl_CheckNumber);
            this.Controls.Add(this.labelControl_BankName);
            this.Controls.Add(this.labelControl_SarresidDate);
            this.Controls.Add(this.dateEdit_SarresidDate);
            this.Controls.Add(this.labelControl_SodoorDate);
            this.Controls.Add(this.dateEdit_SodoorDate);
            this.Controls.Add(this.simpleButton_CustomerDest);
            this.Controls.Add(this.lookUpEdit_CustomerDest);
            this.Controls.Add(this.labelControl_CustomerDest);
            this.Name = "AvvaleDoreCheckOutForm";
            this.Text = "AvvaleDoreCheckOutForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AvvaleDoreCheckOutForm_FormClosed);
            this.Load += new System.EventHandler(this.AvvaleDoreCheckOutForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerDest, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_CustomerDest, 0);
            this.Controls.SetChildIndex(this.simpleButton_CustomerDest, 0);
            this.Controls.SetChildIndex(this.dateEdit_SodoorDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SodoorDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_SarresidDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SarresidDate, 0);
            this.Controls.SetChildIndex(this.labelControl_BankName, 0);
            this.Controls.SetChildIndex(this.labelControl_CheckNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_CheckNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchName, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchName, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_AccountNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_AccountNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_PriceToText, 0);
            this.Controls.SetChildIndex(this.simpleButton_AccountNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_BankName, 0);
            this.Controls.SetChildIndex(this.labelControl_ShenasehSayyad, 0);
            this.Controls.SetChildIndex(this.textEdit_ShenasehSayyad, 0);
            this.Controls.SetChildIndex(this.simpleButton_EstelaamSayyad, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerDest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehSayyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printCheck_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
