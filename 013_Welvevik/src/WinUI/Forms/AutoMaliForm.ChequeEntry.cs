/*
 * Handles the cheque step of the automatic voucher form and sets up the columns of its lookup
 * popups. CheckButtonClick reads the voucher date and, for some voucher types, the chosen bank
 * accounts into the shared AutoMaliData. It then copies AutoMaliData.theCheck into grid rows and
 * opens the outgoing or incoming cheque dialog, depending on SanadType. On OK it rebuilds theCheck
 * from that dialog's static result list, totals the prices into MCheck and the cheque editor, and
 * writes a description listing the cheque numbers. The QueryPopUp handlers regenerate a lookup's
 * columns each time it opens, hiding the id column and setting captions; the From and To lookups
 * pick column names by the selected index of radioGroup_Amaliyat.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Welvevik.WinUI.List;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using System;
using System.ComponentModel;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Runs the cheque step for the current voucher type: it checks and loads accounts, opens
        /// the matching cheque dialog, and on OK replaces AutoMaliData.theCheck with the edited
        /// cheques. For any SanadType other than 1, 3, 4, 5, 7, 8, 9 or 11, only SanadDate is
        /// updated and no dialog is shown.
        /// </summary>
        private void CheckButtonClick()
        {
            // The Shamsi text in the date editor is converted to a Miladi date first, so SanadDate
            // is stored even when a missing account below ends the method early.
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
            // Type 1 needs both a From and a To bank account; if either lookup is empty, the
            // method returns before any dialog opens. If From is set and To is empty, the From id
            // and account have already been written into AutoMaliData when the return happens.
            if (AutoMaliData.SanadType == 1)
            {
                if (lookUpEdit_FromSarfasl.EditValue != null)
                {
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);

                    // The full bank account record is loaded and kept on AutoMaliData next to its
                    // id; AutoMaliData is passed to the outgoing dialog below, so the record goes
                    // with it.
                    AutoMaliData.theFromBankAccount =
                        m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                }
                else
                {
                    return;
                }
                if (lookUpEdit_ToSarfasl.EditValue != null)
                {
                    AutoMaliData.ToBankAccountId = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);

                    AutoMaliData.theToBankAccount =
                        m_BankAccountsDA.GetById(AutoMaliData.ToBankAccountId);
                }
                else
                {
                    return;
                }
            }
            // Type 3 needs only the From account; the To lookup is not read for this type.
            if (AutoMaliData.SanadType == 3)
            {
                if (lookUpEdit_FromSarfasl.EditValue != null)
                {
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);

                    AutoMaliData.theFromBankAccount =
                        m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                }
                else
                {
                    return;
                }
            }
            // Outgoing types (1, 3, 5, 7, 9) and incoming types (4, 8, 11) use different row types
            // and dialogs. Outgoing rows carry the source account id, while incoming rows carry
            // the back number and the owner's name, mobile, national code and type.
            switch (AutoMaliData.SanadType)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 9:
                    {
                        #region محاسبه چک

                        IList<AutomaliCheckOutDTO> itemsCheckOut = new List<AutomaliCheckOutDTO>();

                        // The current cheques are copied into rows numbered from 1 (RowId = i +
                        // 1), so a second click reopens the dialog with the cheques accepted last
                        // time. theBank is read for every row, so each cheque in theCheck needs
                        // its bank record set; the rebuild loop below sets it from BankId.
                        for (int i = 0; i < AutoMaliData.theCheck.Count; i++)
                        {
                            AutomaliCheckOutDTO a = new AutomaliCheckOutDTO();
                            a.RowId = i + 1;
                            a.CheckId = AutoMaliData.theCheck[i].CheckId;
                            a.BankId = AutoMaliData.theCheck[i].BankId;
                            a.AccountId = AutoMaliData.theCheck[i].AccountIdSource;
                            a.SodoorDate = AutoMaliData.theCheck[i].SodoorDate;
                            a.SarresidDate = AutoMaliData.theCheck[i].SarresidDate;
                            a.BankName = AutoMaliData.theCheck[i].theBank.BankName;
                            a.BranchName = AutoMaliData.theCheck[i].BranchName;
                            a.BranchNumber = AutoMaliData.theCheck[i].BranchNumber;
                            a.AccountNumber = AutoMaliData.theCheck[i].AccountNumber;
                            a.CheckNumber = AutoMaliData.theCheck[i].CheckNumber;
                            a.Price = AutoMaliData.theCheck[i].Price;
                            a.Comment = AutoMaliData.theCheck[i].Comment;
                            a.ShenasehSayyad = AutoMaliData.theCheck[i].ShenasehSayyad;

                            itemsCheckOut.Add(a);
                        }

                        AutomaliCheckOutList frm =
                            new AutomaliCheckOutList(itemsCheckOut, AutoMaliData);
                        // For any result other than OK, theCheck, the total and the description
                        // are left as they were.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            decimal check = 0;
                            // The list is cleared and rebuilt from the dialog's static
                            // MyAutomaliCheckOutDtos. Cheques removed in the dialog therefore
                            // disappear, and the new order follows the dialog rows.
                            AutoMaliData.theCheck.Clear();
                            for (int i = 0; i < AutomaliCheckOutList.MyAutomaliCheckOutDtos.Count; i++)
                            {
                                CheckDATA q = new CheckDATA();
                                q.CheckId = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].CheckId;
                                // A positive CheckId marks a cheque already stored. Its record is
                                // fetched and then overwritten with the edited fields, so any
                                // column the dialog does not edit keeps its stored value; zero or
                                // less starts from a fresh CheckDATA.
                                if (q.CheckId > 0)
                                {
                                    q = m_CheckDA.GetByIdByDapper(q.CheckId);
                                }
                                q.AccountIdSource = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].AccountId;
                                q.BankId = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].BankId;
                                q.SodoorDate = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].SodoorDate;
                                q.SarresidDate = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].SarresidDate;
                                // The bank record is re-read from the edited BankId for each row,
                                // so changing the bank in the dialog also changes the BankName
                                // shown the next time the dialog opens.
                                q.theBank = m_BanksDA.GetByIdByDapper(q.BankId);
                                q.BranchName = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].BranchName;
                                q.BranchNumber = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].BranchNumber;
                                q.AccountNumber = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].AccountNumber;
                                q.CheckNumber = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].CheckNumber;
                                q.Price = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].Price;
                                // Running total of the accepted cheques. For example, prices
                                // 1,000,000 and 2,500,000 give 3,500,000 in both textEdit_Check
                                // and MCheck.
                                check += q.Price;
                                q.Comment = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].Comment;
                                q.ShenasehSayyad = AutomaliCheckOutList.MyAutomaliCheckOutDtos[i].ShenasehSayyad;
                                // a cheque of ours, as the cheque lists read them (the bank-to-bank and bank-to-cash types set their own when saved)
                                q.CustomerSourceId = 1;

                                AutoMaliData.theCheck.Add(q);
                            }
                            textEdit_Check.EditValue = check;
                            AutoMaliData.MCheck = check;
                            // For types 1 and 3, the From account and its button are locked while
                            // the cheques total more than zero. They are unlocked again when the
                            // total drops to zero, for example when every cheque is removed.
                            if (AutoMaliData.SanadType == 1 || AutoMaliData.SanadType == 3)
                            {
                                if (check > 0)
                                {
                                    lookUpEdit_FromSarfasl.Enabled = false;
                                    simpleButton_FromSarfasl.Enabled = false;
                                }
                                else
                                {
                                    lookUpEdit_FromSarfasl.Enabled = true;
                                    simpleButton_FromSarfasl.Enabled = true;
                                }
                            }
                            #region توصیف بر اساس چک پرداختی

                            // The description is the fixed prefix followed by each cheque number
                            // and the three-character separator " و ". Substring drops the last
                            // separator before the suffix is added. For example, numbers 100 and
                            // 200 give prefix + "100 و 200 و ", which becomes prefix + "100 و 200"
                            // + suffix. After the loop, p equals the cheque count, so with no
                            // cheques the description is cleared.
                            string Desc = "شماره چکهای پرداختی ";
                            int p = 0;
                            for (p = 0; p < AutoMaliData.theCheck.Count; p++)
                            {
                                Desc += AutoMaliData.theCheck[p].CheckNumber;
                                Desc += " و ";
                            }
                            if (p > 0)
                            {
                                Desc = Desc.Substring(0, Desc.Length - 3);
                                Desc += " می باشد";
                            }
                            else
                            {
                                Desc = "";
                            }

                            textEdit_Description.Text = Desc;

                            #endregion
                        }
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here whether or not the user accepted.
                        frm.Dispose();

                        #endregion



                        break;
                    }

                case 4:
                case 8:
                case 11:
                    {
                        #region محاسبه چک

                        List<AutomaliCheckInDTO> itemsCheckIn = new List<AutomaliCheckInDTO>();

                        // Incoming rows are copied the same way, numbered from 1, and also carry
                        // the owner details and back number; theBank must again be set on every
                        // cheque.
                        for (int i = 0; i < AutoMaliData.theCheck.Count; i++)
                        {
                            AutomaliCheckInDTO a = new AutomaliCheckInDTO();
                            a.RowId = i + 1;
                            a.CheckId = AutoMaliData.theCheck[i].CheckId;
                            a.BankId = AutoMaliData.theCheck[i].BankId;
                            a.BackNumber = AutoMaliData.theCheck[i].BackNumber;
                            a.SodoorDate = AutoMaliData.theCheck[i].SodoorDate;
                            a.SarresidDate = AutoMaliData.theCheck[i].SarresidDate;
                            a.BankName = AutoMaliData.theCheck[i].theBank.BankName;
                            a.BranchName = AutoMaliData.theCheck[i].BranchName;
                            a.BranchNumber = AutoMaliData.theCheck[i].BranchNumber;
                            a.AccountNumber = AutoMaliData.theCheck[i].AccountNumber;
                            a.CheckNumber = AutoMaliData.theCheck[i].CheckNumber;
                            a.Price = AutoMaliData.theCheck[i].Price;
                            a.Comment = AutoMaliData.theCheck[i].Comment;
                            a.ShenasehSayyad = AutoMaliData.theCheck[i].ShenasehSayyad;
                            a.SahebCheckName = AutoMaliData.theCheck[i].SahebCheckName;
                            a.SahebCheckMobile = AutoMaliData.theCheck[i].SahebCheckMobile;
                            a.SahebCheckNationCode = AutoMaliData.theCheck[i].SahebCheckNationCode;
                            a.SahebCheckType = AutoMaliData.theCheck[i].SahebCheckType;
                            // SahebCheckType 1 gets one label; any other value, including 0, gets
                            // the other.
                            if (a.SahebCheckType == 1)
                            {
                                a.SahebCheckTypeString = "حقوقی";
                            }
                            else
                            {
                                a.SahebCheckTypeString = "حقیقی";
                            }

                            itemsCheckIn.Add(a);
                        }

                        // Only type 4 passes the chosen From lookup value to the dialog as its
                        // default Sarfasl; types 8 and 11, or an empty lookup, pass 0.
                        int defaultSarfaslId = 0;
                        if (AutoMaliData.SanadType == 4 && lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            defaultSarfaslId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        }

                        AutomaliCheckInList frm =
                            new AutomaliCheckInList(itemsCheckIn, defaultSarfaslId);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            decimal check = 0;
                            // Same rebuild as the outgoing path, read from MyAutomaliCheckInDtos.
                            // AccountIdSource and CustomerSourceId are not assigned here, so a new
                            // cheque keeps the CheckDATA defaults and an existing one keeps its
                            // stored values.
                            AutoMaliData.theCheck.Clear();
                            for (int i = 0; i < AutomaliCheckInList.MyAutomaliCheckInDtos.Count; i++)
                            {
                                CheckDATA q = new CheckDATA();
                                q.CheckId = AutomaliCheckInList.MyAutomaliCheckInDtos[i].CheckId;
                                if (q.CheckId > 0)
                                {
                                    q = m_CheckDA.GetByIdByDapper(q.CheckId);
                                }
                                q.BankId = AutomaliCheckInList.MyAutomaliCheckInDtos[i].BankId;
                                q.BackNumber = AutomaliCheckInList.MyAutomaliCheckInDtos[i].BackNumber;
                                q.SodoorDate = AutomaliCheckInList.MyAutomaliCheckInDtos[i].SodoorDate;
                                q.SarresidDate = AutomaliCheckInList.MyAutomaliCheckInDtos[i].SarresidDate;
                                q.theBank = m_BanksDA.GetByIdByDapper(q.BankId);
                                q.BranchName = AutomaliCheckInList.MyAutomaliCheckInDtos[i].BranchName;
                                q.BranchNumber = AutomaliCheckInList.MyAutomaliCheckInDtos[i].BranchNumber;
                                q.AccountNumber = AutomaliCheckInList.MyAutomaliCheckInDtos[i].AccountNumber;
                                q.CheckNumber = AutomaliCheckInList.MyAutomaliCheckInDtos[i].CheckNumber;
                                q.Price = AutomaliCheckInList.MyAutomaliCheckInDtos[i].Price;
                                check += q.Price;
                                q.Comment = AutomaliCheckInList.MyAutomaliCheckInDtos[i].Comment;
                                q.ShenasehSayyad = AutomaliCheckInList.MyAutomaliCheckInDtos[i].ShenasehSayyad;
                                q.SahebCheckName = AutomaliCheckInList.MyAutomaliCheckInDtos[i].SahebCheckName;
                                q.SahebCheckMobile = AutomaliCheckInList.MyAutomaliCheckInDtos[i].SahebCheckMobile;
                                q.SahebCheckNationCode = AutomaliCheckInList.MyAutomaliCheckInDtos[i].SahebCheckNationCode;
                                q.SahebCheckType = AutomaliCheckInList.MyAutomaliCheckInDtos[i].SahebCheckType;

                                AutoMaliData.theCheck.Add(q);
                            }
                            // The total is stored as in the outgoing path; the incoming types do
                            // not lock the From lookup.
                            textEdit_Check.EditValue = check;
                            AutoMaliData.MCheck = check;

                            #region توصیف بر اساس چک دریافتی

                            // The same join, trim and suffix scheme as for outgoing cheques, with
                            // the incoming prefix; no cheques give an empty description.
                            string Desc = "شماره چکهای دریافتی ";
                            int p = 0;
                            for (p = 0; p < AutoMaliData.theCheck.Count; p++)
                            {
                                Desc += AutoMaliData.theCheck[p].CheckNumber;
                                Desc += " و ";
                            }
                            if (p > 0)
                            {
                                Desc = Desc.Substring(0, Desc.Length - 3);
                                Desc += " می باشد";
                            }
                            else
                            {
                                Desc = "";
                            }

                            textEdit_Description.Text = Desc;

                            #endregion
                        }
                        frm.Dispose();

                        #endregion



                        break;
                    }
            }
        }


        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source each time the popup opens, so
        /// the hidden id and the caption must be reapplied every time. The Count check skips the
        /// named-column access when no columns were generated, for example when there is no data
        /// source.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    lookUp.Properties.Columns["CustomerId"].Visible = false;
                    lookUp.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }

        /// <summary>
        /// Same regenerate-then-adjust pattern for the POS account lookup: the AccountId column is
        /// hidden and AccountNumber gets the caption.
        /// </summary>
        private void lookUpEdit_Pos_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    lookUp.Properties.Columns["AccountId"].Visible = false;
                    lookUp.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        /// <summary>
        /// Same pattern for the cash lookup, whose columns are SarfaslId, SarfaslCode and
        /// SarfaslName; the id is hidden and both the code and the name get captions.
        /// </summary>
        private void lookUpEdit_Naghd_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    lookUp.Properties.Columns["SarfaslId"].Visible = false;
                    lookUp.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    lookUp.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        /// <summary>
        /// The To lookup's data source depends on the operation chosen in radioGroup_Amaliyat, so
        /// the selected index decides which id column to hide and which captions to set. For
        /// indices 1, 2, 3, 4, 7 and 8, or any other unlisted index, the generated columns are left
        /// as they are.
        /// </summary>
        private void lookUpEdit_ToSarfasl_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    switch (radioGroup_Amaliyat.SelectedIndex)
                    {
                        case 0:
                        case 5:
                            lookUp.Properties.Columns["AccountId"].Visible = false;
                            lookUp.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                            break;
                        case 6:
                            lookUp.Properties.Columns["ExpenseCenterId"].Visible = false;
                            lookUp.Properties.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";
                            break;
                        case 11:
                            lookUp.Properties.Columns["CustomerId"].Visible = false;
                            lookUp.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                            break;
                        case 9:
                        case 10:
                            lookUp.Properties.Columns["SarfaslId"].Visible = false;
                            lookUp.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                            lookUp.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Each index from 0 to 11 maps to one column set: bank accounts, parties, or Sarfasl codes
        /// and names. Any other index, such as -1 when nothing is selected, leaves the generated
        /// columns unchanged.
        /// </summary>
        private void lookUpEdit_FromSarfasl_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    switch (radioGroup_Amaliyat.SelectedIndex)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 9:
                        case 11:
                            lookUp.Properties.Columns["AccountId"].Visible = false;
                            lookUp.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                            break;
                        case 3:
                        case 4:
                        case 5:
                            lookUp.Properties.Columns["CustomerId"].Visible = false;
                            lookUp.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 10:
                            lookUp.Properties.Columns["SarfaslId"].Visible = false;
                            lookUp.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                            lookUp.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                            break;
                    }
                }
            }
        }
        private void simpleButton_Sabegheh_Click(object sender, EventArgs e)
        {

        }
    }
}
