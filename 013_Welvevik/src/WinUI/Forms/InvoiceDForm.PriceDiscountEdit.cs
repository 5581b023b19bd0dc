/*
 * Recalculates the money fields of one invoice grid row when its price, discount, Maliat or Avarez
 * cell is edited, and adds toolbar actions for price lookups, for rebuilding one product's average
 * purchase price and for clearing all rows. Each cell handler parses the editor's text and passes
 * the focused row handle to a Call...Changed method. That method reads the bound
 * InvoiceDItemGrid_DapperDATA object, updates its fields and writes each one back with
 * SetRowCellValue so the grid shows it. A price change runs the whole chain: SubTotalPrice,
 * DiscountValue, TotalBeforMaliatAvarez, Maliat and Avarez, then TotalPrice. A discount change
 * starts that chain at TotalBeforMaliatAvarez, and the Maliat and Avarez percents come from the
 * product record that m_ProductDA loads on every edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;

namespace Welvevik.WinUI.Forms
{
        public partial class InvoiceDForm : MySimpleBasedSizableForm
        {
            private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
            {
                // GetRow returns the object bound to the handle; a handle with no bound
                // InvoiceDItemGrid_DapperDATA gives null, and the method then changes nothing.
                InvoiceDItemGrid_DapperDATA myRowView = ((ColumnView)gridView1).GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
                if (myRowView == null)
                {
                    return;
                }
                myRowView.DiscountValue = Convert.ToDecimal(myvalue);
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "DiscountValue", myRowView.DiscountValue);

                // TotalBeforMaliatAvarez is SubTotalPrice less the new discount, for example
                // 100,000 - 20,000 = 80,000.
                myRowView.TotalBeforMaliatAvarez = myRowView.SubTotalPrice - myRowView.DiscountValue;
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myRowView.TotalBeforMaliatAvarez);

                // The product is reloaded on each edit for its percents and its
                // Include_MaliatAvarez flag. If it is missing, an error box is shown and the
                // method stops, with the discount and TotalBeforMaliatAvarez already written but
                // Maliat, Avarez and TotalPrice left as they were.
                ProductInRowInvoiceFDATA myPro = m_ProductDA.GetProductInRowInvoiceF(myRowView.ProductId);
                if (myPro == null)
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Both are reset first, so a product without Include_MaliatAvarez ends with zero
                // even when the row held values before.
                myRowView.Maliat = 0;
                myRowView.Avarez = 0;
                if (myPro.Include_MaliatAvarez)
                {
                    // The product's Maliat and Avarez act as percents of TotalBeforMaliatAvarez: 9
                    // and 3 on 80,000 give 7,200 and 2,400.
                    myRowView.Maliat = myPro.Maliat * myRowView.TotalBeforMaliatAvarez / 100;
                    myRowView.Avarez = myPro.Avarez * myRowView.TotalBeforMaliatAvarez / 100;
                }
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "Maliat", myRowView.Maliat);
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "Avarez", myRowView.Avarez);

                // Continuing the example, 80,000 + 7,200 + 2,400 = 89,600.
                myRowView.TotalPrice = myRowView.TotalBeforMaliatAvarez + myRowView.Maliat + myRowView.Avarez;
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "TotalPrice", myRowView.TotalPrice);

                // Only a negative total with a positive discount is corrected. The cell is zeroed
                // and the chain is rerun with 0, which cannot recurse again because DiscountValue
                // is then 0, and only after that is the message shown.
                if (myRowView.TotalPrice < 0)
                {
                    if (myRowView.DiscountValue > 0)
                    {
                        ((ColumnView)gridView1).SetRowCellValue(rowHandle, "DiscountValue", 0);
                        CallDiscountValueChanged(rowHandle, 0);
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");
                    }
                }
            }
            /// <summary>
            /// A cleared cell gives empty text and returns before Convert.ToDecimal. The value goes
            /// to the focused row because the in-place editor belongs to that row.
            /// </summary>
            private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
            {
                TextEdit myTextEdit;
                myTextEdit = sender as TextEdit;
                if (myTextEdit == null)
                    return;
                if (Convert.ToString(myTextEdit.EditValue) == "")
                {
                    return;
                }
                decimal myvalue = Convert.ToDecimal(myTextEdit.EditValue);
                CallDiscountValueChanged(gridView1.FocusedRowHandle, myvalue);
            }

            private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
            {
                TextEdit myTextEdit;
                myTextEdit = sender as TextEdit;
                if (myTextEdit == null)
                    return;
                if (Convert.ToString(myTextEdit.EditValue) == "")
                {
                    return;
                }
                decimal myvalue = Convert.ToDecimal(myTextEdit.EditValue);
                CallMaliatChanged(gridView1.FocusedRowHandle, myvalue);

            }

            /// <summary>
            /// TotalPrice is rebuilt from SubTotalPrice, the typed Maliat and the stored Avarez,
            /// minus DiscountValue: 100,000 + 5,000 + 2,000 - 10,000 = 97,000. Only TotalPrice is
            /// written back here.
            /// </summary>
            private void CallMaliatChanged(int rowHandle, decimal myvalue)
            {
                InvoiceDItemGrid_DapperDATA myRowView = ((ColumnView)gridView1).GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
                if (myRowView == null)
                {
                    return;
                }
                myRowView.TotalPrice = myRowView.SubTotalPrice + myvalue + myRowView.Avarez - myRowView.DiscountValue;
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "TotalPrice", myRowView.TotalPrice);

            }

            private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
            {
                TextEdit myTextEdit;
                myTextEdit = sender as TextEdit;
                if (myTextEdit == null)
                    return;
                if (Convert.ToString(myTextEdit.EditValue) == "")
                {
                    return;
                }
                decimal myvalue = Convert.ToDecimal(myTextEdit.EditValue);
                CallAvarezChanged(gridView1.FocusedRowHandle, myvalue);
            }
            /// <summary>
            /// This mirrors CallMaliatChanged with the typed value standing for Avarez and the
            /// stored Maliat kept: 100,000 + 5,000 + 2,000 - 10,000 = 97,000.
            /// </summary>
            private void CallAvarezChanged(int rowHandle, decimal myvalue)
            {
                InvoiceDItemGrid_DapperDATA myRowView = ((ColumnView)gridView1).GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
                if (myRowView == null)
                {
                    return;
                }
                myRowView.TotalPrice = myRowView.SubTotalPrice + myRowView.Maliat + myvalue - myRowView.DiscountValue;
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "TotalPrice", myRowView.TotalPrice);
            }
            /// <summary>
            /// Key code 46 is '.' and 8 is backspace. char.IsNumber also accepts non-Latin digit
            /// characters, and setting Handled drops every other key before it reaches the editor.
            /// </summary>
            private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar != 46 && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }

            /// <summary>
            /// No '.' is allowed here, so typing can only produce whole discount amounts.
            /// </summary>
            private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            /// <summary>
            /// Price typing is limited the same way: digits and backspace only.
            /// </summary>
            private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            private void CallPriceChanged(int rowHandle, decimal myvalue)
            {
                // The question repeats until Yes for a price the program wrote (the whole column's
                // change, a unit's price); only a price typed into the open price cell is refused
                // by No, which leaves the row as it was.
                if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && myvalue > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is InvoiceDItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
                }
                // The row is read after the limit check, so a refused typed price returns before
                // any field changes.
                InvoiceDItemGrid_DapperDATA myRowView = ((ColumnView)gridView1).GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
                if (myRowView == null)
                {
                    return;
                }
                myRowView.Price = Convert.ToDecimal(myvalue );

                // A factor of 1 makes an ordinary row's subtotal simply Few * Price.
                decimal hourFactor = 1;
                // Time-based pricing applies only when "ShahreBazi" occurs in SplashForm._Kit at
                // an index above 0 and both FirstTime and EndTime are non-empty.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0 && myRowView.FirstTime != "" && myRowView.EndTime != "")
                {
                    DateTime firstTime = Convert.ToDateTime(myRowView.FirstTime);
                    DateTime endTime = Convert.ToDateTime(myRowView.EndTime);
                    // Only hour and minute are kept, and the date and seconds are dropped, so
                    // 22:00 to 01:30 first gives -20.5 hours.
                    string firstText = firstTime.Hour.ToString("00") + ":" + firstTime.Minute.ToString("00");
                    string endText = endTime.Hour.ToString("00") + ":" + endTime.Minute.ToString("00");

                    TimeSpan duration = TimeSpan.Parse(endText) - TimeSpan.Parse(firstText);
                    hourFactor = Convert.ToDecimal(duration.TotalHours);
                    // A negative span is read as ending the next day: today 22:00 to tomorrow
                    // 01:30 gives 3.5. Equal times give 0, which zeroes the subtotal.
                    if (hourFactor < 0)
                    {
                        DateTime today = DateTime.Now;
                        DateTime tomorrow = today.AddDays(1);
                        DateTime start = new DateTime(today.Year, today.Month, today.Day, firstTime.Hour, firstTime.Minute, 0);
                        DateTime end = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, endTime.Hour, endTime.Minute, 0);
                        hourFactor = Convert.ToDecimal(end.Subtract(start).TotalHours);
                    }
                }

                // For example, 3.5 hours * Few 2 * Price 10,000 = 70,000.
                myRowView.SubTotalPrice = hourFactor * myRowView.Few * myRowView.Price;
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "SubTotalPrice", myRowView.SubTotalPrice);


                ProductInRowInvoiceFDATA myPro = m_ProductDA.GetProductInRowInvoiceF(myRowView.ProductId);



                if (myPro == null)
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // With DiscountPercent 0 the stored DiscountValue is kept unchanged, so an amount
                // typed directly into the discount cell survives a price change.
                if (myRowView.DiscountPercent > 0)
                {
                    if (myRowView.UOMId == myRowView.BaseUOMId)
                    {
                        // In the base unit a product with ForceDiscountByValue gets a fixed amount
                        // per unit, for example Few 3 * 500 = 1,500, whatever the percent is.
                        if (myPro.ForceDiscountByValue)
                        {
                            myRowView.DiscountValue = myRowView.Few * myPro.DiscountValue;
                        }
                        else
                        {
                            myRowView.DiscountValue = myRowView.SubTotalPrice * myRowView.DiscountPercent / 100;

                        }
                    }
                    else
                    {
                        // In any other unit the percent always applies: 70,000 * 10 / 100 = 7,000.
                        myRowView.DiscountValue = myRowView.SubTotalPrice * myRowView.DiscountPercent / 100;
                    }
                }
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "DiscountValue", myRowView.DiscountValue);

                myRowView.TotalBeforMaliatAvarez = myRowView.SubTotalPrice - myRowView.DiscountValue;
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myRowView.TotalBeforMaliatAvarez);

                myRowView.Maliat = 0;
                myRowView.Avarez = 0;
                if (myPro.Include_MaliatAvarez)
                {
                    myRowView.Maliat = myPro.Maliat * myRowView.TotalBeforMaliatAvarez / 100;
                    myRowView.Avarez = myPro.Avarez * myRowView.TotalBeforMaliatAvarez / 100;
                }
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "Maliat", myRowView.Maliat);
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "Avarez", myRowView.Avarez);

                myRowView.TotalPrice = myRowView.TotalBeforMaliatAvarez + myRowView.Maliat + myRowView.Avarez;
                ((ColumnView)gridView1).SetRowCellValue(rowHandle, "TotalPrice", myRowView.TotalPrice);

                // A price of 0 sets Description to _EshantionText. A nonzero price clears the
                // whole Description whenever it contains that text anywhere, including any other
                // words in it.
                if (myRowView.Price == 0)
                {
                    myRowView.Description = _EshantionText;
                }
                else
                {
                    if (myRowView.Description.IndexOf(_EshantionText) >= 0)
                    {
                        myRowView.Description = "";
                    }
                }

                ((GridView)gridView1).SetRowCellValue(rowHandle, "Description", myRowView.Description);
            }

            private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
            {
                TextEdit myTextEdit;
                myTextEdit = sender as TextEdit;
                if (myTextEdit == null)
                    return;
                if (Convert.ToString(myTextEdit.EditValue) == "")
                {
                    return;
                }
                // A value ending in '.' is a decimal still being typed, so recalculation waits
                // until a digit follows.
                if (Convert.ToString(myTextEdit.EditValue).EndsWith("."))
                {
                    return;
                }
                decimal myvalue = Convert.ToDecimal(myTextEdit.EditValue);
                CallPriceChanged(gridView1.FocusedRowHandle, myvalue);
            }
            private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
            {
                TextEdit myTextEdit;
                myTextEdit = sender as TextEdit;
                if (myTextEdit == null)
                    return;

                // These two reserved handle values mean there is no usable focused row, so the key
                // passes unchecked.
                int rowHandle = gridView1.FocusedRowHandle;
                if (rowHandle == int.MinValue || rowHandle == -2147483646)
                {
                    return;
                }
                // The check runs only when DontShowSearchProduct is set and the focused row
                // already has a non-empty ProductId; otherwise the key goes through untouched.
                if (DontShowSearchProduct)
                {
                    object o = ((GridView)gridView1).GetFocusedRowCellValue("ProductId");
                    if (o != null)
                    {
                        if (Convert.ToString(o) != "")
                        {
                            // Yes moves focus to the new-item row so the code is entered on an
                            // empty line; No keeps the row and drops the key.
                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                            else
                                e.Handled = true;
                            return;
                        }
                    }
                }
            }

        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == int.MinValue || rowHandle == -2147483646)
            {
                return;
            }

            // Group rows and other non-data handles are rejected before any cell is read.
            if (!((ColumnView)gridView1).IsDataRow(rowHandle))
            {
                return;
            }

            // The grid's AnbarId is only required to be non-null here; the recalculation uses the
            // product record's own AnbarId.
            Object anbarID = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
            Object proID = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
            if (anbarID != null && proID != null)
            {

                int AnbarId = Convert.ToInt32(anbarID);
                int ProductId = Convert.ToInt32(proID);
                ProductData _Mypro = m_ProductDA.GetByIdByDapper(ProductId);

                if (_Mypro != null)
                {
                    // The confirmation shows the product name and its current AvePurchasePrice
                    // formatted by FixedMyNumber. No leaves the price unchanged, and Yes is the
                    // default button.
                    if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" + "\n" + "کالای انتخابی شما = " + _Mypro.ProductName +
                        " \n " + " قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_Mypro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        ChangeAveForOneProduct(_Mypro);
                        XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        /// <summary>
        /// Rebuilds AvePurchasePrice as total value divided by total count. It starts from the
        /// opening stock and then adds or subtracts every invoice row returned for the product and
        /// store.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // The opening stock FirstExist is valued at FirstPurchasePrice, for example 10 * 1,000
            // = 10,000.
            decimal CurFew = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal CurTotalPrice = _Mypro.FirstPurchasePrice * CurFew;
            DataSet dsInvoice = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows, the opening stock alone decides the average.
            if (dsInvoice.Tables["Invoice"].Rows.Count == 0)
            {
                // A zero count becomes 1 with value 0, so the average written is 0 rather than a
                // division by zero.
                if (CurFew == 0)
                {
                    CurFew = 1;
                    CurTotalPrice = 0;
                }
                Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                DataSet dsInvoice_Tolid = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet dsInvoice_Tolid2 = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // The average is written only when both production queries also return no rows.
                // Otherwise nothing is written, and the method returns either way.
                if (dsInvoice_Tolid.Tables["Invoice_Tolid"].Rows.Count == 0 && dsInvoice_Tolid2.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, CurTotalPrice / CurFew);
                }
                return;

            }

            Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
            for (int i = 0; i < dsInvoice.Tables["Invoice"].Rows.Count; i++)
            {
                decimal CurTotalPrice2 = 0;
                decimal CurFew2 = 0;
                decimal Convertionfactor = 1;
                // A Pro_UOMId of 0 means no unit record was found, and the factor stays 1.
                Pro_UOMDATA BetweenUOM = m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(dsInvoice.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(dsInvoice.Tables["Invoice"].Rows[i]["UOMId"]));
                if (BetweenUOM.Pro_UOMId == 0)
                {
                    Convertionfactor = 1;
                }
                else
                {
                    Convertionfactor = BetweenUOM.ConvertionFactor;
                }

                // Each row's net price is its price minus the per-unit share of its discount,
                // times Few, divided by the unit factor. Example: Few 4, price 10,000, discount
                // 4,000 and factor 2 give 4 * 9,000 / 2 = 18,000. A row with Few 0 adds no value.
                CurTotalPrice2 = Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : ((Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["Few"])) * (Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["price"]) -
                     (Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["DiscountValue"]) / (Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["Few"]))))) / Convertionfactor;
                CurFew2 = Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["Few"]);

                // "K" rows add to both value and count, and every other type subtracts. Starting
                // from 10,000 for 10 units, a K row worth 6,000 for 5 gives 16,000 / 15 ≈
                // 1,066.67.
                if (dsInvoice.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                {
                    CurTotalPrice = CurTotalPrice + CurTotalPrice2;
                    CurFew = CurFew + CurFew2;
                }
                else
                {
                    CurTotalPrice = CurTotalPrice - CurTotalPrice2;
                    CurFew = CurFew - CurFew2;
                }

            }

            // The same zero guard applies after the loop: a net count of 0 writes an average of 0.
            if (CurFew == 0)
            {
                CurFew = 1;
                CurTotalPrice = 0;
            }

            // Taking absolute values makes a net of -6,000 for -5 units give 1,200 instead of a
            // negative pair.
            CurTotalPrice = Math.Abs(CurTotalPrice);
            CurFew = Math.Abs(CurFew);

            m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, CurTotalPrice / CurFew);
            dsInvoice = null;
        }

        /// <summary>
        /// Opens a modal last-prices report for the focused row's product, filtered to invoice
        /// types 'F' and 'R' on InvoiceItem.ProductId.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == int.MinValue || rowHandle == -2147483646)
            {
                return;
            }

            if (!((ColumnView)gridView1).IsDataRow(rowHandle))
            {
                return;
            }

            // FocusedRowHandle is read again here; it is the same handle already checked above.
            InvoiceDItemGrid_DapperDATA _My = ((ColumnView)gridView1).GetRow(gridView1.FocusedRowHandle) as InvoiceDItemGrid_DapperDATA;
            string ProductName = m_ProductDA.GetProductNameById(_My.ProductId);
            string whereclause1 = " Where (dbo.InvoiceItem.ProductId = " + _My.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

            LastProductPrice_PreviewResultForm myFrm3 = new LastProductPrice_PreviewResultForm("فروش", ProductName, whereclause1);
            myFrm3.ShowDialog();
        }

        /// <summary>
        /// The same report as the sales lookup, filtered to type 'K' invoices only.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == int.MinValue || rowHandle == -2147483646)
            {
                return;
            }

            if (!((ColumnView)gridView1).IsDataRow(rowHandle))
            {
                return;
            }

            InvoiceDItemGrid_DapperDATA _My = ((ColumnView)gridView1).GetRow(gridView1.FocusedRowHandle) as InvoiceDItemGrid_DapperDATA;
            string ProductName = m_ProductDA.GetProductNameById(_My.ProductId);
            string whereclause1 = " Where (dbo.InvoiceItem.ProductId = " + _My.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
            LastProductPrice_PreviewResultForm myFrm3 = new LastProductPrice_PreviewResultForm("خرید", ProductName, whereclause1);
            myFrm3.ShowDialog();
        }

        /// <summary>
        /// Without a selected customer this returns silently before checking the row.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == int.MinValue || rowHandle == -2147483646)
            {
                return;
            }

            if (!((ColumnView)gridView1).IsDataRow(rowHandle))
            {
                return;
            }

            InvoiceDItemGrid_DapperDATA _My = ((ColumnView)gridView1).GetRow(gridView1.FocusedRowHandle) as InvoiceDItemGrid_DapperDATA;
            string ProductName = m_ProductDA.GetProductNameById(_My.ProductId);
            // The filter adds the selected customer's CustomerId to the product and type
            // conditions.
            string whereclause1 = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + _My.ProductId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
            LastProductPrice_PreviewResultForm myFrm3 = new LastProductPrice_PreviewResultForm("فروش", ProductName, whereclause1);
            myFrm3.ShowDialog();
        }

        /// <summary>
        /// Type 'K' lookup limited to the selected customer; like the sales version, it returns
        /// silently when no customer is chosen.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == int.MinValue || rowHandle == -2147483646)
            {
                return;
            }

            if (!((ColumnView)gridView1).IsDataRow(rowHandle))
            {
                return;
            }

            InvoiceDItemGrid_DapperDATA _My = ((ColumnView)gridView1).GetRow(gridView1.FocusedRowHandle) as InvoiceDItemGrid_DapperDATA;
            string ProductName = m_ProductDA.GetProductNameById(_My.ProductId);
            string whereclause1 = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + _My.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
            LastProductPrice_PreviewResultForm myFrm3 = new LastProductPrice_PreviewResultForm("خرید", ProductName, whereclause1);
            myFrm3.ShowDialog();
        }
        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// The list is replaced by a new empty one, and the grid is bound to a ToArray copy of it.
        /// ForceInitialize runs before SelectActiveRowAndColumn.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = new List<InvoiceDItemGrid_DapperDATA>();
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();

        }

        /// <summary>
        /// Clears every row after an optional password check and a confirmation.
        /// </summary>
        private void myDelAllRow()
        {
            bool rslt = false;
            // The password is asked only of non-supervisors while the NotAlowForDelRow setting is
            // true; anyone else skips straight to the confirmation.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm myFrm = new SecurityForDelRowForm();
                // Closing the password form without OK leaves rslt false, and the method returns
                // with no message.
                if (myFrm.ShowDialog() == DialogResult.OK)
                {
                    string txt1 = myFrm._Ramz;
                    // The entered text must equal the decrypted SecurityForDelRow setting exactly,
                    // as a case-sensitive string comparison.
                    string txt2 = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (txt1 == txt2)
                    {
                        rslt = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                rslt = true;
            }
            if (!rslt)
            {
                return;
            }
            
            // On Yes, ArshiveAllRow runs while the rows are still in the list, and only after it
            // do they get replaced by the empty list.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                     == DialogResult.Yes)
            {
                ArshiveAllRow();
                myJustDelAllRow();
            }
        }
    }
    }
