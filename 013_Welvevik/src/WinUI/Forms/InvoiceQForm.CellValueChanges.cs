/*
 * Handles cell edits and row commands for the invoice item grid. When an editor opens, the AnbarId
 * and UOMId lookups are filled with lists for the focused row's product. Typed quantities and
 * prices go through CallFewChanged and CallPriceChanged, which check optional upper limits from
 * the software settings, recompute the row's derived fields on the bound
 * InvoiceQItemGrid_DapperDATA object and push them back with SetRowCellValue. Row deletion copies
 * the grid's data source into a new list and binds that list to both my_InvoiceDATA and
 * gridControl1. The same code also covers serial selection, the close prompt, loading per-PC and
 * global settings, and recomputing a product's average purchase price from its invoice history.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs each time the grid opens a cell editor, so the lookup lists always follow the
        /// product on the focused row.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView columnView = (ColumnView)sender;
            if (columnView == null)
            {
                return;
            }
            // In the new-item row the editor is flagged as modified, so the grid posts its value
            // even if the user leaves it unchanged.
            if (columnView.IsNewItemRow(columnView.FocusedRowHandle))
            {
                ((BaseView)columnView).ActiveEditor.IsModified = true;
            }
            if (((BaseView)columnView).ActiveEditor is LookUpEdit)
            {
                gridView1.GetFocusedRowCellValue("AnbarId");
                var ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                object FocusedRowCellValue = gridView1.GetFocusedRowCellValue("UOMId");
                object FocusedRowCellValue2 = gridView1.GetFocusedRowCellValue("VasetehId");
                LookUpEdit lookUpEdit = (LookUpEdit)(object)((BaseView)columnView).ActiveEditor;
                // With no product on the row, the lookup loses its source and shows an empty list
                // instead of another row's list.
                if (Convert.ToString(ProductId) == "")
                {
                    ((RepositoryItemLookUpEditBase)((BaseEdit)lookUpEdit).Properties).DataSource = null;
                    return;
                }
                // Only the AnbarId and UOMId columns get a list here. Any other lookup column
                // keeps its data source as it is.
                string fieldName = columnView.FocusedColumn.FieldName;
                string filter;
                List<AnbarDTO> list2;
                List<UOMDTO> list;
                switch (fieldName)
                {
                    case "AnbarId":
                        // The filter is appended to the warehouse query as SQL text. A single
                        // space adds no condition. A match at index 0 of _Kit returns 0, and that
                        // does not count as a match here.
                        filter = " ";
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            filter = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }
                        list2 = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId), filter);
                        ((RepositoryItemLookUpEditBase)(object)lookUpEdit.Properties).DataSource = (list2);
                        ((RepositoryItemLookUpEditBase)(object)lookUpEdit.Properties).DisplayMember = ("AnbarName");
                        ((RepositoryItemLookUpEditBase)(object)lookUpEdit.Properties).ValueMember = ("AnbarId");
                        // The drop-down is sized one row larger than the list, so three warehouses
                        // give four rows.
                        lookUpEdit.Properties.DropDownRows = list2.Count + 1;
                        break;
                    case "UOMId":
                        list = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));
                        ((RepositoryItemLookUpEditBase)(object)lookUpEdit.Properties).DataSource = (list);
                        ((RepositoryItemLookUpEditBase)(object)lookUpEdit.Properties).DisplayMember = ("UOMName");
                        ((RepositoryItemLookUpEditBase)(object)lookUpEdit.Properties).ValueMember = ("UOMId");
                        lookUpEdit.Properties.DropDownRows = list.Count + 1;
                        break;
                }
            }
        }
        /// <summary>
        /// Applies a new quantity to the row at rowHandle. It runs the limit check first, then
        /// updates Few, ProductArea, TotalPrice and Description, and Vazn when the Vazn kit is on.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal Few = myvalue;
            // The quantity limit applies only when MaxFewInvoiceCheck is on. Otherwise any
            // quantity goes through without a question.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                if (Few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // Answering No refuses the quantity and leaves the row as it was.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;
                }
            }
            // The handle may not map to an item row object, for example when it is a non-data
            // handle. In that case nothing is changed.
            var myRowtemp = (gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA);
            if (myRowtemp == null)
            {
                return;
            }
            myRowtemp.Few = Few;
            gridView1.SetRowCellValue(rowHandle, "Few", myRowtemp.Few);
            // Area is quantity times length times width. For example, Few 2, Tool 3 and Arz 1.5
            // give 9.
            myRowtemp.ProductArea = Few * myRowtemp.Tool * myRowtemp.Arz;
            gridView1.SetRowCellValue(rowHandle, "ProductArea", myRowtemp.ProductArea);
            // TotalPrice is area times unit price, so an area of 9 at price 10 gives 90. It is
            // stored on the row object only.
            myRowtemp.TotalPrice = myRowtemp.ProductArea * myRowtemp.Price;
            // A zero price marks the row with _EshantionText. A non-zero price clears the whole
            // description, not only the marker, when the marker is present.
            if (myRowtemp.Price == 0m)
            {
                myRowtemp.Description = _EshantionText;
            }
            else
            {
                if (myRowtemp.Description.IndexOf(_EshantionText) >= 0)
                {
                    myRowtemp.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", myRowtemp.Description);
            // The weight is recomputed only when _Kit contains "Vazn" after its first character.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(myRowtemp.ProductId);
                if (productInRowInvoiceFDATA == null)
                {
                    // If the product cannot be read, the quantity, area and description changes
                    // already made stay on the row, and only the weight is left unchanged.
                    XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Weight is quantity times units per UOM times the product's unit weight. For
                // example, 4 × 6 × 0.5 gives 12.
                myRowtemp.Vazn = Few * myRowtemp.FewInUOM * productInRowInvoiceFDATA.Vazn;
                gridView1.SetRowCellValue(rowHandle, "Vazn", myRowtemp.Vazn);
            }
        }
        /// <summary>
        /// EditValueChanged fires on each keystroke. Empty text and text ending in a dot, such as
        /// "12.", are skipped so that partial input is not converted.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
            {
                return;
            }
            if (Convert.ToString(((BaseEdit)textEdit).EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(((BaseEdit)textEdit).EditValue).EndsWith("."))
            {
                return;
            }
            // The value goes through a string and is parsed with the current culture's number
            // format.
            decimal value = Convert.ToDecimal(Convert.ToString(((BaseEdit)textEdit).EditValue));
            CallFewChanged(((ColumnView)gridView1).FocusedRowHandle, value);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA _row && _row.Few != value)
                textEdit.EditValue = _row.Few;
        }
        private void groupControl_Invoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        }
        /// <summary>
        /// Lets through only the dot, backspace (char 8) and characters that Char.IsNumber accepts,
        /// which include non-Latin Unicode digits. Every other key is swallowed.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && false == Char.IsNumber(e.KeyChar) && e.KeyChar != ((char)8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Applies a new unit price to the row at rowHandle. It runs the limit check first, then
        /// updates TotalPrice and the free-item description.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal Price = myvalue;
            // The price limit is checked only when MaxPriceInvoiceCheck is on. The limit is read
            // from MaxPriceInvoice on each call.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
            {
                if (Price > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    // The question repeats until Yes for a price the program wrote (the whole
                    // column's change, a unit's price); only a price typed into the open price cell
                    // is refused by No, which leaves the row as it was.
                    while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            // Leaving here exits the method as well as the loop, so the row object
                            // keeps its old price and totals.
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
                }
            }
            // The row is fetched again after the question, and a handle without a row object ends
            // the call.
            var myRowtemp = (gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA);
            if (myRowtemp == null)
            {
                return;
            }
            myRowtemp.Price = Price;
            // TotalPrice uses the ProductArea already on the row. For example, area 9 at price 12
            // gives 108.
            myRowtemp.TotalPrice = myRowtemp.ProductArea * myRowtemp.Price;
            // The total is written through the focused row's handle rather than through rowHandle.
            gridView1.SetRowCellValue(((ColumnView)gridView1).FocusedRowHandle, "TotalPrice", myRowtemp.TotalPrice);
            // Follows the same rule as the quantity path: a zero price sets the marker, and a
            // non-zero price clears a description that contains it.
            if (myRowtemp.Price == 0m)
            {
                myRowtemp.Description = _EshantionText;
            }
            else
            {
                if (myRowtemp.Description.IndexOf(_EshantionText) >= 0)
                {
                    myRowtemp.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", myRowtemp.Description);
        }
        /// <summary>
        /// Routes typed prices into CallPriceChanged. It uses the same empty and trailing-dot
        /// guards as the quantity editor.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
            {
                return;
            }
            if (Convert.ToString(((BaseEdit)textEdit).EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(((BaseEdit)textEdit).EditValue).EndsWith("."))
            {
                return;
            }
            // Here the edit value is converted directly instead of through its string form.
            decimal value = Convert.ToDecimal(((BaseEdit)textEdit).EditValue);
            CallPriceChanged(((ColumnView)gridView1).FocusedRowHandle, value);
        }
        /// <summary>
        /// Keys typed into the plain fanni-code editor. Rows that already hold a product are
        /// guarded only when DontShowSearchProduct is on.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }
            int focusedRowHandle = gridView1.FocusedRowHandle;
            // Either of these two fixed handles ends the handler before any row is read and before
            // the flag is set.
            if (focusedRowHandle == -2147483648 || focusedRowHandle == -2147483646)
            {
                return;
            }
            if (DontShowSearchProduct)
            {
                // A row counts as having a product when its ProductId is non-null and not an empty
                // string.
                var productIdEdit = gridView1.GetFocusedRowCellValue("ProductId");
                if (productIdEdit != null && Convert.ToString(productIdEdit) != "")
                {
                    // Yes moves focus to the new-item row so the fanni code is typed into an empty
                    // row; No keeps the row and drops the key. Neither overwrites the product.
                    // This value is the new-item row handle, the empty row where new products are
                    // entered.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = -2147483647;
                    else
                        e.Handled = true;
                    return;
                }
            }
            // Records that a key was accepted in the fanni-code editor.
            _KeyPressInInvoice = true;
        }

        /// <summary>
        /// Asks before closing a new invoice and clears its auto-save record when the user
        /// confirms.
        /// </summary>
        private void InvoiceQForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A restore click or a forced close skips the question entirely.
            if (_RestoreFormClick)
            {
                return;
            }
            if (myLockForm.forceclose)
            {
                return;
            }
            // An invoice opened for editing closes with no question and keeps its auto-save state.
            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                    // Confirming deletes the stored auto-save row, then resets the in-memory
                    // record and sets its id to 0.
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0L;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Removes the focused data row. Whether it asks first depends on this PC's
        /// QuestionBeforDel setting.
        /// </summary>
        private void myDelOneRow()
        {
            int num = gridView1.FocusedRowHandle;
            if (num != -2147483648 && num != -2147483646 && gridView1.IsDataRow(num))
            {
                // Per-PC settings are keyed by the trimmed, lower-cased host name. When
                // QuestionBeforDel is off, the row goes without a prompt.
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    // ToList builds a new list from the current data source, and that list becomes
                    // the invoice's items and the grid's source.
                    List<InvoiceQItemGrid_DapperDATA> list = (gridControl1.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
                    // RemoveAt takes the row handle's list index. Focus then stays on the same
                    // handle, which is the next row down.
                    list.RemoveAt(gridView1.GetDataSourceRowIndex(num));
                    my_InvoiceDATA.TheInvoiceQItemGridByDapper = list;
                    gridControl1.DataSource = (list);
                    // ForceInitialize rebuilds the view for the new source before focus and
                    // selection are set on the old handle.
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = num;
                    gridView1.SelectRow(num);
                }
                else if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Same removal as the branch above, reached only after the user confirms.
                    List<InvoiceQItemGrid_DapperDATA> list = (gridControl1.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
                    list.RemoveAt(gridView1.GetDataSourceRowIndex(num));
                    my_InvoiceDATA.TheInvoiceQItemGridByDapper = list;
                    gridControl1.DataSource = (list);
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = num;
                    gridView1.SelectRow(num);
                }
            }
        }
        /// <summary>
        /// Opens the serial picker for the focused row and writes the chosen serials into the cell
        /// as text.
        /// </summary>
        private void repositoryItemButtonEdit_ProductSerial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit buttonEdit = sender as ButtonEdit;
            if (buttonEdit == null)
            {
                return;
            }
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != -2147483648 && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
            {
                var myRowtemp = (gridView1.GetRow(focusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA);
                if (myRowtemp == null)
                {
                    return;
                }
                int Product_SerialId = 0;
                // The picker gets the invoice, its type, the row's warehouse and product, the mode
                // and the row's current serials. A serial id of 0 is passed.
                Product_SerialList product_SerialList = new Product_SerialList(my_InvoiceDATA.InvoiceId, Product_SerialId, myInvoiceType, myRowtemp.AnbarId, myRowtemp.ProductId, NewMode, myRowtemp.TheProduct_SerialList);
                if (product_SerialList.ShowDialog() == DialogResult.OK)
                {
                    myRowtemp.TheProduct_SerialList = product_SerialList.Product_Serial_Data;
                    string text = "";
                    for (int i = 0; i < myRowtemp.TheProduct_SerialList.Count; i++)
                    {
                        // Each chosen serial is read back from the database. One inactive serial
                        // empties the whole selection and ends without changing the cell text.
                        Product_SerialDATA productSerialData = m_Product_SerialDA.GetByIdByDapper(myRowtemp.TheProduct_SerialList[i].Product_SerialId);
                        if (!productSerialData.IsActive)
                        {
                            myRowtemp.TheProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال انتخاب شده غیر فعال است\nسریال = " + productSerialData.ProductSerial);
                            return;
                        }
                        // Serials are joined with " , ". For example, A and B build "A , B , ",
                        // and cutting the last two characters leaves "A , B ".
                        text = text + myRowtemp.TheProduct_SerialList[i].ProductSerial + " , ";
                    }
                    if (text.Length > 0)
                    {
                        text = text.Substring(0, text.Length - 2);
                    }
                    // The joined text is cut to its first 500 characters.
                    if (text.Length > 500)
                    {
                        text = text.Substring(0, 500);
                    }
                    buttonEdit.EditValue = (text);
                }
            }
        }
        /// <summary>
        /// Recomputes and stores a product's average purchase price. It starts from the opening
        /// stock in the product's warehouse, then adds and subtracts every invoice row.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // Opening stock is FirstExist units at FirstPurchasePrice. For example, 5 units at 100
            // give a starting total of 500.
            decimal Few = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal mytotal = _Mypro.FirstPurchasePrice * Few;
            System.Data.DataSet dataSet = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);

            // With no invoice rows, the average is the opening total divided by the opening stock.
            if (dataSet.Tables["Invoice"].Rows.Count == 0)
            {
                // Zero stock becomes 1 unit with total 0, so the average written is 0 and there is
                // no division by zero.
                if (Few == 0m)
                {
                    Few = 1m;
                    mytotal = 0m;
                }
                var tolidDA = new Invoice_TolidDA();
                System.Data.DataSet dataSet2 = tolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet dataSet3 = tolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // The price is updated only when both production tables are empty as well.
                // Otherwise the stored average stays unchanged.
                if (dataSet2.Tables["Invoice_Tolid"].Rows.Count == 0 && dataSet3.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, mytotal / Few);
                }
            }
            else
            {
                // Each row's value is divided by the conversion factor of its product and UOM.
                // When no Pro_UOM record is found (id 0), the factor is 1.
                Pro_UOMDA proUOMDA = new Pro_UOMDA();
                for (int i = 0; i < dataSet.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal Price;
                    Price = default(Decimal);
                    decimal MFew;
                    MFew = default(Decimal);
                    decimal ConvertionFactor = 1m;
                    Pro_UOMDATA pro_UOMDATA = proUOMDA.GetByProductId_UOMId(Convert.ToInt32(dataSet.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(dataSet.Tables["Invoice"].Rows[i]["UOMId"]));
                    if (pro_UOMDATA.Pro_UOMId == 0)
                    {
                        ConvertionFactor = 1m;
                    }
                    else
                    {
                        ConvertionFactor = pro_UOMDATA.ConvertionFactor;
                    }
                    // Each purchase row adds Few * (price - DiscountValue / Few) /
                    // ConvertionFactor, so the discount is spread per unit before scaling.
                    // Example: Few 10, price 50, DiscountValue 20, factor 1 gives 10 * (50 - 2) =
                    // 480. A row whose Few is zero adds no value.
                    Price = Convert.ToDecimal(dataSet.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : Convert.ToDecimal(dataSet.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(dataSet.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(dataSet.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(dataSet.Tables["Invoice"].Rows[i]["Few"])) / ConvertionFactor;
                    // The row's quantity is added or subtracted as stored, without applying the
                    // conversion factor.
                    MFew = Convert.ToDecimal(dataSet.Tables["Invoice"].Rows[i]["Few"]);
                    // Rows of type K add their value and quantity. Every other type subtracts
                    // them.
                    if (dataSet.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        mytotal = mytotal + Price;
                        Few = Few + MFew;
                    }
                    else
                    {
                        mytotal = mytotal - Price;
                        Few = Few - MFew;
                    }
                }
                // A net quantity of zero becomes 1 with total 0, so the stored average is 0.
                if (Few == 0)
                {
                    Few = 1m;
                    mytotal = 0m;
                }
                // Absolute values keep the average positive. For example, a total of −480 over −10
                // units stores 48.
                mytotal = Math.Abs(mytotal);
                Few = Math.Abs(Few);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, mytotal / Few);
            }
        }
        /// <summary>
        /// Clears every item row without asking, binds the grid to an empty array built from the
        /// new list, then restores focus.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_InvoiceDATA.TheInvoiceQItemGridByDapper = new List<InvoiceQItemGrid_DapperDATA>();
            gridControl1.DataSource = (my_InvoiceDATA.TheInvoiceQItemGridByDapper.ToArray());
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Clears all rows after an optional password check and a final confirmation.
        /// </summary>
        private void myDelAllRow()
        {
            bool flag = false;
            // Supervisors skip the password, and so does everyone when NotAlowForDelRow is off.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm securityForDelRowForm = new SecurityForDelRowForm();
                if (securityForDelRowForm.ShowDialog() == DialogResult.OK)
                {
                    string pwd = securityForDelRowForm._Ramz;
                    // The stored SecurityForDelRow value is decrypted and compared with the typed
                    // password. Only an exact match opens the way.
                    string textToDecrypt = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (pwd == textToDecrypt)
                    {
                        flag = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                flag = true;
            }
            // Cancelling the password form or typing a wrong password ends here with the rows
            // untouched.
            if (!flag)
            {
                return;
            }
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }
        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }
        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }
        /// <summary>
        /// After the settings form closes, the product lookup is reloaded for the current mode. Any
        /// exception is shown as a message.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm cl = new SoftWareSettingForm();
                cl.ShowDialog();
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Loads this form's options from per-PC settings keyed by host name and from global
        /// software settings. It also chooses the product code editors.
        /// </summary>
        private void GetMySetting()
        {
            AutoPrintMasrafi = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintMasrafi");
            FewMasrafiPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewMasrafiPrint");
            AutoInvoiceQHavalehPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceQHavalehPrint");
            InvoiceQHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceQHavalehFewPrint");
            NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            MasrafiHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar");
            MasrafiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            myMasrafiNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "MasrafiNegativeSale");
            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
            #region اسکنر بارکد
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");

            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");

            #endregion اسکنر بارکد
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            // With DontShowSearchProduct on, both code columns use plain text editors. Otherwise
            // they share one popup container editor.
            if (DontShowSearchProduct)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = (repositoryItemTextEdit_ProductCode);
                gridView1.Columns["ProductFanniCode"].ColumnEdit = (repositoryItemTextEdit_ProductFanniCode);
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = (repositoryItemPopupContainerEdit_ProductCode);
                gridView1.Columns["ProductFanniCode"].ColumnEdit = (repositoryItemPopupContainerEdit_ProductCode);
            }
            PhiTypeInMasrafi = m_SoftwareSettingDA.GetIdByName("PhiTypeInMasrafi");
        }
        /// <summary>
        /// Recomputes the focused row's product average after the user confirms.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != -2147483648 && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
            {
                object obj = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["AnbarId"]);
                object obj2 = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["ProductId"]);
                // Both the warehouse and the product must be present on the row. Otherwise the
                // command does nothing.
                if (obj != null && obj2 != null)
                {
                    int anbarId = Convert.ToInt32(obj);
                    int productId = Convert.ToInt32(obj2);
                    // The product is read fresh from the database. A null result means it no
                    // longer exists.
                    var mypro = m_ProductDA.GetByIdByDapper(productId);
                    if (mypro != null)
                    {
                        // The question shows the product name and its current average formatted by
                        // FixedMyNumber. It has no owner window.
                        if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\nکالای انتخابی شما = " + mypro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(mypro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ChangeAveForOneProduct(mypro);
                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }
    }
}
