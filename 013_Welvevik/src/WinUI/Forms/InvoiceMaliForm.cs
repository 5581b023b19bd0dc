/*
 * Builds the payment-settlement form for one invoice from the invoice object passed in, which is
 * kept in Invoice_Data and changed in place as the form loads. The constructor first creates its
 * data-access objects, then fills two lookups: lookUpEdit_Sandogh from sarfasl rows with Col_Code
 * 101, and lookUpEdit_CartBank from the active, terminal-connected bank accounts registered to
 * this machine's host name. It then works out the totals and discount. For an existing invoice,
 * and for one that comes from Android or from a pre-invoice, it restores the saved payment
 * amounts. For any other new invoice it pre-fills one payment field from a software setting. Last,
 * it sets up branch controls according to the tokens found in SplashForm._Kit.
 */
using DevExpress.DashboardWin;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraScheduler;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceMaliForm : MySimpleBaseFixedForm
    {
        #region ===> Construction

        public InvoiceMaliForm(MODEL.DATA.InvoiceData myInvoice, bool _NewMode, bool _IsFromAndroid, bool _IsFromBaskul = false)
        {
            // InitializeComponent must run first because every later step reads or writes
            // designer-created controls.
            InitializeComponent();

            #region ===> Initial

            // One instance of each data-access class is made per form and kept in the m_ fields
            // below for the form's lifetime.
            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_BranchesDA = new BranchesDA();
            m_SanadFromBanchDA = new SanadFromBanchDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_BanksDA = new BanksDA();
            m_SanadDA = new SanadDA();
            m_AdjustmentDA = new AdjustmentDA();
            m_CheckDA = new CheckDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();

            // This base title is extended further down with a suffix chosen by InvoiceType.
            this.Text = @"امور مالی فاکتور";
            Invoice_Data = myInvoice;
            NewMode = _NewMode;

            // This runs before the Baskul check, so the two print check edits are hidden after it
            // and any visibility it set for them is overridden.
            RefereshPrintsCheckEdits();
            if (_IsFromBaskul == true)
            {
                checkEdit_ResidPrint.Visible = false;
                checkEdit_HavalehPrint.Visible = false;
            }




            // QC starts from the invoice's stored flag. A new 'Y' invoice forces it on, and the
            // InvoiceType switch below forces it on again and hides it for F, R, K and X.
            checkEdit_QC.Checked = Invoice_Data.QC;
            if (NewMode == true)
            {
                if (Invoice_Data.InvoiceType == 'Y')
                {
                    checkEdit_QC.Checked = true;
                }
            }

            // Only top-level sarfasl rows under column code 101 are offered, meaning those with
            // empty Moien_Code and Tafzili_Code.
            IList<SarfaslSimpleDTO> list = m_SarfaslDA.FindFinalSarfaslDTOByDapper
                    ("WHERE     (Col_Code = 101) AND (Moien_Code = '') AND (Tafzili_Code = '') ");

            lookUpEdit_Sandogh.Properties.DataSource = list;
            lookUpEdit_Sandogh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sandogh.Properties.ValueMember = "SarfaslId";
            // The first row is preselected, so EditValue stays null only when the query returns no
            // rows.
            if (list.Count > 0)
            {
                lookUpEdit_Sandogh.EditValue = list[0].SarfaslId;
            }
            if (lookUpEdit_Sandogh.EditValue != null)
            {
                // With exactly one row the choice is made silently and the lookup is hidden; the
                // user only sees it when there are two or more rows to pick from.
                if (list.Count > 1)
                {
                    lookUpEdit_Sandogh.Visible = true;
                }
                else
                {
                    lookUpEdit_Sandogh.Visible = false;
                }
            }
            else
            {
                // With no cash box the form reports a database problem and closes itself once it
                // is shown.
                XtraMessageBox.Show(this, "بانک اطلاعاتی ، دچار مشکل شده است ");
                this.Shown += (s, e) => this.Close();
            }

            // Accounts are matched to this machine through PcName, compared against the trimmed
            // lower-case host name. Single quotes are doubled because the value is spliced into
            // the SQL filter text.
            string pcname = Dns.GetHostName().Trim().ToLower();
            DataSet TheDs = new DataSet();
            TheDs = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (PcName='" + pcname.Replace("'", "''") + "')");

            if (NewMode == false)
            {
                // When editing an invoice that was paid partly by card, the saved card account may
                // not be one of this machine's terminal accounts. In that case it is loaded by id
                // and appended to the table, so the lookup can still show the stored value.
                if (Invoice_Data.FCart > 0 && Invoice_Data.TheBankAccountForCart.AccountId > 0)
                {
                    bool HasInCombo = false;
                    for (int i = 0; i < TheDs.Tables["BankAccounts"].Rows.Count; i++)
                    {
                        if (Convert.ToInt32(TheDs.Tables["BankAccounts"].Rows[i]["AccountId"]) == Invoice_Data.TheBankAccountForCart.AccountId)
                        {
                            HasInCombo = true;
                            break;
                        }
                    }
                    if (HasInCombo == false)
                    {
                        MODEL.DATA.BankAccountsDATA myBankAccounts = m_BankAccountsDA.GetById(Invoice_Data.TheBankAccountForCart.AccountId);
                        // If GetById finds nothing, no row is added and the card lookup simply
                        // lacks the saved account.
                        if (myBankAccounts != null)
                        {
                            DataRow theRow = TheDs.Tables["BankAccounts"].NewRow();
                            theRow["AccountId"] = Invoice_Data.TheBankAccountForCart.AccountId;

                            // The display text is built to fit the AccountNumber column: bank
                            // name, one of two account-type words chosen by Jari_Hasaneh, then the
                            // account number.
                            string str = myBankAccounts.theBank.BankName + " ";
                            if (myBankAccounts.Jari_Hasaneh == true)
                            {
                                str = str + "جاری";
                            }
                            else
                            {
                                str = str + "قرض الحسنه";
                            }
                            str = str + " " + myBankAccounts.AccountNumber;
                            theRow["AccountNumber"] = str;
                            TheDs.Tables["BankAccounts"].Rows.Add(theRow);
                        }
                    }
                }
            }

            lookUpEdit_CartBank.Properties.DataSource = TheDs.Tables["BankAccounts"];
            lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartBank.Properties.ValueMember = "AccountId";
            // The count includes any row appended above, so editing an invoice with a stored card
            // account keeps card entry enabled even on a machine with no terminal account of its
            // own.
            if (TheDs.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_CartBank.EditValue = TheDs.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            else
            {
                // With no account to post card payments to, the card amount field is disabled and
                // both terminal buttons are hidden.
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Visible = false;
                simpleButton_MultiPos.Visible = false;
            }

            // The settlement date, day count and label start hidden. Only checkEdit_TasviehDate
            // and the values set here decide what they show.
            dateEdit_TasviehDate.Visible = false;
            textEdit_TasviyehRooz.Visible = false;
            labelControl_TasviyehRooz.Visible = false;
            if (NewMode == true)
            {
                // A customer with a positive MohlatTasviyeh gets the settlement check turned on
                // and that number of days filled in. Otherwise the settlement date defaults to the
                // invoice date.
                if (myInvoice.theCustomer.MohlatTasviyeh > 0)
                {
                    checkEdit_TasviehDate.Checked = true;
                    textEdit_TasviyehRooz.EditValue = myInvoice.theCustomer.MohlatTasviyeh;
                }
                else
                {
                    dateEdit_TasviehDate.EditValue = myInvoice.InvoiceDate;
                }


            }

            // The type letter appends a title suffix and sets QC and terminal-button visibility. K
            // and Y hide the send-to-terminal button. Y is the only type that leaves checkEdit_QC
            // visible and as set above.
            switch (Invoice_Data.InvoiceType)
            {
                case 'F':
                case 'R':
                    Text += "فروش";
                    checkEdit_QC.Visible = false;
                    checkEdit_QC.Checked = true;
                    break;
                case 'K':
                    Text += "خرید";
                    simpleButton_SendToPos.Visible = false;
                    checkEdit_QC.Visible = false;
                    checkEdit_QC.Checked = true;
                    break;
                case 'X':
                    Text += "برگشت از خرید";
                    checkEdit_QC.Visible = false;
                    checkEdit_QC.Checked = true;
                    break;
                case 'Y':
                    Text += "برگشت از فروش";
                    simpleButton_SendToPos.Visible = false;
                    break;
            }
            // Starts empty on every form instance.
            CheckKharji_List = new List<MODEL.DTO.CheckKharjiDTO>();

            #endregion


            #region === > sum

            textEdit_CustomerName.Text = Invoice_Data.theCustomer.FirstName + "   " + Invoice_Data.theCustomer.LastName;
            // The starting total adds the per-line tax, levy and discount sums back onto
            // TotalPrice. For example, 1000 + 90 + 0 + 50 gives 1140.
            textEdit_FirstTotal.EditValue = Invoice_Data.TotalPrice + Invoice_Data.SumMaliatSatri + Invoice_Data.SumAvarezSatri + Invoice_Data.SumTakhfifSatri;
            textEdit_SumTakhfifSatri.EditValue = Invoice_Data.SumTakhfifSatri;
            // The customer's percentage discount applies only to F, R and K invoices, and only
            // when SplashForm._Kit lacks "RFID". For example, 10 percent of 1140 gives 114.
            if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R' || Invoice_Data.InvoiceType == 'K')
            {
                if (SplashForm._Kit.IndexOf("RFID") < 0)
                {
                    textEdit_Discount.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) * Invoice_Data.theCustomer.TakhfifPersent / 100;

                }
            }

            // For K and X invoices both Bon fields are hidden. Y hides only textEdit_Bon and keeps
            // textEdit_BonBes.
            if (Invoice_Data.InvoiceType == 'K' || Invoice_Data.InvoiceType == 'X')
            {

                labelControl_Bon.Visible = false; textEdit_Bon.Visible = false;
                labelControl_BonBes.Visible = false; textEdit_BonBes.Visible = false;



            }
            if (Invoice_Data.InvoiceType == 'Y')
            {
                labelControl_Bon.Visible = false; textEdit_Bon.Visible = false;

            }

            if (NewMode == true)
            {
                // A new invoice's settlement date is reset to its invoice date before any amounts
                // are worked out.
                Invoice_Data.TasviehDate = Invoice_Data.InvoiceDate;
            }
            decimal FCheck = 0;
            // Cheque totals are rebuilt from the cheque lists rather than trusted from the stored
            // sums. For example, cheques of 200 and 300 set FCheck to 500. The same is then done
            // for theFCheckKharji.
            for (int i = 0; i < Invoice_Data.theFCheck.Count; i++)
            {
                FCheck = FCheck + Invoice_Data.theFCheck[i].Price;
            }
            Invoice_Data.FCheck = FCheck;
            textEdit_Check.EditValue = Invoice_Data.FCheck;

            FCheck = 0;
            for (int i = 0; i < Invoice_Data.theFCheckKharji.Count; i++)
            {
                FCheck = FCheck + Invoice_Data.theFCheckKharji[i].Price;
            }
            Invoice_Data.FCheckKharji = FCheck;
            textEdit_KharjeCheck.EditValue = Invoice_Data.FCheckKharji;

            // Saved amounts are restored when editing, for Android invoices and for invoices made
            // from a pre-invoice. Only other new invoices take the default split further down.
            if (NewMode == false || _IsFromAndroid == true || Invoice_Data.PreInvoiceId > 0)
            {
                textEdit_Naghd.EditValue = Invoice_Data.FNaghd;
                textEdit_Bon.EditValue = Invoice_Data.Bon;
                textEdit_BonBes.EditValue = Invoice_Data.BonBes;

                // A positive BonBes zeroes the per-line discount in both the field and the
                // invoice. textEdit_FirstTotal was computed earlier and still includes the old
                // amount. The zero also makes the per-line discount controls hide further down.
                if (Invoice_Data.BonBes > 0)
                {
                    textEdit_SumTakhfifSatri.EditValue = 0;
                    Invoice_Data.SumTakhfifSatri = 0;
                }

                textEdit_Pos.EditValue = Invoice_Data.FCart;
                textEdit_Check.EditValue = Invoice_Data.FCheck;
                textEdit_KharjeCheck.EditValue = Invoice_Data.FCheckKharji;


                decimal MainTakhfif1 = 0;
                // The loop stops at the first adjustment whose AdjustmentId is 1 or 2, because of
                // the break after the switch; later ones are ignored.
                for (int i = 0; i < Invoice_Data.TheInvoiceAdjustment.Count; i++)
                {
                    if (Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId == 1 || Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId == 2)
                    {
                        // For TAG_CODE 10, 11 and 20 the adjustment is only remembered as a fixed
                        // discount. For 12, 13, 19, 22, 23 and 29 it is also added to the starting
                        // total. For any other code it is ignored. It is remembered only when it
                        // is positive and the customer has no discount percentage.
                        switch (HomePageForm.TAG_CODE)
                        {
                            case "10":
                            case "11":
                            case "20":
                                if (Invoice_Data.TheInvoiceAdjustment[i].Amount > 0 && Invoice_Data.theCustomer.TakhfifPersent == 0)
                                    MainTakhfif1 = Invoice_Data.TheInvoiceAdjustment[i].Amount;

                                break;
                            case "12":
                            case "13":
                            case "22":
                            case "23":
                            case "19":
                            case "29":
                                textEdit_FirstTotal.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) + Invoice_Data.TheInvoiceAdjustment[i].Amount;
                                if (Invoice_Data.TheInvoiceAdjustment[i].Amount > 0 && Invoice_Data.theCustomer.TakhfifPersent == 0)
                                    MainTakhfif1 = Invoice_Data.TheInvoiceAdjustment[i].Amount;

                                break;
                            default:
                                break;
                        }
                        break;
                    }
                }

                if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R' || Invoice_Data.InvoiceType == 'K')
                {
                    // A customer percentage wins. It is recomputed here on a starting total that
                    // may now include the adjustment, for example 10 percent of 1140 + 60, giving
                    // 120. Without a percentage, the remembered adjustment amount becomes the
                    // discount.
                    if (Invoice_Data.theCustomer.TakhfifPersent > 0)
                    {
                        if (SplashForm._Kit.IndexOf("RFID") < 0)
                        {
                            textEdit_Discount.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) * Invoice_Data.theCustomer.TakhfifPersent / 100;

                        }
                    }
                    else
                    {
                        if (MainTakhfif1 > 0)
                            textEdit_Discount.EditValue = MainTakhfif1;
                    }
                }

                textEdit_GerdShodeh.EditValue = Invoice_Data.GerdShodeh;

                // The credit remainder is the starting total plus rounding minus every payment and
                // discount. For example, 1140 + 0 - (500 cash + 300 card + 114 discount + 50
                // per-line) gives 176. A 'Y' invoice leaves BonBes out of the subtraction.
                if (Invoice_Data.InvoiceType == 'Y')
                    textEdit_Nesieh.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) + System.Convert.ToDecimal(textEdit_GerdShodeh.EditValue) - (System.Convert.ToDecimal(textEdit_Naghd.EditValue) + System.Convert.ToDecimal(textEdit_Check.EditValue) + System.Convert.ToDecimal(textEdit_KharjeCheck.EditValue) + System.Convert.ToDecimal(textEdit_Pos.EditValue) + System.Convert.ToDecimal(textEdit_Bon.EditValue) + System.Convert.ToDecimal(textEdit_Discount.EditValue) + System.Convert.ToDecimal(textEdit_SumTakhfifSatri.EditValue));
                else
                    textEdit_Nesieh.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) + System.Convert.ToDecimal(textEdit_GerdShodeh.EditValue) - (System.Convert.ToDecimal(textEdit_Naghd.EditValue) + System.Convert.ToDecimal(textEdit_Check.EditValue) + System.Convert.ToDecimal(textEdit_KharjeCheck.EditValue) + System.Convert.ToDecimal(textEdit_Pos.EditValue) + System.Convert.ToDecimal(textEdit_Bon.EditValue) + System.Convert.ToDecimal(textEdit_Discount.EditValue) + System.Convert.ToDecimal(textEdit_BonBes.EditValue) + System.Convert.ToDecimal(textEdit_SumTakhfifSatri.EditValue));




                checkEdit_TasviehDate.Checked = Invoice_Data.HasTasviehDate;
                // Non-Android invoices always restore the settlement date, and restore the Sandogh
                // account when a cash amount exists. Android invoices set the date only when
                // HasTasviehDate is true.
                if (_IsFromAndroid == false)
                {
                    dateEdit_TasviehDate.EditValue = Invoice_Data.TasviehDate;
                    if (System.Convert.ToDecimal(textEdit_Naghd.EditValue) > 0)
                    {
                        lookUpEdit_Sandogh.EditValue = Invoice_Data.theCasch.SarfaslId;
                    }
                }
                else
                {
                    if (Invoice_Data.HasTasviehDate == true)
                        dateEdit_TasviehDate.EditValue = Invoice_Data.TasviehDate;

                }
                // The saved card account is selected only when a card amount was recorded. The row
                // appended earlier guarantees the lookup has it.
                if (Invoice_Data.FCart > 0)
                {
                    lookUpEdit_CartBank.EditValue = Invoice_Data.TheBankAccountForCart.AccountId;
                }

                textEdit_Description.Text = myInvoice.EndComment;
            }
            else
            {


                // For a new invoice the whole net amount goes to one field, chosen by the
                // AfterForoshOk setting for F, R and X and by AfterKharidOk for K and Y. With 1140
                // - 114 - 50 = 976: setting 0 puts 976 in cash, 1 in credit, and 2 on card but
                // only if a card account is selected. Setting 3 just focuses the cash field, and
                // any other value leaves every field as it is.
                switch (Invoice_Data.InvoiceType)
                {
                    case 'F':
                    case 'R':
                    case 'X':
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 0:
                                textEdit_Naghd.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) - System.Convert.ToDecimal(textEdit_Discount.EditValue) - Invoice_Data.SumTakhfifSatri;
                                simpleButton_Taeed.Enabled = true;
                                simpleButton_Taeed.Select();
                                break;
                            case 1:
                                textEdit_Nesieh.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) - System.Convert.ToDecimal(textEdit_Discount.EditValue) - Invoice_Data.SumTakhfifSatri;
                                simpleButton_Taeed.Enabled = true;
                                simpleButton_Taeed.Select();
                                break;
                            case 2:
                                if (lookUpEdit_CartBank.EditValue != null)
                                {
                                    textEdit_Pos.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) - System.Convert.ToDecimal(textEdit_Discount.EditValue) - Invoice_Data.SumTakhfifSatri;
                                    simpleButton_Taeed.Enabled = true;
                                    simpleButton_Taeed.Select();

                                }
                                break;
                            case 3:
                                textEdit_Naghd.Select();
                                break;

                        }
                        break;
                    case 'K':
                    case 'Y':
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                        {
                            case 0:
                                textEdit_Naghd.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) - System.Convert.ToDecimal(textEdit_Discount.EditValue) - Invoice_Data.SumTakhfifSatri;
                                simpleButton_Taeed.Enabled = true;
                                simpleButton_Taeed.Select();
                                break;
                            case 1:
                                textEdit_Nesieh.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) - System.Convert.ToDecimal(textEdit_Discount.EditValue) - Invoice_Data.SumTakhfifSatri;
                                simpleButton_Taeed.Enabled = true;
                                simpleButton_Taeed.Select();
                                break;
                            case 2:
                                if (lookUpEdit_CartBank.EditValue != null)
                                {
                                    textEdit_Pos.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) - System.Convert.ToDecimal(textEdit_Discount.EditValue) - Invoice_Data.SumTakhfifSatri;
                                    simpleButton_Taeed.Enabled = true;
                                    simpleButton_Taeed.Select();

                                }
                                break;
                            case 3:
                                textEdit_Naghd.Select();
                                break;

                        }
                        break;
                }

                // Carries any existing end comment of a new invoice into the description box.
                if (myInvoice.EndComment != "")
                {
                    textEdit_Description.Text = myInvoice.EndComment;
                }
            }

            // This runs before the type switch below resets the field, so it tests the cheque
            // total summed earlier. A zero total clears both the stored sum and the cheque list.
            if (System.Convert.ToDecimal(textEdit_KharjeCheck.EditValue) == 0)
            {
                Invoice_Data.FCheckKharji = 0;
                Invoice_Data.theFCheckKharji.Clear();
            }

            // F, R and X hide the second cheque field and zero its display. K and Y show it.
            switch (Invoice_Data.InvoiceType)
            {
                case 'F':
                case 'R':
                case 'X':
                    labelControl_KharjCheck.Visible = false;
                    textEdit_KharjeCheck.EditValue = 0;
                    textEdit_KharjeCheck.Visible = false;
                    break;
                case 'K':
                case 'Y':
                    labelControl_KharjCheck.Visible = true;
                    textEdit_KharjeCheck.Visible = true;
                    break;
            }
            // Per-line discount controls are hidden whenever that sum is zero, including after a
            // positive BonBes zeroed it above.
            if (Invoice_Data.SumTakhfifSatri == 0)
            {
                labelControl_SumTakhfifSatri.Visible = false;
                textEdit_SumTakhfifSatri.Visible = false;
            }

            #endregion


            #region Branch

            // Branch choice is offered only for F and R invoices when "MainServer" appears in
            // SplashForm._Kit after its first character. Otherwise textEdit_BranchCode is cleared.
            if (SplashForm._Kit.IndexOf("MainServer") > 0 && (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R'))
            {
                DataSet TheBranch = new DataSet();
                TheBranch = m_BranchesDA.FindAllBranch(" WHERE ( IsActive=1 ) ");
                lookUpEdit_Branch.Properties.DataSource = TheBranch.Tables["Branches"];
                lookUpEdit_Branch.Properties.DisplayMember = "BranchName";
                lookUpEdit_Branch.Properties.ValueMember = "BranchSerial";
                
                // The first active branch is the default. When editing an invoice that already has
                // a BranchSerial, that branch replaces the default and the branch check is turned
                // on.
                if (TheBranch.Tables["Branches"].Rows.Count > 0)
                {
                    lookUpEdit_Branch.EditValue =   TheBranch.Tables["Branches"].Rows[0]["BranchSerial"];

                }
                TheBranch = null;
                if (NewMode == false && Invoice_Data.BranchSerial != "")
                {
                    checkEdit_Branch.Checked = true;
                    lookUpEdit_Branch.EditValue = Invoice_Data.BranchSerial;
                }



            }
            else
                textEdit_BranchCode.EditValue = "";
            #endregion

            #region ===> Branch

            // On a "SubServer" kit, an existing invoice is looked up by this install's serial and
            // the invoice id. Only if a record is found is checkEdit_TasviyehInMarkaz set, and it
            // is set on exactly when the customer's Col_Code_BesInMarkaz is non-empty.
            if (SplashForm._Kit.IndexOf("SubServer") > 0 && _NewMode == false)
            {
                var myData = m_SanadFromBanchDA.GetByInvoiceId(SplashForm._Serial, Invoice_Data.InvoiceId);
                if (myData != null)
                {
                    if (Invoice_Data.theCustomer.Col_Code_BesInMarkaz == "")
                    {
                        checkEdit_TasviyehInMarkaz.Checked = false;
                    }
                    else
                    {
                        checkEdit_TasviyehInMarkaz.Checked = true;
                    }
                }
            }

            #endregion ===> Branch
        }

        /// <summary>How a card terminal is reached; BankAccount_Pos.ConnectionType holds the value.</summary>
        private enum PCPOSConType { Com = 0, Lan = 1 }
        /// <summary>Bank ids the Mabna terminal protocol takes.</summary>
        private enum banks { Mabna = 1 }

        /// <summary>
        /// The invoice being settled. It is shared with callers through this public field, and the
        /// constructor writes TasviehDate, FCheck, FCheckKharji and SumTakhfifSatri back into it,
        /// and may clear theFCheckKharji.
        /// </summary>
        public MODEL.DATA.InvoiceData Invoice_Data;
        public MODEL.DATA.InvoiceMaliFormDATA myFormData;
        /// <summary>
        /// Copied from the constructor argument. It chooses between restoring saved amounts and
        /// pre-filling the default split.
        /// </summary>
        private bool NewMode;
        private decimal SumMali;
        public bool _SendSMS;
        public bool _SendSMSKoli;
        public bool _SendSMSMandeh;
        public bool _DontSendSmsLinkFile;
        public bool _IsTasviyehInMarkaz;
        public decimal _Takhfif;
        /// <summary>
        /// Always starts as an empty list, created in the constructor.
        /// </summary>
        private List<MODEL.DTO.CheckKharjiDTO> CheckKharji_List;
        private DataSet stiUserReportds_InvoiceActiveReport;
        private DataSet stiUserReportds_InvoiceHavalehActiveReport;

        private SarfaslDA m_SarfaslDA;
        private CommonDA m_CommonDA;
        private BankAccountsDA m_BankAccountsDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CustomerDA m_CustomerDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private BranchesDA m_BranchesDA;
        private SanadFromBanchDA m_SanadFromBanchDA;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private BanksDA m_BanksDA;
        private SanadDA m_SanadDA;
        private AdjustmentDA m_AdjustmentDA;
        private CheckDA m_CheckDA;
        private InvoiceDA m_InvoiceDA;
        private StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// One field per card-terminal library. The flag fields next to some of them hold state for
        /// that library.
        /// </summary>
        private PcPosClassLibrary.PCPOS PasargadPos;
        private Kiccc.Ing.PcPos.Serial.SerialIngenico _IranKishPos_Serial;
        private Kiccc.Ing.PcPos.Tcp.TcpIngenico _IranKishPos_TCP;
        private SSP1126.PcPos.Infrastructure.MediaType _mediaType;
        private SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;
        private bool FANAVA_BoleanInit;
        private PcPosDll.PcPosBusiness SedadPcPos;
        private PosInterface.PCPos AsanPardakhtPos;
        private Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        private bool ParsianFinished;
        /// <summary>
        /// Socket, reader thread and serial port objects are kept as fields so they outlive any
        /// single call.
        /// </summary>
        private System.Net.Sockets.TcpClient client;
        private System.Threading.Thread tReader;
        private System.IO.Ports.SerialPort serialPort;

        /// <summary>
        /// Starts true on every new form.
        /// </summary>
        private bool _Closing = true;
        private TextBox txt_raw_resp = new TextBox();
        private TextBox txt_resp = new TextBox();
        /// <summary>
        /// Both report keys start empty.
        /// </summary>
        string reportKey_InvoicePrint = "";
        string reportKey_InvoiceHavalehPrint = "";

        string errMsg = "";

        #endregion
    }
}
