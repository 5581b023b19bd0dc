/*
 * Recalculates the money columns of an invoice line in gridView1 when the user edits its price,
 * discount percent, discount value, Maliat or Avarez cell, and offers row commands for recomputing
 * a product's average purchase price and for opening price-history previews. Each editor handler
 * reads the edited text, skips empty or partial input, and passes the focused row handle to a
 * Call...Changed method. That method updates the bound InvoiceSItemGrid_DapperDATA object and
 * writes each result back with SetRowCellValue. The chain runs from SubTotalPrice to
 * DiscountValue, TotalBeforMaliatAvarez, Maliat and Avarez, and then TotalPrice, with most steps
 * rounded to whole numbers. ChangeAveForOneProduct replays a product's invoices against its
 * opening stock and stores the result through UpdateAvePurchasePrice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.Dashboard.Native;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraPdfViewer;
using DevExpress.SyvoRia.Menus;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Newtonsoft.Json;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region CellValueChanged

        #region DiscountPercent

        /// <summary>
        /// Recomputes the discount and everything after it for one row from a new percent. The
        /// product is looked up before anything is written, so a missing product leaves the row
        /// untouched. Example: SubTotalPrice 250,000 at 12 percent gives DiscountValue 30,000 and
        /// TotalBeforMaliatAvarez 220,000; with a product Maliat of 9 and Avarez of 0 this gives
        /// Maliat 19,800 and TotalPrice 239,800.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoiceSItemGrid_DapperDATA curRow =
                       gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;

            if (curRow == null)
                return;

            // The product record supplies the Maliat and Avarez percentages and the
            // Include_MaliatAvarez switch used below.
            ProductInRowInvoiceFDATA pdf = m_ProductDA.GetProductInRowInvoiceF(curRow.ProductId);
            if (pdf == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return;
            }


            curRow.DiscountPercent = myvalue;
            // Percents above 100 are clamped and the clamped value is pushed back into the cell.
            // Entering 150 stores 100, so the discount equals SubTotalPrice and
            // TotalBeforMaliatAvarez becomes 0.
            if (curRow.DiscountPercent > 100)
            {
                curRow.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", curRow.DiscountPercent);
            }
            curRow.DiscountValue =
                  curRow.SubTotalPrice * curRow.DiscountPercent / 100;
            // Formatting with N0 and parsing back in the current culture rounds to a whole number,
            // so 12,345.6 becomes 12,346; the same pattern recurs after each computed amount.
            curRow.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", curRow.DiscountValue));


            gridView1.SetRowCellValue(rowHandle, "DiscountValue", curRow.DiscountValue);

            // The pre-tax amount is derived from the rounded discount, so it stays a whole number
            // consistent with the cell shown.
            curRow.TotalBeforMaliatAvarez =
                curRow.SubTotalPrice - curRow.DiscountValue;

            curRow.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", curRow.TotalBeforMaliatAvarez));



            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", curRow.TotalBeforMaliatAvarez);

            decimal mymaliat = 0;
            decimal myavarez = 0;


            // Maliat and Avarez are charged only when the form-level SetAvarezMaliatInFori flag
            // and the product's Include_MaliatAvarez are both true; otherwise both reset to 0
            // instead of keeping older amounts.
            if (SetAvarezMaliatInFori && pdf.Include_MaliatAvarez)
            {
                mymaliat = pdf.Maliat * curRow.TotalBeforMaliatAvarez / 100;
                myavarez = pdf.Avarez * curRow.TotalBeforMaliatAvarez / 100;
            }

            curRow.Maliat = mymaliat;
            curRow.Maliat = Convert.ToDecimal(string.Format("{0:N0}", curRow.Maliat));

            curRow.Avarez = myavarez;
            curRow.Avarez = Convert.ToDecimal(string.Format("{0:N0}", curRow.Avarez));

            gridView1.SetRowCellValue(rowHandle, "Maliat", curRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", curRow.Avarez);

            // The total is the sum of three rounded amounts, so it is already whole before its own
            // rounding.
            curRow.TotalPrice = curRow.TotalBeforMaliatAvarez + curRow.Maliat + curRow.Avarez;

            curRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", curRow.TotalPrice));

            gridView1.SetRowCellValue(rowHandle, "TotalPrice", curRow.TotalPrice);
        }

        /// <summary>
        /// Runs on every edit in the percent editor and always targets the focused row, not the row
        /// the editor came from.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit CurrentObject = sender as TextEdit;
            if (CurrentObject == null)
                return;


            // An empty editor, such as after deleting all digits, triggers no recalculation and
            // the row keeps its last values.
            if (Convert.ToString(CurrentObject.EditValue) == "")
                return;

            // Text ending in a point is still being typed, so the row is recalculated only once a
            // digit follows it.
            if (Convert.ToString(CurrentObject.EditValue).EndsWith("."))
                return;

            decimal outvalue = Convert.ToDecimal(CurrentObject.EditValue);
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, outvalue);
        }
        #endregion

        #region DiscountValue

        /// <summary>
        /// Same chain as the percent path, but it starts from a fixed discount amount and leaves
        /// DiscountPercent as it is. The product lookup comes after the discount and pre-tax cells
        /// are written.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            InvoiceSItemGrid_DapperDATA curRow =
                gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;

            if (curRow == null)
                return;

            // The typed amount is rounded before use, so 1,250.7 is stored as 1,251.
            curRow.DiscountValue = myvalue;
            curRow.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", curRow.DiscountValue));

            gridView1.SetRowCellValue(rowHandle, "DiscountValue", curRow.DiscountValue);

            curRow.TotalBeforMaliatAvarez =
                curRow.SubTotalPrice - curRow.DiscountValue;

            curRow.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", curRow.TotalBeforMaliatAvarez));

            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", curRow.TotalBeforMaliatAvarez);

            ProductInRowInvoiceFDATA pdf = m_ProductDA.GetProductInRowInvoiceF(curRow.ProductId);
            if (pdf == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return;
            }
            decimal mymaliat = 0;
            decimal myavarez = 0;




            // Same rule as the percent path: both switches must be on, or Maliat and Avarez are
            // set to 0.
            if (SetAvarezMaliatInFori && pdf.Include_MaliatAvarez)
            {
                mymaliat = pdf.Maliat * curRow.TotalBeforMaliatAvarez / 100;
                myavarez = pdf.Avarez * curRow.TotalBeforMaliatAvarez / 100;
            }

            curRow.Maliat = mymaliat;
            curRow.Maliat = Convert.ToDecimal(string.Format("{0:N0}", curRow.Maliat));

            curRow.Avarez = myavarez;
            curRow.Avarez = Convert.ToDecimal(string.Format("{0:N0}", curRow.Avarez));

            gridView1.SetRowCellValue(rowHandle, "Maliat", curRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", curRow.Avarez);

            curRow.TotalPrice = curRow.TotalBeforMaliatAvarez + curRow.Maliat + curRow.Avarez;
            curRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", curRow.TotalPrice));

            gridView1.SetRowCellValue(rowHandle, "TotalPrice", curRow.TotalPrice);

            // A discount larger than what the line can bear makes the total negative. Example:
            // SubTotalPrice 100,000 with DiscountValue 120,000 gives TotalPrice −20,000, so the
            // discount is reset.
            if (curRow.TotalPrice < 0)
                if (curRow.DiscountValue > 0)
                {
                    // The cell is zeroed and the chain rerun with 0, which cannot re-enter this
                    // branch because DiscountValue is then 0. The message is shown after the row
                    // has been restored.
                    gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                    CallDiscountValueChanged(rowHandle, 0);
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");
                }
        }

        /// <summary>
        /// No trailing-point check here, because the discount-value editor's KeyPress filter
        /// accepts digits and backspace only.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit CurrentObject = sender as TextEdit;
            if (CurrentObject == null)
                return;

            if (Convert.ToString(CurrentObject.EditValue) == "")
                return;

          
            decimal outvalue = Convert.ToDecimal(CurrentObject.EditValue);

            CallDiscountValueChanged(gridView1.FocusedRowHandle, outvalue);
        }
        #endregion

        #region Maliat


        /// <summary>
        /// Passes the typed Maliat to CallMaliatChanged for the focused row; empty text is ignored.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit CurrentObject = sender as TextEdit;
            if (CurrentObject == null)
                return;

            if (Convert.ToString(CurrentObject.EditValue) == "")
                return;

          
            decimal outvalue = Convert.ToDecimal(CurrentObject.EditValue);
            CallMaliatChanged(gridView1.FocusedRowHandle, outvalue);
        }

        /// <summary>
        /// Rebuilds TotalPrice from SubTotalPrice, the given Maliat, the row's current Avarez and
        /// DiscountValue. No product lookup or percentage is involved.
        /// </summary>
        private void CallMaliatChanged(int rowHandle, decimal myvalue)
        {
            InvoiceSItemGrid_DapperDATA curRow =
                gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;

            if (curRow == null)
                return;

            // Example: SubTotalPrice 200,000, typed Maliat 18,000, Avarez 2,000 and DiscountValue
            // 10,000 give TotalPrice 210,000.
            curRow.TotalPrice = curRow.SubTotalPrice + myvalue + curRow.Avarez - curRow.DiscountValue;

     
            curRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", curRow.TotalPrice));

            gridView1.SetRowCellValue(rowHandle, "TotalPrice", curRow.TotalPrice);

        }

        #endregion

        #region Avarez


        /// <summary>
        /// Passes the typed Avarez to CallAvarezChanged for the focused row; empty text is ignored.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit CurrentObject = sender as TextEdit;
            if (CurrentObject == null)
                return;


            if (Convert.ToString(CurrentObject.EditValue) == "")
                return;

            decimal outvalue = Convert.ToDecimal(CurrentObject.EditValue);

            CallAvarezChanged(gridView1.FocusedRowHandle, outvalue);
        }
        /// <summary>
        /// Mirror of CallMaliatChanged: the given Avarez replaces the row's Avarez in the sum,
        /// while the row's Maliat is used as it stands.
        /// </summary>
        private void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            InvoiceSItemGrid_DapperDATA curRow =
                gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;

            if (curRow == null)
                return;

            curRow.TotalPrice = curRow.SubTotalPrice + curRow.Maliat + myvalue - curRow.DiscountValue;

            curRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", curRow.TotalPrice));

            gridView1.SetRowCellValue(rowHandle, "TotalPrice", curRow.TotalPrice);
        }
        #endregion

        #endregion

        #region KeyPress-----------

        /// <summary>
        /// Allows a decimal point besides digits and backspace, which is why the percent path
        /// checks for a trailing point.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Char.IsNumber accepts any Unicode number character, not only 0 to 9. Every other key
            // is dropped by setting Handled.
            if (e.KeyChar != '.' &&
                !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;

        }

        /// <summary>
        /// Discount amounts are typed as whole numbers: only number characters and backspace get
        /// through.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;

        }

        /// <summary>
        /// Same filter for the price editor, which rejects the point even though the price handler
        /// also checks for one.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;

        }

        #endregion

        #region ValueChanged


        /// <summary>
        /// Central recalculation for a price change. The price is checked against the configured
        /// maximum, SubTotalPrice is rebuilt from the price, Few and an optional hour factor, and
        /// then the discount, Maliat, Avarez, total and Description follow.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {


            decimal  outvalue = myvalue;


            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
            {
                // The question repeats until Yes for a price the program wrote (the whole column's
                // change, a unit's price); only a price typed into the open price cell is refused
                // by No, which leaves the row as it was.
                if (outvalue > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                    while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is InvoiceSItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
            }

            // The row is read only after the maximum-price check, so a refused price returns
            // before anything on the row changes.
            InvoiceSItemGrid_DapperDATA curRow =
                gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;

            if (curRow == null)
                return;

            curRow.Price = outvalue;

            // Minutes is a multiplier that stays 1 unless the time-based branch below replaces it,
            // so outside that branch SubTotalPrice is Few times Price.
            decimal Minutes = 1;
            // The hour factor applies only when the kit string contains this text past its first
            // character and both time fields on the row are non-empty.
            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                if (curRow.FirstTime != "" && curRow.EndTime != "")
                {
                    // Only hour and minute of each time are kept and zero-padded into "HH:mm";
                    // seconds and dates are dropped.
                    DateTime myfirtime = Convert.ToDateTime(curRow.FirstTime);

                    string firsthour = Convert.ToString(myfirtime.Hour);
                    if (firsthour.Length == 1)
                        firsthour = "0" + firsthour;

                    string firstminute = Convert.ToString(myfirtime.Minute);
                    if (firstminute.Length == 1)
                        firstminute = "0" + firstminute;

                    string firststr = firsthour + ":" + firstminute;

                    DateTime myendtime = Convert.ToDateTime(curRow.EndTime);

                    string endhour = Convert.ToString(myendtime.Hour);
                    if (endhour.Length == 1)
                        endhour = "0" + endhour;

                    string endminute = Convert.ToString(myendtime.Minute);
                    if (endminute.Length == 1)
                        endminute = "0" + endminute;

                    string endstr = endhour + ":" + endminute;


                    // The two "HH:mm" strings parse as time-of-day spans, so their difference is
                    // in hours and minutes only.
                    TimeSpan d1 = TimeSpan.Parse(firststr);
                    TimeSpan d2 = TimeSpan.Parse(endstr);
                    TimeSpan d = d2 - d1;

                    // Despite its name, Minutes receives TotalHours. Example: 09:15 to 11:45 gives
                    // 2.5.
                    Minutes = Convert.ToDecimal(d.TotalHours);

                    // A negative span means the end time is on the next day. Example: 22:30 to
                    // 01:00 first gives −21.5, and the rebuild below gives 2.5.
                    if (Minutes < 0)
                    {
                        DateTime dt1 = DateTime.Now;
                        DateTime dt2 = dt1.AddDays(1);

                        DateTime firsttime = new DateTime(dt1.Year, dt1.Month, dt1.Day,
                            Convert.ToInt32(firststr.Substring(0, 2)),
                            Convert.ToInt32(firststr.Substring(3, 2)), 0);

                        // The end is placed on the following calendar day so the subtraction
                        // crosses midnight; substring positions 0 and 3 read the hour and minute
                        // from the padded strings.
                        DateTime endernexttime = new DateTime(dt2.Year, dt2.Month, dt2.Day,
                            Convert.ToInt32(endstr.Substring(0, 2)),
                            Convert.ToInt32(endstr.Substring(3, 2)), 0);

                        TimeSpan difference = endernexttime.Subtract(firsttime);
                        Minutes = Convert.ToDecimal(difference.TotalHours);


                    }



                }



            // Example: 2.5 hours × Few 2 × Price 40,000 gives 200,000; without the hour factor the
            // same row gives 80,000.
            curRow.SubTotalPrice = Minutes * curRow.Few * curRow.Price;

            curRow.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", curRow.SubTotalPrice));

            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", curRow.SubTotalPrice);

            // A missing product stops here, after Price and SubTotalPrice have already been
            // written to the row.
            ProductInRowInvoiceFDATA pdf = m_ProductDA.GetProductInRowInvoiceF(curRow.ProductId);
            if (pdf == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return;
            }


            // The discount is recomputed only when a percent is set; with percent 0 the existing
            // DiscountValue is kept and only rounded again.
            if (curRow.DiscountPercent > 0)
            {
                // For a row in the product's base unit, the product's ForceDiscountByValue
                // replaces the percent with a fixed amount per unit. Rows in other units always
                // use the percent.
                if (curRow.UOMId == curRow.BaseUOMId)
                {
                    // Example: Few 3 and a product DiscountValue of 5,000 give DiscountValue
                    // 15,000, whatever the percent is.
                    if (pdf.ForceDiscountByValue)
                    {
                        curRow.DiscountValue = curRow.Few * pdf.DiscountValue;
                    }
                    else
                    {
                        curRow.DiscountValue =
                        curRow.SubTotalPrice * curRow.DiscountPercent / 100;
                    }
                }
                else
                {
                    curRow.DiscountValue =
                        curRow.SubTotalPrice * curRow.DiscountPercent / 100;
                }
            }
            curRow.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", curRow.DiscountValue));

            gridView1.SetRowCellValue(rowHandle, "DiscountValue", curRow.DiscountValue);

            // SubTotalPrice and DiscountValue are already whole numbers here, so the difference
            // needs no rounding of its own.
            curRow.TotalBeforMaliatAvarez =
                curRow.SubTotalPrice - curRow.DiscountValue;

            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", curRow.TotalBeforMaliatAvarez);

            decimal mymaliat = 0;
            decimal myavarez = 0;


            // Same Maliat and Avarez rule as the discount paths: both switches on, or both amounts
            // become 0.
            if (SetAvarezMaliatInFori && pdf.Include_MaliatAvarez)
            {
                mymaliat = pdf.Maliat * curRow.TotalBeforMaliatAvarez / 100;
                myavarez = pdf.Avarez * curRow.TotalBeforMaliatAvarez / 100;
            }

            curRow.Maliat = mymaliat;
            curRow.Maliat = Convert.ToDecimal(string.Format("{0:N0}", curRow.Maliat));

            curRow.Avarez = myavarez;
            curRow.Avarez = Convert.ToDecimal(string.Format("{0:N0}", curRow.Avarez));

            gridView1.SetRowCellValue(rowHandle, "Maliat", curRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", curRow.Avarez);

            curRow.TotalPrice = curRow.TotalBeforMaliatAvarez + curRow.Maliat + curRow.Avarez;

            curRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", curRow.TotalPrice));

            gridView1.SetRowCellValue(rowHandle, "TotalPrice", curRow.TotalPrice);
            

            // A zero price marks the line with _EshantionText. A non-zero price clears the whole
            // Description, not just that text, whenever it contains _EshantionText.
            if (curRow.Price == 0)
            {
                curRow.Description = _EshantionText;
            }
            else
            {
                if (curRow.Description.IndexOf(_EshantionText) >= 0)
                    curRow.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", curRow.Description);
        }


        /// <summary>
        /// Forwards the typed price for the focused row; empty text and text ending in a point are
        /// skipped, as in the percent editor.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit CurrentObject = sender as TextEdit;
            if (CurrentObject == null)
                return;

            if (Convert.ToString(CurrentObject.EditValue) == "")
                return;
            if (Convert.ToString(CurrentObject.EditValue).EndsWith("."))
                return;
           

            decimal outvalue = Convert.ToDecimal(CurrentObject.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle,outvalue);
        }

        #endregion
        #region validating------------


        /// <summary>
        /// Runs on each key in the ProductFanniCode editor of the focused row and decides whether
        /// the key may start a product entry.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit T = sender as TextEdit;
            if (T == null)
                return;

            int row = gridView1.FocusedRowHandle;

            // Key presses on either of these two special row handles are ignored.
            if (row == Int32.MinValue || row == -2147483646)
                return;

            // This check is a per-machine setting keyed by the lowercased host name. If the
            // focused row already holds a product, Yes moves focus to the new-item row and No
            // keeps the row and drops the key.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct"))
            {
                object pid = gridView1.GetFocusedRowCellValue("ProductId");

                if (pid != null && Convert.ToString(pid) != "")
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = -2147483647;
                    else
                        e.Handled = true;
                    return;
                }
            }
            // The flag is set only when the key is let through: the setting is off, or the focused
            // row has no product yet.
            _KeyPressInInvoice = true;

        }


        #endregion

        /// <summary>
        /// Asks for confirmation and then recomputes the average purchase price of the focused
        /// row's product while a wait form is shown.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int row = ((ColumnView)gridView1).FocusedRowHandle;

            // Only a real data row with both AnbarId and ProductId cells filled goes on.
            if (row != Int32.MinValue && row != -2147483646)
                if (gridView1.IsDataRow(row))
                {
                    object AnbarId =
                  gridView1.GetRowCellValue(row, gridView1.Columns["AnbarId"])
                                ;
                    object Curid =
                        gridView1.GetRowCellValue(row, gridView1.Columns["ProductId"])
                        ;

                    if (AnbarId != null && Curid != null)
                    {
                        Int32 MyAnbarId =
                            Convert.ToInt32(AnbarId);

                        Int32 CurProductId =
                            Convert.ToInt32(Curid);
                        // The product is read fresh from the database, and a null result is
                        // reported as the product having been deleted.
                        var _Mypro = m_ProductDA.GetByIdByDapper(CurProductId);

                        if (_Mypro != null)
                        {
                            if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\nکالای انتخابی شما = " + _Mypro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_Mypro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // The splash form locks the parent while the recalculation runs.
                                // It is closed even when ChangeAveForOneProduct throws.
                                SplashScreenManager.ShowForm(this,
                                    typeof(myWaitForm),
                                    true, true, SplashFormStartPosition.Default, new Point(0, 0), ParentFormState.Locked);

                                try
                                {
                                    ChangeAveForOneProduct(_Mypro);
                                }
                                finally
                                {
                                    SplashScreenManager.CloseForm(false);
                                }



                                // The completion message is shown only when ChangeAveForOneProduct
                                // returns normally; an exception skips it after the splash form is
                                // closed.
                                XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");


                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }

        }





        /// <summary>
        /// Computes a weighted average cost for one product in its AnbarId. The average starts from
        /// the opening stock valued at FirstPurchasePrice, adds invoices of type K and subtracts
        /// every other type, then stores value divided by quantity.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // FirstExist is the opening quantity for this product in this AnbarId; TotalPrice
            // starts as that quantity valued at FirstPurchasePrice.
            decimal MyFirstExist = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal TotalPrice = _Mypro.FirstPurchasePrice * MyFirstExist;

            // All invoice rows for the product in this AnbarId, without a date limit; the Invoice
            // table drives the replay below.
            DataSet myinvoice =
                m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_AnbarId: _Mypro.AnbarId,
                _ProductId: _Mypro.ProductId);

            // With no invoices, the average is the opening price, or 0 when there is no opening
            // stock.
            if (myinvoice.Tables["Invoice"].Rows.Count == 0)
            {
                // Setting the quantity to 1 and the value to 0 avoids dividing by zero and yields
                // an average of 0.
                if (MyFirstExist == 0)
                {
                    MyFirstExist = 1;
                    TotalPrice = 0;
                }

                //تولیدی
                Invoice_TolidDA adp_Tolid = new Invoice_TolidDA();

                // The two Invoice_Tolid queries are used only to test for rows; if either returns
                // any, no update is made on this path.
                DataSet T =
                    adp_Tolid.TotalInvoiceT_UnLimited(_AnbarId: _Mypro.AnbarId,
                    _ProductId: _Mypro.ProductId);
                DataSet J =
                    adp_Tolid.TotalInvoiceJ_UnLimited(_AnbarId: _Mypro.AnbarId,
                    _ProductId: _Mypro.ProductId);

                if (T.Tables["Invoice_Tolid"].Rows.Count == 0 &&
                                       J.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId,
                   TotalPrice / MyFirstExist);
                }
            }
            else//فاکتور فروش موجود است
            {
                // Each invoice row is valued in the product's base measure through its unit's
                // conversion factor.
                Pro_UOMDA adp_UOM = new Pro_UOMDA();
                for (int i = 0; i < myinvoice.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal _ActuallPrice = 0;
                    decimal _ActuallFew2 = 0;
                    decimal _Convertion = 1;
                    //برای یافتن تبدیل کالا می باشد
                    Pro_UOMDATA Curpro_UOMData =
                         adp_UOM.GetByProductId_UOMId(

                    Convert.ToInt32(myinvoice.Tables["Invoice"].Rows[i]["ProductId"]),
                    Convert.ToInt32(myinvoice.Tables["Invoice"].Rows[i]["UOMId"]));

                    // Pro_UOMId 0 is treated as no conversion record, so the factor falls back to
                    // 1.
                    if (Curpro_UOMData.Pro_UOMId == 0)
                    {
                        _Convertion = 1;
                    }
                    else
                    {
                        _Convertion = Curpro_UOMData.ConvertionFactor;
                    }

                    // This equals (Few × price − DiscountValue) / factor. Example: Few 10, price
                    // 5,000, DiscountValue 2,000 and factor 1 give 48,000.
                    _ActuallPrice =
                        Convert.ToDecimal(myinvoice.Tables["Invoice"].Rows[i]["Few"]) *
                        (Convert.ToDecimal(myinvoice.Tables["Invoice"].Rows[i]["price"]) -
                        Convert.ToDecimal(myinvoice.Tables["Invoice"].Rows[i]["DiscountValue"]) /
                        Convert.ToDecimal(myinvoice.Tables["Invoice"].Rows[i]["Few"])) / _Convertion;

                    // The quantity added or removed is Few as stored, without the conversion
                    // factor.
                    _ActuallFew2 =
                        Convert.ToDecimal(myinvoice.Tables["Invoice"].Rows[i]["Few"]);


                    // Only type K adds value and quantity; every other type in the result set
                    // subtracts both.
                    if (myinvoice.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        TotalPrice += _ActuallPrice;

                        MyFirstExist += _ActuallFew2;
                    }
                    else
                    {
                        TotalPrice -= _ActuallPrice;


                        MyFirstExist -= _ActuallFew2;
                    }
                }


                // A net quantity of zero gives an average of 0 instead of a division by zero.
                if (MyFirstExist == 0)
                {
                    MyFirstExist = 1;
                    TotalPrice = 0;
                }

                // Absolute values keep the stored average non-negative. Example: opening 5 at
                // 4,000 gives 20,000; adding the 48,000 row for Few 10 gives 68,000 / 15 ≈
                // 4,533.33.
                TotalPrice = Math.Abs(TotalPrice);
                MyFirstExist = Math.Abs(MyFirstExist);

                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId,
                   TotalPrice / MyFirstExist);


            }

            myinvoice = null;

        }

        /// <summary>
        /// Opens a modal list of past prices of the focused row's product on invoice types F and R.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int row = ((ColumnView)gridView1).FocusedRowHandle;

            if (row != Int32.MinValue && row != -2147483646)
                if (gridView1.IsDataRow(row))
                {
                    InvoiceSItemGrid_DapperDATA curInvoiceItemRow = gridView1.GetRow(
                        gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;

                    string _ProductTitle = m_ProductDA.GetProductNameById(curInvoiceItemRow.ProductId);
                    // A where clause on ProductId and the invoice type is built as text and passed
                    // with the product name to the preview form.
                    string _Query = "" +
                                    " Where (dbo.InvoiceItem.ProductId = " + curInvoiceItemRow.ProductId + ")" +
                                    "" +
                                    " AND" +
                                    "" +
                                    "(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";


                    // The first argument is the label shown for this preview; the dialog blocks
                    // until closed.
                    LastProductPrice_PreviewResultForm mypre =
                        new LastProductPrice_PreviewResultForm(_Fori: "فروش", _ProductTitle, _Query);



                    mypre.ShowDialog();
                }

        }

        /// <summary>
        /// Same preview as above, limited to invoice type K and given its own label.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int row = ((ColumnView)gridView1).FocusedRowHandle;

            if (row != Int32.MinValue && row != -2147483646)
                if (gridView1.IsDataRow(row))
                {
                    InvoiceSItemGrid_DapperDATA curInvoiceItemRow = gridView1.GetRow(
                        gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;

                    string _ProductTitle = m_ProductDA.GetProductNameById(curInvoiceItemRow.ProductId);
                    string _Query = "" +
                                    " Where (dbo.InvoiceItem.ProductId = " + curInvoiceItemRow.ProductId + ")" +
                                    "" +
                                    " AND " +
                                    "" +
                                    "(dbo.Invoice.InvoiceType = 'K')";


                    LastProductPrice_PreviewResultForm mypre =
                        new LastProductPrice_PreviewResultForm(_Fori: "خرید",
                        _ProductTitle, _Query);



                    mypre.ShowDialog();

                }
        }

        /// <summary>
        /// Same sales preview, additionally limited to the customer chosen in lookUpEdit_Customer.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no customer chosen, nothing is shown.
            if (lookUpEdit_Customer.EditValue == null)
                return;

            int row = ((ColumnView)gridView1).FocusedRowHandle;

            if (row != Int32.MinValue && row != -2147483646)
                if (gridView1.IsDataRow(row))
                {
                    InvoiceSItemGrid_DapperDATA curInvoiceItemRow = gridView1.GetRow(
                        gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;

                    string _ProductTitle = m_ProductDA.GetProductNameById(curInvoiceItemRow.ProductId);
                    // The customer's id is converted to an integer before it is placed in the
                    // clause, beside the product and the F and R types.
                    string _Query = "" +
                              " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ")" +
                              "" +
                              " AND " +
                              "" +
                              "(dbo.InvoiceItem.ProductId = " + curInvoiceItemRow.ProductId + ")" +
                              "" +
                              " AND " +
                              "" +
                              "(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";


                    LastProductPrice_PreviewResultForm mypre =
                        new LastProductPrice_PreviewResultForm(_Fori: "فروش",
                        _ProductTitle, _Query);



                    mypre.ShowDialog();
                }
        }

      
        }
}
