/*
 * Rebuilds the AutoMaliForm entry area whenever a different operation type is picked in
 * radioGroup_Amaliyat, turning one shared set of editors into the layout for one of twelve
 * document kinds. Each branch sets visibility and captions, and enables panelControl1 and
 * panelControl2 from one user permission flag or SuperVisor. It replaces AutoMaliData with a fresh
 * AutomaliFormDATA whose SanadType is the selected index plus one. It then rebinds the From
 * lookup, and for some types the To and Naghd lookups, preselecting a remembered per-type id or
 * else the first loaded row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {
        #region RadioGroupEvents

        /// <summary>
        /// Runs once per change of the radio group. Each index has its own self-contained branch,
        /// and every branch discards the previous AutoMaliData, so switching type mid-entry loses
        /// values and entities already gathered for the old type. Controls a branch does not touch
        /// keep whatever state the previously chosen type left, which is why the branches repeat so
        /// many Visible assignments. A new control on the form must be set explicitly in every
        /// branch where its state matters.
        /// </summary>
        private void radioGroup_Amaliyat_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Valid indexes here are 0 to 11. The switch has no default, so any other value, such
            // as -1 with nothing selected, leaves the form exactly as it was.
            int selectedIndex = (int)radioGroup_Amaliyat.SelectedIndex;

            switch (selectedIndex)
            {
                // Index 0 gives SanadType 1: a bank account on each side, with cash and cheque
                // amounts and no customer, POS or SMS controls.
                case 0:
                #region نقد به بانک

                {

                    // simpleButton_Ghest is enabled only in the branches for indexes 3, 4 and 5;
                    // every other branch disables it.
                    simpleButton_Ghest.Enabled = false;


                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        // The customer-code, Vaseteh, cost-center, Bon, SMS and Sabegheh controls
                        // are hidden because this type has no customer party; a customer type
                        // chosen before may have left them visible.
                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;

                        checkEdit_MarkazeHazineh.Visible = false;
                        labelControl_Bon.Visible = false;
                        textEdit_Bon.Visible = false;

                        // ارسال پیامک
                        checkEdit_SendSMS.Visible = false;
                        // The SMS checkbox and its options group are always switched together, so
                        // the options never show without the checkbox.
                        groupControl_SMSOptions.Visible = false;


                        // Hidden and disabled together; only the customer branches (indexes 3, 4,
                        // 5 and 11) set both back to true.
                        dropDownButton_Sabegheh.Visible = false;
                        dropDownButton_Sabegheh.Enabled = false;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.BankToBank && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither BankToBank nor SuperVisor.
                            // For example BankToBank false with SuperVisor true takes the else
                            // path and keeps the panels usable.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            // Re-enabling is needed because a previous branch may have disabled
                            // the panels for a permission this user lacks.
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }

                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند





                    // A fresh data object means nothing selected under a previous type carries
                    // over. Convert.ToDateTime returns DateTime.MinValue for a null EditValue
                    // instead of throwing, so an empty date editor yields that value in SanadDate.
                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                    // SanadType always equals the selected index plus one; index 0 gives 1, index
                    // 11 gives 12.
                    AutoMaliData.SanadType = 1;

                    // Index 1 and others hide this lookup, so it is shown and enabled again here.
                    lookUpEdit_ToSarfasl.Visible = true;
                    lookUpEdit_ToSarfasl.Enabled = true;

                    // The From label caption is rewritten in every branch because the same label
                    // names a bank, a customer or a Sarfasl row depending on the type.
                    labelControl_FromSarfasl.Text = "از بانک :";

                    // Clearing Columns drops column settings left by the previous binding, whose
                    // source may have been customers, Sarfasl DTOs or expense centers with
                    // different fields.
                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    DataSet ds_From = new DataSet();
                    // Only rows with CustomerId=0 and IsActive = 1 are requested. The result is
                    // read from the DataSet table named BankAccounts; if no table has that name
                    // the indexer returns null and the Rows access below throws.
                    ds_From = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0    And IsActive = 1 ");
                    lookUpEdit_FromSarfasl.Properties.DataSource = ds_From.Tables["BankAccounts"];
                    // The list shows AccountNumber while EditValue holds AccountId, so every
                    // EditValue assigned to this lookup below must be an AccountId.
                    lookUpEdit_FromSarfasl.Properties.DisplayMember = "AccountNumber";
                    lookUpEdit_FromSarfasl.Properties.ValueMember = "AccountId";

                    // Preselection order: a positive remembered id in _1LastFromSarfasl wins,
                    // otherwise the first row's AccountId is taken; with zero rows and no
                    // remembered id EditValue is not assigned here. For example _1LastFromSarfasl
                    // = 0 with three rows loaded selects the first row.
                    if (_1LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _1LastFromSarfasl;
                    else if (ds_From.Tables["BankAccounts"].Rows.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = ds_From.Tables["BankAccounts"].Rows[0]["AccountId"]; //0 column index -> AccountID
                    // Nulling the local only drops this method's reference; the table stays
                    // reachable as the lookup's DataSource.
                    ds_From = null;

                    // The To label is shown for indexes 0, 5, 9, 10 and 11 and hidden by indexes
                    // 1, 2, 3, 4, 6, 7 and 8.
                    labelControl_ToSarfasl.Visible = true;

                    labelControl_ToSarfasl.Text = "به بانک :";

                    lookUpEdit_ToSarfasl.Properties.Columns.Clear();
                    DataSet ds_To = new DataSet();
                    // The To side gets its own copy of the same active bank-account list and its
                    // own remembered id, _1LastToSarfasl.
                    ds_To = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND IsActive = 1 ");
                    lookUpEdit_ToSarfasl.Properties.DataSource = ds_To.Tables["BankAccounts"];
                    lookUpEdit_ToSarfasl.Properties.DisplayMember = "AccountNumber";
                    lookUpEdit_ToSarfasl.Properties.ValueMember = "AccountId";

                    // Same precedence as the From side: _1LastToSarfasl when positive, else the
                    // first row, else EditValue left unassigned.
                    if (_1LastToSarfasl > 0)
                        lookUpEdit_ToSarfasl.EditValue = _1LastToSarfasl;
                    else if (ds_To.Tables["BankAccounts"].Rows.Count > 0)
                        lookUpEdit_ToSarfasl.EditValue = ds_To.Tables["BankAccounts"].Rows[0]["AccountId"];

                    // The reference is dropped; the table stays bound to lookUpEdit_ToSarfasl.
                    ds_To = null;

                    // Shown only in this branch; indexes 1, 2, 3, 4, 6, 7 and 8 hide it, and the
                    // remaining branches leave it as found.
                    simpleButton_ToSarfasl.Visible = true;


                    // Caption texts are reassigned per branch because several branches write
                    // different text to the same labels.
                    labelControl_MablaghLandevani.Text = "مبلغ واریزی :";

                    labelControl_Naghd.Text = "نقد :";


                    // Cheque entry stays available for this type while KharjCheck and Takhfif are
                    // hidden.
                    labelControl_Check.Visible = true;
                    textEdit_Check.Visible = true;

                    labelControl_KharjCheck.Visible = false;
                    textEdit_KharjCheck.Visible = false;

                    labelControl_Takhfif.Visible = false;
                    textEdit_Takhfif.Visible = false;

                    // All five amount editors are zeroed, hidden ones included, so no value typed
                    // under the previous type remains in a field this type cannot see.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    // Bank-only types show no POS controls; the POS lookup, its amount box and
                    // both POS buttons are hidden together.
                    labelControl_Pos.Visible = false;
                    textEdit_Pos.Visible = false;
                    simpleButton_SendToPos.Visible = false;
                    simpleButton_MultiPos.Visible = false;
                    // No cash account is chosen for this type, so the Naghd lookup is hidden.
                    lookUpEdit_Naghd.Visible = false;
                    lookUpEdit_Pos.Visible = false;


                    // The code box is shown, but this branch does not write its Text, so it keeps
                    // whatever text an earlier branch put there.
                    textEdit_ToSarfaslCode.Visible = true;

                    // Focus goes to the amount box so typing can start right after switching type;
                    // every branch ends with this call.
                    textEdit_MablaghLandevaniNew.Select();

                    break;
                }
                #endregion

                // Index 1 gives SanadType 2: one bank account plus a cash account chosen in
                // lookUpEdit_Naghd, with the whole To row hidden.
                case 1: 
                #region بانک به بانک

                {

                    // Same setup of the optional controls as index 0; only the permission flag
                    // differs.
                    simpleButton_Ghest.Enabled = false;


                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;
                        labelControl_Bon.Visible = false;
                        textEdit_Bon.Visible = false;

                        checkEdit_MarkazeHazineh.Visible = false;

                        // ارسال پیامک
                        checkEdit_SendSMS.Visible = false;
                        groupControl_SMSOptions.Visible = false;

                        dropDownButton_Sabegheh.Visible = false;
                        dropDownButton_Sabegheh.Enabled = false;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.SandoghToBank && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither SandoghToBank nor SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            // Either flag true makes both panels usable again.
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }

                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند



                    // Fresh data object again; SanadType becomes 2 for index 1.
                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                    AutoMaliData.SanadType = 2;

                    // The From label caption is set here though the list below holds bank accounts
                    // as in index 0.
                    labelControl_FromSarfasl.Text = "به بانک :";

                    labelControl_MablaghLandevani.Text = "مبلغ واریزی :";


                    // Hiding the To label, lookup, button and code box collapses the form to a
                    // single account row.
                    labelControl_ToSarfasl.Visible = false;
                    lookUpEdit_ToSarfasl.Visible = false;
                    simpleButton_ToSarfasl.Visible = false;
                    textEdit_ToSarfaslCode.Visible = false;

                    // Same bank-account binding as index 0: AccountNumber shown, AccountId as
                    // value, table BankAccounts.
                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    DataSet ds = new DataSet();
                    ds = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0  And IsActive = 1 ");
                    lookUpEdit_FromSarfasl.Properties.DataSource = ds.Tables["BankAccounts"];
                    lookUpEdit_FromSarfasl.Properties.DisplayMember = "AccountNumber";
                    lookUpEdit_FromSarfasl.Properties.ValueMember = "AccountId";

                    // Each type reads its own remembered field; this branch uses _2LastFromSarfasl
                    // before falling back to the first row.
                    if (_2LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _2LastFromSarfasl;
                    else if (ds.Tables["BankAccounts"].Rows.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = ds.Tables["BankAccounts"].Rows[0]["AccountId"]; //0 column index -> AccountID
                    ds = null;

                    // The Naghd lookup is bound to Sarfasl rows with Col_Code 101 and empty
                    // Moien_Code and Tafzili_Code.
                    lookUpEdit_Naghd.Visible = true;

                    List<SarfaslSimpleDTO> cashAccounts = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");

                    lookUpEdit_Naghd.Properties.DataSource = cashAccounts;
                    lookUpEdit_Naghd.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_Naghd.Properties.ValueMember = "SarfaslId";

                    // The first returned row is preselected. With exactly one row the lookup is
                    // disabled because there is nothing to choose; with two rows the first is
                    // selected and Enabled is not changed. This method only ever sets Enabled to
                    // false on this lookup.
                    if (cashAccounts.Count > 0)
                    {
                        lookUpEdit_Naghd.EditValue = cashAccounts[0].SarfaslId;

                        if (cashAccounts.Count == 1)
                            lookUpEdit_Naghd.Enabled = false;
                    }

                    // Only when a bank ended up selected is its id copied into AutoMaliData and
                    // the full account loaded with GetById; otherwise both keep the defaults of
                    // the fresh AutomaliFormDATA.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId); ;
                    }

                    labelControl_Naghd.Text = "نقد :";

                    // Only the cash amount applies to this type; cheque, KharjCheck and Takhfif
                    // labels and boxes are hidden.
                    labelControl_Check.Visible = false;
                    labelControl_KharjCheck.Visible = false;
                    labelControl_Takhfif.Visible = false;

                    textEdit_Check.Visible = false;
                    textEdit_KharjCheck.Visible = false;
                    textEdit_Takhfif.Visible = false;

                    // Hidden editors are zeroed too, as in every branch that resets all five.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    // No POS entry for this type; the POS lookup and both POS buttons are hidden
                    // along with it.
                    labelControl_Pos.Visible = false;
                    textEdit_Pos.Visible = false;
                    simpleButton_SendToPos.Visible = false;
                    lookUpEdit_Pos.Visible = false;
                    simpleButton_MultiPos.Visible = false;

                    textEdit_MablaghLandevaniNew.Select();

                    break;

                    #endregion

                }
                // Index 2 gives SanadType 3: one bank account with cash and cheque amounts, gated
                // by BankToSandogh.
                case 2:
                #region نقد به صندوق

                {

                    // The optional customer, Vaseteh, Bon, SMS and Sabegheh controls are hidden as
                    // in the other bank-only types.
                    simpleButton_Ghest.Enabled = false;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;
                        labelControl_Bon.Visible = false;
                        textEdit_Bon.Visible = false;

                        checkEdit_MarkazeHazineh.Visible = false;

                        // ارسال پیامک
                        checkEdit_SendSMS.Visible = false;
                        groupControl_SMSOptions.Visible = false;

                        dropDownButton_Sabegheh.Visible = false;
                        dropDownButton_Sabegheh.Enabled = false;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.BankToSandogh && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither BankToSandogh nor SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }

                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند


                    // Fresh data object plus a new empty CheckKharji_List; only this branch and
                    // index 4 reset that list, so other types keep whatever list already existed.
                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                    CheckKharji_List = new List<CheckKharjiDTO>();

                    // SanadType becomes 3 for index 2.
                    AutoMaliData.SanadType = 3;

                    labelControl_FromSarfasl.Text = "از بانک :";


                    // The whole To row is hidden; the label follows further down.
                    lookUpEdit_ToSarfasl.Visible = false;
                    simpleButton_ToSarfasl.Visible = false;
                    textEdit_ToSarfaslCode.Visible = false;

                    // Same bank binding as indexes 0 and 1, preselecting _3LastFromSarfasl when
                    // positive, else the first row.
                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    DataSet ds1 = new DataSet();
                    ds1 = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0    And IsActive = 1 ");
                    lookUpEdit_FromSarfasl.Properties.DataSource = ds1.Tables["BankAccounts"];
                    lookUpEdit_FromSarfasl.Properties.DisplayMember = "AccountNumber";
                    lookUpEdit_FromSarfasl.Properties.ValueMember = "AccountId";

                    if (_3LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _3LastFromSarfasl;
                    else if (ds1.Tables["BankAccounts"].Rows.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = ds1.Tables["BankAccounts"].Rows[0]["AccountId"]; //0 column index -> AccountID
                    ds1 = null;

                    // The selected bank is copied into FromBankAccountId and loaded into
                    // theFromBankAccount; with no selection both keep their defaults.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId); ;
                    }

                    labelControl_ToSarfasl.Visible = false;


                    labelControl_KharjCheck.Visible = false;
                    labelControl_Takhfif.Visible = false;


                    textEdit_KharjCheck.Visible = false;
                    textEdit_Takhfif.Visible = false;


                    // The cheque label is shown with this branch's caption; indexes 6 and 7 write
                    // a different text to the same label.
                    labelControl_Check.Visible = true;
                    labelControl_Check.Text = "چک :";

                    labelControl_MablaghLandevani.Text = "مبلغ واریزی :";


                    labelControl_Naghd.Text = "نقد :";
                    textEdit_Check.Visible = true;

                    // lookUpEdit_Naghd is not touched in this branch, so it keeps the visibility
                    // and binding left by the previously chosen type.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    // POS controls are hidden for this type.
                    labelControl_Pos.Visible = false;
                    textEdit_Pos.Visible = false;
                    simpleButton_SendToPos.Visible = false;
                    lookUpEdit_Pos.Visible = false;
                    simpleButton_MultiPos.Visible = false;

                    textEdit_MablaghLandevaniNew.Select();

                    break;

                    #endregion

                }
                // Index 3 gives SanadType 4: receipt from a customer, with customer code, Takhfif,
                // POS, SMS and history controls shown and simpleButton_Ghest enabled.
                case 3:
                #region دریافت چک از مشتری

                {

                    simpleButton_Ghest.Enabled = true;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        // The Vaseteh controls appear only when SplashForm._Kit contains
                        // PakhsheSard, PakhsheGarm or ResidVaseteh under these IndexOf tests;
                        // every other branch hides them.
                        if ((SplashForm._Kit.IndexOf("PakhsheSard") >0) || 
                            (SplashForm._Kit.IndexOf("PakhsheGarm") > 0) ||
                            (SplashForm._Kit.IndexOf("ResidVaseteh") > 0))
                        {
                            checkEdit_Vaseteh.Visible = true;
                            lookUpEdit_Vaseteh.Visible = true;
                            labelControl_VasetehCode.Visible = true;
                            textEdit_VasetehCode.Visible = true;
                            
                        }
                        else
                        {
                            checkEdit_Vaseteh.Visible = false;
                            lookUpEdit_Vaseteh.Visible = false;
                            labelControl_VasetehCode.Visible = false;
                            textEdit_VasetehCode.Visible = false;
                        }

                        // The customer code box is shown because the From lookup below lists
                        // customers.
                        labelControl_CustomerCode.Visible = true;
                        textEdit_CustomerCode.Visible = true;


                         // Bon controls follow the "bon" test on _Kit; indexes 4 and 8 give the
                         // same label a different caption.
                         if ((SplashForm._Kit.IndexOf("bon") >0) )
                        {
                            labelControl_Bon.Visible = true;


                            labelControl_Bon.Text = "بُن :";
                            textEdit_Bon.Visible = true;
                        }
                        else
                        {
                            labelControl_Bon.Visible = false;
                            textEdit_Bon.Visible = false;
                        }

                        // ارسال پیامک
                        if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == false)
                        {
                            // When the SendSMS software setting is false both SMS controls are
                            // hidden. The setting is read through m_SoftwareSettingDA each time
                            // this branch runs.
                            groupControl_SMSOptions.Visible = false;
                            checkEdit_SendSMS.Visible = false;
                        }
                        else
                        {
                            checkEdit_SendSMS.Visible = true;
                            groupControl_SMSOptions.Visible = true;
                        }


                        checkEdit_MarkazeHazineh.Visible = false;

                        // The Sabegheh drop-down is shown and enabled only for the customer types:
                        // indexes 3, 4, 5 and 11.
                        dropDownButton_Sabegheh.Visible = true;
                        dropDownButton_Sabegheh.Enabled = true;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.GetFromCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither GetFromCustomer nor
                            // SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }

                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند

                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                    // SanadType becomes 4 for index 3.
                    AutoMaliData.SanadType = 4;

                    lookUpEdit_ToSarfasl.Visible = false;

                    // From now names a customer instead of a bank account.
                    labelControl_FromSarfasl.Text = "نام طرف حساب :";

                    // After the rebind ValueMember is CustomerId, so the remembered value
                    // _4LastFromCustomer must hold a customer id.
                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    // Only active customers are loaded; the returned list supports the Count and
                    // index access used below.
                    var customerList0 = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");

                    lookUpEdit_FromSarfasl.Properties.DataSource = customerList0;
                    lookUpEdit_FromSarfasl.Properties.DisplayMember = "CustomerName";
                    lookUpEdit_FromSarfasl.Properties.ValueMember = "CustomerId";

                    // Precedence: _4LastFromCustomer when positive, else the first customer's
                    // CustomerId, else EditValue left unassigned.
                    if (_4LastFromCustomer > 0)
                        lookUpEdit_FromSarfasl.EditValue = _4LastFromCustomer;
                    else if (customerList0.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = customerList0[0].CustomerId;

                    // With a selection the full customer record is fetched and its CustomerCode
                    // copied into textEdit_CustomerCode; without one the code box is cleared. If
                    // GetByIdByDapper returned null, reading CustomerCode would throw.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.CustomerId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        AutoMaliData.theCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.CustomerId);
                        textEdit_CustomerCode.Text = AutoMaliData.theCustomer.CustomerCode;
                    }
                    else
                        textEdit_CustomerCode.Text = "";
                    customerList0 = null;


                    // Same cash-account binding and single-row disabling as in index 1.
                    lookUpEdit_Naghd.Visible = true;
                    List<SarfaslSimpleDTO> ssL = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");

                    this.lookUpEdit_Naghd.Properties.DataSource = ssL;
                    this.lookUpEdit_Naghd.Properties.DisplayMember = "SarfaslName";
                    this.lookUpEdit_Naghd.Properties.ValueMember = "SarfaslId";
                    if (ssL.Count > 0)
                    {
                        this.lookUpEdit_Naghd.EditValue = ssL[0].SarfaslId;
                        if (ssL.Count == 1)
                            this.lookUpEdit_Naghd.Enabled = false;
                    }

                    // This branch zeroes only Naghd, Check and Pos; textEdit_KharjCheck and
                    // textEdit_Takhfif are not reset here and keep their current values.
                    textEdit_Naghd.EditValue = 0;



                    // KharjCheck is hidden for receipts; index 4 shows it for payments.
                    textEdit_KharjCheck.Visible = false;
                    labelControl_KharjCheck.Visible = false;


                    labelControl_Check.Visible = true;
                    textEdit_Check.Visible = true;
                    textEdit_Check.EditValue = 0;


                    // Takhfif is shown only for the customer receipt and payment types.
                    labelControl_Takhfif.Visible = true;
                    textEdit_Takhfif.Visible = true;

                    // The POS amount box and both POS buttons are shown before the check below
                    // decides whether POS entry is possible.
                    textEdit_Pos.EditValue = 0;
                    labelControl_Pos.Visible = true;
                    textEdit_Pos.Visible = true;
                    simpleButton_SendToPos.Visible = true;
                    simpleButton_MultiPos.Visible = true;

                    // POS entry depends on lookUpEdit_Pos already having a device. With a value
                    // the POS lookup shows and the amount box is editable; with none both are
                    // locked out, though SendToPos and MultiPos stay visible in this branch.
                    if (lookUpEdit_Pos.EditValue != null)
                    {
                        textEdit_Pos.Enabled = true;
                        lookUpEdit_Pos.Visible = true;
                    }
                    else
                    {
                        lookUpEdit_Pos.Visible = false;
                        textEdit_Pos.Enabled = false;
                    }

                    // Captions are rewritten since other branches change the same labels.
                    labelControl_MablaghLandevani.Text = "مبلغ دریافتی :";
                    labelControl_Naghd.Text = "نقد :";
                    labelControl_Check.Text = "چک :";
                    labelControl_KharjCheck.Text = "خرج چک :";
                    labelControl_Takhfif.Text = "تخفیف :";
                    labelControl_ToSarfasl.Visible = false;
                    simpleButton_ToSarfasl.Visible = false;
                    textEdit_ToSarfaslCode.Visible = false;

                    textEdit_MablaghLandevaniNew.Select();

                    break;

                    #endregion

                }
                // Index 4 gives SanadType 5: payment to a customer. It is like index 3 but shows
                // KharjCheck, always hides Vaseteh, and is gated by PayToCustomer.
                case 4:
                #region پرداخت به مشتری

                {

                    simpleButton_Ghest.Enabled = true;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {
                        // Vaseteh stays hidden for payments whatever _Kit contains.
                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;


                        labelControl_CustomerCode.Visible = true;
                        textEdit_CustomerCode.Visible = true;


                         // Bon shows under the same "bon" test as index 3 but with this branch's
                         // caption.
                         if ((SplashForm._Kit.IndexOf("bon") >0) )
                        {
                            labelControl_Bon.Visible = true;


                            labelControl_Bon.Text = "خرج بُن :";
                            textEdit_Bon.Visible = true;
                        }
                        else
                        {
                            labelControl_Bon.Visible = false;
                            textEdit_Bon.Visible = false;
                        }

                        // ارسال پیامک
                        if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == false)
                        {
                            // Same SendSMS handling as index 3, read again on this switch.
                            groupControl_SMSOptions.Visible = false;
                            checkEdit_SendSMS.Visible = false;
                        }
                        else
                        {
                            checkEdit_SendSMS.Visible = true;
                            groupControl_SMSOptions.Visible = true;
                        }


                        checkEdit_MarkazeHazineh.Visible = false;

                        dropDownButton_Sabegheh.Visible = true;
                        dropDownButton_Sabegheh.Enabled = true;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.PayToCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither PayToCustomer nor SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }

                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند


                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                    // CheckKharji_List is reset here as in index 2.
                    CheckKharji_List = new List<CheckKharjiDTO>();

                    // SanadType becomes 5 for index 4.
                    AutoMaliData.SanadType = 5;


                    lookUpEdit_ToSarfasl.Visible = false;
                    simpleButton_ToSarfasl.Visible = false;
                    textEdit_ToSarfaslCode.Visible = false;

                    labelControl_FromSarfasl.Text = "نام طرف حساب :";

                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    // Active customers again, with CustomerId as value.
                    var customersL = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");

                    lookUpEdit_FromSarfasl.Properties.DataSource = customersL;
                    lookUpEdit_FromSarfasl.Properties.DisplayMember = "CustomerName";
                    lookUpEdit_FromSarfasl.Properties.ValueMember = "CustomerId";

                    // The cash lookup is bound before the customer is preselected; the two are
                    // independent, so the order does not affect either.
                    lookUpEdit_Naghd.Visible = true;
                    List<SarfaslSimpleDTO> ssL0 = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");

                    this.lookUpEdit_Naghd.Properties.DataSource = ssL0;
                    this.lookUpEdit_Naghd.Properties.DisplayMember = "SarfaslName";
                    this.lookUpEdit_Naghd.Properties.ValueMember = "SarfaslId";
                    if (ssL0.Count > 0)
                    {
                        this.lookUpEdit_Naghd.EditValue = ssL0[0].SarfaslId;
                        if (ssL0.Count == 1)
                            this.lookUpEdit_Naghd.Enabled = false;
                    }



                    // Precedence: _5LastFromCustomer when positive, else the first customer.
                    if (_5LastFromCustomer > 0)
                        lookUpEdit_FromSarfasl.EditValue = _5LastFromCustomer;
                    else if (customersL.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = customersL[0].CustomerId;
                    customersL = null;

                    // The customer record and code box follow the selection as in index 3, with
                    // the box cleared when nothing is selected.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.CustomerId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        AutoMaliData.theCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.CustomerId);
                        textEdit_CustomerCode.Text = AutoMaliData.theCustomer.CustomerCode;
                    }
                    else
                        textEdit_CustomerCode.Text = "";

                    labelControl_ToSarfasl.Visible = false;

                    // KharjCheck is shown for customer payments.
                    textEdit_KharjCheck.Visible = true;
                    labelControl_KharjCheck.Visible = true;


                    labelControl_Check.Visible = true;
                    textEdit_Check.Visible = true;

                    labelControl_Takhfif.Visible = true;
                    textEdit_Takhfif.Visible = true;

                    labelControl_MablaghLandevani.Text = "مبلغ پرداختی :";
                    labelControl_Naghd.Text = "نقد :";
                    labelControl_Check.Text = "چک :";
                    labelControl_KharjCheck.Text = "خرج چک :";
                    labelControl_Takhfif.Text = "تخفیف :";
                    
                    // Unlike index 3, this branch zeroes all five amount editors.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    // POS amount box and buttons are shown before the device check decides whether
                    // the amount box is editable.
                    labelControl_Pos.Visible = true;
                    textEdit_Pos.Visible = true;
                    simpleButton_MultiPos.Visible = true;
                    simpleButton_SendToPos.Visible = true;



                    // Same POS rule as index 3: editable only when lookUpEdit_Pos has a value;
                    // both buttons stay visible either way.
                    if (lookUpEdit_Pos.EditValue != null)
                    {
                        textEdit_Pos.Enabled = true;
                        lookUpEdit_Pos.Visible = true;
                    }
                    else
                    {
                        lookUpEdit_Pos.Visible = false;
                        textEdit_Pos.Enabled = false;
                    }



                    textEdit_MablaghLandevaniNew.Select();

                    break;

                    #endregion


                }
                // Index 5 gives SanadType 6: a customer on the From side and a receiving bank
                // account on the To side. Only one amount box is used, under its own caption, and
                // no POS, cheque or Takhfif controls appear.
                case 5:
                {

                    // simpleButton_Ghest is enabled for this customer type as for indexes 3 and 4.
                    simpleButton_Ghest.Enabled = true;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        // Vaseteh is hidden and Bon is hidden regardless of the kit; the customer
                        // code box is shown.
                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;

                        labelControl_CustomerCode.Visible = true;
                        textEdit_CustomerCode.Visible = true;
                        labelControl_Bon.Visible = false;
                        textEdit_Bon.Visible = false;

                        // ارسال پیامک
                        if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == false)
                        {
                            // Same SendSMS handling as indexes 3 and 4.
                            groupControl_SMSOptions.Visible = false;
                            checkEdit_SendSMS.Visible = false;
                        }
                        else
                        {
                            checkEdit_SendSMS.Visible = true;
                            groupControl_SMSOptions.Visible = true;
                        }

                        checkEdit_MarkazeHazineh.Visible = false;

                        dropDownButton_Sabegheh.Visible = true;
                        dropDownButton_Sabegheh.Enabled = true;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.HavaleCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither HavaleCustomer nor
                            // SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }

                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند


                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);

                    // SanadType becomes 6 for index 5.
                    AutoMaliData.SanadType = 6;
                    
                    lookUpEdit_ToSarfasl.Visible = true;

                    labelControl_FromSarfasl.Text = "نام طرف حساب :";

                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    // The From lookup lists active customers, valued by CustomerId.
                    var customersList1 = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");

                    lookUpEdit_FromSarfasl.Properties.DataSource = customersList1;
                    lookUpEdit_FromSarfasl.Properties.DisplayMember = "CustomerName";
                    lookUpEdit_FromSarfasl.Properties.ValueMember = "CustomerId";




                    // _6LastFromSarfasl holds a customer id in this branch because ValueMember is
                    // CustomerId.
                    if (_6LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _6LastFromSarfasl;
                    else if (customersList1.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = customersList1[0].CustomerId;

                    // The selected customer is stored in AutoMaliData and its code displayed; with
                    // no selection the code box is cleared.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.CustomerId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        AutoMaliData.theCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.CustomerId);
                        textEdit_CustomerCode.Text = AutoMaliData.theCustomer.CustomerCode;
                    }
                    else
                        textEdit_CustomerCode.Text = "";



                    labelControl_ToSarfasl.Visible = true;

                    labelControl_ToSarfasl.Text = "به بانک :";

                    lookUpEdit_ToSarfasl.Properties.Columns.Clear();
                    DataSet ds10 = new DataSet();
                    // The To side lists the same active bank accounts as the bank branches and
                    // reads _6LastToSarfasl first.
                    ds10 = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0   And IsActive = 1  ");
                    lookUpEdit_ToSarfasl.Properties.DataSource = ds10.Tables["BankAccounts"];
                    lookUpEdit_ToSarfasl.Properties.DisplayMember = "AccountNumber";
                    lookUpEdit_ToSarfasl.Properties.ValueMember = "AccountId";

                    if (_6LastToSarfasl > 0)
                        lookUpEdit_ToSarfasl.EditValue = _6LastToSarfasl;
                    else if (ds10.Tables["BankAccounts"].Rows.Count > 0)
                        lookUpEdit_ToSarfasl.EditValue = ds10.Tables["BankAccounts"].Rows[0]["AccountId"]; //0 column index -> AccountID
                    ds10 = null;

                    // The chosen receiving account id goes into ToBankAccountId and the full
                    // account into theToBankAccount.
                    if (lookUpEdit_ToSarfasl.EditValue != null)
                    {
                        AutoMaliData.ToBankAccountId = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
                        AutoMaliData.theToBankAccount = m_BankAccountsDA.GetById(AutoMaliData.ToBankAccountId);
                    }



                    labelControl_MablaghLandevani.Text = "مبلغ واریزی :";
                    labelControl_Check.Visible = false;
                    labelControl_KharjCheck.Visible = false;
                    labelControl_Takhfif.Visible = false;

                    // labelControl_Naghd gets a caption used only by this branch, and index 11
                    // writes yet another one.
                    labelControl_Naghd.Text = "مبلغ حواله شده :";

                    textEdit_Check.Visible = false;
                    textEdit_KharjCheck.Visible = false;
                    textEdit_Takhfif.Visible = false;

                   

                    // All five amount editors are zeroed.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    labelControl_Pos.Visible = false;
                    textEdit_Pos.Visible = false;
                    simpleButton_MultiPos.Visible = false;
                    simpleButton_SendToPos.Visible = false;
                    // No cash account is chosen for this type, so lookUpEdit_Naghd is hidden.
                    lookUpEdit_Naghd.Visible = false;
                    lookUpEdit_Pos.Visible = false;


                    // The code box shows the To account's Col_Code, Moien_Code and Tafzili_Code
                    // joined by single spaces: parts A, B and C give "A B C". The account is
                    // fetched again here even though theToBankAccount already holds the same
                    // record.
                    textEdit_ToSarfaslCode.Visible = true;
                    if (lookUpEdit_ToSarfasl.EditValue != null)
                    {
                        BankAccountsDATA bank_tosar = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue));
                        textEdit_ToSarfaslCode.Text = bank_tosar.Col_Code + " " + bank_tosar.Moien_Code + " " + bank_tosar.Tafzili_Code;
                    }
                    else
                        textEdit_ToSarfaslCode.Text = "";


                    textEdit_MablaghLandevaniNew.Select();

                    break;
                }
                // Index 6 gives SanadType 7: payment against a Sarfasl row whose list depends on
                // HomePageForm.TAG_CODE, optionally tied to an expense center when _Kit contains
                // "mhaz".
                case 6:
                #region پرداخت

                {

                    // The customer, Vaseteh, Bon, SMS and Sabegheh controls are hidden; the
                    // cost-center checkbox is handled separately below.
                    simpleButton_Ghest.Enabled = false;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;

                        labelControl_Bon.Visible = false;
                        textEdit_Bon.Visible = false;

                        // ارسال پیامک
                        checkEdit_SendSMS.Visible = false;
                        groupControl_SMSOptions.Visible = false;


                        dropDownButton_Sabegheh.Visible = false;
                        dropDownButton_Sabegheh.Enabled = false;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.PayTo && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither PayTo nor SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }


                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند


                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);


                    // SanadType becomes 7 for index 6.
                    AutoMaliData.SanadType = 7;

                    // These lines set this type's defaults: To lookup shown, cost-center checkbox
                    // shown and checked, code box shown. The two checks that follow may hide them
                    // again, so they must run after these defaults or the defaults would undo
                    // them.
                    lookUpEdit_ToSarfasl.Visible = true;

                    checkEdit_MarkazeHazineh.Visible = true;
                    checkEdit_MarkazeHazineh.Checked = true;

                    textEdit_ToSarfaslCode.Visible = true;

                    // TAG_CODE 10, 11, 20 and 21 turn the cost-center option off even when the kit
                    // has it; with the checkbox unchecked, MHazinehId stays 0 further down.
                    string tagCode = HomePageForm.TAG_CODE;
                    if (tagCode == "10" || tagCode == "11" || tagCode == "20" || tagCode == "21")
                    {
                        checkEdit_MarkazeHazineh.Visible = false;
                        checkEdit_MarkazeHazineh.Checked = false;
                        // Unchecking disables the lookup, which other types show as their target.
                        lookUpEdit_ToSarfasl.Enabled = true;
                        lookUpEdit_ToSarfasl.Visible = false;
                        textEdit_ToSarfaslCode.Visible = false;
                    }

                    // Without "mhaz" anywhere in _Kit the checkbox is also disabled and the To
                    // controls hidden, whatever TAG_CODE is. For example TAG_CODE "12" with "mhaz"
                    // present leaves the checkbox visible and checked; the same tag without it
                    // hides everything.
                    if (SplashForm._Kit.IndexOf("mhaz") < 0)
                    {
                        checkEdit_MarkazeHazineh.Visible = false;
                        checkEdit_MarkazeHazineh.Enabled = false;
                        lookUpEdit_ToSarfasl.Visible = false;
                        textEdit_ToSarfaslCode.Visible = false;
                    }

                    // From now lists Sarfasl rows, shown by SarfaslName and valued by SarfaslId.
                    labelControl_FromSarfasl.Text = "نوع حساب :";
                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    // The list starts empty, so a TAG_CODE outside the switch leaves the count at
                    // zero and nothing is preselected unless a remembered id exists.
                    List<SarfaslSimpleDTO> stackSarfasls = new List<SarfaslSimpleDTO>();

                    // Every case stores its filter text in myWhereSTR and runs the same filter
                    // through m_SarfaslDA. Tags 10, 11, 12, 20, 21 and 22 restrict to Col_Code
                    // 601; tags 13, 19, 23 and 29 have no Col_Code condition and list every row
                    // with empty Moien_Code and Tafzili_Code. The bindings are the same in all
                    // cases.
                    switch (HomePageForm.TAG_CODE)
                    {
                        case "10":
                            myWhereSTR = " WHERE  (Col_Code = '601') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "11":
                            myWhereSTR = " WHERE  (Col_Code = '601') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "12":
                            myWhereSTR = " WHERE  (Col_Code = '601') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "13":
                            // This filter has no Col_Code condition, so rows from every column
                            // code with empty sub-codes are listed.
                            myWhereSTR = " WHERE  (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "20":
                            myWhereSTR = " WHERE  (Col_Code = '601') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "21":
                            myWhereSTR = " WHERE  (Col_Code = '601') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "22":
                            myWhereSTR = " WHERE  (Col_Code = '601') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "23":
                            myWhereSTR = " WHERE   (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE   (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "19":
                            myWhereSTR = " WHERE   (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE   (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "29":
                            myWhereSTR = " WHERE   (Moien_Code = '') AND (Tafzili_Code = '') ";
                            stackSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE   (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = stackSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        // Any other TAG_CODE changes neither myWhereSTR nor the lookup's data
                        // source, so the binding from the previous type remains.
                        default:
                            break;
                    }


                    // Precedence: _7LastFromSarfasl when positive, else the first listed row. With
                    // an unknown tag and a positive remembered id, the id is applied to whatever
                    // list is still bound.
                    if (_7LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _7LastFromSarfasl;
                    else if (stackSarfasls.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = stackSarfasls[0].SarfaslId;

                    // The selected row is fetched in full into theFromSarfasl and its SarfaslCode
                    // shown in textEdit_FromSarfaslCode; without a selection that box is cleared.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));

                        textEdit_FromSarfaslCode.Text = AutoMaliData.theFromSarfasl.SarfaslCode;
                    }
                    else
                        textEdit_FromSarfaslCode.Text = "";

                    // The local reference is dropped; the list stays bound as DataSource.
                    stackSarfasls = null;


                    #region confing toSarfasl
                    // Columns are cleared whatever the kit holds, but expense centers are bound
                    // only when "mhaz" is present; otherwise the lookup keeps its previous data
                    // source while staying hidden from the kit check above.
                    lookUpEdit_ToSarfasl.Properties.Columns.Clear();
                    if (SplashForm._Kit.IndexOf("mhaz")>=0)
                    {
                        ExpenseCenterDA exp = new ExpenseCenterDA();
                        DataSet ds62 = new DataSet();
                        // FindExpenseCenterDataSet gets a blank filter, and the rows are read from
                        // the table named ExpenseCenter, showing ExpenseCenterName and valued by
                        // ExpenseCenterId.
                        ds62 = exp.FindExpenseCenterDataSet(" ");
                        lookUpEdit_ToSarfasl.Properties.DataSource = ds62.Tables["ExpenseCenter"];
                        lookUpEdit_ToSarfasl.Properties.DisplayMember = "ExpenseCenterName";
                        lookUpEdit_ToSarfasl.Properties.ValueMember = "ExpenseCenterId";

                        // Precedence: _7LastToSarfasl when positive, else the first expense
                        // center.
                        if (_7LastToSarfasl > 0)
                            lookUpEdit_ToSarfasl.EditValue = _7LastToSarfasl;
                        else if (ds62.Tables["ExpenseCenter"].Rows.Count > 0)
                            lookUpEdit_ToSarfasl.EditValue = ds62.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"];

                        ds62 = null;
                    }
                    #endregion

                    // Example: "mhaz" present, TAG_CODE 12, two centers and _7LastToSarfasl = 0
                    // give MHazinehId equal to the first center's id; TAG_CODE 10 leaves it 0
                    // because the checkbox was unchecked. Without "mhaz" the value is not touched
                    // and stays as the fresh AutomaliFormDATA set it.
                    if (SplashForm._Kit.IndexOf("mhaz") >=0)
                    {

                        // Reset first so only a checked box with a selected center produces a
                        // nonzero id.
                        AutoMaliData.MHazinehId = 0;
                        if ((checkEdit_MarkazeHazineh.Checked) && (lookUpEdit_ToSarfasl.EditValue != null))
                            AutoMaliData.MHazinehId = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
                    }
                    // The To label and button stay hidden even when the expense-center lookup is
                    // visible.
                    labelControl_ToSarfasl.Visible = false;
                    simpleButton_ToSarfasl.Visible = false;


                    // The cheque caption here differs from the one in indexes 2, 3, 4, 8 and 10.
                    labelControl_Check.Text = "چک";
                    labelControl_Check.Visible = true;
                    textEdit_Check.Visible = true;



                    // KharjCheck is shown for payments; Takhfif is hidden.
                    labelControl_KharjCheck.Visible = true;
                    textEdit_KharjCheck.Visible = true;

                    labelControl_MablaghLandevani.Text = "مبلغ پرداختی :";
                    labelControl_Naghd.Text = "نقد :";

                    labelControl_Takhfif.Visible = false;
                    textEdit_Takhfif.Visible = false;

                    
                    // All five amount editors are zeroed.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    // POS amount box and both buttons are shown before the device check below.
                    labelControl_Pos.Visible = true;
                    textEdit_Pos.Visible = true;
                    simpleButton_MultiPos.Visible = true;
                    simpleButton_SendToPos.Visible = true;



                    // Same POS rule as indexes 3 and 4: the amount box is editable only when
                    // lookUpEdit_Pos has a value, and both buttons stay visible.
                    if (lookUpEdit_Pos.EditValue != null)
                    {
                        textEdit_Pos.Enabled = true;
                        lookUpEdit_Pos.Visible = true;
                    }
                    else
                    {
                        lookUpEdit_Pos.Visible = false;
                        textEdit_Pos.Enabled = false;
                    }




                    textEdit_MablaghLandevaniNew.Select();

                    break;

                    #endregion

                }
                // Index 7 gives SanadType 8: a receipt against a Sarfasl row chosen by TAG_CODE,
                // with cash, cheque and POS amounts.
                case 7:
                #region دریافت

                {

                    // simpleButton_Ghest is disabled and all customer-related optional controls
                    // are hidden.
                    simpleButton_Ghest.Enabled = false;                    

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;

                        labelControl_Bon.Visible = false;
                        textEdit_Bon.Visible = false;
                        // ارسال پیامک
                        checkEdit_SendSMS.Visible = false;
                        groupControl_SMSOptions.Visible = false;


                        checkEdit_MarkazeHazineh.Visible = false;

                        dropDownButton_Sabegheh.Visible = false;
                        dropDownButton_Sabegheh.Enabled = false;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.GetFrom && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither GetFrom nor SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }


                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند


                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);     

                    // SanadType becomes 8 for index 7.
                    AutoMaliData.SanadType = 8;

                    // This type has no To side, so the lookup is hidden.
                    lookUpEdit_ToSarfasl.Visible = false;

                    labelControl_FromSarfasl.Text = "نوع حساب :";
                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    // Starts empty so an unmatched TAG_CODE leaves nothing to preselect from.
                    List<SarfaslSimpleDTO> tasfiehSarfasls = new List<SarfaslSimpleDTO>();

                    // Tags 10, 11, 12, 20, 21 and 22 restrict the list to Col_Code 701. Tags 13,
                    // 19, 23 and 29 list rows with empty Moien_Code and Tafzili_Code whose
                    // Col_Code is neither 103 nor 401. Other tags leave myWhereSTR and the
                    // previous binding unchanged.
                    switch (HomePageForm.TAG_CODE)
                    {
                        case "10":
                            myWhereSTR = " WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '701')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "11":
                            myWhereSTR = " WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '701')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "12":
                            myWhereSTR = " WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '701')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "13":
                            // The two != conditions exclude exactly those two column codes; every
                            // other column code with empty sub-codes is listed.
                            myWhereSTR = " WHERE  (Col_Code != '103') AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code != '103')  AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "20":
                            myWhereSTR = " WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '701')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "21":
                            myWhereSTR = " WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '701')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "22":
                            myWhereSTR = " WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '701')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "23":
                            myWhereSTR = " WHERE  (Col_Code != '103') AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code != '103')  AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "19":
                            myWhereSTR = " WHERE  (Col_Code != '103') AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code != '103')  AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        case "29":
                            myWhereSTR = " WHERE  (Col_Code != '103') AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code != '103')  AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                            this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                            this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                            this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";
                            break;
                        default:
                            break;
                    }


                    // Precedence: _8LastFromSarfasl when positive, else the first listed row.
                    if (_8LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _8LastFromSarfasl;
                    else if (tasfiehSarfasls.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = tasfiehSarfasls[0].SarfaslId;

                    // The selected row is fetched into theFromSarfasl and its code displayed;
                    // without a selection the code box is cleared.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));

                        textEdit_FromSarfaslCode.Text = AutoMaliData.theFromSarfasl.SarfaslCode;
                    }
                    else
                        textEdit_FromSarfaslCode.Text = "";

                    tasfiehSarfasls = null;



                    labelControl_ToSarfasl.Visible = false;
                    labelControl_Check.Text = "چک";
                    labelControl_Check.Visible = true;
                    textEdit_Check.Visible = true;


                    // KharjCheck and Takhfif are hidden; only cash, cheque and POS apply.
                    labelControl_KharjCheck.Visible = false;
                    textEdit_KharjCheck.Visible = false;


                    labelControl_MablaghLandevani.Text = "مبلغ دریافتی :";
                    labelControl_Naghd.Text = "نقد :";

                    labelControl_Takhfif.Visible = false;
                    textEdit_Takhfif.Visible = false;

                    // All five amount editors are zeroed.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    labelControl_Pos.Visible = true;
                    textEdit_Pos.Visible = true;
                    simpleButton_MultiPos.Visible = true;
                    simpleButton_SendToPos.Visible = true;



                    // Unlike indexes 3, 4 and 6, this branch also hides simpleButton_SendToPos
                    // when no POS device is selected, overriding the true set just above.
                    if (lookUpEdit_Pos.EditValue != null)
                    {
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





                    // The To button and code box are hidden along with the lookup.
                    simpleButton_ToSarfasl.Visible = false;
                    textEdit_ToSarfaslCode.Visible = false;

                    textEdit_MablaghLandevaniNew.Select();

                    break;
                }
                #endregion
                // Index 8 gives SanadType 9: a withdrawal by a Sarfasl row with Col_Code 404, with
                // cash, cheque, KharjCheck and POS amounts; Bon can appear when the kit has it.
                case 8:
                #region برداشت

                {

                    simpleButton_Ghest.Enabled = false;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;

                        // Bon uses the same "bon" test and the same caption as index 4.
                        if ((SplashForm._Kit.IndexOf("bon") >0) )
                        {
                            labelControl_Bon.Visible = true;


                            labelControl_Bon.Text = "خرج بُن :";
                            textEdit_Bon.Visible = true;
                        }
                        else
                        {
                            labelControl_Bon.Visible = false;
                            textEdit_Bon.Visible = false;
                        }

                        // ارسال پیامک
                        checkEdit_SendSMS.Visible = false;
                        groupControl_SMSOptions.Visible = false;


                        // The cost-center checkbox, SMS and Sabegheh controls are hidden for this
                        // type.
                        checkEdit_MarkazeHazineh.Visible = false;

                        dropDownButton_Sabegheh.Visible = false;
                        dropDownButton_Sabegheh.Enabled = false;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.Bardasht && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither Bardasht nor SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }


                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند


                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);

                    // SanadType becomes 9 for index 8.
                    AutoMaliData.SanadType = 9;

                    lookUpEdit_ToSarfasl.Visible = false;
                    simpleButton_ToSarfasl.Visible = false;
                   
                    labelControl_FromSarfasl.Text = "برداشت کننده :";
                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    // TAG_CODE plays no part here; the list is always filled from Col_Code 404
                    // with empty sub-codes.
                    List<SarfaslSimpleDTO> tasfiehSarfasls = new List<SarfaslSimpleDTO>();

                    myWhereSTR = " WHERE  (Col_Code = '404')  AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                    tasfiehSarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '404')   AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                    this.lookUpEdit_FromSarfasl.Properties.DataSource = tasfiehSarfasls;
                    this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                    this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";




                    // Precedence: _9LastFromSarfasl when positive, else the first listed row.
                    if (_9LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _9LastFromSarfasl;
                    else if (tasfiehSarfasls.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = tasfiehSarfasls[0].SarfaslId;

                    // Only theFromSarfasl is filled; this branch does not write
                    // textEdit_FromSarfaslCode, so it keeps its earlier text.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                        AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));

                    labelControl_ToSarfasl.Visible = false;


                    labelControl_MablaghLandevani.Text = "مبلغ برداشتی :";
                    labelControl_Naghd.Text = "نقد :";
                    labelControl_Check.Text = "چک :";
                    labelControl_Check.Visible = true;
                    textEdit_Check.Visible = true;


                    // KharjCheck is shown for this type; Takhfif is hidden.
                    labelControl_KharjCheck.Visible = true;
                    textEdit_KharjCheck.Visible = true;


                    labelControl_Takhfif.Visible = false;
                    textEdit_Takhfif.Visible = false;


                    
                    // All five amount editors are zeroed.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    labelControl_Pos.Visible = true;
                    textEdit_Pos.Visible = true;
                    simpleButton_MultiPos.Visible = true;
                    simpleButton_SendToPos.Visible = true;



                    // Same POS rule as index 7, including hiding SendToPos when no device is
                    // selected.
                    if (lookUpEdit_Pos.EditValue != null)
                    {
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


                    // The To code box is hidden along with the rest of the To row.
                    textEdit_ToSarfaslCode.Visible = false;
                    textEdit_MablaghLandevaniNew.Select();


                    break;
                }
                #endregion
                // Index 9 gives SanadType 10: a bank account on the From side and a Col_Code 601
                // Sarfasl row on the To side; only the cash amount is used.
                case 9:
                #region هزینه بانکی

                {

                    // All optional customer, Bon, SMS, cost-center and Sabegheh controls are
                    // hidden.
                    simpleButton_Ghest.Enabled = false;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;

                        labelControl_Bon.Visible = false;
                        textEdit_Bon.Visible = false;

                        // ارسال پیامک
                        checkEdit_SendSMS.Visible = false;
                        groupControl_SMSOptions.Visible = false;


                        checkEdit_MarkazeHazineh.Visible = false;

                        dropDownButton_Sabegheh.Visible = false;
                        dropDownButton_Sabegheh.Enabled = false;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.KarmozdBank && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither KarmozdBank nor SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }


                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند



                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                    // SanadType becomes 10 for index 9.
                    AutoMaliData.SanadType = 10;

                    lookUpEdit_ToSarfasl.Visible = true;

                    labelControl_FromSarfasl.Text = "از بانک :";

                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    DataSet ds9 = new DataSet();
                    // Same active bank-account binding as the other bank branches.
                    ds9 = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0   And IsActive = 1  ");
                    lookUpEdit_FromSarfasl.Properties.DataSource = ds9.Tables["BankAccounts"];
                    lookUpEdit_FromSarfasl.Properties.DisplayMember = "AccountNumber";
                    lookUpEdit_FromSarfasl.Properties.ValueMember = "AccountId";

                    // Precedence: _10LastFromSarfasl when positive, else the first row.
                    if (_10LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _10LastFromSarfasl;
                    else if (ds9.Tables["BankAccounts"].Rows.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = ds9.Tables["BankAccounts"].Rows[0]["AccountId"]; //0 column index -> AccountID
                    ds9 = null;

                    // The chosen bank goes into FromBankAccountId and theFromBankAccount.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    }



                    // The To label is shown with this branch's own caption.
                    labelControl_ToSarfasl.Visible = true;

                    labelControl_ToSarfasl.Text = "نوع هزینه :";

                    lookUpEdit_ToSarfasl.Properties.Columns.Clear();


                    // myWhereSTR keeps the same filter used to load the To list.
                    myWhereSTR = " WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                    List<SarfaslSimpleDTO> sarfasls = new List<SarfaslSimpleDTO>();

                    sarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '601')   AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                    this.lookUpEdit_ToSarfasl.Properties.DataSource = sarfasls;
                    this.lookUpEdit_ToSarfasl.Properties.DisplayMember = "SarfaslName";
                    this.lookUpEdit_ToSarfasl.Properties.ValueMember = "SarfaslId";

                    // Precedence: _10LastToSarfasl when positive, else the first listed row.
                    if (_10LastToSarfasl > 0)
                        lookUpEdit_ToSarfasl.EditValue = _10LastToSarfasl;
                    else if (sarfasls.Count > 0)
                        lookUpEdit_ToSarfasl.EditValue = sarfasls[0].SarfaslId;

                    // The row chosen in the To lookup is stored in AutoMaliData.theFromSarfasl,
                    // the field indexes 6, 7, 8 and 10 use for their From row, and its SarfaslCode
                    // fills textEdit_ToSarfaslCode. With no selection the code box keeps its
                    // previous text.
                    if (lookUpEdit_ToSarfasl.EditValue != null)
                    {
                        AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue));
                        textEdit_ToSarfaslCode.Text = AutoMaliData.theFromSarfasl.SarfaslCode;
                    }


                    // Only the cash amount applies; cheque, KharjCheck and Takhfif are hidden.
                    labelControl_MablaghLandevani.Text = "مبلغ هزینه :";
                    labelControl_Check.Visible = false;
                    labelControl_KharjCheck.Visible = false;
                    labelControl_Takhfif.Visible = false;

                    textEdit_Check.Visible = false;
                    textEdit_KharjCheck.Visible = false;
                    textEdit_Takhfif.Visible = false;

                    labelControl_Naghd.Text = "نقد :";

                    // All five amount editors are zeroed.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    labelControl_Pos.Visible = false;
                    textEdit_Pos.Visible = false;
                    simpleButton_MultiPos.Visible = false;
                    simpleButton_SendToPos.Visible = false;
                    // No cash account or POS device is chosen for this type.
                    lookUpEdit_Naghd.Visible = false;
                    lookUpEdit_Pos.Visible = false;

                    // The To code box is shown with the text set above.
                    textEdit_ToSarfaslCode.Visible = true;
                    textEdit_MablaghLandevaniNew.Select();

                    sarfasls = null;
                    break;
                }
                #endregion
                // Index 10 gives SanadType 11: the From side lists Sarfasl rows with Col_Code 101
                // or 102, the To side rows with Col_Code 404, and cash and cheque amounts apply.
                case 10:
                #region سرمایه گذاری

                {

                    // simpleButton_Ghest is disabled; Bon follows the kit with the same caption as
                    // index 3.
                    simpleButton_Ghest.Enabled = false;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;

                        if ( SplashForm._Kit.IndexOf("bon") > 0)
                        {
                            labelControl_Bon.Visible = true;


                            labelControl_Bon.Text = "بُن :";
                            textEdit_Bon.Visible = true;
                        }
                        else
                        {
                            labelControl_Bon.Visible = false;
                            textEdit_Bon.Visible = false;
                        }



                        // ارسال پیامک
                        checkEdit_SendSMS.Visible = false;
                        groupControl_SMSOptions.Visible = false;


                        checkEdit_MarkazeHazineh.Visible = false;

                        dropDownButton_Sabegheh.Visible = false;
                        dropDownButton_Sabegheh.Enabled = false;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.Sarmayehgozari && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither Sarmayehgozari nor
                            // SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }


                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند


                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                    // SanadType becomes 11 for index 10.
                    AutoMaliData.SanadType = 11;

                    lookUpEdit_ToSarfasl.Visible = true;

                    labelControl_FromSarfasl.Text = "محل سرمایه گذاری ";

                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();


                    // The OR is parenthesised so the empty sub-code conditions apply to both
                    // column codes.
                    myWhereSTR = " WHERE  ((Col_Code = '101') OR (Col_Code = '102'))  AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                    List<SarfaslSimpleDTO> sarfasls = new List<SarfaslSimpleDTO>();

                    sarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  ((Col_Code = '101') OR (Col_Code = '102'))   AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                    this.lookUpEdit_FromSarfasl.Properties.DataSource = sarfasls;
                    this.lookUpEdit_FromSarfasl.Properties.DisplayMember = "SarfaslName";
                    this.lookUpEdit_FromSarfasl.Properties.ValueMember = "SarfaslId";

                    // Precedence: _11LastFromSarfasl when positive, else the first listed row.
                    if (_11LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _11LastFromSarfasl;
                    else if (sarfasls.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = sarfasls[0].SarfaslId;

                    // The selected row is fetched into theFromSarfasl and its code shown; with no
                    // selection the code box is left as it was.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                        textEdit_FromSarfaslCode.Text = AutoMaliData.theFromSarfasl.SarfaslCode;
                    }



                    labelControl_ToSarfasl.Visible = true;

                    labelControl_ToSarfasl.Text = "سرمایه گذار :";

                    lookUpEdit_ToSarfasl.Properties.Columns.Clear();


                    // Shown and enabled again because earlier branches may have hidden it.
                    lookUpEdit_ToSarfasl.Visible = true;
                    lookUpEdit_ToSarfasl.Enabled = true;

                    List<SarfaslSimpleDTO> sarfasls2 = new List<SarfaslSimpleDTO>();
                    // The To list is restricted to Col_Code 404 rows with empty sub-codes.
                    sarfasls2 = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '404')   AND (Moien_Code = '') AND (Tafzili_Code = '') ");

                    this.lookUpEdit_ToSarfasl.Properties.DataSource = sarfasls2;
                    this.lookUpEdit_ToSarfasl.Properties.DisplayMember = "SarfaslName";
                    this.lookUpEdit_ToSarfasl.Properties.ValueMember = "SarfaslId";

                    // Precedence: _11LastToSarfasl when positive, else the first listed row.
                    if (_11LastToSarfasl > 0)
                        lookUpEdit_ToSarfasl.EditValue = _11LastToSarfasl;
                    else if (sarfasls2.Count > 0)
                        lookUpEdit_ToSarfasl.EditValue = sarfasls2[0].SarfaslId;

                    // This branch alone fills theToSarfasl, along with the To code box.
                    if (lookUpEdit_ToSarfasl.EditValue != null)
                    {
                        AutoMaliData.theToSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue));
                        textEdit_ToSarfaslCode.Text = AutoMaliData.theToSarfasl.SarfaslCode;
                    }

                    
                    // Cash and cheque are shown; KharjCheck and Takhfif are hidden.
                    labelControl_MablaghLandevani.Text = "مبلغ پرداختی :";
                    labelControl_Check.Visible = true;
                    labelControl_KharjCheck.Visible = false;
                    labelControl_Takhfif.Visible = false;

                    textEdit_Check.Visible = true;
                    textEdit_KharjCheck.Visible = false;
                    textEdit_Takhfif.Visible = false;

                    labelControl_Naghd.Text = "نقد :";

                    labelControl_Check.Text = "چک :";
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    // POS controls are hidden, and lookUpEdit_Naghd is not touched, so it keeps
                    // its state from the previous type.
                    labelControl_Pos.Visible = false;
                    textEdit_Pos.Visible = false;
                    simpleButton_MultiPos.Visible = false;
                    simpleButton_SendToPos.Visible = false;
                    lookUpEdit_Pos.Visible = false;
                    textEdit_ToSarfaslCode.Visible = true;
                    textEdit_MablaghLandevaniNew.Select();

                    break;
                }
                #endregion
                // Index 11 gives SanadType 12: a transfer from a bank account to a customer, with
                // SMS and history controls available and access gated by ErsalHavaleh.
                case 11:
                #region حواله

                {

                    // simpleButton_Ghest is disabled even though this type has a customer on the
                    // To side.
                    simpleButton_Ghest.Enabled = false;

                    #region حالت ظاهری فرم مطابق با نوع سند
                    {

                        labelControl_CustomerCode.Visible = false;
                        textEdit_CustomerCode.Visible = false;

                        checkEdit_Vaseteh.Visible = false;
                        lookUpEdit_Vaseteh.Visible = false;
                        labelControl_VasetehCode.Visible = false;
                        textEdit_VasetehCode.Visible = false;

                        labelControl_Bon.Visible = false;
                        textEdit_Bon.Visible = false;

                        // ارسال پیامک
                        if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == false)
                        {
                            // Same SendSMS handling as the customer types.
                            groupControl_SMSOptions.Visible = false;
                            checkEdit_SendSMS.Visible = false;
                        }
                        else
                        {
                            checkEdit_SendSMS.Visible = true;
                            groupControl_SMSOptions.Visible = true;
                        }


                        checkEdit_MarkazeHazineh.Visible = false;

                        dropDownButton_Sabegheh.Visible = true;
                        dropDownButton_Sabegheh.Enabled = true;

                        //دسترسی
                        if (!HomePageForm.CurrentUser_Data.ErsalHavaleh && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            // Reached only when the user has neither ErsalHavaleh nor SuperVisor.
                            panelControl1.Enabled = false;
                            panelControl2.Enabled = false;
                        }
                        else
                        {
                            panelControl1.Enabled = true;
                            panelControl2.Enabled = true;
                        }


                    }

                    #endregion حالت ظاهری فرم مطابق با نوع سند


                    AutoMaliData = new AutomaliFormDATA();
                    AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                    // SanadType becomes 12 for index 11.
                    AutoMaliData.SanadType = 12;

                    labelControl_FromSarfasl.Text = "از بانک:";

                    lookUpEdit_FromSarfasl.Properties.Columns.Clear();
                    DataSet ds13 = new DataSet();
                    // Same active bank-account binding as the other bank branches.
                    ds13 = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0    And IsActive = 1 ");
                    lookUpEdit_FromSarfasl.Properties.DataSource = ds13.Tables["BankAccounts"];
                    lookUpEdit_FromSarfasl.Properties.DisplayMember = "AccountNumber";
                    lookUpEdit_FromSarfasl.Properties.ValueMember = "AccountId";

                    // Precedence: _12LastFromSarfasl when positive, else the first row.
                    if (_12LastFromSarfasl > 0)
                        lookUpEdit_FromSarfasl.EditValue = _12LastFromSarfasl;
                    else if (ds13.Tables["BankAccounts"].Rows.Count > 0)
                        lookUpEdit_FromSarfasl.EditValue = ds13.Tables["BankAccounts"].Rows[0]["AccountId"]; //0 column index -> AccountID
                    ds13 = null;

                    // The chosen bank goes into FromBankAccountId and theFromBankAccount.
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    }



                    // The To label is shown with this branch's caption.
                    labelControl_ToSarfasl.Visible = true;

                    labelControl_ToSarfasl.Text = "به طرف حساب :";

                    lookUpEdit_ToSarfasl.Properties.Columns.Clear();



                    #region نفر بغل بدهکار


                    // The To lookup now lists active customers valued by CustomerId, so
                    // _12LastToSarfasl must hold a customer id.
                    lookUpEdit_ToSarfasl.Visible = true;
                    var customers8 = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");

                    lookUpEdit_ToSarfasl.Properties.DataSource = customers8;
                    lookUpEdit_ToSarfasl.Properties.DisplayMember = "CustomerName";
                    lookUpEdit_ToSarfasl.Properties.ValueMember = "CustomerId";


                    // Precedence: _12LastToSarfasl when positive, else the first customer.
                    if (_12LastToSarfasl > 0)
                        lookUpEdit_ToSarfasl.EditValue = _12LastToSarfasl;
                    else if (customers8.Count > 0)
                        lookUpEdit_ToSarfasl.EditValue = customers8[0].CustomerId;

                    // The code box shows the customer's Bed codes when Col_Code_Bed is not empty,
                    // otherwise the Bes codes, each part joined by single spaces. Example:
                    // Col_Code_Bed "" with Bes parts A, B and C shows "A B C". A null Col_Code_Bed
                    // is not equal to "" and so takes the Bed path.
                    if (lookUpEdit_ToSarfasl.EditValue != null)
                    {
                        // The selected customer is only used for the displayed codes; this branch
                        // does not store it in AutoMaliData.
                        CustomerData cus_temp = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue)); ;
                        if (cus_temp.Col_Code_Bed != "")
                            textEdit_ToSarfaslCode.Text = cus_temp.Col_Code_Bed + " " + cus_temp.Moien_Code_Bed + " " + cus_temp.Tafzili_Code_Bed;
                        else
                            textEdit_ToSarfaslCode.Text = cus_temp.Col_Code_Bes + " " + cus_temp.Moien_Code_Bes + " " + cus_temp.Tafzili_Code_Bes;
                    }
                    else
                        textEdit_ToSarfaslCode.Text = "";

                    customers8 = null;
                    #endregion نفر بغل





                    // Only one amount box applies, with captions specific to this type.
                    labelControl_MablaghLandevani.Text = "مبلغ حواله :";
                    labelControl_Check.Visible = false;
                    labelControl_KharjCheck.Visible = false;
                    labelControl_Takhfif.Visible = false;

                    textEdit_Check.Visible = false;
                    textEdit_KharjCheck.Visible = false;
                    textEdit_Takhfif.Visible = false;

                    labelControl_Naghd.Text = "مبلغ ارسال شده :";

                    
                    // All five amount editors are zeroed.
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    labelControl_Pos.Visible = false;
                    textEdit_Pos.Visible = false;
                    simpleButton_MultiPos.Visible = false;
                    simpleButton_SendToPos.Visible = false;
                    // No cash account or POS device is chosen for this type.
                    lookUpEdit_Naghd.Visible = false;
                    lookUpEdit_Pos.Visible = false;



                    // The To code box is shown with the customer codes set above.
                    textEdit_ToSarfaslCode.Visible = true;
                    textEdit_MablaghLandevaniNew.Select();

                    break;
                }
                    #endregion
            }


        }


        #endregion



    }
}
