/*
 * Builds the finance-document form in one of two ways. The first constructor prepares a new entry
 * from a TaxAdvantageDATA settlement. The second reloads a saved AutomaliFormDATA for editing.
 * Both create the data-access objects, fill the cash lookup from ledger accounts and the POS
 * lookup from this machine's POS bank accounts, and leave a single item of radioGroup_Amaliyat
 * enabled. The Load handler then sets up the PC-POS object, the per-machine print count and the
 * controls that depend on the kit string and SMS setting. When required setup data is missing, a
 * constructor registers a Shown handler so the form closes itself as soon as it is displayed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDTO;
using SolriVel;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Prepares a new entry tied to a tax-advantage settlement. It takes the document date from
        /// the settlement's sanad, fills the cash and POS lookups, picks radio index 4 or 3 by the
        /// sign of FinalSum, and locks the amount, source and customer-code fields. Finally it
        /// loads the default customer from software settings. _newMode stays true unless the
        /// settlement has IsTasviyeh set.
        /// </summary>
        public AutoMaliForm(TaxAdvantageDATA TaxAdvantageData, bool _viewInMdiParent)
        {
            // InitializeComponent must run first, because every later step writes to
            // designer-created controls.
            InitializeComponent();

            //-------------------------------------------------- Initial m_DataAccess
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
            m_BanksDA = new BanksDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_CheckDA = new CheckDA();
            m_BanksDA = new BanksDA();
            m_SMSPooyaDA = new SMSPooyaDA();
            m_StiUserReportDA = new StiUserReportDA();
            // Stored from the argument here; the edit constructor always sets it to false.
            viewInMdiParent = _viewInMdiParent;

            _FromTaxAdvantage = TaxAdvantageData;
            AutoMaliData = new AutomaliFormDATA();
            CheckKharji_List = new List<CheckKharjiDTO>();


            // Starts the amount-in-words label at the zero text, followed by the unit name stored
            // under UnitMali in the print settings.
            labelControl_PriceToText.Text = "صفر  " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");

            // The settlement's TahatorSanad supplies the default date. EditValue is set first and
            // the editor's Text is then passed to ShamsiToMiladi, so AutoMaliData.SanadDate
            // follows the text the date editor displays. Reading Text before setting EditValue
            // would convert the editor's earlier content.
            TahatorSanad = m_SanadDA.GetById(_FromTaxAdvantage.TahatorSanadId);
            dateEdit_SanadDate.EditValue = TahatorSanad.SanadDate;
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);

            // Cash accounts are the final ledger rows with Col_Code 101 and empty Moien_Code and
            // Tafzili_Code; the WHERE clause is passed to the data layer as text.
            List<SarfaslSimpleDTO> sarfasl =
                m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");

            lookUpEdit_Naghd.Properties.DataSource = sarfasl;
            lookUpEdit_Naghd.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Naghd.Properties.ValueMember = "SarfaslId";
            // The first cash account is preselected. An empty list leaves EditValue null, which
            // leads to the error branch below.
            if (sarfasl.Count > 0)
            {
                lookUpEdit_Naghd.EditValue = sarfasl[0].SarfaslId;
            }

            if (lookUpEdit_Naghd.EditValue != null)
            {
                // With one cash account there is nothing to choose, so the lookup is hidden but
                // still holds that account's id. With two or more accounts it stays visible for
                // the user to pick.
                if (sarfasl.Count > 1)
                {
                    lookUpEdit_Naghd.Visible = true;
                }
                else
                {
                    lookUpEdit_Naghd.Visible = false;
                }
            }
            else
            {
                // No cash account was found. After the message, closing is deferred to the Shown
                // event, so the constructor still completes and the form closes once it is
                // displayed.
                XtraMessageBox.Show(this, "بانک اطلاعاتی ، دچار مشکل شده است ");
                Shown += (s, e) => Close();
            }


            // The trimmed, lowercased host name identifies this PC. Only POS accounts whose PcName
            // matches it are listed. Single quotes in it are doubled so the value stays one SQL
            // string literal.
            string machineCode = System.Net.Dns.GetHostName().Trim().ToLower();
            //------ Set lookUpEdit_Pos
            DataSet theDataSet =
                m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (PcName='" + machineCode.Replace("'", "''") + "')");
            // The lookup binds to the BankAccounts table of the returned DataSet, showing
            // AccountNumber and storing AccountId.
            lookUpEdit_Pos.Properties.DataSource = theDataSet.Tables["BankAccounts"];
            lookUpEdit_Pos.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_Pos.Properties.ValueMember = "AccountId";
            if (theDataSet.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_Pos.EditValue = theDataSet.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            // With no POS account for this machine, the POS amount box is disabled and the POS
            // lookup and send button are hidden.
            if (lookUpEdit_Pos.EditValue == null)
            {
                lookUpEdit_Pos.Visible = false;
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Visible = false;
            }



            // A new entry hides the document-number label and box; the edit constructor fills
            // textEdit_SanadNO instead.
            labelControl_SanadNO.Visible = false;
            textEdit_SanadNO.Visible = false;

            Text = "امور مالی";

            _newMode = true;


            // When IsTasviyeh is set, _newMode is switched off. The date is also taken from the
            // TasviyehSanadId document, overwriting both the editor and the AutoMaliData.SanadDate
            // set above.
            if (_FromTaxAdvantage.IsTasviyeh)
            {
                _newMode = false;

                SanadDATA TSanad = m_SanadDA.GetById(_FromTaxAdvantage.TasviyehSanadId);
                dateEdit_SanadDate.EditValue = TSanad.SanadDate;
                AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
            }

            // The sign of FinalSum picks the only enabled operation. A positive sum selects index
            // 4 and shows the sum. Zero or a negative sum selects index 3 and shows its absolute
            // value. Example: FinalSum = -250 gives index 3 with 250; FinalSum = 0 gives index 3
            // with 0. The edit constructor maps SanadType n to index n-1, so these are types 5 and
            // 4.
            if (_FromTaxAdvantage.FinalSum > 0)
            {
                radioGroup_Amaliyat.SelectedIndex = 4;
                radioGroup_Amaliyat.Properties.Items[0].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[1].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[2].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[3].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[4].Enabled = true;
                radioGroup_Amaliyat.Properties.Items[5].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[6].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[7].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[8].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[9].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[10].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[11].Enabled = false;
                textEdit_MablaghLandevaniNew.EditValue = _FromTaxAdvantage.FinalSum;
            }
            else
            {
                radioGroup_Amaliyat.SelectedIndex = 3;
                radioGroup_Amaliyat.Properties.Items[0].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[1].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[2].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[3].Enabled = true;
                radioGroup_Amaliyat.Properties.Items[4].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[5].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[6].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[7].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[8].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[9].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[10].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[11].Enabled = false;
                textEdit_MablaghLandevaniNew.EditValue = Math.Abs(_FromTaxAdvantage.FinalSum);
            }
            // Amount, source lookup and customer code come from the settlement and the default
            // customer, so the user cannot change them here.
            textEdit_MablaghLandevaniNew.Enabled = false;
            lookUpEdit_FromSarfasl.Enabled = false;
            textEdit_CustomerCode.Enabled = false;


            // DefaultCustomerIdForTahator must name an existing customer. An id of zero or less,
            // or an id with no customer record, makes the form close when shown. CustomerId is
            // assigned before the lookup, so it holds the setting's id even when no record is
            // found. On success the customer is stored in AutoMaliData and selected in
            // lookUpEdit_FromSarfasl.
            int CustomerIdHardFi = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdForTahator");
            if (CustomerIdHardFi > 0)
            {
                AutoMaliData.CustomerId = CustomerIdHardFi;
                CustomerData _theCustomerData = m_CustomerDA.GetByIdByDapper(CustomerIdHardFi);
                if (_theCustomerData != null)
                {
                    AutoMaliData.theCustomer = _theCustomerData;
                    lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theCustomer.CustomerId;
                }
                else
                {
                    Shown += (s, e) => Close();
                }
            }
            else
            {
                Shown += (s, e) => Close();
            }
        }

        /// <summary>
        /// برای اصلاح امور مالی
        /// </summary>
        /// <param name="myData"></param>
        public AutoMaliForm(AutomaliFormDATA myData)
        {
            // Reloads a saved document for editing. It shows the document number, then restores
            // the cash account, POS account, intermediary and date. It enables only the radio item
            // for SanadType and fills the amount fields that type uses. _newMode is false from the
            // start.
            InitializeComponent();

            AutoMaliData = myData;

            //-------------------------------------------------- Initial m_DataAccess
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
            m_BanksDA = new BanksDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_SetupNetDA = new SetupNetDA();
            m_CheckDA = new CheckDA();
            m_SMSPooyaDA = new SMSPooyaDA();
            m_StiUserReportDA = new StiUserReportDA();

            _newMode = false;
            Text = "اصلاح امور مالی ";
            viewInMdiParent = false;

            SanadDATA _theSanad = m_SanadDA.GetById(myData.SanadId);
            // A zero SanadNumber2 shows only the first number. Otherwise both are joined with a
            // slash, e.g. SanadNumber1 = 125 and SanadNumber2 = 3 give "125/3".
            if (_theSanad.SanadNumber2 == 0)
            {
                textEdit_SanadNO.Text = string.Format("{0:G0}", _theSanad.SanadNumber1);
            }
            else
            {
                textEdit_SanadNO.Text = string.Format("{0:G0}", _theSanad.SanadNumber1) + "/" +
                                        string.Format("{0:G0}", _theSanad.SanadNumber2);
            }


            List<SarfaslSimpleDTO> sarfasl =
                m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");

            lookUpEdit_Naghd.Properties.DataSource = sarfasl;
            lookUpEdit_Naghd.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Naghd.Properties.ValueMember = "SarfaslId";
            if (sarfasl.Count > 0)
            {
                lookUpEdit_Naghd.EditValue = sarfasl[0].SarfaslId;
            }


            if (lookUpEdit_Naghd.EditValue != null)
            {
                // A nonzero saved CaschId replaces the default first account. This happens only
                // when at least one cash account was found.
                if (AutoMaliData.CaschId != 0)
                {
                    lookUpEdit_Naghd.EditValue = AutoMaliData.CaschId;
                }
                if (sarfasl.Count > 1)
                {
                    lookUpEdit_Naghd.Visible = true;
                }
                else
                {
                    lookUpEdit_Naghd.Visible = false;
                }
            }
            else
            {
                XtraMessageBox.Show(this, "بانک اطلاعاتی ، دچار مشکل شده است ");
                Shown += (s, e) => Close();
            }



            string machineCode = System.Net.Dns.GetHostName().Trim().ToLower();


            //------------ Set lookUpEdit_Pos
            DataSet theDataSet =
                m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (PcName='" + machineCode.Replace("'", "''") + "')");
            lookUpEdit_Pos.Properties.DataSource = theDataSet.Tables["BankAccounts"];
            lookUpEdit_Pos.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_Pos.Properties.ValueMember = "AccountId";

            // A saved POS account may not be among this machine's POS accounts. In that case it is
            // appended as an extra row so the saved value can still be displayed and kept.
            if (myData.BankAccountPosId > 0)
            {
                bool find = false;

                for (int i = 0; i < theDataSet.Tables["BankAccounts"].Rows.Count; i++)
                {
                    // DataRow values are objects, so AccountId is converted before comparing it
                    // with the saved id.
                    if (Convert.ToInt32(theDataSet.Tables["BankAccounts"].Rows[i]["AccountId"]) == myData.BankAccountPosId)
                    {
                        find = true;
                        break;
                    }
                }


                if (!find)
                {
                    // When GetById finds no account, nothing is appended and the saved id cannot
                    // be selected below.
                    BankAccountsDATA theBankAccount = m_BankAccountsDA.GetById(myData.BankAccountPosId);
                    if (theBankAccount != null)
                    {
                        DataRow newR = theDataSet.Tables["BankAccounts"].NewRow();
                        newR["AccountId"] = myData.BankAccountPosId;

                        // The appended row's display text is the bank name, then one of two
                        // account-type words chosen by Jari_Hasaneh, then the account number.
                        string tempText = theBankAccount.theBank.BankName + " ";
                        if (theBankAccount.Jari_Hasaneh)
                        {
                            tempText += "جاری";
                        }
                        else
                        {
                            tempText += "قرض الحسنه";
                        }
                        tempText += " " + theBankAccount.AccountNumber;

                        newR["AccountNumber"] = tempText;
                        theDataSet.Tables["BankAccounts"].Rows.Add(newR);
                    }
                }
            }

            // The first row is selected as a fallback. The saved account then replaces it when its
            // row exists. Example: this PC has accounts 7 and 9 and the saved id is 12, so row 12
            // is appended, 7 is selected first, and 12 is then found by Select and selected.
            if (theDataSet.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_Pos.EditValue = theDataSet.Tables["BankAccounts"].Rows[0]["AccountId"];
            }

            if (lookUpEdit_Pos.EditValue != null)
            {
                // DataTable.Select takes a filter expression, so the saved id is placed in the
                // text of an AccountId equality test.
                if (myData.BankAccountPosId != 0 && theDataSet.Tables["BankAccounts"].Select("AccountId = " + myData.BankAccountPosId).Length > 0)
                {
                    lookUpEdit_Pos.EditValue = myData.BankAccountPosId;
                }

                // Unlike the new-entry constructor, this branch also re-enables and shows the POS
                // controls explicitly.
                textEdit_Pos.Enabled = true;
                lookUpEdit_Pos.Visible = true;
                simpleButton_SendToPos.Visible = true;
            }
            else
            {
                lookUpEdit_Pos.Visible = false;
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Visible = false;
            }





            // A saved intermediary ticks checkEdit_Vaseteh and selects it; without one the
            // intermediary lookup is disabled.
            if (myData.VasetehId > 0)
            {
                checkEdit_Vaseteh.Checked = true;
                lookUpEdit_Vaseteh.EditValue = myData.VasetehId;

            }
            else
            {
                lookUpEdit_Vaseteh.Enabled = false;
            }


            // In edit mode the date comes straight from the saved data rather than from a linked
            // sanad.
            dateEdit_SanadDate.EditValue = myData.SanadDate;

            // Only the radio item at SanadType - 1 stays enabled, so the user cannot switch
            // operation while editing. Example: SanadType 7 leaves only index 6 enabled.
            for (int i = 0; i < radioGroup_Amaliyat.Properties.Items.Count; i++)
            {
                if (i == myData.SanadType - 1)
                {
                    radioGroup_Amaliyat.Properties.Items[i].Enabled = true;
                }
                else
                {
                    radioGroup_Amaliyat.Properties.Items[i].Enabled = false;
                }
            }

            radioGroup_Amaliyat.SelectedIndex = myData.SanadType - 1;
            // Each type restores its own source and target lookups and amount parts. The total box
            // is the sum of the parts that type uses. There is no default branch, so a SanadType
            // outside 1 to 12 leaves the lookups and amount boxes at their designer values.
            switch (myData.SanadType)
            {
                case 1:
                    {
                        //شامل تمام سند بانک به بانک می باشد مگر موردی که چک خرجی داشته باشد که داخل گرفت و پرداخت دیده خواهد شد 
                        AutoMaliData = myData;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromBankAccount.AccountId;
                        lookUpEdit_ToSarfasl.EditValue = AutoMaliData.theToBankAccount.AccountId;

                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd + AutoMaliData.MCheck;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        textEdit_Check.EditValue = AutoMaliData.MCheck;

                        // When check amounts exist, the source bank lookup and its button are
                        // disabled, so the source account stays fixed.
                        if (AutoMaliData.MCheck > 0)
                        {
                            lookUpEdit_FromSarfasl.Enabled = false;
                            simpleButton_FromSarfasl.Enabled = false;
                        }
                        textEdit_Description.Text = myData.Comment;
                    }
                    break;
                case 2:
                    {


                        //شامل تمام سند خزانه به بانک می باشد
                        AutoMaliData = myData;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromBankAccount.AccountId;

                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;

                        textEdit_Description.Text = myData.Comment;
                    }
                    break;
                case 3:
                    {
                        //شامل تمام سند بانک به خزانه می باشد
                        AutoMaliData = myData;
                        // FromBankAccountId is refreshed from the loaded account object before the
                        // lookup is set.
                        AutoMaliData.FromBankAccountId = AutoMaliData.theFromBankAccount.AccountId;

                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromBankAccount.AccountId;

                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd + AutoMaliData.MCheck;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        textEdit_Check.EditValue = AutoMaliData.MCheck;

                        if (AutoMaliData.MCheck > 0)
                        {
                            lookUpEdit_FromSarfasl.Enabled = false;
                            simpleButton_FromSarfasl.Enabled = false;
                        }
                        textEdit_Description.Text = myData.Comment;
                    }
                    break;
                case 4:
                    {
                        //شامل تمام سند خزانه به بانک می باشد که
                        //تسفیه از محل نوشته داشته باشد
                        AutoMaliData = myData;
                        // CustomerId is copied from theCustomer so the id field and the customer
                        // object agree.
                        AutoMaliData.CustomerId = myData.theCustomer.CustomerId;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theCustomer.CustomerId;

                        // Total = cash + POS + check + discount + Bon, e.g. 100 + 50 + 0 + 10 + 0
                        // = 160.
                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd + AutoMaliData.MCart + AutoMaliData.MCheck + AutoMaliData.MDiscount + AutoMaliData.Bon;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        textEdit_Pos.EditValue = AutoMaliData.MCart;
                        textEdit_Check.EditValue = AutoMaliData.MCheck;
                        textEdit_Takhfif.EditValue = AutoMaliData.MDiscount;
                        
                        textEdit_Bon.EditValue = AutoMaliData.Bon;

                        textEdit_Description.Text = myData.Comment;

                    }
                    break;
                case 5:
                    {
                        //شامل تمام سند خزانه به بانک می باشد که
                        //تسفیه از محل نوشته و چک خرجی داشته باشد
                        AutoMaliData = myData;
                        AutoMaliData.CustomerId = myData.theCustomer.CustomerId;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theCustomer.CustomerId;

                        // Like type 4, but the check-expense amount is also added, e.g. 100 + 50 +
                        // 0 + 30 + 10 + 0 = 190.
                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd + AutoMaliData.MCart + AutoMaliData.MCheck + AutoMaliData.CheckKharji + AutoMaliData.MDiscount + AutoMaliData.Bon;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        textEdit_Pos.EditValue = AutoMaliData.MCart;
                        textEdit_Check.EditValue = AutoMaliData.MCheck;
                        textEdit_KharjCheck.EditValue = AutoMaliData.CheckKharji;
                        textEdit_Takhfif.EditValue = AutoMaliData.MDiscount;
                        
                        textEdit_Bon.EditValue = AutoMaliData.Bon;

                        textEdit_Description.Text = myData.Comment;

                    }
                    break;
                case 6:
                    {
                        //شامل تمام سند مشتری به بانک می باشد که تسفیه از محل تخفیف وبرگشت از خرید داشته باشد
                        AutoMaliData = myData;
                        AutoMaliData.CustomerId = myData.theCustomer.CustomerId;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theCustomer.CustomerId;
                        lookUpEdit_ToSarfasl.EditValue = AutoMaliData.theToBankAccount.AccountId;

                        textEdit_MablaghLandevaniNew.EditValue =AutoMaliData.MNaghd;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        

                        textEdit_Description.Text = myData.Comment;

                    }
                    break;
                case 7:
                    {
                        //شامل تمام سند هزینه می باشد که با مبلغ دریافتی وصل شده باشد

                        AutoMaliData = myData;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromSarfasl.SarfaslId;
                        // A saved MHazinehId ticks the cost-centre box and selects that id as the
                        // target.
                        if (AutoMaliData.MHazinehId > 0)
                        {
                            checkEdit_MarkazeHazineh.Checked = true;
                            lookUpEdit_ToSarfasl.EditValue = AutoMaliData.MHazinehId;
                        }

                        // Type 7 totals cash, POS, check and check-expense amounts; it has no
                        // discount or Bon part.
                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd + AutoMaliData.MCart + AutoMaliData.MCheck + AutoMaliData.CheckKharji;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        textEdit_Pos.EditValue = AutoMaliData.MCart;
                        textEdit_Check.EditValue = AutoMaliData.MCheck;
                        textEdit_KharjCheck.EditValue = AutoMaliData.CheckKharji;

                        textEdit_Description.Text = myData.Comment;
                    }
                    break;
                case 8:
                    {
                        //سند دریافت از مشتری (جهت تراز واریزی زیر مبلغ فاکتور)
                        AutoMaliData = myData;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromSarfasl.SarfaslId;

                        // Type 8 totals only cash, POS and check amounts.
                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd + AutoMaliData.MCart + AutoMaliData.MCheck;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        textEdit_Pos.EditValue = AutoMaliData.MCart;
                        textEdit_Check.EditValue = AutoMaliData.MCheck;

                        textEdit_Description.Text = myData.Comment;
                    }

                    break;
                case 9:
                    {
                        //سند پرداخت به مشتری (جهت تراز واریزی اضافه بر مبلغ فاکتور)
                        AutoMaliData = myData;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromSarfasl.SarfaslId;

                        // Type 9 adds check-expense and Bon to the cash, POS and check amounts.
                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd + AutoMaliData.MCart + AutoMaliData.MCheck + AutoMaliData.CheckKharji + AutoMaliData.Bon;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        textEdit_Pos.EditValue = AutoMaliData.MCart;
                        textEdit_Check.EditValue = AutoMaliData.MCheck;
                        textEdit_KharjCheck.EditValue = AutoMaliData.CheckKharji;
                        textEdit_Bon.EditValue = AutoMaliData.Bon;

                        textEdit_Description.Text = myData.Comment;
                    }
                    break;
                case 10:
                    {
                        //سند برداشت از بانک
                        AutoMaliData = myData;
                        // Type 10 takes the source from the bank account and the target from
                        // theFromSarfasl, with only a cash amount.
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromBankAccount.AccountId;
                        lookUpEdit_ToSarfasl.EditValue = AutoMaliData.theFromSarfasl.SarfaslId;

                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;

                        textEdit_Description.Text = myData.Comment;
                    }
                    break;
                case 11:
                    {
                        AutoMaliData = myData;
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromSarfasl.SarfaslId;

                        // Type 11 totals cash, check and Bon; it has no POS part.
                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd + AutoMaliData.MCheck + AutoMaliData.Bon;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;
                        textEdit_Check.EditValue = AutoMaliData.MCheck;

                        textEdit_Bon.EditValue = AutoMaliData.Bon;

                        textEdit_Description.Text = myData.Comment;
                    }
                    break;
                case 12:
                    {
                        //سند بازپرداخت چک به مشتری به بانک وارد ودر صندوق نقدی ثبت می گردد
                        AutoMaliData = myData;
                        // Type 12 moves from a bank account to a customer, and the customer goes
                        // in the target lookup.
                        lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theFromBankAccount.AccountId;
                        lookUpEdit_ToSarfasl.EditValue = AutoMaliData.theCustomer.CustomerId;

                        textEdit_MablaghLandevaniNew.EditValue = AutoMaliData.MNaghd;
                        textEdit_Naghd.EditValue = AutoMaliData.MNaghd;

                        textEdit_Description.Text = myData.Comment;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs after both constructors. It creates the PC-POS object, reads per-machine and global
        /// settings, and adjusts controls that depend on the kit string.
        /// </summary>
        private void AutoMaliForm_Load(object sender, EventArgs e)
        {
            //===== SendPaymentForPOS
            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
            // Parsian_PCPOS is created before ParsianTimer is enabled, so the object exists by the
            // time the timer can first tick.
            ParsianTimer.Enabled = true;

            // The receipt print count is stored per machine, keyed by the same trimmed, lowercased
            // host name used for the POS filter.
            int FewResidPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewResidPrint");
            spinEdit_FewPrint.EditValue = FewResidPrint;

            // The installment button is hidden and disabled unless the kit string contains Aghsat.
            if (SplashForm._Kit.IndexOf("Aghsat") < 0)
            {
                simpleButton_Ghest.Visible = false;
                simpleButton_Ghest.Enabled = false;
            }


            // When the SendSMS setting is off, the SMS checkbox and its options group are hidden.
            if (!m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                checkEdit_SendSMS.Visible = false;
                groupControl_SMSOptions.Visible = false;
            }

            // A kit string containing TopMost keeps this form above other windows.
            if (SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal) >= 0)
            {
                TopMost = true;
            }

        }

        /// <summary>
        /// Lets through the dot, any character char.IsNumber accepts and backspace (char 8); every
        /// other typed key is marked handled and dropped.
        /// </summary>
        private void textEdit_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key rule as the POS amount box.
        /// </summary>
        private void textEdit_Bon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        private void lookUpEdit_FromSarfasl_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The button acts only while the source lookup is enabled. It therefore does nothing in
        /// the new-entry constructor, and in types 1 and 3 when check amounts exist, since those
        /// paths disable lookUpEdit_FromSarfasl.
        /// </summary>
        private void simpleButton_FromSarfasl_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_FromSarfasl.Enabled)
            {
                FromSarfaslButtonClick();
            }
        }
    }
}
