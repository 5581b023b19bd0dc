/*
 * Prepares the form for a new quick sale invoice and fills its lookups. SetNewInvoiceForm switches
 * the form into new mode with empty data objects and loads the active buying customers, units and
 * stores. It reads per-PC flags for service, addition and discount adjustments and lists POS
 * accounts for this machine. It also calls RefreshNewModeProductListInRepositoryProductId to fill
 * the product picker. That method and RefreshEditModeProductListInRepositoryProductId build the
 * same stock filters; the edit version adds a third filter tied to one invoice's items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        private void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور فروش فوری";

            // New mode starts with fresh auto-save and invoice data objects, and the invoice
            // number controls are hidden.
            NewMode = true;

            my_InvoiceAutoSaveDapperDATA = new MODEL.DapperDATA.InvoiceAutoSaveDapperDATA();

            my_SpeedInvoiceDATA = new MODEL.DATA.SpeedInvoiceDATA();

            this.textEdit_InvoiceNumber.Visible = false;
            this.labelControl_InvoiceNumber.Visible = false;

            List<MODEL.DapperDTO.CustomerSimpleDTO> CustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

            lookUpEdit_Customer.Properties.DataSource = CustomerList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // The preselected customer comes from the DefaultCustIdForFac setting when
            // IsDefaultCustIdForFac is on, otherwise from the first row of the list. With no
            // matching customers the data source is cleared and no customer is selected.
            if (CustomerList.Count > 0)
            {

                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = CustomerList[0].CustomerId;
                }

            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }


            this.dateEdit_InvoiceDate.EditValue = DateTime.Now;

            //گرید را ساخته و خالی نمایش می دهیم
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.ToArray();
            // ForceInitialize followed by PopulateColumns gives the view columns taken from the
            // empty item array's element type. This happens before DefinerepositoryItems and the
            // product refresh run.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();

            DefinerepositoryItems();

            RefreshNewModeProductListInRepositoryProductId();

            List<MODEL.DapperDTO.UOMDTO> list2 = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = list2;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is one more than the row count, so with 4 units the drop-down is sized
            // for 5 rows and needs no scrolling.
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = list2.Count + 1;


            // The default filter matches every store. When the kit check passes, the store with id
            // AnbarAmaniId_InvoiceTahvil is left out of the store lookup.
            string AddToWhere = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                AddToWhere = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<MODEL.DapperDTO.AnbarDTO> list1 = m_AnbarDA.FindDTOByDapper(AddToWhere);
            this.repositoryItemLookUpEdit_AnbarName.DataSource = list1;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.DropDownRows = list1.Count + 1;

            MODEL.DATA.AdjustmentDATA adjErfa = new MODEL.DATA.AdjustmentDATA();

            // The per-PC flags are looked up by the trimmed, lower-cased host name. Each of the
            // three adjustment blocks works the same way: if the flag is off or the adjustment id
            // from settings finds no record, both the percent box and the amount box are disabled
            // and the amount is set to 0.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int adjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                adjErfa = m_AdjustmentDA.GetByIdByDapper(adjustmentId);

                if (adjErfa != null)
                {
                    ServiceIsByPercent = adjErfa.IsPercent;
                    // A percent adjustment is stored as a fraction and shown multiplied by 100, so
                    // a stored 0.09 is displayed as 9 after FixedMyNumber_Dot.
                    if (ServiceIsByPercent)
                    {
                        textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(adjErfa.BaseValue * 100));
                    }
                    else
                    {
                        // N0 rounds to a whole number with group separators, and the result is
                        // parsed back. For example, 12500.6 becomes 12,501 and then 12501 when the
                        // current culture accepts its own separator.
                        textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", adjErfa.BaseValue));
                    }
                }
                else
                {
                    textEdit_ServiceDarsad.Enabled = false;
                    textEdit_Service.Enabled = false;
                    textEdit_Service.EditValue = 0;
                }

            }
            else
            {
                textEdit_ServiceDarsad.Enabled = false;
                textEdit_Service.Enabled = false;
                textEdit_Service.EditValue = 0;
            }

            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                int adjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                adjErfa = m_AdjustmentDA.GetByIdByDapper(adjustmentId);

                if (adjErfa != null)
                {
                    AfzoodehIsPercent = adjErfa.IsPercent;
                    if (AfzoodehIsPercent)
                    {
                        textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(adjErfa.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", adjErfa.BaseValue));
                    }
                }
                else
                {
                    textEdit_AfzoodehDarsad.Enabled = false;
                    textEdit_Afzoodeh.Enabled = false;
                    textEdit_Afzoodeh.EditValue = 0;
                }

            }
            else
            {
                textEdit_AfzoodehDarsad.Enabled = false;
                textEdit_Afzoodeh.Enabled = false;
                textEdit_Afzoodeh.EditValue = 0;
            }

            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
            {

                int adjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                adjErfa = m_AdjustmentDA.GetByIdByDapper(adjustmentId);

                if (adjErfa != null)
                {
                    DiscountIsByPercent = adjErfa.IsPercent;
                    if (DiscountIsByPercent)
                    {
                        // A positive customer discount percent takes priority over the
                        // adjustment's base value for the percent box.
                        if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                        {
                            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
                        }
                        else
                        {
                            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(adjErfa.BaseValue * 100));
                        }
                    }
                    else
                    {
                        textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", adjErfa.BaseValue));
                    }
                }
                else
                {
                    textEdit_DiscountDarsad.Enabled = false;
                    textEdit_Discount.Enabled = false;
                    textEdit_Discount.EditValue = 0;
                }

            }
            else
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
                textEdit_Discount.EditValue = 0;
            }

            //takhfif
            if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
            {
                // This check runs after the discount block in every case. A positive customer
                // percent is therefore written into the percent box even when the discount fields
                // were disabled above.
                textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
            }

            //Bon
            if (SplashForm._Kit.ToLower().IndexOf("bon") < 0)
            {
                this.simpleButton_EnteghlVajhBon.Visible = false;
                this.simpleButton_EnteghlVajhBon.Enabled = false;

                this.checkEdit_UseBon.Visible = false;
                this.textEdit_Bon.Visible = false;
                this.textEdit_Bon.EditValue = 0;
                this.layoutControlItem_Bon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem_UseBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.layoutControlItem_PardakhteBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            DataSet dsBankListForRia = new DataSet();
            string MyPcName = System.Net.Dns.GetHostName().Trim().ToLower();

            // Only POS accounts with no customer, connected, active, online and registered to this
            // PC name are listed. Apostrophes in the host name are doubled so the name stays
            // inside the quoted literal.
            dsBankListForRia = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + MyPcName.Replace("'", "''") + "')");
            this.lookUpEdit_CartBank.Properties.DataSource = dsBankListForRia.Tables["BankAccounts"];
            this.lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            this.lookUpEdit_CartBank.Properties.ValueMember = "AccountId";

            // The first listed account is preselected. With no account, the POS amount box and the
            // send button are disabled, because there is no device to send to.
            if (dsBankListForRia.Tables["BankAccounts"].Rows.Count > 0)
            {
                this.lookUpEdit_CartBank.EditValue = dsBankListForRia.Tables["BankAccounts"].Rows[0]["AccountId"];

            }
            else
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Enabled = false;
            }

            // The courier check box, lookup and button are hidden and disabled in this mode.
            this.checkEdit_Peik.Visible = false;
            this.lookUpEdit_Peik.Visible = false;
            this.simpleButton_Peik.Visible = false;
            this.lookUpEdit_Peik.Enabled = false;
            this.simpleButton_Peik.Enabled = false;

        }

        /// <summary>
        /// Fills the product picker for a new invoice. It calls the product query with two filters
        /// and an empty third filter. GetMySetting runs first, before the sale and store settings
        /// fields are read.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            GetMySetting();


            // t1 filters regular articles and t2 filters rows whose model is the marker value.
            // Both start from active products, and further conditions are appended with AND.
            string t1 = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string t2 = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";

            // When negative sale is off, only regular articles with stock above zero are offered.
            // Rows matched by t2 are not stock-checked.
            if (!myNegativeSale)
            {
                t1 += " AND (dbo.Product_Anbar.Exist>0 )";
            }

            //پروفایل کاربر
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                t1 += " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";
            }
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
            {
                t1 += " AND (dbo.Product_Anbar.AnbarId =" + ForiDefaultAnbarId + ") ";
            }

            // With the kit check passing, the excluded store is removed from both filters,
            // matching the store lookup built in SetNewInvoiceForm.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                t1 += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
                t2 += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }


            string t3 = "";


            List<MODEL.DapperDTO.ProductSearchInInvoiceDDapperDTO> list = m_ProductDA.FindProductSearchInInvoiceDDTOByDapper(t1, t2, t3);

            // The picker stores Product_AnbarId, which is a product-in-store row rather than a
            // bare product. Its view columns are rebuilt after each new data source.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = list;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";

            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Builds the same t1 and t2 filters as the new-mode refresh for the invoice with id
        /// speedInvoiceId. The difference is t3, which is passed to the product query for that
        /// invoice's SpeedInvoiceItem rows.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int speedInvoiceId)
        {
            GetMySetting();

            string t1 = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string t2 = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";


            if (!myNegativeSale)
            {
                t1 += " AND (dbo.Product_Anbar.Exist>0) ";
            }
            //پروفایل کاربر
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                t1 += " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";
            }
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
            {
                t1 += " AND (dbo.Product_Anbar.AnbarId =" + ForiDefaultAnbarId + ") ";
            }

            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                t1 += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
                t2 += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }


            // For example, speedInvoiceId 57 gives WHERE (dbo.SpeedInvoiceItem.SpeedInvoiceId =
            // 57). The new-mode refresh passes an empty string here instead.
            string t3 = " WHERE (dbo.SpeedInvoiceItem.SpeedInvoiceId = " + speedInvoiceId + ")";


            List<MODEL.DapperDTO.ProductSearchInInvoiceDDapperDTO> list = m_ProductDA.FindProductSearchInInvoiceDDTOByDapper(t1, t2, t3);

            this.repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = list;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";

            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

    }
}
