/*
 * Keeps two code boxes on the automatic voucher form in step with the source and destination
 * lookups. When either lookup's selection changes, its handler reads AutoMaliData.SanadType to
 * decide which table the selected id belongs to, loads that row through a data-access object, and
 * writes its account codes into the matching box as space-separated text. SanadType must already
 * hold the intended value when a lookup changes, because it alone picks the table. The two
 * handlers map the same type number to different tables, and the destination handler also stores
 * loaded heading rows on AutoMaliData as shared state.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Fills textEdit_FromSarfaslCode for the source lookup, and for customer types also
        /// textEdit_CustomerCode. Every case follows one pattern: if a value is selected, load the
        /// row by id and join its three code parts with single spaces; otherwise empty the code
        /// box.
        /// </summary>
        private void lookUpEdit_FromSarfasl_EditValueChanged(object sender, EventArgs e)
        {
            // Types 1, 2, 3, 10 and 12 read bank accounts, types 4, 5 and 6 read customers, and
            // types 7, 8, 9 and 11 read ledger headings through m_SarfaslDA.
            switch (AutoMaliData.SanadType)
            {
                case 1://پرداختی نقدی من
                    {
                        // Emptying the box when the lookup is cleared keeps codes from an earlier
                        // selection from staying on screen.
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            // EditValue holds the row id, so it must convert to an int; a value
                            // Convert.ToInt32 cannot convert throws here.
                            BankAccountsDATA BankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            // With Col_Code "1", Moien_Code "10" and Tafzili_Code "5", the box
                            // reads "1 10 5".
                            textEdit_FromSarfaslCode.Text = BankAccount.Col_Code + " " + BankAccount.Moien_Code + " " + BankAccount.Tafzili_Code;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 2://پرداختی حواله ام
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            BankAccountsDATA BankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_FromSarfaslCode.Text = BankAccount.Col_Code + " " + BankAccount.Moien_Code + " " + BankAccount.Tafzili_Code;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 3://پرداختی چکی
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            BankAccountsDATA BankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_FromSarfaslCode.Text = BankAccount.Col_Code + " " + BankAccount.Moien_Code + " " + BankAccount.Tafzili_Code;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 10://برداشت دستی تنخواه اشخاص
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            BankAccountsDATA BankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_FromSarfaslCode.Text = BankAccount.Col_Code + " " + BankAccount.Moien_Code + " " + BankAccount.Tafzili_Code;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 12://برداشت دستی سپرده
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            BankAccountsDATA BankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_FromSarfaslCode.Text = BankAccount.Col_Code + " " + BankAccount.Moien_Code + " " + BankAccount.Tafzili_Code;
                        }
                        else
                            textEdit_FromSarfaslCode.Text = "";
                        break;
                    }

                // Customer types keep two code sets on each row. Type 4 shows the _Bes set and
                // falls back to the _Bed set only when Col_Code_Bes is an empty string.
                case 4://واریزی حواله قبض
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            CustomerData customer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            // The customer code is written only when a customer is selected.
                            // Clearing the lookup empties the code box but leaves
                            // textEdit_CustomerCode as it was.
                            textEdit_CustomerCode.Text = customer.CustomerCode;
                            if (customer.Col_Code_Bes != "")
                                textEdit_FromSarfaslCode.Text = customer.Col_Code_Bes + " " + customer.Moien_Code_Bes + " " + customer.Tafzili_Code_Bes;
                            else
                                textEdit_FromSarfaslCode.Text = customer.Col_Code_Bed + " " + customer.Moien_Code_Bed + " " + customer.Tafzili_Code_Bed;
                        }
                        else
                            textEdit_FromSarfaslCode.Text = "";

                        break;
                    }
                case 5://واریزی من نقدی
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            CustomerData customer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_CustomerCode.Text = customer.CustomerCode;
                            // Types 5 and 6 use the reverse order of type 4: the _Bed set first,
                            // and the _Bes set when Col_Code_Bed is an empty string.
                            if (customer.Col_Code_Bed != "")
                                textEdit_FromSarfaslCode.Text = customer.Col_Code_Bed + " " + customer.Moien_Code_Bed + " " + customer.Tafzili_Code_Bed;
                            else textEdit_FromSarfaslCode.Text = customer.Col_Code_Bes + " " + customer.Moien_Code_Bes + " " + customer.Tafzili_Code_Bes;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 6://واریزی من حواله ام
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            CustomerData customer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_CustomerCode.Text = customer.CustomerCode;
                            if (customer.Col_Code_Bed != "")
                                textEdit_FromSarfaslCode.Text = customer.Col_Code_Bed + " " + customer.Moien_Code_Bed + " " + customer.Tafzili_Code_Bed;
                            else textEdit_FromSarfaslCode.Text = customer.Col_Code_Bes + " " + customer.Moien_Code_Bes + " " + customer.Tafzili_Code_Bes;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 7://واریزی اصل سپرده
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            // Heading rows carry a single code set, so no fallback is needed here.
                            SarfaslDATA sar = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_FromSarfaslCode.Text = sar.Col_Code + " " + sar.Moien_Code + " " + sar.Tafzili_Code;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 8://واریزی اصل تنخواه اشخاص
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            SarfaslDATA sar = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_FromSarfaslCode.Text = sar.Col_Code + " " + sar.Moien_Code + " " + sar.Tafzili_Code;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 9://واریزی اصل وام
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            SarfaslDATA sar = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_FromSarfaslCode.Text = sar.Col_Code + " " + sar.Moien_Code + " " + sar.Tafzili_Code;
                        }
                        else
                            textEdit_FromSarfaslCode.Text = "";
                        break;
                    }
                case 11://سند نقل سرفصل هزینه
                    {
                        if (lookUpEdit_FromSarfasl.EditValue != null)
                        {
                            SarfaslDATA sar = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                            textEdit_FromSarfaslCode.Text = sar.Col_Code + " " + sar.Moien_Code + " " + sar.Tafzili_Code;
                        }
                        else textEdit_FromSarfaslCode.Text = "";
                        break;
                    }


                // Any other SanadType changes neither box, so whatever text they held stays.
                default:
                    {
                        break;
                    }
            }
        }






        /// <summary>
        /// Releases the designer components container before the base form disposes. It does this
        /// only on an explicit dispose, not during finalization.
        /// </summary>
        /// <summary>
        /// Fills the destination code box when the destination item changes, from the table the
        /// destination lookup holds for AutoMaliData.SanadType: bank accounts for 1 and 6, ledger
        /// headings for 10 (the expense account, kept in theFromSarfasl) and 11 (kept in
        /// theToSarfasl), customers for 12. Other types leave the box as it was.
        /// </summary>
        private void lookUpEdit_ToSarfasl_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the destination lookup empties its box and skips the switch entirely.
            if (lookUpEdit_ToSarfasl.EditValue == null)
            {
                textEdit_ToSarfaslCode.Text = "";
                return;
            }
            // The id is converted once and used by whichever case runs.
            int id = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
            switch (AutoMaliData.SanadType)
            {
                // Types 1 and 6 both read bank accounts here, while the source handler reads a
                // customer for type 6. The same type number can therefore point to different
                // tables in the two lookups.
                case 1:
                case 6:
                    {
                        BankAccountsDATA BankAccount = m_BankAccountsDA.GetById(id);
                        textEdit_ToSarfaslCode.Text = BankAccount.Col_Code + " " + BankAccount.Moien_Code + " " + BankAccount.Tafzili_Code;
                        break;
                    }
                case 10:
                    // This replaces the heading object held on AutoMaliData, so the last selection
                    // wins. The box shows the row's SarfaslCode rather than a three-part join.
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(id);
                    textEdit_ToSarfaslCode.Text = AutoMaliData.theFromSarfasl.SarfaslCode;
                    break;
                case 11:
                    AutoMaliData.theToSarfasl = m_SarfaslDA.GetByIdByDapper(id);
                    textEdit_ToSarfaslCode.Text = AutoMaliData.theToSarfasl.SarfaslCode;
                    break;
                // Type 12 prefers the _Bed code set and falls back to _Bes. Unlike the source
                // handler's customer cases, it leaves textEdit_CustomerCode untouched.
                case 12:
                    {
                        CustomerData customer = m_CustomerDA.GetByIdByDapper(id);
                        if (customer.Col_Code_Bed != "")
                            textEdit_ToSarfaslCode.Text = customer.Col_Code_Bed + " " + customer.Moien_Code_Bed + " " + customer.Tafzili_Code_Bed;
                        else
                            textEdit_ToSarfaslCode.Text = customer.Col_Code_Bes + " " + customer.Moien_Code_Bes + " " + customer.Tafzili_Code_Bes;
                        break;
                    }
            }
        }

        /// <summary>
        /// components is the designer container. It is released only when disposing is true, and
        /// base.Dispose runs on both paths so the base form can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
