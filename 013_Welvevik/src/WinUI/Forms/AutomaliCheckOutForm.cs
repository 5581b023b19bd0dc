/*
 * Enters and edits the outgoing cheques held in the static list
 * AutomaliCheckOutList.MyAutomaliCheckOutDtos, which that list form shows in its grid, and can
 * preview a printed cheque through a Stimulsoft report. The parameterless constructor starts in
 * new mode and appends rows. The two-argument constructor, or the First, Previous, Next and Last
 * bar buttons, switch to edit mode on one row, which is located in the list at index RowId - 1.
 * Taeed and Enseraf run the same checks against the shared list and the stored cheque-book
 * numbers, write the row and rebuild the grid; Taeed then clears the form for the next cheque
 * while Enseraf closes it. The chosen account fills the read-only bank and branch boxes, and the
 * amount fills the figures label that the print data reuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using System.Data;
using Welvevik.WinUI.List;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using System.Drawing;

namespace Welvevik.WinUI.Forms
{
    public partial class AutomaliCheckOutForm : Welvevik.WinUI.Forms.MyNavigatedBasedForm
    {
        /// <summary>
        /// Data-access helpers, created in both constructors and held for the life of the form.
        /// </summary>
        readonly Welvevik.MODEL.DA.BanksDA m_BanksDA;
        readonly Welvevik.MODEL.DA.CommonDA m_CommonDA;
        readonly Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        readonly Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// _Error collects the outcome of the validation steps in Taeed and Enseraf. _NewMode is
        /// true while the form adds a row and false while it edits the row in _myCheckDto; it
        /// decides both the duplicate-number rules and whether a save appends or overwrites.
        /// </summary>
        bool _Error, _NewMode;
        /// <summary>
        /// Id of the document being edited, passed to the edit constructor. In edit mode a cheque
        /// number already tied to this document is accepted. It stays 0 when the parameterless
        /// constructor is used.
        /// </summary>
        int mySanadId;
        /// <summary>
        /// When true, ClearForm moves the due date one month forward after each save.
        /// </summary>
        bool AutoIncSarresidDate;
        /// <summary>
        /// When true, ClearForm steps the cheque number up by one instead of blanking it.
        /// </summary>
        bool AddCheckIn;
        /// <summary>
        /// Row being edited. Its RowId picks the list entry that a save overwrites, and
        /// IsCheckInList skips that row. It is null until the edit constructor or a navigation
        /// button sets it; new mode never reads it.
        /// </summary>
        AutomaliCheckOutDTO _myCheckDto;
        readonly Welvevik.MODEL.DA.BankAccountsDA m_BankAccountDA;
        readonly Welvevik.MODEL.DA.CheckNumbersDA m_CheckNumbersDA;
        /// <summary>
        /// Account record loaded at save time, used to copy the bank id, branch and account number
        /// into the row.
        /// </summary>
        Welvevik.MODEL.DATA.BankAccountsDATA myAccount;
        readonly Welvevik.MODEL.DA.CheckDA m_CheckDA;
        readonly Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Payee text asked for when printing and written to the DarVajhe column of the print
        /// dataset; it is empty until the first print.
        /// </summary>
        private string DarVajhe = "";
        /// <summary>
        /// Sets up an empty entry form. Both dates are set to now, the lookup is bound to active
        /// accounts with CustomerId 0 that match the Jari_Hasaneh filter, and the first such
        /// account is preselected.
        /// </summary>
        public AutomaliCheckOutForm()
        {
            InitializeComponent();
            this.m_BanksDA = new Welvevik.MODEL.DA.BanksDA();
            this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            this.m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            this.m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            this.m_BankAccountDA = new Welvevik.MODEL.DA.BankAccountsDA();
            this.m_CheckNumbersDA = new Welvevik.MODEL.DA.CheckNumbersDA();
            this.m_CheckDA = new Welvevik.MODEL.DA.CheckDA();
            this.m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();

            _NewMode = true;
            this.Text = "پرداخت چک";

            // Saving and printing convert these editors' display text, not this DateTime value.
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            DataSet ds = new DataSet();

            //Jari_Hasaneh=1
            ds = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) " +
                "AND (dbo.BankAccounts.Jari_Hasaneh=1)  ");

            // The lookup shows AccountNumber but stores AccountId. Its EditValue is therefore the
            // account id used by the account handler, the save methods and IsCheckInList.
            lookUpEdit_AccountNumber.Properties.DataSource = ds.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";

            // With no matching account the lookup stays empty with a null EditValue, and a save
            // then marks the account error.
            if (ds.Tables["BankAccountsDT"].Rows.Count > 0)
            {
                // Setting EditValue here can already run
                // lookUpEdit_AccountNumber_EditValueChanged. The next three lines then write the
                // bank and branch boxes from this same dataset row.
                lookUpEdit_AccountNumber.EditValue = ds.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                textEdit_BankName.Text = Convert.ToString(ds.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                textEdit_BranchName.Text = Convert.ToString(ds.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                textEdit_BranchNumber.Text = Convert.ToString(ds.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
            }

            ds = null;
            // The designer starts the price box at "0", so the label begins with GetFigures of
            // zero followed by the unit text stored under the "UnitMali" setting name.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            // Focus starts on the issue date, which is first in tab order.
            dateEdit_SodoorDate.Select();

        }

        /// <summary>
        /// Opens the form in edit mode on an existing row. It stores the row and the document id,
        /// binds the same account list without preselecting any account, and loads the row's values
        /// through FillForm.
        /// </summary>
        public AutomaliCheckOutForm(AutomaliCheckOutDTO myCheckDto,int _SanadId)
        {
            InitializeComponent();
            this.m_BanksDA = new Welvevik.MODEL.DA.BanksDA();
            this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            this.m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            this.m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            this.m_BankAccountDA = new Welvevik.MODEL.DA.BankAccountsDA();
            this.m_CheckNumbersDA = new Welvevik.MODEL.DA.CheckNumbersDA();
            this.m_CheckDA = new Welvevik.MODEL.DA.CheckDA();
            this.m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();

            _NewMode = false;
            _myCheckDto = myCheckDto;
            mySanadId = _SanadId;
            this.Text = "پرداخت چک";
            DataSet ds = new DataSet();

            //Jari_Hasaneh=1
            ds = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) " +
               " AND (dbo.BankAccounts.Jari_Hasaneh=1) ");

            lookUpEdit_AccountNumber.Properties.DataSource = ds.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            ds = null;

            FillForm(_myCheckDto);
        }

        /// <summary>
        /// Copies a row into the editors. The bank and branch boxes are not written here: they
        /// follow from setting the lookup's EditValue, which runs the account handler. Setting the
        /// price likewise refreshes the figures label through its change handler.
        /// </summary>
        private void FillForm(AutomaliCheckOutDTO myCheckDto)
        {
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            lookUpEdit_AccountNumber.EditValue = myCheckDto.AccountId;
            textEdit_Price.EditValue = myCheckDto.Price;
            textEdit_CheckNumber.Text = myCheckDto.CheckNumber;
            textEdit_Description.Text = myCheckDto.Comment;
            textEdit_ShenasehSayyad.EditValue = myCheckDto.ShenasehSayyad;

        }

        /// <summary>
        /// Readies the form for the next new cheque after a save. It switches to new mode, keeps
        /// the account and issue date, optionally advances the due date and cheque number, and
        /// blanks the amount, comment and Sayyad id.
        /// </summary>
        private void ClearForm()
        {
            _NewMode = true;
            if (AutoIncSarresidDate==true)
            {
                // AddMonths clamps to the end of a shorter month, so a due date on the 31st can
                // land on the 30th and stay there for later steps.
                dateEdit_SarresidDate.EditValue = Convert.ToDateTime(dateEdit_SarresidDate.EditValue).AddMonths(1);
            }

            if (AddCheckIn == true)
            {
                try
                {
                    // Example: "1005" becomes "1006". Because the text passes through decimal,
                    // "0012" becomes "13" and leading zeros are lost. Text that is not a number
                    // throws, and the catch blanks the field.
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
            
            // Setting the price to 0 also resets the figures label through the price change
            // handler.
            textEdit_Price.EditValue = 0;
            textEdit_Description.Text = "";
            textEdit_ShenasehSayyad.EditValue = "";

        }


        /// <summary>
        /// Saves the form into the shared list and keeps the form open for another cheque. Field
        /// checks mark each bad editor through dxErrorProvider1 and carry on, so several errors can
        /// show at once. The in-list check and the stored cheque-number check show a message box
        /// and return at once. A row is appended or overwritten only when every check passes.
        /// </summary>
        void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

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

            // A price of 0, including the designer's starting "0", fails this check.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }

            // Convert.ToInt32 of a null EditValue gives 0, so this lookup runs with account 0 even
            // when the account check above has failed.
            Welvevik.MODEL.DATA.CheckNumbersDATA _CheckNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(
             Convert.ToInt32(lookUpEdit_AccountNumber.EditValue), textEdit_CheckNumber.Text.Trim()
            );
            // This check runs before the stored-record test, so a number already used by another
            // unsaved row of this list is caught even though the database does not yet hold it.
            if (IsCheckInList())
            {
                XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            // A null record means the number is in no cheque book defined for the chosen account,
            // so it cannot be used.
            if (_CheckNumbersDATA==null)
            {
                XtraMessageBox.Show(" کاربر گرامی : \n\n" +
                    "شماره چک وارد شده برای این حساب بانکی تعریف نشده است " + "\n" +
                    "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " + "\n" +
                    "دسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }
            else
            {
                // A positive SanadId means the number is already tied to a document. A new entry
                // always rejects it. An edit rejects it only when that document is not mySanadId,
                // so re-saving a cheque of the document being edited passes.
                if (_CheckNumbersDATA.SanadId > 0)
                {
                    if (_NewMode == true)
                    {
                        // Example: SanadNumber1 125 with SanadNumber2 3 shows "125/3"; with
                        // SanadNumber2 at 0 it shows "125".
                        string sanadNumber = _CheckNumbersDATA.TheSanad.SanadNumber1.ToString();
                        if (_CheckNumbersDATA.TheSanad.SanadNumber2 > 0)
                        {
                            sanadNumber += "/" + _CheckNumbersDATA.TheSanad.SanadNumber2;
                        }
                        XtraMessageBox.Show(" کاربر گرامی : \n\n" +
                       "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" +
                       "شماره سند = " + sanadNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Error = true;
                        return;

                    }
                    else if (_CheckNumbersDATA.SanadId != mySanadId)
                    {
                        string sanadNumber = _CheckNumbersDATA.TheSanad.SanadNumber1.ToString();
                        if (_CheckNumbersDATA.TheSanad.SanadNumber2 > 0)
                        {
                            sanadNumber += "/" + _CheckNumbersDATA.TheSanad.SanadNumber2;
                        }
                        XtraMessageBox.Show(" کاربر گرامی : \n\n" +
                       "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" +
                       "شماره سند = " + sanadNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Error = true;
                        return;
                    }

                }
                
            }

            // An empty Sayyad id is allowed. Any other value must be exactly 16 characters after
            // trimming, so 15 digits fails. KeyPress and MaxLength 16 already limit what can be
            // typed.
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim()!="" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length!=16 )
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            if (_Error == true) return;

            if (_NewMode == true)
            {
                AutomaliCheckOutDTO myDto = new AutomaliCheckOutDTO();
                // RowId is one more than the current count, so the new row sits at index RowId -
                // 1, which the edit branch relies on. Example: with three rows, the new one gets
                // RowId 4 at index 3.
                myDto.RowId = AutomaliCheckOutList.MyAutomaliCheckOutDtos.Count + 1;
                myDto.CheckId = 0;
                myDto.AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                // The account read from the database supplies BankId, the branch fields and the
                // account number. BankName comes from the read-only text box instead.
                myAccount = m_BankAccountDA.GetById(myDto.AccountId);
                myDto.BankId = myAccount.BankId;
                myDto.BankName = textEdit_BankName.Text;
                // Dates are stored through ShamsiToMiladi applied to each editor's display text.
                myDto.SodoorDate =m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myDto.BranchName = myAccount.BranchName;
                myDto.BranchNumber = myAccount.BranchNumber;
                myDto.AccountNumber = myAccount.AccountNumber;
                myDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myDto.CheckNumber = textEdit_CheckNumber.Text;
                myDto.Comment = textEdit_Description.Text;
                myDto.ShenasehSayyad= Convert.ToString(textEdit_ShenasehSayyad.EditValue);

                AutomaliCheckOutList.MyAutomaliCheckOutDtos.Add(myDto);
            }
            else
            {
                // Overwrites the entry at RowId - 1 field by field, which assumes each row keeps
                // RowId equal to its position plus one. CheckId is copied from the loaded row, so
                // a stored cheque keeps its link.
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                myAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].BankId = myAccount.BankId;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].BankName = textEdit_BankName.Text;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate =m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].BranchName = myAccount.BranchName;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber = myAccount.BranchNumber;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber = myAccount.AccountNumber;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate =m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber = textEdit_CheckNumber.Text;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].Comment = textEdit_Description.Text;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);

            }

            // The grid is rebuilt so it shows the saved row, then the form is cleared and focus
            // goes to the due date for the next cheque.
            RefreshGrid();
            ClearForm();
            dateEdit_SarresidDate.Select();
        }

        /// <summary>
        /// True when another row of the shared list already holds this cheque number on the same
        /// account. The row being edited is not counted.
        /// </summary>
        private bool IsCheckInList()
        {
            // A null account converts to 0 here, as it does in the save methods.
            var accountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
            var checkNumber = textEdit_CheckNumber.Text.Trim();
            // Null cheque numbers in the list count as empty. In new mode _myCheckDto is never
            // read because _NewMode short-circuits the test. Example: editing RowId 2 with number
            // "1006" is not blocked by row 2 itself, but it is blocked by another row holding
            // "1006" on the same account.
            return AutomaliCheckOutList.MyAutomaliCheckOutDtos.Any(d => d.AccountId == accountId && (d.CheckNumber ?? "").Trim() == checkNumber && (_NewMode || d.RowId != _myCheckDto.RowId));
        }

        /// <summary>
        /// Hides the list's loading panel and binds a new array copy of the shared list, so the
        /// grid shows added rows and changed fields. ForceInitialize makes the grid build its data
        /// at once.
        /// </summary>
        private void RefreshGrid()
        {
            AutomaliCheckOutList.DvDataGridView.HideLoadingPanel();
            AutomaliCheckOutList.DvGridControl.DataSource = AutomaliCheckOutList.MyAutomaliCheckOutDtos.ToList().ToArray();
            AutomaliCheckOutList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Blocks the minus key so a negative amount cannot be typed.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the figures label on each amount change. Any exception, such as one from a null
        /// EditValue, is swallowed and the label keeps its last text.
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
        /// Runs each time the popup is about to open. It regenerates the columns from the bound
        /// table, which may have been replaced by AccountNumberButtonClick, hides the id, bank and
        /// branch columns, and captions the account-number column, so the list shows account
        /// numbers only.
        /// </summary>
        private void lookUpEdit_AccountNumber_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                // A table with no columns leaves the popup as generated.
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["AccountId"].Visible = false;
                    edit.Properties.Columns["BankName"].Visible = false;
                    edit.Properties.Columns["BranchName"].Visible = false;
                    edit.Properties.Columns["BranchNumber"].Visible = false;
                    edit.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        /// <summary>
        /// Keeps the read-only bank name, branch name and branch number boxes in step with the
        /// chosen account by reloading it by id. A cleared lookup leaves the boxes as they were.
        /// </summary>
        private void lookUpEdit_AccountNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_AccountNumber.EditValue != null)
            {
                int id = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);

                var myBanks = m_BankAccountDA.GetById(id);
                textEdit_BankName.Text = myBanks.theBank.BankName;
                textEdit_BranchName.Text = myBanks.BranchName;
                textEdit_BranchNumber.Text = myBanks.BranchNumber;

            }
        }

        /// <summary>
        /// The account chooser opens only while the lookup is enabled.
        /// </summary>
        private void simpleButton_AccountNumber_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_AccountNumber.Enabled)
            {
                AccountNumberButtonClick();
            }
        }

        /// <summary>
        /// Shows the bank account list dialog, then rebinds the lookup whatever the result, so
        /// accounts added or changed in the dialog appear. OK selects the account returned by the
        /// dialog; cancel selects the first account of the reloaded list.
        /// </summary>
        private void AccountNumberButtonClick()
        {
            BankAccountList myList = new BankAccountList(true, false);
            DataSet ds;
            if (myList.ShowDialog() == DialogResult.OK)
            {
                ds = new DataSet();
                //Jari_Hasaneh=1
                ds = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) " +
                   " AND (dbo.BankAccounts.Jari_Hasaneh=1) ");

                lookUpEdit_AccountNumber.Properties.DataSource = ds.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";

                // The dialog's choice is applied only when the reloaded list has at least one row.
                if (ds.Tables["BankAccountsDT"].Rows.Count > 0)
                {
                    // The account chosen in the dialog is selected, and the bank and branch text
                    // boxes take that account's details.
                    lookUpEdit_AccountNumber.EditValue = myList.BankAccount_Data.AccountId;
                    textEdit_BankName.Text = myList.BankAccount_Data.theBank.BankName;
                    textEdit_BranchName.Text = myList.BankAccount_Data.BranchName;
                    textEdit_BranchNumber.Text = myList.BankAccount_Data.BranchNumber;
                }
                ds = null;
            }
            else
            {
                DataSet ds2 = new DataSet();
                //Jari_Hasaneh=1
                ds2 = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) " +
                   " AND (dbo.BankAccounts.Jari_Hasaneh=1) ");

                lookUpEdit_AccountNumber.Properties.DataSource = ds2.Tables["BankAccountsDT"];
                lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
                lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";

                // On cancel the earlier choice is not kept; the first row of the reloaded list
                // replaces it.
                if (ds2.Tables["BankAccountsDT"].Rows.Count > 0)
                {
                    lookUpEdit_AccountNumber.EditValue = ds2.Tables["BankAccountsDT"].Rows[0]["AccountId"];
                    textEdit_BankName.Text = Convert.ToString(ds2.Tables["BankAccountsDT"].Rows[0]["BankName"]);
                    textEdit_BranchName.Text = Convert.ToString(ds2.Tables["BankAccountsDT"].Rows[0]["BranchName"]);
                    textEdit_BranchNumber.Text = Convert.ToString(ds2.Tables["BankAccountsDT"].Rows[0]["BranchNumber"]);
                }
                ds2 = null;
            }
        }

        private void lookUpEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }

        /// <summary>
        /// Runs the same checks and the same save as simpleButton_Taeed_Click, then closes the form
        /// instead of clearing it. A change to the validation rules or to the row fields has to be
        /// made in both methods.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;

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

            // A null account converts to 0 for this lookup, as in the Taeed handler.
            Welvevik.MODEL.DATA.CheckNumbersDATA _CheckNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(
                Convert.ToInt32(lookUpEdit_AccountNumber.EditValue), textEdit_CheckNumber.Text.Trim()
               );
            // Unsaved rows of the shared list are checked first, before the stored cheque-book
            // record.
            if (IsCheckInList())
            {
                XtraMessageBox.Show(" کاربر گرامی : \n\n" + "شماره چک وارد شده قبلا در یک سند استفاده شده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            if (_CheckNumbersDATA == null)
            {
                XtraMessageBox.Show(" کاربر گرامی : \n\n" +
                    "شماره چک وارد شده برای این حساب بانکی تعریف نشده است " + "\n" +
                    "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " + "\n" +
                    "دسته چک خود را تعریف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }
            else
            {
                // Same rule as in Taeed: a number tied to a document passes only in edit mode and
                // only for mySanadId.
                if (_CheckNumbersDATA.SanadId > 0)
                {
                    if (_NewMode == true)
                    {
                        string sanadNumber = _CheckNumbersDATA.TheSanad.SanadNumber1.ToString();
                        if (_CheckNumbersDATA.TheSanad.SanadNumber2 > 0)
                        {
                            sanadNumber += "/" + _CheckNumbersDATA.TheSanad.SanadNumber2;
                        }
                        XtraMessageBox.Show(" کاربر گرامی : \n\n" +
                             "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" +
                             "شماره سند = " + sanadNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Error = true;
                        return;

                    }
                    else if (_CheckNumbersDATA.SanadId != mySanadId)
                    {
                        string sanadNumber = _CheckNumbersDATA.TheSanad.SanadNumber1.ToString();
                        if (_CheckNumbersDATA.TheSanad.SanadNumber2 > 0)
                        {
                            sanadNumber += "/" + _CheckNumbersDATA.TheSanad.SanadNumber2;
                        }
                        XtraMessageBox.Show(" کاربر گرامی : \n\n" +
                       "شماره چک وارد شده قبلا در یک سند استفاده شده است " + "\n" +
                       "شماره سند = " + sanadNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Error = true;
                        return;
                    }

                }

            }
            // Same 16-character rule for a non-empty Sayyad id as in Taeed.
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            if (_Error == true) return;

            if (_NewMode == true)
            {
                AutomaliCheckOutDTO myDto = new AutomaliCheckOutDTO();
                // New rows get RowId equal to count plus one, keeping index RowId - 1 valid for
                // later edits.
                myDto.RowId = AutomaliCheckOutList.MyAutomaliCheckOutDtos.Count + 1;
                myDto.CheckId = 0;
                myDto.AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                myAccount = m_BankAccountDA.GetById(myDto.AccountId);
                myDto.BankId = myAccount.BankId;
                myDto.BankName = textEdit_BankName.Text;
                myDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                myDto.BranchName = myAccount.BranchName;
                myDto.BranchNumber = myAccount.BranchNumber;
                myDto.AccountNumber = myAccount.AccountNumber;
                myDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                myDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                myDto.CheckNumber = textEdit_CheckNumber.Text;
                myDto.Comment = textEdit_Description.Text;
                myDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                AutomaliCheckOutList.MyAutomaliCheckOutDtos.Add(myDto);
            }
            else
            {
                // Overwrites the entry at RowId - 1, keeping the loaded CheckId.
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].AccountId = Convert.ToInt32(lookUpEdit_AccountNumber.EditValue);
                myAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].BankId = myAccount.BankId;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].BankName = textEdit_BankName.Text;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].BranchName = myAccount.BranchName;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].BranchNumber = myAccount.BranchNumber;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].AccountNumber = myAccount.AccountNumber;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].CheckNumber = textEdit_CheckNumber.Text;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].Comment = textEdit_Description.Text;
                AutomaliCheckOutList.MyAutomaliCheckOutDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);

            }

            // The grid is refreshed before the form closes, so the list shows the saved row.
            RefreshGrid();
            this.Close();
        }

        /// <summary>
        /// Sets the bar title from the form text, hides and disables printing for the listed tag
        /// codes, and can keep the form on top.
        /// </summary>
        private void AutomaliCheckOutForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            // Codes "10" to "12" and "20" to "22" hide and disable the print button. Any other
            // code leaves it as the designer set it.
            switch (Welvevik.WinUI.Forms.HomePageForm.TAG_CODE)
            {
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
                default:
                    break;
            }

            // The form is made topmost only when "TopMost" occurs in the kit string at an index
            // above 0. A match at index 0, or no match, leaves the setting unchanged.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Moves the list grid to its last row and loads that row for editing. The row's cells are
        /// copied into a fresh _myCheckDto, so later saves overwrite list index RowId - 1. The
        /// First, Previous and Next handlers follow the same steps after a different move.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty grid nothing changes.
            if (AutomaliCheckOutList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AutomaliCheckOutList.DvDataGridView.MoveLast();
                int visibleIndex = AutomaliCheckOutList.DvDataGridView.FocusedRowHandle;
                // The focused handle is used only when it is neither Int32.MinValue nor the other
                // fixed negative value tested here, and the view reports it as a data row.
                if (visibleIndex != System.Int32.MinValue && visibleIndex != -2147483646 && AutomaliCheckOutList.DvDataGridView.IsDataRow(visibleIndex) == true)
                {
                    _myCheckDto = new AutomaliCheckOutDTO();
                    _myCheckDto.AccountId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "AccountId"));
                    _myCheckDto.CheckId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "CheckId"));
                    _myCheckDto.BankId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BankId"));
                    _myCheckDto.RowId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "RowId"));
                    _myCheckDto.SodoorDate = Convert.ToDateTime(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "SodoorDate"));
                    _myCheckDto.BranchName = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BranchName"));
                    _myCheckDto.BranchNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BranchNumber"));
                    _myCheckDto.AccountNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "AccountNumber"));
                    _myCheckDto.SarresidDate = Convert.ToDateTime(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "SarresidDate"));
                    _myCheckDto.Price = Convert.ToDecimal(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "Price"));
                    _myCheckDto.CheckNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "CheckNumber"));
                    _myCheckDto.Comment = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "Comment"));
                    _myCheckDto.ShenasehSayyad = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "ShenasehSayyad"));
                    string err = "";
                    // A CheckId of 0 marks a row added in this session and not yet stored, so the
                    // database check is skipped.
                    if (_myCheckDto.CheckId > 0)
                    {
                        // Reloads the stored cheque to see changes made elsewhere since the list
                        // was filled.
                        Welvevik.MODEL.DATA.CheckDATA _CheckDATA = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        // A cheque that no longer exists shows a message and closes the form.
                        if (_CheckDATA == null)
                        {
                            XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.Close();
                            return;
                        }
                        // The first positive id, in the order VosoolSanadId, BargashtSanadId,
                        // KharjSanadId, BeHesabKhabandanSanadId, picks the message. Any of them
                        // closes the form without filling it.
                        if (_CheckDATA.VosoolSanadId > 0)
                        {
                            err = "چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.BargashtSanadId > 0)
                        {
                            err = "چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.KharjSanadId > 0)
                        {
                            err = "چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.BeHesabKhabandanSanadId > 0)
                        {
                            err = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }
                    // Only a row that passed these checks reaches the editors.
                    if(err=="")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        XtraMessageBox.Show(err);
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, after moving focus to the previous row of the list grid.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AutomaliCheckOutList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AutomaliCheckOutList.DvDataGridView.MovePrev();
                int visibleIndex = AutomaliCheckOutList.DvDataGridView.FocusedRowHandle;
                if (visibleIndex != System.Int32.MinValue && visibleIndex != -2147483646 && AutomaliCheckOutList.DvDataGridView.IsDataRow(visibleIndex) == true)
                {
                    _myCheckDto = new AutomaliCheckOutDTO();
                    _myCheckDto.AccountId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "AccountId"));
                    _myCheckDto.CheckId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "CheckId"));
                    _myCheckDto.BankId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BankId"));
                    _myCheckDto.RowId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "RowId"));
                    _myCheckDto.SodoorDate = Convert.ToDateTime(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "SodoorDate"));
                    _myCheckDto.BranchName = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BranchName"));
                    _myCheckDto.BranchNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BranchNumber"));
                    _myCheckDto.AccountNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "AccountNumber"));
                    _myCheckDto.SarresidDate = Convert.ToDateTime(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "SarresidDate"));
                    _myCheckDto.Price = Convert.ToDecimal(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "Price"));
                    _myCheckDto.CheckNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "CheckNumber"));
                    _myCheckDto.Comment = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "Comment"));
                    _myCheckDto.ShenasehSayyad = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "ShenasehSayyad"));
                    string err = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        // Reloads the stored cheque to see changes made elsewhere, as in the Last
                        // handler.
                        Welvevik.MODEL.DATA.CheckDATA _CheckDATA = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        if (_CheckDATA == null)
                        {
                            XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.Close();
                            return;
                        }
                        // The same order of document ids decides which message is shown and that
                        // the form closes.
                        if (_CheckDATA.VosoolSanadId > 0)
                        {
                            err = "چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.BargashtSanadId > 0)
                        {
                            err = "چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.KharjSanadId > 0)
                        {
                            err = "چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.BeHesabKhabandanSanadId > 0)
                        {
                            err = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }
                    if (err == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        XtraMessageBox.Show(err);
                        this.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Same steps as the Last handler, after moving focus to the first row of the list grid.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AutomaliCheckOutList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AutomaliCheckOutList.DvDataGridView.MoveFirst();
                int visibleIndex = AutomaliCheckOutList.DvDataGridView.FocusedRowHandle;
                if (visibleIndex != System.Int32.MinValue && visibleIndex != -2147483646 && AutomaliCheckOutList.DvDataGridView.IsDataRow(visibleIndex) == true)
                {
                    _myCheckDto = new AutomaliCheckOutDTO();
                    _myCheckDto.AccountId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "AccountId"));
                    _myCheckDto.CheckId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "CheckId"));
                    _myCheckDto.BankId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BankId"));
                    _myCheckDto.RowId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "RowId"));
                    _myCheckDto.SodoorDate = Convert.ToDateTime(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "SodoorDate"));
                    _myCheckDto.BranchName = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BranchName"));
                    _myCheckDto.BranchNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BranchNumber"));
                    _myCheckDto.AccountNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "AccountNumber"));
                    _myCheckDto.SarresidDate = Convert.ToDateTime(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "SarresidDate"));
                    _myCheckDto.Price = Convert.ToDecimal(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "Price"));
                    _myCheckDto.CheckNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "CheckNumber"));
                    _myCheckDto.Comment = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "Comment"));
                    _myCheckDto.ShenasehSayyad = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "ShenasehSayyad"));
                    string err = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        Welvevik.MODEL.DATA.CheckDATA _CheckDATA = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        if (_CheckDATA == null)
                        {
                            XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.Close();
                            return;
                        }
                        // The same order of document ids decides which message is shown and that
                        // the form closes.
                        if (_CheckDATA.VosoolSanadId > 0)
                        {
                            err = "چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.BargashtSanadId > 0)
                        {
                            err = "چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.KharjSanadId > 0)
                        {
                            err = "چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.BeHesabKhabandanSanadId > 0)
                        {
                            err = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }
                    if (err == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        XtraMessageBox.Show(err);
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the Sayyad error once the trimmed value is exactly 16 characters. A shorter value
        /// keeps any error set by a save.
        /// </summary>
        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "");
            }
        }

        /// <summary>
        /// Allows only numeric characters and backspace. Char.IsNumber also accepts other Unicode
        /// numeric characters, such as Persian digits, and these count toward the 16.
        /// </summary>
        private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets the user pick a browser in SelectBrowserForm and opens the fixed page held in _URL.
        /// Index 0, and any index not listed, uses Edge through its protocol; 1 starts Chrome and 2
        /// starts Firefox. A failed start, such as a browser that is not installed, is shown as a
        /// message.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            string _URL = "";
            _URL = "https://www.cbi.ir/EstelamSayad/19689.aspx";
            SelectBrowserForm mySelectBrowserForm= new SelectBrowserForm();
            mySelectBrowserForm.ShowDialog();
            try
            {
                switch (mySelectBrowserForm.SelectedIE_Index)
                {
                    case 0: //EDGE
                        System.Diagnostics.Process.Start("microsoft-edge:"+_URL);
                        break;
                    case 1: //Chrome
                        System.Diagnostics.Process.Start("chrome", _URL);
                        break;
                    case 2: //Firefox
                        System.Diagnostics.Process.Start("firefox", _URL);
                        break;
                    default:
                        System.Diagnostics.Process.Start("microsoft-edge:" + _URL);
                        break;
                }
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        /// <summary>
        /// Builds a one-row PrintCheck_DataSet from the editors' current values rather than from
        /// the shared list, so unsaved edits are printed. AccountNumber takes the lookup's display
        /// text, and PriceToText reuses the label.
        /// </summary>
        private stiDataSet.PrintCheck_DataSet GetGridDtos()
        {
            stiDataSet.PrintCheck_DataSet ds = new stiDataSet.PrintCheck_DataSet();
            System.Data.DataRow myDataRow;

            myDataRow = ds.Tables["اطلاعات چک"].NewRow();
            myDataRow["SodoorDate"] = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
            myDataRow["SarresidDate"] = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
            myDataRow["Price"] = Convert.ToDecimal(textEdit_Price.EditValue);
            myDataRow["PriceToText"] = labelControl_PriceToText.Text;
            //اضافه شدن مبلغ چک بر حسب تومان
            myDataRow["MoadelPrice"] =
                m_CommonDA.GetFigures(
                (Convert.ToDecimal(textEdit_Price.EditValue) / 10).ToString(
                    System.Globalization.CultureInfo.InvariantCulture
                    )
                    );

            myDataRow["BankName"] = textEdit_BankName.Text;
            myDataRow["AccountNumber"] = lookUpEdit_AccountNumber.Text;
            myDataRow["BranchName"] = textEdit_BranchName.Text;
            myDataRow["BranchNumber"] = textEdit_BranchNumber.Text;
            myDataRow["CheckNumber"] = textEdit_CheckNumber.Text;
            myDataRow["Comment"] = textEdit_Description.Text;
            // DarVajhe holds whatever the last print dialog returned.
            myDataRow["DarVajhe"] = DarVajhe;



            ds.Tables["اطلاعات چک"].Rows.Add(myDataRow);
            return ds;
        }

        /// <summary>
        /// Handler for the static StiPage.PagePainting event; it clears each painted page to white.
        /// The font size is 8 points times the page zoom, so zoom 1.5 gives 12. The font and the
        /// format are disposed before the handler returns.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font R8 = new Font("Tahoma", 8f * Convert.ToSingle(sender.Zoom));
            StringFormat RightV = new StringFormat();
            RightV.LineAlignment = StringAlignment.Far;
            RightV.Alignment = StringAlignment.Near;
            RightV.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            //پاک کردن پس زمینه گزارش
            e.Graphics.Clear(Color.White);

            R8.Dispose();
            RightV.Dispose();
        }

        /// <summary>
        /// Unhooks from the static event so the closed form is no longer referenced by it. Removing
        /// through a new delegate works because delegates compare equal by target and method.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Asks for the payee, hooks the page painting handler, builds the print dataset, and
        /// previews either this computer's saved design or the built-in one.
        /// </summary>
        private void simpleButton_PrintCheck_Click(object sender, EventArgs e)
        {
            GetStringValueForm myGetStringValueForm = new GetStringValueForm(true, "در وجه", 150, true, "");
            myGetStringValueForm.ShowDialog();
            // The typed value is taken whatever the dialog result.
            DarVajhe = myGetStringValueForm.myValue;

            // Removing before adding keeps a single subscription however many times print is
            // pressed; removing a handler that is not attached does nothing.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            stiDataSet.PrintCheck_DataSet ds = GetGridDtos();

            MODEL.DA.MyPcDefaultDA DA = new MODEL.DA.MyPcDefaultDA();
            MODEL.DA.StiUserReportDA _StiUserReportDA = new MODEL.DA.StiUserReportDA();
            // The default design name is stored per computer, keyed by the host name trimmed and
            // lowered.
            string _StiReportUserDefaultName = DA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintCheck_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // An empty name, or the default-design name, uses the embedded report; any other name
            // loads that saved design from the database.
            if (_StiReportUserDefaultName != "" && _StiReportUserDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                MODEL.DATA.StiUserReportDATA _StiUserReportDATA = _StiUserReportDA.GetByReportName("PrintCheck", _StiReportUserDefaultName);
                // If the design has been deleted since it was chosen, a message is shown and
                // nothing is printed.
                if (_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                stiReport1.ReportName = this.Text;

                try
                {
                    // The saved design is loaded, compiled, given the dataset under the same
                    // source name that the embedded report's data source uses, rendered and shown.
                    // An error from any step appears as a message.
                    stiReport1.Load(_StiUserReportDATA.StiReportFileStream);
                    stiReport1.Compile();
                    stiReport1.RegData("جدول اطلاعات چک", ds);
                    stiReport1.Render();
                    stiReport1.Dictionary.Synchronize();
                    stiReport1.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The embedded report comes from the form resources and is renamed to the form
                // title for this preview.
                stiReport_PrintCheck.ReportName = this.Text;

                try
                {
                    stiReport_PrintCheck.Compile();
                    stiReport_PrintCheck.RegData("جدول اطلاعات چک", ds);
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

        /// <summary>
        /// Enter moves focus along the entry chain: cheque number, then account, Sayyad id, amount,
        /// description and finally the Taeed button.
        /// </summary>
        private void textEdit_CheckNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Enter)
            {
                lookUpEdit_AccountNumber.Select();
            }
        }

        /// <summary>
        /// Enter on the amount moves to the description.
        /// </summary>
        private void textEdit_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textEdit_Description.Select();
            }
        }

        /// <summary>
        /// Enter on the description focuses the Taeed button, so a second Enter saves.
        /// </summary>
        private void textEdit_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                simpleButton_Taeed.Select();
            }
        }

        /// <summary>
        /// Enter on the Sayyad id moves to the amount.
        /// </summary>
        private void textEdit_ShenasehSayyad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textEdit_Price.Select();
            }
        }

        /// <summary>
        /// Enter moves on only while the popup is closed, so Enter in an open list still picks an
        /// item. Handled stops the lookup from processing that key further.
        /// </summary>
        private void lookUpEdit_AccountNumber_KeyDown(object sender, KeyEventArgs e)
        {
            LookUpEdit lue = sender as LookUpEdit;
            if (e.KeyCode == Keys.Enter && !lue.IsPopupOpen)
            {
                textEdit_ShenasehSayyad.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same steps as the Last handler, after moving focus to the next row of the list grid.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AutomaliCheckOutList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AutomaliCheckOutList.DvDataGridView.MoveNext();
                int visibleIndex = AutomaliCheckOutList.DvDataGridView.FocusedRowHandle;
                if (visibleIndex != System.Int32.MinValue && visibleIndex != -2147483646 && AutomaliCheckOutList.DvDataGridView.IsDataRow(visibleIndex) == true)
                {
                    _myCheckDto = new AutomaliCheckOutDTO();
                    _myCheckDto.AccountId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "AccountId"));
                    _myCheckDto.CheckId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "CheckId"));
                    _myCheckDto.BankId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BankId"));
                    _myCheckDto.RowId = Convert.ToInt32(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "RowId"));
                    _myCheckDto.SodoorDate = Convert.ToDateTime(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "SodoorDate"));
                    _myCheckDto.BranchName = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BranchName"));
                    _myCheckDto.BranchNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "BranchNumber"));
                    _myCheckDto.AccountNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "AccountNumber"));
                    _myCheckDto.SarresidDate = Convert.ToDateTime(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "SarresidDate"));
                    _myCheckDto.Price = Convert.ToDecimal(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "Price"));
                    _myCheckDto.CheckNumber = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "CheckNumber"));
                    _myCheckDto.Comment = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "Comment"));
                    _myCheckDto.ShenasehSayyad = Convert.ToString(AutomaliCheckOutList.DvDataGridView.GetRowCellValue(visibleIndex, "ShenasehSayyad"));
                    string err = "";
                    if (_myCheckDto.CheckId > 0)
                    {
                        // Reloads the stored cheque and closes the form if it is gone or has a
                        // positive id in any of the four document fields.
                        Welvevik.MODEL.DATA.CheckDATA _CheckDATA = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                        if (_CheckDATA == null)
                        {
                            XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.Close();
                            return;
                        }
                        if (_CheckDATA.VosoolSanadId > 0)
                        {
                            err = "چک وصول شده قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.BargashtSanadId > 0)
                        {
                            err = "چک برگشتی  قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.KharjSanadId > 0)
                        {
                            err = "چک خرج شده قابل اصلاح نمی باشد ";
                        }
                        else if (_CheckDATA.BeHesabKhabandanSanadId > 0)
                        {
                            err = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }
                    }
                    if (err == "")
                    {
                        FillForm(_myCheckDto);
                    }
                    else
                    {
                        XtraMessageBox.Show(err);
                        this.Close();
                    }
                }
            }
        }
    }
}
