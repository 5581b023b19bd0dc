/*
 * Loads a saved sales invoice into the form for editing. One method copies the invoice's header,
 * item grid, adjustments, payment split, bon values, card POS account and order flags into the
 * controls. It reads shared form state (my_SpeedInvoiceDATA, the Fori flags and adjustment ids,
 * SplashForm._Kit) and writes my_SpeedInvoiceDATA, NewMode and the three IsPercent flags. Lookup
 * data sources are bound before their values are set, and the grid is filled and initialized
 * before the row and column selection at the end.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Puts the form in edit mode for myInvoice. It keeps a reference to myInvoice in
        /// my_SpeedInvoiceDATA, which later code in this method and the form reads.
        /// </summary>
        private void CallSpeedInvoiceForm(SpeedInvoiceDATA myInvoice)
        {
            this.Text = "اصلاح فاکتور فروش";
            NewMode = false;
            my_SpeedInvoiceDATA = myInvoice;
            dateEdit_InvoiceDate.EditValue = my_SpeedInvoiceDATA.StartDate;
            textEdit_InvoiceNumber.Visible = true;
            labelControl_InvoiceNumber.Visible = true;
            // The invoice number box is shown and filled with the saved id. The fields set above
            // it and NewMode = false mark the form as editing, not creating.
            textEdit_InvoiceNumber.EditValue = my_SpeedInvoiceDATA.SpeedInvoiceId;

            // Only customers matching the WHERE fragment (Kharid = 1 and IsActive = 1) are loaded.
            // The saved CustomerId is assigned after binding so it can resolve against this list.
            List<CustomerSimpleDTO> theCustomerSimpleDTO = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = theCustomerSimpleDTO;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;

            // The RFID box is filled only when "RFID" is found in SplashForm._Kit at an index
            // above zero.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                textEdit_RFID.EditValue = my_SpeedInvoiceDATA.RFID;
            }
            // The grid gets an array copy of the item list. ForceInitialize makes the grid finish
            // setting up before SelectActiveRowAndColumn runs at the end.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();

            RefeshSecondMonitorForm();
            RefreshEditModeProductListInRepositoryProductId(myInvoice.SpeedInvoiceId);

            // An empty filter loads every unit. DropDownRows is one more than the item count, so 5
            // units give 6 rows.
            List<UOMDTO> theUom = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = theUom;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = theUom.Count + 1;
           

            List<AnbarDTO> theAnbar = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = theAnbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = theAnbar.Count + 1;

            // Each adjustment pair is enabled by its Fori flag and then zeroed. An adjustment type
            // missing from the saved invoice therefore shows 0.
            textEdit_TotalPrice.EditValue = my_SpeedInvoiceDATA.SubTotalPrice;
            textEdit_Service.Enabled = ForiService;
            textEdit_ServiceDarsad.Enabled = ForiService;
            textEdit_Afzoodeh.Enabled = ForiAfzoodeh;
            textEdit_AfzoodehDarsad.Enabled = ForiAfzoodeh;
            textEdit_DiscountDarsad.Enabled = ForiTakhfif;
            textEdit_Discount.Enabled = ForiTakhfif;
            textEdit_ServiceDarsad.EditValue = 0;
            textEdit_Service.EditValue = 0;
            textEdit_AfzoodehDarsad.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_DiscountDarsad.EditValue = 0;
            textEdit_Discount.EditValue = 0;
            
            // Each saved adjustment is matched against the three configured adjustment ids. If an
            // id appears twice, the later entry wins. BaseValue is stored as a fraction and shown
            // as a percent: 0.09 * 100 gives 9.00 before FixedMyNumber_Dot formats it.
            for (int j = 0; j < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; j++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].AdjustmentId == ForiServiceAdjustmentId)
                {
                    textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].BaseValue * 100));
                    // Formatting with N0 and parsing back rounds the amount to a whole number. For
                    // example, 1234.6 becomes "1,235" and then 1235.
                    textEdit_Service.EditValue = Convert.ToDecimal(String.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].Amount));
                    ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].AdjustmentId == ForiAfzoodehAdjustmentId)
                {
                    textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].BaseValue * 100));
                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(String.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].Amount));
                    AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].AdjustmentId == ForiTakhfifAdjustmentId)
                {
                    textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].BaseValue * 100));
                    textEdit_Discount.EditValue = Convert.ToDecimal(String.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].Amount));
                    DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[j].Ispercent;
                }
            }
            
            
            // The total, service, afzoodeh, discount and GerdShodeh values are rounded the same
            // way before the payable sum. For example, 100000 + 9000 + 0 - 5000 + 0 gives 104000.
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;
            textEdit_TotalPrice.EditValue = Convert.ToDecimal(String.Format("{0:N0}", textEdit_TotalPrice.EditValue));
            textEdit_Service.EditValue = Convert.ToDecimal(String.Format("{0:N0}", textEdit_Service.EditValue));
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(String.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            textEdit_Discount.EditValue = Convert.ToDecimal(String.Format("{0:N0}", textEdit_Discount.EditValue));
            textEdit_GerdShodeh.EditValue = Convert.ToDecimal(String.Format("{0:N0}", textEdit_GerdShodeh.EditValue));
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue)
                + Convert.ToDecimal(textEdit_Service.EditValue)
                + Convert.ToDecimal(textEdit_Afzoodeh.EditValue)
                - Convert.ToDecimal(textEdit_Discount.EditValue)
                + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            // After the sum, GerdShodeh is set back to its stored value without rounding.
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;
            textEdit_Naghd.EditValue = my_SpeedInvoiceDATA.FNaghd;
            textEdit_Nesiyeh.EditValue = my_SpeedInvoiceDATA.FNesieh;
            textEdit_Pos.EditValue = my_SpeedInvoiceDATA.Fcart;
            // A positive BonBes is shown with UseBon checked. Otherwise the plain Bon value is
            // shown unchecked.
            if (my_SpeedInvoiceDATA.BonBes > 0)
            {
                textEdit_Bon.EditValue = my_SpeedInvoiceDATA.BonBes;
                checkEdit_UseBon.Checked = true;
            }
            else
            {
                checkEdit_UseBon.Checked = false;
                textEdit_Bon.EditValue = my_SpeedInvoiceDATA.Bon;
            }
            // This check is case-insensitive. When "bon" is absent from the kit, all bon controls
            // are hidden and the bon value is zeroed. The layout items are set to Never so they
            // take up no space.
            if(SplashForm._Kit.ToLower().IndexOf("bon")<0)
            {
                simpleButton_EnteghlVajhBon.Visible = false;
                simpleButton_EnteghlVajhBon.Enabled = false;
                checkEdit_UseBon.Visible = false;
                textEdit_Bon.Visible = false;
                textEdit_Bon.EditValue = 0;
                layoutControlItem_Bon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_UseBon.Visibility=DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_PardakhteBon.Visibility=DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            DataSet dataset = new DataSet();
            // Only online, active, connected POS accounts whose PcName equals this machine's
            // lower-cased host name are listed. Single quotes in the name are doubled to fit
            // inside the quoted SQL literal.
            string theCurrentComputersPcName = Dns.GetHostName().Trim().ToLower();
            dataset = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1)"
                                                                + " AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + theCurrentComputersPcName.Replace("'", "''") + "')");
            lookUpEdit_CartBank.Properties.DataSource = dataset.Tables["BankAccounts"];
            lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartBank.Properties.ValueMember = "AccountId";

            // The invoice's saved card account may not be one of this machine's POS accounts. In
            // that case a row is added for it so the lookup can still show it. If GetById returns
            // null, no row is added.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                Boolean PosExistInCurrentPc = false;
                for (int i = 0; i < dataset.Tables["BankAccounts"].Rows.Count; i++)
                {
                    if (Convert.ToInt32(dataset.Tables["BankAccounts"].Rows[i]["AccountId"]) == my_SpeedInvoiceDATA.BankAccountIdForCart)
                    {
                        PosExistInCurrentPc = true;break;
                    }
                }
                if (!PosExistInCurrentPc)
                {
                    BankAccountsDATA AccountData = m_BankAccountsDA.GetById(my_SpeedInvoiceDATA.BankAccountIdForCart);
                    if (AccountData != null)
                    {
                        DataRow row = dataset.Tables["BankAccounts"].NewRow();
                        row["AccountId"] = my_SpeedInvoiceDATA.BankAccountIdForCart;
                        // The display text joins the bank name, one of two literals chosen by
                        // Jari_Hasaneh, and the account number, separated by spaces.
                        String AccountNumberString = AccountData.theBank.BankName + " ";
                        if (AccountData.Jari_Hasaneh == true)
                        {
                            AccountNumberString += "جاری";
                        }
                        else
                        {
                            AccountNumberString += "قرض الحسنه";
                        }
                        AccountNumberString = AccountNumberString + " " + AccountData.AccountNumber;
                        row["AccountNumber"] = AccountNumberString;
                        dataset.Tables["BankAccounts"].Rows.Add(row); 
                    }
                }

                
            }
            
            // The first listed account is preselected. With no accounts, card amount entry and
            // sending to the POS are disabled.
            if (dataset.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_CartBank.EditValue = dataset.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            else
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Enabled = false;
            }
            // A saved card account overrides that preselection. Without one, the card amount is
            // zeroed.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                lookUpEdit_CartBank.EditValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
            }
            else
            {
                textEdit_Pos.EditValue = 0;
            }
            // The Peik controls are always hidden and disabled here. Their checked state and value
            // are still restored for an outer order that has a positive InvoiceVasetehId.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;
            if (my_SpeedInvoiceDATA.Outer_Order == true)
            {
                checkEdit_BiroonBar.Checked = true;
                if (my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                {
                    checkEdit_Peik.Checked = true;
                    lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA.InvoiceVasetehId;
                }
            }
            else
            {
                checkEdit_BiroonBar.Checked = false;
            }
            buttonEdit_InvoiceDescription.EditValue = my_SpeedInvoiceDATA.Description;
            // This runs last so the selection works on the fully loaded and initialized grid.
            SelectActiveRowAndColumn();
        }

    }
}
