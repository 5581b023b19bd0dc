/*
 * Lets the user pick products and prices for the rows of the invoice grid gridView1 through three
 * editors: a code-search popup, a product lookup and a price lookup. The code popup's Popup
 * handler records which grid column is focused, and the Return key then runs a background query on
 * product code or technical code whose result fills the popup grid. Closing either product editor
 * with a chosen row loads the Product_Anbar record, rejects a missing or inactive product, and
 * hands the record to insertProductIntoGridview. Last_Product_AnbarId_Selected is shared so the
 * lookup can preselect the last product on the new-item row, and each popup's column layout is
 * kept in an XML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Media;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        #region GridView

        /// <summary>
        /// Numbers the row indicator from one, so row handle 0 shows "1" and row handle 4 shows
        /// "5".
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {

            if (!(sender is GridView)) return;

            // Negative handles, such as the new-item row and group rows, are skipped and keep
            // their default text.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            // این شماره ردیف ظاهری برای نمایش در اولین ستون است که کاربر ردیف را با آن می شناسد
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #endregion

        #region RepositoryItemPopupContainerEdit_ProductCode
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            var popupContainerEdit = sender as PopupContainerEdit;

            if (popupContainerEdit == null) return;

            // RefreshpopupGrid reads this field later to choose its query, so the Popup event must
            // fire before a search runs.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;

            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                // For any other column the label is cleared, and RefreshpopupGrid will then bind
                // an empty list.
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            var popupContainerEdit = sender as PopupContainerEdit;

            if (popupContainerEdit == null) return;

            // Return starts a search only on the new-item row; a row that already holds an
            // InvoiceRItemGrid_DapperDATA is left alone.
            if (e.KeyCode is Keys.Return)
            {
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceRItemGrid_DapperDATA)
                {
                    return;
                }
                var productCideForPopup = Convert.ToString(popupContainerEdit.EditValue);
                // An empty code opens no popup and runs no query.
                if (productCideForPopup == "") return;
                // Copies the typed text into the popup's own search box so the user can refine it
                // there, then opens the popup before the results arrive.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = productCideForPopup;
                popupContainerEdit.ShowPopup();

                RefreshpopupGrid(productCideForPopup);
            }
        }

        /// <summary>
        /// Called from RefreshpopupGrid inside Task.Run, so it runs on a thread-pool thread and
        /// must not touch any control.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            //اینجا فیلد کد کالا در جدول محصول مورد جستجو قرار می گیرد
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            //اینجا فیلد کد فنی کالا در جدول محصول مورد جستجو قرار می گیرد
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }
        /// <summary>
        /// Declared async void, so the caller does not wait for it and an exception after the await
        /// is not returned to the caller. The loading panel stays up until the query ends, then the
        /// results are bound and the columns are set.
        /// </summary>
        private async void RefreshpopupGrid(String myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            List<ProductSearchInInvoiceFPopupContainerDapperDTO> Result = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            // The query follows the column recorded in the Popup handler; any other value leaves
            // Result as the empty list made above.
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    Result = await Task.Run(() =>
                    {
                        return GetproductByCode(myProductCode);
                    });
                    break;
                case "ProductFanniCode":
                    Result = await Task.Run(() =>
                    {
                        return GetproductByFanniCode(myProductCode);
                    });
                    break;
            }
            gridControl_PopupContainerEdit_ProductCode.DataSource = Result;
            // ForceInitialize and PopulateColumns rebuild the columns from the new list, so the
            // hiding steps below must run after them, or the columns they look up by name would
            // not exist yet.
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            //پنهان کردن ستونهای مورد نظر در گرید
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            // The internal key columns are also barred from the column chooser and from filtering,
            // so the user cannot bring them back.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            //بارگذاری فایل گرید لی اوت
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                // The saved layout is applied after the key columns are hidden. The
                // permission-based hiding below comes after it, so a saved layout cannot show
                // those columns again.
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            // The technical-code column is hidden when _Kit does not contain "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // A supervisor sees every column; other users lose the purchase price or the stock
            // column when they lack ViewPhiKharid or ViewExist.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }
        }
        /// <summary>
        /// Only a normal close that accepts the value adds a product; cancelling or closing the
        /// popup by other means changes nothing.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
            {
                var rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                // The focused row must be a real data row; the invalid handle, the auto-filter row
                // and group rows are rejected.
                if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle
                || rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                || gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle) == false) return;

                var Product_AnbarId =
                    Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
                var productCodeInPopup =
                    Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));

                // The id is stored before the record is loaded, so it is kept even when the
                // product is not found.
                Last_Product_AnbarId_Selected = Product_AnbarId;
                var product_Anbar = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);

                if (product_Anbar == null)
                {
                    // The sound plays only when the SystemBeep setting for this machine's
                    // lower-cased host name is true. Any failure to play it is swallowed, so the
                    // warning dialog still appears.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                    {
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                //جلوگیری از به گردش در آمدن کالای غیر فعال
                if (!product_Anbar.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + product_Anbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The product's own UOMId and the code read from the popup row are passed on,
                // together with fixed values for the other arguments.
                insertProductIntoGridview(product_Anbar, product_Anbar.TheProduct.UOMId, 1, productCodeInPopup, true, false, 0, false, 0, false, 0, 0);
                SelectActiveRowAndColumn();

                //   برای اینکه بعدا وقتی لی اوت گرید دست کاری شد در فایل ذخیره شود
                try
                {
                    // The layout is saved only after a product is added, so changes made in a
                    // popup closed any other way are not stored.
                    gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            var popupContainerEdit = sender as PopupContainerEdit;

            if (popupContainerEdit == null) return;

            var currentRow = gridView1.FocusedRowHandle;
            if (currentRow == DevExpress.XtraGrid.GridControl.InvalidRowHandle ||
                currentRow == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // '+' opens a dialog for a new quantity on the focused item row instead of typing the
            // character, which Handled suppresses on any row.
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                // The new-item row and other rows without an invoice item get no dialog.
                if (!(gridView1.GetRow(currentRow) is InvoiceRItemGrid_DapperDATA))
                {
                    return;
                }

                var frm =
                    new Welvevik.WinUI.Forms.ChangeRowFewInvoiceForm();

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // After the change, focus moves back to the new-item row so the next product
                    // can be entered at once.
                    CallFewChanged(currentRow, frm.myNewFew);
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    gridView1.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                }
                frm.Dispose();
            }
        }
        #endregion

        #region RepositoryItemGridLookUpEdit_Product_AnbarId

        /// <summary>
        /// When the lookup holds no value, the first key press opens the popup. BeginInvoke delays
        /// ShowPopup until the current key event is done.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            var gridLookUpEdit = sender as GridLookUpEdit;

            if (gridLookUpEdit == null) return;
            if (gridLookUpEdit.EditValue == null)
            {
                this.BeginInvoke(new Action(() => gridLookUpEdit.ShowPopup()));
            }
        }
        /// <summary>
        /// Prepares the lookup popup each time it opens: font, preselection, columns, saved layout
        /// and hidden columns.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            var gridLookUpEdit = sender as GridLookUpEdit;

            if (gridLookUpEdit == null) return;

            // فونت گرید نمایش کالا برابر با فونت گرید اصلی فرم قرار داده می شود
            gridLookUpEdit.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            (gridLookUpEdit.Properties.PopupView as GridView).OptionsBehavior.ParmidaSearchArabicSupport = false;

            // On the new-item row the last chosen product is set as the value. The Backspace sent
            // next goes into the editor's text, which changes what is typed or searched there.
            if (gridView1.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle
                && Last_Product_AnbarId_Selected > 0)
            {
                gridLookUpEdit.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }

            // The columns are rebuilt from the data source each time before the saved layout is
            // applied.
            gridLookUpEdit.Properties.PopulateViewColumns();
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                (gridLookUpEdit.Properties.PopupView as GridView).RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            // The hiding steps need the columns to exist; with no columns none of them runs.
            if (gridLookUpEdit.Properties.PopupView.Columns.Count > 0)
            {
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // The same column rules as the code popup apply here, so both pickers show the
                // same fields to a given user.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }
        /// <summary>
        /// The layout is saved first on every close, whether a value was accepted or not.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            var gridLookUpEdit = sender as GridLookUpEdit;

            if (gridLookUpEdit == null) return;

            //   برای اینکه بعدا وقتی لی اوت گرید دست کاری شد در فایل ذخیره شود
            try
            {
                (gridLookUpEdit.Properties.PopupView as GridView).SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            if (e.Value != null
                && e.CloseMode == PopupCloseMode.Normal
                && e.AcceptValue)
            {
                // Finds the list item behind the chosen key; a missing item or one that is not a
                // ProductSearchInInvoiceRDapperDTO ends the handler.
                object d = gridLookUpEdit.Properties.GetRowByKeyValue(e.Value);
                if (d == null) return;
                ProductSearchInInvoiceRDapperDTO selectedProduct = d as ProductSearchInInvoiceRDapperDTO;
                if (selectedProduct == null) return;

                var currentRowData = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                // Choosing again the product the focused row already holds does nothing, so no
                // duplicate row is added.
                if (currentRowData != null && currentRowData.Product_AnbarId == selectedProduct.Product_AnbarId) return;

                Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
                // This path loads the record by warehouse and product id, while the code popup
                // loads it by Product_AnbarId.
                var product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(selectedProduct.AnbarId, selectedProduct.ProductId);
                if (product_Anbar == null)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                    {
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                //جلوگیری از به گردش در آمدن کالای غیر فعال
                if (!product_Anbar.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + product_Anbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The product code comes from the loaded product itself and not from the lookup
                // row.
                insertProductIntoGridview(product_Anbar, product_Anbar.TheProduct.UOMId, 1, product_Anbar.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Shows purchase price, sale price and stock through m_CommonDA.FixedMyNumber. Rows with
        /// the invalid index and all other columns keep their default text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                string fieldName = e.Column.FieldName;
                if (fieldName == "PurchasePrice" || fieldName == "SalePrice" || fieldName == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            var gridLookUpEdit = sender as GridLookUpEdit;

            if (gridLookUpEdit == null) return;

            this.BeginInvoke(new Action(() => gridLookUpEdit.ShowPopup()));
        }
        #endregion

        #region RepositoryItemLookUpEdit_Price
        /// <summary>
        /// Runs when the typed price matches no item in the list. The value is added to the list as
        /// a new entry with Pro_SellTypeId 0, so the editor can show it. Handled then tells the
        /// editor the value is dealt with.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            var lookUpEditPrice = sender as LookUpEdit;
            if (lookUpEditPrice == null) return;
            var currentRow = gridView1.FocusedRowHandle;
            // A price is taken only for a real data row; on the invalid handle or the auto-filter
            // row the typed value is not handled here.
            if (currentRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                currentRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(currentRow))
            {
                // Text left empty adds nothing.
                if (Convert.ToString(e.DisplayValue) == string.Empty) return;
                // The cast assumes the data source is a List<InvoicePriceColumnDTO>; the new entry
                // is added to that same list.
                var dataSource = lookUpEditPrice.Properties.DataSource as List<InvoicePriceColumnDTO>;

                var newItem = new InvoicePriceColumnDTO
                {
                    Pro_SellTypeId = 0,
                    SellTypeName = "قیمت جدید",
                    // The key filter lets Persian digits through (char.IsNumber), so they are read
                    // as Latin digits.
                    Price = Convert.ToDecimal(SolriVelForm.ToLatinDigits(Convert.ToString(e.DisplayValue)))
                };
                dataSource.Add(newItem);
                // For example, typing 12500 adds an entry priced 12500 and passes 12500 to
                // CallPriceChanged for the focused row.
                CallPriceChanged(gridView1.FocusedRowHandle, newItem.Price);
                e.Handled = true;
            }
        }
        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            var lookUpEditPrice = sender as LookUpEdit;

            if (lookUpEditPrice == null) return;

            //if lessthan 0 or greater than 9 or not backspace
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Passes each typed price to CallPriceChanged as soon as it parses.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            var lookUpEditPrice = sender as LookUpEdit;

            if (lookUpEditPrice == null) return;

            if (Convert.ToString(lookUpEditPrice.EditValue) == "") return;
            // Text ending in a point, such as "12.", is an unfinished decimal and is skipped until
            // more digits follow.
            if (Convert.ToString(lookUpEditPrice.EditValue).EndsWith(".")) return;

            decimal newPrice;
            // Text that does not parse as a decimal is ignored, and the row keeps its last price.
            if (!decimal.TryParse(Convert.ToString(lookUpEditPrice.EditValue), out newPrice)) return;

            CallPriceChanged(gridView1.FocusedRowHandle, newPrice);

        }
        /// <summary>
        /// Rebuilds the price popup columns from the list each time it opens.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookUpEditPrice = sender as LookUpEdit;
            lookUpEditPrice.Properties.PopulateColumns();
            if (lookUpEditPrice.Properties.Columns.Count > 0)
            {
                // The sale type id is hidden, leaving the sale type name and the price.
                lookUpEditPrice.Properties.Columns["Pro_SellTypeId"].Visible = false;

                // N0 shows the price with group separators and no decimals, so 12500 shows as
                // 12,500 and 12500.75 is rounded to 12,501; the separator follows the current
                // culture.
                lookUpEditPrice.Properties.Columns["Price"].FormatString = "N0";
                lookUpEditPrice.Properties.Columns["Price"].FormatType = FormatType.Numeric;
            }
        }
        #endregion
    }
}
