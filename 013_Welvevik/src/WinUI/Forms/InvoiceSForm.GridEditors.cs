/*
 * Event handlers for the editors embedded in the invoice item grid (gridView1), all acting on its
 * focused row. A product lookup popup takes the chosen product-per-warehouse entry, reloads it
 * from the data layer, checks it and inserts it into the grid, passing a scale weight when a scale
 * is enabled. Two time editors turn a start and end time into a duration and recompute the row's
 * subtotal, discount, taxes, total and description. A price lookup accepts typed prices as well as
 * listed ones and passes them to CallPriceChanged. Shared state includes the
 * Last_Product_AnbarId_Selected field, the SetAvarezMaliatInFori flag and the m_CommonDA number
 * formatter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{

    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region RepositoryItemGridLookUpEdit_Product_AnbarId

        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit is null)
            {
                return;
            }

            try
            {
                // The popup grid layout is saved on every close, including cancelled ones, before
                // the value is checked. A save failure is only shown to the user and does not stop
                // the selection from being processed.
                gridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)

            {
                XtraMessageBox.Show(this, ex.Message);
            }

            // Only a normal close that accepts a non-null value is treated as a selection. Closing
            // the popup any other way leaves the grid unchanged.
            if (e.Value != null && e.CloseMode == PopupCloseMode.Normal && e.AcceptValue == true)
            {
                object objRow = gridLookUpEdit.Properties.GetRowByKeyValue(e.Value);
                if (objRow == null)
                {
                    return;
                }

                ProductSearchInInvoiceSDapperDTO SelectedRow = objRow as ProductSearchInInvoiceSDapperDTO;
                if (SelectedRow is null)
                {
                    return;
                }

                var exstRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
                if (exstRow != null)
                {
                    // Choosing the product already on the focused row does nothing, so the same
                    // item is not inserted twice by reopening the popup.
                    if (exstRow.Product_AnbarId == SelectedRow.Product_AnbarId)
                    {
                        return;
                    }
                }

                // The selected key is recorded before the database lookup, so it is set even when
                // the checks below reject the product.
                Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);

                // The row is reloaded from the warehouse and product ids instead of using the
                // popup DTO, so the active flag and product details come from current data.
                Welvevik.MODEL.DATA.Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(SelectedRow.AnbarId, SelectedRow.ProductId);
                if (Product_AnbarDATA is null)
                {
                    if (SystemBeep)
                    {
                        try
                        {
                            // The warning sound is played only for a product that is not found,
                            // and only when SystemBeep is set. Any playback error is swallowed so
                            // the warning message still appears.
                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (Product_AnbarDATA.TheProduct.IsActive == false)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + Product_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Both scale branches need the kit string to contain the marker at a position
                // greater than zero and the matching Use flag to be set. Between the insert calls,
                // only the sixth and seventh arguments change, from false and 0 to true and the
                // parsed weight.
                if ((SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0) && UsePosScaleTozinSadr)
                {
                    decimal qty = 0;
                    // If TryParse fails, qty stays 0, so an unreadable gauge falls back to an
                    // insert without a weight.
                    decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out qty);
                    if (qty > 0)
                    {
                        insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, Product_AnbarDATA.TheProduct.ProductCode, true, true, qty, false, 0, false, 0, 0);
                    }
                    else
                    {
                        insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);
                    }
                }
                else if ((SplashForm._Kit.IndexOf("ComScale") > 0) && UseComScale)
                {
                    decimal qty = 0;
                    decimal.TryParse(digitalGauge_ComScaleValue.Text, out qty);
                    // On the COM scale, only products flagged Tarazoee require a weight. For them
                    // a zero or unparsable weight shows a message and inserts nothing. Other
                    // products are inserted without a weight.
                    if (Product_AnbarDATA.TheProduct.Tarazoee == true)
                    {
                        if (qty > 0)
                        {
                            insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, Product_AnbarDATA.TheProduct.ProductCode, true, true, qty, false, 0, false, 0, 0);
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nوزن کالای ترازویی باید بیشتر از صفر باشد");
                        }
                    }
                    else
                    {
                        insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);
                    }
                }
                else
                {
                    insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);
                }

                // Runs after every accepted selection that reaches this point, including when the
                // COM-scale weight message was shown and nothing was inserted.
                SelectActiveRowAndColumn();
            }
        }

        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose list index is int.MinValue are left with their default text. Price and
            // stock columns are passed through m_CommonDA.FixedMyNumber for display.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.FieldName == "PurchasePrice"
                    || e.Column.FieldName == "SalePrice"
                    || e.Column.FieldName == "Exist"
                )
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit is null)
            {
                return;
            }

            // Opening the popup is deferred with BeginInvoke so it runs after the editor has
            // finished taking focus, not inside the Enter event.
            BeginInvoke(new Action(() => { gridLookUpEdit.ShowPopup(); }));
        }

        #endregion Product_AnbarId

        #region RepositoryItemTimeEdit

        private void RepositoryItemTimeEdit_FirstTime_EditValueChanged(object sender, EventArgs e)
        {
            TimeEdit timeEdit = sender as TimeEdit;
            if (timeEdit is null)
            {
                return;
            }

            // Clearing the start time blanks the TimeWork cell and returns, so the row's prices
            // keep the values from the last calculation.
            if (Convert.ToString(timeEdit.EditValue) == "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TimeWork", "");
                return;
            }

            DateTime MyFirstTime = Convert.ToDateTime(timeEdit.EditValue);

            CallFirstTimeChanged(gridView1.FocusedRowHandle, MyFirstTime);
        }

        private void RepositoryItemTimeEdit_EndTime_EditValueChanged(object sender, EventArgs e)
        {
            TimeEdit timeEdit = sender as TimeEdit;
            if (timeEdit is null)
            {
                return;
            }

            // Same as the start-time handler. An empty end time blanks TimeWork and leaves the
            // prices untouched.
            if (Convert.ToString(timeEdit.EditValue) == "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TimeWork", "");
                return;
            }

            DateTime MyEndTime = Convert.ToDateTime(timeEdit.EditValue);

            CallEndTimeChanged(gridView1.FocusedRowHandle, MyEndTime);
        }

        /// <summary>
        /// Recomputes the focused row from a new start time and the row's stored EndTime. Nothing
        /// happens until an end time exists. Unlike CallEndTimeChanged, the duration step is
        /// wrapped in try/catch, so a parse failure shows a message and timeWork keeps its starting
        /// value of 1 hour for the pricing below.
        /// </summary>
        private void CallFirstTimeChanged(int rowHandle, DateTime myFirstTime)
        {
            var row = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (row == null)
            {
                return;
            }

            if (row.EndTime == "")
            {
                return;
            }

            decimal timeWork = 1;
            try
            {
                DateTime s1 = myFirstTime;
                // Both times are rebuilt as zero-padded "HH:mm" strings. Seconds are dropped, and
                // the fixed layout lets TimeSpan.Parse and the Substring(0,2)/Substring(3,2) calls
                // below read hours and minutes.
                string s2 = Convert.ToString(s1.Hour);
                if (s2.Length == 1)
                {
                    s2 = "0" + s2;
                }

                string s3 = Convert.ToString(s1.Minute);
                if (s3.Length == 1)
                {
                    s3 = "0" + s3;
                }

                string firstTime = s2 + ":" + s3;

                DateTime endTime1 = Convert.ToDateTime(row.EndTime);
                string s5 = Convert.ToString(endTime1.Hour);
                if (s5.Length == 1)
                {
                    s5 = "0" + s5;
                }

                string s6 = Convert.ToString(endTime1.Minute);
                if (s6.Length == 1)
                {
                    s6 = "0" + s6;
                }

                string endTime2 = s5 + ":" + s6;

                var s4 = TimeSpan.Parse(firstTime);

                timeWork = Convert.ToDecimal((TimeSpan.Parse(endTime2) - s4).TotalHours);
                // A negative difference means the end time is after midnight. The start is placed
                // on today's date and the end on tomorrow's, and the difference is taken again.
                // For example, 22:30 to 01:15 first gives -21.25 hours, then 2.75 hours.
                if (timeWork < 0)
                {
                    DateTime now1 = DateTime.Now;
                    DateTime d = now1.AddDays(1.0);
                    DateTime dateTime1 = new DateTime(now1.Year, now1.Month, now1.Day, Convert.ToInt32(firstTime.Substring(0, 2)), Convert.ToInt32(firstTime.Substring(3, 2)), 0);
                    DateTime dateTime2 = new DateTime(d.Year, d.Month, d.Day, Convert.ToInt32(endTime2.Substring(0, 2)), Convert.ToInt32(endTime2.Substring(3, 2)), 0);
                    timeWork = Convert.ToDecimal(dateTime2.Subtract(dateTime1).TotalHours);
                }

                // TimeWork shows minutes multiplied by Few. For example, 2.75 hours with Few = 2
                // displays 60 × 2.75 × 2 = 330 minutes.
                gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber((60 * timeWork * row.Few).ToString()) + " دقیقه ");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            // Subtotal is hours × Few × Price, so 2.75 × 2 × 100000 = 550000. Formatting with N0
            // and converting back rounds each amount to a whole number, for example 1234.6 becomes
            // 1235.
            row.SubTotalPrice = (timeWork * row.Few) * row.Price;
            row.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", row.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", row.SubTotalPrice);

            // The product is looked up after the subtotal is already written to the grid. If it is
            // missing, an error is shown and discount, taxes, total and description keep their
            // previous values.
            ProductInRowInvoiceFDATA theProduct = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);

            if (theProduct == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The discount is recomputed only when DiscountPercent is positive. Otherwise the
            // existing DiscountValue is kept, only rounded. With ForceDiscountByValue on a
            // base-unit row it is Few × the product's fixed discount and ignores the hours.
            // Otherwise it is a percentage of the subtotal, for example 10% of 550000 = 55000.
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
                    row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
            }

            row.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);

            // The discount is subtracted before the taxes are applied, so taxes use the discounted
            // amount: 550000 - 55000 = 495000.
            row.TotalBeforMaliatAvarez = row.SubTotalPrice - row.DiscountValue;
            row.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", row.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);

            decimal Maliat = 0;
            decimal Avarez = 0;

            // Both taxes stay zero unless the form-level SetAvarezMaliatInFori flag and the
            // product's Include_MaliatAvarez are both true. Each is a percentage of the pre-tax
            // total, for example 9 × 495000 / 100 = 44550.
            if (SetAvarezMaliatInFori)
            {
                if (theProduct.Include_MaliatAvarez)
                {
                    Maliat = theProduct.Maliat * row.TotalBeforMaliatAvarez / 100;
                    Avarez = theProduct.Avarez * row.TotalBeforMaliatAvarez / 100;
                }
            }

            row.Maliat = Maliat;
            row.Maliat = Convert.ToDecimal(string.Format("{0:N0}", row.Maliat));
            row.Avarez = Avarez;
            row.Avarez = Convert.ToDecimal(string.Format("{0:N0}", row.Avarez));

            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);

            // The total is the discounted amount plus both rounded taxes, and is rounded once
            // more.
            row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
            row.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", row.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

            // A zero price sets the description to _EshantionText. With a non-zero price, any
            // description containing that text is cleared completely, so other text in the same
            // description is lost as well.
            if (row.Price == 0)
            {
                row.Description = _EshantionText;
            }
            else
            {
                if (row.Description.IndexOf(_EshantionText) >= 0)
                {
                    row.Description = "";
                }
            }

            gridView1.SetRowCellValue(rowHandle, "Description", row.Description);
        }

        /// <summary>
        /// Mirror of CallFirstTimeChanged, driven by a new end time and the row's stored FirstTime,
        /// and it waits until a start time exists. It has no try/catch, so a stored FirstTime that
        /// Convert.ToDateTime cannot parse throws to the calling event handler.
        /// </summary>
        private void CallEndTimeChanged(int rowHandle, DateTime myEndTime)
        {
            var row = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (row == null)
            {
                return;
            }

            if (row.FirstTime == "")
            {
                return;
            }

            decimal timeWork = 1;

            DateTime firstTime1 = Convert.ToDateTime(row.FirstTime);
            string s1 = Convert.ToString(firstTime1.Hour);
            if (s1.Length == 1)
            {
                s1 = "0" + s1;
            }

            string s2 = Convert.ToString(firstTime1.Minute);
            if (s2.Length == 1)
            {
                s2 = "0" + s2;
            }

            string firstTime = s1 + ":" + s2;

            DateTime s3 = myEndTime;

            string endTime2 = Convert.ToString(s3.Hour);
            if (endTime2.Length == 1)
            {
                endTime2 = "0" + endTime2;
            }

            string s5 = Convert.ToString(s3.Minute);
            if (s5.Length == 1)
            {
                s5 = "0" + s5;
            }

            string myEndTime1 = endTime2 + ":" + s5;

            TimeSpan s4 = TimeSpan.Parse(firstTime);

            TimeSpan s6 = TimeSpan.Parse(myEndTime1) - s4;
            timeWork = Convert.ToDecimal(s6.TotalHours);
            // Handles the same past-midnight case: the start goes on today's date and the end on
            // tomorrow's before subtracting.
            if (timeWork < 0)
            {
                DateTime now = DateTime.Now;
                DateTime d = now.AddDays(1.0);
                DateTime d1 = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(firstTime.Substring(0, 2)), Convert.ToInt32(firstTime.Substring(3, 2)), 0);
                DateTime d2 = new DateTime(d.Year, d.Month, d.Day, Convert.ToInt32(myEndTime1.Substring(0, 2)), Convert.ToInt32(myEndTime1.Substring(3, 2)), 0);
                timeWork = Convert.ToDecimal(d2.Subtract(d1).TotalHours);
            }

            // From this point on, the pricing, discount, tax and description steps match
            // CallFirstTimeChanged line for line, so any change to that logic must be made in both
            // methods.
            gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber((60 * timeWork * row.Few).ToString()) + " دقیقه ");

            row.SubTotalPrice = (timeWork * row.Few) * row.Price;
            row.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", row.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", row.SubTotalPrice);

            ProductInRowInvoiceFDATA theProduct = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);

            if (theProduct == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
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
                    row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
            }

            row.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);

            row.TotalBeforMaliatAvarez = row.SubTotalPrice - row.DiscountValue;
            row.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", row.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);

            decimal Maliat = 0;
            decimal Avarez = 0;

            if (SetAvarezMaliatInFori)
            {
                if (theProduct.Include_MaliatAvarez)
                {
                    Maliat = theProduct.Maliat * row.TotalBeforMaliatAvarez / 100;
                    Avarez = theProduct.Avarez * row.TotalBeforMaliatAvarez / 100;
                }
            }

            row.Maliat = Maliat;
            row.Maliat = Convert.ToDecimal(string.Format("{0:N0}", row.Maliat));
            row.Avarez = Avarez;
            row.Avarez = Convert.ToDecimal(string.Format("{0:N0}", row.Avarez));

            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);

            row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
            row.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", row.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

            if (row.Price == 0)
            {
                row.Description = _EshantionText;
            }
            else
            {
                if (row.Description.IndexOf(_EshantionText) >= 0)
                {
                    row.Description = "";
                }
            }

            gridView1.SetRowCellValue(rowHandle, "Description", row.Description);
        }

        #endregion RepositoryItemTimeEdit

        #region RepositoryItemLookUpEdit_Price

        /// <summary>
        /// Lets the user type a price that is not in the list. It applies only on a real data row,
        /// not the invalid or auto-filter row handle, and empty text is ignored.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit is null)
            {
                return;
            }

            int focusedRowHandle = gridView1.FocusedRowHandle;

            if (focusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                && focusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                && gridView1.IsDataRow(focusedRowHandle))
            {
                if (Convert.ToString(e.DisplayValue) == string.Empty)
                {
                    return;
                }

                // The typed price is added to the editor's own data source as an entry with
                // Pro_SellTypeId 0. This keeps the new value selectable in that list afterwards.
                List<InvoicePriceColumnDTO> TemPriceColumnDTO = lookUpEdit.Properties.DataSource as System.Collections.Generic.List<InvoicePriceColumnDTO>;

                InvoicePriceColumnDTO SetPriceColumnDTO = new InvoicePriceColumnDTO();
                SetPriceColumnDTO.Pro_SellTypeId = 0;
                SetPriceColumnDTO.SellTypeName = "قیمت جدید";
                SetPriceColumnDTO.Price = Convert.ToDecimal(e.DisplayValue);
                TemPriceColumnDTO.Add(SetPriceColumnDTO);

                CallPriceChanged(gridView1.FocusedRowHandle, SetPriceColumnDTO.Price);

                // Setting Handled tells the editor the new value was accepted. On the early
                // returns above it stays false.
                e.Handled = true;
            }
        }

        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            LookUpEdit lookupEdit = sender as LookUpEdit;

            if (lookupEdit == null)
                return;
            // Only characters char.IsNumber accepts and backspace (code 8) are let through. This
            // also admits non-ASCII numerals such as Arabic-Indic digits, but blocks the decimal
            // point and minus sign when typed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit LookupEdit = sender as LookUpEdit;
            if (LookupEdit is null)
            {
                return;
            }

            if (Convert.ToString(LookupEdit.EditValue) == "")
            {
                return;
            }

            // A value ending in a point is treated as unfinished input, so conversion waits until
            // digits follow it.
            if (Convert.ToString(LookupEdit.EditValue).EndsWith("."))
            {
                return;
            }

            // Each accepted change, whether a list pick or typed, goes to CallPriceChanged for the
            // focused row.
            decimal Price = Convert.ToDecimal(LookupEdit.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle, Price);
        }

        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit LookupEdit = sender as LookUpEdit;
            // PopulateColumns rebuilds the columns from the data source every time the popup
            // opens. That is why the id column is hidden and the Price format is set again here on
            // each open.
            LookupEdit.Properties.PopulateColumns();

            // With no columns (for example, with no data source), the column lookups by name are
            // skipped.
            if (LookupEdit.Properties.Columns.Count > 0)
            {
                LookupEdit.Properties.Columns["Pro_SellTypeId"].Visible = false;
                LookupEdit.Properties.Columns["Price"].FormatString = "N0";
                LookupEdit.Properties.Columns["Price"].FormatType = FormatType.Numeric;
            }
        }

        #endregion RepositoryItemLookUpEdit_Price
    }
}
