/*
 * Loads an existing InvoiceZ invoice into the form for editing and sets up its grid and product
 * lookup. The constructor creates every data-access object, sets the invoice type to 'Z' and
 * passes the invoice to SetEditInvoiceForm. That method fills the header fields, binds the item
 * rows to gridControl1 and loads the lookup sources for product-in-store, unit, store and expense
 * account. On Load, saved window, dock, bar and grid layouts are restored, followed by settings,
 * permissions, colour and focus in a fixed order. Each time the product lookup popup opens, it is
 * reshaped to hide key columns and any columns the current user may not see.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        
        #region Event Handlers

        /// <summary>
        /// Runs just before the product-in-store popup opens. The popup uses the main grid's row
        /// font. On the new-item row it preloads the last pick. It then repopulates the columns,
        /// restores the saved layout and hides columns by rule.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            // If sender is not a GridLookUpEdit, the as-cast yields null and the handler does
            // nothing.
            var editor = sender as GridLookUpEdit;
            if (editor == null) return;

            ((RepositoryItemGridLookUpEditBase)editor.Properties).View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;

            // Only the new-item row is preloaded, and only when an earlier pick exists. For
            // example, with Last_Product_AnbarId_Selected = 0 nothing changes; with 37 the editor
            // starts at 37.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                editor.EditValue = Last_Product_AnbarId_Selected;
                // SendKeys.Send returns without waiting for the Backspace to be processed, so the
                // keystroke reaches whichever control has focus after this handler finishes.
                SendKeys.Send("{BACKSPACE}");
            }

            ((RepositoryItemGridLookUpEditBase)editor.Properties).PopulateViewColumns();
            // A saved popup layout is restored on each open, after the columns are repopulated
            // and before they are hidden below, so the visibility rules here always win over the
            // saved file.
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }

            // Each Columns["..."] lookup below must find its column, since the indexer returns
            // null for an unknown name. The whole block is skipped when the view has no columns at
            // all.
            if (((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns.Count > 0)
            {
                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["Product_AnbarId"].Visible = false;
                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["AnbarId"].Visible = false;
                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["ProductId"].Visible = false;
                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // ProductFanniCode is hidden whenever the kit string does not contain that name
                // (IndexOf returns -1).
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["ProductFanniCode"].Visible = false;
                    ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Supervisors keep every column. Other users lose PurchasePrice and Exist unless
                // their own flags allow them.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["PurchasePrice"].Visible = false;
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }

                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["Exist"].Visible = false;
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }

                // Only TAG_CODE values "10", "11", "20" and "21" hide the store name column. Any
                // other code leaves it as the restored layout set it.
                switch (HomePageForm.TAG_CODE)
                {
                    case "10":
                    case "11":
                    case "20":
                    case "21":
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["AnbarName"].Visible = false;
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                        ((RepositoryItemGridLookUpEditBase)editor.Properties).PopupView.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the product-in-store lookup source for a new invoice and rebinds its value and
        /// display members. GetMySetting runs first, so the ZayeatHasDefaultAnbar and
        /// ZayeatDefaultAnbarId values read below are current.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            GetMySetting();    
            var whereClause = " where (Product.IsActive=1)  ";
            // With negative sale on, stock is not checked. Otherwise, Exist>0 limits the list to
            // items in stock. Both branches keep only rows whose Model differs from the marker
            // text.
            if (myZayeaatNegativeSale)
            {
                whereClause = " AND (Model <> '#*Not_Article*#')"; //notice we needed to have something, even just a space character
            }
            else
            {
                whereClause = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
            }
            // Worked example: with a default store id of 4 and negative sale off, the filter
            // becomes " AND (Exist>0) AND (Model <> '#*Not_Article*#') AND
            // (dbo.Product_Anbar.AnbarId =4) ".
            if (ZayeatHasDefaultAnbar && ZayeatDefaultAnbarId > 0)
            {
                whereClause = whereClause + " AND (dbo.Product_Anbar.AnbarId =" + ZayeatDefaultAnbarId + ") ";
            }

            // With the InvoiceTahvil kit feature found, the store AnbarAmaniId_InvoiceTahvil is
            // excluded from the product list.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                whereClause = whereClause + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }

            // New mode passes an empty second condition, so the product DA receives only the stock
            // and store filter.
            var otherCondition = "";           
            List<ProductSearchInInvoiceZDapperDTO> pro = m_ProductDA.FindProductSearchInInvoiceZDTOByDapper(whereClause, otherCondition);
            ((RepositoryItemLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).DataSource = pro;
            ((RepositoryItemLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).ValueMember = "Product_AnbarId";
            ((RepositoryItemLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).DisplayMember = "ProductName";
            ((RepositoryItemGridLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).PopulateViewColumns();
        }

        /// <summary>
        /// Uses the same filter rules as new mode and also passes a condition on
        /// dbo.InvoiceItem.InvoiceId for the invoice being edited. SetEditInvoiceForm calls it with
        /// the loaded invoice's id.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
        {
            GetMySetting();
            var whereClause = " where  (Product.IsActive=1)  ";
            if (myZayeaatNegativeSale)
            {
                whereClause = " AND (Model <> '#*Not_Article*#')"; //notice we needed to have something, even just a space character
            }
            else
            {
                whereClause = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
            }

            if (ZayeatHasDefaultAnbar && ZayeatDefaultAnbarId > 0)
            {
                whereClause = whereClause + " AND (dbo.Product_Anbar.AnbarId =" + ZayeatDefaultAnbarId + ") ";
            }

            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                whereClause = whereClause + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }

            // For example, invoiceId 125 gives " WHERE (dbo.InvoiceItem.InvoiceId = 125)".
            var otherCondition = " WHERE (dbo.InvoiceItem.InvoiceId = " + invoiceId + ")";
            List<ProductSearchInInvoiceZDapperDTO> pro = m_ProductDA.FindProductSearchInInvoiceZDTOByDapper(whereClause, otherCondition);
            ((RepositoryItemLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).DataSource = pro;
            ((RepositoryItemLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).ValueMember = "Product_AnbarId";
            ((RepositoryItemLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).DisplayMember = "ProductName";
            ((RepositoryItemGridLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).PopulateViewColumns();
        }

        #endregion
        #region Form Controller
        /// <summary>
        /// InitializeComponent runs first so the controls exist. All DA fields are then created
        /// before SetEditInvoiceForm, which uses m_MyPcDefaultDA, m_ProductDA, m_UOMDA, m_AnbarDA
        /// and m_SarfaslDA. Calling it earlier would meet null fields.
        /// </summary>
        public InvoiceZForm(bool _viewInMdiParent, InvoiceData myInvoice)
        {
            InitializeComponent();
            m_SarfaslDA = new SarfaslDA();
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
            //***
            myInvoiceType = 'Z';
            // viewInMdiParent is stored before the edit setup runs. The form is always opened in
            // edit mode for the given invoice.
            viewInMdiParent = _viewInMdiParent;
            SetEditInvoiceForm(myInvoice);
        }

        /// <summary>
        /// Copies the invoice's date, number and description into the header, binds its item rows
        /// to the grid and loads the lookup data sources. NewMode is set to false, and a fresh
        /// auto-save object is created for this editing session.
        /// </summary>
        private void SetEditInvoiceForm(InvoiceData myInvoice)
        {
            Text = "اصلاح فاکتور ضایعات";
            NewMode = false;
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_InvoiceDATA = myInvoice;

            dateEdit_InvoiceDate.EditValue = my_InvoiceDATA.InvoiceDate;
            textEdit_InvoiceNumber.EditValue = my_InvoiceDATA.InvoiceNumber;
            barStaticItem_UserName.Caption = @"نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            // The grid is bound to an array built from TheInvoiceZItemGridByDapper.
            // SelectActiveRowAndColumn later reads this source back as
            // IEnumerable<InvoiceZItemGrid_DapperDATA>, so the element type must stay the same.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceZItemGridByDapper.ToArray();
            // ForceInitialize builds the grid's columns now, so DefinerepositoryItems and the Load
            // handler can address gridView1 columns by name before the form is shown.
            gridControl1.ForceInitialize();

            DefinerepositoryItems();

            // The negative-sale flag is stored per machine, keyed by the trimmed, lower-cased host
            // name. It is read before the product list refresh that consults it.
            myZayeaatNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ZayeaatNegativeSale");
            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);

            // DropDownRows is set to the item count plus one. For example, 5 units give 6 rows, so
            // the whole list fits without scrolling.
            var uoms = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uoms;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = uoms.Count + 1;

            // The default " Where (1=1)" matches every store, so the store DA always receives a
            // complete where clause even when nothing is excluded.
            string anbarExeption = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                anbarExeption = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> anbars = m_AnbarDA.FindDTOByDapper(anbarExeption);
            repositoryItemLookUpEdit_AnbarName.DataSource = anbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbars.Count + 1;

	        // Expense account choices are rows of GroupsId 6 that have a Col_Code but an empty
	        // Moien_Code and Tafzili_Code.
	        var sarfasls = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DataSource = sarfasls;
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.ValueMember = "SarfaslId";
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DisplayMember = "SarfaslName";
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DropDownRows = sarfasls.Count+1;

            buttonEdit_InvoiceDescription.EditValue = my_InvoiceDATA.Description;

            // Focus passes through these three controls in turn and rests on lookUpEdit_Sarfasl.
            // The Load handler later moves it to the grid via SelectActiveRowAndColumn.
            buttonEdit_InvoiceDescription.Select();
            gridControl1.Select();
            lookUpEdit_Sarfasl.Select();
        }

        /// <summary>
        /// Restores saved size and layouts, applies default grid columns when no layout file
        /// exists, then runs settings, menu, permission, focus and colour steps in order. Focus is
        /// set after layout and permissions, so it sees the final visible columns.
        /// </summary>
        private void InvoiceZForm_Load(object sender, EventArgs e)
        {
            string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + shamsiDate;

            int PosX, PosY, Height, Width;
            // A zero height or width left by ReadFromXML means no saved bounds, so the designer
            // size is kept.
            PosX = PosY = Width = Height = 0;
            ReadFromXML(mListLayout, out PosX, out PosY, out Height, out Width);

            if (Height > 0 && Width > 0)
            {
                // A negative saved position is clamped to 0. For example, PosX -8 becomes Left 0.
                Left = PosX < 0 ? 0 : PosX;
                Top = PosY < 0 ? 0 : PosY;
                this.Height = Height;
                this.Width = Width;
            }

            if (System.IO.File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            // A saved grid layout alone decides column order. Without one, the listed extra
            // columns are hidden with VisibleIndex -1 and the main columns are placed at indexes 1
            // to 8.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;

                gridView1.Columns["Arz"].VisibleIndex = -1;
                gridView1.Columns["Tool"].VisibleIndex = -1;
                gridView1.Columns["ProductArea"].VisibleIndex = -1;
                gridView1.Columns["Vazn"].VisibleIndex = -1;
                gridView1.Columns["FewBox"].VisibleIndex = -1;
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["SearchByProductSerial"].VisibleIndex = -1;
                gridView1.Columns["ProductSerial"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;                
                gridView1.Columns["Description"].VisibleIndex = 7;
               
                gridView1.Columns["SarfaslIdForHazinehZayeat"].VisibleIndex = 8;                
            }
            // Grouping and sorting are turned off after the layout restore, so these options hold
            // whatever the saved file contains.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            // Settings are reloaded here, before the grid, menu and focus setup calls that follow.
            GetMySetting();

            SetGridInvoiceForm();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();

            ChangeFormColor();

            // The TopMost feature uses an ordinal search of the kit string. When it is found, the
            // form stays above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Recolours the top dock panel and bottom panel only when this machine's
        /// ChangeInvoiceZColor flag is set.
        /// </summary>
        private void ChangeFormColor()
        {
            bool ChangeInvoiceZColor = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceZColor");
            if (ChangeInvoiceZColor)
            {
                // The stored integer goes to Color.FromArgb(int), which reads it as 32-bit ARGB.
                // For example, -65536 (0xFFFF0000) gives opaque red.
                var ColorCode = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZColor");
                dockPanel_TopInvoice.BackColor = Color.FromArgb(ColorCode);
                // The bottom panel is switched to the flat style and off the default look and feel
                // so that its BackColor is drawn instead of the skin.
                panelControl_Bottom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                panelControl_Bottom.BackColor = Color.FromArgb(ColorCode);
            }
        }

        /// <summary>
        /// Hides the menu items that a non-supervisor lacks rights for. Supervisors skip every
        /// check.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                    barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;

                // Each price inquiry item is both hidden and disabled when its own flag is off.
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

                // The parent price submenu is hidden only when all four price flags are off. If
                // any one is on, it stays visible with just that item.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK &&
                    !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer &&
                    !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Puts focus in the grid, ready for input. When FewOneAtInvoice is off and rows exist, it
        /// steps back from the new-item row to edit the previous row's Few cell if that column is
        /// visible. In every other case focus goes to the new-item row's first visible column.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var gv = gridView1;
            // RefreshData runs before focusing, so row handles match the current data source.
            gv.RefreshData();
            gv.GridControl.Focus();
            gv.FocusedRowHandle = GridControl.NewItemRowHandle;
            gv.SelectRow(gv.FocusedRowHandle);

            if (!FewOneAtInvoice)
            {
                // The data source must be an IEnumerable<InvoiceZItemGrid_DapperDATA> (the array
                // set in SetEditInvoiceForm). With 0 rows the else branch focuses the new-item row
                // instead.
                if ((gv.GridControl.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList().Count > 0)
                {
                    if (gv.Columns["Few"].Visible)
                    {
                        // MovePrev steps back from the new-item row, and focus moves to Few so the
                        // quantity can be changed straight away.
                        gv.MovePrev();
                        gv.FocusedColumn = gv.Columns["Few"];
                    }
                    else
                    {
                        gv.FocusedRowHandle = GridControl.NewItemRowHandle;
                        // The Count check covers a layout in which every column is hidden, where
                        // VisibleColumns[0] would not exist.
                        if (gv.VisibleColumns.Count > 0)
                            gv.FocusedColumn = gv.VisibleColumns[0];
                    }
                }
                else
                {
                    gv.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (gv.VisibleColumns.Count > 0)
                        gv.FocusedColumn = gv.VisibleColumns[0];
                }
            }
            else
            {
                // With FewOneAtInvoice on, the focused row stays on the new-item row set above.
                // Only the column is chosen.
                if (gv.VisibleColumns.Count > 0)
                    gv.FocusedColumn = gv.VisibleColumns[0];
            }

            // Closing and reopening the editor opens it in the newly focused cell, so typing goes
            // straight into that cell.
            gv.HideEditor();
            gv.ShowEditor();
        }

        #endregion
    }
}
