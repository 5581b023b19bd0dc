/*
 * Adds and edits check records kept in the static InvoiceCheckOutList.MyInvoiceCheckOutDtos list,
 * and rebinds that list form's grid after every change. In new mode, a confirm appends a DTO whose
 * RowId is its 1-based list position. In edit mode, which is entered through the DTO constructor
 * or the navigation buttons, the entry at RowId - 1 is overwritten, so RowId must keep matching
 * list position. Before saving, the check number must be registered for the chosen account in
 * CheckNumbersDA and must not already belong to another document, and a non-empty identifier must
 * have 16 characters. The navigation buttons move the list grid's focus and load the focused row;
 * they close the form when the stored check already has a settlement document. Printing builds a
 * one-row dataset from the editors and renders it with either a layout stored for this machine or
 * the Stimulsoft report embedded in the form.
 */
#region ... ایمپورت فضاهای نام مورد نیاز ...
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceCheckOutForm : MyNavigatedBasedForm
    {
        #region فیلد های مورد نیاز

        /// <summary>
        /// Data-access helpers, created fresh in each constructor. m_CommonDA supplies the
        /// Shamsi-to-Miladi date conversion and the amount-in-words text, and
        /// m_InvoicePrintSettingDA supplies the currency unit appended to that text.
        /// </summary>
        private Welvevik.MODEL.DA.BanksDA m_BanksDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;

        #endregion

        #region پارامترهای نوع فرم

        /// <summary>
        /// Set by the confirm handlers whenever a check fails. The save runs only if it is still
        /// false after every field check, so several fields can be marked before the handler
        /// returns.
        /// </summary>
        private bool _Error; // برای مشخص کردن عدم وجود خطاهای ورودی
        /// <summary>
        /// Decides what a confirm does: true appends a new DTO to the shared list, false overwrites
        /// the entry at _myCheckDto.RowId - 1. The DTO constructor and the navigation buttons set
        /// it false, and ClearForm sets it back to true after each confirm with Taeed.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// Read only by ClearForm: when true, the next check's due date is the previous one plus
        /// one month.
        /// </summary>
        private bool AutoIncSarresidDate; // آیا سررسید به صورت خودکار افزایش یابد
        /// <summary>
        /// Read only by ClearForm: when true, the next check number is the previous one plus one;
        /// otherwise the field is emptied.
        /// </summary>
        private bool AddCheckIn; // آیا شماره سریال چک به صورت خودکار افزایش یابد

        /// <summary>
        /// Opens the form for a new check. Both dates start at now, the first matching bank account
        /// is preselected, and the amount-in-words label is primed from the initial amount.
        /// </summary>
        public InvoiceCheckOutForm()
        {
            InitializeComponent();
            m_BanksDA = new Welvevik.MODEL.DA.BanksDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_BankAccountDA = new Welvevik.MODEL.DA.BankAccountsDA();
            m_CheckNumbersDA = new Welvevik.MODEL.DA.CheckNumbersDA();
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();

            _NewMode = true;

            this.Text = "پرداخت چک";
            // The editors start with DateTime values, but saving converts their displayed text
            // with ShamsiToMiladi, so at save time the text the editors show is what counts.
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            // ---- پر کردن شماره حسابهای بانکی
            DataSet theData = new DataSet();
            // Loads only rows with CustomerId 0, IsActive 1 and Jari_Hasaneh 1 into
            // BankAccountsDT. The same filter string is repeated in the other constructor and
            // twice in AccountNumberButtonClick, so a change must be made in all four places.
            theData = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) " +
                " AND (dbo.BankAccounts.Jari_Hasaneh=1) ");
            // The lookup displays AccountNumber, but its EditValue is AccountId, which the
            // validation and save code read with Convert.ToInt32.
            lookUpEdit_AccountNumber.Properties.DataSource = theData.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            // With no matching accounts the lookup stays null, and confirming then marks the
            // account field. Otherwise the first row is selected and its bank and branch text is
            // copied straight from that row.
            if (theData.Tables["BankAccountsDT"].Rows.Count > 0)
            {
                lookUpEdit_AccountNumber.EditValue = theData.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                textEdit_BankName.EditValue = System.Convert.ToString(theData.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                textEdit_BranchName.EditValue = System.Convert.ToString(theData.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                textEdit_BranchNumber.EditValue = System.Convert.ToString(theData.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
            }
            theData = null;

            // The designer puts the string "0" in the price editor, so this yields the words for
            // zero followed by the unit read under the key UnitMali. Later changes go through
            // textEdit_Price_EditValueChanged.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString())
                        + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            // Puts the caret on the issue date, which has tab index 0.
            dateEdit_SodoorDate.Select();
        }

        #endregion

        #region سازنده با پارامتر

        /// <summary>
        /// The entry being edited. Its RowId is the 1-based position in
        /// InvoiceCheckOutList.MyInvoiceCheckOutDtos that an edit-mode confirm overwrites, and its
        /// CheckId is written back to that entry unchanged.
        /// </summary>
        private InvoiceCheckOutDTO _myCheckDto; // چک مورد نظر
        private Welvevik.MODEL.DA.BankAccountsDA m_BankAccountDA;
        private Welvevik.MODEL.DA.CheckNumbersDA m_CheckNumbersDA;
        /// <summary>
        /// The account re-read by id during each save, so that BankId, BranchName, BranchNumber and
        /// AccountNumber come from the database record and not from the text boxes.
        /// </summary>
        private Welvevik.MODEL.DATA.BankAccountsDATA myAccount;
        private Welvevik.MODEL.DA.CheckDA m_CheckDA;
        /// <summary>
        /// In edit mode, a check number already tied to this document id passes validation; any
        /// other positive document id is rejected.
        /// </summary>
        private int mySanadId; // اگر ویرایشی بود تا تداخل ایجاد ننماید
        /// <summary>
        /// Opens the form on an existing entry in edit mode. Unlike the default constructor it
        /// preselects no account and sets no default dates, leaving all values to FillForm.
        /// </summary>
        public InvoiceCheckOutForm(InvoiceCheckOutDTO myCheckDto, int _SanadId)
        {
            InitializeComponent();
            m_BanksDA = new Welvevik.MODEL.DA.BanksDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_BankAccountDA = new Welvevik.MODEL.DA.BankAccountsDA();
            m_CheckNumbersDA = new Welvevik.MODEL.DA.CheckNumbersDA();
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();

            // Edit mode from the start, so the first confirm overwrites the entry at
            // myCheckDto.RowId - 1 instead of appending.
            _NewMode = false;
            _myCheckDto = myCheckDto; // چک مورد نظر
            mySanadId = _SanadId;
            this.Text = "پرداخت چک";
            // ---- پر کردن شماره حسابهای بانکی
            DataSet theData = new DataSet();
            theData = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) " +
            " AND (dbo.BankAccounts.Jari_Hasaneh=1) ");
            lookUpEdit_AccountNumber.Properties.DataSource = theData.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            theData = null;

            // FillForm sets the lookup's AccountId, so the bank and branch text is filled by
            // lookUpEdit_AccountNumber_EditValueChanged. Setting the price likewise refreshes the
            // words label through the price handler.
            FillForm(_myCheckDto);
        }

        #endregion

        #region FillForm() & ClearForm() Functions پر کردن فرم + پاک کردن فرم

        /// <summary>
        /// Copies a DTO into the editors. Bank name, branch name and branch number are not set
        /// here; they follow from the account lookup's change handler. The stored dates go into the
        /// date editors as they are.
        /// </summary>
        private void FillForm(InvoiceCheckOutDTO myCheckDto)
        {
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            lookUpEdit_AccountNumber.EditValue = myCheckDto.AccountId;
            textEdit_Price.EditValue = myCheckDto.Price;
            textEdit_CheckNumber.EditValue = myCheckDto.CheckNumber;
            textEdit_Description.EditValue = myCheckDto.Comment;
            textEdit_ShenasehSayyad.EditValue = myCheckDto.ShenasehSayyad;
        }

        /// <summary>
        /// Prepares the form for the next check after a confirm and switches back to new mode. With
        /// the number increment on, "100234" becomes "100235" and "00123" becomes "124", because
        /// the text is parsed as a decimal. Text that does not parse throws, and the catch empties
        /// the field.
        /// </summary>
        private void ClearForm()
        {
            _NewMode = true;
            if (AutoIncSarresidDate == true)
            {
                // AddMonths keeps the day of the month where it can and otherwise clamps to the
                // last day of the target month. With the flag off, the due date is left as it was.
                dateEdit_SarresidDate.EditValue = Convert.ToDateTime(dateEdit_SarresidDate.EditValue).AddMonths(1); ;
            }
            if (AddCheckIn == true)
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
            // The amount, description and identifier are reset, while the account and both dates
            // carry over to the next check.
            textEdit_Price.EditValue = 0;
            textEdit_Description.EditValue = "";
            textEdit_ShenasehSayyad.EditValue = "";
        }

        #endregion

        #region new working
        /// <summary>
        /// Confirms the check and keeps the form open for another one: validate, write to the
        /// shared list, rebind the grid, clear the form for the next entry, then focus the due
        /// date.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Removes the markers from the previous attempt, so only the current problems are
            // shown.
            dxErrorProvider1.ClearErrors();
            // The lookup holds AccountId, so null means no account is selected.
            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }
            // Convert.ToString turns a null EditValue into an empty string, so null and blank text
            // both fail this check.
            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            // Convert.ToDecimal accepts both the string "0" placed by the designer and numeric
            // values; null also converts to zero, so an empty amount fails here too.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            // This lookup runs even when the checks above failed. With no account selected,
            // Convert.ToInt32(null) gives 0, so the search uses account id 0.
            CheckNumbersDATA myCheckNumber = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue),
            Convert.ToString(textEdit_CheckNumber.EditValue).Trim());
            // A check number that is not registered for the account stops the confirm at once with
            // a message box, before the identifier check runs.
            if (myCheckNumber == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده برای این حساب بانکی تعریف نشده است \nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک \nدسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }
            // A positive SanadId means the number is already used by a document. New entries
            // reject any such use. Edits accept it only when it is the document id passed to the
            // constructor, so re-saving an unchanged check works.
            if (myCheckNumber.SanadId > 0)
            {
                if (_NewMode == true)
                {
                    // Builds the document number from SanadNumber1, adding "/" and SanadNumber2
                    // when the second part is positive. For example, 120 and 3 give "120/3", and
                    // 120 and 0 give "120".
                    string SanadNumber = myCheckNumber.TheSanad.SanadNumber1.ToString();
                    if (myCheckNumber.TheSanad.SanadNumber2 > 0)
                    {
                        SanadNumber = SanadNumber + "/" + myCheckNumber.TheSanad.SanadNumber2.ToString();
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است \n" +
                    "شماره سند = " + SanadNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    _Error = true;
                    return;
                }
                else
                {
                    // mySanadId is 0 when the form was opened by the default constructor and
                    // switched to edit mode by navigation, so in that case any used number is
                    // rejected.
                    if (myCheckNumber.SanadId != mySanadId)
                    {
                        string SanadNumber = myCheckNumber.TheSanad.SanadNumber1.ToString();
                        if (myCheckNumber.TheSanad.SanadNumber2 > 0)
                        {
                            SanadNumber = SanadNumber + "/" + myCheckNumber.TheSanad.SanadNumber2.ToString();
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است \n" +
                        "شماره سند = " + SanadNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Error = true;
                        return;
                    }
                }
            }
            // An empty identifier is allowed; otherwise it must be exactly 16 characters after
            // trimming. The KeyPress handler lets only digits and Backspace through when typing.
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            // Returns only after every field-level check has marked its field, so the user sees
            // all flagged fields at once.
            if (_Error == true)
            {
                return;
            }
            if (_NewMode == true)
            {
                InvoiceCheckOutDTO myCheckDto = new InvoiceCheckOutDTO();
                // RowId is the list count plus one, which is the 1-based position the entry takes
                // after Add. With two entries present, the new one gets RowId 3 and sits at index
                // 2. Edit mode relies on this to find the entry at RowId - 1.
                myCheckDto.RowId = InvoiceCheckOutList.MyInvoiceCheckOutDtos.Count + 1;
                // CheckId 0 marks a check with no stored record, and the navigation handlers skip
                // the database status check for such entries.
                myCheckDto.CheckId = 0;
                myCheckDto.AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                // Re-reads the account by id. The returned record is used directly without a null
                // test, so the id must still exist.
                myAccount = m_BankAccountDA.GetById(myCheckDto.AccountId);
                myCheckDto.BankId = myAccount.BankId;
                // The bank name is taken from the read-only text box filled by the account
                // selection, while the branch fields come from the account record.
                myCheckDto.BankName = Convert.ToString(textEdit_BankName.EditValue);
                // The dates are taken from the editors' displayed text and converted with
                // ShamsiToMiladi, not from their EditValue.
                myCheckDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myCheckDto.BranchName = myAccount.BranchName;
                myCheckDto.BranchNumber = myAccount.BranchNumber;
                myCheckDto.AccountNumber = myAccount.AccountNumber;
                myCheckDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myCheckDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myCheckDto.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                myCheckDto.Comment = Convert.ToString(textEdit_Description.EditValue);
                myCheckDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                // Appends to the static list shared with InvoiceCheckOutList, which owns the grid
                // that is rebound below.
                InvoiceCheckOutList.MyInvoiceCheckOutDtos.Add(myCheckDto);
            }
            else
            {
                // Writes the fields of the existing list entry at RowId - 1 in place. CheckId is
                // copied back from _myCheckDto, so a check with a stored record keeps its id.
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                // The account is re-read for the value now in the lookup, so changing the account
                // during an edit also updates BankId and the branch fields.
                myAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].BankId = myAccount.BankId;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].BankName = Convert.ToString(textEdit_BankName.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].BranchName = myAccount.BranchName;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber = myAccount.BranchNumber;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber = myAccount.AccountNumber;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].Comment = Convert.ToString(textEdit_Description.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            }
            // Rebinds the list grid before ClearForm, so the list shows the saved values.
            RefreshGrid();
            // Resets the fields and returns to new mode, so a second confirm appends a new entry
            // instead of overwriting the one just edited.
            ClearForm();
            // Focus goes to the due date; ClearForm carries the issue date over unchanged.
            dateEdit_SarresidDate.Select();
        }

        /// <summary>
        /// Binds the list form's grid to a fresh array copy of the shared list. The grid then holds
        /// that array, so later list changes appear only after the next call.
        /// </summary>
        private void RefreshGrid()
        {
            // Hides any loading panel still shown on the list's view before rebinding.
            InvoiceCheckOutList.DvDataGridView.HideLoadingPanel();
            InvoiceCheckOutList.DvGridControl.DataSource = InvoiceCheckOutList.MyInvoiceCheckOutDtos.ToArray();
            // ForceInitialize makes the grid build its view from the new source at once.
            InvoiceCheckOutList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Swallows the minus key, so a negative amount cannot be typed.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the amount-in-words label in step with the price, using GetFigures on the amount's
        /// string form and appending the unit name. Any exception, such as ToString on a null
        /// EditValue, is swallowed, and the label keeps its previous text.
        /// </summary>
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString())
                        + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs each time the drop-down is about to open. PopulateColumns rebuilds the columns from
        /// the bound table; the id, bank and branch columns are then hidden, so only the account
        /// number shows, under its caption.
        /// </summary>
        private void lookUpEdit_AccountNumber_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit lookUpEdit)
            {
                lookUpEdit.Properties.PopulateColumns();
                // گزینه های مورد نظر برای نمایش
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    // The columns are looked up by name, which assumes BankAccountsDT has these
                    // columns; the constructor's reads of BankName, BranchName and BranchNumber
                    // make the same assumption.
                    lookUpEdit.Properties.Columns["AccountId"].Visible = false;
                    lookUpEdit.Properties.Columns["BankName"].Visible = false;
                    lookUpEdit.Properties.Columns["BranchName"].Visible = false;
                    lookUpEdit.Properties.Columns["BranchNumber"].Visible = false;
                    lookUpEdit.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        /// <summary>
        /// Fills the read-only bank name, branch name and branch number whenever the selected
        /// account changes, reading the account from the database by id. The bank name comes
        /// through theBank. A null value leaves the fields as they were.
        /// </summary>
        private void lookUpEdit_AccountNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_AccountNumber.EditValue != null)
            {
                int myAccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                BankAccountsDATA myAccount = m_BankAccountDA.GetById(myAccountId);
                textEdit_BankName.EditValue = myAccount.theBank.BankName;
                textEdit_BranchName.EditValue = myAccount.BranchName;
                textEdit_BranchNumber.EditValue = myAccount.BranchNumber;
            }
        }

        /// <summary>
        /// Opens the account picker only while the lookup itself is enabled.
        /// </summary>
        private void simpleButton_AccountNumber_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_AccountNumber.Enabled == true)
            {
                AccountNumberButtonClick();
            }
        }

        /// <summary>
        /// Shows the bank account list as a dialog and always reloads the lookup afterwards, so
        /// accounts added in the dialog become selectable. On OK the account chosen in the dialog
        /// is selected; on any other result the first row is selected, as in the default
        /// constructor.
        /// </summary>
        private void AccountNumberButtonClick()
        {
            BankAccountList BankAccountList = new BankAccountList(true, false);
            if (BankAccountList.ShowDialog() == DialogResult.OK)
            {
                // ---- پر کردن شماره حسابهای بانکی
                DataSet theData = new DataSet();
                theData = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) " +
                    " AND (dbo.BankAccounts.Jari_Hasaneh=1) ");
                lookUpEdit_AccountNumber.Properties.DataSource = theData.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
                // The account picked in the dialog is applied only if the reload returned at least
                // one row.
                if (theData.Tables["BankAccountsDT"].Rows.Count > 0)
                {
                    // Bank and branch values come from the dialog's BankAccount_Data, not from the
                    // reloaded table.
                    lookUpEdit_AccountNumber.EditValue = BankAccountList.BankAccount_Data.AccountId;
                    textEdit_BankName.EditValue = BankAccountList.BankAccount_Data.theBank.BankName;
                    textEdit_BranchName.EditValue = System.Convert.ToString(BankAccountList.BankAccount_Data.BranchName);
                    textEdit_BranchNumber.EditValue = System.Convert.ToString(BankAccountList.BankAccount_Data.BranchNumber);
                }
                theData = null;
            }
            else
            {
                // ---- پر کردن شماره حسابهای بانکی
                DataSet theData = new DataSet();
                theData = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) " +
                " AND (dbo.BankAccounts.Jari_Hasaneh=1) ");
                lookUpEdit_AccountNumber.Properties.DataSource = theData.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
                if (theData.Tables["BankAccountsDT"].Rows.Count > 0)
                {
                    lookUpEdit_AccountNumber.EditValue = theData.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                    textEdit_BankName.EditValue = System.Convert.ToString(theData.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                    textEdit_BranchName.EditValue = System.Convert.ToString(theData.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                    textEdit_BranchNumber.EditValue = System.Convert.ToString(theData.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
                }
                theData = null;
            }
        }
        #endregion

        private void lookUpEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        { }

        #region old working
        /// <summary>
        /// Runs the same validation and save steps as simpleButton_Taeed_Click, then closes the
        /// form instead of clearing it. The saved data differs only in the dates, which are taken
        /// from the editors' EditValue with Convert.ToDateTime instead of converting their text
        /// with ShamsiToMiladi.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.ClearErrors();
            if (lookUpEdit_AccountNumber.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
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
            CheckNumbersDATA myCheckNumber = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue),
            Convert.ToString(textEdit_CheckNumber.EditValue).Trim());
            if (myCheckNumber == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده برای این حساب بانکی تعریف نشده است \nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک \nدسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }
            if (myCheckNumber.SanadId > 0)
            {
                if (_NewMode == true)
                {
                    string SanadNumber = myCheckNumber.TheSanad.SanadNumber1.ToString();
                    if (myCheckNumber.TheSanad.SanadNumber2 > 0)
                    {
                        SanadNumber = SanadNumber + "/" + myCheckNumber.TheSanad.SanadNumber2.ToString();
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است \n" +
                    "شماره سند = " + SanadNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    _Error = true;
                    return;
                }
                else
                {
                    if (myCheckNumber.SanadId != mySanadId)
                    {
                        string SanadNumber = myCheckNumber.TheSanad.SanadNumber1.ToString();
                        if (myCheckNumber.TheSanad.SanadNumber2 > 0)
                        {
                            SanadNumber = SanadNumber + "/" + myCheckNumber.TheSanad.SanadNumber2.ToString();
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است \n" +
                        "شماره سند = " + SanadNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Error = true;
                        return;
                    }
                }
            }
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            if (_Error == true)
            {
                return;
            }
            if (_NewMode == true)
            {
                InvoiceCheckOutDTO myCheckDto = new InvoiceCheckOutDTO();
                myCheckDto.RowId = InvoiceCheckOutList.MyInvoiceCheckOutDtos.Count + 1;
                myCheckDto.CheckId = 0;
                myCheckDto.AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                myAccount = m_BankAccountDA.GetById(myCheckDto.AccountId);
                myCheckDto.BankId = myAccount.BankId;
                myCheckDto.BankName = Convert.ToString(textEdit_BankName.EditValue);
                // Convert.ToDateTime turns a null editor value into DateTime.MinValue.
                myCheckDto.SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                myCheckDto.BranchName = myAccount.BranchName;
                myCheckDto.BranchNumber = myAccount.BranchNumber;
                myCheckDto.AccountNumber = myAccount.AccountNumber;
                myCheckDto.SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);
                myCheckDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myCheckDto.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                myCheckDto.Comment = Convert.ToString(textEdit_Description.EditValue);
                myCheckDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos.Add(myCheckDto);
            }
            else
            {
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                myAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].BankId = myAccount.BankId;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].BankName = Convert.ToString(textEdit_BankName.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].BranchName = myAccount.BranchName;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber = myAccount.BranchNumber;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber = myAccount.AccountNumber;
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].Comment = Convert.ToString(textEdit_Description.EditValue);
                InvoiceCheckOutList.MyInvoiceCheckOutDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
            }
            // The list grid is rebound before the form closes, so the change is visible once this
            // form is gone.
            RefreshGrid();
            this.Close();
        }

        /// <summary>
        /// Copies the form title to the bar caption and hides and disables the print button for the
        /// listed TAG_CODE values.
        /// </summary>
        private void InvoiceCheckOutForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            // TAG_CODE values 10, 11 and 12 hide printing, and the next switch does the same for
            // 20, 21 and 22. Any other value leaves the button as designed.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    {
                        simpleButton_PrintCheck.Visible = false;
                        simpleButton_PrintCheck.Enabled = false;
                        break;
                    }
                default:
                    break;
            }
            switch (HomePageForm.TAG_CODE)
            {
                case "20":
                case "21":
                case "22":
                    {
                        simpleButton_PrintCheck.Visible = false;
                        simpleButton_PrintCheck.Enabled = false;
                        break;
                    }
                default:
                    break;
            }
            // The form is kept on top when _Kit contains the marker at a position after the first
            // character. IndexOf returns -1 when the marker is absent and 0 for a match at the
            // start, and neither case sets TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Moves the list grid to its last row and loads that row for editing. Like the other three
        /// navigation handlers, it switches to edit mode, copies the row's columns into a fresh
        /// _myCheckDto and, for a check with a stored record, re-reads that record to refuse
        /// editing once it is settled in another document.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (InvoiceCheckOutList.DvDataGridView.RowCount > 0)
            {
                // Edit mode is set before the focused row is validated, so if the move lands on no
                // data row, the next confirm edits the previously loaded _myCheckDto entry.
                _NewMode = false;
                InvoiceCheckOutList.DvDataGridView.MoveLast();
                int handle = InvoiceCheckOutList.DvDataGridView.FocusedRowHandle;
                // Skips the invalid handle, the auto-filter row and non-data rows such as group
                // rows, so only real data rows are read.
                if ((handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        && (handle != GridControl.AutoFilterRowHandle)
                        && InvoiceCheckOutList.DvDataGridView.IsDataRow(handle))
                {
                    // A new DTO is created each time, so the instance loaded earlier is not
                    // modified. The grid's RowId ties it back to its position in the list.
                    _myCheckDto = new InvoiceCheckOutDTO();
                    _myCheckDto.AccountId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "AccountId"));
                    _myCheckDto.CheckId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "CheckId"));
                    _myCheckDto.BankId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BankId"));
                    _myCheckDto.RowId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "RowId"));
                    _myCheckDto.SodoorDate = Convert.ToDateTime(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "SodoorDate"));
                    _myCheckDto.BranchName = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BranchName"));
                    _myCheckDto.BranchNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BranchNumber"));
                    _myCheckDto.AccountNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "AccountNumber"));
                    _myCheckDto.SarresidDate = Convert.ToDateTime(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "SarresidDate"));
                    _myCheckDto.Price = Convert.ToDecimal(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "Price"));
                    _myCheckDto.CheckNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "CheckNumber"));
                    _myCheckDto.Comment = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "Comment"));
                    _myCheckDto.ShenasehSayyad = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "ShenasehSayyad"));
                    string theMessage = "";
                    // Only checks with a stored record (CheckId above 0) are re-read; entries
                    // added in this session have CheckId 0 and are always editable.
                    if (_myCheckDto.CheckId > 0)
                    {
                        // Reads the current record from the database, so a settlement made after
                        // the list was loaded is still detected.
                        var myCheckDATA = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        // A missing record means the check was removed. The handler returns with
                        // the fields unchanged, but the form is already in edit mode.
                        if (myCheckDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        // The four settlement document ids are tested in this order, and the first
                        // positive one picks the message. A check with both VosoolSanadId and
                        // KharjSanadId set reports the VosoolSanadId message.
                        if (myCheckDATA.VosoolSanadId > 0)
                        {
                            theMessage = "چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.BargashtSanadId > 0)
                        {
                            theMessage = "چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.KharjSanadId > 0)
                        {
                            theMessage = "چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.BeHesabKhabandanSanadId > 0)
                        {
                            theMessage = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }
                    if (theMessage == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        // A settled check cannot be edited here: the message is shown and the
                        // whole form closes.
                        DevExpress.XtraEditors.XtraMessageBox.Show(theMessage);
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure as barButtonItem_Last_ItemClick, after moving the grid's focus one row
        /// back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (InvoiceCheckOutList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                InvoiceCheckOutList.DvDataGridView.MovePrev();
                int handle = InvoiceCheckOutList.DvDataGridView.FocusedRowHandle;
                if ((handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        && (handle != GridControl.AutoFilterRowHandle)
                        && InvoiceCheckOutList.DvDataGridView.IsDataRow(handle))
                {
                    _myCheckDto = new InvoiceCheckOutDTO();
                    _myCheckDto.AccountId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "AccountId"));
                    _myCheckDto.CheckId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "CheckId"));
                    _myCheckDto.BankId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BankId"));
                    _myCheckDto.RowId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "RowId"));
                    _myCheckDto.SodoorDate = Convert.ToDateTime(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "SodoorDate"));
                    _myCheckDto.BranchName = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BranchName"));
                    _myCheckDto.BranchNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BranchNumber"));
                    _myCheckDto.AccountNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "AccountNumber"));
                    _myCheckDto.SarresidDate = Convert.ToDateTime(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "SarresidDate"));
                    _myCheckDto.Price = Convert.ToDecimal(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "Price"));
                    _myCheckDto.CheckNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "CheckNumber"));
                    _myCheckDto.Comment = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "Comment"));
                    _myCheckDto.ShenasehSayyad = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "ShenasehSayyad"));
                    string theMessage = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        var myCheckDATA = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        if (myCheckDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        if (myCheckDATA.VosoolSanadId > 0)
                        {
                            theMessage = "چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.BargashtSanadId > 0)
                        {
                            theMessage = "چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.KharjSanadId > 0)
                        {
                            theMessage = "چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.BeHesabKhabandanSanadId > 0)
                        {
                            theMessage = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }
                    if (theMessage == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(theMessage);
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure as barButtonItem_Last_ItemClick, after moving the grid to its first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (InvoiceCheckOutList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                InvoiceCheckOutList.DvDataGridView.MoveFirst();
                int handle = InvoiceCheckOutList.DvDataGridView.FocusedRowHandle;
                if ((handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        && (handle != GridControl.AutoFilterRowHandle)
                        && InvoiceCheckOutList.DvDataGridView.IsDataRow(handle))
                {
                    _myCheckDto = new InvoiceCheckOutDTO();
                    _myCheckDto.AccountId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "AccountId"));
                    _myCheckDto.CheckId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "CheckId"));
                    _myCheckDto.BankId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BankId"));
                    _myCheckDto.RowId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "RowId"));
                    _myCheckDto.SodoorDate = Convert.ToDateTime(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "SodoorDate"));
                    _myCheckDto.BranchName = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BranchName"));
                    _myCheckDto.BranchNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BranchNumber"));
                    _myCheckDto.AccountNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "AccountNumber"));
                    _myCheckDto.SarresidDate = Convert.ToDateTime(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "SarresidDate"));
                    _myCheckDto.Price = Convert.ToDecimal(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "Price"));
                    _myCheckDto.CheckNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "CheckNumber"));
                    _myCheckDto.Comment = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "Comment"));
                    _myCheckDto.ShenasehSayyad = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "ShenasehSayyad"));
                    string theMessage = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        var myCheckDATA = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        if (myCheckDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        if (myCheckDATA.VosoolSanadId > 0)
                        {
                            theMessage = "چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.BargashtSanadId > 0)
                        {
                            theMessage = "چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.KharjSanadId > 0)
                        {
                            theMessage = "چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.BeHesabKhabandanSanadId > 0)
                        {
                            theMessage = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }
                    if (theMessage == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(theMessage);
                        this.Close();
                    }
                }
            }
        }
        #endregion

        #region simpleButton_PrintCheck_Click Functions چاپ چک
        /// <summary>
        /// Builds the one-row dataset the check report binds to. Every value is taken from the
        /// editors as currently shown, so the form can be printed without saving first.
        /// </summary>
        private stiDataSet.PrintCheck_DataSet GetGridDtos()
        {
            stiDataSet.PrintCheck_DataSet theData = new stiDataSet.PrintCheck_DataSet();
            // The row is created by the dataset's check table, so it has that table's columns and
            // types.
            DataRow myRow = theData.Tables["اطلاعات چک"].NewRow();
            // Dates come from the editors' text through ShamsiToMiladi, as in the confirm handler.
            myRow["SodoorDate"] = m_CommonDA.ShamsiToMiladi(this.dateEdit_SodoorDate.Text);
            myRow["SarresidDate"] = m_CommonDA.ShamsiToMiladi(this.dateEdit_SarresidDate.Text);
            myRow["Price"] = Convert.ToDecimal(this.textEdit_Price.EditValue);
            // The words text is copied from the label, so it is whatever the price handler last
            // set, unit suffix included.
            myRow["PriceToText"] = this.labelControl_PriceToText.Text;
            // MoadelPrice is the words form of the amount divided by 10. An amount of 1,250,000
            // gives GetFigures("125000"), and 1,250,005 gives "125000.5", because the invariant
            // culture writes a point.
            myRow["MoadelPrice"] = m_CommonDA.GetFigures((Convert.ToDecimal(this.textEdit_Price.EditValue) / 10).ToString(CultureInfo.InvariantCulture));
            myRow["BankName"] = this.textEdit_BankName.Text;
            // Uses the lookup's display text, which is the account number, not the AccountId it
            // holds.
            myRow["AccountNumber"] = this.lookUpEdit_AccountNumber.Text;
            myRow["BranchName"] = this.textEdit_BranchName.Text;
            myRow["BranchNumber"] = this.textEdit_BranchNumber.Text;
            myRow["CheckNumber"] = this.textEdit_CheckNumber.Text;
            myRow["Comment"] = this.textEdit_Description.Text;
            theData.Tables["اطلاعات چک"].Rows.Add(myRow);
            return theData;
        }

        /// <summary>
        /// Handler for Stimulsoft's static PagePainting event while this form is subscribed; it
        /// clears each page's drawing surface to white.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font size scales with the page zoom: at zoom 1.5, 8 points become 12.
            var theFont = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
            System.Drawing.StringFormat theStringFormat = new System.Drawing.StringFormat();
            theStringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
            theStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            theStringFormat.FormatFlags |=  // فعال کردن متن از سمت راست
                System.Drawing.StringFormatFlags.DirectionRightToLeft
                | System.Drawing.StringFormatFlags.DirectionVertical
                | System.Drawing.StringFormatFlags.NoWrap;
            e.Graphics.Clear(System.Drawing.Color.White);
            // The font and string format are created for each painted page and disposed before
            // returning.
            theFont.Dispose();
            theStringFormat.Dispose();
            return;
        }

        /// <summary>
        /// Unsubscribes from the static PagePainting event. Without this, the static event would
        /// keep a reference to the closed form and keep calling its handler for later reports.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Prints the check from the current field values, using either a stored layout named for
        /// this machine or the report embedded in the form.
        /// </summary>
        private void simpleButton_PrintCheck_Click(object sender, EventArgs e)
        {
            // PagePainting is a static event: the handler is removed before it is added, so each
            // click keeps one subscription; it is removed again when the form closes.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // ایجاد جدول چک
            stiDataSet.PrintCheck_DataSet theData = GetGridDtos();
            // Both data-access objects are local to the click.
            MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
            StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
            // تعیین نام کامل طرح
            string _MyPc = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintCheck_RepDefaultName");
            // Sets Stimulsoft's global option so the designer does not prompt to save reports.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // The machine's layout name is read from MyPcDefaultDA under the trimmed, lowercased
            // host name and the key PrintCheck_RepDefaultName. An empty name, or one equal to the
            // SafeFarsiStr form of the literal, selects the embedded report. Any other name is
            // looked up among the stored PrintCheck layouts.
            if (_MyPc != "" && _MyPc != SafeFarsiStr("طرح پیش فرض")) // اگر از سربرگ خود کاربر استفاده شد
            {
                // طرح چاپی مورد نظر را از بانک می خوانیم
                StiUserReportDATA m_StiUserReport = m_StiUserReportDA.GetByReportName("PrintCheck", _MyPc);
                // The named layout may have been removed since the name was stored, in which case
                // printing stops with a message.
                if (m_StiUserReport == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // اتصال فایل طراحی به گزارش
                Stimulsoft.Report.StiReport theReport = new Stimulsoft.Report.StiReport();
                // A new StiReport is created on every click, so the stored layout is loaded from
                // its database stream each time.
                theReport.ReportName = this.Text;
                try
                {
                    // Load, Compile, RegData and Render run in this order: the data is registered,
                    // under the source name the layouts use, after compiling and before rendering.
                    // Dictionary.Synchronize then aligns the report's dictionary with that data
                    // before the preview.
                    theReport.Load(m_StiUserReport.StiReportFileStream);
                    theReport.Compile();
                    theReport.RegData("جدول اطلاعات چک", theData);
                    theReport.Render();
                    theReport.Dictionary.Synchronize();
                    theReport.Show(true);
                }
                catch (Exception ex)
                {
                    // Any load, compile or render error is shown as its message, and no preview
                    // opens.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // اتصال فایل طراحی به گزارش
                stiReport_PrintCheck.ReportName = this.Text;
                // The embedded report keeps its design-time layout and data source. Each click
                // recompiles it and registers the new one-row dataset under the same name.
                try
                {
                    stiReport_PrintCheck.Compile();
                    stiReport_PrintCheck.RegData("جدول اطلاعات چک", theData);
                    stiReport_PrintCheck.Render();
                    stiReport_PrintCheck.Dictionary.Synchronize();
                    stiReport_PrintCheck.Show(true);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears the identifier's error marker as soon as the trimmed text has 16 characters. No
        /// error is ever set here; only the confirm handlers set one.
        /// </summary>
        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "");
            }
        }

        /// <summary>
        /// Only numeric characters and Backspace reach the identifier box. Char.IsNumber also
        /// accepts numeric characters from other scripts, such as Persian digits.
        /// </summary>
        private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Convert.ToInt32(Keys.Back)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets the user pick a browser and opens a fixed page in it; nothing from the form is
        /// passed to the page.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            string _URL = "https://www.cbi.ir/EstelamSayad/19689.aspx";
            // The dialog runs modally, and its SelectedIE_Index is read after it closes, however
            // it was closed.
            SelectBrowserForm _SelectBrowserForm = new SelectBrowserForm();
            _SelectBrowserForm.ShowDialog();
            try
            {
                // Index 0 and any unmatched index use the protocol-handler form, with the URL
                // after a scheme prefix. Indexes 1 and 2 start a browser executable by name, with
                // the URL as its argument.
                switch (_SelectBrowserForm.SelectedIE_Index)
                {
                    case 0:
                        {
                            Process.Start("microsoft-edge:" + _URL);
                            break;
                        }
                    case 1:
                        {
                            Process.Start("chrome", _URL);
                            break;
                        }
                    case 2:
                        {
                            Process.Start("firefox", _URL);
                            break;
                        }
                    default:
                        {
                            Process.Start("microsoft-edge:" + _URL);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // A failed launch, for example when the executable cannot be found, is reported
                // with its message.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Enter moves on to the identifier box only while the drop-down is closed, so Enter inside
        /// an open list still picks the item.
        /// </summary>
        private void lookUpEdit_AccountNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit lookUpEdit && e.KeyCode == Keys.Return)
            {
                if (lookUpEdit.IsPopupOpen == false)
                {
                    textEdit_ShenasehSayyad.Focus();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Part of the Enter chain: check number, account, identifier, price, description, then the
        /// confirm button, with one KeyDown handler per step.
        /// </summary>
        private void textEdit_ShenasehSayyad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textEdit_Price.Select();
            }
        }

        /// <summary>
        /// Enter on the check number moves to the account lookup.
        /// </summary>
        private void textEdit_CheckNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lookUpEdit_AccountNumber.Select();
            }
        }

        /// <summary>
        /// Enter on the amount moves to the description.
        /// </summary>
        private void textEdit_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textEdit_Description.Select();
            }
        }

        /// <summary>
        /// Enter on the description moves focus to the confirm button.
        /// </summary>
        private void textEdit_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                simpleButton_Taeed.Select();
            }
        }

        /// <summary>
        /// Same procedure as barButtonItem_Last_ItemClick, after moving the grid's focus one row
        /// forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (InvoiceCheckOutList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                InvoiceCheckOutList.DvDataGridView.MoveNext();
                int handle = InvoiceCheckOutList.DvDataGridView.FocusedRowHandle;
                if ((handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        && (handle != GridControl.AutoFilterRowHandle)
                        && InvoiceCheckOutList.DvDataGridView.IsDataRow(handle))
                {
                    _myCheckDto = new InvoiceCheckOutDTO();
                    _myCheckDto.AccountId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "AccountId"));
                    _myCheckDto.CheckId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "CheckId"));
                    _myCheckDto.BankId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BankId"));
                    _myCheckDto.RowId = Convert.ToInt32(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "RowId"));
                    _myCheckDto.SodoorDate = Convert.ToDateTime(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "SodoorDate"));
                    _myCheckDto.BranchName = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BranchName"));
                    _myCheckDto.BranchNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "BranchNumber"));
                    _myCheckDto.AccountNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "AccountNumber"));
                    _myCheckDto.SarresidDate = Convert.ToDateTime(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "SarresidDate"));
                    _myCheckDto.Price = Convert.ToDecimal(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "Price"));
                    _myCheckDto.CheckNumber = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "CheckNumber"));
                    _myCheckDto.Comment = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "Comment"));
                    _myCheckDto.ShenasehSayyad = Convert.ToString(InvoiceCheckOutList.DvDataGridView.GetRowCellValue(handle, "ShenasehSayyad"));
                    string theMessage = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        var myCheckDATA = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        if (myCheckDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        if (myCheckDATA.VosoolSanadId > 0)
                        {
                            theMessage = "چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.BargashtSanadId > 0)
                        {
                            theMessage = "چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.KharjSanadId > 0)
                        {
                            theMessage = "چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (myCheckDATA.BeHesabKhabandanSanadId > 0)
                        {
                            theMessage = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }
                    // An editable row is loaded into the form; the account change made by FillForm
                    // then refreshes the bank and branch text.
                    if (theMessage == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(theMessage);
                        this.Close();
                    }
                }
            }
        }
    }
}
