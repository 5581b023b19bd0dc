/*
 * Sets up the inter-warehouse transfer form when it loads, and handles choosing the source and
 * destination warehouses and entering products by code. On load it restores the saved window
 * bounds and grid layout, or applies a default column order when no layout is saved. It then
 * configures grid columns from the _Kit feature string, user rights and software settings, hides
 * menu items according to HomePageForm.TAG_CODE, and focuses the new-item row.
 * simpleButton_Continue_Click enables the grid only after it has validated two different
 * warehouses, stored them in _SourceAnbarId and _DestAnbarId, and loaded the product lookup. The
 * Return key in the product-code editor turns a code into a product, requires it to be defined in
 * both warehouses (offering to insert any missing row), and only then adds it to the grid, with
 * NewMode choosing which lookup refresh runs after an edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;


namespace Welvevik.WinUI.Forms
{
    public partial class HavaleBayneAnabarhaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebinds the product lookup editor to the active, non-service products held in the
        /// selected source warehouse, built from a SQL where clause plus an empty filter. It
        /// returns without touching the lookup when no source warehouse is selected. Because the
        /// value member is Product_AnbarId, a grid cell stores the product-in-warehouse row id
        /// while the product name is shown.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            GetMySetting();

            if (lookUpEdit_FromAnbar.EditValue == null) return;

            // The clause keeps active products, drops products whose Model carries the same marker
            // the Return handler refuses to transfer, and limits the rows to the source warehouse;
            // with source warehouse 3 the last part reads AND (dbo.Product_Anbar.AnbarId =3).
            string where = " where  (Product.IsActive=1)  ";

            where += " AND (Model <> '#*Not_Article*#') ";

            where += " AND (dbo.Product_Anbar.AnbarId =" + Convert.ToInt32(lookUpEdit_FromAnbar.EditValue) + ") ";

            // An empty filter adds no invoice restriction, unlike the edit-mode refresh, which
            // passes the current invoice's items.
            var filter = "";

            var myDTOProductList = m_ProductDA.FindProductSearchInHavalehBayneAnbarhaDTOByDapper(where, filter);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myDTOProductList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // PopulateViewColumns rebuilds the popup grid's columns from the properties of the new
            // data source, so it must follow the DataSource assignment.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Edit-mode counterpart that uses the same warehouse clause and also passes a second
        /// clause restricting InvoiceItem rows to invoiceId; for invoice 57 the filter is WHERE
        /// (dbo.InvoiceItem.InvoiceId = 57). Unlike the new-mode version it does not check the
        /// source lookup first, and Convert.ToInt32 of a null EditValue gives 0.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
        {
            GetMySetting();

            string where = " where (Product.IsActive=1)  ";

            where += " AND (Model <> '#*Not_Article*#') ";

            where += " AND (dbo.Product_Anbar.AnbarId =" + Convert.ToInt32(lookUpEdit_FromAnbar.EditValue) + ") ";

            // How this filter is combined with the where clause is decided inside
            // FindProductSearchInHavalehBayneAnbarhaDTOByDapper.
            var filter = " WHERE (dbo.InvoiceItem.InvoiceId = " + invoiceId + ")";
            var myDTOProductList = m_ProductDA.FindProductSearchInHavalehBayneAnbarhaDTOByDapper(where, filter);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myDTOProductList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }



        /// <summary>
        /// Load handler for the form. The order matters: the saved grid layout is restored before
        /// SetGridInvoiceForm, so the fixed column rules there (hidden key columns, read-only
        /// columns, kit-dependent columns) override whatever the saved XML holds. Focus is set
        /// last, once the columns are final.
        /// </summary>
        private void HavaleBayneAnabarhaForm_Load(object sender, EventArgs e)
        {
            int x = 0;
            int y = 0;
            int h = 0;
            int w = 0;


            // ReadFromXML supplies the saved left, top, height and width from mListLayout through
            // the out parameters.
            ReadFromXML(mListLayout, out x, out y, out h, out w);

            // A height or width of zero or less counts as no saved bounds, so the designer size
            // and position are kept.
            if (h > 0 && w > 0)
            {
                // Negative coordinates are clamped to 0, so a saved x of -8 becomes Left 0;
                // coordinates past the right or bottom of the screen are used as they are.
                Left = x < 0 ? 0 : x;
                Top = y < 0 ? 0 : y;
                Height = h;
                Width = w;
            }


            // A saved grid layout takes precedence, and the default column order below applies
            // only when no layout file exists.
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // A VisibleIndex of -1 hides these columns at first; the user can show them again
                // unless SetGridInvoiceForm blocks them from the column chooser.
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["ProductSerial"].VisibleIndex = -1;

                // Sets the default left-to-right order of the main entry columns, with Description
                // placed after them.
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["UOMName"].VisibleIndex = 4;
                gridView1.Columns["Description"].VisibleIndex = 7;

            }

            // Grouping and header sorting are switched off, so the user cannot regroup or reorder
            // the item rows from the column headers.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            // Settings are read again here before the grid and menus are configured.
            GetMySetting();

            SetGridInvoiceForm();
            SetMenuByWelvevikCode();

            // Runs after SetGridInvoiceForm so focus lands on a column that is still visible once
            // the kit rules are applied.
            SelectActiveRowAndColumn();

            // The form is kept on top when the _Kit string contains the TopMost marker.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        /// <summary>
        /// Puts keyboard focus inside the grid, ready for entry. It first targets the new-item row.
        /// When FewOneAtInvoice is false and the bound list already has rows, it steps back to the
        /// last data row and its Few cell so that item's quantity can be typed; otherwise it
        /// focuses the first visible column of the new-item row. It ends by reopening the cell
        /// editor.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {

            var repView = gridView1;

            repView.GridControl.Focus();

            repView.FocusedRowHandle = GridControl.NewItemRowHandle;
            repView.SelectRow(repView.FocusedRowHandle);

            if (FewOneAtInvoice == false)
            {
                // The grid must already be bound to HavaleBayneAnabarItemGrid_DapperDATA rows,
                // because a cast that fails gives null, and ToList on null throws.
                if ((repView.GridControl.DataSource as IEnumerable<HavaleBayneAnabarItemGrid_DapperDATA>)
                     .ToList().Count > 0)
                {

                    if (repView.Columns["Few"].Visible)
                    {
                        // MovePrev from the new-item row moves to the last data row, the item
                        // entered most recently.
                        repView.MovePrev();
                        repView.FocusedColumn = repView.Columns["Few"];
                    }
                    else
                    {
                        // With Few hidden there is no quantity cell to jump to, so focus stays on
                        // the new-item row at its first visible column.
                        repView.FocusedRowHandle = GridControl.NewItemRowHandle;
                        if (repView.VisibleColumns.Count > 0)
                            repView.FocusedColumn = repView.VisibleColumns[0];
                    }
                }
                else
                {
                    repView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (repView.VisibleColumns.Count > 0)
                        repView.FocusedColumn = repView.VisibleColumns[0];

                }

            }
            else
            {
                // When FewOneAtInvoice is true, focus always starts a new row at the first visible
                // column, whether or not rows exist.
                if (repView.VisibleColumns.Count > 0)
                    repView.FocusedColumn = repView.VisibleColumns[0];
            }

            // Hiding and then showing the editor opens an in-place editor on the newly focused
            // cell, so typing goes straight into it.
            repView.HideEditor();
            repView.ShowEditor();

        }




        /// <summary>
        /// Each of the codes 10, 11, 12, 20, 21 and 22 applies the same set of changes to the bar
        /// items, and any other TAG_CODE leaves the menu as designed. Sub-items and the
        /// barcode-print button are hidden and disabled, and the remaining buttons are only
        /// disabled.
        /// </summary>
        private void SetMenuByWelvevikCode()
        {

            string tag_code = HomePageForm.TAG_CODE;
            // Codes are compared as exact strings, so "10" matches but "010" or " 10" do not.
            switch (tag_code)
            {
                case "10":
                    barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                    barButtonItem_EstelamPriceF.Enabled = false;
                    barButtonItem_EstelamPriceK.Enabled = false;
                    barSubItem_ReplaceRow.Visibility = BarItemVisibility.Never;
                    barSubItem_ReplaceRow.Enabled = false;
                    barButtonItem_GotoFirstRow.Enabled = false;
                    barButtonItem_GotoLastRow.Enabled = false;
                    barButtonItem_GotoCustomRow.Enabled = false;
                    barButtonItem_MoveUp.Enabled = false;
                    barButtonItem_MoveDown.Enabled = false;
                    barSubItem_ColumnValueChange.Visibility = BarItemVisibility.Never;
                    barSubItem_ColumnValueChange.Enabled = false;
                    barButtonItem_FewColChange.Enabled = false;
                    barButtonItem_ChangeDarsadasiFewCol.Enabled = false;
                    break;
                case "11":
                    barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                    barButtonItem_EstelamPriceF.Enabled = false;
                    barButtonItem_EstelamPriceK.Enabled = false;
                    barSubItem_ReplaceRow.Visibility = BarItemVisibility.Never;
                    barSubItem_ReplaceRow.Enabled = false;
                    barButtonItem_GotoFirstRow.Enabled = false;
                    barButtonItem_GotoLastRow.Enabled = false;
                    barButtonItem_GotoCustomRow.Enabled = false;
                    barButtonItem_MoveUp.Enabled = false;
                    barButtonItem_MoveDown.Enabled = false;
                    barSubItem_ColumnValueChange.Visibility = BarItemVisibility.Never;
                    barSubItem_ColumnValueChange.Enabled = false;
                    barButtonItem_FewColChange.Enabled = false;
                    barButtonItem_ChangeDarsadasiFewCol.Enabled = false;
                    break;
                case "12":
                    barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                    barButtonItem_EstelamPriceF.Enabled = false;
                    barButtonItem_EstelamPriceK.Enabled = false;
                    barSubItem_ReplaceRow.Visibility = BarItemVisibility.Never;
                    barSubItem_ReplaceRow.Enabled = false;
                    barButtonItem_GotoFirstRow.Enabled = false;
                    barButtonItem_GotoLastRow.Enabled = false;
                    barButtonItem_GotoCustomRow.Enabled = false;
                    barButtonItem_MoveUp.Enabled = false;
                    barButtonItem_MoveDown.Enabled = false;
                    barSubItem_ColumnValueChange.Visibility = BarItemVisibility.Never;
                    barSubItem_ColumnValueChange.Enabled = false;
                    barButtonItem_FewColChange.Enabled = false;
                    barButtonItem_ChangeDarsadasiFewCol.Enabled = false;
                    break;
                case "20":
                    barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                    barButtonItem_EstelamPriceF.Enabled = false;
                    barButtonItem_EstelamPriceK.Enabled = false;
                    barSubItem_ReplaceRow.Visibility = BarItemVisibility.Never;
                    barSubItem_ReplaceRow.Enabled = false;
                    barButtonItem_GotoFirstRow.Enabled = false;
                    barButtonItem_GotoLastRow.Enabled = false;
                    barButtonItem_GotoCustomRow.Enabled = false;
                    barButtonItem_MoveUp.Enabled = false;
                    barButtonItem_MoveDown.Enabled = false;
                    barSubItem_ColumnValueChange.Visibility = BarItemVisibility.Never;
                    barSubItem_ColumnValueChange.Enabled = false;
                    barButtonItem_FewColChange.Enabled = false;
                    barButtonItem_ChangeDarsadasiFewCol.Enabled = false;

                    break;
                case "21":
                    barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                    barButtonItem_EstelamPriceF.Enabled = false;
                    barButtonItem_EstelamPriceK.Enabled = false;
                    barSubItem_ReplaceRow.Visibility = BarItemVisibility.Never;
                    barSubItem_ReplaceRow.Enabled = false;
                    barButtonItem_GotoFirstRow.Enabled = false;
                    barButtonItem_GotoLastRow.Enabled = false;
                    barButtonItem_GotoCustomRow.Enabled = false;
                    barButtonItem_MoveUp.Enabled = false;
                    barButtonItem_MoveDown.Enabled = false;
                    barSubItem_ColumnValueChange.Visibility = BarItemVisibility.Never;
                    barSubItem_ColumnValueChange.Enabled = false;
                    barButtonItem_FewColChange.Enabled = false;
                    barButtonItem_ChangeDarsadasiFewCol.Enabled = false;

                    break;
                case "22":
                    barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                    barButtonItem_EstelamPriceF.Enabled = false;
                    barButtonItem_EstelamPriceK.Enabled = false;
                    barSubItem_ReplaceRow.Visibility = BarItemVisibility.Never;
                    barSubItem_ReplaceRow.Enabled = false;
                    barButtonItem_GotoFirstRow.Enabled = false;
                    barButtonItem_GotoLastRow.Enabled = false;
                    barButtonItem_GotoCustomRow.Enabled = false;
                    barButtonItem_MoveUp.Enabled = false;
                    barButtonItem_MoveDown.Enabled = false;
                    barSubItem_ColumnValueChange.Visibility = BarItemVisibility.Never;
                    barSubItem_ColumnValueChange.Enabled = false;
                    barButtonItem_FewColChange.Enabled = false;
                    barButtonItem_ChangeDarsadasiFewCol.Enabled = false;
                    break;


            }


        }


        /// <summary>
        /// Applies fixed column and button rules after any saved layout has been restored. Internal
        /// key columns are hidden and kept out of the chooser and filter. Kit-dependent columns and
        /// buttons are turned off. Descriptive columns are made read-only. The indicator width and
        /// fonts are copied to the product-code popup grid. Because Load calls this after
        /// RestoreLayoutFromXml, these rules hold even when the saved layout differs.
        /// </summary>
        private void SetGridInvoiceForm()
        {

            // Drops any sorting that a restored layout may carry, because AllowSort is off and the
            // user could not clear it from the headers.
            gridView1.ClearSorting();

            // Without the ProductSerial feature, master-detail display is switched off, along with
            // the ProductSerial column further down.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.OptionsDetail.EnableMasterViewMode = false;
            }


            // Only supervisors or users with the SoftwareSetting right keep the software-settings
            // button.
            if (!(HomePageForm.CurrentUser_Data.SuperVisor==true ||
                HomePageForm.CurrentUser_Data.SoftwareSetting))
            {
                barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                barButtonItem_SoftwareSetting.Enabled = false;
            }


            // چينش ستونهاي گريد
            gridView1.Columns["InvoiceItemId"].Visible = false;
            // AllowShowHide false removes the column from the customization chooser so the user
            // cannot unhide it, and AllowFilter false keeps it out of filtering.
            gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["UOMId"].Visible = false;
            gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;


            // The Android transfer-fetch button stays only when the kit contains PakhsheSard or
            // PakhsheGarm.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                simpleButton_GetFromAndroidHavaleh.Visible = false;
                simpleButton_GetFromAndroidHavaleh.Enabled = false;
            }


            // When RenameFewInvoice is on, the Few column caption comes from FewInvoiceText, and a
            // blank setting falls back to the default Persian caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string mytemp = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (mytemp.Trim() == "")
                    mytemp = "تعداد";
                gridView1.Columns["Few"].Caption = mytemp;
            }

            // Serial and FanniCode columns are hidden and locked out of the chooser unless their
            // feature names appear in _Kit.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.Columns["ProductSerial"].Visible = false;
                gridView1.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }


            // These columns can be neither edited nor focused, so keyboard navigation along the
            // row skips them.
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["UOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UOMName"].OptionsColumn.ReadOnly = true;



            // Purchase prices are always hidden and locked out of the chooser, whatever the saved
            // layout says.
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;


            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // The width is stored as a numeric setting and read with GetIdByName; both grids get
            // the same indicator width.
            int w = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = w;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = w;

            // The popup grid reuses the main grid's row and selected-row fonts, so a font set on
            // the main grid carries over to the popup.
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;

        }


        /// <summary>
        /// Rebuilds the popup columns from the bound warehouse list each time the popup opens,
        /// hides the id column and gives AnbarName a Persian caption; the bound items must expose
        /// AnbarId and AnbarName.
        /// </summary>
        private void lookUpEdit_FromAnbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        /// <summary>
        /// Same popup setup for the destination warehouse lookup.
        /// </summary>
        private void lookUpEdit_ToAnbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        /// <summary>
        /// Fixes the chosen warehouses and opens the grid for entry. Both lookups must have values
        /// and must differ, so source 2 with destination 2 is rejected with a warning. Once the
        /// choice is accepted, the lookups and this button are disabled, so _SourceAnbarId and
        /// _DestAnbarId, which the Return handler uses, keep matching what the lookups show.
        /// </summary>
        private void simpleButton_Continue_Click(object sender, EventArgs e)
        {
            // چک مي کند كه يک انبار براي مبدا و مقصد انتخاب شده باشد
            if (lookUpEdit_FromAnbar.EditValue == null || lookUpEdit_ToAnbar.EditValue == null)
            {
                XtraMessageBox.Show("لطفا نام انبارهای مبدا و مقصد را تعیین نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Convert.ToInt32(lookUpEdit_FromAnbar.EditValue) == Convert.ToInt32(lookUpEdit_ToAnbar.EditValue))
            {
                XtraMessageBox.Show("انبارهای مبدا و مقصد نباید ، یکی باشند", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // مي توانيم كالا را به گريد وارد كنيم 
            gridControl1.Enabled = true;
            lookUpEdit_FromAnbar.Enabled = false;
            lookUpEdit_ToAnbar.Enabled = false;
            simpleButton_Continue.Enabled = false;
            panelControl_Description.Enabled = true;

            // مقدار متغير مربوطه پر مي شود
            _SourceAnbarId = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
            _DestAnbarId = Convert.ToInt32(lookUpEdit_ToAnbar.EditValue);

            // Now that the source is fixed, its products are loaded into the lookup.
            RefreshNewModeProductListInRepositoryProductId();
        }



        /// <summary>
        /// Opens the product editor for the focused row's product, then reloads the lookup so any
        /// changes show. It needs the EditProduct or SuperVisor right and does nothing when the kit
        /// contains SubServer. The product is read from the source warehouse, and a null result is
        /// reported as a product deleted by another user.
        /// </summary>
        private void ChangeSpecification()
        {
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            if (SplashForm._Kit.IndexOf("SubServer") > 0) return;

            // A null ProductId on the focused row ends the method silently.
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (ProductId != null)
            {
                // Reads the source lookup's value, which matches _SourceAnbarId once Continue has
                // disabled the lookup.
                int sourceAnbarId = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
                int  AndroidProductId = Convert.ToInt32(ProductId);

                Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(sourceAnbarId, AndroidProductId);

                if (myProduct_AnbarDATA != null)
                {
                    // Products carrying the service marker open in ProductKhadamatForm and all
                    // others open in ProductForm, each shown modally with the product-in-warehouse
                    // record.
                    if (myProduct_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                    {
                        ProductKhadamatForm productKhadamatForm = new ProductKhadamatForm(myProduct_AnbarDATA, true);
                        productKhadamatForm.ShowDialog();
                    }
                    else
                    {
                        ProductForm productForm = new ProductForm(myProduct_AnbarDATA, true);
                        productForm.ShowDialog();
                    }

                    // NewMode picks the refresh; edit mode reads the invoice id from
                    // my_InvoiceDATADest, so that object must be set.
                    if (NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }



        /// <summary>
        /// Key handler for the product-code cell. Delete is swallowed and F5 opens the product
        /// editor. Return resolves the typed code, but only when the cell is not empty, the focused
        /// row has no product yet (ProductId not above 0), and DontShowSearchProduct is true.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Delete as handled stops the editor from acting on that key.
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;


            if (e.KeyCode == Keys.F5)
                ChangeSpecification();

            TextEdit txtBox = sender as TextEdit;
            if (txtBox == null) return;


            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString of a null value gives an empty string, so an empty cell with a
                // null value also returns here.
                if (Convert.ToString(txtBox.EditValue) == "")
                {
                    return;
                }

                HavaleBayneAnabarItemGrid_DapperDATA oneRow = gridView1.GetRow(gridView1.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;
                if (oneRow != null)
                {
                    if (oneRow.ProductId > 0)
                        return;
                }

                if (DontShowSearchProduct == true)
                {

                    // Return is consumed here, so the editor does not also act on it.
                    e.Handled = true;

                    // The code passes through SafeFarsiStr before both lookups and the later grid
                    // insert, so the same string is used throughout.
                    string myProductCode = SafeFarsiStr(Convert.ToString(txtBox.EditValue));

                    Product_AnbarDATA myProduct_AnbarDATA = new Product_AnbarDATA();

                    // Lookup order is m_ProductDA.GetSimpleByCode first, then
                    // m_ProductCodeDA.GetByCode; a missing record or a ProductId of 0 from the
                    // second ends with a not-found warning.
                    ProductData mySimpleProductData = m_ProductDA.GetSimpleByCode(myProductCode);
                    int foundProductId;
                    if (mySimpleProductData == null)
                    {

                        ProductCodeDATA tmpProductCodeData = m_ProductCodeDA.GetByCode(myProductCode);
                        if (tmpProductCodeData == null || tmpProductCodeData.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        foundProductId = tmpProductCodeData.ProductId;
                        myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SourceAnbarId, tmpProductCodeData.ProductId);
                            
                    }
                    else
                    {
                        foundProductId = mySimpleProductData.ProductId;
                        myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SourceAnbarId,mySimpleProductData.ProductId);
                    }

                    // When the product has no row in the source warehouse, a bare record is built
                    // from the product itself so the checks below still have ProductId and
                    // TheProduct.
                    if (myProduct_AnbarDATA == null)
                    {
                        myProduct_AnbarDATA = new Product_AnbarDATA();
                        myProduct_AnbarDATA.ProductId = foundProductId;
                        myProduct_AnbarDATA.TheProduct = m_ProductDA.GetByIdByDapper(foundProductId);
                    }

                    // A null result, with no record of the product in the source warehouse, leads
                    // to the offer to define it there.
                    if (myProduct_AnbarDATA != null)
                    {
                        // Service products are refused; the null check on TheProduct covers a
                        // product that GetByIdByDapper did not return.
                        if (myProduct_AnbarDATA.TheProduct != null && myProduct_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                        {
                            XtraMessageBox.Show(this, " کالاهای خدماتی قابل انتقال نیستند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }


                        // Both warehouses must hold a Product_Anbar row, with the source checked
                        // first; an id of 0 means no row. Answering Yes inserts one with every
                        // quantity and limit at zero. Either answer then returns, so the user must
                        // enter the code again.
                        if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_SourceAnbarId, myProduct_AnbarDATA.ProductId) == 0)
                        {
                            if (XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مبدأ تعریف نشده است . \n آیا کالای مورد نظر را در انبار مبدأ تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Product_AnbarDATA myProduct_Anbar_Member = new Product_AnbarDATA();
                                myProduct_Anbar_Member.AnbarId = _SourceAnbarId;
                                myProduct_Anbar_Member.ProductId = myProduct_AnbarDATA.ProductId;

                                myProduct_Anbar_Member.Exist = 0;
                                myProduct_Anbar_Member.FirstExist = 0;
                                myProduct_Anbar_Member.Exist2 = 0;
                                myProduct_Anbar_Member.FirstExist2 = 0;

                                myProduct_Anbar_Member.MinValue = 0;
                                myProduct_Anbar_Member.MaxValue = 0;
                                myProduct_Anbar_Member.ReorderPoint = 0;

                                // FirstDate is set to today through a round trip from Miladi to
                                // Shamsi text and back using m_CommonDA's conversions.
                                string sDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                myProduct_Anbar_Member.FirstDate =
                                    m_CommonDA.ShamsiToMiladi(sDate);

                                m_Product_AnbarDA.Insert(myProduct_Anbar_Member);

                                // The lookup is rebuilt so the newly defined row is listed when
                                // the code is entered again.
                                if (NewMode)
                                    RefreshNewModeProductListInRepositoryProductId();
                                else
                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);

                                XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مبدأ تعریف شد \nلطفا دوباره انتخاب نمایید");
                            }
                            return;
                        }

                        // The same offer for the destination warehouse, reached only once the
                        // source row exists.
                        if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_DestAnbarId, myProduct_AnbarDATA.ProductId) == 0)
                        {
                            if (XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مقصد تعریف نشده است . \n آیا کالای مورد نظر را در انبار مقصد تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Product_AnbarDATA myProduct_Anbar_Member = new Product_AnbarDATA();
                                myProduct_Anbar_Member.AnbarId = _DestAnbarId;
                                myProduct_Anbar_Member.ProductId = myProduct_AnbarDATA.ProductId;

                                myProduct_Anbar_Member.Exist = 0;
                                myProduct_Anbar_Member.FirstExist = 0;
                                myProduct_Anbar_Member.Exist2 = 0;
                                myProduct_Anbar_Member.FirstExist2 = 0;

                                myProduct_Anbar_Member.MinValue = 0;
                                myProduct_Anbar_Member.MaxValue = 0;
                                myProduct_Anbar_Member.ReorderPoint = 0;


                                string sDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                myProduct_Anbar_Member.FirstDate =
                                    m_CommonDA.ShamsiToMiladi(sDate);

                                m_Product_AnbarDA.Insert(myProduct_Anbar_Member);

                                if (NewMode)
                                    RefreshNewModeProductListInRepositoryProductId();
                                else
                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);

                                XtraMessageBox.Show(this,"کالای مورد نظر ، در انبار مقصد تعریف شد \nلطفا دوباره انتخاب نمایید");
                            }
                            return;
                        }

                        // With both warehouse rows present, the product is added to the grid under
                        // the typed code, and focus is then placed again as it is on load.
                        insertProductIntoGridview(myProduct_AnbarDATA, myProductCode, false, false, 0);
                        SelectActiveRowAndColumn();
                    }
                }
            }


        }


    }
}
