/*
 * Applies quantity, discount and tax edits to invoice rows, either one focused cell at a time or
 * in bulk across every row. Toolbar handlers ask for a value in a small dialog and a Yes/No
 * confirmation, clear the grid's column filters, then call a per-row recalculation for each row
 * handle. Cell-editor handlers send the value being typed for the focused row to those same
 * recalculations. Each recalculation updates the bound InvoiceWItemGrid_DapperDATA row and also
 * writes every changed field back through SetRowCellValue. The chain runs quantity, then subtotal,
 * discount, pre-tax total, Maliat and Avarez, then TotalPrice, and each amount is rounded to a
 * whole number along the way.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Newtonsoft.Json;
using Stimulsoft.Report;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        #region BarButtelItems

        /// <summary>
        /// Sets the same quantity on every row. CallFewChanged writes the Few cell itself, so
        /// unlike the other bulk handlers this one makes no SetRowCellValue call before it.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("تعداد : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK && XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Decimal myvalue = f.myValue;
                GridView view = this.gridView1;
                view.GridControl.Focus();
                // DataRowCount counts only rows that pass the current filter, so clearing the
                // filters first lets handles 0 to DataRowCount-1 reach every invoice line.
                this.gridView1.ClearColumnsFilter();

                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    CallFewChanged(i, myvalue);
                }
                view.GridControl.Focus();
                // After the loop, focus and selection go to a fixed handle instead of staying on a
                // row the loop changed.
                view.FocusedRowHandle = -2147483647;
                view.SelectRow(-2147483647);
            }
        }

        /// <summary>
        /// Writes the new price into each row's Price cell, then hands the row to CallPriceChanged
        /// to recompute that row.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("قیمت : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK && XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Decimal myvalue = f.myValue;

                GridView view = this.gridView1;
                view.GridControl.Focus();
                this.gridView1.ClearColumnsFilter();
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    this.gridView1.SetRowCellValue(i, "Price", myvalue);
                    CallPriceChanged(i, myvalue);
                }
                view.GridControl.Focus();
                view.FocusedRowHandle = -2147483647;
                view.SelectRow(-2147483647);
            }
        }


        /// <summary>
        /// Bulk discount percent. The raw value is written first, and CallDiscountPercentChanged
        /// then lowers the cell to 100 when the value is larger.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK && XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Decimal myvalue = f.myValue;

                GridView view = this.gridView1;
                view.GridControl.Focus();
                this.gridView1.ClearColumnsFilter();

                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    this.gridView1.SetRowCellValue(i, "DiscountPercent", myvalue);
                    CallDiscountPercentChanged(i, myvalue);
                }
                view.GridControl.Focus();
                view.FocusedRowHandle = -2147483647;
                view.SelectRow(-2147483647);
            }
        }
        /// <summary>
        /// Bulk discount amount. It uses GetDecimalValueForm rather than GetFloatValueForm, and
        /// CallDiscountValueChanged may reset a row's discount to 0 if that row's total would go
        /// negative.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK && XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Decimal myvalue = f.myValue;

                GridView view = this.gridView1;
                view.GridControl.Focus();
                this.gridView1.ClearColumnsFilter();
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    this.gridView1.SetRowCellValue(i, "DiscountValue", myvalue);
                    CallDiscountValueChanged(i, myvalue);
                }
                view.GridControl.Focus();
                view.FocusedRowHandle = -2147483647;
                view.SelectRow(-2147483647);
            }
        }
        /// <summary>
        /// Lowers every row's quantity by a percentage. Rows whose product is not weighed, or whose
        /// weight unit is 1, are cut down to whole units. Unlike the other bulk handlers, focus is
        /// left on the last processed row.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK && XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Decimal myvalue = f.myValue;

                GridView view = this.gridView1;
                view.GridControl.Focus();
                this.gridView1.ClearColumnsFilter();

                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    // Row i must be focused, because ProductId and Few are read just below through
                    // GetFocusedRowCellValue.
                    view.FocusedRowHandle = i;
                    view.SelectRow(i);
                    int myProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                    decimal Few = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                    bool isTarazoee = false;
                    int WeightUnit = 0;
                    m_ProductDA.GetTarazoeeWeightUnitById(myProductId, out isTarazoee, out WeightUnit);
                    // Example: Few 7 and a percentage of 20 give 7 - 1.4 = 5.6.
                    decimal mValue = Few - ((Few * myvalue) / 100);
                    if (isTarazoee == false || (isTarazoee == true && WeightUnit == 1))
                    {
                        // The cast to long truncates toward zero, so 5.6 becomes 5, not 6.
                        mValue = (long)mValue;
                    }
                    CallFewChanged(i, mValue);
                }

            }
        }

        #endregion

        #region Numeric Changes
        /// <summary>
        /// Recalculates one row from a new quantity, in order: subtotal, discount, pre-tax total,
        /// Maliat and Avarez, TotalPrice, then the free-item description and the weight. Every
        /// amount is rounded with the N0 format-and-parse round trip. For example, 1234.6 is
        /// formatted as "1,235" and parsed back as 1235.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal newFew = myvalue;

            // The limit check runs only when the MaxFewInvoiceCheck setting is true, and only a
            // quantity strictly greater than MaxFewInvoice triggers the question.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") == true)
            {
                if (newFew > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // The question repeats until Yes for a quantity the program wrote (a row's + or
                    // - button); only a quantity typed into the open quantity cell is refused by
                    // No, which leaves the row as it was.
                    while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open quantity cell goes back to the row's quantity, so the grid does
                        // not post the refused value.
                        if (gridView1.GetRow(rowHandle) is InvoiceWItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Few")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Few;
                            return;
                        }
                    }
                }
            }

            // A handle with no InvoiceWItemGrid_DapperDATA behind it, such as a non-data row,
            // changes nothing.
            InvoiceWItemGrid_DapperDATA mydata = gridView1.GetRow(rowHandle) as InvoiceWItemGrid_DapperDATA;
            if (mydata == null)
            {
                return;
            }

            mydata.Few = newFew;
            this.gridView1.SetRowCellValue(rowHandle, "Few", mydata.Few);


            // Example: Few 3 and Price 10,000 give a SubTotalPrice of 30,000.
            mydata.SubTotalPrice = mydata.Few * mydata.Price;
            mydata.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", mydata.SubTotalPrice));
            this.gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", mydata.SubTotalPrice);

            ProductInRowInvoiceFDATA mainData = m_ProductDA.GetProductInRowInvoiceF(mydata.ProductId);

            // If the product is not found, the row keeps the new Few and SubTotalPrice already
            // written above, but its discount, taxes and total are not recomputed.
            if (mainData == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);

                return;
            }


            // The discount is recomputed only when a percentage is set. With a percentage of 0 or
            // less, the existing DiscountValue is kept and carried into the totals below.
            if (mydata.DiscountPercent > 0)
            {
                if (mydata.UOMId == mydata.BaseUOMId)
                {
                    // In the base unit of measure, a product flagged ForceDiscountByValue gets a
                    // fixed discount per unit. Example: 3 units at 400 give 1,200, whatever the
                    // percentage is.
                    if (mainData.ForceDiscountByValue)
                    {
                        mydata.DiscountValue = newFew * mainData.DiscountValue;
                    }
                    else
                    {
                        mydata.DiscountValue = mydata.SubTotalPrice * mydata.DiscountPercent / 100;
                    }
                }
                else
                {
                    // In any other unit, the percentage always applies to the subtotal. Example: 5
                    // percent of 30,000 is 1,500.
                    mydata.DiscountValue = mydata.SubTotalPrice * mydata.DiscountPercent / 100;
                }
            }


            mydata.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", mydata.DiscountValue));
            this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", mydata.DiscountValue);

            // Example: 30,000 - 1,500 = 28,500.
            mydata.TotalBeforMaliatAvarez = mydata.SubTotalPrice - mydata.DiscountValue;
            mydata.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalBeforMaliatAvarez));
            this.gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", mydata.TotalBeforMaliatAvarez);

            decimal MaliatValeTejari = 0, AvarezValeTejari = 0;
            // Both taxes stay 0 unless the form's SetAvarezMaliatInFori flag and the product's
            // Include_MaliatAvarez are both true. Each product rate is a percentage of the pre-tax
            // total. Example: rates of 9 and 3 on 28,500 give 2,565 and 855.
            if (this.SetAvarezMaliatInFori && mainData.Include_MaliatAvarez)
            {
                MaliatValeTejari = (mainData.Maliat * mydata.TotalBeforMaliatAvarez) / 100;
                AvarezValeTejari = (mainData.Avarez * mydata.TotalBeforMaliatAvarez) / 100;
            }
            mydata.Maliat = MaliatValeTejari;
            mydata.Maliat = Convert.ToDecimal(string.Format("{0:N0}", mydata.Maliat));
            mydata.Avarez = AvarezValeTejari;
            mydata.Avarez = Convert.ToDecimal(string.Format("{0:N0}", mydata.Avarez));

            this.gridView1.SetRowCellValue(rowHandle, "Maliat", mydata.Maliat);
            this.gridView1.SetRowCellValue(rowHandle, "Avarez", mydata.Avarez);

            // Example: 28,500 + 2,565 + 855 = 31,920.
            mydata.TotalPrice = mydata.TotalBeforMaliatAvarez + mydata.Maliat + mydata.Avarez;
            mydata.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalPrice));
            mydata.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalPrice));
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", mydata.TotalPrice);
            // A price of 0 replaces the description with _EshantionText. Otherwise, if the
            // description contains that text anywhere, the whole description is cleared, not only
            // that text.
            if (mydata.Price == 0)
            {
                mydata.Description = _EshantionText;
            }
            else if (mydata.Description.IndexOf(_EshantionText) >= 0)
            {
                mydata.Description = "";
            }
            // The weight is updated only when "Vazn" appears in SplashForm._Kit after its first
            // character, because a match at index 0 does not pass the > 0 test.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                // Example: Few 2, FewInUOM 12 and a product Vazn of 0.5 give 12.
                mydata.Vazn = (newFew * mydata.FewInUOM) * mainData.Vazn;
                this.gridView1.SetRowCellValue(rowHandle, "Vazn", mydata.Vazn);
            }
            this.gridView1.SetRowCellValue(rowHandle, "Description", mydata.Description);
        }

        /// <summary>
        /// Runs while the user types in the quantity editor. The editor belongs to the focused row,
        /// so that row's handle is the one passed on.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null)
            {
                return;
            }
            if (Convert.ToString(te.EditValue) == "")
            {
                return;
            }
            // Text that ends with a decimal point is still being typed, so the recalculation waits
            // for the next digit.
            if (Convert.ToString(te.EditValue).EndsWith("."))
            {
                return;
            }
            decimal myvalue = Convert.ToDecimal(Convert.ToString(te.EditValue));
            CallFewChanged(this.gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        /// Sets the discount percentage and recomputes the discount amount, the taxes and the
        /// total. Unlike CallFewChanged, it always uses a percentage of the stored SubTotalPrice
        /// and does not check ForceDiscountByValue.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoiceWItemGrid_DapperDATA mydata = gridView1.GetRow(rowHandle) as InvoiceWItemGrid_DapperDATA;
            if (mydata == null)
            {
                return;
            }

            #region badesh ghabli

            // The product is looked up before anything is written, so a missing product leaves the
            // row unchanged apart from the error message.
            ProductInRowInvoiceFDATA mainData = m_ProductDA.GetProductInRowInvoiceF(mydata.ProductId);

            if (mainData == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);

                return;
            }


            mydata.DiscountPercent = myvalue;
            // Only values above 100 are clamped. The cell is rewritten only in that case, because
            // otherwise it already holds the typed value.
            if (mydata.DiscountPercent > 100)
            {
                mydata.DiscountPercent = 100;                
                this.gridView1.SetRowCellValue(rowHandle, "DiscountPercent", mydata.DiscountPercent);
            }


            // Example: a percentage of 12.5 on a SubTotalPrice of 8,000 gives 1,000, and 0 percent
            // gives a discount of 0.
            mydata.DiscountValue = mydata.SubTotalPrice * mydata.DiscountPercent / 100;
            mydata.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", mydata.DiscountValue));
            this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", mydata.DiscountValue);

            mydata.TotalBeforMaliatAvarez = mydata.SubTotalPrice - mydata.DiscountValue;
            mydata.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalBeforMaliatAvarez));
            this.gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", mydata.TotalBeforMaliatAvarez);

            decimal MaliatValeTejari = 0, AvarezValeTejari = 0;
            if (this.SetAvarezMaliatInFori && mainData.Include_MaliatAvarez)
            {
                MaliatValeTejari = (mainData.Maliat * mydata.TotalBeforMaliatAvarez) / 100;
                AvarezValeTejari = (mainData.Avarez * mydata.TotalBeforMaliatAvarez) / 100;
            }
          
            mydata.Maliat = MaliatValeTejari;
            mydata.Maliat = Convert.ToDecimal(string.Format("{0:N0}", mydata.Maliat));
            mydata.Avarez = AvarezValeTejari;
            mydata.Avarez = Convert.ToDecimal(string.Format("{0:N0}", mydata.Avarez));

            this.gridView1.SetRowCellValue(rowHandle, "Maliat", mydata.Maliat);
            this.gridView1.SetRowCellValue(rowHandle, "Avarez", mydata.Avarez);


            mydata.TotalPrice = mydata.TotalBeforMaliatAvarez + mydata.Maliat + mydata.Avarez;
            mydata.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalPrice));
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", mydata.TotalPrice);

            #endregion
        }

        /// <summary>
        /// Unlike the amount handlers, this one skips text ending in '.', because its KeyPress
        /// filter allows a decimal point.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null)
            {
                return;
            }
            if (Convert.ToString(te.EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(te.EditValue).EndsWith("."))
            {
                return;
            }
            decimal myvalue = Convert.ToDecimal(te.EditValue);
            CallDiscountPercentChanged(this.gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        /// Sets a fixed discount amount, then recomputes the pre-tax total, the taxes and the
        /// total. A row whose total goes negative has its discount reset to 0.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            InvoiceWItemGrid_DapperDATA mydata = gridView1.GetRow(rowHandle) as InvoiceWItemGrid_DapperDATA;
            if (mydata == null)
            {
                return;
            }

            // The typed amount is rounded to a whole number before it is used.
            mydata.DiscountValue = myvalue;
            mydata.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", mydata.DiscountValue));
            this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", mydata.DiscountValue);

            mydata.TotalBeforMaliatAvarez = mydata.SubTotalPrice - mydata.DiscountValue;
            mydata.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalBeforMaliatAvarez));
            this.gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", mydata.TotalBeforMaliatAvarez);
            // The product is looked up after DiscountValue and TotalBeforMaliatAvarez have been
            // written, so a missing product leaves those two updated and the taxes and total
            // unchanged.
            ProductInRowInvoiceFDATA mainData = m_ProductDA.GetProductInRowInvoiceF(mydata.ProductId);

            if (mainData == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);

                return;
            }

            decimal MaliatValeTejari = 0, AvarezValeTejari = 0;
            if (this.SetAvarezMaliatInFori && mainData.Include_MaliatAvarez)
            {
                MaliatValeTejari = (mainData.Maliat * mydata.TotalBeforMaliatAvarez) / 100;
                AvarezValeTejari = (mainData.Avarez * mydata.TotalBeforMaliatAvarez) / 100;
            }
         
            mydata.Maliat = MaliatValeTejari;
            mydata.Maliat = Convert.ToDecimal(string.Format("{0:N0}", mydata.Maliat));
            mydata.Avarez = AvarezValeTejari;
            mydata.Avarez = Convert.ToDecimal(string.Format("{0:N0}", mydata.Avarez));

            this.gridView1.SetRowCellValue(rowHandle, "Maliat", mydata.Maliat);
            this.gridView1.SetRowCellValue(rowHandle, "Avarez", mydata.Avarez);

            mydata.TotalPrice = mydata.TotalBeforMaliatAvarez + mydata.Maliat + mydata.Avarez;
            mydata.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalPrice));
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", mydata.TotalPrice);

            // Example: a SubTotalPrice of 10,000 with a discount of 12,000 gives -2,000 when no
            // tax applies. The discount is then set to 0.
            if (mydata.TotalPrice < 0 && mydata.DiscountValue > 0)
            {
                this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                // This call with 0 recomputes the whole row. It cannot trigger the reset again,
                // because the condition requires a discount greater than 0.
                CallDiscountValueChanged(rowHandle, 0);
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");

            }

        }

        /// <summary>
        /// This handler has no trailing-dot check, because the matching KeyPress filter lets only
        /// digits and backspace through.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null)
            {
                return;
            }
            if (Convert.ToString(te.EditValue) == "")
            {
                return;
            }
            decimal myvalue = Convert.ToDecimal(te.EditValue);
            CallDiscountValueChanged(this.gridView1.FocusedRowHandle, myvalue);
        }

        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null)
            {
                return;
            }
            if (Convert.ToString(te.EditValue) == "")
            {
                return;
            }
            decimal myvalue = Convert.ToDecimal(te.EditValue);
            CallMaliatChanged(this.gridView1.FocusedRowHandle, myvalue);
        }
        /// <summary>
        /// Recomputes only TotalPrice from a typed Maliat value, and takes that value from the
        /// editor instead of mydata.Maliat, which this method does not write. Example: 30,000 +
        /// 2,700 + 900 - 1,500 = 32,100.
        /// </summary>
        private void CallMaliatChanged(int rowHandle, decimal myvalue)
        {
            InvoiceWItemGrid_DapperDATA mydata = gridView1.GetRow(rowHandle) as InvoiceWItemGrid_DapperDATA;
            if (mydata == null)
            {
                return;
            }

            // TotalPrice is built directly from its parts here, without TotalBeforMaliatAvarez,
            // and that field is left as it was.
            mydata.TotalPrice = mydata.SubTotalPrice + myvalue + mydata.Avarez - mydata.DiscountValue;
            mydata.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalPrice));
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", mydata.TotalPrice);

        }

        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null)
            {
                return;
            }
            if (Convert.ToString(te.EditValue) == "")
            {
                return;
            }
            decimal myvalue = Convert.ToDecimal(te.EditValue);
            CallAvarezChanged(this.gridView1.FocusedRowHandle, myvalue);
        }
        /// <summary>
        /// Mirrors CallMaliatChanged, using the typed Avarez value together with the row's stored
        /// Maliat and DiscountValue.
        /// </summary>
        private void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            InvoiceWItemGrid_DapperDATA mydata = gridView1.GetRow(rowHandle) as InvoiceWItemGrid_DapperDATA;
            if (mydata == null)
            {
                return;
            }
            mydata.TotalPrice = mydata.SubTotalPrice + mydata.Maliat + myvalue - mydata.DiscountValue;
            mydata.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalPrice));
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", mydata.TotalPrice);
        }
        #endregion

        /// <summary>
        /// The discount percent editor accepts digits, '.' and backspace (0x8), and drops every
        /// other key.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber accepts any Unicode numeric character, not only ASCII 0 to 9.
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 0x8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Discount amounts are whole numbers, so '.' is rejected here, and only digits and
        /// backspace get through.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 0x8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The price editor uses the same filter as the discount amount: digits and backspace only.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 0x8)
            {
                e.Handled = true;
            }
        }

    }
}
