/*
 * Handles the grid editors of the sales invoice form and loads an existing invoice for editing.
 * Choosing a product in the grid lookup popup checks it against the store and adds it as a row.
 * Changing a row's first or end time turns the time span into hours and minutes. That span then
 * drives a fixed recalculation chain: subtotal, discount, total before tax, the two tax amounts,
 * total and description. Each value is rounded to whole units and written back to the focused row
 * of gridView1. The price lookup accepts typed prices and passes them to CallPriceChanged, and
 * CallSpeedInvoiceForm switches the form to edit mode and fills every lookup from an existing
 * invoice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        #region ContorlEvent

        #region RepositoryItemLookUpEdit_Product_AnbarId

        /// <summary>
        /// Runs when the product popup closes. A product row is added only on a normal close with a
        /// value that maps to a popup row, is not already on the focused row, exists in the store
        /// and is active.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit s = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (s == null) return;

            try
            {
                // The popup layout is saved on every close, whatever the close mode, so the user's
                // column arrangement is kept. A save failure only shows its message, and selection
                // handling still continues.
                s.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            //e.AcceptValue = false when user is writing and pressing down key for showing popup.
            //it seems to be bug, as the Value is shown correctly.
            // so finally, do it and Accept.
            if (e.Value != null && e.CloseMode == PopupCloseMode.Normal)
            {
                // Maps the chosen key back to its data-source object. A key not in the popup list
                // gives null, and the method stops.
                var obj = s.Properties.GetRowByKeyValue(e.Value);
                if (obj == null) return;

                var my_ProductSearchInInvoiceSDapperDTO = obj as ProductSearchInInvoiceSDapperDTO;
                if (my_ProductSearchInInvoiceSDapperDTO == null) return;



                // The "as" cast yields null when the focused row is not an item row. In that case
                // the duplicate check below is skipped.
                var my_InvoiceSItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;

                if (!(my_InvoiceSItemGrid_DapperDATA == null))
                {
                    // Picking the product that the focused row already holds does nothing, so
                    // reselecting it does not insert a second row.
                    if (my_InvoiceSItemGrid_DapperDATA.Product_AnbarId == my_ProductSearchInInvoiceSDapperDTO.Product_AnbarId)
                    {
                        return;
                    }
                }
                // This is recorded before the store lookup, so it is updated even when the product
                // then turns out to be missing or inactive.
                Last_Product_AnbarId_Selected = System.Convert.ToInt32(e.Value);



                // The lookup uses AnbarId and ProductId from the popup row, not e.Value directly.
                Product_AnbarDATA TheProduct_AnbarDATA =
                  m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductSearchInInvoiceSDapperDTO.AnbarId,
                                                              my_ProductSearchInInvoiceSDapperDTO.ProductId);

                if (TheProduct_AnbarDATA == null)
                {
                    // The sound plays only when SystemBeep is set. Any playback error is swallowed
                    // so the warning box below still appears.
                    if (SystemBeep)
                    {
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // An inactive product is refused with a warning that includes its name, and no row
                // is added.
                if (!TheProduct_AnbarDATA.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + TheProduct_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }



                // The scale path needs both the kit string check and the UsePosScaleTozinSadr
                // setting. Otherwise the plain insert below is used.
                if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr)
                {
                    decimal weight = 0;
                    // TryParse leaves weight at 0 when the gauge text is not a number, which sends
                    // control to the insert without weight.
                    decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out weight);
                    if (weight > 0)
                    {
                        // Only this call passes true and the measured weight in the weight slots.
                        // The other two calls are identical to each other.
                        insertProductIntoGridview(TheProduct_AnbarDATA, TheProduct_AnbarDATA.TheProduct.UOMId, 1, TheProduct_AnbarDATA.TheProduct.ProductCode, true, true, weight, false, 0, false, 0, 0);// pricetypeid=0 .
                    }
                    else
                    {
                        insertProductIntoGridview(TheProduct_AnbarDATA, TheProduct_AnbarDATA.TheProduct.UOMId, 1, TheProduct_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);// pricetypeid=0 .                            
                    }
                }
                else
                {
                    insertProductIntoGridview(TheProduct_AnbarDATA, TheProduct_AnbarDATA.TheProduct.UOMId, 1, TheProduct_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);// pricetypeid=0 .                            
                }
                // Runs after any of the three inserts, so focus moves to the row and column chosen
                // by SelectActiveRowAndColumn.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Formats the PurchasePrice, SalePrice and Exist popup columns through FixedMyNumber. Rows
        /// whose ListSourceRowIndex is int.MinValue, and all other columns, keep their default
        /// text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //fixing format of parvaz ( sahamiyat)  and sood and format for decimal
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string FieldName = e.Column.FieldName;
                switch (FieldName)
                {
                    case "PurchasePrice":                    
                    case "SalePrice":
                    case "Exist":
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                };
            }
        }


        /// <summary>
        /// Opens the product popup as soon as the cell editor gets focus.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;

            if (gridlookUpEdit == null) return;


            // BeginInvoke defers ShowPopup until the current Enter processing has finished, so the
            // popup opens on an editor that is already active.
            this.BeginInvoke(new Action(() => { gridlookUpEdit.ShowPopup(); }));
        }

        #endregion

        /// <summary>
        /// Convert.ToString gives an empty string for null too. So a cleared time only blanks
        /// TimeWork and leaves the row's prices as they were.
        /// </summary>
        private void RepositoryItemTimeEdit_FirstTime_EditValueChanged(object sender, System.EventArgs e)
        {
            var theRepositoryItemTimeEdit = sender as DevExpress.XtraEditors.TimeEdit;
            if (theRepositoryItemTimeEdit == null) return;

            if (System.Convert.ToString(theRepositoryItemTimeEdit.EditValue) == String.Empty)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TimeWork", "");
                return;
            }

            DateTime myApplyDate = System.Convert.ToDateTime(theRepositoryItemTimeEdit.EditValue);

            // The recalculation always targets the focused row, the one whose cell is being
            // edited.
            CallFirstTimeChanged(gridView1.FocusedRowHandle, myApplyDate);
        }
        /// <summary>
        /// Same as the first-time handler, but for the end time, which goes to CallEndTimeChanged.
        /// </summary>
        private void RepositoryItemTimeEdit_EndTime_EditValueChanged(object sender, System.EventArgs e)
        {
            var theRepositoryItemTimeEdit = sender as DevExpress.XtraEditors.TimeEdit;
            if (theRepositoryItemTimeEdit == null) return;

            if (System.Convert.ToString(theRepositoryItemTimeEdit.EditValue) == String.Empty)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TimeWork", "");
                return;
            }

            DateTime myApplyDate = System.Convert.ToDateTime(theRepositoryItemTimeEdit.EditValue);


            CallEndTimeChanged(gridView1.FocusedRowHandle, myApplyDate);
        }
        /// <summary>
        /// Recomputes a row from a new first time and the row's stored EndTime. With no EndTime it
        /// returns before changing anything.
        /// </summary>
        private void CallFirstTimeChanged(int rowHandle, DateTime myFirstTime)
        {
            var my_InvoiceSItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (my_InvoiceSItemGrid_DapperDATA == null) return;
            if (my_InvoiceSItemGrid_DapperDATA.EndTime == "") return;

            // Starts at 1 hour. If parsing throws before the subtraction, the catch shows the
            // message and pricing below goes on with this 1 hour.
            decimal nextTotalHour = 1;
            try
            {
                //رشته های ساعت و دقیقه زمان ها . سپس محاسبه تفاوت .
                DateTime fromDateTimeValue = myFirstTime;  //element in the first column.
                string fromHour, fromMinute, toHour, toMinute;
                {
                    // Pads hour and minute to two digits, for example 9:5 becomes "09:05". The
                    // Substring(0, 2) and Substring(3, 2) calls below depend on this HH:mm shape.
                    // Seconds are dropped.
                    fromHour = System.Convert.ToString(fromDateTimeValue.Hour);
                    if (fromHour.Length == 1) fromHour = "0" + fromHour;
                    fromMinute = System.Convert.ToString(fromDateTimeValue.Minute);
                    if (fromMinute.Length == 1) fromMinute = "0" + fromMinute;
                }
                string fromTime = fromHour + ":" + fromMinute;


                // The row keeps EndTime as text, so it is converted back to a DateTime to take its
                // hour and minute.
                DateTime fromDateToDateTimeValue = System.Convert.ToDateTime(my_InvoiceSItemGrid_DapperDATA.EndTime);  //element in the second column.
                {
                    toHour = System.Convert.ToString(fromDateToDateTimeValue.Hour);
                    if (toHour.Length == 1) toHour = "0" + toHour;
                    toMinute = System.Convert.ToString(fromDateToDateTimeValue.Minute);
                    if (toMinute.Length == 1) toMinute = "0" + toMinute;
                }
                string toTime = toHour + ":" + toMinute;

                TimeSpan otsFromTime = TimeSpan.Parse(fromTime);


                // Hours as a decimal. For example, 09:00 to 10:30 gives 1.5.
                nextTotalHour = System.Convert.ToDecimal((TimeSpan.Parse(toTime) - otsFromTime).TotalHours);

                //فیکس این ایراد که اگر زمان پایان قبل از زمان شروع باشد ای ساعت کاری را کامل بحساب می آورد
                if (nextTotalHour < 0)
                {
                    // A negative span means the end is earlier in the day than the start, so it is
                    // taken as crossing midnight by putting the end on the next day. For example,
                    // 22:00 to 02:00 first gives -20, then 4 hours. Equal times give 0, not 24.
                    DateTime now = DateTime.Now;
                    DateTime tomorrow = now.AddDays(1d);
                    DateTime tFrom = new System.DateTime(now.Year, now.Month, now.Day, System.Convert.ToInt32(fromTime.Substring(0, 2)), System.Convert.ToInt32(fromTime.Substring(3, 2)), 0);
                    DateTime tTo = new System.DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, System.Convert.ToInt32(toTime.Substring(0, 2)), System.Convert.ToInt32(toTime.Substring(3, 2)), 0);

                    nextTotalHour = System.Convert.ToDecimal(tTo.Subtract(tFrom).TotalHours);
                }

                // TimeWork shows minutes times Few. For example, 1.5 hours with Few 2 gives 180,
                // followed by the minutes suffix.
                gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber((60 * nextTotalHour * my_InvoiceSItemGrid_DapperDATA.Few).ToString()) + " دقیقه ");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            // Subtotal is hours times Few times Price. For example, 1.5 × 2 × 100000 = 300000.
            my_InvoiceSItemGrid_DapperDATA.SubTotalPrice = nextTotalHour * my_InvoiceSItemGrid_DapperDATA.Few * my_InvoiceSItemGrid_DapperDATA.Price;
            // Formatting with N0 and converting back rounds to whole units. The grouped text is
            // parsed back with the same current culture.
            my_InvoiceSItemGrid_DapperDATA.SubTotalPrice = System.Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceSItemGrid_DapperDATA.SubTotalPrice));
            // The row object is updated first, then the value is pushed through SetRowCellValue so
            // the grid shows it.
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", my_InvoiceSItemGrid_DapperDATA.SubTotalPrice);
            //DiscountValue
            ProductInRowInvoiceFDATA thisproduct = m_ProductDA.GetProductInRowInvoiceF(
            my_InvoiceSItemGrid_DapperDATA.ProductId);
            // The product is looked up after SubTotalPrice is written. If it is missing, discount,
            // taxes, total and description keep their old values.
            if (thisproduct == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                   MessageBoxDefaultButton.Button1);
                return;
            }
            // The discount is recalculated only when DiscountPercent is above 0. Otherwise the
            // existing DiscountValue is kept and only rounded.
            if (my_InvoiceSItemGrid_DapperDATA.DiscountPercent > 0)
            {
                if (my_InvoiceSItemGrid_DapperDATA.UOMId == my_InvoiceSItemGrid_DapperDATA.BaseUOMId)
                {
                    if (thisproduct.ForceDiscountByValue)
                    {
                        // In the base unit with ForceDiscountByValue, the product's fixed discount
                        // applies per unit. For example, Few 2 with DiscountValue 5000 gives
                        // 10000.
                        my_InvoiceSItemGrid_DapperDATA.DiscountValue = my_InvoiceSItemGrid_DapperDATA.Few * thisproduct.DiscountValue;//در واحد اصلی
                    }
                    else
                    {
                        // Percent of subtotal. For example, 300000 × 10 / 100 = 30000.
                        my_InvoiceSItemGrid_DapperDATA.DiscountValue = my_InvoiceSItemGrid_DapperDATA.SubTotalPrice * my_InvoiceSItemGrid_DapperDATA.DiscountPercent / 100;//در واحد اصلی
                    }
                }
                else
                {
                    my_InvoiceSItemGrid_DapperDATA.DiscountValue = my_InvoiceSItemGrid_DapperDATA.SubTotalPrice * my_InvoiceSItemGrid_DapperDATA.DiscountPercent / 100;//در واحد فرعی
                }
            }
            my_InvoiceSItemGrid_DapperDATA.DiscountValue = System.Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceSItemGrid_DapperDATA.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", my_InvoiceSItemGrid_DapperDATA.DiscountValue);
            // Subtotal minus discount. With the numbers above, 300000 - 30000 = 270000.
            my_InvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez = my_InvoiceSItemGrid_DapperDATA.SubTotalPrice - my_InvoiceSItemGrid_DapperDATA.DiscountValue;
            //تعیین جمع قبل از مالیات و عوارض
            my_InvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez = System.Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", my_InvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez);
            // Both taxes default to 0, so when the setting or the product flag is off, any earlier
            // Maliat and Avarez on the row are overwritten with 0.
            decimal MaliatValue = 0;
            decimal AvarezValue = 0;
            //محاسبه مالیات و موارض برابرساس تنظیمات فوقف اگر شماره 
            if (SetAvarezMaliatInFori && thisproduct.Include_MaliatAvarez)
            {
                // Each tax is a percentage of the total before tax. For example, a Maliat of 9 on
                // 270000 gives 24300.
                MaliatValue = thisproduct.Maliat * my_InvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
                AvarezValue = thisproduct.Avarez * my_InvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
            }

            my_InvoiceSItemGrid_DapperDATA.Maliat = MaliatValue;
            my_InvoiceSItemGrid_DapperDATA.Maliat = System.Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceSItemGrid_DapperDATA.Maliat));
            my_InvoiceSItemGrid_DapperDATA.Avarez = AvarezValue;
            my_InvoiceSItemGrid_DapperDATA.Avarez = System.Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceSItemGrid_DapperDATA.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Maliat", my_InvoiceSItemGrid_DapperDATA.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", my_InvoiceSItemGrid_DapperDATA.Avarez);
            //ساخت ردیف با اطلاعات محاسبه شده در فاکتور
            my_InvoiceSItemGrid_DapperDATA.TotalPrice = my_InvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez + my_InvoiceSItemGrid_DapperDATA.Maliat + my_InvoiceSItemGrid_DapperDATA.Avarez;
            my_InvoiceSItemGrid_DapperDATA.TotalPrice = System.Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceSItemGrid_DapperDATA.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", my_InvoiceSItemGrid_DapperDATA.TotalPrice);
            //برای خدمات در صورتی که قیمت صفر بود شرح را برابر با نمونه رایگان قرار بده و اگر لازم بود قیمت را تغییر داد شرح خالی کن
            if (my_InvoiceSItemGrid_DapperDATA.Price == 0)
            {
                my_InvoiceSItemGrid_DapperDATA.Description = _EshantionText;
            }
            else
            {
                if (my_InvoiceSItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >=0) my_InvoiceSItemGrid_DapperDATA.Description ="";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", my_InvoiceSItemGrid_DapperDATA.Description);
        }


        /// <summary>
        /// Mirrors CallFirstTimeChanged with the roles swapped: the new end time is "to" and the
        /// row's FirstTime is "from". It returns early when FirstTime is empty, and it has no
        /// try/catch, so a conversion failure reaches the caller.
        /// </summary>
        private void CallEndTimeChanged(int rowHandle, DateTime myEndTime)
        {
            var localMyInvoiceSItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (localMyInvoiceSItemGrid_DapperDATA == null) return;
            if (localMyInvoiceSItemGrid_DapperDATA.FirstTime == "") return;


            decimal nextTotalHour = 1;


            //رشته های ساعت و دقیقه زمان ها . سپس محاسبه تفاوت .
            DateTime fromDateToDateTimeValue = System.Convert.ToDateTime(localMyInvoiceSItemGrid_DapperDATA.FirstTime);  //element in the other column.
            // The row's FirstTime is padded to HH:mm exactly as in CallFirstTimeChanged.
            string fromHour;
            string fromMinute;
            {
                fromHour = System.Convert.ToString(fromDateToDateTimeValue.Hour);
                if (fromHour.Length == 1) fromHour = "0" + fromHour;
                fromMinute = System.Convert.ToString(fromDateToDateTimeValue.Minute);
                if (fromMinute.Length == 1) fromMinute = "0" + fromMinute;
            }
            string fromTime = fromHour + ":" + fromMinute;


            // The new end time from the editor becomes the "to" side of the span.
            DateTime fromDateTimeValue = myEndTime;//element in the first column.
            string toHour;
            string toMinute;
            {
                toHour = System.Convert.ToString(fromDateTimeValue.Hour);
                if (toHour.Length == 1) toHour = "0" + toHour;
                toMinute = System.Convert.ToString(fromDateTimeValue.Minute);
                if (toMinute.Length == 1) toMinute = "0" + toMinute;
            }

            string toTime = toHour + ":" + toMinute;


            TimeSpan otsFromTime = TimeSpan.Parse(fromTime);
            TimeSpan otsToTime = TimeSpan.Parse(toTime);
            TimeSpan otsTotalTime = otsToTime - otsFromTime;

            nextTotalHour = System.Convert.ToDecimal(otsTotalTime.TotalHours);


            // The same midnight rule as CallFirstTimeChanged: a negative span is recomputed with
            // the end on the next day.
            if (nextTotalHour < 0)
            {
                DateTime now = DateTime.Now;
                DateTime tomorrow = now.AddDays(1d);
                DateTime tFrom = new System.DateTime(now.Year, now.Month, now.Day, System.Convert.ToInt32(fromTime.Substring(0, 2)), System.Convert.ToInt32(fromTime.Substring(3, 2)), 0);
                DateTime tTo = new System.DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, System.Convert.ToInt32(toTime.Substring(0, 2)), System.Convert.ToInt32(toTime.Substring(3, 2)), 0);

                nextTotalHour = System.Convert.ToDecimal(tTo.Subtract(tFrom).TotalHours);
            }

            gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber((60 * nextTotalHour * localMyInvoiceSItemGrid_DapperDATA.Few).ToString()) + " دقیقه ");


            // From here the subtotal, discount, tax, total and description steps match
            // CallFirstTimeChanged line for line.
            localMyInvoiceSItemGrid_DapperDATA.SubTotalPrice = nextTotalHour * localMyInvoiceSItemGrid_DapperDATA.Few * localMyInvoiceSItemGrid_DapperDATA.Price;
            localMyInvoiceSItemGrid_DapperDATA.SubTotalPrice = System.Convert.ToDecimal(String.Format("{0:N0}", localMyInvoiceSItemGrid_DapperDATA.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", localMyInvoiceSItemGrid_DapperDATA.SubTotalPrice);
            //DiscountValue
            ProductInRowInvoiceFDATA thisproduct = m_ProductDA.GetProductInRowInvoiceF(
            localMyInvoiceSItemGrid_DapperDATA.ProductId);
            if (thisproduct == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                   MessageBoxDefaultButton.Button1);
                return;
            }
            if (localMyInvoiceSItemGrid_DapperDATA.DiscountPercent > 0)
            {
                if (localMyInvoiceSItemGrid_DapperDATA.UOMId == localMyInvoiceSItemGrid_DapperDATA.BaseUOMId)
                {
                    if (thisproduct.ForceDiscountByValue)
                    {
                        localMyInvoiceSItemGrid_DapperDATA.DiscountValue = localMyInvoiceSItemGrid_DapperDATA.Few * thisproduct.DiscountValue;//در واحد اصلی
                    }
                    else
                    {
                        localMyInvoiceSItemGrid_DapperDATA.DiscountValue = localMyInvoiceSItemGrid_DapperDATA.SubTotalPrice * localMyInvoiceSItemGrid_DapperDATA.DiscountPercent / 100;//در واحد اصلی
                    }
                }
                else
                {
                    localMyInvoiceSItemGrid_DapperDATA.DiscountValue = localMyInvoiceSItemGrid_DapperDATA.SubTotalPrice * localMyInvoiceSItemGrid_DapperDATA.DiscountPercent / 100;//در واحد فرعی
                }
            }
            localMyInvoiceSItemGrid_DapperDATA.DiscountValue = System.Convert.ToDecimal(String.Format("{0:N0}", localMyInvoiceSItemGrid_DapperDATA.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", localMyInvoiceSItemGrid_DapperDATA.DiscountValue);
            localMyInvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez = localMyInvoiceSItemGrid_DapperDATA.SubTotalPrice - localMyInvoiceSItemGrid_DapperDATA.DiscountValue;
            //تعیین جمع قبل از مالیات و عوارض
            localMyInvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez = System.Convert.ToDecimal(String.Format("{0:N0}", localMyInvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", localMyInvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez);
            decimal myMaliatValue = 0;
            decimal myAvarezValue = 0;
            //محاسبه مالیات و موارض برابرساس تنظیمات فوقف اگر شماره 
            if (SetAvarezMaliatInFori && thisproduct.Include_MaliatAvarez)
            {
                myMaliatValue = thisproduct.Maliat * localMyInvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
                myAvarezValue = thisproduct.Avarez * localMyInvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
            }

            localMyInvoiceSItemGrid_DapperDATA.Maliat = myMaliatValue;
            localMyInvoiceSItemGrid_DapperDATA.Maliat = System.Convert.ToDecimal(String.Format("{0:N0}", localMyInvoiceSItemGrid_DapperDATA.Maliat));
            localMyInvoiceSItemGrid_DapperDATA.Avarez = myAvarezValue;
            localMyInvoiceSItemGrid_DapperDATA.Avarez = System.Convert.ToDecimal(String.Format("{0:N0}", localMyInvoiceSItemGrid_DapperDATA.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Maliat", localMyInvoiceSItemGrid_DapperDATA.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", localMyInvoiceSItemGrid_DapperDATA.Avarez);
            //ساخت ردیف با اطلاعات محاسبه شده در فاکتور
            localMyInvoiceSItemGrid_DapperDATA.TotalPrice = localMyInvoiceSItemGrid_DapperDATA.TotalBeforMaliatAvarez + localMyInvoiceSItemGrid_DapperDATA.Maliat + localMyInvoiceSItemGrid_DapperDATA.Avarez;
            localMyInvoiceSItemGrid_DapperDATA.TotalPrice = System.Convert.ToDecimal(String.Format("{0:N0}", localMyInvoiceSItemGrid_DapperDATA.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", localMyInvoiceSItemGrid_DapperDATA.TotalPrice);
            //برای خدمات در صورتی که قیمت صفر بود شرح را برابر با نمونه رایگان قرار بده و اگر لازم بود قیمت را تغییر داد شرح خالی کن
            if (localMyInvoiceSItemGrid_DapperDATA.Price == 0)
            {
                localMyInvoiceSItemGrid_DapperDATA.Description = _EshantionText;
            }
            else
            {
                if (localMyInvoiceSItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >= 0) localMyInvoiceSItemGrid_DapperDATA.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", localMyInvoiceSItemGrid_DapperDATA.Description);

        }
        #endregion


        #region PriceLookUp
        /// <summary>
        /// Runs when the typed price text matches no lookup entry. It needs a valid focused data
        /// row, ignores empty text, and otherwise adds the typed price as a new entry.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            var myRepositoryItemLookUpEdit_Price = sender as LookUpEdit;
            if (myRepositoryItemLookUpEdit_Price == null) return;

            int rowFocused = gridView1.FocusedRowHandle;
            if (rowFocused != int.MinValue && rowFocused != GridControl.InvalidRowHandle
                              && gridView1.IsDataRow(rowFocused))
            {
                if (System.Convert.ToString(e.DisplayValue) == String.Empty) return;

                //Add new choice to the price lookup

                List<InvoicePriceColumnDTO> myListInvoicePriceColumnDTO = myRepositoryItemLookUpEdit_Price.Properties.DataSource as List<InvoicePriceColumnDTO>;

                // A new entry gets Pro_SellTypeId 0, and adding it to the editor's own data-source
                // list makes it available when the popup next opens.
                InvoicePriceColumnDTO myInvoicePriceColumnDTO = new InvoicePriceColumnDTO();
                myInvoicePriceColumnDTO.Pro_SellTypeId = 0;
                myInvoicePriceColumnDTO.SellTypeName = "قیمت جدید";
                // Convert.ToDecimal throws on text that is not a number. The KeyPress handler
                // allows only digits and backspace into this editor.
                myInvoicePriceColumnDTO.Price = System.Convert.ToDecimal(e.DisplayValue);

                myListInvoicePriceColumnDTO.Add(myInvoicePriceColumnDTO);

                //Recalculate Row
                CallPriceChanged(gridView1.FocusedRowHandle, myInvoicePriceColumnDTO.Price);
                // Setting Handled tells the editor the new value is accepted rather than rejected.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Lets only characters that Char.IsNumber accepts, plus backspace (char 8), reach the
        /// price editor. Char.IsNumber also accepts other Unicode number characters, and the
        /// decimal point is blocked.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.LookUpEdit)) return;


            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Recalculates the focused row on each accepted price edit. Empty text, text ending in "."
        /// and text that does not parse are ignored.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, System.EventArgs e)
        {
            var myRepositoryItemLookUpEdit_Price = sender as LookUpEdit;
            if (myRepositoryItemLookUpEdit_Price == null) return;

            if (System.Convert.ToString(myRepositoryItemLookUpEdit_Price.EditValue) == String.Empty) return;

            if (System.Convert.ToString(myRepositoryItemLookUpEdit_Price.EditValue).EndsWith(".")) return;

            decimal Price;
            if (!decimal.TryParse(Convert.ToString(myRepositoryItemLookUpEdit_Price.EditValue), out Price)) return;
            CallPriceChanged(gridView1.FocusedRowHandle, Price);

        }
        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time it opens. So
        /// the id column is hidden and the price is formatted as N0 again every time.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            edit.Properties.PopulateColumns();

            if (edit.Properties.Columns.Count > 0)
            {
                // The name indexers expect the data source to have Pro_SellTypeId and Price
                // fields, as InvoicePriceColumnDTO does.
                edit.Properties.Columns["Pro_SellTypeId"].Visible = false;
                edit.Properties.Columns["Price"].FormatString = "N0";
                edit.Properties.Columns["Price"].FormatType = DevExpress.Utils.FormatType.Numeric;
            }
        }


        #endregion

        /// <summary>
        /// Puts the form into edit mode for an existing invoice. It stores the invoice, fills the
        /// header fields and the customer lookup, binds its items to the grid, reloads the product,
        /// unit and store lookups, and sets the delivery checkboxes from the invoice.
        /// </summary>
        private void CallSpeedInvoiceForm(SpeedInvoiceDATA myInvoice)
        {
            this.Text = "اصلاح فاکتور فروش";
            NewMode = false;






            // Stored on the form so later handlers work on this invoice.
            my_SpeedInvoiceDATA = myInvoice;

            dateEdit_InvoiceDate.EditValue = my_SpeedInvoiceDATA.StartDate;


            textEdit_InvoiceNumber.Visible = true;
            labelControl_InvoiceNumber.Visible = true;
            textEdit_InvoiceNumber.EditValue = my_SpeedInvoiceDATA.SpeedInvoiceId;


            // The filter is passed as raw WHERE text, here active customers with Kharid set.
            var myListCombo = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = myListCombo;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;
            // The RFID field is filled only when the kit string check for "RFID" passes.
            if (SplashForm._Kit.IndexOf("RFID") > 0) textEdit_RFID.EditValue = my_SpeedInvoiceDATA.RFID;

            // The grid is bound to a new array built from the item list, so its row count is fixed
            // by that array.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
            // ForceInitialize makes the grid create its view and rows now, so the calls below can
            // work with them at once.
            gridControl1.ForceInitialize();

            RefeshSecondMonitorForm();


            // Reloads the product lookup for this invoice id.
            RefreshEditModeProductListInRepositoryProductId(myInvoice.SpeedInvoiceId);


            var myTempListUOMDTO = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = myTempListUOMDTO;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One more row than the item count lets the dropdown show every unit without
            // scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = myTempListUOMDTO.Count + 1;



            var myTempListAnbarDTO = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = myTempListAnbarDTO;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            // Same sizing rule for the store list.
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myTempListAnbarDTO.Count + 1;


            // The courier controls are hidden and disabled in edit mode. Their checked state and
            // value are still set below from the invoice.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;


            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;

            // When Outer_Order is set, BiroonBar is checked, and a positive InvoiceVasetehId also
            // checks Peik and selects that courier.
            if (my_SpeedInvoiceDATA.Outer_Order)
            {
                checkEdit_BiroonBar.Checked = true;

                if (my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                {
                    checkEdit_Peik.Checked = true;
                    lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA.InvoiceVasetehId;
                }

            }
            else
            {
                checkEdit_BiroonBar.Checked = false;
            }




            // Focus goes to the active row and column once all data is bound.
            SelectActiveRowAndColumn();
        }

    }
}
