/*
 * Adds products read from weighing-scale receipts to the pre-invoice item grid, and handles the
 * form's grid context menu, field input filters and closing. For LSG, Dibal and Digi data, each
 * import method turns every scale line into a product-in-store record and passes it to
 * insertProductIntoGridview, then focuses the active cell once the list is done. The Radin method
 * only looks up each line. The grid's DataSource and my_PreInvoiceDATA.TheInvoicePItemGridByDapper
 * hold the same item list. The row-moving and row-deleting actions rebuild that list and assign it
 * to both, so the grid and the saved invoice stay in step. Most menu actions act on the grid's
 * focused row, so the context menu first moves focus to the right-clicked row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using SolriVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Opens the product editor for the focused grid row, then reloads the product list that
        /// the grid's product column uses, so edits made in the dialog show in this invoice.
        /// </summary>
        void ChangeSpecification()
        {
            // Only users with product-edit rights or supervisors may edit; anyone else gets no
            // response.
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            // Runs only when IndexOf returns -1 or 0, that is when "SubServer" is absent from _Kit
            // or starts it.
            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                var AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                var ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

                // Convert.ToString turns a null cell into "", so rows without both ids, such as an
                // empty line, are skipped here.
                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    int mAnbarId = Convert.ToInt32(AnbarId);
                    int mProductId = Convert.ToInt32(ProductId);

                    // The record is read fresh from the database rather than taken from the grid.
                    // A null result means the row's product no longer exists, and that case gets
                    // the message below instead of a dialog.
                    Product_AnbarDATA retData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mAnbarId, mProductId);

                    if (retData != null)
                    {
                        // Products whose Model holds this marker value open in
                        // ProductKhadamatForm; all others open in ProductForm.
                        if (retData.TheProduct.Model == "#*Not_Article*#")
                        {
                            var f = new ProductKhadamatForm(retData, true);
                            f.ShowDialog();
                        }
                        else
                        {
                            var f = new ProductForm(retData, true);
                            f.ShowDialog();
                        }

                        // New and edit modes fill the product list differently; edit mode needs
                        // the current pre-invoice id.
                        if (NewMode)
                            RefreshNewModeProductListInRepositoryProductId();
                        else
                            RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        void SearchByAllProductCodeList()
        {
        }

        /// <summary>
        /// Imports LSG scale sales, one grid line per list entry, looked up by PLU number.
        /// </summary>
        void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            Product_AnbarDATA retData;
            ProductData retDataProduct;
            for (int i = 0; i < salesList.Count; i++)
            {
                // The PLU number is the scale's memory slot. A missing product stops the whole
                // import at that line, but lines already inserted stay in the grid.
                retDataProduct = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (retDataProduct == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                // The lookup goes through the product's own store id, so the line is tied to the
                // store the product record names.
                retData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(retDataProduct.AnbarId, retDataProduct.ProductId);
                if (retData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(retData, retData.TheProduct.UOMId, 1, retData.TheProduct.ProductCode, true, true,
                                            retData.TheProduct.WeightUnit == 0 ? salesList[i].Weight : salesList[i].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[i].Uprice);
            }           
            // Reached only when every entry was found; an early return skips this refocus.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports Dibal scale sales by item code, trying three code sources in turn before giving
        /// up on a line.
        /// </summary>
        void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA retData;
            ProductData retDataProduct;
            Pro_UOMDATA retDataPro_UOMDATA;

            for (int i = 0; i < myList.Count; i++)
            {
                // Entries of type 'T' and entries with item code 0 are not product lines and are
                // passed over without a message.
                if (myList[i].Type == 'T' || myList[i].ItemCode == 0)
                    continue;

                int itemCode = myList[i].ItemCode;
                string ItemCodeString = itemCode.ToString();

                if (ItemCodeString.Length == 0)
                {
                    XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                    return;
                }

                // Left-pads codes shorter than five digits with zeros, so item code 7 becomes
                // "00007" and 123 becomes "00123". Codes of five or more digits are used
                // unchanged.
                int x = ItemCodeString.Length;
                switch (x)
                {
                    case 1:
                        ItemCodeString = "0000" + ItemCodeString;
                        break;

                    case 2:
                        ItemCodeString = "000" + ItemCodeString;
                        break;

                    case 3:
                        ItemCodeString = "00" + ItemCodeString;
                        break;

                    case 4:
                        ItemCodeString = "0" + ItemCodeString;
                        break;
                }

                // Lookup order is the product's main code, then the extra product-code table, then
                // the unit-of-measure code table. The first one that matches decides the product.
                retDataProduct = m_ProductDA.GetSimpleByCode(ItemCodeString);
                                
                if (retDataProduct == null)
                {
                    // A ProductId of 0 is treated the same as no match.
                    ProductCodeDATA retProductCode = m_ProductCodeDA.GetByCode(ItemCodeString);

                    if (retProductCode == null || retProductCode.ProductId == 0)
                    {
                        retDataPro_UOMDATA = m_Pro_UOMDA.GetByCode(ItemCodeString);
                        if (retDataPro_UOMDATA == null ||  retDataPro_UOMDATA.Pro_UOMId == 0 )
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // A unit code names only the product, so its store id is looked up
                        // separately before loading the record.
                        var retAnbarId = m_ProductDA.GetAnbarIdByProductId(retDataPro_UOMDATA.ProductId);

                        retData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(retAnbarId, retDataPro_UOMDATA.ProductId);
                    }
                    else
                    {
                        retData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(retProductCode.AnbarId, retProductCode.ProductId);

                        // Overwriting ProductCode with the padded scale code makes the grid line
                        // show the code the scale sent rather than the product's main code.
                        if (retData != null)
                            retData.TheProduct.ProductCode = ItemCodeString;
                    }
                }
                else
                {
                    retData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(retDataProduct.AnbarId, retDataProduct.ProductId);
                }

                // All three lookup paths end here, so a product whose store record is missing is
                // reported the same way as an unknown code.
                if (retData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }                

                // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                insertProductIntoGridview(retData, retData.TheProduct.UOMId, 1, retData.TheProduct.ProductCode, true, true,
                                            myList[i].ItemType == 0 ? Convert.ToDecimal(myList[i].Amount) / 1000 : Convert.ToDecimal(myList[i].Amount), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[i].UnitPrice);
            }
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Walks the Radin receipt's detail lines and checks that each Product_id exists as a PLU
        /// number and has a store record. It stops with a message at the first line that fails
        /// either check.
        /// </summary>
        void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            Product_AnbarDATA retData;

            ProductData retDataProduct;

            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int ProductNo = mylist.TheReceiptDetail[i].Product_id;

                retDataProduct = m_ProductDA.GetProductByPLUNO(ProductNo);
                if (retDataProduct == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + ProductNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                retData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(retDataProduct.AnbarId, retDataProduct.ProductId);
                if (retData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
        }

        /// <summary>
        /// Imports DIGI scale data from the MizanNet detail list, matched by PLU number the same
        /// way as the LSG import.
        /// </summary>
        void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA retData;
            ProductData retDataProduct;

            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                int ProductNo = mylist.TheMizanNetDetail[i].PluNo;

                retDataProduct = m_ProductDA.GetProductByPLUNO(ProductNo);
                if (retDataProduct == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + ProductNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                retData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(retDataProduct.AnbarId, retDataProduct.ProductId);
                if (retData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(retData, retData.TheProduct.UOMId, 1, retData.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[i].Weight > 0 ? mylist.TheMizanNetDetail[i].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[i].Uprice);
            }
            // As with the other imports, an early return above leaves earlier lines inserted and
            // skips this refocus.
            SelectActiveRowAndColumn();
        }


        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation only when closing a new invoice. Closing an existing invoice, a
        /// restore click or a forced close by the lock logic passes without a prompt.
        /// </summary>
        private void InvoicePForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick || myLockForm.forceclose)
                return;

            if (NewMode)
            {
                var res = DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    // Answering Yes discards the auto-saved draft for this new invoice and resets
                    // the auto-save state, so a closed form leaves no draft behind.
                    e.Cancel = false;

                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);

                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;
                }
                else
                {
                    // Answering No cancels the close and keeps the form and its auto-save record.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Columns are regenerated from the data source on every popup. That is why the id column
        /// is hidden and the name caption is set again each time, not once at design time.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }

        /// <summary>
        /// Lets through only characters char.IsNumber accepts, which includes non-Latin digits,
        /// plus backspace (code 8).
        /// </summary>
        private void textEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Sends the typed price for the focused row to CallPriceChanged while the user types.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
                return;

            // An empty value and a value ending in "." are skipped, because "12." is a number
            // still being typed and should not be applied yet.
            if (Convert.ToString(textEdit.EditValue) == "")      
                return;

            if (Convert.ToString(textEdit.EditValue).EndsWith("."))
                return;

            decimal Price = Convert.ToDecimal(textEdit.EditValue);

            CallPriceChanged(gridView1.FocusedRowHandle, Price);
        }

        /// <summary>
        /// Same digit-and-backspace filter as the commission field.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Clearing the number field refills it with MaxPreInvoiceNumber for the current
        /// pre-invoice type, so the field is never left blank.
        /// </summary>
        private void textEdit_InvoiceNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_InvoiceNumber.EditValue).Trim() == "")
                textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);
        }

        /// <summary>
        /// Shows the past sale prices of the focused row's product across all customers.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int RowFocuseHandle = gridView1.FocusedRowHandle;
            // Int32.MinValue and Int32.MinValue + 1 are the grid's invalid-row and new-item-row
            // handles. IsDataRow also rules out group rows, so only a real item line gets through.
            if ((RowFocuseHandle != Int32.MinValue) && (RowFocuseHandle != Int32.MinValue + 1) && gridView1.IsDataRow(RowFocuseHandle))
            {
                InvoicePItemGrid_DapperDATA invoicePItemGrid = (gridView1.GetRow(gridView1.FocusedRowHandle) as InvoicePItemGrid_DapperDATA);

                string GalaName = m_ProductDA.GetProductNameById(invoicePItemGrid.ProductId);

                // Invoice types F and R count as sales here. For product 42 the filter reads "
                // Where (dbo.InvoiceItem.ProductId = 42) AND(dbo.Invoice.InvoiceType = 'F' OR
                // dbo.Invoice.InvoiceType = 'R')".
                string WhereString = " Where (dbo.InvoiceItem.ProductId = " + invoicePItemGrid.ProductId + ") AND" + "(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                LastProductPrice_PreviewResultForm f = new LastProductPrice_PreviewResultForm("فروش", GalaName, WhereString);
                f.ShowDialog();

            }
        }

        /// <summary>
        /// Shows the past purchase prices of the focused row's product, taken from type K invoices.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int RowFocuseHandle = gridView1.FocusedRowHandle;
            if ((RowFocuseHandle != Int32.MinValue) && (RowFocuseHandle != Int32.MinValue + 1) && gridView1.IsDataRow(RowFocuseHandle))
            {
                InvoicePItemGrid_DapperDATA invoicePItemGrid = (gridView1.GetRow(gridView1.FocusedRowHandle) as InvoicePItemGrid_DapperDATA);

                string GalaName = m_ProductDA.GetProductNameById(invoicePItemGrid.ProductId);

                string WhereString = " Where (dbo.InvoiceItem.ProductId = " + invoicePItemGrid.ProductId + ") AND " + "(dbo.Invoice.InvoiceType = 'K')";
                LastProductPrice_PreviewResultForm f = new LastProductPrice_PreviewResultForm("خرید", GalaName, WhereString);
                f.ShowDialog();

            }
        }

        /// <summary>
        /// Like the sale-price lookup, narrowed to the customer selected on this form; nothing
        /// happens when none is selected.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            int RowFocuseHandle = gridView1.FocusedRowHandle;
            if ((RowFocuseHandle != Int32.MinValue) && (RowFocuseHandle != Int32.MinValue + 1) && gridView1.IsDataRow(RowFocuseHandle))
            {
                InvoicePItemGrid_DapperDATA invoicePItemGrid = (gridView1.GetRow(gridView1.FocusedRowHandle) as InvoicePItemGrid_DapperDATA);

                string GalaName = m_ProductDA.GetProductNameById(invoicePItemGrid.ProductId);                

                // The customer id is converted to int before it goes into the filter text. For
                // customer 7 and product 42 the filter starts " Where (dbo.Invoice.CustomerId = 7)
                // AND (dbo.InvoiceItem.ProductId = 42) AND ".
                string WhereString = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND " +
                                     "(dbo.InvoiceItem.ProductId = " + invoicePItemGrid.ProductId + ") AND " +
                                     "(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

                LastProductPrice_PreviewResultForm f = new LastProductPrice_PreviewResultForm("فروش", GalaName, WhereString);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Purchase-price lookup for the selected customer, using type K invoices; nothing happens
        /// when no customer is selected.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            int RowFocuseHandle = gridView1.FocusedRowHandle;
            if ((RowFocuseHandle != Int32.MinValue) && (RowFocuseHandle != Int32.MinValue + 1) && gridView1.IsDataRow(RowFocuseHandle))
            {
                InvoicePItemGrid_DapperDATA invoicePItemGrid = (gridView1.GetRow(gridView1.FocusedRowHandle) as InvoicePItemGrid_DapperDATA);

                string GalaName = m_ProductDA.GetProductNameById(invoicePItemGrid.ProductId);

                string WhereString = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND " +
                                      "(dbo.InvoiceItem.ProductId = " + invoicePItemGrid.ProductId + ") AND " +
                                      "(dbo.Invoice.InvoiceType = 'K')";

                LastProductPrice_PreviewResultForm f = new LastProductPrice_PreviewResultForm("خرید", GalaName, WhereString);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Right-clicking a row focuses it before the menu opens, because the menu actions all read
        /// FocusedRowHandle. Clicks outside rows show no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the row-moving dialog. Row order can only be changed while the grid has no sorting
        /// and no grouping.
        /// </summary>
        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();

            // When the user agrees to clear sorting, the method returns after clearing. The user
            // must open the menu item again to move rows.
            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // Reached when the user declined to clear sorting or grouping; moving rows is then
            // refused without a further message.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }

            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            // RefreshData before the snapshot makes the list handed to the dialog match the grid's
            // current source rows.
            view.RefreshData();

            my_PreInvoiceDATA.TheInvoicePItemGridByDapper = (view.GridControl.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();

            SelectProductFromListForm f = new SelectProductFromListForm(my_PreInvoiceDATA.TheInvoicePItemGridByDapper);

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The list the dialog returns replaces both the invoice's item list and the grid
                // source, keeping the two the same.
                my_PreInvoiceDATA.TheInvoicePItemGridByDapper = f.invoicePItemGridList;
                this.gridControl1.DataSource = f.invoicePItemGridList.ToArray();


                this.gridControl1.ForceInitialize();


                SelectActiveRowAndColumn();
            }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Removes the focused item line, asking first when this computer's QuestionBeforDel
        /// setting is on. The setting is read under the lowercased host name.
        /// </summary>
        void myDelOneRow()
        {
            int RowFocuseHandle = gridView1.FocusedRowHandle;
            if ((RowFocuseHandle != Int32.MinValue) && (RowFocuseHandle != Int32.MinValue + 1) && gridView1.IsDataRow(RowFocuseHandle))
            {
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    DialogResult dr = XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (dr == DialogResult.Yes)
                    {
                        var qe = gridControl1.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>;
                        List<InvoicePItemGrid_DapperDATA> myList = qe.ToList();

                        // GetDataSourceRowIndex maps the visible row handle to its position in the
                        // source list. With the grid sorted, visible row 0 may be source item 3,
                        // and this mapping is what makes the right item get removed.
                        myList.RemoveAt(gridView1.GetDataSourceRowIndex(RowFocuseHandle));

                        // A new list object is assigned to both the invoice data and the grid, so
                        // the grid rebinds to the shortened list.
                        my_PreInvoiceDATA.TheInvoicePItemGridByDapper = myList;
                        this.gridControl1.DataSource = myList;

                        gridControl1.ForceInitialize();


                        // Focus stays on the same handle, so after deleting row 2 of five, the row
                        // that was third becomes focused.
                        gridView1.FocusedRowHandle = RowFocuseHandle;
                        gridView1.SelectRow(RowFocuseHandle);
                    }
                }
                else
                {
                    // Same removal as above, without the confirmation.
                    var qe = gridControl1.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>;
                    List<InvoicePItemGrid_DapperDATA> myList = qe.ToList();

                    myList.RemoveAt(gridView1.GetDataSourceRowIndex(RowFocuseHandle));

                    my_PreInvoiceDATA.TheInvoicePItemGridByDapper = myList;
                    this.gridControl1.DataSource = myList;

                    gridControl1.ForceInitialize();


                    gridView1.FocusedRowHandle = RowFocuseHandle;
                    gridView1.SelectRow(RowFocuseHandle);
                }
            }
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Clears every item line after an optional password check and a final confirmation.
        /// </summary>
        void myDelAllRow()
        {
            bool bolSec = false;

            // A non-supervisor must enter the delete password when the NotAlowForDelRow setting is
            // on. Supervisors, and everyone when the setting is off, skip straight to the
            // confirmation.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm f = new SecurityForDelRowForm();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    string RamzVared = f._Ramz;
                    // The typed password is compared with the decrypted SecurityForDelRow setting.
                    // Closing the password dialog without OK leaves bolSec false.
                    string Ramz = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    if (RamzVared == Ramz)
                    {
                        bolSec = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                bolSec = true;
            }

            // A wrong or cancelled password ends the method here, before the confirmation
            // question.
            if (!bolSec)
            {
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }
    }
}
