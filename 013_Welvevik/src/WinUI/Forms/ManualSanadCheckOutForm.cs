/*
 * Edits one check-payment row of the in-memory list
 * ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos and pushes the result back to that list's
 * grid. One constructor opens in new mode with defaults: the first Sarfasl row, the first active
 * account with CustomerId 0, and today's dates. The other opens in edit mode on a given DTO and
 * the document id it belongs to. Both save handlers run the same validation chain and then append
 * a row or overwrite one by RowId. The chain checks required fields, that the check number is
 * registered for the account, duplicates in the list, use by another document, and equality with
 * the selected Sarfasl row's BedBes amount. The First/Previous/Next/Last overrides move the grid's
 * focused row, rebuild _myCheckDto from its cells and refuse rows whose stored check is already
 * referenced; saving, IsCheckInList and FillForm all read _NewMode and _myCheckDto, so those two
 * must be set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadCheckOutForm : MyNavigatedBasedForm
    {


        #region param
        private readonly BanksDA m_BanksDA;
        /// <summary>
        /// m_CommonDA and m_InvoicePrintSettingDA together build the amount-in-words label shown
        /// under the price.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Set by the validation steps of each save handler; the first three checks only mark it,
        /// so every empty required field gets its error mark before the handler returns.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True means a save appends a new row; false means a save overwrites the row at
        /// _myCheckDto.RowId - 1. ClearForm switches it back to true and every navigation override
        /// switches it to false.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// Read only by ClearForm: when true, the due date of the next entry moves one month on
        /// from the current one.
        /// </summary>
        private bool AutoIncSarresidDate;
        /// <summary>
        /// Read only by ClearForm: when true, the next check number is proposed by adding one to
        /// the current number instead of blanking the field.
        /// </summary>
        private bool AddCheckIn;
        /// <summary>
        /// Row being edited; it is null after the first constructor, which is why IsCheckInList
        /// tests _NewMode before reading its RowId.
        /// </summary>
        private ManualSanadCheckOutDTO _myCheckDto;
        private readonly BankAccountsDA m_BankAccountDA;
        private readonly CheckNumbersDA m_CheckNumbersDA;
        /// <summary>
        /// Account reloaded during a save only to copy its BankId into the saved row.
        /// </summary>
        private BankAccountsDATA myAccount;
        private readonly CheckDA m_CheckDA;
        /// <summary>
        /// Caller's DataSet; it must hold a "Sarfasl" table with SarfaslId, SarfaslName,
        /// SarfaslCode and BedBes columns, because the lookup binding and its popup columns refer
        /// to them.
        /// </summary>
        private DataSet myds;
        /// <summary>
        /// Document being edited: in edit mode a check number already tied to this same document is
        /// accepted. It stays 0 after the first constructor.
        /// </summary>
        private int mySanadId;


        #endregion



        #region Constructor
        /// <summary>
        /// New-mode constructor: binds both lookups, selects their first rows when there are any,
        /// and sets both dates to now so the user can enter a fresh check.
        /// </summary>
        public ManualSanadCheckOutForm(DataSet _myds)
        {
            InitializeComponent();
            m_BanksDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            m_BankAccountDA = new BankAccountsDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            m_CheckDA = new CheckDA();
            _NewMode = true;
            myds = _myds;

            Text = "پرداخت چک";

            // DataTableCollection returns null for a missing table name, so without a "Sarfasl"
            // table the row count test below throws.
            lookUpEdit_SarfaslName.Properties.DataSource = myds.Tables["Sarfasl"];
            lookUpEdit_SarfaslName.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslName.Properties.ValueMember = "SarfaslId";
            // Preselects the first row only when the table has rows; with an empty table nothing
            // is selected and the later BedBes comparison uses 0.
            if (myds.Tables["Sarfasl"].Rows.Count > 0)
            {
                lookUpEdit_SarfaslName.EditValue = myds.Tables["Sarfasl"].Rows[0]["SarfaslId"];
            }

            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;

            var Accountds = new DataSet();
            // Only accounts with CustomerId 0 and IsActive 1 are offered; every reload in this
            // form uses the same filter text.
            Accountds = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) ");
            lookUpEdit_AccountNumber.Properties.DataSource = Accountds.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            // The first account is selected and its bank fields are copied straight from the row;
            // the EditValueChanged handler wired in InitializeComponent also reacts to this
            // selection and loads the same values by id.
            if (Accountds.Tables["BankAccountsDT"].Rows.Count > 0)
            {
                lookUpEdit_AccountNumber.EditValue = Accountds.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                textEdit_BankName.Text = Convert.ToString(Accountds.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                textEdit_BranchName.Text = Convert.ToString(Accountds.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                textEdit_BranchNumber.Text = Convert.ToString(Accountds.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
            }
            Accountds = null;




            // Initial amount-in-words text for the designer's starting value "0": GetFigures
            // output, a space, the UnitMali setting and a trailing space; later updates come from
            // textEdit_Price_EditValueChanged.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";

            dateEdit_SodoorDate.Select();
        }






        /// <summary>
        /// Edit-mode constructor: _myCheckDto.RowId locates the list entry a save overwrites, and
        /// _SanadId is the document whose own use of the check number is allowed.
        /// </summary>
        public ManualSanadCheckOutForm(ManualSanadCheckOutDTO myCheckDto, DataSet _myds, int _SanadId)
        {
            InitializeComponent();
            m_BanksDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_BankAccountDA = new BankAccountsDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            m_CheckDA = new CheckDA();

            _NewMode = false;
            _myCheckDto = myCheckDto;
            myds = _myds;
            mySanadId = _SanadId;

            Text = "پرداخت چک";


            lookUpEdit_SarfaslName.Properties.DataSource = myds.Tables["Sarfasl"];
            lookUpEdit_SarfaslName.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslName.Properties.ValueMember = "SarfaslId";
            lookUpEdit_SarfaslName.EditValue = _myCheckDto.SarfaslDestId;

            var Accountds = new DataSet();
            Accountds = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) ");
            lookUpEdit_AccountNumber.Properties.DataSource = Accountds.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            // No account is preselected here; FillForm sets it from the DTO, and that change
            // refreshes the bank fields through lookUpEdit_AccountNumber_EditValueChanged.
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";


            Accountds = null;

            // Runs after both lookups are bound so the Sarfasl and account ids resolve to rows of
            // their data sources.
            FillForm(_myCheckDto);


        }




        /// <summary>
        /// Copies a row into the editors. The Sarfasl value is read from the _myCheckDto field
        /// rather than the parameter, so callers assign _myCheckDto first; every call in this form
        /// passes that same object. Bank and branch text is not copied here but follows the account
        /// selection.
        /// </summary>
        private void FillForm(ManualSanadCheckOutDTO myCheckDto)
        {
            lookUpEdit_SarfaslName.EditValue = _myCheckDto.SarfaslDestId;
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            lookUpEdit_AccountNumber.EditValue = myCheckDto.AccountId;
            // Setting the price also triggers textEdit_Price_EditValueChanged, so the
            // amount-in-words label follows the loaded row.
            textEdit_Price.EditValue = myCheckDto.Price;
            textEdit_CheckNumber.Text = myCheckDto.CheckNumber;

            textEdit_Description.Text = myCheckDto.Comment;

        }



        /// <summary>
        /// Prepares the editors for another entry after simpleButton_Taeed_Click saves. Sarfasl,
        /// account and issue date carry over, and the due date does too unless AutoIncSarresidDate
        /// is set.
        /// </summary>
        private void ClearForm()
        {
            // From here on a save appends, even if the form was opened on an existing row.
            _NewMode = true;

            if (AutoIncSarresidDate)
            {
                // AddMonths keeps the day where it can and clamps it otherwise: a due date on the
                // 31st moves to the 30th when the next month has 30 days.
                dateEdit_SarresidDate.EditValue = Convert.ToDateTime(dateEdit_SarresidDate.EditValue).AddMonths(1);
            }

            if (AddCheckIn)
            {
                // The number is parsed as a decimal and incremented, so "1005" becomes "1006" and
                // "00123" becomes "124". Text that is not a number, such as "A-17", makes the
                // catch blank the field.
                try { textEdit_CheckNumber.Text = Convert.ToString(Convert.ToDecimal(textEdit_CheckNumber.Text) + 1); }
                catch (Exception) { textEdit_CheckNumber.Text = ""; }
            }
            else
            {
                textEdit_CheckNumber.Text = "";
            }

            // A zero price fails the required-amount check, so the user must enter a new amount
            // before the next save passes.
            textEdit_Price.EditValue = 0;
            textEdit_Description.Text = "";
        }
        #endregion


        #region Event
        #region Price
        /// <summary>
        /// Marks a typed minus key as handled so the amount cannot be entered as negative; only key
        /// presses reach this handler.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilt on every change of the amount. Any exception, for example a null
                // EditValue whose ToString throws, is swallowed and leaves the previous label
                // text.
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            }
            catch (Exception) { }
        }
        #endregion
        #region AccountNumber





        /// <summary>
        /// Regenerates the popup columns from the bound table each time it opens. The id, bank
        /// name, branch name and branch number columns are then hidden, so only the account number
        /// shows, with its own caption.
        /// </summary>
        private void lookUpEdit_AccountNumber_QueryPopUp(object sender, CancelEventArgs e)
        {
            var view = sender as LookUpEdit;
            if (view == null)
            {
                return;
            }

            view.Properties.PopulateColumns();

            // No columns means nothing is bound yet; returning here avoids indexing columns that
            // do not exist.
            if (view.Properties.Columns.Count <= 0)
            {
                return;
            }

            view.Properties.Columns["AccountId"].Visible = false;
            view.Properties.Columns["BankName"].Visible = false;
            view.Properties.Columns["BranchName"].Visible = false;
            view.Properties.Columns["BranchNumber"].Visible = false;
            view.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
        }

        /// <summary>
        /// Looks the chosen account up by id and copies bank name, branch name and branch number
        /// into the read-only fields; a null selection leaves them unchanged.
        /// </summary>
        private void lookUpEdit_AccountNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                return;
            }

            // EditValue holds the AccountId because ValueMember is "AccountId".
            var intAccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
            BankAccountsDATA bankAccountsDATA = m_BankAccountDA.GetById(intAccountId);
            textEdit_BankName.Text = bankAccountsDATA.theBank.BankName;
            textEdit_BranchName.Text = bankAccountsDATA.BranchName;
            textEdit_BranchNumber.Text = bankAccountsDATA.BranchNumber;
        }

        private void simpleButton_AccountNumber_Click(object sender, EventArgs e)
        {
            // The picker opens only while the lookup is enabled, so a disabled account field
            // cannot be changed through the button.
            if (lookUpEdit_AccountNumber.Enabled)
            {
                AccountNumberButtonClick();
            }
        }

        /// <summary>
        /// Shows BankAccountList as a dialog, then reloads the accounts with the same filter so
        /// accounts added in the dialog appear. OK selects the account the dialog returns; any
        /// other result selects the first row. In both cases nothing is selected when the reloaded
        /// list is empty.
        /// </summary>
        private void AccountNumberButtonClick()
        {
            var form = new BankAccountList(true, false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                var Accountds = new DataSet();
                Accountds = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) ");
                lookUpEdit_AccountNumber.Properties.DataSource = Accountds.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
                if (Accountds.Tables["BankAccountsDT"].Rows.Count > 0)
                {
                    // The returned account is selected by id; if that id is not among the rows
                    // with CustomerId 0 and IsActive 1, the lookup has no row for it.
                    lookUpEdit_AccountNumber.EditValue = form.BankAccount_Data.AccountId;
                    textEdit_BankName.Text = form.BankAccount_Data.theBank.BankName;
                    textEdit_BranchName.Text = form.BankAccount_Data.BranchName;
                    textEdit_BranchNumber.Text = form.BankAccount_Data.BranchNumber;
                }
                Accountds = null;
                // Returning here skips the fallback below, which would otherwise replace the
                // chosen account with the first one.
                return;
            }


            // Any dialog result other than OK ends here: the list is rebound and the first account
            // replaces any earlier selection.
            var Accountds2 = new DataSet();
            Accountds2 = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) ");
            lookUpEdit_AccountNumber.Properties.DataSource = Accountds2.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            if (Accountds2.Tables["BankAccountsDT"].Rows.Count > 0)
            {
                lookUpEdit_AccountNumber.EditValue = Accountds2.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                textEdit_BankName.Text = Convert.ToString(Accountds2.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                textEdit_BranchName.Text = Convert.ToString(Accountds2.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                textEdit_BranchNumber.Text = Convert.ToString(Accountds2.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
            }
            Accountds2 = null;
        }

        private void lookUpEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through to the editor. Every other key is swallowed and opens the
            // account picker, so an account cannot be typed into the lookup.
            if (e.KeyChar == '\r')
            {
                return;
            }

            e.Handled = true;
            AccountNumberButtonClick();
        }
        #endregion
        #region Button
        /// <summary>
        /// Validates and saves the entry, rebinds the list's grid and closes the form. It shares
        /// the whole validation and save sequence with simpleButton_Taeed_Click; the two differ
        /// only in what follows RefreshGrid.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Reset on every click so a failure from an earlier attempt does not block this one.
            _Error = false;


            #region Error

            // These three checks only set the error mark and go on, so all empty required fields
            // are marked in one pass.
            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_AccountNumber, @"لطفا شماره حساب را وارد کنید");
                _Error = true;
            }


            if (textEdit_CheckNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, @"لطفا شماره چک را وارد کنید");
                _Error = true;
            }

            // Convert.ToDecimal turns a null EditValue into 0, so a cleared amount counts as
            // missing.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, @"لطفا مبلغ را وارد کنید");
                _Error = true;
            }

            // A null account converts to 0 here, so an empty account normally fails this lookup as
            // well. Null means no CheckNumbersDA record exists for this account and check number,
            // and the save stops with a message.
            var _SepordeData = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue), textEdit_CheckNumber.Text.Trim());
            if (_SepordeData == null)
            {
                XtraMessageBox.Show(@" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده برای این حساب بانکی تعریف نشده است " + "\n" + "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " + "\n" + "دسته چک خود را تعریف نمایید ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            // Rejects a number that another row of this in-memory list already uses on the same
            // account, before the document-level test below.
            if (IsCheckInList())
            {
                XtraMessageBox.Show(@" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            // A SanadId above 0 means the record is already tied to a document. In new mode that
            // always blocks; in edit mode it blocks only when the document is not mySanadId.
            if (_SepordeData.SanadId > 0)
            {
                if (_NewMode)
                {
                    // The shown document number is SanadNumber1, with "/SanadNumber2" added when
                    // SanadNumber2 is above 0: 120 and 3 give "120/3", while 120 and 0 give "120".
                    var strChekSandNumber = _SepordeData.TheSanad.SanadNumber1.ToString();
                    if (_SepordeData.TheSanad.SanadNumber2 > 0)
                    {
                        strChekSandNumber = strChekSandNumber + @"/" + _SepordeData.TheSanad.SanadNumber2;
                    }

                    XtraMessageBox.Show(@" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" + "شماره سند = " + strChekSandNumber, @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    _Error = true;
                    return;
                }

                if (_SepordeData.SanadId != mySanadId)
                {
                    var strChekSandNumber = _SepordeData.TheSanad.SanadNumber1.ToString();
                    if (_SepordeData.TheSanad.SanadNumber2 > 0)
                    {
                        strChekSandNumber = strChekSandNumber + @"/" + _SepordeData.TheSanad.SanadNumber2;
                    }

                    XtraMessageBox.Show(@" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" + "شماره سند = " + strChekSandNumber, @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    _Error = true;
                    return;
                }
            }

            decimal decValue = 0;
            // Without a selected Sarfasl row decValue stays 0, so any nonzero price fails the next
            // test.
            if (lookUpEdit_SarfaslName.GetSelectedDataRow() is DataRowView selDataRowView)
            {
                decValue = Convert.ToDecimal(selDataRowView["BedBes"]);
            }

            // The price must equal the selected row's BedBes exactly: BedBes 5,000,000 with price
            // 4,500,000 is rejected. This test only flags, and the return below stops the save
            // together with the first three checks.
            if (decValue != Convert.ToDecimal(textEdit_Price.EditValue))
            {
                _Error = true;
                XtraMessageBox.Show(this, "مبلغ وارد شده برای چک با مبلغ بستانکاری سرفصل برابر نمی باشد");
            }

            if (_Error)
            {
                return;
            }

            #endregion

            #region newMode
            if (_NewMode)
            {
                // RowId is 1-based and equals the list position plus one: with 3 rows the new row
                // gets RowId 4 at index 3. CheckId 0 makes navigation skip the stored-check lookup
                // for this row.
                var newManualSanad = new ManualSanadCheckOutDTO
                {
                    RowId = ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos.Count + 1,
                    CheckId = 0,
                    SarfaslDestId = Convert.ToInt32(lookUpEdit_SarfaslName.EditValue),
                    AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue)
                };
                // The account is reloaded only for its BankId; bank name and branch text come from
                // the read-only editors.
                myAccount = m_BankAccountDA.GetById(newManualSanad.AccountId);
                newManualSanad.BankId = myAccount.BankId;

                newManualSanad.BankName = textEdit_BankName.Text;
                newManualSanad.SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                newManualSanad.BranchName = textEdit_BranchName.Text;
                newManualSanad.BranchNumber = textEdit_BranchNumber.Text;
                // The lookup's display text is the DisplayMember "AccountNumber", so the row
                // stores the account number, not its id.
                newManualSanad.AccountNumber = lookUpEdit_AccountNumber.Text;
                newManualSanad.SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);
                newManualSanad.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                newManualSanad.CheckNumber = textEdit_CheckNumber.Text;
                newManualSanad.Comment = textEdit_Description.Text;

                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos.Add(newManualSanad);

            }
            #endregion

            #region editMode
            else
            {
                // Edit mode overwrites the entry at RowId - 1 in place, relying on RowId matching
                // the list position. CheckId is carried over from the loaded row so its link to a
                // stored check is kept.
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                myAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].BankId = myAccount.BankId;



                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].BankName = textEdit_BankName.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].BranchName = textEdit_BranchName.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber = textEdit_BranchNumber.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber = lookUpEdit_AccountNumber.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber = textEdit_CheckNumber.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].Comment = textEdit_Description.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].SarfaslDestId = Convert.ToInt32(lookUpEdit_SarfaslName.EditValue);

            }
            #endregion
            // The grid only shows the new or changed row after this rebind, since it is bound to
            // an array copy of the list.
            RefreshGrid();
            Close();
        }




        /// <summary>
        /// Same validation and save as simpleButton_Enseraf_Click, but the form stays open:
        /// ClearForm switches to new mode for the next entry and focus goes to the due date.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;


            #region Error

            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_AccountNumber, @"لطفا شماره حساب را وارد کنید");
                _Error = true;
            }


            // Only whitespace counts as empty, because the check number is trimmed before the
            // comparison.
            if (textEdit_CheckNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, @"لطفا شماره چک را وارد کنید");
                _Error = true;
            }

            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, @"لطفا مبلغ را وارد کنید");
                _Error = true;
            }

            // The check number is trimmed here and in IsCheckInList, so " 1005 " and "1005" are
            // the same number.
            var _SepordeData = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue), textEdit_CheckNumber.Text.Trim());
            if (_SepordeData == null)
            {
                XtraMessageBox.Show(@" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده برای این حساب بانکی تعریف نشده است " + "\n" + "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " + "\n" + "دسته چک خود را تعریف نمایید ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            // In edit mode IsCheckInList skips the edited row itself, so saving a row with its
            // number unchanged does not match itself.
            if (IsCheckInList())
            {
                XtraMessageBox.Show(@" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            if (_SepordeData.SanadId > 0)
            {

                if (_NewMode)
                {
                    var strChekSandNumber = _SepordeData.TheSanad.SanadNumber1.ToString();
                    if (_SepordeData.TheSanad.SanadNumber2 > 0)
                    {
                        strChekSandNumber = strChekSandNumber + @"/" + _SepordeData.TheSanad.SanadNumber2;
                    }

                    XtraMessageBox.Show(@" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" + "شماره سند = " + strChekSandNumber, @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    _Error = true;
                    return;
                }

                // For a form opened by the second constructor mySanadId is the document passed in;
                // a record tied to any other document is refused and that document's number is
                // shown.
                if (_SepordeData.SanadId != mySanadId)
                {
                    var strChekSandNumber = _SepordeData.TheSanad.SanadNumber1.ToString();
                    if (_SepordeData.TheSanad.SanadNumber2 > 0)
                    {
                        strChekSandNumber = strChekSandNumber + @"/" + _SepordeData.TheSanad.SanadNumber2;
                    }

                    XtraMessageBox.Show(@" کاربر گرامی : " + "\n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" + "شماره سند = " + strChekSandNumber, @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    _Error = true;
                    return;
                }
            }

            decimal decValue = 0;
            // BedBes is read from the bound Sarfasl row through GetSelectedDataRow; it is the same
            // column the popup captions as the amount.
            if (lookUpEdit_SarfaslName.GetSelectedDataRow() is DataRowView selDataRowView)
            {
                decValue = Convert.ToDecimal(selDataRowView["BedBes"]);
            }

            if (decValue != Convert.ToDecimal(textEdit_Price.EditValue))
            {
                _Error = true;
                XtraMessageBox.Show(this, "مبلغ وارد شده برای چک با مبلغ بستانکاری سرفصل برابر نمی باشد");
            }

            if (_Error)
            {
                return;
            }

            #endregion

            #region newMode
            if (_NewMode)
            {
                // New rows always go to the end, so RowId stays equal to position plus one while
                // rows are only added and edited here.
                var newManualSanad = new ManualSanadCheckOutDTO
                {
                    RowId = ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos.Count + 1,
                    CheckId = 0,
                    SarfaslDestId = Convert.ToInt32(lookUpEdit_SarfaslName.EditValue),
                    AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue)
                };
                myAccount = m_BankAccountDA.GetById(newManualSanad.AccountId);
                newManualSanad.BankId = myAccount.BankId;

                newManualSanad.BankName = textEdit_BankName.Text;
                newManualSanad.SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                newManualSanad.BranchName = textEdit_BranchName.Text;
                newManualSanad.BranchNumber = textEdit_BranchNumber.Text;
                newManualSanad.AccountNumber = lookUpEdit_AccountNumber.Text;
                newManualSanad.SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);
                newManualSanad.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                newManualSanad.CheckNumber = textEdit_CheckNumber.Text;
                newManualSanad.Comment = textEdit_Description.Text;

                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos.Add(newManualSanad);

            }
            #endregion

            #region editMode
            else
            {
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                // BankId follows the account selected now, so changing the account of an edited
                // row also changes its stored BankId.
                myAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].BankId = myAccount.BankId;



                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].BankName = textEdit_BankName.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].BranchName = textEdit_BranchName.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber = textEdit_BranchNumber.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber = lookUpEdit_AccountNumber.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber = textEdit_CheckNumber.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].Comment = textEdit_Description.Text;
                ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[_myCheckDto.RowId - 1].SarfaslDestId = Convert.ToInt32(lookUpEdit_SarfaslName.EditValue);

            }
            #endregion
            RefreshGrid();
            // After ClearForm the next save appends, even when this save overwrote an existing
            // row.
            ClearForm();
            // Focus goes to the due date, since issue date, Sarfasl and account carry over to the
            // next entry.
            dateEdit_SarresidDate.Select();
        }






        #endregion




        /// <summary>
        /// True when another row of the shared list already holds this check number on the same
        /// account. The row being edited is not counted.
        /// </summary>
        private bool IsCheckInList()
        {
            var accountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
            var checkNumber = textEdit_CheckNumber.Text.Trim();
            // The `_NewMode ||` part short-circuits before _myCheckDto is read, which matters
            // because _myCheckDto is null after the first constructor. A null check number in the
            // list compares as an empty string.
            return ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos.Any(d => d.AccountId == accountId && (d.CheckNumber ?? "").Trim() == checkNumber && (_NewMode || d.RowId != _myCheckDto.RowId));
        }

        /// <summary>
        /// Writes to static members of ManualSanadFormCheckOutList, so that form must have created
        /// its grid before this form saves. ToArray hands the grid a new object that it reads in
        /// full, and ForceInitialize applies the new source at once.
        /// </summary>
        private void RefreshGrid()
        {
            ManualSanadFormCheckOutList.DvDataGridView.HideLoadingPanel();
            ManualSanadFormCheckOutList.DvGridControl.DataSource = ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos.ToArray();
            ManualSanadFormCheckOutList.DvGridControl.ForceInitialize();
        }
        #endregion


        #region Navigate
        /// <summary>
        /// Shows the form's title in the bar and makes the window TopMost when SplashForm._Kit
        /// contains "TopMost" after its first character; a match at index 0 gives IndexOf 0 and
        /// fails the &gt; 0 test.
        /// </summary>
        private void ManualSanadCheckOutForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }






        /// <summary>
        /// Loads the grid's last row into the form in edit mode. The current mode and DTO are saved
        /// first so they can be restored if the stored check has been deleted; the grid focus
        /// itself is not moved back.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ManualSanadFormCheckOutList.DvDataGridView.RowCount > 0)
            {
                var wasNewMode = _NewMode;
                var previousDto = _myCheckDto;
                _NewMode = false;
                ManualSanadFormCheckOutList.DvDataGridView.MoveLast();
                var selectedRowHandle = ManualSanadFormCheckOutList.DvDataGridView.FocusedRowHandle;
                // Only data rows are read: int.MinValue, the invalid handle, and the auto-filter
                // row are skipped, leaving _myCheckDto unchanged.
                if (selectedRowHandle != int.MinValue && selectedRowHandle != GridControl.AutoFilterRowHandle && ManualSanadFormCheckOutList.DvDataGridView.IsDataRow(selectedRowHandle))
                {
                    // Each field comes from the grid cell of the same name, so the grid's field
                    // names must match the DTO properties. Convert turns a null cell into 0,
                    // DateTime.MinValue or an empty string.
                    _myCheckDto = new ManualSanadCheckOutDTO
                    {
                        SarfaslDestId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SarfaslDestId")),
                        AccountId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "AccountId")),
                        CheckId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "CheckId")),
                        BankId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BankId")),
                        RowId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "RowId")),
                        SodoorDate = Convert.ToDateTime(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SodoorDate")),
                        BranchName = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BranchName")),
                        BranchNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BranchNumber")),
                        AccountNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "AccountNumber")),
                        SarresidDate = Convert.ToDateTime(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SarresidDate")),
                        Price = Convert.ToDecimal(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "Price")),
                        CheckNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "CheckNumber")),
                        Comment = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "Comment"))
                    };
                    var strError = "";
                    // A row with CheckId 0 has no stored check, so nothing is read from the
                    // database and the row always loads.
                    if (_myCheckDto.CheckId > 0)
                    {
                        var check = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        // A stored check that is missing from the database stops navigation, and
                        // the form keeps its previous row, mode and contents.
                        if (check == null)
                        {
                            XtraMessageBox.Show(this, @"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            _myCheckDto = previousDto;
                            _NewMode = wasNewMode;
                            return;
                        }
                        // The first positive id among VosoolSanadId, BargashtSanadId, KharjSanadId
                        // and BeHesabKhabandanSanadId picks the message; any of them makes the row
                        // uneditable here.
                        if (check.VosoolSanadId > 0)
                        {
                            strError = @"چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (check.BargashtSanadId > 0)
                        {
                            strError = @"چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (check.KharjSanadId > 0)
                        {
                            strError = @"چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (check.BeHesabKhabandanSanadId > 0)
                        {
                            strError = @"چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }

                    if (strError == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        // A blocked row closes the whole form instead of keeping the previous row;
                        // _NewMode is already false at this point.
                        XtraMessageBox.Show(strError);
                        Close();
                    }

                }
            }
        }








        /// <summary>
        /// Same sequence as barButtonItem_Last_ItemClick, but it moves the grid's focus one row
        /// back before reading the focused row.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ManualSanadFormCheckOutList.DvDataGridView.RowCount > 0)
            {
                var wasNewMode = _NewMode;
                var previousDto = _myCheckDto;
                // Edit mode is set before the move so that FillForm and any later save treat the
                // loaded row as existing.
                _NewMode = false;
                ManualSanadFormCheckOutList.DvDataGridView.MovePrev();
                var selectedRowHandle = ManualSanadFormCheckOutList.DvDataGridView.FocusedRowHandle;
                if (selectedRowHandle != int.MinValue && selectedRowHandle != GridControl.AutoFilterRowHandle && ManualSanadFormCheckOutList.DvDataGridView.IsDataRow(selectedRowHandle))
                {
                    _myCheckDto = new ManualSanadCheckOutDTO
                    {
                        SarfaslDestId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SarfaslDestId")),
                        AccountId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "AccountId")),
                        CheckId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "CheckId")),
                        BankId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BankId")),
                        RowId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "RowId")),
                        SodoorDate = Convert.ToDateTime(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SodoorDate")),
                        BranchName = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BranchName")),
                        BranchNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BranchNumber")),
                        AccountNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "AccountNumber")),
                        SarresidDate = Convert.ToDateTime(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SarresidDate")),
                        Price = Convert.ToDecimal(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "Price")),
                        CheckNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "CheckNumber")),
                        Comment = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "Comment"))
                    };
                    var strError = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        var check = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        // Restoring previousDto and wasNewMode keeps the form on what it held
                        // before; the grid stays on the row it moved to.
                        if (check == null)
                        {
                            XtraMessageBox.Show(this, @"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            _myCheckDto = previousDto;
                            _NewMode = wasNewMode;
                            return;
                        }
                        if (check.VosoolSanadId > 0)
                        {
                            strError = @"چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (check.BargashtSanadId > 0)
                        {
                            strError = @"چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (check.KharjSanadId > 0)
                        {
                            strError = @"چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (check.BeHesabKhabandanSanadId > 0)
                        {
                            strError = @"چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }

                    if (strError == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        // The message comes before Close so the user sees why the form went away.
                        XtraMessageBox.Show(strError);
                        Close();
                    }

                }
            }
        }

        /// <summary>
        /// Loads the grid's first row, with the same stored-check checks and outcomes as the other
        /// navigation overrides.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ManualSanadFormCheckOutList.DvDataGridView.RowCount > 0)
            {
                var wasNewMode = _NewMode;
                var previousDto = _myCheckDto;
                _NewMode = false;
                ManualSanadFormCheckOutList.DvDataGridView.MoveFirst();
                var selectedRowHandle = ManualSanadFormCheckOutList.DvDataGridView.FocusedRowHandle;
                if (selectedRowHandle != int.MinValue && selectedRowHandle != GridControl.AutoFilterRowHandle && ManualSanadFormCheckOutList.DvDataGridView.IsDataRow(selectedRowHandle))
                {
                    _myCheckDto = new ManualSanadCheckOutDTO
                    {
                        SarfaslDestId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SarfaslDestId")),
                        AccountId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "AccountId")),
                        CheckId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "CheckId")),
                        BankId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BankId")),
                        RowId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "RowId")),
                        SodoorDate = Convert.ToDateTime(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SodoorDate")),
                        BranchName = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BranchName")),
                        BranchNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BranchNumber")),
                        AccountNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "AccountNumber")),
                        SarresidDate = Convert.ToDateTime(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SarresidDate")),
                        Price = Convert.ToDecimal(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "Price")),
                        CheckNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "CheckNumber")),
                        Comment = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "Comment"))
                    };
                    // strError stays empty for rows without a stored check and for stored checks
                    // with none of the four document ids set.
                    var strError = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        var check = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        if (check == null)
                        {
                            XtraMessageBox.Show(this, @"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            _myCheckDto = previousDto;
                            _NewMode = wasNewMode;
                            return;
                        }
                        if (check.VosoolSanadId > 0)
                        {
                            strError = @"چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (check.BargashtSanadId > 0)
                        {
                            strError = @"چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (check.KharjSanadId > 0)
                        {
                            strError = @"چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (check.BeHesabKhabandanSanadId > 0)
                        {
                            strError = @"چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }

                    if (strError == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        XtraMessageBox.Show(strError);
                        Close();
                    }

                }
            }
        }






        /// <summary>
        /// Regenerates the popup columns from the Sarfasl table on each open, hides SarfaslId and
        /// gives captions to code, name and BedBes. Because the columns are indexed by name, the
        /// table must contain all four.
        /// </summary>
        private void lookUpEdit_SarfaslName_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit view)
            {
                view.Properties.PopulateColumns();
                view.Properties.Columns["SarfaslId"].Visible = false;
                view.Properties.Columns["SarfaslCode"].Caption = @"کد سرفصل";
                view.Properties.Columns["SarfaslName"].Caption = @"نام سرفصل";
                view.Properties.Columns["BedBes"].Caption = @"مبلغ";
            }
        }

        /// <summary>
        /// Loads the grid's next row, with the same stored-check checks and outcomes as the other
        /// navigation overrides.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ManualSanadFormCheckOutList.DvDataGridView.RowCount > 0)
            {
                var wasNewMode = _NewMode;
                var previousDto = _myCheckDto;
                _NewMode = false;
                ManualSanadFormCheckOutList.DvDataGridView.MoveNext();
                // The handle is read after the move, so the row loaded is the one the grid now
                // focuses.
                var selectedRowHandle = ManualSanadFormCheckOutList.DvDataGridView.FocusedRowHandle;
                if (selectedRowHandle != int.MinValue && selectedRowHandle != GridControl.AutoFilterRowHandle && ManualSanadFormCheckOutList.DvDataGridView.IsDataRow(selectedRowHandle))
                {
                    _myCheckDto = new ManualSanadCheckOutDTO
                    {
                        SarfaslDestId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SarfaslDestId")),
                        AccountId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "AccountId")),
                        CheckId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "CheckId")),
                        BankId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BankId")),
                        RowId = Convert.ToInt32(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "RowId")),
                        SodoorDate = Convert.ToDateTime(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SodoorDate")),
                        BranchName = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BranchName")),
                        BranchNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "BranchNumber")),
                        AccountNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "AccountNumber")),
                        SarresidDate = Convert.ToDateTime(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "SarresidDate")),
                        Price = Convert.ToDecimal(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "Price")),
                        CheckNumber = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "CheckNumber")),
                        Comment = Convert.ToString(ManualSanadFormCheckOutList.DvDataGridView.GetRowCellValue(selectedRowHandle, "Comment"))
                    };
                    // Starts empty, and only a stored check with one of the four document ids set
                    // gives it text and closes the form.
                    var strError = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        var check = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        if (check == null)
                        {
                            XtraMessageBox.Show(this, @"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            _myCheckDto = previousDto;
                            _NewMode = wasNewMode;
                            return;
                        }
                        if (check.VosoolSanadId > 0)
                        {
                            strError = @"چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (check.BargashtSanadId > 0)
                        {
                            strError = @"چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (check.KharjSanadId > 0)
                        {
                            strError = @"چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (check.BeHesabKhabandanSanadId > 0)
                        {
                            strError = @"چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }

                    if (strError == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        XtraMessageBox.Show(strError);
                        Close();
                    }

                }
            }
        }



        #endregion
        #region Designer
        /// <summary>
        /// Editor fields created, placed and wired by InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceToText;
        private DevExpress.XtraEditors.TextEdit textEdit_BankName;
        private DevExpress.XtraEditors.LabelControl labelControl_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchName;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchName;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckNumber;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AccountNumber;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_BankName;
        private DevExpress.XtraEditors.LabelControl labelControl_SarresidDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SarresidDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SodoorDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SodoorDate;
        /// <summary>
        /// Shows the per-field error marks set by both save handlers; InitializeComponent makes the
        /// form its ContainerControl.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslName;
        /// <summary>
        /// Container that owns dxErrorProvider1 and is disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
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
        /// <summary>
        /// Designer setup: creates the editors, applies layout and fonts, and wires the handlers of
        /// this form. These include both save buttons, Load, the price KeyPress and
        /// EditValueChanged, and the three account lookup events. The amount editor uses a numeric
        /// N0 mask with MaxLength 13, and the bank and branch editors are read-only, so they change
        /// only through account selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualSanadCheckOutForm));
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PriceToText = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BankName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AccountNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Price = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Price = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BranchNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CheckNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CheckNumber = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_AccountNumber = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_AccountNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_BankName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarresidDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SarresidDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SodoorDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SodoorDate = new DevExpress.XtraEditors.DateEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.labelControl_SarfaslName = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_SarfaslName = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 210);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(686, 64);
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
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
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
            this.barStaticItem_Today.Caption = "امروز : سه شنبه  1399/04/10";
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
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(10, 183);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.MenuManager = this.barManager1;
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.MaxLength = 255;
            this.textEdit_Description.Size = new System.Drawing.Size(585, 20);
            this.textEdit_Description.TabIndex = 172;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(601, 184);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 171;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // labelControl_PriceToText
            // 
            this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PriceToText.Appearance.Options.UseFont = true;
            this.labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl_PriceToText.Location = new System.Drawing.Point(254, 93);
            this.labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PriceToText.Name = "labelControl_PriceToText";
            this.labelControl_PriceToText.Size = new System.Drawing.Size(423, 17);
            this.labelControl_PriceToText.TabIndex = 170;
            this.labelControl_PriceToText.Text = "صفر ریال";
            // 
            // textEdit_BankName
            // 
            this.textEdit_BankName.EditValue = "";
            this.textEdit_BankName.Location = new System.Drawing.Point(10, 66);
            this.textEdit_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BankName.MenuManager = this.barManager1;
            this.textEdit_BankName.Name = "textEdit_BankName";
            this.textEdit_BankName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BankName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BankName.Properties.MaxLength = 18;
            this.textEdit_BankName.Properties.ReadOnly = true;
            this.textEdit_BankName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_BankName.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BankName.TabIndex = 169;
            // 
            // labelControl_AccountNumber
            // 
            this.labelControl_AccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AccountNumber.Appearance.Options.UseFont = true;
            this.labelControl_AccountNumber.Location = new System.Drawing.Point(601, 162);
            this.labelControl_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AccountNumber.Name = "labelControl_AccountNumber";
            this.labelControl_AccountNumber.Size = new System.Drawing.Size(71, 13);
            this.labelControl_AccountNumber.TabIndex = 168;
            this.labelControl_AccountNumber.Text = "شماره حساب :";
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price.Appearance.Options.UseFont = true;
            this.labelControl_Price.Location = new System.Drawing.Point(182, 162);
            this.labelControl_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Size = new System.Drawing.Size(48, 13);
            this.labelControl_Price.TabIndex = 167;
            this.labelControl_Price.Text = "مبلغ چک :";
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "0";
            this.textEdit_Price.Location = new System.Drawing.Point(10, 160);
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
            this.textEdit_Price.TabIndex = 166;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            this.textEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_KeyPress);
            // 
            // textEdit_BranchNumber
            // 
            this.textEdit_BranchNumber.EditValue = "";
            this.textEdit_BranchNumber.Location = new System.Drawing.Point(10, 136);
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
            this.textEdit_BranchNumber.TabIndex = 165;
            // 
            // labelControl_BranchNumber
            // 
            this.labelControl_BranchNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchNumber.Appearance.Options.UseFont = true;
            this.labelControl_BranchNumber.Location = new System.Drawing.Point(182, 139);
            this.labelControl_BranchNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchNumber.Name = "labelControl_BranchNumber";
            this.labelControl_BranchNumber.Size = new System.Drawing.Size(48, 13);
            this.labelControl_BranchNumber.TabIndex = 164;
            this.labelControl_BranchNumber.Text = "کد شعبه :";
            // 
            // textEdit_BranchName
            // 
            this.textEdit_BranchName.EditValue = "";
            this.textEdit_BranchName.Location = new System.Drawing.Point(10, 114);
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
            this.textEdit_BranchName.TabIndex = 163;
            // 
            // labelControl_BranchName
            // 
            this.labelControl_BranchName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchName.Appearance.Options.UseFont = true;
            this.labelControl_BranchName.Location = new System.Drawing.Point(182, 116);
            this.labelControl_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchName.Name = "labelControl_BranchName";
            this.labelControl_BranchName.Size = new System.Drawing.Size(50, 13);
            this.labelControl_BranchName.TabIndex = 162;
            this.labelControl_BranchName.Text = "نام شعبه :";
            // 
            // textEdit_CheckNumber
            // 
            this.textEdit_CheckNumber.EditValue = "";
            this.textEdit_CheckNumber.Location = new System.Drawing.Point(10, 91);
            this.textEdit_CheckNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CheckNumber.MenuManager = this.barManager1;
            this.textEdit_CheckNumber.Name = "textEdit_CheckNumber";
            this.textEdit_CheckNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CheckNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckNumber.Properties.MaxLength = 50;
            this.textEdit_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckNumber.Size = new System.Drawing.Size(166, 20);
            this.textEdit_CheckNumber.TabIndex = 161;
            // 
            // labelControl_CheckNumber
            // 
            this.labelControl_CheckNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CheckNumber.Appearance.Options.UseFont = true;
            this.labelControl_CheckNumber.Location = new System.Drawing.Point(182, 93);
            this.labelControl_CheckNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CheckNumber.Name = "labelControl_CheckNumber";
            this.labelControl_CheckNumber.Size = new System.Drawing.Size(58, 13);
            this.labelControl_CheckNumber.TabIndex = 160;
            this.labelControl_CheckNumber.Text = "شماره چک :";
            // 
            // simpleButton_AccountNumber
            // 
            this.simpleButton_AccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AccountNumber.Appearance.Options.UseFont = true;
            this.simpleButton_AccountNumber.Location = new System.Drawing.Point(245, 159);
            this.simpleButton_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_AccountNumber.Name = "simpleButton_AccountNumber";
            this.simpleButton_AccountNumber.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_AccountNumber.TabIndex = 159;
            this.simpleButton_AccountNumber.Text = "...";
            this.simpleButton_AccountNumber.Click += new System.EventHandler(this.simpleButton_AccountNumber_Click);
            // 
            // lookUpEdit_AccountNumber
            // 
            this.lookUpEdit_AccountNumber.Location = new System.Drawing.Point(278, 160);
            this.lookUpEdit_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_AccountNumber.MenuManager = this.barManager1;
            this.lookUpEdit_AccountNumber.Name = "lookUpEdit_AccountNumber";
            this.lookUpEdit_AccountNumber.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_AccountNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_AccountNumber.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_AccountNumber.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_AccountNumber.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_AccountNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_AccountNumber.Size = new System.Drawing.Size(318, 20);
            this.lookUpEdit_AccountNumber.TabIndex = 157;
            this.lookUpEdit_AccountNumber.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_AccountNumber_QueryPopUp);
            this.lookUpEdit_AccountNumber.EditValueChanged += new System.EventHandler(this.lookUpEdit_AccountNumber_EditValueChanged);
            this.lookUpEdit_AccountNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_AccountNumber_KeyPress);
            // 
            // labelControl_BankName
            // 
            this.labelControl_BankName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BankName.Appearance.Options.UseFont = true;
            this.labelControl_BankName.Location = new System.Drawing.Point(182, 68);
            this.labelControl_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BankName.Name = "labelControl_BankName";
            this.labelControl_BankName.Size = new System.Drawing.Size(43, 13);
            this.labelControl_BankName.TabIndex = 158;
            this.labelControl_BankName.Text = "نام بانک :";
            // 
            // labelControl_SarresidDate
            // 
            this.labelControl_SarresidDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarresidDate.Appearance.Options.UseFont = true;
            this.labelControl_SarresidDate.Location = new System.Drawing.Point(369, 68);
            this.labelControl_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarresidDate.Name = "labelControl_SarresidDate";
            this.labelControl_SarresidDate.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SarresidDate.TabIndex = 156;
            this.labelControl_SarresidDate.Text = "تاریخ سررسید :";
            // 
            // dateEdit_SarresidDate
            // 
            this.dateEdit_SarresidDate.EditValue = null;
            this.dateEdit_SarresidDate.Location = new System.Drawing.Point(278, 66);
            this.dateEdit_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SarresidDate.MenuManager = this.barManager1;
            this.dateEdit_SarresidDate.Name = "dateEdit_SarresidDate";
            this.dateEdit_SarresidDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_SarresidDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_SarresidDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SarresidDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SarresidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SarresidDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SarresidDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SarresidDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEdit_SarresidDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SarresidDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEdit_SarresidDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SarresidDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_SarresidDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SarresidDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SarresidDate.TabIndex = 155;
            // 
            // labelControl_SodoorDate
            // 
            this.labelControl_SodoorDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SodoorDate.Appearance.Options.UseFont = true;
            this.labelControl_SodoorDate.Location = new System.Drawing.Point(601, 68);
            this.labelControl_SodoorDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SodoorDate.Name = "labelControl_SodoorDate";
            this.labelControl_SodoorDate.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SodoorDate.TabIndex = 154;
            this.labelControl_SodoorDate.Text = "تاریخ صدور :";
            // 
            // dateEdit_SodoorDate
            // 
            this.dateEdit_SodoorDate.EditValue = null;
            this.dateEdit_SodoorDate.Location = new System.Drawing.Point(510, 66);
            this.dateEdit_SodoorDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SodoorDate.MenuManager = this.barManager1;
            this.dateEdit_SodoorDate.Name = "dateEdit_SodoorDate";
            this.dateEdit_SodoorDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_SodoorDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_SodoorDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SodoorDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SodoorDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SodoorDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SodoorDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SodoorDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEdit_SodoorDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SodoorDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEdit_SodoorDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SodoorDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_SodoorDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SodoorDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SodoorDate.TabIndex = 153;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // labelControl_SarfaslName
            // 
            this.labelControl_SarfaslName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslName.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslName.Location = new System.Drawing.Point(601, 46);
            this.labelControl_SarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarfaslName.Name = "labelControl_SarfaslName";
            this.labelControl_SarfaslName.Size = new System.Drawing.Size(56, 13);
            this.labelControl_SarfaslName.TabIndex = 174;
            this.labelControl_SarfaslName.Text = "گیرنده چک :";
            // 
            // lookUpEdit_SarfaslName
            // 
            this.lookUpEdit_SarfaslName.Location = new System.Drawing.Point(278, 43);
            this.lookUpEdit_SarfaslName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SarfaslName.MenuManager = this.barManager1;
            this.lookUpEdit_SarfaslName.Name = "lookUpEdit_SarfaslName";
            this.lookUpEdit_SarfaslName.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslName.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslName.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslName.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SarfaslName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslName.Size = new System.Drawing.Size(318, 20);
            this.lookUpEdit_SarfaslName.TabIndex = 173;
            this.lookUpEdit_SarfaslName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslName_QueryPopUp);
            // 
            // ManualSanadCheckOutForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 317);
            this.Controls.Add(this.labelControl_SarfaslName);
            this.Controls.Add(this.lookUpEdit_SarfaslName);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.labelControl_PriceToText);
            this.Controls.Add(this.textEdit_BankName);
            this.Controls.Add(this.labelControl_AccountNumber);
            this.Controls.Add(this.labelControl_Price);
            this.Controls.Add(this.textEdit_Price);
            this.Controls.Add(this.textEdit_BranchNumber);
            this.Controls.Add(this.labelControl_BranchNumber);
            this.Controls.Add(this.textEdit_BranchName);
            this.Controls.Add(this.labelControl_BranchName);
            this.Controls.Add(this.textEdit_CheckNumber);
            this.Controls.Add(this.labelControl_CheckNumber);
            this.Controls.Add(this.simpleButton_AccountNumber);
            this.Controls.Add(this.lookUpEdit_AccountNumber);
            this.Controls.Add(this.labelControl_BankName);
            this.Controls.Add(this.labelControl_SarresidDate);
            this.Controls.Add(this.dateEdit_SarresidDate);
            this.Controls.Add(this.labelControl_SodoorDate);
            this.Controls.Add(this.dateEdit_SodoorDate);
            this.Name = "ManualSanadCheckOutForm";
            this.Text = "ManualSanadCheckOutForm";
            this.Load += new System.EventHandler(this.ManualSanadCheckOutForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.dateEdit_SodoorDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SodoorDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_SarresidDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SarresidDate, 0);
            this.Controls.SetChildIndex(this.labelControl_BankName, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_AccountNumber, 0);
            this.Controls.SetChildIndex(this.simpleButton_AccountNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_CheckNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_CheckNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchName, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchName, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_AccountNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_BankName, 0);
            this.Controls.SetChildIndex(this.labelControl_PriceToText, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_SarfaslName, 0);
            this.Controls.SetChildIndex(this.labelControl_SarfaslName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }


}
