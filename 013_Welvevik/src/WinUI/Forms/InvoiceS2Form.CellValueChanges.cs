/*
 * Recalculates the money columns of a sales invoice item row when the price, discount percent,
 * discount value or tax cells are edited, and holds toolbar actions that act on the focused row.
 * Each EditValueChanged handler screens the in-place editor's text and passes the focused row
 * handle and parsed value to a Call...Changed method. That method reads the row object, updates
 * its fields in cascade order (subtotal, discount, pre-tax total, Maliat and Avarez, total),
 * rounds each to a whole number and writes it back with SetRowCellValue. Tax amounts come from the
 * product's row data only when SetAvarezMaliatInFori is set and the product includes them. The
 * toolbar actions recompute a product's average purchase price from its invoice history and open
 * last-price reports for sales, purchases or one customer's sales.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Collections;//For ArrayList
using System.Management;
using System.Net;//For Get IPAddress


using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

using Welvevik.MODEL.DapperDATA;

using Stimulsoft.Report;

using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;




using System.Net.Http;//HttpClient
using Newtonsoft.Json.Linq;//JObject
using RestSharp;//IRestResponse

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {

        #region SimpleCalcuteMethode
        /// <summary>
        /// Recomputes a row from a new discount percent: the discount value as a share of
        /// SubTotalPrice, then the pre-tax total, Maliat, Avarez and TotalPrice. Example with
        /// SubTotalPrice 250,000, 12 percent and product rates Maliat 9 and Avarez 3: discount
        /// 30,000, pre-tax 220,000, Maliat 19,800, Avarez 6,600, total 246,400.
        /// </summary>
        void CallDiscountPercentChanged(int rowHandle,decimal myvalue)
        {
            InvoiceSItemGrid_DapperDATA gridRow = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (gridRow == null) return;

            // The product is read before any field changes, so a missing product leaves the whole
            // row untouched after the error box.
            ProductInRowInvoiceFDATA DataPro = m_ProductDA.GetProductInRowInvoiceF(gridRow.ProductId);
            if (DataPro == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            //Calc Discount Value ,,, 0 <= DiscountPercnt <= 100
            gridRow.DiscountPercent = myvalue;
            // Values above 100 are capped and written back so the cell shows 100 rather than the
            // typed value.
            if (gridRow.DiscountPercent > 100)
            {
                gridRow.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", gridRow.DiscountPercent);
            }
            gridRow.DiscountValue = gridRow.SubTotalPrice * gridRow.DiscountPercent / 100;
            // Formatting with N0 and parsing back rounds to a whole number, e.g. 1,234.6 becomes
            // 1235; every stored money field in these methods goes through this step.
            gridRow.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", gridRow.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", gridRow.DiscountValue);
            //Calc Maliat And Avarez ,,,

            gridRow.TotalBeforMaliatAvarez = gridRow.SubTotalPrice - gridRow.DiscountValue;
            gridRow.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", gridRow.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", gridRow.TotalBeforMaliatAvarez);

            // Both taxes stay 0 unless the form's SetAvarezMaliatInFori flag is on and the product
            // has Include_MaliatAvarez set; then each is its rate percent of the pre-tax total.
            decimal CalcMaliat = 0;
            decimal CalcAvarez = 0;
            if (this.SetAvarezMaliatInFori && DataPro.Include_MaliatAvarez == true)
            {
                CalcMaliat = DataPro.Maliat * gridRow.TotalBeforMaliatAvarez / 100;
                CalcAvarez = DataPro.Avarez * gridRow.TotalBeforMaliatAvarez / 100;
            }
            gridRow.Maliat = CalcMaliat;
            gridRow.Maliat = Convert.ToDecimal(String.Format("{0:N0}", gridRow.Maliat));
            gridRow.Avarez = CalcAvarez;
            gridRow.Avarez = Convert.ToDecimal(String.Format("{0:N0}", gridRow.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Maliat", gridRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", gridRow.Avarez);

            // TotalPrice sums parts that are already whole numbers, so it always equals the
            // displayed pre-tax total plus the displayed taxes.
            gridRow.TotalPrice = gridRow.TotalBeforMaliatAvarez + gridRow.Maliat + gridRow.Avarez;
            gridRow.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", gridRow.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", gridRow.TotalPrice);

        }


        /// <summary>
        /// Runs on edits of the discount percent editor and hands the parsed value to
        /// CallDiscountPercentChanged for the focused row.
        /// </summary>
        void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            var txt = sender as DevExpress.XtraEditors.TextEdit;
            if (txt == null) return;

            // Empty text is ignored, and text ending in a decimal point returns without
            // recomputing, so "12." does nothing until it becomes "12.5".
            if (Convert.ToString(txt.EditValue) == "") return;

            if (Convert.ToString(txt.EditValue).EndsWith(".")) return;

            decimal pp;
            // Text that does not parse as a decimal under the current culture is ignored, leaving
            // the row's values as they were.
            if (!decimal.TryParse(Convert.ToString(txt.EditValue), out pp)) return;

            CallDiscountPercentChanged(gridView1.FocusedRowHandle, pp);


        }


        /// <summary>
        /// Recomputes a row from a discount amount typed directly: the amount is rounded and
        /// stored, then the pre-tax total, taxes and total follow the same formulas as the percent
        /// path. DiscountPercent itself is not touched here.
        /// </summary>
        void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            InvoiceSItemGrid_DapperDATA gridRow = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (gridRow == null) return;

            //Calc Discount Value ,,,
            gridRow.DiscountValue = myvalue;
            gridRow.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", gridRow.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", gridRow.DiscountValue);

            //Calc Maliat And Avarez ,,,
            gridRow.TotalBeforMaliatAvarez = gridRow.SubTotalPrice - gridRow.DiscountValue;
            gridRow.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", gridRow.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", gridRow.TotalBeforMaliatAvarez);

            // Unlike the percent path, the product is looked up after the discount and pre-tax
            // total are written, so those two cells keep their new values when the product is
            // missing.
            ProductInRowInvoiceFDATA DataPro = m_ProductDA.GetProductInRowInvoiceF(gridRow.ProductId);
            if (DataPro == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            decimal CalcMaliat = 0;
            decimal CalcAvarez = 0;
            if (this.SetAvarezMaliatInFori && DataPro.Include_MaliatAvarez == true)
            {
                CalcMaliat = DataPro.Maliat * gridRow.TotalBeforMaliatAvarez / 100;
                CalcAvarez = DataPro.Avarez * gridRow.TotalBeforMaliatAvarez / 100;
            }
            gridRow.Maliat = CalcMaliat;
            gridRow.Maliat = Convert.ToDecimal(String.Format("{0:N0}", gridRow.Maliat));
            gridRow.Avarez = CalcAvarez;
            gridRow.Avarez = Convert.ToDecimal(String.Format("{0:N0}", gridRow.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Maliat", gridRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", gridRow.Avarez);

            gridRow.TotalPrice = gridRow.TotalBeforMaliatAvarez + gridRow.Maliat + gridRow.Avarez;
            gridRow.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", gridRow.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", gridRow.TotalPrice);

            // A discount that drives the total below zero is undone: the cell and the row are
            // reset through a second call with 0, which cannot repeat because its discount is no
            // longer above zero. Example: SubTotalPrice 100,000 with discount 120,000 gives
            // pre-tax -20,000 and a negative total, so the row returns to a zero discount before
            // the warning appears.
            if (gridRow.TotalPrice < decimal.Zero && gridRow.DiscountValue > decimal.Zero)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");
                return;
            }

        }

        /// <summary>
        /// Passes the discount amount to CallDiscountValueChanged; no trailing-point check is made,
        /// and repositoryItemTextEdit_DiscountValue_KeyPress admits only digits and backspace.
        /// </summary>
        void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            var txt = sender as DevExpress.XtraEditors.TextEdit;
            if (txt == null) return;

            if (Convert.ToString(txt.EditValue) == "") return;

            decimal pp = Convert.ToDecimal(txt.EditValue);

            CallDiscountValueChanged(gridView1.FocusedRowHandle, pp);

        }


        /// <summary>
        /// Passes a typed Maliat amount to CallMaliatChanged for the focused row.
        /// </summary>
        void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            var txt = sender as DevExpress.XtraEditors.TextEdit;
            if (txt == null) return;

            if (Convert.ToString(txt.EditValue) == "") return;

            decimal pp = Convert.ToDecimal(txt.EditValue);

            CallMaliatChanged(gridView1.FocusedRowHandle, pp);


        }

        /// <summary>
        /// Rebuilds only TotalPrice from SubTotalPrice, the typed Maliat, the row's current Avarez
        /// and DiscountValue; the pre-tax total is not recomputed and gridRow.Maliat is not written
        /// here. Example: 200,000 + 18,000 + 6,000 - 20,000 gives 204,000.
        /// </summary>
        void CallMaliatChanged(int rowHandle, decimal myvalue)
        {

            InvoiceSItemGrid_DapperDATA gridRow = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (gridRow == null) return;

            gridRow.TotalPrice = gridRow.SubTotalPrice + myvalue + gridRow.Avarez - gridRow.DiscountValue;
            gridRow.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", gridRow.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", gridRow.TotalPrice);


        }

        /// <summary>
        /// Passes a typed Avarez amount to CallAvarezChanged for the focused row.
        /// </summary>
        void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            var txt = sender as DevExpress.XtraEditors.TextEdit;
            if (txt == null) return;

            if (Convert.ToString(txt.EditValue) == "") return;

            decimal pp = Convert.ToDecimal(txt.EditValue);

            CallAvarezChanged(gridView1.FocusedRowHandle, pp);


        }

        /// <summary>
        /// Mirror of CallMaliatChanged: TotalPrice is SubTotalPrice plus the row's current Maliat
        /// plus the typed Avarez, minus DiscountValue, rounded to a whole number.
        /// </summary>
        void CallAvarezChanged(int rowHandle, decimal myvalue)
        {

            InvoiceSItemGrid_DapperDATA gridRow = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (gridRow == null) return;

            gridRow.TotalPrice = gridRow.SubTotalPrice + gridRow.Maliat + myvalue - gridRow.DiscountValue;
            gridRow.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", gridRow.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", gridRow.TotalPrice);


        }
        #endregion

        #region Mask DiscountPercent in repositoryItemTextEdit_DiscountPercent
        /// <summary>
        /// Blocks every key except digits, the decimal point and backspace (char 8), so a percent
        /// such as 12.5 can be typed; char.IsNumber also admits non-ASCII numeric characters.
        /// </summary>
        void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && !(char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /// <summary>
        /// Same filter without the decimal point, so discount amounts are typed as whole numbers.
        /// </summary>
        void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!(char.IsNumber(e.KeyChar))) && (e.KeyChar != (char)8))
                e.Handled = true;
        }


        /// <summary>
        /// Price keys are limited to digits and backspace; no decimal point can be typed.
        /// </summary>
        void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!(char.IsNumber(e.KeyChar))) && (e.KeyChar != (char)8))
                e.Handled = true;
        }
        #endregion








        /// <summary>
        /// Recomputes a row from a new unit price: checks the optional price ceiling, stores the
        /// price, derives SubTotalPrice from quantity and, for some kits, worked hours, then
        /// refreshes discount, taxes, total and the free-sample description.
        /// </summary>
        void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal PRIIMYDD = myvalue;

            // The ceiling check runs only when the MaxPriceInvoiceCheck setting is on and compares
            // against the MaxPriceInvoice setting; both are read from the settings store on every
            // call.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
            {


                if (PRIIMYDD > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {

                    // This dialog repeats until Yes for a price the program wrote (the whole
                    // column's change, a unit's price); only a price typed into the open price cell
                    // is refused by No, which leaves the row as it was.
                    while (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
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
            }



            // The row is fetched only after the ceiling prompt, so a handle that no longer
            // resolves ends the call after the user has answered Yes.
            InvoiceSItemGrid_DapperDATA gridRow = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (gridRow == null) return;

            gridRow.Price = PRIIMYDD;


            // Hours multiplier; it stays 1 unless the time-based branch below replaces it, so
            // normally SubTotalPrice is Few times Price.
            Decimal NobatKarkard = 1;

            // Taken only when _Kit contains "ShahreBazi" at a position past its first character
            // and both FirstTime and EndTime are filled; the times are reduced to zero-padded
            // "HH:mm" strings so TimeSpan.Parse and the Substring calls below read hours and
            // minutes.
            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0 && gridRow.FirstTime != "" && gridRow.EndTime != "")
            {
                DateTime myFiTime = Convert.ToDateTime(gridRow.FirstTime);
                string HFi = Convert.ToString(myFiTime.Hour);
                if (HFi.Length == 1) HFi = "0" + HFi;
                string MFi = Convert.ToString(myFiTime.Minute);
                if (MFi.Length == 1) MFi = "0" + MFi;
                string sar = HFi + ":" + MFi;

                DateTime myEnTime = Convert.ToDateTime(gridRow.EndTime);
                string HEn = Convert.ToString(myEnTime.Hour);
                if (HEn.Length == 1) HEn = "0" + HEn;
                string MEn = Convert.ToString(myEnTime.Minute);
                if (MEn.Length == 1) MEn = "0" + MEn;
                string por = HEn + ":" + MEn;


                var vv =TimeSpan.Parse(sar) - TimeSpan.Parse(por);
                // Negating start minus end gives end minus start in hours, e.g. 09:00 to 13:30
                // gives 4.5.
                NobatKarkard = -1 * Convert.ToDecimal(vv.TotalHours);
                // An end earlier than the start is taken as the next day: start on today's date,
                // end on tomorrow's, so 22:30 to 01:15 gives 2.75 hours instead of -21.25. Equal
                // times leave 0 and a zero subtotal.
                if (NobatKarkard < decimal.Zero)
                {
                    DateTime myToday = DateTime.Now;
                    DateTime myTomorrow = myToday.AddDays(1);
                    DateTime myStart = new DateTime(myToday.Year, myToday.Month, myToday.Day, Convert.ToInt32(sar.Substring(0, 2)), Convert.ToInt32(sar.Substring(3, 2)), 0);
                    DateTime myEnd = new DateTime(myTomorrow.Year, myTomorrow.Month, myTomorrow.Day, Convert.ToInt32(por.Substring(0, 2)), Convert.ToInt32(por.Substring(3, 2)), 0);
                    NobatKarkard = Convert.ToDecimal(myEnd.Subtract(myStart).TotalHours);
                }
            }
            // Example: 2.75 hours, Few 2 and Price 40,000 give 220,000.
            gridRow.SubTotalPrice = NobatKarkard * gridRow.Few * gridRow.Price;
            gridRow.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", gridRow.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", gridRow.SubTotalPrice);


            // The product is looked up after Price and SubTotalPrice are written, so on a missing
            // product those stay and the discount, taxes and total are not refreshed.
            ProductInRowInvoiceFDATA DataPro = m_ProductDA.GetProductInRowInvoiceF(gridRow.ProductId);
            if (DataPro == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // A nonzero percent recomputes the discount for the new subtotal; with a zero percent
            // the row's existing DiscountValue is kept as a fixed amount.
            if (gridRow.DiscountPercent>decimal.Zero)
            {
                // In the base unit, a product with ForceDiscountByValue takes a per-unit amount
                // times Few instead of the percent, e.g. Few 3 and product DiscountValue 5,000
                // give 15,000 whatever the price. Other units always use the percent.
                if (gridRow.UOMId == gridRow.BaseUOMId)
                {
                    if (DataPro.ForceDiscountByValue == true)
                    {
                        gridRow.DiscountValue = gridRow.Few * DataPro.DiscountValue;
                    }
                    else
                    {
                        gridRow.DiscountValue = gridRow.SubTotalPrice * gridRow.DiscountPercent / 100;
                    }
                }
                else
                {
                    gridRow.DiscountValue = gridRow.SubTotalPrice * gridRow.DiscountPercent / 100;
                }
            }

            gridRow.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", gridRow.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", gridRow.DiscountValue);
            //Calc Maliat And Avarez ,,,

            gridRow.TotalBeforMaliatAvarez = gridRow.SubTotalPrice - gridRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", gridRow.TotalBeforMaliatAvarez);





            decimal CalcMaliat = 0;
            decimal CalcAvarez = 0;
            if (this.SetAvarezMaliatInFori && DataPro.Include_MaliatAvarez == true)
            {
                CalcMaliat = DataPro.Maliat * gridRow.TotalBeforMaliatAvarez / 100;
                CalcAvarez = DataPro.Avarez * gridRow.TotalBeforMaliatAvarez / 100;
            }

            gridRow.Maliat = CalcMaliat;
            gridRow.Maliat = Convert.ToDecimal(String.Format("{0:N0}", gridRow.Maliat));
            gridRow.Avarez = CalcAvarez;
            gridRow.Avarez = Convert.ToDecimal(String.Format("{0:N0}", gridRow.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Maliat", gridRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", gridRow.Avarez);



            gridRow.TotalPrice = gridRow.TotalBeforMaliatAvarez + gridRow.Maliat + gridRow.Avarez;
            gridRow.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", gridRow.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", gridRow.TotalPrice);

            // A zero price marks the row as a free sample by putting _EshantionText in
            // Description; a later nonzero price clears the whole Description if it contains that
            // text, not just the marker.
            if (gridRow.Price == decimal.Zero) //نمونه رایگان
            {
                gridRow.Description = _EshantionText;
            }
            else//نمونه رایگان
            {
                if (gridRow.Description.IndexOf(_EshantionText) >= 0 )
                {
                    gridRow.Description = "";
                }
            }
            
            gridView1.SetRowCellValue(rowHandle, "Description", gridRow.Description);

        }

        /// <summary>
        /// Same screening as the percent editor: empty text, a trailing decimal point or unparsable
        /// text end the handler before CallPriceChanged runs.
        /// </summary>
        void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            var txt = sender as DevExpress.XtraEditors.TextEdit;
            if (txt == null) return;

            if (Convert.ToString(txt.EditValue) == "") return;

            if (Convert.ToString(txt.EditValue).EndsWith(".")) return;

            decimal pp;
            if (!decimal.TryParse(Convert.ToString(txt.EditValue), out pp)) return;

            CallPriceChanged(gridView1.FocusedRowHandle, pp);


        }


        /// <summary>
        /// Handles keys typed into the product code editor. It returns for int.MinValue and the
        /// other listed handle; otherwise the key sets _KeyPressInInvoice unless the prompt below
        /// returns first.
        /// </summary>
        void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
                return;

            var Fo_S = gridView1.FocusedRowHandle;
            if (Fo_S == int.MinValue || Fo_S == -2147483646)
                return;
            // The setting is looked up per machine, keyed by the trimmed, lower-case host name
            // from Dns.GetHostName.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct") == true)
            {
                // Only a row that already has a ProductId triggers the prompt; a null or empty
                // value falls through to set the flag.
                System.Object myproductId = gridView1.GetFocusedRowCellValue("ProductId");
                if (myproductId != null && Convert.ToString(myproductId) != "")
                {
                    // Yes moves focus to the new-item row so that the code is entered on an empty
                    // line; No keeps the row and drops the key. _KeyPressInInvoice stays unset.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                    return;
                }
            }
            _KeyPressInInvoice = true;
        }



        /// <summary>
        /// Recomputes the stored average purchase price of the focused row's product after
        /// confirmation. The product is reloaded by id, and if it is gone a message box ends the
        /// action.
        /// </summary>
        void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var Fo_S = gridView1.FocusedRowHandle;
            if (Fo_S == int.MinValue || Fo_S == -2147483646 )
                return;
            if (!gridView1.IsDataRow(Fo_S))
                return;


            object AnbarIdObj = gridView1.GetRowCellValue(Fo_S, gridView1.Columns["AnbarId"]);
            object ProductIdObj = gridView1.GetRowCellValue(Fo_S, gridView1.Columns["ProductId"]);
            // A row without AnbarId or ProductId values ends the action with no message.
            if (AnbarIdObj == null || ProductIdObj == null)
                return;

            int MyAnbarId = Convert.ToInt32(AnbarIdObj);
            int MyProductId = Convert.ToInt32(ProductIdObj);

            var tempPro = m_ProductDA.GetByIdByDapper(MyProductId);
            if (tempPro == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // The confirmation names the product and shows its current average through
            // m_CommonDA.FixedMyNumber; any answer but Yes ends the action.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                "کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" +
                "\n" + "کالای انتخابی شما = " + tempPro.ProductName +
                " " + "\n" + "  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(Convert.ToString(tempPro.AvePurchasePrice))
                , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

            // The wait form locks the parent while the recompute runs; the finally block closes it
            // even when ChangeAveForOneProduct throws, and the completion message is then skipped
            // because the exception carries on.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Locked);
            try
            {
                ChangeAveForOneProduct(tempPro);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }

            DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");


        }

        /// <summary>
        /// Rebuilds a weighted average purchase price for one product in the product's own AnbarId.
        /// Value and quantity start from opening stock (FirstExist times FirstPurchasePrice); "K"
        /// invoice rows add to both, every other type subtracts, and the result is the absolute
        /// value divided by the absolute quantity.
        /// </summary>
        void ChangeAveForOneProduct(ProductData _Mypro)
        {

            var _My_ProAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId);
            decimal TotalFirst = _My_ProAnbar.FirstExist;
            decimal TotalPricefirst = _Mypro.FirstPurchasePrice * TotalFirst;


            DataSet MyIVDS = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows, the average is set to the opening price only when both
            // production datasets are also empty; otherwise the method returns without writing.
            // Zero opening stock becomes quantity 1 and value 0 so the division yields 0.
            if (MyIVDS.Tables["Invoice"].Rows.Count == 0)
            {
                if (TotalFirst == decimal.Zero)
                {
                    TotalFirst = decimal.One;
                    TotalPricefirst = decimal.Zero;
                }

                Invoice_TolidDA MyIVTDA = new Invoice_TolidDA();
                DataSet MyIVTDS = MyIVTDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet MyIVJDS = MyIVTDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                if (MyIVTDS.Tables["Invoice_Tolid"].Rows.Count == 0 && MyIVJDS.Tables["Invoice_Tolid"].Rows.Count == 0)
                {


                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (TotalPricefirst / TotalFirst));



                }
                return;
            }


            Pro_UOMDA MyProUOMDA = new Pro_UOMDA();
            for (int i = 0; i < MyIVDS.Tables["Invoice"].Rows.Count; i++)
            {
                decimal isInvoice = 0;
                decimal stFew = 0;


                Decimal ConvertFactor = 1;
                Pro_UOMDATA MyProUOMData = MyProUOMDA.GetByProductId_UOMId(Convert.ToInt32(MyIVDS.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(MyIVDS.Tables["Invoice"].Rows[i]["UOMId"]));
                // A Pro_UOM entry with id 0 counts as a factor of 1; any other entry divides the
                // row's net amount by its ConvertionFactor.
                if (MyProUOMData.Pro_UOMId == 0)
                {
                    ConvertFactor = 1;
                }
                else
                {
                    ConvertFactor = MyProUOMData.ConvertionFactor;
                }

                // Net amount is Few times (price minus per-unit discount), i.e. Few*price -
                // DiscountValue, divided by the factor; Few itself is counted unconverted.
                // Example: Few 5, price 1,200, DiscountValue 500, factor 1 gives 5,500.
                isInvoice =
                    (System.Convert.ToDecimal(MyIVDS.Tables["Invoice"].Rows[i]["Few"])) *
                    ((System.Convert.ToDecimal(MyIVDS.Tables["Invoice"].Rows[i]["price"])) - (System.Convert.ToDecimal(MyIVDS.Tables["Invoice"].Rows[i]["DiscountValue"]) / System.Convert.ToDecimal(MyIVDS.Tables["Invoice"].Rows[i]["Few"]))) / ConvertFactor;

                stFew = Convert.ToDecimal(MyIVDS.Tables["Invoice"].Rows[i]["Few"]);


                // Example: opening 10 at 1,000 is 10,000 over 10; a "K" row of 5,500 over 5 makes
                // 15,500 over 15, about 1,033.33; a following non-K row of 4,500 over 3 makes
                // 11,000 over 12, about 916.67.
                if (MyIVDS.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")//خرید
                {

                    TotalPricefirst += isInvoice;
                    TotalFirst += stFew;

                }
                else
                {
                    TotalPricefirst -= isInvoice;
                    TotalFirst -= stFew;
                }
            }
            // A net quantity of zero falls back to value 0 over quantity 1, so the stored average
            // becomes 0 instead of dividing by zero.
            if (TotalFirst == decimal.Zero)
            {
                TotalFirst = decimal.One;
                TotalPricefirst = decimal.Zero;
            }
            TotalPricefirst = Math.Abs(TotalPricefirst);
            TotalFirst = Math.Abs(TotalFirst);
            m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (TotalPricefirst / TotalFirst));


            MyIVDS = null;
        }


        /// <summary>
        /// Opens a modal last-price report for the focused product limited to invoice types F and
        /// R, with the product name looked up by id.
        /// </summary>
        void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            var Fo_S = gridView1.FocusedRowHandle;
            if (Fo_S == int.MinValue || Fo_S == -2147483646)
                return;
            if (!gridView1.IsDataRow(Fo_S))
                return;

            InvoiceSItemGrid_DapperDATA gridRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
            if (gridRow == null) return;


            string MyProductName =
                m_ProductDA.GetProductNameById(gridRow.ProductId);
            var MyVaziat = "";

            // The filter is a SQL WHERE fragment built by concatenating the ProductId; the report
            // form receives it as text.
            MyVaziat = " Where (dbo.InvoiceItem.ProductId = " +
            gridRow.ProductId +
            ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
            var Frm2 = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", MyProductName, MyVaziat);
            Frm2.ShowDialog();


        }
        /// <summary>
        /// Same as the F and R inquiry but filtered to invoice type K.
        /// </summary>
        void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            var Fo_S = gridView1.FocusedRowHandle;
            if (Fo_S == int.MinValue || Fo_S == -2147483646)
                return;
            if (!gridView1.IsDataRow(Fo_S))
                return;

            InvoiceSItemGrid_DapperDATA gridRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
            if (gridRow == null) return;


            string MyProductName =
                m_ProductDA.GetProductNameById(gridRow.ProductId);

            var MyVaziat = " Where (dbo.InvoiceItem.ProductId = " +
                gridRow.ProductId +
                ") AND (dbo.Invoice.InvoiceType = 'K')";
            var Frm2 = new PreviewReportResult.LastProductPrice_PreviewResultForm(
                "خرید",
                MyProductName, MyVaziat);
            Frm2.ShowDialog();

        }

        /// <summary>
        /// Customer-specific variant of the F and R inquiry: it adds the selected CustomerId to the
        /// filter, and a null customer value ends the action before the row is checked.
        /// </summary>
        void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null )
                return;
            var Fo_S = gridView1.FocusedRowHandle;
            if (Fo_S == int.MinValue || Fo_S == -2147483646)
                return;
            if (!gridView1.IsDataRow(Fo_S))
                return;

            InvoiceSItemGrid_DapperDATA gridRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
            if (gridRow == null) return;


            string MyProductName =
                m_ProductDA.GetProductNameById(gridRow.ProductId);

            var MyVaziat = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " +
            gridRow.ProductId +
            ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
            var Frm2 = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", MyProductName, MyVaziat);
            Frm2.ShowDialog();



        }





    }
}
