/*
 * Handles editing and removal of invoice lines in a DevExpress grid. The grid (gridView1 over
 * gridControl1) is bound to the list held in my_InvoiceDATA.TheInvoiceZItemGridByDapper. As
 * quantity or price is typed, the editor handlers parse the text and pass it to CallFewChanged or
 * CallPriceChanged. Those methods check the value against a limit from the software settings, then
 * recompute the row's area, total, description and weight on the bound row object. Deleting one
 * row or all rows builds a new list and binds it again. GetMySetting copies per-machine and
 * program-wide settings into form fields that the handlers read later, such as
 * DontShowSearchProduct and AnbarAmaniId_InvoiceTahvil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using Stimulsoft.Report;
using System.Net.Http;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Changes only the text shown in a cell, not the stored value. Quantity, size, unit-price
        /// and weight columns are formatted by m_CommonDA.FixedMyNumber. Money columns use N0,
        /// which means digit grouping and no decimals, so 1234567.8 shows as "1,234,568" under a
        /// culture that groups with commas.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Cells with no list-source row keep the grid's default text.
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                switch (e.Column.FieldName)
                {
                    case "Few":
                    case "FewInUOM":
                    case "Arz":
                    case "Tool":
                    case "ProductArea":
                    case "Price":
                    case "PurchasePrice":
                    case "AvePurchasePrice":
                    case "Vazn":

                        // A null value keeps the default text. Without this check, ToString would
                        // be called on null.
                        if (e.Value != null)
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        }

                        break;

                    case "SubTotalPrice":
                    case "TotalBeforMaliatAvarez":
                    case "TotalPrice":
                    case "Maliat":
                    case "Avarez":
                    case "DiscountValue":

                        if (e.Value != null)
                        {
                            // Convert.ToDecimal accepts any numeric boxed type, so int and decimal
                            // columns format alike.
                            e.DisplayText = string.Format("{0:N0}", Convert.ToDecimal(e.Value));
                        }
                        break;

                }
            }

        }

        /// <summary>
        /// Lets through digits, '.' and backspace (char 8) and swallows every other key.
        /// char.IsNumber also accepts Unicode digits outside 0-9. Several dots can still be typed,
        /// which is why the EditValueChanged handler parses the text with TryParse.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs each time a cell editor opens, so the warehouse and unit dropdowns are rebuilt for
        /// whatever product the focused row holds at that moment.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (gv == null)
                return;

            // Prevent grid form displaying the 'I' sign, which designates the New Row.
            if (gv.IsNewItemRow(gv.FocusedRowHandle))
                gv.ActiveEditor.IsModified = true;

            if (gv.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                object ProductId = gridView1.GetFocusedRowCellValue("ProductId");

                LookUpEdit editor = gv.ActiveEditor as LookUpEdit;

                // A row with no product gets an empty dropdown, so no warehouse or unit can be
                // chosen before a product is set.
                if (Convert.ToString(ProductId) == "")
                {
                    editor.Properties.DataSource = null;
                    return;
                }

                switch (gv.FocusedColumn.FieldName)
                {
                    case "AnbarId":

                        // The single space leaves the query unchanged. When _Kit contains
                        // "InvoiceTahvil" past its first character, a SQL filter is appended that
                        // drops the warehouse whose id is AnbarAmaniId_InvoiceTahvil. For id 5 the
                        // fragment is " AND (dbo.Product_Anbar.AnbarId<>5)".
                        string condition = " ";
                        if(SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            condition = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }

                        List<AnbarDTO> TheAnbarList = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId),condition);

                        editor.Properties.DataSource = TheAnbarList;

                        editor.Properties.DisplayMember = "AnbarName";
                        editor.Properties.ValueMember = "AnbarId";
                        // Shows one more row than there are items, so three warehouses give a
                        // four-row dropdown.
                        editor.Properties.DropDownRows = TheAnbarList.Count + 1;

                        break;

                    case "UOMId":

                        List<UOMDTO> TheUOMList = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));

                        editor.Properties.DataSource = TheUOMList;

                        editor.Properties.DisplayMember = "UOMName";
                        editor.Properties.ValueMember = "UOMId";
                        editor.Properties.DropDownRows = TheUOMList.Count + 1;

                        break;

                }
            }
        }

        /// <summary>
        /// Applies a new quantity to the row at rowHandle and recomputes the values that depend on
        /// it. The limit check runs before the row is read, so a refused quantity changes nothing.
        /// Area is Few * Tool * Arz and the total is area * Price. For example, Few 2, Tool 1.5,
        /// Arz 0.8 give area 2.4, and with Price 1000 the total is 2400.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal Few = myvalue;

            // The limit flag and the maximum are read from settings on every call, not cached.
            bool maxfewcheck = m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck");

            if (maxfewcheck)
            {
                decimal maxfew = m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice");

                if (Few > maxfew)
                {
                    // Answering No refuses the quantity and leaves the row as it was.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟"
                                   , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;

                }

            }

            InvoiceZItemGrid_DapperDATA myInvoiceItem = gridView1.GetRow(rowHandle) as InvoiceZItemGrid_DapperDATA;
            if (myInvoiceItem == null) return;

            myInvoiceItem.Few = Few;

            // The cell is set as well as the object, so the grid shows the value at once.
            gridView1.SetRowCellValue(rowHandle, "Few", myInvoiceItem.Few);

            myInvoiceItem.ProductArea = Few * myInvoiceItem.Tool * myInvoiceItem.Arz;
            gridView1.SetRowCellValue(rowHandle, "ProductArea", myInvoiceItem.ProductArea);

            // The total is assigned only on the row object here; no SetRowCellValue follows for
            // TotalPrice.
            myInvoiceItem.TotalPrice = myInvoiceItem.ProductArea * myInvoiceItem.Price;

            // A zero price marks the line with _EshantionText. A non-zero price clears the
            // description only when it contains that text, so other text the user wrote is kept.
            if (myInvoiceItem.Price == decimal.Zero)
            {
                myInvoiceItem.Description = _EshantionText;
            }
            else
            {
                if (myInvoiceItem.Description.IndexOf(_EshantionText) >= 0)
                {
                    myInvoiceItem.Description = "";
                }
            }

            gridView1.SetRowCellValue(rowHandle, "Description", myInvoiceItem.Description);

            // The weight step runs only when _Kit contains "Vazn" past its first character. Weight
            // is Few * FewInUOM * the product's unit weight, so 3 * 12 * 0.5 = 18.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                ProductInRowInvoiceFDATA myPro = m_ProductDA.GetProductInRowInvoiceF(myInvoiceItem.ProductId);
                if (myPro == null)
                {
                    // If the product cannot be found, the method stops after the area and
                    // description are already updated, and the weight keeps its old value.
                    XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                myInvoiceItem.Vazn = Few * myInvoiceItem.FewInUOM * myPro.Vazn;
                gridView1.SetRowCellValue(rowHandle, "Vazn", myInvoiceItem.Vazn);
            }
        }


        /// <summary>
        /// Fires on every change to the quantity text. Empty text is skipped. Text ending in '.' is
        /// also skipped, so typing "12." waits until "12.5" before anything is recomputed.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;

            if (txt == null) return;

            if (Convert.ToString(txt.EditValue) == "") return;

            if (Convert.ToString(txt.EditValue).EndsWith(".")) return;

            // Text that is not a number, such as one with two dots, is skipped like a partial entry.
            decimal MyValue;
            if (!decimal.TryParse(Convert.ToString(txt.EditValue), out MyValue)) return;

            // The focused row handle is used because this editor belongs to the focused cell.
            CallFewChanged(gridView1.FocusedRowHandle, MyValue);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceZItemGrid_DapperDATA _row && _row.Few != MyValue)
                txt.EditValue = _row.Few;

        }

        private void groupControl_Invoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Same key filter as the quantity editor: digits, '.' and backspace only.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies a new unit price to the row at rowHandle and recomputes its total and
        /// description. When the price is over the limit, a No answer for the open price cell
        /// resets the editor and returns. For any other caller the question repeats until Yes.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal Price = myvalue;

            bool maxpricecheck = m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck");

            if (maxpricecheck)
            {
                decimal maxprice = m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice");

                if (Price > maxprice)
                {
                    // The dialog repeats until Yes for a price the program wrote (the whole
                    // column's change, a unit's price); only a price typed into the open price cell
                    // is refused by No, which leaves the row as it was.
                    while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟"
                       , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is InvoiceZItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
                }

            }


            // The row is fetched only after the limit check has passed, so a refused price leaves
            // the row object untouched.
            InvoiceZItemGrid_DapperDATA myInvoiceItem = gridView1.GetRow(rowHandle) as InvoiceZItemGrid_DapperDATA;
            if (myInvoiceItem == null) return;

            myInvoiceItem.Price = Price;

            // Uses the stored area, not the quantity. Area 2.4 at price 1500 gives 3600.
            myInvoiceItem.TotalPrice = myInvoiceItem.ProductArea * myInvoiceItem.Price;
            // The total goes to the focused row's cell, while Description below goes to rowHandle.
            // The two are the same row when the call comes from the price editor.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", myInvoiceItem.TotalPrice);

            if (myInvoiceItem.Price == decimal.Zero)
            {
                myInvoiceItem.Description = _EshantionText;
            }
            else
            {
                if (myInvoiceItem.Description.IndexOf(_EshantionText) >= 0)
                {
                    myInvoiceItem.Description = "";
                }
            }

            gridView1.SetRowCellValue(rowHandle, "Description", myInvoiceItem.Description);

        }

        /// <summary>
        /// Same parsing guards as the quantity editor. No check follows the call, because
        /// CallPriceChanged resets the open cell itself when a price is refused.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;

            if (txt == null) return;

            if (Convert.ToString(txt.EditValue) == "") return;

            if (Convert.ToString(txt.EditValue).EndsWith(".")) return;

            decimal MyValue;
            if (!decimal.TryParse(Convert.ToString(txt.EditValue), out MyValue)) return;

            CallPriceChanged(gridView1.FocusedRowHandle, MyValue);

        }

        /// <summary>
        /// Guards typing into the technical-code cell. The auto-filter row and invalid handles are
        /// ignored.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit)) return;

            int myrowindex = gridView1.FocusedRowHandle;

            if (myrowindex == DevExpress.XtraGrid.GridControl.InvalidRowHandle || myrowindex == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // The question is asked only when DontShowSearchProduct is set, that is, when
            // GetMySetting installed plain text editors for the code columns.
            if (DontShowSearchProduct)
            {
                if (gridView1.GetFocusedRowCellValue("ProductId") != null && Convert.ToString(gridView1.GetFocusedRowCellValue("ProductId")) != "")
                {
                    // Yes moves focus to the new-item row so the code is typed on an empty line;
                    // No keeps the row and drops the key. Neither overwrites the current product.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟"
                   , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                    return;
                }

            }

            // Records in _KeyPressInInvoice that a key was let through to the code cell.
            _KeyPressInInvoice = true;


        }



        /// <summary>
        /// Closing is never questioned when _RestoreFormClick or myLockForm.forceclose is set, or
        /// when the form is not in NewMode.
        /// </summary>
        private void InvoiceZForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick || myLockForm.forceclose) return;

            if (NewMode)
            {
                // Yes deletes the auto-saved draft with id InvoiceAutoSaveId and resets the draft
                // object and id to 0, so nothing refers to the deleted record. No cancels the
                // close.
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Removes the focused line by copying the bound data into a new list, removing one item,
        /// and binding that list again. The invoice data and the grid then share the same new list.
        /// Focus is put back on the same handle, so the following line moves into the removed
        /// line's place.
        /// </summary>
        private void myDelOneRow()
        {
            int RowIndex = gridView1.FocusedRowHandle;

            // Only real data rows are removed. RowIndex is mapped to its list index before removal,
            // so sorting or grouping does not change which item is removed.
            if (RowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowIndex != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                && gridView1.IsDataRow(RowIndex))
            {
                // Per-machine settings are keyed by the host name, trimmed and lower-cased, so
                // each workstation has its own choice about asking before a delete.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {


                        List<InvoiceZItemGrid_DapperDATA> MyList = (gridControl1.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList();
                        // GetDataSourceRowIndex turns the view handle into a list position. For
                        // example, with the list [A, B, C] sorted so that C shows first, handle 0
                        // maps to index 2 and C is the item removed.
                        MyList.RemoveAt(gridView1.GetDataSourceRowIndex(RowIndex));
                        my_InvoiceDATA.TheInvoiceZItemGridByDapper = MyList;
                        gridControl1.DataSource = MyList;
                        gridControl1.ForceInitialize();

                        gridView1.FocusedRowHandle = RowIndex;

                        gridView1.SelectRow(RowIndex);
                    }
                }
                else
                {
                    // This is the same removal as above, taken without a question.
                    List<InvoiceZItemGrid_DapperDATA> MyList = (gridControl1.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList();
                    MyList.RemoveAt(gridView1.GetDataSourceRowIndex(RowIndex));
                    my_InvoiceDATA.TheInvoiceZItemGridByDapper = MyList;
                    gridControl1.DataSource = MyList;
                    gridControl1.ForceInitialize();

                    gridView1.FocusedRowHandle = RowIndex;

                    gridView1.SelectRow(RowIndex);
                }

            }
        }


        /// <summary>
        /// Opens the serial picker for the focused data row, passing the row's current serial list
        /// and 0 as the serial id. After OK, it stores the chosen serials and writes them into the
        /// cell as text.
        /// </summary>
        private void repositoryItemButtonEdit_ProductSerial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit txt = sender as DevExpress.XtraEditors.ButtonEdit;

            if (txt == null) return;

            int myrowindex = gridView1.FocusedRowHandle;

            if (myrowindex == DevExpress.XtraGrid.GridControl.InvalidRowHandle || myrowindex == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                 || !gridView1.IsDataRow(myrowindex)) return;

            InvoiceZItemGrid_DapperDATA myInvoiceItem = gridView1.GetRow(myrowindex) as InvoiceZItemGrid_DapperDATA;
            if (myInvoiceItem == null) return;

            int MyProductSerialId = 0;

            Product_SerialList SerialForm = new Product_SerialList(my_InvoiceDATA.InvoiceId, MyProductSerialId, myInvoiceType, myInvoiceItem.AnbarId,
                   myInvoiceItem.ProductId, NewMode, myInvoiceItem.TheProduct_SerialList);

            if (SerialForm.ShowDialog() == DialogResult.OK)
            {
                // The returned list replaces the row's list before the serials are checked.
                myInvoiceItem.TheProduct_SerialList = SerialForm.Product_Serial_Data;

                string serialsText = "";
                for (int i = 0; i < myInvoiceItem.TheProduct_SerialList.Count; i++)
                {
                    // Each serial is read again by its id. If any one of them is inactive, the
                    // row's whole list is emptied, a message is shown, and the cell text is left
                    // unchanged.
                    Product_SerialDATA ps = m_Product_SerialDA.GetByIdByDapper(myInvoiceItem.TheProduct_SerialList[i].Product_SerialId);
                    if (ps.IsActive == false)
                    {
                        myInvoiceItem.TheProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال انتخاب شده غیر فعال است" + "\n" + "سریال = " + ps.ProductSerial);
                        return;
                    }
                    // Serials are joined with " , ".
                    serialsText = serialsText + myInvoiceItem.TheProduct_SerialList[i].ProductSerial + " , ";
                }

                // Removing the last two characters drops the final ", ". So "A , B , " becomes "A
                // , B ", which keeps one trailing space.
                if (serialsText.Length > 0) serialsText = serialsText.Substring(0, serialsText.Length - 2);

                // Text longer than 500 characters is cut at 500.
                if (serialsText.Length > 500) serialsText = serialsText.Substring(0, 500);
                txt.EditValue = serialsText;
            }
        }

        /// <summary>
        /// Recomputes one product's average purchase price in one warehouse and saves it with
        /// UpdateAvePurchasePrice. The starting value is the opening stock FirstExist times
        /// FirstPurchasePrice. Each row of the Invoice table then adds to or subtracts from both
        /// the value and the quantity.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            decimal ExistAnbar = 0;
            decimal FirstPriceAnbar = 0;
            ExistAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            FirstPriceAnbar = _Mypro.FirstPurchasePrice * ExistAnbar;

            System.Data.DataSet dsInvoiceK = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);

            // With no invoice rows, the average is opening value divided by opening quantity, or 0
            // when the opening quantity is 0. It is saved only when the two production queries
            // also return no rows; otherwise the stored average is not changed.
            if (dsInvoiceK.Tables["Invoice"].Rows.Count == 0)
            {
                //baraye inke fght Invoice haye tolidi hast
                if (ExistAnbar == 0)
                {
                    ExistAnbar = 1;
                    FirstPriceAnbar = 0;
                }

                Invoice_TolidDA InvoiceTDA = new Invoice_TolidDA();

                System.Data.DataSet dsInvoiceT = InvoiceTDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet dsInvoiceJ = InvoiceTDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);

                if (dsInvoiceT.Tables["Invoice_Tolid"].Rows.Count == 0 && dsInvoiceJ.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, FirstPriceAnbar / ExistAnbar);
                }
            }
            else
            {
                Pro_UOMDA uomDA = new Pro_UOMDA();
                for (int i = 0; i < dsInvoiceK.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal Price = 0;
                    decimal Existances = 0;
                    decimal ConvertionFactor = 1;

                    Pro_UOMDATA myProUOM = uomDA.GetByProductId_UOMId(Convert.ToInt32(dsInvoiceK.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(dsInvoiceK.Tables["Invoice"].Rows[i]["UOMId"]));

                    // A Pro_UOMId of 0 means no conversion record exists for this unit, so the
                    // factor stays 1.
                    if (myProUOM.Pro_UOMId == 0)
                        ConvertionFactor = 1;
                    else
                        ConvertionFactor = myProUOM.ConvertionFactor;

                    // By operator precedence this is (Few * price - DiscountValue) / factor. For
                    // example, Few 5, price 120, discount 50 and factor 1 give 550.
                    Price = Convert.ToDecimal(dsInvoiceK.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(dsInvoiceK.Tables["Invoice"].Rows[i]["price"])
                        - Convert.ToDecimal(dsInvoiceK.Tables["Invoice"].Rows[i]["DiscountValue"])
                        / Convert.ToDecimal(dsInvoiceK.Tables["Invoice"].Rows[i]["Few"])) / ConvertionFactor;

                    // The quantity added is the raw Few and is not divided by the conversion
                    // factor.
                    Existances = Convert.ToDecimal(dsInvoiceK.Tables["Invoice"].Rows[i]["Few"]);

                    // Rows of type "K" add to the value and quantity; every other type subtracts.
                    // For example, opening 10 units worth 1000, plus a K row worth 550 for 5
                    // units, minus another row worth 450 for 3 units, gives 1100 / 12 ≈ 91.67.
                    if (dsInvoiceK.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        FirstPriceAnbar = FirstPriceAnbar + Price;
                        ExistAnbar = ExistAnbar + Existances;
                    }
                    else
                    {
                        FirstPriceAnbar = FirstPriceAnbar - Price;
                        ExistAnbar = ExistAnbar - Existances;
                    }
                }


                // A zero quantity is replaced by 1 with a value of 0, so the saved average is 0
                // and no division by zero happens.
                if (ExistAnbar == 0)
                {
                    ExistAnbar = 1;
                    FirstPriceAnbar = 0;
                }

                //hatman motlagh be mosbat shvad
                FirstPriceAnbar = Math.Abs(FirstPriceAnbar);
                ExistAnbar = Math.Abs(ExistAnbar);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, FirstPriceAnbar / ExistAnbar);
            }

            dsInvoiceK = null;

        }

        /// <summary>
        /// Empties the invoice lines. The grid is bound to an array copy of the new empty list, not
        /// to the list object itself as in myDelOneRow.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_InvoiceDATA.TheInvoiceZItemGridByDapper = new List<InvoiceZItemGrid_DapperDATA>();
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceZItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }


        /// <summary>
        /// Clears all lines after two checks. First, when NotAlowForDelRow is on and the user is
        /// not a supervisor, a password must be entered. Then the user must confirm the delete.
        /// </summary>
        private void myDelAllRow()
        {
            bool ContinueDelAll = false;
            //age chak Securityfelded rooshan bode va apamojarestike forosnde hast yani nmitoone radif ha hazf she
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm Ramz = new SecurityForDelRowForm();
                // Cancelling the password dialog leaves ContinueDelAll false, so nothing is
                // deleted.
                if (Ramz.ShowDialog() == DialogResult.OK)
                {

                    string _EnteredRamz = Ramz._Ramz;

                    // The stored setting is decrypted and compared with the entered text by exact,
                    // case-sensitive string equality.
                    string _RamzFromDatabase = Welvevik.MODEL.DA.EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    if (_EnteredRamz == _RamzFromDatabase)
                    {
                        //ok
                        ContinueDelAll = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);


                    }
                }

            }
            else
            {
                ContinueDelAll = true;
            }

            if (ContinueDelAll == false) return;

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ",
              MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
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
        /// Opens the settings dialog, then reloads the product lookup: the new-invoice list in
        /// NewMode, or the list for this invoice otherwise. Fields filled by GetMySetting are not
        /// read again here. Any exception is shown as a message.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm myForm = new SoftWareSettingForm();
                myForm.ShowDialog();

                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Copies settings into form fields from two places: per-machine values from
        /// m_MyPcDefaultDA, keyed by the trimmed, lower-cased host name, and program-wide values
        /// from m_SoftwareSettingDA. At the end it chooses the editors for the code columns.
        /// </summary>
        private void GetMySetting()
        {
            //setting
            AutoPrintZayeaat = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintZayeaat");
            FewZayeaatPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewZayeaatPrint");

            AutoInvoiceZHavalehPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceZHavalehPrint");
            InvoiceZHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZHavalehFewPrint");

            NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");

            ZayeatHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar");
            ZayeatDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            myZayeaatNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ZayeaatNegativeSale");

            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");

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

            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");

            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");

            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            // Without DontShowSearchProduct, both code columns use the popup search editor. With
            // it, they use plain text editors, and the technical-code key handler then asks before
            // typing over a filled row.
            if (!DontShowSearchProduct)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }

            // Read last of all, after the editors have been chosen.
            PhiTypeInZayeat = m_SoftwareSettingDA.GetIdByName("PhiTypeInZayeat");

        }
    }

}
