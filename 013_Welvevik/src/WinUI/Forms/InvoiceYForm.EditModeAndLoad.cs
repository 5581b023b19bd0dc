/*
 * Prepares the type 'Y' invoice form to edit an existing invoice. The constructor creates the
 * data-access objects and passes the invoice to SetEditInvoiceForm, which fills the header
 * editors, binds the item grid and loads the product, UOM, Anbar and Vaseteh lookup lists. The
 * Load handler then restores the saved window bounds and the dock, bar and grid layouts, or
 * applies a default column set when no grid layout file exists yet. It also hides the menu items
 * the current user has no right to. Each time the product lookup popup opens, its columns are
 * rebuilt, its saved layout is restored and the id and restricted columns are hidden again.
 */
using System ;
using System.Windows.Forms ;
using DevExpress.XtraEditors ;
using Welvevik.MODEL.DA ;
using Welvevik.MODEL.DapperDTO ;
using Welvevik.MODEL.DATA ;
using Welvevik.MODEL.DapperDATA ;
using System.IO ;
using DevExpress.XtraGrid ;
using Colors = System.Drawing.Color ;
using System.Net ;
using DevExpress.LookAndFeel ;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs every time the product lookup in a grid cell is about to open its popup. The
        /// popup's columns are regenerated and its saved layout is reapplied on each opening, so
        /// every hiding rule below must run after that restore or the saved layout could show the
        /// columns again.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The event can come from an editor that is not a GridLookUpEdit; the handler then
            // does nothing.
            GridLookUpEdit t = sender as GridLookUpEdit;
            if (t == null)
                return;


            // Copies the main grid's row font so the popup rows look the same as the invoice rows.
            t.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;


            t.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;


            // FocusedRowHandle equals NewItemRowHandle when the new-item row is focused. If an item was
            // picked earlier, the editor is preset to that item. SendKeys queues a Backspace to
            // whichever control has focus, and it runs only after this handler returns.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                t.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }

            //find columns
            t.Properties.PopulateViewColumns();
            //restore layout of grid look up edit when opened
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                t.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            // The lookups by column name below need the columns to exist. With no data source,
            // PopulateViewColumns creates none, so this check keeps those lookups from running on
            // an empty view.
            if (t.Properties.PopupView.Columns.Count > 0)
            {
                // Hiding the column alone would let the user bring it back through column
                // customization. Turning off AllowShowHide and AllowFilter stops the user from
                // showing it again or filtering on it.
                t.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                t.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                t.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                // AnbarId and ProductId are key columns of the product list and stay hidden like
                // Product_AnbarId.
                t.Properties.PopupView.Columns["AnbarId"].Visible = false;
                t.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                t.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                t.Properties.PopupView.Columns["ProductId"].Visible = false;
                t.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                t.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                //fanni code
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    // Applied only when the kit string does not contain ProductFanniCode, because
                    // IndexOf returns -1 when the text is absent.
                    t.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    t.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    t.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Supervisors skip both checks and always see PurchasePrice and Exist. Other users
                // lose each column separately when they lack the matching view right.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        t.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        t.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        t.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        t.Properties.PopupView.Columns["Exist"].Visible = false;
                        t.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        t.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }

                // AnbarName is hidden only for these four TAG_CODE values. Any other value,
                // including null, matches no case and leaves the column as the layout set it.
                switch (HomePageForm.TAG_CODE)
                {
                    case "10":
                    case "11":
                    case "20":
                    case "21":
                        t.Properties.PopupView.Columns["AnbarName"].Visible = false;
                        t.Properties.PopupView.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                        t.Properties.PopupView.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
                        break;
                }
            }
        }


        /// <summary>
        /// Opens the form in edit mode for myInvoice, since SetEditInvoiceForm is always called at
        /// the end. The data-access objects must exist before that call, because it queries
        /// customers, UOMs, Anbars and products through them.
        /// </summary>
        public InvoiceYForm(bool _viewInMdiParent, InvoiceData myInvoice, bool EditInvoiceCustomerName)
        {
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
            // m_Pro_UOMDA is a separate instance of the same type as m_ProUOMDA, created two steps
            // above.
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
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();
            m_SMSPooyaDA = new SMSPooyaDA();
            // The type code is fixed to 'Y' before any loading happens, so the later setup steps
            // see it already set.
            myInvoiceType = 'Y';
            viewInMdiParent = _viewInMdiParent;
            editInvoiceCustomerName = EditInvoiceCustomerName;
            SetEditInvoiceForm(myInvoice);
        }

        /// <summary>
        /// Fills the header from myInvoice and binds all lookups. It runs from the constructor,
        /// before Load, so the saved layouts and settings applied in Load act on data that is
        /// already bound.
        /// </summary>
        private void SetEditInvoiceForm(InvoiceData myInvoice)
        {
            Text = "اصلاح فاکتور برگشت از فروش";
            NewMode = false;
            my_InvoiceDATA = myInvoice;

            // Starts from a new, empty auto-save object rather than one loaded for this invoice.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();

            dateEdit_InvoiceDate.EditValue = my_InvoiceDATA.InvoiceDate;
            textEdit_InvoiceNumber.EditValue = my_InvoiceDATA.InvoiceNumber;

            // Only customers flagged Foroosh and active are listed. If the invoice's CustomerId is
            // not in that list, the lookup finds no matching row for the value.
            var x = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = x;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;

            // The items are copied into an array with ToArray, so the grid is bound to a fixed
            // snapshot of the invoice's items.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceYItemGridByDapper.ToArray();
            // ForceInitialize makes the grid build its view now, before DefinerepositoryItems and
            // the lookup setup below run against it.
            gridControl1.ForceInitialize();
            DefinerepositoryItems();

            // Edit mode passes the invoice id so the product list query also gets a filter on this
            // invoice's items. New mode passes an empty second filter instead.
            RefreshEditModeProductListInRepositoryProductId(myInvoice.InvoiceId);

            //UOM
            var UOMList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One extra row is allowed beyond the list size. With 7 units the drop-down shows 8
            // rows, so every entry fits without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;

            //Anbar
            var sql02 = " Where (1=1)";
            // When this branch runs, the Anbar list excludes AnbarAmaniId_InvoiceTahvil. Otherwise
            // the filter (1=1) returns every Anbar.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                sql02 = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            var AnbarList = m_AnbarDA.FindDTOByDapper(sql02);
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;

            //Vaseteh
            var x2 = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            // Adds a placeholder entry with id 0 and an empty code at the top of the list, so an
            // item whose VasetehId is 0 still matches an entry and shows its name instead of a
            // blank cell.
            CustomerSimpleDTO z2 = new CustomerSimpleDTO();

            z2.CustomerId = 0;
            z2.CustomerCode = "";
            z2.CustomerName = "واسطه ندارد";
            x2.Insert(0, z2);

            repositoryItemLookUpEdit_Vaseteh.DataSource = x2;
            repositoryItemLookUpEdit_Vaseteh.ValueMember = "CustomerId";
            repositoryItemLookUpEdit_Vaseteh.DisplayMember = "CustomerName";
            repositoryItemLookUpEdit_Vaseteh.DropDownRows = x2.Count + 1;
            
            buttonEdit_InvoiceDescription.EditValue = my_InvoiceDATA.Description;

            // Each Select moves focus, and the last call wins, so the customer lookup ends up
            // focused when the form appears.
            buttonEdit_InvoiceDescription.Select();
            gridControl1.Select();
            lookUpEdit_Customer.Select();
        }

        /// <summary>
        /// Builds the product list for a new invoice: active products, excluding the
        /// '#*Not_Article*#' model. Unlike the edit-mode version, it passes an empty second filter.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // GetMySetting runs before BarForoshHasDefaultAnbar and BarForoshDefaultAnbarId are
            // read below.
            GetMySetting();
            string sql01 = " where  (dbo.Product.IsActive=1)  AND (dbo.Product.Model <> '#*Not_Article*#') ";
            // Products are limited to one Anbar only when the setting is on and the id is
            // positive. For example, with the setting on and id 3, the filter gains AnbarId = 3;
            // with id 0, no Anbar limit is added.
            if (BarForoshHasDefaultAnbar && BarForoshDefaultAnbarId > 0)
                sql01 += " AND (dbo.Product_Anbar.AnbarId =" + BarForoshDefaultAnbarId + ") ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                sql01 += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            string sql02 = "";
            var serchableListOfProduct = m_ProductDA.FindProductSearchInInvoiceYDTOByDapper(sql01, sql02);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = serchableListOfProduct;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // Rebuilds the popup's columns for the new data source. The QueryPopUp handler later
            // hides the key and restricted columns again.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }


        /// <summary>
        /// Builds the same product filter as RefreshNewModeProductListInRepositoryProductId. Its
        /// only difference is that the second filter limits InvoiceItem rows to this invoice's id.
        /// Any change to the shared first filter must be made in both methods so they stay the
        /// same.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
        {
            GetMySetting();
            string sql01 = " where  (dbo.Product.IsActive=1) AND (dbo.Product.Model <> '#*Not_Article*#') ";
            if (BarForoshHasDefaultAnbar && BarForoshDefaultAnbarId > 0)
                sql01 += " AND (dbo.Product_Anbar.AnbarId =" + BarForoshDefaultAnbarId + ") ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                sql01 += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            string sql02 = " WHERE (dbo.InvoiceItem.InvoiceId = " + invoiceId + ")";
            var serchableListOfProduct = m_ProductDA.FindProductSearchInInvoiceYDTOByDapper(sql01, sql02);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = serchableListOfProduct;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Restores the user's saved window, dock, bar and grid layouts, then runs the form setup
        /// steps in a fixed order after those layouts are in place.
        /// </summary>
        private void InvoiceYForm_Load(object sender, EventArgs e)
        {
            labelControl_WaitCalcPorsantKolli.Visible = false;
            labelControl_WaitCalcPorsantKolli.Update();


            int x = 0;
            int y = 0;
            int h = 0;
            int w = 0;
            // ReadFromXML returns the saved position and size through out parameters; all four
            // start at 0.
            ReadFromXML(mListLayout, out x, out y, out h, out w);
            // Saved bounds are used only when both height and width are positive, so a missing or
            // zero size keeps the designer's bounds. Negative positions are clamped to 0; for
            // example, saved x = -8 and y = 40 give Left 0 and Top 40.
            if (h > 0 && w > 0)
            {
                this.Left = (x < 0 ? 0 : x);
                this.Top = (y < 0 ? 0 : y);
                this.Height = h;
                this.Width = w;
            }

            //dock layout
            if (File.Exists(myDockLayout))
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            if (File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);

            //not first time
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                //first time
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                gridView1.Columns["DiscountPercent"].VisibleIndex = -1;
                gridView1.Columns["DiscountValue"].VisibleIndex = -1;
                gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                gridView1.Columns["Maliat"].VisibleIndex = -1;
                gridView1.Columns["Avarez"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;
                gridView1.Columns["VasetehId"].VisibleIndex = -1;
                gridView1.Columns["SahmVaseteh"].VisibleIndex = -1;
                gridView1.Columns["Porsant"].VisibleIndex = -1;
                gridView1.Columns["Arz"].VisibleIndex = -1;
                gridView1.Columns["Tool"].VisibleIndex = -1;
                gridView1.Columns["ProductArea"].VisibleIndex = -1;
                gridView1.Columns["FewBox"].VisibleIndex = -1;
                gridView1.Columns["Vazn"].VisibleIndex = -1;
                gridView1.Columns["MohlatTasviyeh"].VisibleIndex = -1;
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["SearchByProductSerial"].VisibleIndex = -1;
                gridView1.Columns["ProductSerial"].VisibleIndex = -1;
                gridView1.Columns["ProductOrderId"].VisibleIndex = -1;
                gridView1.Columns["ProductOrderItemId"].VisibleIndex = -1;
                gridView1.Columns["OrderNumber"].VisibleIndex = -1;
                gridView1.Columns["Mazad"].VisibleIndex = -1;
                gridView1.Columns["Kasri"].VisibleIndex = -1;
                gridView1.Columns["MandehOfMazadKasri"].VisibleIndex = -1;


                // The default visible columns are given indexes 1 to 8 in this order. No column is
                // given index 0 here.
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["MultiSearchProductName"].VisibleIndex = 2;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 3;
                gridView1.Columns["Few"].VisibleIndex = 4;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 5;
                gridView1.Columns["Price"].VisibleIndex = 6;
                gridView1.Columns["TotalPrice"].VisibleIndex = 7;
                gridView1.Columns["Description"].VisibleIndex = 8;

            }

            // These options are set after the layout restore, so grouping and sorting stay off
            // whatever the saved layout file contained.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            // The setup methods run after all layouts are restored. GetMySetting comes first,
            // before SetGridInvoiceForm and the steps that follow it.
            GetMySetting();
            SetGridInvoiceForm();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();
            ChangeFormColor();


            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
        /// <summary>
        /// Uses the lowercased, trimmed host name as the key for this machine's settings, so each
        /// computer can have its own colour. Nothing changes unless ChangeInvoiceYColor is true for
        /// this machine.
        /// </summary>
        private void ChangeFormColor()
        {
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceYColor"))
            {
                var id_InvoiceColor = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceYColor");
                // The stored id is used directly as a packed ARGB value for the top dock panel's
                // BackColor.
                dockPanel_TopInvoice.BackColor = Colors.FromArgb(id_InvoiceColor);
                // A DevExpress panel draws its skin and ignores BackColor. Switching it to the
                // Flat style and turning off the default look and feel is what makes the custom
                // colour show on the bottom panel.
                this.panelControl_Bottom.LookAndFeel.Style = LookAndFeelStyle.Flat;
                this.panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl_Bottom.BackColor = Colors.FromArgb(id_InvoiceColor);
            }
        }
        /// <summary>
        /// Supervisors keep every menu item. For other users, each item whose right is false is
        /// hidden. The four price inquiry items are also disabled, so a shortcut cannot trigger
        /// them while they are hidden.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                    barButtonItem_MoienOfCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                    barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }

                // The price inquiry submenu is hidden only when the user has none of the four
                // EstelamPrice rights. If any one of them is true, the submenu stays and shows
                // just the allowed items.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }

            }
        }
    }
}
