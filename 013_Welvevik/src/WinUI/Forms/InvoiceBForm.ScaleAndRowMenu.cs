/*
 * Code-behind for the invoice item grid: it reopens the product behind the focused row for
 * editing, imports sales read from several kinds of weighing scales as invoice lines, and handles
 * closing, price typing, the row context menu, row deletion and moving a row to the first, last or
 * a chosen position. Imported lines go through insertProductIntoGridview, with
 * SelectActiveRowAndColumn called once after a batch that completes. Every delete or move copies
 * the bound list, changes the copy, and binds it to both gridControl1 and
 * my_PreInvoiceDATA.TheInvoiceBItemGridByDapper so the two stay in step. After rebinding, focus is
 * set again by handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Gesture;
using DevExpress.XtraBars;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.PreviewReport;
using Newtonsoft.Json.Linq;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {

        #region Data Accesses
        /// <summary>
        /// Settings are read from here by name: the per-scale SetPriceFrom... switches,
        /// NotAlowForDelRow and the stored SecurityForDelRow password.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        #endregion
        #region Data
        /// <summary>
        /// Its TheInvoiceBItemGridByDapper is replaced with the list bound to the grid after every
        /// delete or move, so it always holds the grid's current rows.
        /// </summary>
        PreInvoiceDATA my_PreInvoiceDATA = new PreInvoiceDATA();

        #endregion

        /// <summary>
        /// Shown by gridView1_PopupMenuShowing; its items call the delete and move handlers further
        /// down.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Only users with EditProduct or SuperVisor get past the first check. The focused row's
        /// AnbarId and ProductId select the stock record, which is opened modally for editing. The
        /// row's sale price is then refreshed from that record.
        /// </summary>
        void ChangeSpecification()
        {
            if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            // IndexOf returns -1 when "SubServer" is absent and 0 when it starts the text, so the
            // body runs in both cases and is skipped only when the text appears later.
            if (SplashForm._Kit.IndexOf("SubServer") <= 0)

            {

                object myObject1 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                object myObject2 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                // Convert.ToString gives "" for a null cell, so rows without a warehouse or
                // product id do nothing.
                if (Convert.ToString(myObject1) != "" && Convert.ToString(myObject2) != "")
                {
                    int myAnbarId = Convert.ToInt32(myObject1);
                    int myProductId = Convert.ToInt32(myObject2);
                    // A null result means the stock record is gone, which is reported in the else
                    // branch.
                    Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                    if (myData != null)
                    {
                        // The "#*Not_Article*#" model marker picks the service form; every other
                        // product opens in ProductForm.
                        if (myData.TheProduct.Model == "#*Not_Article*#")
                        {

                            ProductKhadamatForm frm = new ProductKhadamatForm(myData, true);
                            frm.ShowDialog();
                            // The row's unit is read after the dialog closes. The price is copied
                            // only when the line uses the product's base UOMId, because SalePrice
                            // belongs to that unit.
                            int UOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId"));
                            if (myData.TheProduct.UOMId == UOMId)
                            {
                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", myData.TheProduct.SalePrice);
                            }
                        }
                        else
                        {
                            ProductForm frm = new ProductForm(myData, true);
                            frm.ShowDialog();
                            int UOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId"));
                            if (myData.TheProduct.UOMId == UOMId)
                            {
                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", myData.TheProduct.SalePrice);
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                }
            }

        }
        void SearchByAllProductCodeList()
        {
        }
        /// <summary>
        /// Each scale sale is matched by its PLU number to a product and then to its stock record.
        /// The first failure shows a message and returns, so sales already added stay in the grid
        /// and SelectActiveRowAndColumn is not called.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA(); ProductData myProductData = new ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {

                // A null product here means no product holds this PLU number.
                myProductData = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (myProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductData.AnbarId, myProductData.ProductId);
                if (myProduct_AnbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }


                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1, myProduct_AnbarData.TheProduct.ProductCode, true, true,
                                            myProduct_AnbarData.TheProduct.WeightUnit == 0 ? salesList[i].Weight : salesList[i].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[i].Uprice);
            }
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Rows of Type 'T' and rows with ItemCode 0 are skipped. Any other item code is padded to
        /// five digits and looked up in three places in turn: the product table, the alternate
        /// product-code table, then the unit-of-measure code table. The first code that matches
        /// nothing stops the import with a warning.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA(); ProductData myProductData = new ProductData(); Pro_UOMDATA myPro_UOMData = new Pro_UOMDATA();

            for (int i = 0; i < myList.Count; i++)
            {
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    String Code = "";
                    Code = myList[i].ItemCode.ToString();
                    if (Code.Length == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;

                    }
                    else
                    {
                        // Codes shorter than five characters are left-padded with zeros, so
                        // ItemCode 42 becomes "00042". Codes of five or more characters are used
                        // as they are.
                        int myLength = Code.Length;
                        switch (myLength)
                        {
                            case 1:
                                {
                                    Code = "0000" + Code;
                                    break;
                                }
                            case 2:
                                {
                                    Code = "000" + Code;
                                    break;
                                }
                            case 3:
                                {
                                    Code = "00" + Code;
                                    break;
                                }
                            case 4:
                                {
                                    Code = "0" + Code;
                                    break;
                                }
                        }
                        myProductData = m_ProductDA.GetSimpleByCode(Code);
                        if (myProductData == null)
                        {// اگر در جدولProduct
                            // پیدا نشد در جدولهای دیگر می گردم

                            ProductCodeDATA mpc = m_ProductCodeDA.GetByCode(Code);
                            // A record with ProductId 0 counts as not found, just like a null one.
                            if (mpc == null || mpc.ProductId == 0)
                            {
                                myPro_UOMData = m_Pro_UOMDA.GetByCode(Code);
                                if (myPro_UOMData == null || myPro_UOMData.Pro_UOMId == 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // Unit codes carry only a ProductId, so the warehouse is
                                    // looked up from the product before the stock record is
                                    // fetched.
                                    int AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMData.ProductId);
                                    myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, myPro_UOMData.ProductId);
                                }
                            }
                            else
                            {
                                myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mpc.AnbarId, mpc.ProductId);
                                // The stock record is relabelled with the code that matched, so
                                // the new line shows that code instead of the product's main code.
                                if (myProduct_AnbarData != null)
                                    myProduct_AnbarData.TheProduct.ProductCode = Code;
                            }
                        }
                        else
                        {
                            myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductData.AnbarId, myProductData.ProductId);
                        }
                        // This catches a missing stock record from any of the three lookup paths.
                        if (myProduct_AnbarData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                        // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                        insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1, myProduct_AnbarData.TheProduct.ProductCode, true, true,
                                                    myList[i].ItemType == 0 ? Convert.ToDecimal(myList[i].Amount) / 1000 : Convert.ToDecimal(myList[i].Amount), false, 0,
                                                    m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[i].UnitPrice);
                    }

                }

            }
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Each receipt line's Product_id is treated as a PLU number, and its product and stock
        /// record are fetched. The first line that fails either lookup shows a message and stops
        /// the loop. The method calls neither insertProductIntoGridview nor
        /// SelectActiveRowAndColumn.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA(); ProductData myProductData = new ProductData();
            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int myCode = mylist.TheReceiptDetail[i].Product_id;

                myProductData = m_ProductDA.GetProductByPLUNO(myCode);
                if (myProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه " + myCode.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductData.AnbarId, myProductData.ProductId);
                if (myProduct_AnbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }


            }
        }
        /// <summary>
        /// The lookup and stop-on-first-failure rules are the same as for the SADR import, applied
        /// to each TheMizanNetDetail line's PluNo.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA(); ProductData myProductData = new ProductData();
            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                int myCode = mylist.TheMizanNetDetail[i].PluNo;

                myProductData = m_ProductDA.GetProductByPLUNO(myCode);
                if (myProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه " + myCode.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductData.AnbarId, myProductData.ProductId);
                if (myProduct_AnbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }


                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1, myProduct_AnbarData.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[i].Weight > 0 ? mylist.TheMizanNetDetail[i].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[i].Uprice);
            }
            SelectActiveRowAndColumn();
        }

     

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }
        /// <summary>
        /// Closing goes ahead without a question during a restore, on a forced close, and whenever
        /// the form is not in NewMode. Only a new invoice asks for confirmation.
        /// </summary>
        private void InvoiceBForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (_RestoreFormClick)
                return; // if restore button pressed then dont close this form
            // A forced close skips the question, so the form can close without user input.
            if (myLockForm.forceclose)
                return;
            if (NewMode)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج",
                  System.Windows.Forms.MessageBoxButtons.YesNo,
                  System.Windows.Forms.MessageBoxIcon.Question,
                  System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Typed price text is sent to CallPriceChanged for the focused row only when it is a
        /// complete number.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            if (edit == null)
                return;
            if (Convert.ToString(edit.EditValue) == "")
                return;
            // Text ending in "." is a decimal still being typed, such as "12.", so nothing is sent
            // until the next digit arrives.
            if (Convert.ToString(edit.EditValue).EndsWith("."))
            {
                return;
            }
            decimal myValue;
            // TryParse uses the current culture. Text it cannot parse is ignored instead of
            // raising an error.
            if (!decimal.TryParse(Convert.ToString(edit.EditValue), out myValue)) return;
            CallPriceChanged(gridView1.FocusedRowHandle,myValue);
        }

        /// <summary>
        /// The clicked row is focused before the menu opens, so the menu commands act on the row
        /// under the pointer. Clicks outside a row show no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (gv != null)
                    {
                        gv.FocusedRowHandle = e.HitInfo.RowHandle;
                        // e.Point is relative to the grid, so it is turned into screen coordinates
                        // for ShowPopup.
                        popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                    }
                }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }
        /// <summary>
        /// Removes the focused row, asking first only when this PC's QuestionBeforDel setting is
        /// on. Both branches remove the row the same way.
        /// </summary>
        private void myDelOneRow()
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            // The handle must not be either of these two sentinel values and must be a real data
            // row. Group rows and invalid focus therefore do nothing.
            if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
            {
                // The setting is stored per machine, keyed by the trimmed, lower-cased host name.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // ToList copies the bound rows into a new list. The removal and the
                        // rebinding work on that copy.
                        List<InvoiceBItemGrid_DapperDATA> myList = (gridControl1.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList();
                        // The focused handle is mapped to its data-source index, so the focused
                        // row is removed even while the view is sorted.
                        myList.RemoveAt(gridView1.GetDataSourceRowIndex(focusedRowHandle));
                        // The invoice data and the grid must share the new list, or the deleted
                        // row would come back from my_PreInvoiceDATA.
                        my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = myList;
                        gridControl1.DataSource = myList;
                        gridControl1.ForceInitialize();
                        // Focusing the same handle again selects the row that moved up into the
                        // deleted slot.
                        gridView1.FocusedRowHandle = focusedRowHandle;
                        gridView1.SelectRow(focusedRowHandle);

                    }

                }
                else
                {
                    // The row is removed without asking, in the same steps as above.
                    List<InvoiceBItemGrid_DapperDATA> myList = (gridControl1.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList();
                    myList.RemoveAt(gridView1.GetDataSourceRowIndex(focusedRowHandle));
                    my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = myList;
                    gridControl1.DataSource = myList;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = focusedRowHandle;
                    gridView1.SelectRow(focusedRowHandle);
                }

            }
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }
        /// <summary>
        /// Clearing every line needs two things: a password check for non-supervisors when
        /// NotAlowForDelRow is set, and then a Yes to a confirmation. The clearing itself is done
        /// by myJustDelAllRow.
        /// </summary>
        private void myDelAllRow()
        {
            bool myCondition = false;
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm frm1 = new SecurityForDelRowForm();
                if (frm1.ShowDialog() == System.Windows.Forms.DialogResult.OK)

                {
                    string myInputPass = frm1._Ramz;
                    // The stored SecurityForDelRow value is decrypted and compared with the typed
                    // password as a plain, case-sensitive string.
                    string mySavedPass = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    if (myInputPass == mySavedPass)
                    {
                        myCondition = true;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                myCondition = true;
            }
            // myCondition stays false when the password dialog is cancelled or the password is
            // wrong, so nothing is deleted.
            if (myCondition == false)
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                
                myJustDelAllRow();

            }
        }

        /// <summary>
        /// Moves the focused row to the top of the bound list.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView myGridView = gridView1;

            myGridView.GridControl.Focus();
            // A Yes here clears the sorting and returns, so the user has to choose the command
            // again. A No leaves the sorting in place, and the check below then stops the move.
            if (myGridView.SortedColumns.Count > 0)
            {

                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myGridView.GroupedColumns.Count > 0)
            {

                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // List positions only match what the user sees when there is no sorting or grouping,
            // so the move is refused while either is active.
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            int rowHandle = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);
            // Index 0 is already first, and a negative index means no data row is focused, so
            // there is nothing to move in either case.
            if (rowHandle <= 0)
            {
                return;
            }
            List<InvoiceBItemGrid_DapperDATA> myList = (myGridView.GridControl.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList();
            InvoiceBItemGrid_DapperDATA myEntity = myGridView.GetRow(myGridView.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
            // Removing before inserting keeps the indices simple: with [a,b,c,d] and d focused at
            // index 3, the result is [d,a,b,c].
            myList.RemoveAt(rowHandle);
            myList.Insert(0, myEntity);

            my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = myList;
            myGridView.GridControl.DataSource = myList;
            myGridView.GridControl.ForceInitialize();
            // Without sorting or grouping, handle 0 is the first data row, which is where the
            // moved row now sits.
            myGridView.FocusedRowHandle = 0;
            myGridView.SelectRow(myGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to the end of the bound list. The sorting and grouping checks work
        /// the same as for moving to the first row.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView myGridView = gridView1;
            myGridView.GridControl.Focus();
            if (myGridView.SortedColumns.Count > 0)
            {

                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myGridView.GroupedColumns.Count > 0)
            {

                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            int rowHandle = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);
            // A row that is already last, or no focused data row, leaves the list unchanged.
            if (rowHandle < 0 || rowHandle + 1 >= myGridView.DataRowCount)
            {
                return;
            }
            List<InvoiceBItemGrid_DapperDATA> myList = (myGridView.GridControl.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList();
            InvoiceBItemGrid_DapperDATA myEntity = myGridView.GetRow(myGridView.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
            // Appending first leaves every earlier index unchanged, so RemoveAt still removes the
            // original row. With [a,b,c,d] and index 1: insert gives [a,b,c,d,b], then removal
            // gives [a,c,d,b].
            myList.Insert(myGridView.DataRowCount, myEntity);
            myList.RemoveAt(rowHandle);


            my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = myList;
            myGridView.GridControl.DataSource = myList;
            myGridView.GridControl.ForceInitialize();
            // After rebinding, the last handle is the moved row.
            myGridView.FocusedRowHandle = myGridView.DataRowCount - 1;
            myGridView.SelectRow(myGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Asks for a 1-based target position and moves the focused row there, after the same
        /// sorting and grouping checks as the other move commands.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView myGridView = gridView1;

            myGridView.GridControl.Focus();
            if (myGridView.SortedColumns.Count > 0)
            {

                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myGridView.GroupedColumns.Count > 0)
            {

                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            int rowHandle = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);
            if (rowHandle < 0)
            {
                return;
            }
            Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm frm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The typed decimal is truncated to an int, so 2.7 means position 2. Zero and
                // values above the row count end here. Negative values also end here.
                if ( (int )frm.myValue <= 0)
                    return;
                if ((int) frm.myValue > myGridView.DataRowCount)
                {
                    return;
                }
                // Position n is index n-1, so a target equal to the current position leaves the
                // list unchanged.
                if (rowHandle == (int)frm.myValue-1)
                {
                    return;
                }
                List<InvoiceBItemGrid_DapperDATA> myList = (myGridView.GridControl.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList();
                InvoiceBItemGrid_DapperDATA myEntity = myGridView.GetRow(myGridView.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
                // When moving down, the copy is inserted one index past the target, because
                // removing the original shifts later rows up. Moving a from [a,b,c,d] to position
                // 3: insert at 3 gives [a,b,c,a,d], then removing index 0 gives [b,c,a,d].
                if (rowHandle < (int)frm.myValue-1)
                {
                    myList.Insert((int)frm.myValue, myEntity);
                    myList.RemoveAt(rowHandle);
                }
                else
                {
                    // When moving up, inserting before the original pushes it one index on, hence
                    // rowHandle + 1. Moving d from [a,b,c,d] to position 1: insert at 0 gives
                    // [d,a,b,c,d], then removing index 4 gives [d,a,b,c].
                    myList.Insert((int)frm.myValue-1, myEntity);
                    myList.RemoveAt(rowHandle + 1);
                }
                my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = myList;
                myGridView.GridControl.DataSource = myList;
                myGridView.GridControl.ForceInitialize();
                // Focus goes to the target index, where the moved row now sits in either
                // direction.
                myGridView.FocusedRowHandle = (int)frm.myValue-1;
                myGridView.SelectRow(myGridView.FocusedRowHandle);
            }
        }


    }
}
