/*
 * Handles the print-order form's cost grid and its product-line grid. Each cost toolbar button
 * rebuilds myInvoice_TolidHazinehSarfaslList from the rows gridView_Hazineh currently shows,
 * applies an insert, edit or delete to that list, and rebinds the grid to an array copy of it.
 * insertProductIntoGridview either adds to the quantity of a matching line or appends a new line
 * to _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper, then rebinds
 * gridControl1. The quantity and price cell editors recompute the focused row's TotalPrice.
 * gridView1_FocusedRowChanged keeps myProductInRow matched to the focused row, and those editor
 * handlers do nothing while it is null.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using System.Net;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        #region Event Methods  

        /// <summary>
        /// The button Tag is turned into an int: 0 inserts, 1 edits, 2 deletes and 3 opens a print
        /// preview; any other number does nothing. A null Tag converts to 0 and so acts as insert,
        /// while a non-numeric Tag throws from Convert.ToInt32.
        /// </summary>
        private void groupControl_Hazineha_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int mytag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (mytag)
            {
                case 0://Insert
                    {
                        // A cost line can only be inserted once a product is chosen in
                        // lookUpEdit_Product; otherwise the message is shown and neither the list
                        // nor the grid changes.
                        if (lookUpEdit_Product.EditValue == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام کالا مشخص نشده است");
                            return;
                        }

                        // The list is rebuilt from the rows the view shows now, in their current
                        // order, so each RowIndex equals its position in the grid. Empty cells
                        // become 0 for numbers and "" for text through Convert. If the dialog is
                        // then cancelled, the list has been rebuilt but the grid is not rebound.
                        myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
                        for (int i = 0; i < gridView_Hazineh.DataRowCount; i++)
                        {
                            var thisDTO = new Invoice_TolidHazinehSarfaslDTO();
                            thisDTO.RowIndex = i;
                            thisDTO.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidHazinehSarfaslId"));
                            thisDTO.Invoice_TolidId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidId"));
                            thisDTO.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslId"));
                            thisDTO.HazinehSarfaslCode = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslCode"));
                            thisDTO.HazinehSarfaslName = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslName"));
                            thisDTO.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(i, "HazinehValue"));
                            myInvoice_TolidHazinehSarfaslList.Add(thisDTO);
                        }
                        var frm = new Invoice_TolidHazinehForm();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            var ahi = frm.MyInvoice_TolidHazinehSarfasl;
                            // The code and name shown in the grid come from the record looked up
                            // by the id the dialog returned, not from the dialog itself; only the
                            // amount is taken from the dialog.
                            var ahs = m_SarfaslDA.GetByIdByDapper(ahi.HazinehSarfaslId);
                            var thisDTO = new Invoice_TolidHazinehSarfaslDTO();
                            // The new line's RowIndex is the current row count, so it lands after
                            // every rebuilt row. Example: with 3 rows shown it gets index 3. Its
                            // id is 0 and its invoice id is the current invoice's.
                            thisDTO.RowIndex = gridView_Hazineh.DataRowCount;
                            thisDTO.Invoice_TolidHazinehSarfaslId = 0;
                            thisDTO.Invoice_TolidId = _mySefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId;
                            thisDTO.HazinehSarfaslId = ahs.SarfaslId;
                            thisDTO.HazinehSarfaslCode = ahs.SarfaslCode;
                            thisDTO.HazinehSarfaslName = ahs.SarfaslName;
                            thisDTO.HazinehValue = ahi.HazinehValue;
                            myInvoice_TolidHazinehSarfaslList.Add(thisDTO);
                            // The grid is bound to a ToArray snapshot, so later changes to the
                            // list only appear after the next rebind. Every case that changes the
                            // list rebinds it and calls ForceInitialize.
                            gridControl_Hazineh.DataSource = myInvoice_TolidHazinehSarfaslList.ToArray();
                            gridControl_Hazineh.ForceInitialize();
                        }

                        break;
                    }
                case 1://Edit
                    {
                        // Edit and delete both act only on a real data row: not the invalid
                        // handle, not the auto-filter row, and one whose HazinehSarfaslCode is not
                        // empty.
                        int focusedRowHandle = gridView_Hazineh.FocusedRowHandle;
                        if (focusedRowHandle != GridControl.InvalidRowHandle && focusedRowHandle != GridControl.AutoFilterRowHandle &&
                          gridView_Hazineh.IsDataRow(focusedRowHandle) && Convert.ToString(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "HazinehSarfaslCode")) != "")
                        {
                            // The dialog is opened pre-filled with the ids and amount read from
                            // the focused row's cells.
                            var ahi = new Invoice_TolidHazinehSarfaslDATA();
                            ahi.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "Invoice_TolidHazinehSarfaslId"));
                            ahi.Invoice_TolidId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "Invoice_TolidId"));
                            ahi.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "HazinehSarfaslId"));
                            ahi.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "HazinehValue"));
                            // The focused row handle is kept now, before the dialog opens. It
                            // is used afterwards to find the same line in the rebuilt list.
                            int MyRowIndex = focusedRowHandle;
                            var frm = new Invoice_TolidHazinehForm(ahi);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                ahi = frm.MyInvoice_TolidHazinehSarfasl;
                                var ahs = m_SarfaslDA.GetByIdByDapper(ahi.HazinehSarfaslId);
                                var thisDTO = new Invoice_TolidHazinehSarfaslDTO();
                                // The match below compares this row handle with the loop index i
                                // used when the list is rebuilt. So the edited entry is found by
                                // its position in the view, not by any id.
                                thisDTO.RowIndex = MyRowIndex;
                                // The edited entry's id is set to 0 along with the other values,
                                // and all of them are copied over the matched row below.
                                thisDTO.Invoice_TolidHazinehSarfaslId = 0;
                                thisDTO.Invoice_TolidId = _mySefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId;
                                thisDTO.HazinehSarfaslId = ahi.HazinehSarfaslId;
                                thisDTO.HazinehSarfaslCode = ahs.SarfaslCode;
                                thisDTO.HazinehSarfaslName = ahs.SarfaslName;
                                thisDTO.HazinehValue = ahi.HazinehValue;
                                myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
                                for (int i = 0; i < gridView_Hazineh.DataRowCount; i++)
                                {
                                    var NewDTO = new Invoice_TolidHazinehSarfaslDTO();
                                    NewDTO.RowIndex = i;
                                    NewDTO.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidHazinehSarfaslId"));
                                    NewDTO.Invoice_TolidId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidId"));
                                    NewDTO.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslId"));
                                    NewDTO.HazinehSarfaslCode = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslCode"));
                                    NewDTO.HazinehSarfaslName = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslName"));
                                    NewDTO.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(i, "HazinehValue"));
                                    myInvoice_TolidHazinehSarfaslList.Add(NewDTO);
                                }
                                // Only the first entry whose RowIndex equals the kept handle is
                                // overwritten. Example: handle 2 with rows 0 to 4 overwrites the
                                // third entry, and the others keep the values read from the grid.
                                for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
                                {
                                    int myRowIndex = myInvoice_TolidHazinehSarfaslList[i].RowIndex;
                                    if (MyRowIndex == myRowIndex)
                                    {
                                        myInvoice_TolidHazinehSarfaslList[i].RowIndex = MyRowIndex;
                                        myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidHazinehSarfaslId = thisDTO.Invoice_TolidHazinehSarfaslId;
                                        myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidId = thisDTO.Invoice_TolidId;
                                        myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslId = thisDTO.HazinehSarfaslId;
                                        myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslCode = thisDTO.HazinehSarfaslCode;
                                        myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslName = thisDTO.HazinehSarfaslName;
                                        myInvoice_TolidHazinehSarfaslList[i].HazinehValue = thisDTO.HazinehValue;
                                        break;
                                    }
                                }
                                gridControl_Hazineh.DataSource = myInvoice_TolidHazinehSarfaslList.ToArray();
                                gridControl_Hazineh.ForceInitialize();
                            }
                        }
                        break;
                    }
                case 2://Delete
                    {
                        int focusedRowHandle = gridView_Hazineh.FocusedRowHandle;
                        if (focusedRowHandle != GridControl.InvalidRowHandle && focusedRowHandle != GridControl.AutoFilterRowHandle &&
                          gridView_Hazineh.IsDataRow(focusedRowHandle) && Convert.ToString(gridView_Hazineh.GetRowCellValue(focusedRowHandle, "HazinehSarfaslCode")) != "")
                        {
                            // Cancel returns at once, so neither the list nor the grid changes.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                            {
                                return;
                            }
                            else
                            {
                                myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
                                for (int i = 0; i < gridView_Hazineh.DataRowCount; i++)
                                {
                                    var NewDTO = new Invoice_TolidHazinehSarfaslDTO();
                                    NewDTO.RowIndex = i;
                                    NewDTO.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidHazinehSarfaslId"));
                                    NewDTO.Invoice_TolidId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "Invoice_TolidId"));
                                    NewDTO.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslId"));
                                    NewDTO.HazinehSarfaslCode = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslCode"));
                                    NewDTO.HazinehSarfaslName = Convert.ToString(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslName"));
                                    NewDTO.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(i, "HazinehValue"));
                                    myInvoice_TolidHazinehSarfaslList.Add(NewDTO);
                                }
                                // The entry whose RowIndex equals the focused handle is removed.
                                // Example: three rows with handle 1 focused leave rows 0 and 2,
                                // and the grid is rebound with two rows.
                                for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
                                {
                                    int myRowIndex = myInvoice_TolidHazinehSarfaslList[i].RowIndex;
                                    if (focusedRowHandle == myRowIndex)
                                    {
                                        myInvoice_TolidHazinehSarfaslList.RemoveAt(i);
                                    }
                                }
                                gridControl_Hazineh.DataSource = myInvoice_TolidHazinehSarfaslList.ToArray();
                                gridControl_Hazineh.ForceInitialize();
                                
                            }

                        }
                        break;
                    }
                case 3://Print
                    // Opens the cost grid's ribbon print preview without touching the list.
                    gridView_Hazineh.ShowRibbonPrintPreview();
                    break;
            }
        }

        #region GridView Events 
        /// <summary>
        /// Which row type is checked depends on checkEdit_HasTolidFormula. Formula rows are
        /// rejected when TotalPrice, Few or NewFew is negative; plain item rows are rejected when
        /// TotalPrice or Few is negative. A row that is not of the expected type fails the cast and
        /// is accepted. Example: Few of -1 sets Valid to false with the error text.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            var V = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (V == null)
                return;
            int rowhandle = e.RowHandle;
            if (checkEdit_HasTolidFormula.Checked)
            {
                var it1 = gridView1.GetRow(rowhandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                if (it1 == null)
                    return;
                if (it1.TotalPrice < 0 || it1.Few < 0 || it1.NewFew < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
                }
            }
            else
            {
                var it2 = gridView1.GetRow(rowhandle) as Invoice_TolidItemGrid_DapperDATA;
                if (it2 == null)
                    return;
                if (it2.TotalPrice < 0 || it2.Few < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
                }
            }
        }
        /// <summary>
        /// A '+' key opens the quantity dialog for the focused row. Any other key on a row that
        /// already holds a product asks whether to move to the empty row.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            var te = sender as DevExpress.XtraEditors.TextEdit;
            if (te == null)
                return;
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle == GridControl.InvalidRowHandle ||
              focusedRowHandle == GridControl.AutoFilterRowHandle)
                return;
            if (e.KeyChar == '+')
            {
                // Handled is set before any other check, so a '+' is never typed into the code
                // cell, even when the row is not an item row.
                e.Handled = true;
                var it = gridView1.GetRow(focusedRowHandle) as Invoice_TolidItemGrid_DapperDATA;
                if (it == null)
                    return;
                ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After the new quantity is applied, focus moves to the new-item row, ready
                    // for the next product code.
                    CallFewChanged(focusedRowHandle, frm.myNewFew);
                    ColumnView V = gridView1 as ColumnView;
                    V.GridControl.Focus();
                    V.FocusedRowHandle = GridControl.NewItemRowHandle;
                    V.SelectRow(GridControl.NewItemRowHandle);
                }
            }
            else
            {
                // This flag is set to true for every key other than '+' that reaches here on a
                // valid row, whether or not the question below is asked.
                _KeyPressInInvoice = true;
                object FocRowVal;
                // The question is asked only when the focused row's ProductId is neither null nor
                // empty text, that is, only when the row already holds a product.
                FocRowVal = gridView1.GetFocusedRowCellValue("ProductId");

                if (FocRowVal != null)
                {
                    if (Convert.ToString(FocRowVal) != "")
                    {
                        // Yes moves to the empty row; No keeps the row and drops the key.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        else
                            e.Handled = true;
                        return;
                    }
                }
            }

        }
        /// <summary>
        /// Adds a scanned or chosen product as an invoice line. s1 is the code as entered.
        /// usethisFew with thisFew overrides the quantity, and usethisPrice with thisPrice
        /// overrides the price. An inactive product is refused with a warning. When
        /// mySumTekrariInOwnRow is on, a matching existing line has its quantity raised instead of
        /// a new line being added.
        /// </summary>
        void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice)
        {
            if (productAnbarData.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + productAnbarData.TheProduct.ProductName, "اخطار",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            bool IsnewProduct = true;
            if (mySumTekrariInOwnRow == true)
            {
                // Column filters are cleared first so that DataRowCount covers every line. The
                // scan runs from the last row to the first, so the latest matching line is the one
                // that gets the added quantity.
                gridView1.ClearColumnsFilter();
                {
                    for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                    {
                        var it = gridView1.GetRow(i) as Invoice_TolidItemGrid_DapperDATA;
                        {
                            // If any scanned row's product cannot be found, the message is shown
                            // and the whole insert stops. No line is merged or added.
                            var xtrapro = m_ProductDA.GetProductInRowInvoiceF(it.ProductId);
                            if (xtrapro == null)
                            {
                                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // The unit used for matching is the product's base unit, unless s1 is
                            // a unit code registered for this same product. A unit record that
                            // belongs to another product is replaced, so its unit is not used.
                            var thisUOMId2 = productAnbarData.TheProduct.UOMId;
                            var thiproUOM = m_ProUOMDA.GetByCode(s1);
                            if (productAnbarData.ProductId != thiproUOM.ProductId)
                            {
                                thiproUOM = new Pro_UOMDATA();
                            }

                            if (thiproUOM.Pro_UOMId != 0)
                            {
                                thisUOMId2 = thiproUOM.UOMId;
                            }
                            // A merge needs the same AnbarId, product and unit, and an empty
                            // description. A line that has a description never receives added
                            // quantity.
                            if (productAnbarData.AnbarId == it.AnbarId
                                && productAnbarData.ProductId == it.ProductId
                                && thisUOMId2 == it.UOMId
                                && it.Description.Trim() == "")
                            {
                                //Fill Few
                                if (usethisFew == false)
                                {
                                    // A code of at least 12 characters, with UseDijiBarCode on and
                                    // GetCodeNoScale false, carries a quantity in characters 7 to
                                    // 11. With the VaznFlagCode prefix it is divided by 1000, and
                                    // with the FewFlagCode prefix it is used as it is. Example:
                                    // digits 01250 add 1.25 or 1250 respectively. Any other code
                                    // adds 1.
                                    if (s1.Length >= 12)
                                    {
                                        if (UseDijiBarCode && GetCodeNoScale == false)
                                        {
                                            if (s1.Substring(0, 2) == VaznFlagCode)
                                            {
                                                decimal few = (Convert.ToDecimal(s1.Trim().Substring(7, 5))) / 1000;
                                                few = few + it.Few;
                                                it.Few = few;
                                            }
                                            else if (s1.Substring(0, 2) == FewFlagCode)
                                            {
                                                decimal few = (Convert.ToDecimal(s1.Trim().Substring(7, 5)));
                                                few = few + it.Few;
                                                it.Few = few;
                                            }
                                            else
                                            {
                                                it.Few = it.Few + 1;
                                            }
                                        }
                                        else
                                        {
                                            it.Few = it.Few + 1;
                                        }
                                    }
                                    else
                                    {
                                        it.Few = it.Few + 1;
                                    }
                                }
                                else
                                {
                                    // A quantity given by the caller is added to the line's
                                    // existing quantity rather than replacing it.
                                    it.Few = it.Few + thisFew;
                                }

                                // The line total is recalculated from the new quantity and the
                                // existing price. The line is written back to the list at its data
                                // source index and the grid is bound again.
                                it.TotalPrice = it.Few * it.Price;
                                IsnewProduct = false;
                                // GetDataSourceRowIndex maps view row i to its index in the list,
                                // which is needed because sorting can make the view order differ
                                // from the list order.
                                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper[gridView1.GetDataSourceRowIndex(i)] = it;
                                gridControl1.DataSource = _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
                                gridControl1.ForceInitialize();
                                break;
                            }
                        }
                    }
                }
            }

            // Reached when merging is off, or when no existing line matched.
            if (IsnewProduct)
            {
                var it = new Invoice_TolidItemGrid_DapperDATA();

                it.Product_AnbarId = productAnbarData.Product_AnbarId;
                it.AnbarId = productAnbarData.AnbarId;
                it.ProductId = productAnbarData.ProductId;
                // The line's code starts as the whole entered code. For codes with a quantity
                // prefix it is replaced below by characters 2 to 6.
                it.ProductCode = s1;
                it.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                it.ProductName = productAnbarData.TheProduct.ProductName;
                it.BaseUOMId = productAnbarData.TheProduct.UOMId;
                it.UOMId = thisUOMId;
                it.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                it.FewInUOM = thisFewInUOM;
                it.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                it.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // When the code carries no quantity, the quantity is 1 if FewOneAtInvoice is on or
                // the product's Model equals the "#*Not_Article*#" marker; otherwise it is the
                // product's Exist value. The same rule repeats in all three fallback branches.
                if (usethisFew == false)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && GetCodeNoScale == false)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal few = (Convert.ToDecimal(s1.Trim().Substring(7, 5))) / 1000;
                                it.Few = few;
                                it.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal few = (Convert.ToDecimal(s1.Trim().Substring(7, 5)));
                                it.Few = few;
                                it.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else
                            {
                                if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                {
                                    it.Few = 1;

                                }
                                else
                                {
                                    it.Few = productAnbarData.Exist;
                                }
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                it.Few = 1;
                            }
                            else
                            {
                                it.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            it.Few = 1;
                        }
                        else
                        {
                            it.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    it.Few = thisFew;
                }


                // Without a caller price, the price comes from the combo: index 0 takes
                // AvePurchasePrice and index 1 takes PurchasePrice. Any other index, including -1
                // when nothing is selected, leaves 0. Example: Few 1.25 at a PurchasePrice of 8000
                // gives a TotalPrice of 10000.
                decimal myPrice = 0;
                if (usethisPrice == false)
                {
                    switch (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex)
                    {
                        case 0://AvePurchasePrice
                            {
                                myPrice = productAnbarData.TheProduct.AvePurchasePrice;
                                break;
                            }
                        case 1://PurchasePrice
                            {
                                myPrice = productAnbarData.TheProduct.PurchasePrice;
                                break;
                            }
                        default:
                            break;
                    }
                }
                else
                {
                    myPrice = thisPrice;
                }



                it.Price = myPrice;
                it.TotalPrice = it.Few * it.Price;
                // The product's description is copied only when the per-machine setting
                // CommentProductAtInvoice is true for this host name, trimmed and lowercased. A
                // line given a description this way is not merged into by later scans.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    it.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    it.Description = "";
                }
                // The new line is appended to the invoice's item list, and the grid is rebound to
                // a fresh array of that list.
                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.Add(it);
                gridControl1.DataSource = _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
                gridControl1.ForceInitialize();

            }
        }

        /// <summary>
        /// Does nothing while the focused row has no product. Empty text is turned into 0. A value
        /// that cannot convert to decimal shows the exception message and leaves TotalPrice as it
        /// was.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            if (myProductInRow == null) return;
            var te = sender as DevExpress.XtraEditors.TextEdit;
            if (te == null) return;
            if (Convert.ToString(te.EditValue) == "") te.EditValue = 0;
            decimal myvalue = 0;
            try
            {
                myvalue = Convert.ToDecimal(te.EditValue);
            }
            catch (Exception xtra)
            {
                XtraMessageBox.Show(xtra.Message);
                return;
            }
            CallPriceChanged(myvalue);
        }
        /// <summary>
        /// Uses the new price with the Few value already stored in the row, because the edited
        /// price is still in the editor. Example: Few 3 at a new price of 2500 sets TotalPrice to
        /// 7500. The Price cell itself is not written here.
        /// </summary>
        private void CallPriceChanged(decimal myvalue)
        {
            decimal NewPrice = myvalue;
            decimal TotalPrice = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few")) * NewPrice;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", TotalPrice);
        }
        /// <summary>
        /// Works like the price handler: it ignores rows without a product, treats empty text as 0,
        /// and stops when the value is not a number.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            if (myProductInRow == null) return;
            var te = sender as DevExpress.XtraEditors.TextEdit;
            if (te == null) return;
            if (Convert.ToString(te.EditValue) == "") te.EditValue = 0;
            decimal myvalue = 0;
            try
            {
                myvalue = Convert.ToDecimal(te.EditValue);
            }
            catch (Exception xtra)
            {
                XtraMessageBox.Show(xtra.Message);
                return;
            }
            CallFewChanged(myvalue);
        }
        /// <summary>
        /// Sets TotalPrice as the new quantity times the Price already stored in the focused row,
        /// unless the quantity limit refuses the new value.
        /// </summary>
        private void CallFewChanged(decimal myvalue)
        {
            decimal NewFew = myvalue;
            // The maximum-quantity check runs only when it is switched on. A quantity above the
            // limit is asked about once, and No refuses it and leaves the row as it was.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                // The comparison is strict, so a quantity equal to the limit passes without a
                // question. Example: with MaxFewInvoice at 100, 100 passes and 100.5 asks.
                if (NewFew > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open quantity cell goes back to the row's quantity, so the grid does
                        // not post the refused value.
                        if (gridView1.ActiveEditor != null && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Few")
                            gridView1.ActiveEditor.EditValue = gridView1.GetFocusedRowCellValue("Few");
                        return;
                    }

                }
            }
            // Example: a new quantity of 4 at a stored Price of 1500 sets TotalPrice to 6000.
            decimal MyPrice = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Price"));
            decimal TotalPrice = NewFew * MyPrice;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", TotalPrice);

        }
        /// <summary>
        /// Runs on every focus move. An empty or null ProductId, such as on the new-item row, sets
        /// myProductInRow to null, which turns off the quantity and price handlers. Otherwise the
        /// product is loaded by its id, and a value that is not a number throws from
        /// Convert.ToInt32.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            object o = gridView1.GetRowCellValue(e.FocusedRowHandle, gridView1.Columns["ProductId"]);
            if (Convert.ToString(o) != "")
            {
                var idd = Convert.ToInt32(o);
                myProductInRow = m_ProductDA.GetByIdByDapper(idd);
            }
            else
            {
                myProductInRow = null;
            }
        }

        #endregion
        #endregion 
    }
}
