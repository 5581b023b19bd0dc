/*
 * Prepares the sales invoice form for entering a new invoice and fills the product lookup used in
 * the item grid, for both new and edit mode. SetNewInvoiceForm reads per-computer flags and shared
 * settings. It loads the customer, unit, warehouse and POS bank lookups, and applies the
 * configured service, Afzoodeh and discount adjustments to their editors. It hides features that
 * the current _Kit string does not include. The two Refresh methods build the same product filters
 * from GetMySetting results, the current user and _Kit, and differ only in the third query
 * argument.
 */
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        private void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور فروش فوری";
            this.NewMode = true;


            // The three flags are stored per computer, keyed by the trimmed, lower-cased host
            // name, so two PCs can enable different adjustments. The adjustment ids that go with
            // them come from the shared software settings.
            ForiService = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
            ForiAfzoodeh = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
            ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
            ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");



            //-------- start new mode-----
            this.my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            this.my_SpeedInvoiceDATA = new SpeedInvoiceDATA();

            // A new invoice has no number yet, so the number editor and its label are hidden.
            this.textEdit_InvoiceNumber.Visible = false;
            this.labelControl_InvoiceNumber.Visible = false;

            // Only customers with Kharid = 1 that are active are offered.
            List<CustomerSimpleDTO> myCustomerSimpleDTO = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            this.lookUpEdit_Customer.Properties.DataSource = myCustomerSimpleDTO;
            this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // When the list has entries, a configured default customer id wins; otherwise the
            // first customer in the list is selected. When the list is empty the lookup is unbound
            // and no customer is preselected.
            if (myCustomerSimpleDTO.Count > 0)
            {
                IsDefaultCustIdForFac = this.m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac == true)
                {
                    DefaultCustIdForFac = this.m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    this.lookUpEdit_Customer.EditValue = this.DefaultCustIdForFac;
                }
                else
                {
                    this.lookUpEdit_Customer.EditValue = myCustomerSimpleDTO[0].CustomerId;
                }

            }
            else
            {
                // هیچ مشتری برای دوره جاری یافت نشد
                this.lookUpEdit_Customer.Properties.DataSource = null;
            }


            this.dateEdit_InvoiceDate.EditValue = DateTime.Now;



            // The grid is bound to an array copy of TheInvoiceSItemGridByDapper, and
            // PopulateColumns builds the grid columns from that source. ForceInitialize is called
            // first so the grid is ready when the columns are generated.
            this.gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
            this.gridControl1.ForceInitialize();
            gridView1.PopulateColumns(this.gridControl1.DataSource);
            RefeshSecondMonitorForm();


            //------initialize rps
            DefinerepositoryItems();
            RefreshNewModeProductListInRepositoryProductId();

            List<UOMDTO> myUOMDTO = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = myUOMDTO;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The drop-down row count is the item count plus one, so the whole list shows without
            // scrolling; for example, 4 units give 5 rows.
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMDTO.Count + 1;

            string anbarWhere = " Where (1=1)";
            // IndexOf greater than zero counts the token only when it appears after the first
            // character of _Kit. In that case the warehouse AnbarAmaniId_InvoiceTahvil is left out
            // of the warehouse column.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                anbarWhere = " Where (AnbarId<>" + this.AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> myAnbarDTO = m_AnbarDA.FindDTOByDapper(anbarWhere);
            this.repositoryItemLookUpEdit_AnbarName.DataSource = myAnbarDTO;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.DropDownRows = myAnbarDTO.Count + 1;



            //---------resolve service/Afzodeh/Takhfif

            AdjustmentDATA myAdjustmentDATA = new AdjustmentDATA();
            // Each of the three adjustments follows the same pattern. If the PC flag is on and the
            // adjustment record is found, IsPercent picks which editor gets the base value.
            // Otherwise both editors are disabled and the amount is set to 0, and the percent
            // editor keeps whatever value it had.
            if (ForiService == true)
            {
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(ForiServiceAdjustmentId);
                if (myAdjustmentDATA != null)
                {
                    this.ServiceIsByPercent = myAdjustmentDATA.IsPercent;
                    if (this.ServiceIsByPercent == true)
                    {
                        // BaseValue is stored as a fraction and is shown as a percentage; for
                        // example, 0.09 becomes 9 before FixedMyNumber_Dot formats it.
                        this.textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        this.textEdit_Service.EditValue = myAdjustmentDATA.BaseValue;
                        // Formatting with N0 and parsing back rounds the amount to a whole number
                        // under the current culture; for example, 12500.6 becomes "12,501" and
                        // then 12501. This value replaces the one assigned on the line above.
                        this.textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", myAdjustmentDATA.BaseValue));
                    }
                }
                else
                {
                    this.textEdit_ServiceDarsad.Enabled = false;
                    this.textEdit_Service.Enabled = false;
                    this.textEdit_Service.EditValue = 0;
                }
            }
            else
            {
                this.textEdit_ServiceDarsad.Enabled = false;
                this.textEdit_Service.Enabled = false;
                this.textEdit_Service.EditValue = 0;
            }



            if (ForiAfzoodeh == true)
            {
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(ForiAfzoodehAdjustmentId);
                if (myAdjustmentDATA != null)
                {
                    this.AfzoodehIsPercent = myAdjustmentDATA.IsPercent;
                    if (this.AfzoodehIsPercent == true)
                    {
                        this.textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        this.textEdit_Afzoodeh.EditValue = myAdjustmentDATA.BaseValue;
                        this.textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", myAdjustmentDATA.BaseValue));
                    }
                }
                else
                {
                    this.textEdit_AfzoodehDarsad.Enabled = false;
                    this.textEdit_Afzoodeh.Enabled = false;
                    this.textEdit_Afzoodeh.EditValue = 0;
                }
            }
            else
            {
                this.textEdit_AfzoodehDarsad.Enabled = false;
                this.textEdit_Afzoodeh.Enabled = false;
                this.textEdit_Afzoodeh.EditValue = 0;
            }


            if (ForiTakhfif == true)
            {
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(ForiTakhfifAdjustmentId);
                if (myAdjustmentDATA != null)
                {
                    this.DiscountIsByPercent = myAdjustmentDATA.IsPercent;
                    if (this.DiscountIsByPercent == true)
                    {
                        // In percent mode a positive TakhfifPersent on the customer takes
                        // precedence over the configured base value. It is shown as stored,
                        // without the multiplication by 100 that is applied to BaseValue.
                        if (this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                        {
                            this.textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
                        }
                        else
                        {
                            this.textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                        }
                    }
                    else
                    {
                        this.textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", myAdjustmentDATA.BaseValue));
                    }
                }
                else
                {
                    this.textEdit_DiscountDarsad.Enabled = false;
                    this.textEdit_Discount.Enabled = false;
                    this.textEdit_Discount.EditValue = 0;
                }
            }
            else
            {
                this.textEdit_DiscountDarsad.Enabled = false;
                this.textEdit_Discount.Enabled = false;
                this.textEdit_Discount.EditValue = 0;
            }

            //------------------
            if (this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
            {
                this.textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
            }



            // The search ignores case, and a match at any position keeps the bon feature. Setting
            // the layout items to Never also removes their space from the layout, not just the
            // controls.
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


            //--------------
            DataSet myDataBaseDS = new DataSet();

            // Only POS-connected, active, online accounts with CustomerId = 0 and registered to
            // this computer's name are listed. Single quotes in the host name are doubled so the
            // name stays inside the SQL string literal.
            var hostName = System.Net.Dns.GetHostName().Trim().ToLower();
            myDataBaseDS = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + hostName.Replace("'", "''") + "')");
            this.lookUpEdit_CartBank.Properties.DataSource = myDataBaseDS.Tables["BankAccounts"];
            this.lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            this.lookUpEdit_CartBank.Properties.ValueMember = "AccountId";
            // The first matching account is preselected. With no account, card payment through the
            // POS is turned off by disabling the amount editor and the send button.
            if (myDataBaseDS.Tables["BankAccounts"].Rows.Count > 0)
            {
                this.lookUpEdit_CartBank.EditValue = myDataBaseDS.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            else
            {
                this.textEdit_Pos.Enabled = false;
                this.simpleButton_SendToPos.Enabled = false;
            }
            //-------پیک
            this.checkEdit_Peik.Visible = false;
            // The Peik controls are both hidden and disabled in new mode.
            this.lookUpEdit_Peik.Visible = false;
            this.simpleButton_Peik.Visible = false;
            this.lookUpEdit_Peik.Enabled = false;
            this.simpleButton_Peik.Enabled = false;
        }

        /// <summary>
        /// با استفاده از این متد،در حالت ایجاد فاکتور جدید، لیست کالاها در ستون کالاها در گرید فاکتور فروش را بارگذاری می کنیم
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // GetMySetting runs before the filters are built, and the filters read myNegativeSale,
            // ForiHasDefaultAnbar and ForiDefaultAnbarId.
            GetMySetting();
            // Two filters are built. One is for ordinary products, and the other is for products
            // whose model equals the marker value '#*Not_Article*#'. Stock and default-warehouse
            // conditions are added only to the first filter.
            string myProductWhere = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string myNotArticleProductWhere = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";
            if (myNegativeSale == false)
            {
                // When negative sale is off, only product and warehouse rows with stock above zero
                // are listed.
                myProductWhere = myProductWhere + " AND (dbo.Product_Anbar.Exist>0 )";
            }

            // The user's own default warehouse takes priority over the configured one. The
            // configured one applies only when the setting flag is on and its id is positive, so
            // an id of 0 means no warehouse restriction.
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                myProductWhere = myProductWhere + " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";
            }
            else if (ForiHasDefaultAnbar == true && ForiDefaultAnbarId > 0)
            {
                myProductWhere = myProductWhere + " AND (dbo.Product_Anbar.AnbarId =" + ForiDefaultAnbarId + ") ";
            }

            // Unlike the other conditions, this exclusion is added to both filters, with the same
            // after-the-first-character rule on _Kit as in the form setup.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myProductWhere = myProductWhere + " AND (dbo.Product_Anbar.AnbarId <> " + this.AnbarAmaniId_InvoiceTahvil + ") ";
                myNotArticleProductWhere = myNotArticleProductWhere + " AND (dbo.Product_Anbar.AnbarId <> " + this.AnbarAmaniId_InvoiceTahvil + ") ";
            }

            string myOrderBy = "";
            List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceSDapperDTO> myProductSearchInInvoiceSDapperDTO = m_ProductDA.FindProductSearchInInvoiceSDTOByDapper(myProductWhere, myNotArticleProductWhere, myOrderBy);
            // Each row stands for a product in a particular warehouse, so the grid cell stores
            // Product_AnbarId while showing ProductName. PopulateViewColumns rebuilds the columns
            // of the popup view for the new source.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myProductSearchInInvoiceSDapperDTO;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// با استفاده از این متد،در حالت ویرایش فاکتور قبلی، لیست کالاها در ستون کالاها در گرید فاکتور فروش را بارگذاری می کنیم
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int speedInvoiceId)
        {
            // The filters match the new-mode loader step for step, so a change to one usually
            // needs the same change here.
            GetMySetting();
            string myProductWhere = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string myNotArticleProductWhere = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";
            if (myNegativeSale == false)
            {
                myProductWhere = myProductWhere + " AND (dbo.Product_Anbar.Exist>0 )";
            }

            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                myProductWhere = myProductWhere + " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";
            }
            else if (ForiHasDefaultAnbar == true && ForiDefaultAnbarId > 0)
            {
                myProductWhere = myProductWhere + " AND (dbo.Product_Anbar.AnbarId =" + ForiDefaultAnbarId + ") ";
            }

            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myProductWhere = myProductWhere + " AND (dbo.Product_Anbar.AnbarId <> " + this.AnbarAmaniId_InvoiceTahvil + ") ";
                myNotArticleProductWhere = myNotArticleProductWhere + " AND (dbo.Product_Anbar.AnbarId <> " + this.AnbarAmaniId_InvoiceTahvil + ") ";
            }

            // Instead of an empty string, the third argument here is a WHERE clause on
            // SpeedInvoiceItem for the given invoice id. It is passed in the parameter named for
            // ordering, and FindProductSearchInInvoiceSDTOByDapper decides how it is combined with
            // the two filters.
            string myOrderBy = " WHERE (dbo.SpeedInvoiceItem.SpeedInvoiceId = " + speedInvoiceId + ")";
            List<Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceSDapperDTO> myProductSearchInInvoiceSDapperDTO = m_ProductDA.FindProductSearchInInvoiceSDTOByDapper(myProductWhere, myNotArticleProductWhere, myOrderBy);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myProductSearchInInvoiceSDapperDTO;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }
    }
}
