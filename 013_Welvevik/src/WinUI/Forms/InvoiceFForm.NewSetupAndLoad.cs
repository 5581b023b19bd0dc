/*
 * Prepares the sales invoice form, fills its lookups, restores its saved layout, and mirrors the
 * item grid into an auto-save record. SetNewInvoiceForm starts a blank invoice: it resets the
 * invoice objects, loads customers, units, warehouses and intermediaries, and binds the empty item
 * list so the grid gets columns. InvoiceFForm_Load restores the window, dock, bar and grid
 * layouts, then runs the setup helpers and finally puts focus on an editable cell.
 * Update_InvoiceItemAutoSave rebuilds the auto-save item list from the grid rows and writes it, or
 * deletes the auto-save record when the grid is empty. Several steps read per-machine settings
 * keyed by the lower-cased host name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SolriVel;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        #region UpdateDeleteController
        /// <summary>
        /// Copies every grid row into the auto-save list and stores it under InvoiceAutoSaveId. It
        /// only saves when the grid has no sorting or grouping. If the user agrees to clear sorting
        /// or grouping, the method returns right after clearing, so that call saves nothing. If the
        /// user declines, the check below returns instead.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            GridView gridView2 = gridView1;
            gridView2.GridControl.Focus();

            if (gridView2.SortedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridView2.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            if (gridView2.GroupedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridView2.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            // Catches the case where the user answered No to either prompt, so nothing is saved
            // while sorting or grouping is active.
            if (gridView2.SortedColumns.Count > 0 || gridView2.GroupedColumns.Count > 0) return;

            // The list is rebuilt from scratch on each call, so rows removed from the grid also
            // drop out of the saved set.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();
            // The grid data source must be an enumerable of InvoiceFItemGrid_DapperDATA for the
            // cast to yield rows.
            var datalist = (gridView2.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
            for (var i = 0; i < datalist.Count; i++)
                {
                // Each item is tied to the current auto-save header through InvoiceAutoSaveId, and
                // the row's fields are copied across one for one.
                var invoiceItemAutoSaveDapperDATA = new InvoiceItemAutoSaveDapperDATA
                {
                    InvoiceAutoSaveId = InvoiceAutoSaveId,
                    AnbarId = datalist[i].AnbarId,
                    ProductId = datalist[i].ProductId,
                    ProductCode = datalist[i].ProductCode,
                    BaseUOMId = datalist[i].BaseUOMId,
                    UOMId = datalist[i].UOMId,
                    FewInUOM = datalist[i].FewInUOM,
                    Few = datalist[i].Few,
                    Price = datalist[i].Price,
                    SubTotalPrice = datalist[i].SubTotalPrice,
                    DiscountPercent = datalist[i].DiscountPercent,
                    DiscountValue = datalist[i].DiscountValue,
                    TotalPrice = datalist[i].TotalPrice,
                    Description = datalist[i].Description,
                    PurchasePrice = datalist[i].PurchasePrice,
                    AvePurchasePrice = datalist[i].AvePurchasePrice,
                    VasetehId = datalist[i].VasetehId,
                    Porsant = datalist[i].Porsant,
                    SahmVaseteh = datalist[i].SahmVaseteh,
                    Maliat = datalist[i].Maliat,
                    Avarez = datalist[i].Avarez,
                    MohlatTasviyeh = datalist[i].MohlatTasviyeh,
                    Vazn = datalist[i].Vazn,
                    FewBox = datalist[i].FewBox,
                    Mazad = datalist[i].Mazad,
                    Kasri = datalist[i].Kasri,
                    ProductArea = datalist[i].ProductArea,
                    Arz = datalist[i].Arz,
                    Tool = datalist[i].Tool,
                    MasrafkonandehPrice = datalist[i].MasrafkonandehPrice,
                    PhiTolidKonandeh = datalist[i].PhiTolidKonandeh,
                    TolidKonandehSoodPercent = datalist[i].TolidKonandehSoodPercent,
                    KhordehForoshiSoodPercent = datalist[i].KhordehForoshiSoodPercent,
                };
                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(invoiceItemAutoSaveDapperDATA);
            }
            // With three grid rows, three items go to Update. With an emptied grid, the count is
            // zero and the whole auto-save record for InvoiceAutoSaveId is deleted instead of
            // writing an empty list.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
            else
                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
        }
        #endregion


        #region NewAndEditModePrepare
        /// <summary>
        /// Puts the form into new-invoice mode with fresh data objects, the current user, default
        /// customer, today's date and the next invoice number. It also binds every lookup the item
        /// grid needs.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            //set title form
            Text = "ثبت فاکتور فروش";

            NewMode = true;

            // Replacing both objects drops any items or auto-save state left from an earlier
            // invoice shown in this form.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_InvoiceDATA = new InvoiceData();

            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceDATA.theUsers = HomePageForm.CurrentUser_Data;
            textEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserName;

            // Per-machine setting, keyed by the trimmed, lower-cased host name. It controls
            // whether the customer invoice-count label is shown.
            FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;

            // Only active customers with Kharid = 1 are offered.
            var naghliClist = m_CustomerDA.FindAllCustomerByDapper(@" WHERE ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = naghliClist;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            if (naghliClist.Count > 0)
            {
                // When a default customer is configured, that id is preselected. Otherwise the
                // first customer in the list is used. With no customers at all, the lookup is left
                // without data.
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = naghliClist[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }

            my_InvoiceDATA.InvoiceType = myInvoiceType;
            dateEdit_InvoiceDate.EditValue = DateTime.Now;
            // The next number is computed per invoice type, which is why InvoiceType is set just
            // before this line.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);
            // An empty array of the item type gives the grid its column schema. ForceInitialize
            // and PopulateColumns then create the columns, so they can be addressed by field name,
            // as the Load layout code does.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceFItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();

            DefinerepositoryItems();


            // Must be read before RefreshNewModeProductListInRepositoryProductId, whose stock
            // filter depends on it.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");

            RefreshNewModeProductListInRepositoryProductId();


            //Get UOM Lookup data and set for UOM Repository
            var uomList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uomList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // Room for one row more than the list holds, so every entry fits in the dropdown
            // without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uomList.Count + 1;


            //Get Anbar Lookup data and set for Anbar Repository
            string SQLAnbar = " Where (1=1)";
            // When IndexOf finds "InvoiceTahvil" in the kit string at an index above zero, the
            // warehouse with id AnbarAmaniId_InvoiceTahvil is left out of the list.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                SQLAnbar = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";

            var anbarList = m_AnbarDA.FindDTOByDapper(SQLAnbar);
            repositoryItemLookUpEdit_AnbarName.DataSource = anbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarList.Count + 1;

            //Get Wasete Lookup data and set for Wasete Repository
            var wasetehList = m_CustomerDA.FindAllCustomerByDapper(@" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            // A customer with id 0 is put at the head of the list as the "no intermediary" choice,
            // so a row can carry VasetehId 0 and still display a name.
            var noWasete = new CustomerSimpleDTO {CustomerId = 0, CustomerCode = "", CustomerName = "واسطه ندارد"};
            wasetehList.Insert(0, noWasete);
            repositoryItemLookUpEdit_Vaseteh.DataSource = wasetehList;
            repositoryItemLookUpEdit_Vaseteh.ValueMember = "CustomerId";
            repositoryItemLookUpEdit_Vaseteh.DisplayMember = "CustomerName";
            repositoryItemLookUpEdit_Vaseteh.DropDownRows = wasetehList.Count + 1;
        }

        /// <summary>
        /// Loads the product list for a new invoice into the product grid lookup. Products are
        /// split by the '#*Not_Article*#' model marker into two queries. The stock,
        /// default-warehouse and excluded-warehouse filters are appended to them, and the edit
        /// clause is left empty.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // GetMySetting is called before the filter flags below are read.
            GetMySetting();

            string articleSQL = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string notArticleSQL = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";
            // Stock is required only when negative sales are off and no Android invoice is being
            // converted. For example, with both flags false, only rows with Exist > 0 remain. The
            // non-article query never gets this filter.
            if (!myNegativeSale && !ConvertAndroidInvoiceToInvoice_FLAG)
                articleSQL += " AND (dbo.Product_Anbar.Exist>0) ";
            // Restricts articles to the default sales warehouse only when one is enabled and has a
            // positive id.
            if (ForoshHasDefaultAnbar && ForoshDefaultAnbarId > 0)
                articleSQL += " AND (dbo.Product_Anbar.AnbarId =" + ForoshDefaultAnbarId + ") ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                articleSQL += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
                notArticleSQL += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }

            string editSQL = "";
            List<ProductSearchInInvoiceFDapperDTO> dataList = m_ProductDA.FindProductSearchInInvoiceFDTOByDapper(articleSQL, notArticleSQL, editSQL);

            // Each lookup value is a Product_AnbarId, a product-in-warehouse row, so the same
            // product in two warehouses appears as two choices.
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = dataList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Builds the same filters as the new-mode version. It also passes a third clause that
        /// selects the InvoiceItem rows of the given invoice, so the query can take that invoice's
        /// existing items into account.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
        {
            GetMySetting();

            string articleSQL = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string notArticleSQL = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";
            if (!myNegativeSale && !ConvertAndroidInvoiceToInvoice_FLAG)
                articleSQL += " AND (dbo.Product_Anbar.Exist>0) ";
            if (ForoshHasDefaultAnbar && ForoshDefaultAnbarId > 0)
                articleSQL += " AND (dbo.Product_Anbar.AnbarId =" + ForoshDefaultAnbarId + ") ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                articleSQL += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
                notArticleSQL += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }

            // invoiceId is inserted into the SQL text as an integer.
            string editSQL = " WHERE (dbo.InvoiceItem.InvoiceId = " + invoiceId + ")";
            List<ProductSearchInInvoiceFDapperDTO> dataList = m_ProductDA.FindProductSearchInInvoiceFDTOByDapper(articleSQL, notArticleSQL, editSQL);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = dataList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
            
        }


        #endregion


        #region Event
        /// <summary>
        /// Restores the saved window geometry and layouts, applies a default column layout when no
        /// grid layout is saved, then runs the form setup steps in order.
        /// </summary>
        private void InvoiceFForm_Load(object sender, EventArgs e)
        {
            labelControl_WaitCalcPorsantKolli.Visible = false;
            // Update repaints the label immediately rather than waiting for the next paint cycle.
            labelControl_WaitCalcPorsantKolli.Update();

            int f = 0,
                g = 0,
                c = 0,
                h = 0;
            // The four outputs are applied as Left, Top, Height and Width. They are used only when
            // both size values are positive, and a negative position is clamped to 0. For example,
            // f=-8, g=20, c=600, h=900 gives Left 0, Top 20, Height 600 and Width 900.
            ReadFromXML(mListLayout, out f, out g, out c, out h);
                    if (h > 0 && c > 0)
            {
                Left = f < 0 ? 0 : f;
                Top = g < 0 ? 0 : g;
                Height = c;
                Width = h;
            }

            if (File.Exists(myDockLayout)) dockManager1.RestoreLayoutFromXml(myDockLayout);
            if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

            // Without a saved grid layout, the secondary columns are hidden (VisibleIndex -1). The
            // main columns are then placed at positions 1 to 8 in the order listed.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            else
            {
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
                gridView1.Columns["MasrafkonandehPrice"].VisibleIndex = -1;
                gridView1.Columns["Arz"].VisibleIndex = -1;
                gridView1.Columns["Tool"].VisibleIndex = -1;
                gridView1.Columns["ProductArea"].VisibleIndex = -1;
                gridView1.Columns["Vazn"].VisibleIndex = -1;
                gridView1.Columns["FewBox"].VisibleIndex = -1;
                gridView1.Columns["MohlatTasviyeh"].VisibleIndex = -1;
                gridView1.Columns["PercentFromKharid"].VisibleIndex = -1;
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
                gridView1.Columns["UnitMoadel"].VisibleIndex = -1;
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["MultiSearchProductName"].VisibleIndex = 2;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 3;
                gridView1.Columns["Few"].VisibleIndex = 4;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 5;
                gridView1.Columns["Price"].VisibleIndex = 6;
                gridView1.Columns["TotalPrice"].VisibleIndex = 7;
                gridView1.Columns["Description"].VisibleIndex = 8;
            }


            // Grouping and sorting are turned off in the UI, which matches the auto-save method
            // refusing to save a sorted or grouped grid.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            GetMySetting();
            SetGridInvoiceForm();
            checkCallerId();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            // Runs last so that focus lands on a cell after the grid and menus are prepared.
            SelectActiveRowAndColumn();

            ChangeFormColor();
            // Ordinal search for the "TopMost" marker, counted only when found past the first
            // character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }



        /// <summary>
        /// Per-machine option that tints the top dock panel and the bottom panel with a stored ARGB
        /// integer.
        /// </summary>
        private void ChangeFormColor()
        {
            var invoiceFChangeColor = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceFColor");
            if (invoiceFChangeColor)
            {
                var invoiceFColor = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFColor");
                dockPanel_TopInvoice.BackColor = Color.FromArgb(invoiceFColor);
                // The panel's default skin is turned off and Flat style is used, so the custom
                // BackColor is actually painted.
                panelControl_Bottom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                panelControl_Bottom.BackColor = Color.FromArgb(invoiceFColor);
            }
        }



        /// <summary>
        /// Refreshes the grid and focuses a cell for immediate typing. When FewOneAtInvoice is off
        /// and rows exist with the Few column visible, the Few cell of the last data row is
        /// focused. Otherwise the first visible column of the new-item row is focused.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var grdView = gridView1;

            grdView.RefreshData();

            grdView.GridControl.Focus();
            grdView.FocusedRowHandle = GridControl.NewItemRowHandle;
            grdView.SelectRow(grdView.FocusedRowHandle);

            if (!FewOneAtInvoice)
            {
                var dataList = (grdView.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
                if (dataList.Count > 0)
                {
                    if (grdView.Columns["Few"].Visible)
                    {
                        // Moving back from the new-item row lands on the last data row, so the
                        // user can adjust the quantity just entered.
                        grdView.MovePrev();
                        grdView.FocusedColumn = grdView.Columns["Few"];
                    }
                    else
                    {
                        grdView.FocusedRowHandle = GridControl.NewItemRowHandle;
                        if (grdView.VisibleColumns.Count > 0)
                        {
                            grdView.FocusedColumn = grdView.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    grdView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (grdView.VisibleColumns.Count > 0)
                    {
                        grdView.FocusedColumn = grdView.VisibleColumns[0];
                    }
                }
            }
            else
            {
                if (grdView.VisibleColumns.Count > 0)
                {
                    grdView.FocusedColumn = grdView.VisibleColumns[0];
                }
            }

            // Hiding and then showing the editor opens an in-place editor on the newly focused
            // cell.
            grdView.HideEditor();
            grdView.ShowEditor();
        }


        /// <summary>
        /// Supervisors keep every menu item. For other users, each missing right both hides and
        /// disables its matching button.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                {
                    barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_MoienOfCustomer.Enabled = false;
                }

                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                    barButtonItem_SoftwareSetting.Enabled = false;
                }

                if (!HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                    barButtonItem_ChangeSpecificationOfProduct.Enabled = false;
                }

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

                // The price-inquiry submenu is hidden only when all four price-inquiry rights are
                // missing. If any one of them is granted, it stays visible.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF &&
                   !HomePageForm.CurrentUser_Data.EstelamPriceK &&
                   !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer &&
                   !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)

                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        #endregion

    }
}
