/*
 * Builds the edit form for an existing invoice of type 'Q'. The constructor creates the
 * data-access objects, then SetEditInvoiceForm fills the header fields, binds the invoice's item
 * rows to gridControl1 and loads the unit, store, account and product lookups that the grid cells
 * edit through. The product lookup is filtered by per-machine and settings flags.
 * RefreshEditModeProductListInRepositoryProductId adds a clause for this invoice's items, while
 * RefreshNewModeProductListInRepositoryProductId leaves that clause empty. On load,
 * InvoiceQForm_Load restores saved window, dock, toolbar and grid layouts, applies user
 * permissions and the per-machine colour, and puts the cursor in the item grid.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolriVel;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using System.Linq;
using Welvevik.MODEL.DapperDATA;
using DevExpress.SyvoRia;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Every data-access field is created before SetEditInvoiceForm is called at the end,
        /// because that method queries through m_MyPcDefaultDA, m_UOMDA, m_AnbarDA, m_SarfaslDA and
        /// m_ProductDA; calling it earlier would reach them while they are still null.
        /// </summary>
        public InvoiceQForm(bool _viewInMdiParent, InvoiceData myInvoice)
        {

            // InitializeComponent must run first so the designer-created grid, lookups and editors
            // exist before SetEditInvoiceForm writes to them.
            InitializeComponent();

            m_SarfaslDA = new SarfaslDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_CheckDA = new CheckDA();
            m_InvoiceFromMarkazDA        = new InvoiceFromMarkazDA();
            m_CustomerDA                 = new CustomerDA();
            m_InvoiceDA                  = new InvoiceDA();
            m_SoftwareSettingDA          = new SoftwareSettingDA();
            m_UserDA                     = new UserDA();
            m_MyPcDefaultDA              = new MyPcDefaultDA();
            m_CommonDA                   = new CommonDA();
            m_Product_AnbarDA            = new Product_AnbarDA();
            m_ProUOMDA                   = new Pro_UOMDA();
            m_DriverInvoiceDA            = new DriverInvoiceDA();
            m_DriverInvoiceItemDA        = new DriverInvoiceItemDA();
            m_InvoicePrintSettingDA      = new InvoicePrintSettingDA();
            m_SetupNetDA                 = new SetupNetDA();
m_AnbarDA                    = new AnbarDA();
            m_UOMDA                      = new UOMDA();
            m_Pro_SellTypeDA             = new Pro_SellTypeDA();
            m_ProductDA                  = new ProductDA();
            m_SanadDA                    = new SanadDA();
            m_TaxAdvantageDA             = new TaxAdvantageDA();
            m_InvoiceItemDA              = new InvoiceItemDA();
            m_PreInvoiceDA               = new PreInvoiceDA();
            m_SefareshChapDA             = new SefareshChapDA();
            m_SanadDetailDA              = new SanadDetailDA();
            m_SpeedInvoiceDA             = new SpeedInvoiceDA();
            m_ExpenseCenterDA            = new ExpenseCenterDA();
            m_ProductOrderDA = new ProductOrderDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_GhabzDA = new GhabzDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_MizanNetScaleDA = new MizanNetScaleDA();
            m_MizanNetTotalDA= new MizanNetTotalDA();
            m_RadinScaleDA= new RadinScaleDA();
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

            myInvoiceType = 'Q';
            viewInMdiParent = _viewInMdiParent;
            SetEditInvoiceForm(myInvoice);
        }

        
        ///for invoice edit
        void SetEditInvoiceForm(InvoiceData myInvoice)
        {
            this.Text = "اصلاح فاکتور مصرفی";
            // NewMode false marks that an existing invoice is being edited rather than a new one
            // entered.
            NewMode = false;

            // A fresh auto-save record is created for each edit session; it is not taken from
            // myInvoice.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_InvoiceDATA = myInvoice;

            dateEdit_InvoiceDate.EditValue = my_InvoiceDATA.InvoiceDate;
            textEdit_InvoiceNumber.EditValue = my_InvoiceDATA.InvoiceNumber;
            barStaticItem_UserName.Caption = "نام کاربر : " + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserName;
            
            // The grid is bound to an array made by ToArray, a copy of the item sequence at this
            // moment. ForceInitialize then makes the grid build its view and columns now, before
            // the form is shown, so DefinerepositoryItems and later code can reach the columns.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceQItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();

            DefinerepositoryItems();


            // The negative-sale flag is stored per machine, keyed by the trimmed, lower-cased host
            // name, so two workstations can differ. It must be set before the next line, because
            // the product list refresh reads it to decide whether stock above zero is required.
            myMasrafiNegativeSale = m_MyPcDefaultDA
                 .GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MasrafiNegativeSale");
            RefreshEditModeProductListInRepositoryProductId(myInvoice.InvoiceId);

            // An empty clause loads every unit. DropDownRows is the count plus one, so 5 units
            // give 6 rows and the whole list shows without scrolling; the store and account
            // lookups below follow the same rule.
            var UOMDTOList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMDTOList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMDTOList.Count + 1;

            // The clause starts as an always-true condition so FindDTOByDapper always gets a valid
            // WHERE. It is replaced only when "InvoiceTahvil" is found in _Kit at an index above
            // 0, and then the store numbered AnbarAmaniId_InvoiceTahvil is left out of the store
            // lookup.
            string whereClause = " Where (1=1)";
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                whereClause = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }


            var AnbarDTOList = m_AnbarDA.FindDTOByDapper(whereClause);
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarDTOList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarDTOList.Count + 1;

            // Only accounts in GroupsId 6 that have a Col_Code but empty Moien_Code and
            // Tafzili_Code are offered as a row's expense account.
            var SarfaslList = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DataSource = SarfaslList;
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.ValueMember = "SarfaslId";
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DisplayMember = "SarfaslName";
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DropDownRows = SarfaslList.Count + 1;

            // Each Select moves focus in turn, so the last one wins and lookUpEdit_Sarfasl holds
            // focus when this method returns.
            buttonEdit_InvoiceDescription.EditValue = my_InvoiceDATA.Description;
            buttonEdit_InvoiceDescription.Select();
            gridControl1.Select();
            lookUpEdit_Sarfasl.Select();
        }

        /// <summary>
        /// Each if and else branch below appends to whereClause2, so the IsActive filter from the
        /// first assignment is kept. A product that is not an article is always left out, and
        /// stock above zero is required unless negative sale is allowed.
        /// </summary>
        void RefreshNewModeProductListInRepositoryProductId()
        {
            // GetMySetting runs before MasrafiHasDefaultAnbar and MasrafiDefaultAnbarId are read
            // below.
            GetMySetting();

            string whereClause2 = " where (Product.IsActive=1) ";
            if (myMasrafiNegativeSale)
            {
                whereClause2 = whereClause2 + " AND (Model <> '#*Not_Article*#')";
            }
            else
            {
                whereClause2 = whereClause2 + " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
            }

            ////barcode check for by anbar default
            if (MasrafiHasDefaultAnbar && MasrafiDefaultAnbarId > 0)
            {
                // A default store id of zero or below is ignored even when the flag is set.
                // Traced: negative sale off and default store 3 give " where (Product.IsActive=1)
                // AND (Exist>0) AND (Model <> ...) AND (dbo.Product_Anbar.AnbarId =3) ".
                whereClause2 = whereClause2 + " AND (dbo.Product_Anbar.AnbarId =" + MasrafiDefaultAnbarId + ") ";
            }

            // The second clause stays empty in new mode, so the product query is not limited to
            // any invoice's items.
            string whereClause = "";

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                whereClause2 = whereClause2 + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }


            var ProductList = m_ProductDA.FindProductSearchInInvoiceQDTOByDapper(whereClause2, whereClause);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = ProductList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";

            // PopulateViewColumns rebuilds the popup's columns from the fields of the list just
            // bound.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();

        }

        /// <summary>
        /// Builds the same product filter as the new-mode method, so a change to one filter has to
        /// be copied to the other to keep both modes alike. It then adds a second clause naming
        /// this invoice's items, e.g. invoiceId 42 gives " WHERE (dbo.InvoiceItem.InvoiceId = 42)".
        /// Both clauses go to FindProductSearchInInvoiceQDTOByDapper as separate arguments.
        /// </summary>
        void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
        {
            GetMySetting();
            string whereClause2 = " where  (Product.IsActive=1)  ";
            if (myMasrafiNegativeSale)
            {
                whereClause2 = whereClause2 + " AND (Model <> '#*Not_Article*#')";
            }
            else
            {
                whereClause2 = whereClause2 + " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
            }

            ////barcode check for by anbar default
            if (MasrafiHasDefaultAnbar && MasrafiDefaultAnbarId > 0)
            {
                whereClause2 = whereClause2 + " AND (dbo.Product_Anbar.AnbarId =" + MasrafiDefaultAnbarId + ") ";
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                whereClause2 = whereClause2 + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }

            string whereClause = " WHERE (dbo.InvoiceItem.InvoiceId = " + invoiceId + ")";

            var ProductList = m_ProductDA.FindProductSearchInInvoiceQDTOByDapper(whereClause2, whereClause);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = ProductList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";

            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        ///this is the default event 
        private void InvoiceQForm_Load(object sender, EventArgs e)
        {
            // The status bar shows today's weekday and the date converted by MiladiToShamsi.
            string Now;
            Now = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            this.barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(System.DateTime.Today) + " " + Now;

            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;
            // ReadFromXML returns the saved bounds through out parameters. A height or width of
            // zero or below is treated as no saved size, and the designer size is kept.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);

            if ((Height > 0) && (Width > 0))
            {
                // Negative positions are clamped to 0, e.g. a saved Left of -8 places the form at
                // 0.
                this.Left = (Left < 0) ? 0 : Left;
                this.Top = (Top < 0) ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // Each layout file is restored only if it exists, so a first run keeps the designer's
            // dock, bar and grid layouts.
            if (System.IO.File.Exists(myDockLayout))
            {
                this.dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            if (System.IO.File.Exists(myBarLayout))
            {
                this.barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // Without a saved grid layout a default is built. VisibleIndex -1 hides a column,
                // and indexes 1 to 8 set the order of the shown ones, from product code through to
                // the expense account. Each name must match a column in gridView1.
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;
                gridView1.Columns["Arz"].VisibleIndex = -1;
                gridView1.Columns["Tool"].VisibleIndex = -1;
                gridView1.Columns["ProductArea"].VisibleIndex = -1;
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["SearchByProductSerial"].VisibleIndex = -1;
                gridView1.Columns["ProductSerial"].VisibleIndex = -1;
                gridView1.Columns["Vazn"].VisibleIndex = -1;
                gridView1.Columns["FewBox"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                gridView1.Columns["Description"].VisibleIndex = 7;

                gridView1.Columns["SarfaslIdForMasrafi"].VisibleIndex = 8;
            }

            // These options are set after any layout restore, so a saved layout cannot turn
            // grouping or sorting back on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            // Settings are read first, then the grid, product menu, form preparation and
            // permissions are set up. SelectActiveRowAndColumn follows them so focus is placed on
            // the final layout.
            GetMySetting();

            SetGridInvoiceForm();

            loadProductMenu();

            PrepareForm();

            UserPermissionInMenuItem();

            SelectActiveRowAndColumn();

            ChangeFormColor();

            // TopMost uses an ordinal search and, like the other _Kit checks here, needs the token
            // at an index above 0.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }


        /// <summary>
        /// Both the flag and the colour are stored per machine and looked up by the trimmed,
        /// lower-cased host name. The int is passed to Color.FromArgb as a packed ARGB value, so
        /// its top byte is the alpha; a stored 0 gives a fully transparent colour.
        /// </summary>
        private void ChangeFormColor()
        {
            if (m_MyPcDefaultDA
                .GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceQColor"))
            {
                int colorCode = m_MyPcDefaultDA
                    .GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceQColor");

                this.dockPanel_TopInvoice.BackColor = System.Drawing.Color.FromArgb(colorCode);
                // The bottom panel leaves the default skin for the flat style, so the BackColor
                // set next is painted instead of the skin's colour.
                this.panelControl_Bottom.LookAndFeel.Style = LookAndFeelStyle.Flat;
                this.panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl_Bottom.BackColor = System.Drawing.Color.FromArgb(colorCode);

            }
        }

        /// <summary>
        /// Supervisors keep every item. For other users each missing right hides its own menu item.
        /// The four Estelam items are also disabled, and their parent submenu is hidden and
        /// disabled only when all four rights are missing.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor)
            {
                //bar item menu
                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.MoienCustomer)
                {
                    barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
                }

                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                }

                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                }

                //Invoice Price Estelam
                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }

                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }

                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }

                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }

                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EstelamPriceF
                    && !Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EstelamPriceK
                      && !Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EstelamPriceFCustomer
                        && !Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }



            }
        }
        /// <summary>
        /// Focuses the new-item row. Unless FewOneAtInvoice is set, it moves to the Few cell of the
        /// last existing row when rows exist and Few is visible. Otherwise it stays on the new-item
        /// row in the first visible column.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            GridView theGridView = gridView1;
            theGridView.RefreshData();
            theGridView.GridControl.Focus();
            theGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
            theGridView.SelectRow(theGridView.FocusedRowHandle);

            if (!FewOneAtInvoice)
            {
                // Precondition: the grid's data source must be a sequence of
                // InvoiceQItemGrid_DapperDATA; otherwise the as-cast gives null and ToList throws
                // ArgumentNullException.
                if (((gridView1.GridControl.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList()).Count > 0)
                {
                    if (theGridView.Columns["Few"].Visible)
                    {
                        // From the new-item row, MovePrev steps to the last data row, so with
                        // three items the focus lands on the third item's Few cell.
                        theGridView.MovePrev();
                        theGridView.FocusedColumn = theGridView.Columns["Few"];
                    }
                    else
                    {
                        theGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                        // The count check keeps VisibleColumns[0] from being read when every
                        // column is hidden.
                        if (theGridView.VisibleColumns.Count > 0)
                        {
                            theGridView.FocusedColumn = theGridView.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    theGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (theGridView.VisibleColumns.Count > 0)
                    {
                        theGridView.FocusedColumn = theGridView.VisibleColumns[0];
                    }
                }
            }
            else
            {
                if (theGridView.VisibleColumns.Count > 0)
                {
                    theGridView.FocusedColumn = theGridView.VisibleColumns[0];
                }
            }


            // Closing and reopening the editor opens it in the cell just focused, so typing goes
            // straight into that cell.
            theGridView.HideEditor();
            theGridView.ShowEditor();
        }
    }
}
