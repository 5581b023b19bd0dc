/*
 * Opens an existing purchase-side invoice (type 'K') for editing, with its header fields, its item
 * grid and the lookup lists that the grid's cells use. The constructor creates every data-access
 * object first and then calls SetEditInvoiceForm, which reads my_InvoiceDATA and binds the
 * customer, unit, anbar, vaseteh and product lists. The Load handler then restores saved window,
 * dock, bar and grid layouts, or applies a default column set. It also hides menu items according
 * to marker substrings in SplashForm._Kit and the current user's rights, and finally puts keyboard
 * focus into the grid. The _Kit marker checks and the Kharid default-anbar fields shape several of
 * these queries, so they must hold their values before the lists are loaded.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraWaitForm;
using SolriVel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGauges.Core.Model;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// فرم فاکتور ک
    /// </summary>
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Takes the invoice to edit, whether the form sits inside the MDI parent, and whether the
        /// customer name may be edited; the two flags are only stored here for the rest of the form
        /// to read.
        /// </summary>
        public InvoiceKForm(bool _viewInMdiParent, InvoiceData myInvoice, bool EditInvoiceCustomerName)
		{
            // Must run first, because the setup below writes into the designer's controls and
            // repository items.
            InitializeComponent();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_CheckDA = new CheckDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_DriverInvoiceDA = new DriverInvoiceDA();
            m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_AnbarDA = new AnbarDA();
            m_UOMDA = new UOMDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_ProductDA = new ProductDA();
            m_SanadDA = new SanadDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_ProductOrderDA = new ProductOrderDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_GhabzDA = new GhabzDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_MizanNetScaleDA = new MizanNetScaleDA();
            m_MizanNetTotalDA = new MizanNetTotalDA();
            m_RadinScaleDA = new RadinScaleDA();
            m_DibalScaleSalesDA = new DibalScaleSalesDA();
            m_SADR_DetailDA = new SADR_DetailDA();
            m_CallerIdLogDA = new CallerIdLogDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_CityDA = new CityDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            m_Product_SerialDA = new Product_SerialDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();
            m_SMSPooyaDA = new SMSPooyaDA();
            // The invoice type is fixed to 'K' before the edit setup runs, so any code reading
            // myInvoiceType during setup already sees it.
            this.myInvoiceType = 'K';
            viewInMdiParent = _viewInMdiParent;
            editInvoiceCustomerName = EditInvoiceCustomerName;
            // Called last, because it queries through the data-access objects created above.
            SetEditInvoiceForm(myInvoice);
        }

        //برای فرم ویرایش کردن
        private void SetEditInvoiceForm(InvoiceData myInvoice)
        {
            // Sets a fixed window title; NewMode set to false on the next line marks the form as
            // editing a saved invoice rather than creating one.
            this.Text = "اصلاح فاکتور خرید";
            this.NewMode = false;
            my_InvoiceDATA = myInvoice;
            // The autosave holder starts empty; nothing from the edited invoice is copied into it
            // here.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            this.dateEdit_InvoiceDate.EditValue = my_InvoiceDATA.InvoiceDate;
            this.textEdit_InvoiceNumber.EditValue = my_InvoiceDATA.InvoiceNumber;

            //لیست طرف حساب
            var CustomerDapperDTOs = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            // The list holds only customers matching Foroosh = 1 and IsActive = 1; ValueMember and
            // DisplayMember let the stored CustomerId show as its CustomerName.
            lookUpEdit_Customer.Properties.DataSource = CustomerDapperDTOs;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;


            //لیست آیتم ها در گرید
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceKItemGridByDapper.ToArray();
            // ForceInitialize makes the grid build its view and columns now, while the form is not
            // yet shown, so the repository items set up next have columns to attach to.
            gridControl1.ForceInitialize();

            //نمایش پنل های جدول آیتم
            DefinerepositoryItems();

            //بارگذاری ویرایشی با فیلتر فاکتور در حال ویرایش
            RefreshEditModeProductListInRepositoryProductId(myInvoice.InvoiceId);

            //واحد شمارش های محصول
            var UOMDapperDTOs =
                m_UOMDA.FindDTOByDapper($"");
            // The empty filter string loads every unit. DropDownRows is the count plus one, so,
            // for example, 5 units give a 6-row drop-down that shows them all without scrolling.
            repositoryItemLookUpEdit_UOMName.DataSource = UOMDapperDTOs;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMDapperDTOs.Count + 1;


            //لیست انبارها
            string WhereSelect = $" Where (1=1)";
            // With the InvoiceTahvil marker (IndexOf returning a positive position), the anbar
            // whose id is AnbarAmaniId_InvoiceTahvil is left out of the list; otherwise "(1=1)"
            // keeps the WHERE clause valid while matching every row.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil")>0)
            {
                WhereSelect = $" Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            var AnbarDapperDTOs =
                m_AnbarDA.FindDTOByDapper($"{WhereSelect}");
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarDapperDTOs;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarDapperDTOs.Count + 1;

            //لیست طرف های حساب واسطه
            var VasetehDapperDTOs = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            // Builds a placeholder entry with CustomerId 0 and an empty code. Inserting it at
            // index 0 makes it the first option, and items whose VasetehId is 0 display it instead
            // of a blank cell.
            var vasteh = new CustomerSimpleDTO();
            vasteh.CustomerId = 0;
            vasteh.CustomerCode = "";
            vasteh.CustomerName = "واسطه ندارد";
            VasetehDapperDTOs.Insert(0, vasteh);
            repositoryItemLookUpEdit_Vaseteh.DataSource = VasetehDapperDTOs;
            repositoryItemLookUpEdit_Vaseteh.ValueMember = "CustomerId";
            repositoryItemLookUpEdit_Vaseteh.DisplayMember = "CustomerName";
            repositoryItemLookUpEdit_Vaseteh.DropDownRows = VasetehDapperDTOs.Count + 1;

            //توضیحات فاکتور
            this.buttonEdit_InvoiceDescription.EditValue = my_InvoiceDATA.Description;

            // The three Select calls run in order, so the customer lookup is the active control
            // when this method returns; the Load handler later moves focus into the grid.
            buttonEdit_InvoiceDescription.Select();
            this.gridControl1.Select(); ;
            this.lookUpEdit_Customer.Select();
        }

        //افزودن
        //بازگذاری لیست کالا بدون فیلتر فاکتور در حال ثبت، زمانی که ما فرم آماده می کنیم
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // Builds the product filter for a new invoice: active products only, minus rows whose
            // Model equals a fixed marker value. It can also be limited to the purchase default
            // anbar or exclude the InvoiceTahvil anbar. GetMySetting is called before the Kharid
            // fields are read.
            GetMySetting();
            string where = "";
            where += " where  (Product.IsActive=1)  ";
            where += " AND (Model <> '#*Not_Article*#') ";
            // Both parts must hold. For example, KharidHasDefaultAnbar true with
            // KharidDefaultAnbarId 0 adds no anbar limit, so products from every anbar are listed.
            if (KharidHasDefaultAnbar == true && KharidDefaultAnbarId > 0)//چک کردن انبار به ازای انبار خاص یا همه انبارها
            {
                where +=
                    $@" AND (dbo.Product_Anbar.AnbarId ={KharidDefaultAnbarId}) ";
            }
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)//چک کردن انبار به ازای انبار خاص یا همه انبارها
            {
                where +=
                    $@" AND (dbo.Product_Anbar.AnbarId <> {AnbarAmaniId_InvoiceTahvil}) ";

            }

            string AddWhere = "";
            // AddWhere stays empty because a new invoice has no saved items to filter by.
            var productDTOs = m_ProductDA.FindProductSearchInInvoiceKDTOByDapper(where, AddWhere);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = productDTOs;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // PopulateViewColumns rebuilds the popup grid's columns from the newly assigned
            // DataSource, so the popup matches the returned DTO fields.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }
        //ویرایش
        private void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
        {
            // Uses the same filter as RefreshNewModeProductListInRepositoryProductId; the only
            // difference is the second clause passed below.
            GetMySetting();
            string where = "";
            where += " where  (Product.IsActive=1)  ";
            where += " AND (Model <> '#*Not_Article*#') ";
            if (KharidHasDefaultAnbar == true && KharidDefaultAnbarId > 0)//چک کردن انبار به ازای انبار خاص یا همه انبارها
            {
                where +=
                    $@" AND (dbo.Product_Anbar.AnbarId ={KharidDefaultAnbarId}) ";
            }
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)//چک کردن انبار به ازای انبار خاص یا همه انبارها
            {
                where +=
                    $@" AND (dbo.Product_Anbar.AnbarId <> {AnbarAmaniId_InvoiceTahvil}) ";

            }

            // The second clause names the invoice being edited through InvoiceItem.InvoiceId. How
            // the query joins it with the first clause is decided inside
            // FindProductSearchInInvoiceKDTOByDapper.
            string AddWhere = $@" WHERE (dbo.InvoiceItem.InvoiceId = {invoiceId})";
            var productDTOs =
                m_ProductDA
                    .FindProductSearchInInvoiceKDTOByDapper(where,
                        AddWhere);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = productDTOs;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        private void InvoiceKForm_Load(object sender, EventArgs e)
        {
            // Saved bounds are applied only when both height and width are positive, so without a
            // saved layout the designer size stays. A negative left or top is clamped to 0: a
            // saved left of -8 places the form at 0.
            int left = 0, top = 0, height = 0, width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }
            // Each layout file is restored only if it exists on disk; a missing file leaves the
            // designer layout in place.
            if (System.IO.File.Exists(myDockLayout)) dockManager1.RestoreLayoutFromXml(myDockLayout);
            if (System.IO.File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);
            // A saved grid layout is used as it is. Otherwise the listed columns are hidden with
            // VisibleIndex -1, and seven columns are placed at positions 1 to 7, from ProductCode
            // through Description.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName) == true)
            {
                this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;

                this.gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                this.gridView1.Columns["UOMId"].VisibleIndex = -1;
                this.gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                this.gridView1.Columns["DiscountPercent"].VisibleIndex = -1;
                this.gridView1.Columns["DiscountValue"].VisibleIndex = -1;
                this.gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                this.gridView1.Columns["Maliat"].VisibleIndex = -1;
                this.gridView1.Columns["Avarez"].VisibleIndex = -1;
                this.gridView1.Columns["AnbarId"].VisibleIndex = -1;
                this.gridView1.Columns["VasetehId"].VisibleIndex = -1;
                this.gridView1.Columns["SahmVaseteh"].VisibleIndex = -1;
                this.gridView1.Columns["Porsant"].VisibleIndex = -1;
                this.gridView1.Columns["Arz"].VisibleIndex = -1;
                this.gridView1.Columns["Tool"].VisibleIndex = -1;
                this.gridView1.Columns["ProductArea"].VisibleIndex = -1;
                this.gridView1.Columns["Vazn"].VisibleIndex = -1;
                this.gridView1.Columns["FewBox"].VisibleIndex = -1;
                this.gridView1.Columns["MohlatTasviyeh"].VisibleIndex = -1;
                this.gridView1.Columns["PhiTamamShodehAfterMaliatAvarez"].VisibleIndex = -1;
                this.gridView1.Columns["PhiForoshInKharidInvoice"].VisibleIndex = -1;
                this.gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                this.gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                this.gridView1.Columns["SearchByProductSerial"].VisibleIndex = -1;
                this.gridView1.Columns["ProductSerial"].VisibleIndex = -1;
                this.gridView1.Columns["ProductOrderId"].VisibleIndex = -1;
                this.gridView1.Columns["ProductOrderItemId"].VisibleIndex = -1;
                this.gridView1.Columns["OrderNumber"].VisibleIndex = -1;
                this.gridView1.Columns["Mazad"].VisibleIndex = -1;
                this.gridView1.Columns["Kasri"].VisibleIndex = -1;
                this.gridView1.Columns["MandehOfMazadKasri"].VisibleIndex = -1;
                this.gridView1.Columns["ProductCode"].VisibleIndex = 1;
                this.gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                this.gridView1.Columns["Few"].VisibleIndex = 3;
                this.gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                this.gridView1.Columns["Price"].VisibleIndex = 5;
                this.gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                this.gridView1.Columns["Description"].VisibleIndex = 7;
            }
            // IndexOf below 0 means the SubServer marker is absent, so the button is both hidden
            // and disabled.
            if (SplashForm._Kit.IndexOf("SubServer") < 0)
            {
                barButtonItem_GetInvoiceFromMarkaz.Visibility = BarItemVisibility.Never;
                barButtonItem_GetInvoiceFromMarkaz.Enabled = false;
            }

            // The user cannot group or sort the item grid, and the group panel menu is turned off.
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            // Setup order: settings, grid, product menu, form preparation, user rights, then
            // focus. SelectActiveRowAndColumn runs after the layout and grid setup so that it sees
            // the final column visibility.
            GetMySetting();
            //تنظیم گرید فاکتور
            SetGridInvoiceForm();
            //____________________________________________________________________________

            loadProductMenu();
            //تنظیم فرم
            PrepareForm();
            //فراخوانی دسترسی های کاربران
            UserPermissionInMenuItem();

            SelectActiveRowAndColumn(); 
            ChangeFormColor();

            // Ordinal comparison matches the TopMost marker by exact characters, regardless of
            // culture.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void ChangeFormColor()
        {
            // The setting is stored per machine, keyed by the trimmed, lower-cased host name; both
            // lookups use the same key.
            if (m_MyPcDefaultDA
                    .GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceKColor"))
            {
                // The stored integer is read as a packed ARGB value by Color.FromArgb.
                var color = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceKColor");
                this.dockPanel_TopInvoice.BackColor = System.Drawing.Color.FromArgb(color);
                // The bottom panel is switched to Flat style and set to stop using the default
                // look and feel, so that its own BackColor is painted instead of the shared skin's
                // color.
                this.panelControl_Bottom.LookAndFeel.Style = LookAndFeelStyle.Flat;
                this.panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl_Bottom.BackColor = System.Drawing.Color.FromArgb(color);
            }
        }

        private void UserPermissionInMenuItem()
        {
            // Supervisors skip every check and keep all menu items. Other users lose each item
            // whose matching right is false.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                {
                    barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                }

                if (!HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                }

                // Each price-inquiry item is both hidden and disabled when its right is missing.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }
                // The parent price submenu is removed only when all four price rights are false;
                // with at least one right it stays, holding the remaining items.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        private void SelectActiveRowAndColumn()
        {
            // Focus starts on the grid's new-item row, with data refreshed first so the row count
            // below is current.
            var gv = this.gridView1;
            gv.RefreshData();
            gv.GridControl.Focus();
            gv.FocusedRowHandle = GridControl.NewItemRowHandle;
            gv.SelectRow(gv.FocusedRowHandle);
            // When FewOneAtInvoice is false and the invoice already has items, focus goes to the
            // Few cell of the last data row so its quantity can be changed at once. With no items,
            // or with Few hidden, focus stays on the new-item row at the first visible column.
            if (FewOneAtInvoice == false)
            {
                if (((IEnumerable<InvoiceKItemGrid_DapperDATA>) (gv.GridControl.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>))
                    .ToList().Count > 0)
                {
                    if (gv.Columns["Few"].Visible)
                    {
                        // MovePrev from the new-item row steps onto the last data row. For
                        // example, with 3 items it lands on the third.
                        gv.MovePrev();
                        gv.FocusedColumn = gv.Columns["Few"];
                    }
                    else
                    {
                        gv.FocusedRowHandle = GridControl.NewItemRowHandle;
                        // The guard keeps VisibleColumns[0] from being read when every column is
                        // hidden.
                        if (gv.VisibleColumns.Count > 0)
                        {
                            gv.FocusedColumn = gv.VisibleColumns[0];
                        }
                    }


                }
                else
                {
                    gv.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (gv.VisibleColumns.Count > 0)
                    {
                        gv.FocusedColumn = gv.VisibleColumns[0];
                    }
                }

                
            }
            else
            {
                // With FewOneAtInvoice true, the row stays on the new-item row and only the first
                // visible column is focused.
                if (gv.VisibleColumns.Count > 0)
                {
                    gv.FocusedColumn = gv.VisibleColumns[0];
                }
            }

            // Hiding and then showing the editor opens an in-place editor in the newly focused
            // cell, so typing goes straight into it.
            gv.HideEditor();
            gv.ShowEditor();
        }
    }
}
