/*
 * Handles editing events for the invoice item grid gridView1. Key filters limit numeric cells. The
 * Arz and Tool value-changed handlers recompute a row's area, subtotal, discount, Maliat, Avarez,
 * total, Porsant and Vazn, writing each result to the bound row object and then to the grid with
 * SetRowCellValue. Product entry goes through a popup container: Enter on the empty row copies the
 * typed text into the popup search box and refreshes its grid, and an accepted close loads the
 * chosen Product_AnbarId and passes it to insertProductIntoGridview. Other handlers number the row
 * indicators, open lookup popups after the current event finishes, round popup price columns,
 * block warehouse changes on rows that cannot take them, and send '+' to a quantity dialog that
 * calls CallFewChanged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Quantity cells accept only Backspace and characters that Char.IsNumber accepts, which
        /// covers any Unicode numeric character and not only ASCII 0-9; '.' is rejected, so
        /// quantities are typed as whole numbers.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Width cells also accept '.', so decimals can be typed; text that still fails to parse is
        /// ignored by the EditValueChanged handler.
        /// </summary>
        private void RepositoryItemTextEdit_Arz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Recalculates only when the text is a complete decimal. Empty text and text ending in '.'
        /// (for example "2." on the way to "2.5") are skipped, and a failed TryParse returns
        /// silently without touching the row.
        /// </summary>
        private void RepositoryItemTextEdit_Arz_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textedit = sender as TextEdit;

            if (textedit == null)
                return;

            if (Convert.ToString(textedit.EditValue) == "")
                return;

            if (Convert.ToString(textedit.EditValue).EndsWith("."))
                return;

            decimal myvalue;
            if (!decimal.TryParse(Convert.ToString(textedit.EditValue), out myvalue))
                return;

            // The in-place editor belongs to the focused cell, so the focused row handle
            // identifies the row being edited.
            CallArzChanged(gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        /// Each step reads the rounded result of the step before it, so the order of the
        /// assignments matters. Example: Few 2, Tool 3, Arz 1.5 gives ProductArea 9. Price 1000
        /// gives SubTotalPrice 9000, and DiscountPercent 10 gives DiscountValue 900.
        /// TotalBeforMaliatAvarez is 8100, which with Maliat 9 and Avarez 3 gives 729 and 243 and a
        /// TotalPrice of 9072.
        /// </summary>
        private void CallArzChanged(int rowHandle , decimal myvalue)
        {
            decimal tmpArz = myvalue;

            InvoiceFItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;

            if (row == null)
                return;

            row.Arz = tmpArz;

            // A zero length is replaced by 1 so the area is not zeroed. The length is pushed to
            // the grid here, but the width is pushed further down, after its own default.
            if (row.Tool == 0) 
            {
                row.Tool = 1;
                gridView1.SetRowCellValue(rowHandle, "Tool", 1);
            }

            // Typing 0 for the width leaves 1 in the row and in the cell.
            if (row.Arz == 0)
            {
                row.Arz = 1;
            }
                

            gridView1.SetRowCellValue(rowHandle, "Arz", row.Arz);

            row.ProductArea = row.Few * row.Tool * row.Arz;
            gridView1.SetRowCellValue(rowHandle, "ProductArea", row.ProductArea);

            // UnitMoadel is set only on the row object and is not pushed with SetRowCellValue. It
            // is ProductArea times FewInUOM, formatted by FixedMyNumber and followed by the base
            // unit name.
            row.UnitMoadel = m_CommonDA.FixedMyNumber(Convert.ToString(row.ProductArea * row.FewInUOM)) + " " + row.BaseUOMName;

            row.SubTotalPrice = row.ProductArea * row.Price;
            // Formatting with N0 and converting back rounds to a whole number in the current
            // culture, because both calls use the same group separator; for example 9000.4 becomes
            // 9000.
            row.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", row.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", row.SubTotalPrice);
                           
            // The product is read after SubTotalPrice has already been written. If it is missing,
            // an error box appears and the discount, tax and total cells keep their earlier
            // values.
            ProductInRowInvoiceFDATA theProduct = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);

            if (theProduct == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The discount is recomputed only when DiscountPercent is positive; otherwise the
            // existing DiscountValue is kept and only rounded. A forced per-unit discount applies
            // only when the row uses the base unit. It ignores Tool and Arz, so Few 4 with a
            // product DiscountValue of 500 gives 2000.
            if (row.DiscountPercent > 0)
            {
                if (row.UOMId == row.BaseUOMId)
                {
                    if (theProduct.ForceDiscountByValue)
                        row.DiscountValue = row.Few * theProduct.DiscountValue;
                    else
                        row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
                }
                else
                {
                    row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
                }
            }

            row.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);
            
            // The rounded subtotal minus the rounded discount is the base for both taxes and for
            // the total.
            row.TotalBeforMaliatAvarez = (row.SubTotalPrice - row.DiscountValue);
            row.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", row.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);

            // Reset first so a product without Include_MaliatAvarez always ends with zero Maliat
            // and Avarez.
            row.Maliat = 0;
            row.Avarez = 0;

            if (theProduct.Include_MaliatAvarez)
            {
                // Both rates are percentages of the pre-tax total, for example 9 percent of 8100
                // gives 729.
                row.Maliat = theProduct.Maliat * row.TotalBeforMaliatAvarez / 100;
                row.Avarez = theProduct.Avarez * row.TotalBeforMaliatAvarez / 100;
            }

            row.Maliat = Convert.ToDecimal(String.Format("{0:N0}", row.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);

            row.Avarez = Convert.ToDecimal(String.Format("{0:N0}", row.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);

            // The total is the sum of already-rounded parts and is then rounded again.
            row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
            row.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", row.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

            // A zero price marks the row by replacing Description with _EshantionText. A non-zero
            // price clears the whole Description whenever it contains that text, so any other text
            // in it is lost as well.
            if (row.Price == 0)
            {
                row.Description = _EshantionText;
            }
            else
            {
                if (row.Description.IndexOf(_EshantionText) >= 0)
                    row.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", row.Description);   // این روش برای بروز رسانی استفاده شده  زیرا در روش بالائی تغییرات مشاهده شده برگشت داده می شوند

            // Porsant is TotalPrice times SahmVaseteh percent only when a VasetehId is set.
            // Otherwise both SahmVaseteh and Porsant are zeroed in the row and the grid.
            if (row.VasetehId > 0)
            {
                row.Porsant = row.TotalPrice * row.SahmVaseteh / 100;
                row.Porsant = Convert.ToDecimal(String.Format("{0:N0}", row.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }
            else
            {
                row.SahmVaseteh = 0;
                row.Porsant = 0;

                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", row.SahmVaseteh);
                row.Porsant = Convert.ToDecimal(String.Format("{0:N0}", row.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }

            // Weight is computed only when "Vazn" is found in _Kit at an index greater than 0; a
            // match at position 0 does not count.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                // Weight is quantity times FewInUOM times the product's unit weight; Tool and Arz
                // are not part of it.
                row.Vazn = row.Few * row.FewInUOM * theProduct.Vazn;
                row.Vazn = Convert.ToDecimal(String.Format("{0:N0}", row.Vazn));
                gridView1.SetRowCellValue(rowHandle, "Vazn", row.Vazn);
            }

            // Runs last, after every total is final; the returned row is only assigned to the
            // local variable.
            row = CheckMazadKasriColumn(row);
        }

        /// <summary>
        /// Uses the same guards as the width handler: empty text, a trailing '.' and unparsable
        /// text are ignored.
        /// </summary>
        private void RepositoryItemTextEdit_Tool_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textedit = sender as TextEdit;
            if (textedit == null)
                return;

            if (Convert.ToString(textedit.EditValue) == "")
                return;

            if (Convert.ToString(textedit.EditValue).EndsWith("."))
                return;
        
            decimal myvalue;
            if (!decimal.TryParse(Convert.ToString(textedit.EditValue), out myvalue))
                return;

            CallToolChanged(gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        /// Same chain as CallArzChanged, with the roles swapped. The entered length is defaulted
        /// and written first, and the width is set to 1 and written only when it is zero.
        /// </summary>
        private void CallToolChanged(int rowHandle , decimal myvalue)
        {
            decimal tmpTool = myvalue;

            InvoiceFItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;
            if (row == null)
                return;

            row.Tool = tmpTool;

            // Entering 0 leaves 1, so ProductArea never drops to zero because of the length.
            if (row.Tool == 0)
                row.Tool = 1;

            gridView1.SetRowCellValue(rowHandle, "Tool", row.Tool);

            if (row.Arz == 0)
            {
                row.Arz = 1;
                gridView1.SetRowCellValue(rowHandle, "Arz", 1);
            }

            // From here on the steps, rounding and early return on a missing product match
            // CallArzChanged.
            row.ProductArea = row.Few * row.Tool * row.Arz;
            gridView1.SetRowCellValue(rowHandle, "ProductArea", row.ProductArea);

            row.UnitMoadel = m_CommonDA.FixedMyNumber(Convert.ToString(row.ProductArea * row.FewInUOM)) + " " + row.BaseUOMName;

            row.SubTotalPrice = row.ProductArea * row.Price;
            row.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", row.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", row.SubTotalPrice);

            ProductInRowInvoiceFDATA theProduct = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);

            if (theProduct == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (row.DiscountPercent > 0)
            {
                if (row.UOMId == row.BaseUOMId)
                {
                    if (theProduct.ForceDiscountByValue)
                        row.DiscountValue = row.Few * theProduct.DiscountValue;
                    else
                        row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
                }
                else
                {
                    row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
                }
            }

            row.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);

            row.TotalBeforMaliatAvarez = (row.SubTotalPrice - row.DiscountValue);
            row.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", row.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);

            row.Maliat = 0;
            row.Avarez = 0;

            if (theProduct.Include_MaliatAvarez)
            {
                row.Maliat = theProduct.Maliat * row.TotalBeforMaliatAvarez / 100;
                row.Avarez = theProduct.Avarez * row.TotalBeforMaliatAvarez / 100;
            }

            row.Maliat = Convert.ToDecimal(String.Format("{0:N0}", row.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);

            row.Avarez = Convert.ToDecimal(String.Format("{0:N0}", row.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);

            row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
            row.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", row.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

            if (row.Price == 0)
            {
                row.Description = _EshantionText;
            }
            else
            {
                if (row.Description.IndexOf(_EshantionText) >= 0)
                    row.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", row.Description);   // این روش برای بروز رسانی استفاده شده  زیرا در روش بالائی تغییرات مشاهده شده برگشت داده می شوند

            if (row.VasetehId > 0)
            {
                row.Porsant = row.TotalPrice * row.SahmVaseteh / 100;
                row.Porsant = Convert.ToDecimal(String.Format("{0:N0}", row.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }
            else
            {
                row.SahmVaseteh = 0;
                row.Porsant = 0;

                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", row.SahmVaseteh);
                row.Porsant = Convert.ToDecimal(String.Format("{0:N0}", row.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }

            // Same "Vazn" rule as in CallArzChanged: a match at index 0 is not counted.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                row.Vazn = row.Few * row.FewInUOM * theProduct.Vazn;
                row.Vazn = Convert.ToDecimal(String.Format("{0:N0}", row.Vazn));
                gridView1.SetRowCellValue(rowHandle, "Vazn", row.Vazn);
            }

            row = CheckMazadKasriColumn(row);
        }

        /// <summary>
        /// Same filter as the width cell: digits, '.' and Backspace.
        /// </summary>
        private void RepositoryItemTextEdit_Tool_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Shows 1-based row numbers, so handle 0 displays "1". Negative handles, such as the
        /// new-item row or group rows, keep their default indicator.
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {

            if (!(sender is GridView)) return;

            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Records the grid column that opened the popup in focusedColumnInpopupContainerControl
        /// and sets the search label for it. ProductCode and MultiSearchProductName get the same
        /// label, and any other column gets a blank one.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit))
            {
                return;
            }

            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                case "MultiSearchProductName":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Enter starts a search only on a row with no bound item, such as the new-item row; a row
        /// that already holds a product returns at once, and empty text is ignored.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.PopupContainerEdit popupcontaineredit = sender as DevExpress.XtraEditors.PopupContainerEdit;

            if (popupcontaineredit == null)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                InvoiceFItemGrid_DapperDATA theRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;

                if (theRow != null)
                {
                    return;
                }

                string focusedColumn1 = Convert.ToString(popupcontaineredit.EditValue);
                if (focusedColumn1 == "")
                {
                    return;
                }

                // ابعاد و سایز پاپ آپ
                int osw = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceFpopupContainerControl_ProductCodeWidth");
                int osh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceFpopupContainerControl_ProductCodeHeight");

                if (osw > 0 && osh > 0)
                {
                    popupContainerControl_ProductCode.Width = osw;
                    popupContainerControl_ProductCode.Height = osh;
                }

                focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
                // MultiSearchProductName searches by part of the product name; every other column
                // searches by code. The popup is shown before its grid is refreshed.
                if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.EditValue = focusedColumn1;
                    popupcontaineredit.ShowPopup();
                    RefreshpopupGridByPartialProductName(focusedColumn1);
                }
                else
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = focusedColumn1;
                    popupcontaineredit.ShowPopup();
                    RefreshpopupGridByProductCode(focusedColumn1);
                }

            }

        }

        /// <summary>
        /// Only a normal close that accepts the value inserts a product; cancelling leaves the grid
        /// unchanged.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        { 
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                int currentFocusedRowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                // Skips InvalidRowHandle and -2147483646, and IsDataRow then filters out group
                // rows.
                if (currentFocusedRowHandle!=GridControl.InvalidRowHandle && currentFocusedRowHandle!=-2147483646)
                if (gridView_PopupContainerEdit_ProductCode.IsDataRow(currentFocusedRowHandle))
                {
                    int Product_AnbarId1 = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(currentFocusedRowHandle, "Product_AnbarId"));
                    string focusedColumn1 = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(currentFocusedRowHandle, "ProductCode"));
                    // Stored before the lookup, so it holds the chosen id even when the lookup
                    // fails.
                    Last_Product_AnbarId_Selected = Product_AnbarId1;

                    Product_AnbarDATA theLast_Product = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId1);

                    if (theLast_Product == null)
                    {
                        // The beep is per machine; this lookup also trims the host name. Sound
                        // errors are swallowed so the warning still shows.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Inactive products are refused, and the product name is shown in the message.
                    if (!theLast_Product.TheProduct.IsActive)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + theLast_Product.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Inserts the chosen stock item with its product's UOMId and the code read
                    // from the popup row.
                    insertProductIntoGridview(theLast_Product, theLast_Product.TheProduct.UOMId, 1, focusedColumn1, true, false, 0, false, 0, false, 0, null);

                    SelectActiveRowAndColumn();
                    try
                    {
                        // The popup layout is saved after each insert so its column arrangement
                        // persists. A save failure only shows the exception text, and the product
                        // stays inserted.
                        gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// '+' opens the quantity dialog for the focused row and is always swallowed, even on an
        /// empty row. On OK, CallFewChanged applies the new quantity, then focus moves to the
        /// new-item row for the next product. Other keys pass through.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit))
            {
                return;
            }

            int focusedRowHandle = gridView1.FocusedRowHandle;

            if (focusedRowHandle == GridControl.InvalidRowHandle || focusedRowHandle == -2147483646)
            {
                return;
            }

            if (e.KeyChar == '+')
            {
                e.Handled = true;

                InvoiceFItemGrid_DapperDATA theRow = gridView1.GetRow(focusedRowHandle) as InvoiceFItemGrid_DapperDATA;
                if (theRow == null)
                {
                    return;
                }

                ChangeRowFewInvoiceForm form2 = new ChangeRowFewInvoiceForm();

                if (form2.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(focusedRowHandle, form2.myNewFew);

                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
                // The dialog is disposed whether it returned OK or not.
                form2.Dispose();

                return;
            }
        }

        private void gridControl1_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// With no value selected, the popup is opened through BeginInvoke so it runs after the
        /// current key has been processed rather than inside it.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit editor = sender as DevExpress.XtraEditors.GridLookUpEdit;

            if (editor == null)
            {
                return;
            }

            if (editor.EditValue == null)
            {
                this.BeginInvoke(new Action(() =>
                {
                    editor.ShowPopup();
                }));
            }
        }

        /// <summary>
        /// Entering the editor always opens its popup, deferred the same way.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit editor = sender as DevExpress.XtraEditors.GridLookUpEdit;

            if (editor == null)
            {
                return;
            }

            this.BeginInvoke(new Action(() =>
            {
                editor.ShowPopup();
            }));
        }

        /// <summary>
        /// Only the purchase price, sale price and stock columns are rounded for display with
        /// FixedMyNumber; the other columns keep their default text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle) return;

            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    // گرد کردن اعداد قیمت تمام شده ، قیمت فروش و موجودی کالا
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in the warehouse editor until an allowed value is chosen.
        /// </summary>
        private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;

            if (editor == null)
            {
                return;
            }

            InvoiceFItemGrid_DapperDATA theRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;

            if (theRow == null)
            {
                return;
            }

            // When editing an existing invoice, a row already saved (InvoiceItemId > 0) cannot
            // change its warehouse.
            if (!NewMode && theRow.InvoiceItemId > 0 && Convert.ToInt32(editor.EditValue) != theRow.AnbarId)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }

            // When the ProductSerial kit is on and the row has serials, the warehouse must match
            // the AnbarId of the first serial; the other serials are not checked.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0 && theRow.TheProduct_SerialList.Count > 0 && Convert.ToInt32(editor.EditValue) != theRow.TheProduct_SerialList[0].AnbarId)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nبدلیل وجود شماره سریال در انبار دیگر در سطر جاری ، نمی توانید نام انبار را تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }
        }

        private void RepositoryItemTextEdit_MasrafkonandehPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In the serial search cell, every key on a valid row sets _KeyPressInInvoice. It does so
        /// even when the row is empty.
        /// </summary>
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }

            int focusedRowHandle = gridView1.FocusedRowHandle;

            if (focusedRowHandle == GridControl.InvalidRowHandle || focusedRowHandle == -2147483646)
            {
                return;
            }

            InvoiceFItemGrid_DapperDATA theRow = gridView1.GetRow(focusedRowHandle) as InvoiceFItemGrid_DapperDATA;

            // در صورتی که برای همان کالا تعداد بایستی تغییر یابد این مقدار تغیر خواهد یافت و اجازه ثبت سطر جدید داده نخواهد شد
            _KeyPressInInvoice = true;

            if (theRow != null)
            {
                // Yes moves focus to the new-item row; No keeps the row and drops the key.
                var result = XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و سریال کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);
                // Answering No swallows the key, so the filled row keeps its content.
                if (result == DialogResult.Yes)
                {
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// '+' opens the quantity dialog as in the popup editor, but afterwards it calls
        /// SelectActiveRowAndColumn instead of jumping to the new-item row. Any other key sets
        /// _KeyPressInInvoice and, on a filled row, asks whether to move to the empty row.
        /// </summary>
        private void RepositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }

            int focusedRowHandle = gridView1.FocusedRowHandle;

            if (focusedRowHandle == GridControl.InvalidRowHandle || focusedRowHandle == -2147483646)
            {
                return;
            }

            // ابتدا وجود کالا در گرید لازم است بررسی شود
            InvoiceFItemGrid_DapperDATA theRow = gridView1.GetRow(focusedRowHandle) as InvoiceFItemGrid_DapperDATA;

            // The key is swallowed before the row check, so '+' is never typed into the code cell,
            // even on an empty row.
            if (e.KeyChar == '+')
            {
                e.Handled = true;

                if (theRow == null)
                {
                    return;
                }

                ChangeRowFewInvoiceForm form2 = new ChangeRowFewInvoiceForm();

                if (form2.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(focusedRowHandle, form2.myNewFew);
                    SelectActiveRowAndColumn();
                }
                form2.Dispose();

                return;
            }

            // در صورتی که برای همان کالا تعداد بایستی تغییر یابد این مقدار تغیر خواهد یافت و اجازه ثبت سطر جدید داده نخواهد شد
            _KeyPressInInvoice = true;

            if (theRow != null)
            {
                var result = XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);
                // Yes moves focus to the new-item row; No swallows the key, so the existing row's
                // code stays as it was.
                if (result == DialogResult.Yes)
                {
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
    }
}
