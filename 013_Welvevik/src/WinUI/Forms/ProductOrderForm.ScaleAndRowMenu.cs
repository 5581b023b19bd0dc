/*
 * Handles row-level actions on the order grid of ProductOrderForm: importing lines from several
 * scale sale lists, editing the focused product, opening price-history previews, deleting rows and
 * moving a row to the top. The scale importers resolve each scale entry to a product and then to
 * its Product_Anbar record through the form's data-access fields, and pass the result to
 * insertProductIntoGridview. Each importer stops at the first entry it cannot resolve. Row
 * deletion and the move-to-top both work on a List copy of gridControl1.DataSource. They then
 * store that list in my_ProductOrderDATA.TheProductOrderItemGrid_Dapper and rebind the grid to it,
 * so the order data and the grid show the same rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Opens the product editor for the focused row's product and then reloads the form's
        /// product list. Only users with EditProduct or SuperVisor get past the first check.
        /// </summary>
        private void ChangeSpecification()
        {
            if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EditProduct && !Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            // The body runs only when IndexOf returns -1 or 0, that is, when "SubServer" is absent
            // from SplashForm._Kit or starts at its first character.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                object obj1 = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AnbarId");
                object obj2 = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ProductId");
                // Convert.ToString turns a null cell into "", so a blank AnbarId or ProductId ends
                // the call here, before Convert.ToInt32 runs on it.
                if (Convert.ToString(obj1) == "" || Convert.ToString(obj2) == "")
                    return;
                int num1 = Convert.ToInt32(obj1);
                int num2 = Convert.ToInt32(obj2);
                // The record is read again from the database rather than taken from the grid row.
                // A product removed elsewhere therefore comes back null, which shows a message and
                // opens no editor.
                Welvevik.MODEL.DATA.Product_AnbarDATA anbarIdProductIdByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num1, num2);
                if (anbarIdProductIdByDapper == null)
                {
                    int index = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else
                {
                    // A product whose Model equals this marker string is edited in
                    // ProductKhadamatForm, and any other product in ProductForm. Both forms
                    // receive the fresh record and true.
                    if (anbarIdProductIdByDapper.TheProduct.Model == "#*Not_Article*#")
                        new Welvevik.WinUI.Forms.ProductKhadamatForm(anbarIdProductIdByDapper, true).ShowDialog();
                    else
                        new Welvevik.WinUI.Forms.ProductForm(anbarIdProductIdByDapper, true).ShowDialog();
                    // ShowDialog blocks, so this refresh runs only after the editor closes and can
                    // pick up its changes. Edit mode reloads for the current ProductOrderId.
                    if (this.NewMode)
                        this.RefreshNewModeProductListInRepositoryProductId();
                    else
                        this.RefreshEditModeProductListInRepositoryProductId(this.my_ProductOrderDATA.ProductOrderId);
                }
            }
        }
        private void SearchByAllProductCodeList()
        {
        }
        /// <summary>
        /// Adds one grid line for each sale in salesList. Each PluNo is looked up as a product, and
        /// then as the Product_Anbar record for that product's AnbarId and ProductId. The first
        /// lookup that returns null shows a message and breaks the loop: lines already added stay
        /// in the grid, later sales are not read, and SelectActiveRowAndColumn still runs
        /// afterwards.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<Welvevik.MODEL.DATA.SADR_DetailDATA> salesList)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA anbarIdProductIdByDapper = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData byPlunO = new Welvevik.MODEL.DATA.ProductData();
            for (int index = 0; index < salesList.Count; ++index)
            {
                // The scale's memory number (PLU) is the key that links a sale to a product here.
                byPlunO = this.m_ProductDA.GetProductByPLUNO(salesList[index].PluNo);
                if (byPlunO == null)
                {
                    int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "شماره حافظه " + salesList[index].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    break;
                }
                anbarIdProductIdByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byPlunO.AnbarId, byPlunO.ProductId);
                if (anbarIdProductIdByDapper == null)
                {
                    int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    break;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(anbarIdProductIdByDapper, anbarIdProductIdByDapper.TheProduct.UOMId, 1, anbarIdProductIdByDapper.TheProduct.ProductCode, true, true,
                                            anbarIdProductIdByDapper.TheProduct.WeightUnit == 0 ? salesList[index].Weight : salesList[index].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[index].Uprice);
            }
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Turns DIBAL scale sale rows into grid lines. Rows of Type 'T' or with ItemCode 0 are
        /// skipped without a message. Every other row's numeric item code becomes a product code
        /// string and is resolved through up to three lookups. As in the other importers, a failed
        /// lookup shows a message and breaks the loop, leaving earlier lines in place.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<Welvevik.MODEL.DATA.DibalScaleSalesDATA> myList)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA anbarIdProductIdByDapper = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            for (int index = 0; index < myList.Count; ++index)
            {
                if (!(myList[index].Type == 'T' | myList[index].ItemCode == 0))
                {
                    string str = myList[index].ItemCode.ToString();
                    if (str.Length == 0)
                    {
                        int num1 = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        break;
                    }
                    // Codes shorter than five digits are left-padded with zeros to five
                    // characters; for example, ItemCode 42 gives "42", which becomes "00042".
                    // Codes of five or more digits pass through unchanged.
                    switch (str.Length)
                    {
                        case 1:
                            str = "0000" + str;
                            break;
                        case 2:
                            str = "000" + str;
                            break;
                        case 3:
                            str = "00" + str;
                            break;
                        case 4:
                            str = "0" + str;
                            break;
                    }
                    // Resolution order: the product code first, then the code table behind
                    // m_ProductCodeDA, then the unit-of-measure code in m_Pro_UOMDA. The first
                    // match supplies the ids for the Product_Anbar lookup.
                    Welvevik.MODEL.DATA.ProductData byCode = this.m_ProductDA.GetSimpleByCode(str);
                    if (byCode == null)
                    {
                        Welvevik.MODEL.DATA.ProductCodeDATA byCode1 = this.m_ProductCodeDA.GetByCode(str);
                        // A match from this table counts only when it carries a non-zero
                        // ProductId.
                        if (byCode1 == null || byCode1.ProductId == 0)
                        {
                            Welvevik.MODEL.DATA.Pro_UOMDATA byCode2 = this.m_Pro_UOMDA.GetByCode(str);
                            // A unit-of-measure match counts only when its Pro_UOMId is non-zero.
                            if (byCode2 == null || byCode2.Pro_UOMId == 0)
                            {
                                int num2 = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                break;
                            }
                            // The unit-of-measure record is used only for its ProductId. The
                            // warehouse id is fetched separately through GetAnbarIdByProductId
                            // before the Product_Anbar lookup.
                            int anbarIdByProductId = this.m_ProductDA.GetAnbarIdByProductId(byCode2.ProductId);
                            anbarIdProductIdByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarIdByProductId, byCode2.ProductId);
                        }
                        else
                        {
                            anbarIdProductIdByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byCode1.AnbarId, byCode1.ProductId);
                            // ProductCode is overwritten with the padded scale code. The inserted
                            // line then carries the code the scale sent, because
                            // insertProductIntoGridview is given TheProduct.ProductCode.
                            if (anbarIdProductIdByDapper != null)
                                anbarIdProductIdByDapper.TheProduct.ProductCode = str;
                        }
                    }
                    else
                        anbarIdProductIdByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byCode.AnbarId, byCode.ProductId);
                    // One null check covers the result of whichever of the three paths ran.
                    if (anbarIdProductIdByDapper == null)
                    {
                        int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        break;
                    }

                    // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                    // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                    insertProductIntoGridview(anbarIdProductIdByDapper, anbarIdProductIdByDapper.TheProduct.UOMId, 1, anbarIdProductIdByDapper.TheProduct.ProductCode, true, true,
                                                myList[index].ItemType == 0 ? Convert.ToDecimal(myList[index].Amount) / 1000 : Convert.ToDecimal(myList[index].Amount), false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[index].UnitPrice);
                }
            }
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Walks TheReceiptDetail and treats each Product_id as a PLU number. Each one is resolved
        /// to a product and then to its Product_Anbar record, and the first miss shows a message
        /// and breaks the loop.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, Welvevik.MODEL.DATA.ReceiptHeaderDATA mylist)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA anbarIdProductIdByDapper = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData byPlunO = new Welvevik.MODEL.DATA.ProductData();
            for (int index = 0; index < mylist.TheReceiptDetail.Count; ++index)
            {
                int product_id = mylist.TheReceiptDetail[index].Product_id;
                byPlunO = this.m_ProductDA.GetProductByPLUNO(product_id);
                if (byPlunO == null)
                {
                    int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "شماره حافظه " + product_id.ToString() + " در کامپیوتر یافت نشد");
                    break;
                }
                anbarIdProductIdByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byPlunO.AnbarId, byPlunO.ProductId);
                if (anbarIdProductIdByDapper == null)
                {
                    int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    break;
                }
            }
        }
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            // Input that is empty or ends with a decimal point is ignored. Text such as "12." is
            // still being typed and is not passed on, while "12.5" is converted and applied to the
            // focused row through CallPriceChanged.
            if (!(sender is DevExpress.XtraEditors.TextEdit textEdit) || Convert.ToString(((DevExpress.XtraEditors.BaseEdit)textEdit).EditValue) == "" || Convert.ToString(((DevExpress.XtraEditors.BaseEdit)textEdit).EditValue).EndsWith("."))
                return;
            this.CallPriceChanged(this.gridView1.FocusedRowHandle, Convert.ToDecimal(((DevExpress.XtraEditors.BaseEdit)textEdit).EditValue));
        }
        /// <summary>
        /// Same pattern as the other PLU-based importers, applied to TheMizanNetDetail. Each PluNo
        /// is resolved to a product and then to its Product_Anbar record, and the first miss breaks
        /// the loop before SelectActiveRowAndColumn runs.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, Welvevik.MODEL.DATA.MizanNetTotalDATA mylist)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA anbarIdProductIdByDapper = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData byPlunO = new Welvevik.MODEL.DATA.ProductData();
            for (int index = 0; index < mylist.TheMizanNetDetail.Count; ++index)
            {
                int pluNo = mylist.TheMizanNetDetail[index].PluNo;
                byPlunO = this.m_ProductDA.GetProductByPLUNO(pluNo);
                if (byPlunO == null)
                {
                    int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "شماره حافظه " + pluNo.ToString() + " در کامپیوتر یافت نشد");
                    break;
                }
                anbarIdProductIdByDapper = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byPlunO.AnbarId, byPlunO.ProductId);
                if (anbarIdProductIdByDapper == null)
                {
                    int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    break;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(anbarIdProductIdByDapper, anbarIdProductIdByDapper.TheProduct.UOMId, 1, anbarIdProductIdByDapper.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[index].Weight > 0 ? mylist.TheMizanNetDetail[index].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[index].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[index].Uprice);
            }
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Opens a preview of the focused product's invoice lines on invoices of type F or R.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.gridView1.FocusedRowHandle;
            // Handles equal to int.MinValue or -2147483646 end the call, and so does any handle
            // that IsDataRow rejects. Only a real data row can supply the product ids.
            if (handle == int.MinValue || handle == -2147483646 || !this.gridView1.IsDataRow(handle))
                return;
            object obj1 = this.gridView1.GetRowCellValue(handle, this.gridView1.Columns["AnbarId"]);
            object obj2 = this.gridView1.GetRowCellValue(handle, this.gridView1.Columns["ProductId"]);
            if (obj1 == null || obj2 == null)
                return;
            Convert.ToInt32(obj1);
            int productId = Convert.ToInt32(obj2);
            // The product is re-read by ProductId. A null result shows a message instead of the
            // preview.
            Welvevik.MODEL.DATA.ProductData byIdByDapper = this.m_ProductDA.GetByIdByDapper(productId);
            if (byIdByDapper == null)
            {
                int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else
            {
                // The where clause is built from the integer ProductId and limits rows to this
                // product and invoice types F or R. It is passed to
                // LastProductPrice_PreviewResultForm together with a title and the product name.
                string whereText = " Where (dbo.InvoiceItem.ProductId = " + productId.ToString() + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                new Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", byIdByDapper.ProductName, whereText).ShowDialog();
            }
        }
        /// <summary>
        /// Same steps as the handler above, but the preview covers the product's lines on invoices
        /// of type K.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.gridView1.FocusedRowHandle;
            if (handle == int.MinValue || handle == -2147483646 || !this.gridView1.IsDataRow(handle))
                return;
            object obj1 = this.gridView1.GetRowCellValue(handle, this.gridView1.Columns["AnbarId"]);
            object obj2 = this.gridView1.GetRowCellValue(handle, this.gridView1.Columns["ProductId"]);
            if (obj1 == null || obj2 == null)
                return;
            Convert.ToInt32(obj1);
            int productId = Convert.ToInt32(obj2);
            Welvevik.MODEL.DATA.ProductData byIdByDapper = this.m_ProductDA.GetByIdByDapper(productId);
            if (byIdByDapper == null)
            {
                int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else
            {
                // The clause differs from the F/R handler only in the invoice type, K.
                string whereText = " Where (dbo.InvoiceItem.ProductId = " + productId.ToString() + ") AND(dbo.Invoice.InvoiceType = 'K')";
                new Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", byIdByDapper.ProductName, whereText).ShowDialog();
            }
        }
        /// <summary>
        /// Customer-scoped version of the F/R preview. It also needs a customer selected in
        /// lookUpEdit_Customer, or it returns without a message.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.gridView1.FocusedRowHandle;
            if (handle == int.MinValue || handle == -2147483646 || (!this.gridView1.IsDataRow(handle) || this.lookUpEdit_Customer.EditValue == null))
                return;
            object obj1 = this.gridView1.GetRowCellValue(handle, this.gridView1.Columns["AnbarId"]);
            object obj2 = this.gridView1.GetRowCellValue(handle, this.gridView1.Columns["ProductId"]);
            if (obj1 == null || obj2 == null)
                return;
            Convert.ToInt32(obj1);
            int productId = Convert.ToInt32(obj2);
            Welvevik.MODEL.DATA.ProductData byIdByDapper = this.m_ProductDA.GetByIdByDapper(productId);
            if (byIdByDapper == null)
            {
                int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else
            {
                // The selected customer's id, converted to int, is added as a CustomerId condition
                // ahead of the product and invoice-type filters.
                string whereText = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(this.lookUpEdit_Customer.EditValue).ToString() + ") AND (dbo.InvoiceItem.ProductId = " + productId.ToString() + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                new Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", byIdByDapper.ProductName, whereText).ShowDialog();
            }
        }
        /// <summary>
        /// Customer-scoped version of the type K preview, with the same customer requirement as the
        /// handler above.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.gridView1.FocusedRowHandle;
            if (handle == int.MinValue || handle == -2147483646 || (!this.gridView1.IsDataRow(handle) || this.lookUpEdit_Customer.EditValue == null))
                return;
            object obj1 = this.gridView1.GetRowCellValue(handle, this.gridView1.Columns["AnbarId"]);
            object obj2 = this.gridView1.GetRowCellValue(handle, this.gridView1.Columns["ProductId"]);
            if (obj1 == null || obj2 == null)
                return;
            Convert.ToInt32(obj1);
            int productId = Convert.ToInt32(obj2);
            Welvevik.MODEL.DATA.ProductData byIdByDapper = this.m_ProductDA.GetByIdByDapper(productId);
            if (byIdByDapper == null)
            {
                int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else
            {
                // Same clause as the customer F/R handler, with invoice type K instead.
                string whereText = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(this.lookUpEdit_Customer.EditValue).ToString() + ") AND (dbo.InvoiceItem.ProductId = " + productId.ToString() + ") AND (dbo.Invoice.InvoiceType = 'K')";
                new Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", byIdByDapper.ProductName, whereText).ShowDialog();
            }
        }
        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu item hands all work to myDelOneRow.
            this.myDelOneRow();
        }
        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu item hands all work to myDelAllRow, which holds the password and
            // confirmation checks.
            this.myDelAllRow();
        }
        /// <summary>
        /// Removes the focused data row from the order. Invalid or non-data handles return at once.
        /// </summary>
        private void myDelOneRow()
        {
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == int.MinValue || focusedRowHandle == -2147483646 || !this.gridView1.IsDataRow(focusedRowHandle))
                return;
            // Whether to ask first is a per-machine setting, looked up under this computer's host
            // name trimmed and lower-cased. Answering No keeps the row. After the prompt, the
            // removal steps match those in the other branch.
            if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes)
                    return;
                // DataSource has to be an IEnumerable of ProductOrderItemGrid_DapperDATA. A new
                // List is built from it, changed, and then set both as the order's item list and
                // as the grid's data source.
                List<Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA> list = (this.gridControl1.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA>).ToList<Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA>();
                // The focused handle is mapped to its index in the bound list.
                list.RemoveAt(this.gridView1.GetDataSourceRowIndex(focusedRowHandle));
                this.my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = list;
                this.gridControl1.DataSource = (object)list;
                this.gridControl1.ForceInitialize();
                // After rebinding, focus returns to the same handle, which now holds the row that
                // followed the deleted one. For example, deleting handle 2 of five rows focuses
                // what was the fourth row.
                this.gridView1.FocusedRowHandle = focusedRowHandle;
                this.gridView1.SelectRow(focusedRowHandle);
            }
            else
            {
                List<Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA> list = (this.gridControl1.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA>).ToList<Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA>();
                list.RemoveAt(this.gridView1.GetDataSourceRowIndex(focusedRowHandle));
                this.my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = list;
                this.gridControl1.DataSource = (object)list;
                this.gridControl1.ForceInitialize();
                this.gridView1.FocusedRowHandle = focusedRowHandle;
                this.gridView1.SelectRow(focusedRowHandle);
            }
        }
        /// <summary>
        /// Clears every row after two gates: an optional password check and then a Yes/No
        /// confirmation. flag records whether the password gate was passed.
        /// </summary>
        private void myDelAllRow()
        {
            bool flag = false;
            // The password is needed only when the user is not a SuperVisor and the
            // NotAlowForDelRow setting is on. Otherwise flag is set straight away.
            if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor && this.m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                var securityForDelRowForm = new Welvevik.WinUI.Forms.SecurityForDelRowForm();
                // If the password dialog is closed without OK, flag stays false and the method
                // ends without a message.
                if (((Form)securityForDelRowForm).ShowDialog() == DialogResult.OK)
                {
                    var ramz = securityForDelRowForm._Ramz;
                    // The stored SecurityForDelRow setting is decrypted with EncryptionDA.Decrypt
                    // and compared as plain text with what was typed. A mismatch shows a message
                    // and deletes nothing.
                    var str2 = Welvevik.MODEL.DA.EncryptionDA.Decrypt(this.m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (ramz == str2)
                        flag = true;
                    else
                    {
                        int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show( (IWin32Window)this,  "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ",  " ",  MessageBoxButtons.OK,  MessageBoxIcon.Exclamation,  MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
                flag = true;
            if (!flag)
                return;
            // Even after the password step, a Yes answer is still required before myJustDelAllRow
            // clears the rows.
            if (DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "آیا میخواهید همه سطرها حذف شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes)
                return;
            this.myJustDelAllRow();
        }
        /// <summary>
        /// Moves the focused row to the top of the order list. The move needs a grid with no
        /// sorting or grouping, and it clears any filters first.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view1 = this.gridView1;
            var view2 = view1 as ColumnView;
            view1.GridControl.Focus();
            // When the grid is sorted, the user may clear the sorting, but the method then
            // returns, so the move needs a second click. Answering No falls through, and the last
            // check then does nothing because the sort is still in place.
            if (view2.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view2.ClearSorting();
                int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // Grouping is handled the same way: clearing it ends this call, and declining it
            // leaves the move undone.
            if (view2.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view1.ClearGrouping();
                int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view2.SortedColumns.Count <= 0 && view2.GroupedColumns.Count <= 0)
            {
                // Column filters and the find-panel text are cleared as well. With no sort, group
                // or filter, the visible rows follow the list order and each row handle equals its
                // data-source index.
                view2.ClearColumnsFilter();
                view2.ApplyFindFilter(string.Empty);
                view2.FindFilterText = string.Empty;
                var rowIndex = view2.GetDataSourceRowIndex(view2.FocusedRowHandle);
                // Index 0 is already the first row, and a negative index means no data row is
                // focused. In both cases nothing moves.
                if (rowIndex <= 0)
                    return;
                var handle = (view1.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA>).ToList<Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA>();
                // rowIndex is passed to GetRow as a handle, which works because handles and
                // indices match once sorting, grouping and filters are cleared.
                Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA productOrderItemGridDapperData = view1.GetRow(rowIndex) as Welvevik.MODEL.DapperDATA.ProductOrderItemGrid_DapperDATA;
                handle.RemoveAt(rowIndex);
                // Example: the item at index 3 is removed and inserted at index 0, so the items
                // that were at 0, 1 and 2 move to 1, 2 and 3.
                handle.Insert(0, productOrderItemGridDapperData);
                this.my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = handle;
                view1.GridControl.DataSource = (object)handle;
                view1.GridControl.ForceInitialize();
                // After rebinding, handle 0 is the moved row, so focus and selection follow it to
                // the top.
                view2.FocusedRowHandle = 0;
                view2.SelectRow(view2.FocusedRowHandle);
            }
        }
    }
}
