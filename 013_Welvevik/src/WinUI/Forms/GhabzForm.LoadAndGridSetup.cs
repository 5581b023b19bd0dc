/*
 * Sets up the ghabz form's item grid and its lookup editors, and handles price entry in the grid's
 * price lookup. On load, the form restores any saved window, dock and bar layouts, then runs
 * settings, column layout, column rules, menus, permissions and focus in a fixed order. In edit
 * mode SetEditGhabzForm binds the grid to the ghabz's item rows and fills the product, unit and
 * anbar lookups. Product lookups are rebuilt from SQL where-clause text built from settings, the
 * user's default anbar and the _Kit string. A price picked from the list or typed as a new value
 * goes to CallPriceChanged for the focused row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;


namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {
        #region Events

        /// <summary>
        /// Applies a price as the price lookup's value changes, passing the parsed decimal to
        /// CallPriceChanged for the focused row. Incomplete text is skipped: "12." returns early,
        /// while "12.5" parses to 12.5 and is applied.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is LookUpEdit theLookUpEdit)) return;

            // Convert.ToString on a null EditValue gives an empty string, so a cleared editor also
            // returns here.
            if (Convert.ToString(theLookUpEdit.EditValue) == "") return;
            if (Convert.ToString(theLookUpEdit.EditValue).EndsWith(".")) return;

            decimal myPrice;
            // Text that decimal.TryParse rejects under the current culture is ignored without any
            // message.
            if (!decimal.TryParse(Convert.ToString(theLookUpEdit.EditValue), out myPrice)) return;

            CallPriceChanged(gridView1.FocusedRowHandle, myPrice);
        }

        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters that Char.IsNumber accepts and backspace (char 8) reach the editor.
            // The decimal point and minus sign are swallowed. Char.IsNumber also accepts non-Latin
            // digits.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Runs when the typed price is not one of the lookup's entries. The value is added as a
        /// new menu entry and applied to the focused row. Setting e.Handled tells the editor the
        /// new value was accepted.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (!(sender is LookUpEdit theLookUpEdit)) return;

            // Reads the focused row handle once and checks it before touching the row's price.
            int rHandler = gridView1.FocusedRowHandle;

            // Skips Int32.MinValue and -2147483646. IsDataRow then lets only data rows through.
            if (rHandler != Int32.MinValue && rHandler != -2147483646)
            {
                if (gridView1.IsDataRow(rHandler))
                {
                    // An empty display value adds nothing and leaves e.Handled false.
                    if (Convert.ToString(e.DisplayValue) == string.Empty) return;

                    // The entry is appended to the same list object the editor uses as its data
                    // source.
                    List<InvoicePriceColumnDTO> allPricesMenu = theLookUpEdit.Properties.DataSource as List<InvoicePriceColumnDTO>;

                    InvoicePriceColumnDTO insertNewBuyPrice_In_Price_Menu = new InvoicePriceColumnDTO();
                    // A sell type id of 0 with the fixed caption marks this entry as typed by hand
                    // rather than loaded.
                    insertNewBuyPrice_In_Price_Menu.Pro_SellTypeId = 0;
                    insertNewBuyPrice_In_Price_Menu.SellTypeName = "قیمت جدید";
                    insertNewBuyPrice_In_Price_Menu.Price = Convert.ToDecimal(e.DisplayValue);
                    allPricesMenu.Add(insertNewBuyPrice_In_Price_Menu);

                    // Uses FocusedRowHandle again, which is the same row checked through rHandler
                    // above.
                    CallPriceChanged(gridView1.FocusedRowHandle, insertNewBuyPrice_In_Price_Menu.Price);

                    e.Handled = true;
                }
            }
        }

        #endregion

        #region "    Load Functions    "

        /// <summary>
        /// Chooses the product list by NewMode. The edit branch reads my_GhabzData.GhabzId, so
        /// SetEditGhabzForm must already have set my_GhabzData.
        /// </summary>
        private void RefreshProducts()
        {
            if (NewMode) RefreshNewModeProductListInRepositoryProductId();
            else RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
        }

        /// <summary>
        /// Puts the form into edit mode for an existing ghabz. The grid is bound and its columns
        /// are generated before DefinerepositoryItems and the lookup data sources are set up.
        /// </summary>
        private void SetEditGhabzForm(GhabzDATA myGhabz)
        {
            Text = "اصلاح قبض";
            NewMode = false;
            my_GhabzData = myGhabz;
            
            // ToArray binds the grid to a new array, so later changes to the
            // TheGhabzItemGridByDapper collection do not appear in the grid.
            gridControl1.DataSource = my_GhabzData.TheGhabzItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            // PopulateColumns rebuilds the view's columns from the bound rows.
            gridView1.PopulateColumns();

            DefinerepositoryItems();
            RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);

            List<MODEL.DapperDTO.UOMDTO> myItemForUOM = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = myItemForUOM;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is one more than the item count: 5 units give a 6-row drop-down.
            repositoryItemLookUpEdit_UOMName.DropDownRows = myItemForUOM.Count + 1;

            // "(1=1)" is always true, so anbars are unfiltered by default. The test is > 0, so
            // "InvoiceTahvil" counts only when it appears after the first character of _Kit. In
            // that case the anbar with id AnbarAmaniId_InvoiceTahvil is excluded.
            string whereClauseAnbarId = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                whereClauseAnbarId = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";

            List<MODEL.DapperDTO.AnbarDTO> myItemForAnbar = m_AnbarDA.FindDTOByDapper(whereClauseAnbarId);
            repositoryItemLookUpEdit_AnbarName.DataSource = myItemForAnbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myItemForAnbar.Count + 1;

            // The grid gets focus after the description box, so it ends up as the active control.
            textEdit_InvoiceDescription.EditValue = my_GhabzData.Description;

            textEdit_InvoiceDescription.Select();
            gridControl1.Select();
        }
        
        /// <summary>
        /// Fills the product lookup for a new ghabz and passes an empty second clause. With
        /// negative sale off and user default anbar 3, the first clause becomes " where
        /// (Product.IsActive=1)   AND (Exist&gt;0)  AND (dbo.Product_Anbar.AnbarId =3) ".
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // Runs before myNegativeSale, ForiHasDefaultAnbar and ForiDefaultAnbarId are read, on
            // every rebuild.
            GetMySetting();

            string whereClauseFindProduct = " where  (Product.IsActive=1)  ";

            // When negative sale is off, only rows with Exist above zero are included.
            if (!myNegativeSale)
                whereClauseFindProduct += " AND (Exist>0) ";

            //جستجو در انبر
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)    
                whereClauseFindProduct += " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
                whereClauseFindProduct += " AND (dbo.Product_Anbar.AnbarId =" + ForiDefaultAnbarId + ") ";

            // Same _Kit test as in SetEditGhabzForm: when "InvoiceTahvil" appears, product rows in
            // the AnbarAmaniId_InvoiceTahvil anbar are dropped.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                whereClauseFindProduct += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";

            string whereClauseProductForGhabz = "";
            List<MODEL.DapperDTO.ProductSearchInGhabzDapperDTO> myItemForProductId = m_ProductDA.FindProductSearchInGhabzDTOByDapper(whereClauseFindProduct, whereClauseProductForGhabz);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myItemForProductId;
            // The grid cell stores Product_AnbarId while the cell shows ProductName.
            // PopulateViewColumns regenerates the popup grid's columns from the new list.
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Builds the first clause the same way as the new-mode version. It differs only in the
        /// second clause, which is restricted to the given ghabz. For ghabzId 57 that clause is "
        /// WHERE (dbo.GhabzItem.GhabzId = 57)".
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(Int64 ghabzId)
        {
            GetMySetting();

            string whereClauseFindProduct = " where  (Product.IsActive=1)  ";

            if (!myNegativeSale)
                whereClauseFindProduct += " AND (Exist>0) ";

            //جستجو در انبر
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
                whereClauseFindProduct += " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
                whereClauseFindProduct += " AND (dbo.Product_Anbar.AnbarId =" + ForiDefaultAnbarId + ") ";

            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                whereClauseFindProduct += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";

            string whereClauseProductForGhabz = " WHERE (dbo.GhabzItem.GhabzId = " + ghabzId + ")";
            List<MODEL.DapperDTO.ProductSearchInGhabzDapperDTO> myItemForProductId = m_ProductDA.FindProductSearchInGhabzDTOByDapper(whereClauseFindProduct , whereClauseProductForGhabz);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myItemForProductId;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        private void GhabzForm_Load(object sender, EventArgs e)
        {
            // The status bar shows the form caption, the weekday and Shamsi date from m_CommonDA,
            // and the user name.
            barStaticItem1.Caption = Text;
            string todayDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + todayDate;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            int myLeft = 0, myTop = 0, myWidth = 0, myHeight = 0;
            // The out arguments come back in the order left, top, height, width.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);

            // A non-positive height or width means nothing usable was read, so the designer size
            // stays. Negative positions are clamped, so a saved left of -8 becomes 0.
            if (myHeight > 0 && myWidth > 0)
            {
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // The dock and bar layouts are restored only if their XML files exist.
            if (File.Exists(myDockLayout)) dockManager1.RestoreLayoutFromXml(myDockLayout);
            if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

            // The order matters. SetGridInvoiceForm runs after SetGridColumnIndex, so its hidden,
            // locked and read-only column rules override a restored grid layout.
            // SelectActiveRowAndColumn runs last, once column visibility is final.
            GetMySetting();
            SetGridColumnIndex();
            SetGridInvoiceForm();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();

            //topMost -- Setting
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        private void UserPermissionInMenuItem()
        {
            // Supervisors keep every menu item. Other users lose each item whose user flag is
            // false.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                    barButtonItem_MoienOfCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                    barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                if (!HomePageForm.CurrentUser_Data.EditProduct)
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                // The four price-inquiry items are disabled as well as hidden.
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

                // The price-inquiry submenu is hidden only when all four inquiry rights are
                // missing.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Puts focus on the grid's new-item row, then may move it to the quantity cell of an
        /// existing row. It ends by reopening the editor in the focused cell.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            GridView theGridView = gridView1;
            theGridView.RefreshData();
            theGridView.GridControl.Focus();
            theGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
            theGridView.SelectRow(theGridView.FocusedRowHandle);

            // When FewOneAtInvoice is false and the grid has rows, the focus moves to a row's
            // quantity cell.
            if (!FewOneAtInvoice)
            {
                IEnumerable<MODEL.DapperDATA.GhabzItemGrid_DapperDATA> theDataSource = theGridView.GridControl.DataSource as IEnumerable<MODEL.DapperDATA.GhabzItemGrid_DapperDATA>;
                if (theDataSource.ToList().Count > 0)
                {
                    // MovePrev steps one row up from the new-item row, and the focus lands on Few
                    // there. When Few is hidden, the focus stays on the new-item row's first
                    // visible column.
                    if (theGridView.Columns["Few"].Visible)
                    {
                        theGridView.MovePrev();
                        theGridView.FocusedColumn = theGridView.Columns["Few"];
                    }
                    else
                    {
                        theGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                        if (theGridView.VisibleColumns.Count > 0)
                            theGridView.FocusedColumn = theGridView.VisibleColumns[0];
                    }
                }
                else
                {
                    theGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (theGridView.VisibleColumns.Count > 0)
                        theGridView.FocusedColumn = theGridView.VisibleColumns[0];
                }
            }
            else
            {
                // When FewOneAtInvoice is true, the new-item row stays focused at its first
                // visible column.
                if (theGridView.VisibleColumns.Count > 0)
                    theGridView.FocusedColumn = theGridView.VisibleColumns[0];
            }

            // Hiding and then showing the editor opens the in-place editor in the cell chosen
            // above.
            theGridView.HideEditor();
            theGridView.ShowEditor();
        }

        /// تنظیم ستون های نمایشی و عنوان در فاکتور
        private void SetGridColumnIndex()
        {
            //Open SavedGridViewLayoutFileName
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                // A saved grid layout file, when present, sets column order and visibility.
                // Otherwise the fixed default below is used.
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // VisibleIndex -1 hides a column. The listed columns take positions 1 to 8, and no
                // column is given index 0 here.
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
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["MultiSearchProductName"].VisibleIndex = 2;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 3;
                gridView1.Columns["Few"].VisibleIndex = 4;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 5;
                gridView1.Columns["Price"].VisibleIndex = 6;
                gridView1.Columns["TotalPrice"].VisibleIndex = 7;
                gridView1.Columns["Description"].VisibleIndex = 8;
            }

            // Grouping, sorting and the group panel menu are switched off whether or not a saved
            // layout was restored.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
        }

        /// <summary>
        /// تنظیم فاکتور
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Sorting is cleared first, so a sort order from a restored layout does not reorder
            // the item rows.
            gridView1.ClearSorting();
            //ID
            gridView1.Columns["GhabzItemId"].Visible = false;
            // Key columns are hidden and cannot be shown again or filtered through grid
            // customization.
            gridView1.Columns["GhabzItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["GhabzItemId"].OptionsFilter.AllowFilter = false;

            //نام کالا
            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            //ProductId
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            //BaseUOMId
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            //Rename Number in Invoice Form
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string isChangeFewInvoiceMessage = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                // A blank or whitespace-only setting falls back to the default caption.
                if (isChangeFewInvoiceMessage.Trim() == string.Empty) isChangeFewInvoiceMessage = "تعداد";
                gridView1.Columns["Few"].Caption = isChangeFewInvoiceMessage;
            }

            //ProductFanniCode
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                //Discount
                if (!HomePageForm.CurrentUser_Data.ChangeRowDiscount)
                {
                    // Without the discount right, both discount columns can be neither edited nor
                    // focused, and the matching bulk-change buttons are disabled.
                    gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                    gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
                    barButtonItem_TakhfifPercentChange.Enabled = false;
                    barButtonItem_TakhfifValueChange.Enabled = false;
                }

                //جلوگیری از تغییر قیمت در فروش-برگشت از فروش-خرید-برگشت از خرید
                if (!HomePageForm.CurrentUser_Data.EditPriceInFK)
                {
                    // Without the price-edit right, the price column is locked and the bulk price
                    // button is disabled.
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
                    barButtonItem_PriceValueChange.Enabled = false;
                }
            }

            //ReadOnly Column
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            // Calculated and descriptive columns are read-only and cannot take focus.
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            //Edit Mode
            int GridIndicatorWitdh = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // The indicator width comes from the settings table through GetIdByName. It is applied
            // to the item grid, the product lookup's popup grid and the product-code popup grid.
            // The code popup also copies the item grid's row fonts.
            gridView1.IndicatorWidth = GridIndicatorWitdh;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = GridIndicatorWitdh;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = GridIndicatorWitdh;
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;
        }
        #endregion
    }
}
