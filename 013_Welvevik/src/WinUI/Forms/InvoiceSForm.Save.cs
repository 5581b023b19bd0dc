/*
 * Turns the rows and totals entered on the invoice form into my_SpeedInvoiceDATA, checks them,
 * stores the invoice and then runs the print and lottery steps. SpeedInvoiceSabt(type) clears the
 * grid filters and rebuilds the item list and adjustment lines from scratch. It then checks each
 * row and the payment split, and returns without saving on the first failed check. A save that
 * gets past its checks calls m_SpeedInvoiceDA.Insert in NewMode or Update otherwise, sets
 * _FaktorSabtShod, removes the auto-save record and marks used RFID entries. Only type 1 runs the
 * stock check, printing and lottery tickets, and a fully saved invoice always ends in
 * ClearAfter_FaktorSabtShod.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Drawing;
using System.Security.Cryptography;
using DevExpress.LookAndFeel;
using static DevExpress.XtraEditors.Mask.ComplexMask.Pattern;
using DevExpress.XtraGrid;
using System.Diagnostics.PerformanceData;
using System.Net;
using System.Drawing.Drawing2D;
using DevExpress.DashboardCommon.Native;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds, checks and saves the invoice held in my_SpeedInvoiceDATA from the grid rows and
        /// the form's total and payment fields. type becomes StatusId. Only type 1 runs the
        /// ControlMojodiKala stock check, the printing and the lottery steps, while any other value
        /// just saves and may show the number dialog. Each check before the Insert or Update call
        /// shows a message and returns, so the user can correct the form and call again.
        /// </summary>
        private void SpeedInvoiceSabt(int type)
        {
            // _FaktorSabtShod is set right after a successful Insert or Update, so a call arriving
            // while it is still set saves nothing again and only resets the form.
            if (_FaktorSabtShod)
            {
                ClearAfter_FaktorSabtShod();
                return;
            }

            // DataRowCount and GetRow(i) on a DevExpress GridView only see rows that pass the
            // column and find filters, so all filters are cleared first; otherwise filtered-out
            // rows would be left out of the saved invoice and out of the empty-invoice check.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nفاکتور خالی است .");
                return;
            }

            // For type 1 the stock check runs first and a false result stops the save; every later
            // step lives in the else branch.
            if (type == 1 && !ControlMojodiKala())
            {
                return;
            }
            else
            {
                // my_SpeedInvoiceDATA is a form-level object reused across saves, so all running
                // sums are zeroed here before the row loop adds to them again.
                my_SpeedInvoiceDATA.TotalProduct = 0;
                my_SpeedInvoiceDATA.SubTotalPrice = 0;
                my_SpeedInvoiceDATA.SumMaliat = 0;
                my_SpeedInvoiceDATA.SumAvarez = 0;
                my_SpeedInvoiceDATA.TotalVazn = 0;
                my_SpeedInvoiceDATA.SumTakhfifSatri = 0;
                my_SpeedInvoiceDATA.SumFewBox = 0;
                my_SpeedInvoiceDATA.Outer_Order = checkEdit_BiroonBar.Checked;
                // InvoiceVasetehId is taken from the lookup only when checkEdit_Peik is ticked and
                // a value is chosen; in every other case it is 0.
                if(checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue!=null)
                {
                    my_SpeedInvoiceDATA.InvoiceVasetehId =Convert.ToInt32( lookUpEdit_Peik.EditValue);
                }
                else
                {
                    my_SpeedInvoiceDATA.InvoiceVasetehId =0;
                }
                my_SpeedInvoiceDATA.InvoiceType = 'S';
                // StartDate is derived from today's date. The text before the first space of
                // DateTime.Now.ToString() is kept, which relies on the current culture writing the
                // date before a space. That text is then passed through MiladiToShamsi and back
                // through ShamsiToMiladi in m_CommonDA.
                string todayShamsi = System.DateTime.Now.ToString();
                todayShamsi = todayShamsi.Substring(0, todayShamsi.IndexOf(' '));
                todayShamsi = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(todayShamsi));
                my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                my_SpeedInvoiceDATA.StartTime = m_InvoiceDA.CurrentTimeLong();
                my_SpeedInvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();

                // Both lists are rebuilt from the grid on every attempt, so a save that was
                // stopped by a check leaves no stale rows behind for the next try.
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();

                my_SpeedInvoiceDATA.GhabzIdList.Clear();

                // Each grid row goes through the checks in this order: negative amounts, the
                // product of Few and Price against SubTotalPrice, a positive Few, and the per-user
                // row discount cap. The first failing row, shown by its 1-based number i + 1, ends
                // the whole save.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    SpeedInvoiceItemDATA theSatr = new SpeedInvoiceItemDATA();
                    // GetRow returns the bound row object itself, so later changes to it in this
                    // loop, such as turning a null FirstTime or EndTime into an empty string, land
                    // on the grid's own row.
                    InvoiceSItemGrid_DapperDATA releventGridSatr = gridView1.GetRow(i) as InvoiceSItemGrid_DapperDATA;

                    // A negative Price or TotalPrice on any row stops the save with that row's
                    // number.
                    if (releventGridSatr.TotalPrice < 0 || releventGridSatr.Price < 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید",
                            " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // cal is rounded to a whole number by formatting with N0 and parsing the text
                    // back, the same rounding used for SubTotalPrice in cal2, so both sides
                    // compare whole amounts. Example: Few 2 and Price 1250.6 give 2501.2,
                    // formatted as 2,501 and read back as 2501.
                    decimal cal = Convert.ToDecimal(string.Format("{0:N0}", releventGridSatr.Few * releventGridSatr.Price));
                    string firstTime = "";
                    string endTime = "";
                    // IndexOf(...) > 0 is true only when the text occurs after the first character
                    // of SplashForm._Kit; the same form of test gates the FewBox, bon and lottery
                    // features further down.
                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                    {
                        // dor is the billed duration in hours. It stays 1 when either time is
                        // empty, so such rows are checked as plain Few × Price.
                        decimal dor = 1;
                        if (!String.IsNullOrEmpty(releventGridSatr.FirstTime) && !String.IsNullOrEmpty(releventGridSatr.EndTime))
                        {
                            // Both times are reduced to zero-padded HH:mm strings, so
                            // TimeSpan.Parse reads them as hours and minutes of one day and any
                            // date part or seconds are dropped.
                            DateTime first = Convert.ToDateTime(releventGridSatr.FirstTime);
                            string hour = Convert.ToString(first.Hour);
                            if (hour.Length == 1)
                            {
                                hour = "0" + hour;
                            }
                            string minite = Convert.ToString(first.Minute);
                            if (minite.Length == 1)
                            {
                                minite = "0" + minite;
                            }
                            firstTime = hour + ":" + minite;

                            DateTime end = Convert.ToDateTime(releventGridSatr.EndTime);
                            hour = Convert.ToString(end.Hour);
                            if (hour.Length == 1)
                            {
                                hour = "0" + hour;
                            }
                            minite = Convert.ToString(end.Minute);
                            if (minite.Length == 1)
                            {
                                minite = "0" + minite;
                            }
                            endTime = hour + ":" + minite;
                            TimeSpan fe = TimeSpan.Parse(firstTime);
                            dor = Convert.ToDecimal((TimeSpan.Parse(endTime) - fe).TotalHours);
                            // A negative span means the end lies past midnight, so the end is
                            // placed on tomorrow's date and the span is taken again. Example:
                            // 22:30 to 01:00 first gives −21.5, then 2.5 hours.
                            if (dor < 0)
                            {
                                DateTime now = DateTime.Now;
                                DateTime tommorw = now.AddDays(1);
                                DateTime startTime_inCSharp = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(firstTime.Substring(0, 2)), Convert.ToInt32(firstTime.Substring(3, 2)), 0);
                                DateTime endTime_inCSharp = new DateTime(tommorw.Year, tommorw.Month, tommorw.Day, Convert.ToInt32(endTime.Substring(0, 2)), Convert.ToInt32(endTime.Substring(3, 2)), 0);
                                dor = Convert.ToDecimal(endTime_inCSharp.Subtract(startTime_inCSharp).TotalHours);
                            }
                        }
                        // With a duration, the expected amount is dor × Few × Price, rounded the
                        // same way. Example: 1.5 hours, Few 2 and Price 1000 give 3000.
                        cal = Convert.ToDecimal(string.Format("{0:N0}", dor * releventGridSatr.Few * releventGridSatr.Price));
                    }
                    decimal cal2 = Convert.ToDecimal(string.Format("{0:N0}", releventGridSatr.SubTotalPrice));
                    // The stored SubTotalPrice must equal the recomputed amount once both are
                    // rounded to whole numbers; any mismatch stops the save at that row.
                    if (cal != cal2)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید",
                            " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Few of 0 or less is checked after the amount comparison, so a zero-quantity
                    // row with a zero SubTotalPrice passes that comparison and is caught here.
                    if (releventGridSatr.Few <= 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید",
                            " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Supervisors skip this limit. For other users, LimitPercentTakhfifSatriValue
                    // is a percentage of the row's SubTotalPrice, and a value of 0 or less means
                    // no limit. Example: SubTotalPrice 200000 at 10 gives a cap of 20000, so a
                    // DiscountValue of 25000 is refused while 20000 passes.
                    if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        decimal pTakhfifSatri = HomePageForm.CurrentUser_Data.LimitPercentTakhfifSatriValue;
                        if (pTakhfifSatri > 0)
                        {
                            decimal mibTakhfifSatri = (releventGridSatr.SubTotalPrice * pTakhfifSatri / 100);
                            if (releventGridSatr.DiscountValue > mibTakhfifSatri)
                            {

                                XtraMessageBox.Show("کاربر گرامی : \n\n در سطر " + (i + 1).ToString() + " مقدار تخفیف سطری در نظر گرفته شده ، بیشتر از حد مجاز می باشد ",
                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    // The Product_AnbarDATA record for the row's AnbarId and ProductId supplies
                    // TheAnbar and TheProduct for the item. It also supplies the Exist, MinValue
                    // and ReorderPoint values used by the warnings below.
                    Product_AnbarDATA releventAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(releventGridSatr.AnbarId, releventGridSatr.ProductId);
                    theSatr.AnbarId = releventGridSatr.AnbarId;
                    theSatr.TheAnbar = releventAnbar.TheAnbar;
                    theSatr.ProductId = releventGridSatr.ProductId;
                    theSatr.TheProduct = releventAnbar.TheProduct;
                    theSatr.ProductCode = releventGridSatr.ProductCode;
                    theSatr.BaseUOMId = releventGridSatr.BaseUOMId;
                    // BaseUOMId and UOMId are compared further down to decide whether Few must be
                    // scaled by ConvertionFactor before it is taken from Exist.
                    theSatr.TheBaseUOM = m_UOMDA.GetByIdByDapper(releventGridSatr.BaseUOMId);
                    theSatr.UOMId = releventGridSatr.UOMId;
                    theSatr.theUOM = m_UOMDA.GetByIdByDapper(releventGridSatr.UOMId);
                    theSatr.FewInUOM = releventGridSatr.FewInUOM;
                    theSatr.Few = releventGridSatr.Few;
                    // TotalProduct sums Few as entered, in each row's own unit, with no conversion
                    // to a base unit.
                    my_SpeedInvoiceDATA.TotalProduct = my_SpeedInvoiceDATA.TotalProduct + theSatr.Few;
                    theSatr.FewBox = releventGridSatr.FewBox;
                    // FewBox is replaced by Few cast to int when three conditions hold: the kit
                    // text contains FewBox (case-insensitively, after its first character),
                    // NoCheckingTarazoeiOfFewBox is false, and the product's WeightUnit is 1. The
                    // cast truncates, so a Few of 3.7 gives 3. SumFewBox then adds whichever
                    // FewBox value the row ends with.
                    if (SplashForm._Kit.IndexOf("FewBox", System.StringComparison.OrdinalIgnoreCase) > 0 && !NoCheckingTarazoeiOfFewBox &&
                        releventAnbar.TheProduct.WeightUnit == 1)
                    {
                        theSatr.FewBox = (int)theSatr.Few;
                    }
                    my_SpeedInvoiceDATA.SumFewBox = my_SpeedInvoiceDATA.SumFewBox + theSatr.FewBox;
                    theSatr.Vazn = releventGridSatr.Vazn;
                    my_SpeedInvoiceDATA.TotalVazn = my_SpeedInvoiceDATA.TotalVazn + theSatr.Vazn;

                    // This second pass formats FirstTime and EndTime for storage on the item.
                    // Unlike the duration check above, it formats each time on its own, so a row
                    // with only one time still stores that time. Null values are first turned into
                    // empty strings on the grid row.
                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                    {
                        if(releventGridSatr.FirstTime==null)
                        {
                            releventGridSatr.FirstTime = "";
                        }
                        if (releventGridSatr.EndTime == null)
                        {
                            releventGridSatr.EndTime = "";
                        }
                        if (releventGridSatr.FirstTime != "")
                        {
                            DateTime first = Convert.ToDateTime(releventGridSatr.FirstTime);
                            string hour = Convert.ToString(first.Hour);
                            if (hour.Length == 1)
                            {
                                hour = "0" + hour;
                            }
                            string minite = Convert.ToString(first.Minute);
                            if (minite.Length == 1)
                            {
                                minite = "0" + minite;
                            }
                            firstTime = hour + ":" + minite;
                        }
                        if (releventGridSatr.EndTime != "")
                        {
                            DateTime end = Convert.ToDateTime(releventGridSatr.EndTime);
                            string hour = Convert.ToString(end.Hour);
                            if (hour.Length == 1)
                            {
                                hour = "0" + hour;
                            }
                            string minite = Convert.ToString(end.Minute);
                            if (minite.Length == 1)
                            {
                                minite = "0" + minite;
                            }
                            endTime = hour + ":" + minite;
                        }
                    }
                    // Without the ShahreBazi kit text, both values stay empty strings.
                    theSatr.FirstTime = firstTime;
                    theSatr.EndTime = endTime;

                    // The minimum and reorder checks only warn: the message is shown and the row
                    // carries on. Each check is skipped when its Dont... flag is set or its limit
                    // is 0 or less.
                    if (DontShowMinValueWarninig == false && releventAnbar.MinValue > 0)
                    {
                        // When the row's unit is the base unit, Few is taken from Exist directly;
                        // otherwise it is first scaled by the product's ConvertionFactor for that
                        // unit. Example: Exist 50 and Few 3 in a unit with factor 12 leave 14, so
                        // a MinValue of 20 triggers the warning.
                        if (theSatr.BaseUOMId == theSatr.UOMId)
                        {
                            if ((releventAnbar.Exist - theSatr.Few < releventAnbar.MinValue))
                            {
                                XtraMessageBox.Show(this, "کالای " + theSatr.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود",
                                "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            Pro_UOMDATA proUOM = m_ProUOMDA.GetByProductId_UOMId(theSatr.ProductId, theSatr.UOMId);
                            if ((releventAnbar.Exist - (theSatr.Few * proUOM.ConvertionFactor) < releventAnbar.MinValue))
                            {
                                XtraMessageBox.Show(this, "کالای " + theSatr.TheProduct.ProductName + " پس از تائید فروش ، از حداقل مقدار کمتر میشود",
                                "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }

                    // The reorder test uses <= while the minimum test uses <, so landing exactly
                    // on ReorderPoint already warns. Example: Exist 30, Few 10 and ReorderPoint 20
                    // warn here, while a MinValue of 20 would not.
                    if (DontShowReorderPointWarninig == false && releventAnbar.ReorderPoint > 0)
                    {
                        if (theSatr.BaseUOMId == theSatr.UOMId)
                        {
                            if ((releventAnbar.Exist - theSatr.Few <= releventAnbar.ReorderPoint))
                            {
                                XtraMessageBox.Show(this, "کالای " + theSatr.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید",
                                "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            Pro_UOMDATA proUOM = m_ProUOMDA.GetByProductId_UOMId(theSatr.ProductId, theSatr.UOMId);
                            if ((releventAnbar.Exist - (theSatr.Few * proUOM.ConvertionFactor) <= releventAnbar.ReorderPoint))
                            {
                                XtraMessageBox.Show(this, "کالای " + theSatr.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید",
                                "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }

                    theSatr.Price = releventGridSatr.Price;
                    // Money fields go through the same N0 round-trip, so the item and all invoice
                    // sums hold whole amounts. The invoice SubTotalPrice adds up each row's
                    // TotalPrice, not its SubTotalPrice.
                    theSatr.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", releventGridSatr.SubTotalPrice));
                    theSatr.DiscountPercent = releventGridSatr.DiscountPercent;
                    theSatr.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", releventGridSatr.DiscountValue));
                    my_SpeedInvoiceDATA.SumTakhfifSatri = my_SpeedInvoiceDATA.SumTakhfifSatri + theSatr.DiscountValue;
                    theSatr.Maliat = Convert.ToDecimal(string.Format("{0:N0}", releventGridSatr.Maliat));
                    my_SpeedInvoiceDATA.SumMaliat = my_SpeedInvoiceDATA.SumMaliat + theSatr.Maliat;
                    theSatr.Avarez = Convert.ToDecimal(string.Format("{0:N0}", releventGridSatr.Avarez));
                    my_SpeedInvoiceDATA.SumAvarez = my_SpeedInvoiceDATA.SumAvarez + theSatr.Avarez;
                    theSatr.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", releventGridSatr.TotalPrice));
                    my_SpeedInvoiceDATA.SubTotalPrice = my_SpeedInvoiceDATA.SubTotalPrice + theSatr.TotalPrice;
                    theSatr.Description = releventGridSatr.Description;
                    theSatr.PurchasePrice = releventGridSatr.PurchasePrice;
                    theSatr.AvePurchasePrice = releventGridSatr.AvePurchasePrice;

                    // The row's Price divided by the FewInUOM grid value is what gets compared
                    // with PurchasePrice. Example: Price 120000 with FewInUOM 12 gives 10000,
                    // which warns when PurchasePrice is 11000. Like the stock messages, this only
                    // warns and the save goes on.
                    decimal fewInUOM = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                    if (DontShowForooshKamtarAzKharidWarninig == false && theSatr.Price / fewInUOM < theSatr.PurchasePrice)
                    {
                        XtraMessageBox.Show(this,
                        "قیمت کالای  " + theSatr.TheProduct.ProductName + "  از آخرین قیمت خرید کمتر شده است" +
                        "\nتوجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }

                    // IsSaleWithDiscount comes from the product record read above, not from the
                    // grid row.
                    theSatr.IsSaleWithDiscount = theSatr.TheProduct.IsSaleWithDiscount;
                    theSatr.PhiTolidKonandeh = releventGridSatr.PhiTolidKonandeh;
                    theSatr.TolidKonandehSoodPercent = releventGridSatr.TolidKonandehSoodPercent;
                    theSatr.KhordehForoshiSoodPercent = releventGridSatr.KhordehForoshiSoodPercent;
                    theSatr.MasrafkonandehPrice = releventGridSatr.MasrafkonandehPrice;

                    my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(theSatr);

                    // Rows with a GhabzId above 0 register it through InsertToGhabzIdList; after a
                    // type 1 save, that list drives the GhabzFewPrint loop.
                    long ghabzId = Convert.ToInt64(gridView1.GetRowCellValue(i, "GhabzId"));
                    if (ghabzId > 0)
                    {
                        InsertToGhabzIdList(ghabzId);
                    }
                }

                // Invoice-level adjustments are rebuilt from the form fields after the rows.
                // Service (SpeedInvoiceAdjustmentModel 1) and Afzoodeh (2) add into TotalCharge,
                // and the discount (3) becomes TotalDiscount. A field of 0 or less adds no line.
                my_SpeedInvoiceDATA.TotalCharge = 0;

                my_SpeedInvoiceDATA.TotalDiscount = 0;

                my_SpeedInvoiceDATA.StatusId = type;

                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();

                //خط حق سرویس و یا سایر افزوده

                if (Convert.ToDecimal(textEdit_Service.EditValue) > 0)
                {
                    // Each adjustment line needs its heading id from the software settings. An id
                    // of 0 stops the save with a message before anything is written. BaseValue
                    // stores the percent field divided by 100, so 9 becomes 0.09, while Amount is
                    // the rounded amount field.
                    SpeedInvoiceAdjustmentDATA aService = new SpeedInvoiceAdjustmentDATA();
                    aService.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                    aService.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                    if (aService.AdjustmentId == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا از مسیر تنظیمات نرم افزار قسمت فروش فوری ، نام سرفصل مرتبط به حق سرویس را مشخص نمایید");
                        return;
                    }
                    aService.Ispercent = ServiceIsByPercent;
                    aService.BaseValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) / 100;
                    aService.Amount = Convert.ToDecimal(textEdit_Service.EditValue);
                    aService.Amount = Convert.ToDecimal(string.Format("{0:N0}", aService.Amount));
                    aService.CommentLine = "";
                    aService.SpeedInvoiceAdjustmentModel = 1;
                    my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(aService);
                    // TotalCharge is assigned here and the Afzoodeh amount is added to it below,
                    // so the service line has to be handled before the Afzoodeh line or its amount
                    // would be overwritten.
                    my_SpeedInvoiceDATA.TotalCharge = aService.Amount;
                }

                if (Convert.ToDecimal(textEdit_Afzoodeh.EditValue) > 0)
                {
                    SpeedInvoiceAdjustmentDATA aAfzooodeh = new SpeedInvoiceAdjustmentDATA();
                    aAfzooodeh.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                    aAfzooodeh.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                    if (aAfzooodeh.AdjustmentId == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا از مسیر تنظیمات نرم افزار قسمت فروش فوری ، نام سرفصل مرتبط به ارزش افزوده را مشخص نمایید");
                        return;
                    }
                    aAfzooodeh.Ispercent = AfzoodehIsPercent;
                    aAfzooodeh.BaseValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) / 100;
                    aAfzooodeh.Amount = Convert.ToDecimal(textEdit_Afzoodeh.EditValue);
                    aAfzooodeh.Amount = Convert.ToDecimal(string.Format("{0:N0}", aAfzooodeh.Amount));
                    aAfzooodeh.CommentLine = "";
                    aAfzooodeh.SpeedInvoiceAdjustmentModel = 2;
                    my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(aAfzooodeh);
                    my_SpeedInvoiceDATA.TotalCharge = my_SpeedInvoiceDATA.TotalCharge + aAfzooodeh.Amount;
                }

                //خط تخفیف

                if (Convert.ToDecimal(textEdit_Discount.EditValue) > 0)
                {
                    SpeedInvoiceAdjustmentDATA aDiscount = new SpeedInvoiceAdjustmentDATA();
                    aDiscount.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                    aDiscount.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                    if (aDiscount.AdjustmentId == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا از مسیر تنظیمات نرم افزار قسمت فروش فوری ، نام سرفصل مرتبط به تخفیف را مشخص نمایید");
                        return;
                    }
                    aDiscount.Ispercent = DiscountIsByPercent;
                    aDiscount.BaseValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) / 100;
                    aDiscount.Amount = Convert.ToDecimal(textEdit_Discount.EditValue);
                    aDiscount.Amount = Convert.ToDecimal(string.Format("{0:N0}", aDiscount.Amount));
                    aDiscount.CommentLine = "";
                    aDiscount.SpeedInvoiceAdjustmentModel = 3;
                    my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(aDiscount);
                    my_SpeedInvoiceDATA.TotalDiscount = aDiscount.Amount;
                }

                // TotalPrice = SubTotalPrice + TotalCharge − TotalDiscount + GerdShodeh, with
                // GerdShodeh taken as is from its field. Example: rows 1,000,000, service 50,000,
                // Afzoodeh 40,000, discount 30,000 and GerdShodeh 0 give 1,060,000.
                my_SpeedInvoiceDATA.GerdShodeh =
                    Convert.ToDecimal(textEdit_GerdShodeh.EditValue);

                //جمع کل فاکتور 

                my_SpeedInvoiceDATA.TotalPrice =
                    my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge
                    - my_SpeedInvoiceDATA.TotalDiscount + my_SpeedInvoiceDATA.GerdShodeh;

                // FNaghd and FNesieh come straight from their fields; together with Fcart and
                // BonBes they must add up to TotalPrice below.
                my_SpeedInvoiceDATA.FNaghd =
                    Convert.ToDecimal(textEdit_Naghd.EditValue);

                my_SpeedInvoiceDATA.FNesieh =
                    Convert.ToDecimal(textEdit_Nesiyeh.EditValue);

                // textEdit_Bon feeds exactly one of two fields. With checkEdit_UseBon off it goes
                // to Bon and BonBes is 0; with it on it goes to BonBes and Bon is 0. Only BonBes
                // counts as payment in the sum below.
                if (checkEdit_UseBon.Checked == false)
                {
                    my_SpeedInvoiceDATA.Bon =
                    Convert.ToDecimal(textEdit_Bon.EditValue);
                    my_SpeedInvoiceDATA.BonBes = 0;
                }
                else
                {
                    my_SpeedInvoiceDATA.BonBes =
                    Convert.ToDecimal(textEdit_Bon.EditValue);
                    my_SpeedInvoiceDATA.Bon = 0;
                }
                // SarfaslIdForBon is looked up only when some bon amount is present; otherwise the
                // property keeps whatever value it already held.
                if (my_SpeedInvoiceDATA.Bon > 0 || my_SpeedInvoiceDATA.BonBes > 0)
                {
                    my_SpeedInvoiceDATA.SarfaslIdForBon =
                           m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                }
                // A card amount counts only when a bank account is chosen. Without one, Fcart and
                // BankAccountIdForCart are both 0 and the textEdit_Pos value is ignored.
                if (lookUpEdit_CartBank.EditValue != null)
                {
                    my_SpeedInvoiceDATA.Fcart =
                       Convert.ToDecimal(textEdit_Pos.EditValue);

                    my_SpeedInvoiceDATA.BankAccountIdForCart =
                        Convert.ToInt32(lookUpEdit_CartBank.EditValue);
                }
                else
                {
                    my_SpeedInvoiceDATA.Fcart = 0;
                    my_SpeedInvoiceDATA.BankAccountIdForCart = 0;
                }
                decimal totalDarGerdeshDigar = default(decimal);
                // The payment split must match TotalPrice exactly. Example: a TotalPrice of
                // 1,060,000 passes with FNaghd 500,000, FNesieh 60,000, Fcart 500,000 and BonBes
                // 0; any other sum stops the save.
                totalDarGerdeshDigar = my_SpeedInvoiceDATA.FNaghd +
                    my_SpeedInvoiceDATA.FNesieh + my_SpeedInvoiceDATA.Fcart +
                    my_SpeedInvoiceDATA.BonBes;

                if (my_SpeedInvoiceDATA.TotalPrice != totalDarGerdeshDigar)
                {
                    XtraMessageBox.Show(this, "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل برابر نمی باشد " +
                    "\nلطفا بررسی فرمایید" +
                    "\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                // This check applies only when PrintBonPaperInFori is set, the kit text contains
                // bon, checkEdit_UseBon is off and some row discount is present. In that case the
                // sum of row DiscountValue amounts must equal textEdit_Bon exactly. Example: row
                // discounts of 12,000 and 8,000 need a bon value of 20,000.
                if (PrintBonPaperInFori && ((SplashForm._Kit.ToLower().IndexOf("bon")) > 0) && checkEdit_UseBon.Checked == false &&
                    my_SpeedInvoiceDATA.SumTakhfifSatri > 0 && my_SpeedInvoiceDATA.SumTakhfifSatri != Convert.ToDecimal(textEdit_Bon.EditValue))
                {
                    XtraMessageBox.Show(this, "جمع تخفیفات سطری با مبلغ بُن ، برابر نمی باشد " +
                        "\nلطفا بررسی فرمایید" +
                        "\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                int speedInvoiceId = 0;
                // NewMode inserts and takes the new id from Insert; edit mode updates the existing
                // SpeedInvoiceId. Both then set _FaktorSabtShod, clear checkEdit_UseBon, refresh
                // the product list and delete the auto-save record. Both also mark the used RFID
                // entries and may send an SMS.
                if (NewMode)
                {
                    my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                    if (!_FaktorSabtShod)
                    {
                        // speedInvoiceId is written back onto my_SpeedInvoiceDATA so the SMS,
                        // printing and lottery steps all use the stored id.
                        speedInvoiceId = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);

                        my_SpeedInvoiceDATA.SpeedInvoiceId = speedInvoiceId;

                        // The description field is cleared and _CurrentSpeedInvoiceIdForTopButtons
                        // takes the new id only in NewMode; edit mode leaves both as they were.
                        buttonEdit_InvoiceDescription.EditValue = "";
                        checkEdit_UseBon.Checked = false;
                        _CurrentSpeedInvoiceIdForTopButtons = speedInvoiceId;

                        _FaktorSabtShod = true;

                        RefreshNewModeProductListInRepositoryProductId();

                        // The form's auto-save record is deleted and its id reset to 0 once the
                        // invoice is stored.
                        m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                        my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        InvoiceAutoSaveId = 0;
                        // Each entry in myRadinMKiiRFIDListUSED is marked used through
                        // SetRFIDToUSED by its Id, then the list is replaced by an empty one so
                        // the next invoice starts with none.
                        if (myRadinMKiiRFIDListUSED != null)
                        {
                            for (int r = 0; r < myRadinMKiiRFIDListUSED.Count; r++)
                            {
                                m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[r].Id);
                            }
                            myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                        }

                        // The NewInvoiceSD SMS is sent only when that record exists and is active
                        // and the customer's OfficeMobile is not empty. The last argument is true
                        // here and false in the edit branch.
                        SMSPooyaDATA newInvoiceSms = m_SMSPooyaDA.GetBySMSPooyaKey("NewInvoiceSD");
                        if (newInvoiceSms != null && newInvoiceSms.IsActive && !string.IsNullOrEmpty(my_SpeedInvoiceDATA.theCustomer.OfficeMobile))
                        {
                            SendInvoiceSPooyaSMSToOneCustomer(my_SpeedInvoiceDATA.theCustomer, newInvoiceSms, true);
                        }
                    }
                    else
                    {
                        ClearAfter_FaktorSabtShod();
                        return;
                    }
                }
                else
                {
                    // In edit mode the UserId already on my_SpeedInvoiceDATA is kept, unless the
                    // SabtForiByPcUser setting is on, in which case the current user takes it
                    // over.
                    if (m_SoftwareSettingDA.GetBoolByName("SabtForiByPcUser"))
                    {
                        my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    }
                    speedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                    int blockUserId = 0;

                    if (!_FaktorSabtShod)
                    {
                        // blockUserId reports a conflict. A value of −1 means another user deleted
                        // the invoice, and any other non-zero value means another user changed it.
                        // Either way a message is shown and the save stops, leaving the entered
                        // data on the form.
                        m_SpeedInvoiceDA.Update(my_SpeedInvoiceDATA, out blockUserId);
                        if (blockUserId == (-1))
                        {
                            XtraMessageBox.Show(this,
                            "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        else if (blockUserId != 0)
                        {
                            XtraMessageBox.Show(this,
                            "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                            "\nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }

                        // _FaktorSabtShod is set only after both conflict checks pass.
                        _FaktorSabtShod = true;

                        checkEdit_UseBon.Checked = false;

                        // The product list is refreshed for the edited invoice's id, whereas
                        // NewMode calls the new-mode refresh with no id.
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);

                        m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                        my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        InvoiceAutoSaveId = 0;
                        if (myRadinMKiiRFIDListUSED != null)
                        {
                            for (int r = 0; r < myRadinMKiiRFIDListUSED.Count; r++)
                            {
                                m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[r].Id);
                            }
                            myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                        }

                        SMSPooyaDATA editInvoiceSms = m_SMSPooyaDA.GetBySMSPooyaKey("EditInvoiceSD");
                        if (editInvoiceSms != null && editInvoiceSms.IsActive && !string.IsNullOrEmpty(my_SpeedInvoiceDATA.theCustomer.OfficeMobile))
                        {
                            SendInvoiceSPooyaSMSToOneCustomer(my_SpeedInvoiceDATA.theCustomer, editInvoiceSms, false);
                        }
                    }
                    else
                    {
                        ClearAfter_FaktorSabtShod();
                        return;
                    }
                }

                // Everything below runs only for type 1. Per-computer options are read from
                // m_MyPcDefaultDA keyed by the trimmed, lower-cased host name.
                if (type == 1)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice"))
                    {
                        PrintMyPrintEachRowOfInvoice(speedInvoiceId);
                    }

                    // fromForFish is read before the branch because ForFish printing happens both
                    // after the normal prints and when _NoPrintJustSabteFish skips them.
                    bool fromForFish = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
                    if (_NoPrintJustSabteFish == false)
                    {
                        bool gerSuala = true;
                        // The yes/no question is asked only when PrintingQestionAfterF12 and
                        // SendFromF12 are both true. Answering No skips the invoice, Ghabz and
                        // ForFish prints of this branch, but the lottery step below still runs.
                        if (PrintingQestionAfterF12 && SendFromF12 &&
                            XtraMessageBox.Show(this, " آیا فاکتور مربوطه طبق تنظیمات ، چاپ شود ؟",
                            " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            gerSuala = false;
                        }

                        if (gerSuala == true)
                        {
                            // InvoiceSFewPrint is a copy count. With direct printing,
                            // PrintMyInvoiceS is called count times and each call also receives
                            // count; without it, one call with 1 is made when count is above 0. A
                            // count of 0 prints nothing either way.
                            int count = m_InvoicePrintSettingDA.GetIdByName("InvoiceSFewPrint");
                            bool directPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceSDirectPrint");
                            if (directPrint)
                            {
                                for (int i = 1; i <= count; i++)
                                {
                                    PrintMyInvoiceS(speedInvoiceId, count, directPrint);
                                }
                            }
                            else if (count > 0)
                            {
                                PrintMyInvoiceS(speedInvoiceId, 1, directPrint);
                            }

                            // Each Ghabz id gets its own try block, so a failing print shows its
                            // error and the loop moves on to the next id.
                            count = m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint");
                            if (count > 0)
                            {
                                for (int i = 0; i < my_SpeedInvoiceDATA.GhabzIdList.Count; i++)
                                {
                                    try
                                    {
                                        PrintMyGhabz(my_SpeedInvoiceDATA.GhabzIdList[i]);
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                            }
                            if (fromForFish)
                            {
                                PrintMyForFishPrinting(speedInvoiceId);
                            }
                        }
                    }
                    else
                    {
                        if (fromForFish)
                        {
                            PrintMyForFishPrinting(speedInvoiceId);
                        }
                    }

                    // The lottery step needs both the kit text containing lottery and the
                    // ActiveLottery setting; the single & still evaluates both sides. Up to three
                    // models, each switched on by its own setting, can add rows to the one dataset
                    // dset, which is printed at the end.
                    bool active = m_SoftwareSettingDA.GetBoolByName("ActiveLottery");
                    if (SplashForm._Kit.ToLower().IndexOf("lottery") > 0 & active)
                    {
                        // The invoice is read back by id so the lottery tickets use the StartDate
                        // and StartTime as stored.
                        SpeedInvoiceDATA theSpeedInvoice =
                            m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(speedInvoiceId);

                        LotteryNumbersDA theLotteryDA = new LotteryNumbersDA();

                        Lottery_DataSet dset = new Lottery_DataSet();

                        bool model1 = m_SoftwareSettingDA.GetBoolByName("LottryModel_0");
                        bool model2 = m_SoftwareSettingDA.GetBoolByName("LottryModel_1");
                        bool model3 = m_SoftwareSettingDA.GetBoolByName("LottryModel_2");

                        // Model 0 (model1 here) gives one ticket when TotalPrice reaches
                        // PriceInLottery. A new invoice always gets a fresh ticket. An edited
                        // invoice gets one only if none exists for its id and date; otherwise the
                        // existing ticket is reprinted. Falling below the threshold on edit
                        // deletes the existing ticket and reports its id.
                        if (model1)
                        {
                            decimal priceInLottery = m_SoftwareSettingDA.GetDecimalByName("PriceInLottery");
                            string model1Name = m_SoftwareSettingDA.GetStringByName("LottryModel_0_Name");
                            if (my_SpeedInvoiceDATA.TotalPrice >= priceInLottery)
                            {
                                if (NewMode == true)
                                {
                                    LotteryNumbersDATA lotteryNumber = new LotteryNumbersDATA();
                                    lotteryNumber.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    lotteryNumber.StartDate = theSpeedInvoice.StartDate;
                                    lotteryNumber.StartTime = theSpeedInvoice.StartTime;
                                    lotteryNumber.IsActive = true;
                                    int id = theLotteryDA.Insert(lotteryNumber);

                                    // Every ticket, new or reprinted, becomes one row of the named
                                    // table in dset, carrying its TotalBarcode from
                                    // GetTotalBarcode and the model's display name.
                                    DataRow row = dset.Tables["اطلاعات قرعه کشی"].NewRow();
                                    row["LotteryId"] = id;
                                    row["SpeedInvoiceId"] = lotteryNumber.SpeedInvoiceId;
                                    row["StartDate"] = lotteryNumber.StartDate;
                                    row["StartTime"] = lotteryNumber.StartTime;
                                    var totalBarCode = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumber.SpeedInvoiceId, lotteryNumber.StartDate, lotteryNumber.StartTime);
                                    row["TotalBarcode"] = totalBarCode;
                                    row["LottryModel_Name"] = model1Name;
                                    dset.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
                                }
                                else
                                {
                                    // Existing tickets are found by SpeedInvoiceId and by
                                    // StartDate written as yyyy/MM/dd. The filter does not include
                                    // the model, so tickets from any model are counted here.
                                    string WhereCls = " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId + ") AND " +
                                            "(StartDate='" + theSpeedInvoice.StartDate.ToString("yyyy/MM/dd") + "')";
                                    List<LotteryNumbersDTO> lotteryNumbers = theLotteryDA.FindDTO(WhereCls);
                                    if (lotteryNumbers.Count == 0)
                                    {
                                        LotteryNumbersDATA lotteryNumber = new LotteryNumbersDATA();
                                        lotteryNumber.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                        lotteryNumber.StartDate = theSpeedInvoice.StartDate;
                                        lotteryNumber.StartTime = theSpeedInvoice.StartTime;
                                        lotteryNumber.IsActive = true;
                                        int id = theLotteryDA.Insert(lotteryNumber);

                                        DataRow row = dset.Tables["اطلاعات قرعه کشی"].NewRow();
                                        row["LotteryId"] = id;
                                        row["SpeedInvoiceId"] = lotteryNumber.SpeedInvoiceId;
                                        row["StartDate"] = lotteryNumber.StartDate;
                                        row["StartTime"] = lotteryNumber.StartTime;
                                        var totalBarCode = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumber.SpeedInvoiceId, lotteryNumber.StartDate, lotteryNumber.StartTime);
                                        row["TotalBarcode"] = totalBarCode;
                                        row["LottryModel_Name"] = model1Name;
                                        dset.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
                                    }
                                    else
                                    {
                                        LotteryNumbersDATA lotteryNumber =
                                          theLotteryDA.GetBySpeedInvoiceId(my_SpeedInvoiceDATA.SpeedInvoiceId, theSpeedInvoice.StartDate);
                                        if (lotteryNumber != null)
                                        {
                                            DataRow row = dset.Tables["اطلاعات قرعه کشی"].NewRow();
                                            row["LotteryId"] = lotteryNumber.LotteryId;
                                            row["SpeedInvoiceId"] = lotteryNumber.SpeedInvoiceId;
                                            row["StartDate"] = lotteryNumber.StartDate;
                                            row["StartTime"] = lotteryNumber.StartTime;
                                            var totalBarCode = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumber.SpeedInvoiceId, lotteryNumber.StartDate, lotteryNumber.StartTime);
                                            row["TotalBarcode"] = totalBarCode;
                                            row["LottryModel_Name"] = model1Name;
                                            dset.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (NewMode == false)
                                {
                                    string WhereCls = " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId + ") AND " +
                                            "(StartDate='" + theSpeedInvoice.StartDate.ToString("yyyy/MM/dd") + "')";
                                    List<LotteryNumbersDTO> lotteryNumbers = theLotteryDA.FindDTO(WhereCls);
                                    if (lotteryNumbers.Count > 0)
                                    {
                                        LotteryNumbersDATA lotteryNumber =
                                              theLotteryDA.GetBySpeedInvoiceId(my_SpeedInvoiceDATA.SpeedInvoiceId, theSpeedInvoice.StartDate);
                                        if (lotteryNumber != null)
                                        {
                                            theLotteryDA.Delete(lotteryNumber.LotteryId);
                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nبعد از ویرایش فاکتور ، مبلغ کل فاکتور از حد مجاز قرعه کشی ، کمتر شده است " +
                                                "\nبه همین علت شماره قرعه کشی این فاکتور از سیستم حذف شد \nشماره قرعه کشی حذف شده = " + lotteryNumber.LotteryId);
                                        }
                                    }
                                }
                            }
                        }
                        // Model 1 (model2 here) gives one ticket per full step of
                        // PriceChandEmtiaze, because the division result is cast to int and the
                        // fraction is dropped. Example: a TotalPrice of 1,060,000 with a step of
                        // 300,000 gives 3.53, so 3 tickets.
                        if (model2)
                        {
                            decimal priceChandEmtiaze = m_SoftwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
                            string model2Name = m_SoftwareSettingDA.GetStringByName("LottryModel_1_Name");
                            int countAmtiaze = (int)(my_SpeedInvoiceDATA.TotalPrice / priceChandEmtiaze);
                            if (countAmtiaze > 0)
                            {
                                if (NewMode == true)
                                {
                                    for (int i = 0; i < countAmtiaze; i++)
                                    {
                                        LotteryNumbersDATA lotteryNumber = new LotteryNumbersDATA();
                                        lotteryNumber.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                        lotteryNumber.StartDate = theSpeedInvoice.StartDate;
                                        lotteryNumber.StartTime = theSpeedInvoice.StartTime;
                                        lotteryNumber.IsActive = true;
                                        int id = theLotteryDA.Insert(lotteryNumber);

                                        DataRow row = dset.Tables["اطلاعات قرعه کشی"].NewRow();
                                        row["LotteryId"] = id;
                                        row["SpeedInvoiceId"] = lotteryNumber.SpeedInvoiceId;
                                        row["StartDate"] = lotteryNumber.StartDate;
                                        row["StartTime"] = lotteryNumber.StartTime;
                                        var totalBarCode = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumber.SpeedInvoiceId, lotteryNumber.StartDate, lotteryNumber.StartTime);
                                        row["TotalBarcode"] = totalBarCode;
                                        row["LottryModel_Name"] = model2Name;
                                        dset.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
                                    }
                                }
                                else
                                {
                                    string WhereCls = " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId + ") AND " +
                                            "(StartDate='" + theSpeedInvoice.StartDate.ToString("yyyy/MM/dd") + "')";
                                    List<LotteryNumbersDTO> lotteryNumbers = theLotteryDA.FindDTO(WhereCls);
                                    // On edit only the difference is handled. If fewer tickets
                                    // exist, the missing ones are inserted and only those are
                                    // printed. If more exist, the surplus is deleted from the
                                    // start of the FindDTO list. An equal count changes nothing
                                    // and prints nothing.
                                    if (lotteryNumbers.Count < countAmtiaze)
                                    {
                                        for (int i = lotteryNumbers.Count; i < countAmtiaze; i++)
                                        {
                                            LotteryNumbersDATA lotteryNumber = new LotteryNumbersDATA();
                                            lotteryNumber.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                            lotteryNumber.StartDate = theSpeedInvoice.StartDate;
                                            lotteryNumber.StartTime = theSpeedInvoice.StartTime;
                                            lotteryNumber.IsActive = true;
                                            int id = theLotteryDA.Insert(lotteryNumber);

                                            DataRow row = dset.Tables["اطلاعات قرعه کشی"].NewRow();
                                            row["LotteryId"] = id;
                                            row["SpeedInvoiceId"] = lotteryNumber.SpeedInvoiceId;
                                            row["StartDate"] = lotteryNumber.StartDate;
                                            row["StartTime"] = lotteryNumber.StartTime;
                                            var totalBarCode = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumber.SpeedInvoiceId, lotteryNumber.StartDate, lotteryNumber.StartTime);
                                            row["TotalBarcode"] = totalBarCode;
                                            row["LottryModel_Name"] = model2Name;
                                            dset.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
                                        }
                                    }
                                    else
                                    {
                                        if (lotteryNumbers.Count > countAmtiaze)
                                        {
                                            // Example: 5 stored tickets and a countAmtiaze of 3
                                            // delete lotteryNumbers[0] and [1]. The id list is
                                            // built with a trailing separator, and its last two
                                            // characters are cut off before it is shown.
                                            int count = lotteryNumbers.Count - countAmtiaze;
                                            string lotteryIDS = "";
                                            for (int i = 0; i < count; i++)
                                            {
                                                theLotteryDA.Delete(lotteryNumbers[i].LotteryId);
                                                lotteryIDS = lotteryIDS + lotteryNumbers[i].LotteryId + " , ";
                                            }

                                            if (lotteryIDS != "")
                                            {
                                                lotteryIDS = lotteryIDS.Substring(0, lotteryIDS.Length - 2);
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nبعد از ویرایش فاکتور ، تعداد امتیاز قرعه کشی ، کمتر شده است " +
                                                        "\nبه همین علت  تعدادی از شماره های قرعه کشی این فاکتور از سیستم حذف شد " +
                                                        "\nتعداد امتیاز حذف شده = " + count + "\nشماره قرعه کشی های حذف شده = " + lotteryIDS);
                                            }

                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When TotalPrice is below one step on edit, every stored ticket
                                // for the invoice and date is deleted and listed in the message.
                                if (NewMode == false)
                                {
                                    string WhereCls = " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId + ") AND " +
                                            "(StartDate='" + theSpeedInvoice.StartDate.ToString("yyyy/MM/dd") + "')";
                                    List<LotteryNumbersDTO> lotteryNumbers = theLotteryDA.FindDTO(WhereCls);
                                    string lotteryIDS = "";
                                    for (int i = 0; i < lotteryNumbers.Count; i++)
                                    {
                                        theLotteryDA.Delete(lotteryNumbers[i].LotteryId);
                                        lotteryIDS = lotteryIDS + lotteryNumbers[i].LotteryId + " , ";
                                    }

                                    if (lotteryIDS != "")
                                    {
                                        lotteryIDS = lotteryIDS.Substring(0, lotteryIDS.Length - 2);
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبعد از ویرایش فاکتور ، تعداد امتیاز قرعه کشی ، صفر شده است " +
                                                "\nبه همین علت  همه شماره های قرعه کشی این فاکتور از سیستم حذف شد " +
                                                "\nتعداد امتیاز حذف شده = " + lotteryNumbers.Count + "\nشماره قرعه کشی های حذف شده = " + lotteryIDS);
                                    }
                                }
                            }
                        }
                        if (model3)
                        {
                            decimal minPriceInLottery_Model_2 = m_SoftwareSettingDA.GetDecimalByName("MinPriceInLottery_Model_2");
                            decimal maxPriceInLottery_Model_2 = m_SoftwareSettingDA.GetDecimalByName("MaxPriceInLottery_Model_2");
                            string model3Name = m_SoftwareSettingDA.GetStringByName("LottryModel_2_Name");
                            // Model 2 (model3 here) applies only when TotalPrice lies strictly
                            // between MinPriceInLottery_Model_2 and MaxPriceInLottery_Model_2.
                            // Example: with 100,000 and 500,000, a total of 250,000 qualifies
                            // while exactly 500,000 does not. The new, edit and removal cases
                            // follow model 0.
                            if ((my_SpeedInvoiceDATA.TotalPrice < maxPriceInLottery_Model_2 && my_SpeedInvoiceDATA.TotalPrice > minPriceInLottery_Model_2))
                            {
                                if (NewMode == true)
                                {
                                    LotteryNumbersDATA lotteryNumber = new LotteryNumbersDATA();
                                    lotteryNumber.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    lotteryNumber.StartDate = theSpeedInvoice.StartDate;
                                    lotteryNumber.StartTime = theSpeedInvoice.StartTime;
                                    lotteryNumber.IsActive = true;
                                    int id = theLotteryDA.Insert(lotteryNumber);

                                    DataRow row = dset.Tables["اطلاعات قرعه کشی"].NewRow();
                                    row["LotteryId"] = id;
                                    row["SpeedInvoiceId"] = lotteryNumber.SpeedInvoiceId;
                                    row["StartDate"] = lotteryNumber.StartDate;
                                    row["StartTime"] = lotteryNumber.StartTime;
                                    var totalBarCode = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumber.SpeedInvoiceId, lotteryNumber.StartDate, lotteryNumber.StartTime);
                                    row["TotalBarcode"] = totalBarCode;
                                    row["LottryModel_Name"] = model3Name;
                                    dset.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
                                }
                                else
                                {
                                    string WhereCls = " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId + ") AND " +
                                            "(StartDate='" + theSpeedInvoice.StartDate.ToString("yyyy/MM/dd") + "')";
                                    List<LotteryNumbersDTO> lotteryNumbers = theLotteryDA.FindDTO(WhereCls);
                                    if (lotteryNumbers.Count == 0)
                                    {
                                        LotteryNumbersDATA lotteryNumber = new LotteryNumbersDATA();
                                        lotteryNumber.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                        lotteryNumber.StartDate = theSpeedInvoice.StartDate;
                                        lotteryNumber.StartTime = theSpeedInvoice.StartTime;
                                        lotteryNumber.IsActive = true;
                                        int id = theLotteryDA.Insert(lotteryNumber);

                                        DataRow row = dset.Tables["اطلاعات قرعه کشی"].NewRow();
                                        row["LotteryId"] = id;
                                        row["SpeedInvoiceId"] = lotteryNumber.SpeedInvoiceId;
                                        row["StartDate"] = lotteryNumber.StartDate;
                                        row["StartTime"] = lotteryNumber.StartTime;
                                        var totalBarCode = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumber.SpeedInvoiceId, lotteryNumber.StartDate, lotteryNumber.StartTime);
                                        row["TotalBarcode"] = totalBarCode;
                                        row["LottryModel_Name"] = model3Name;
                                        dset.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
                                    }
                                    else
                                    {
                                        LotteryNumbersDATA lotteryNumber =
                                          theLotteryDA.GetBySpeedInvoiceId(my_SpeedInvoiceDATA.SpeedInvoiceId, theSpeedInvoice.StartDate);
                                        if (lotteryNumber != null)
                                        {
                                            DataRow row = dset.Tables["اطلاعات قرعه کشی"].NewRow();
                                            row["LotteryId"] = lotteryNumber.LotteryId;
                                            row["SpeedInvoiceId"] = lotteryNumber.SpeedInvoiceId;
                                            row["StartDate"] = lotteryNumber.StartDate;
                                            row["StartTime"] = lotteryNumber.StartTime;
                                            var totalBarCode = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumber.SpeedInvoiceId, lotteryNumber.StartDate, lotteryNumber.StartTime);
                                            row["TotalBarcode"] = totalBarCode;
                                            row["LottryModel_Name"] = model3Name;
                                            dset.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (NewMode == false)
                                {
                                    string WhereCls = " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId + ") AND " +
                                            "(StartDate='" + theSpeedInvoice.StartDate.ToString("yyyy/MM/dd") + "')";
                                    List<LotteryNumbersDTO> lotteryNumbers = theLotteryDA.FindDTO(WhereCls);
                                    if (lotteryNumbers.Count > 0)
                                    {
                                        LotteryNumbersDATA lotteryNumber =
                                              theLotteryDA.GetBySpeedInvoiceId(my_SpeedInvoiceDATA.SpeedInvoiceId, theSpeedInvoice.StartDate);
                                        if (lotteryNumber != null)
                                        {
                                            theLotteryDA.Delete(lotteryNumber.LotteryId);
                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nبعد از ویرایش فاکتور ، مبلغ کل فاکتور از حد مجاز قرعه کشی ، کمتر شده است " +
                                                "\nبه همین علت شماره قرعه کشی این فاکتور از سیستم حذف شد \nشماره قرعه کشی حذف شده = " + lotteryNumber.LotteryId);
                                        }
                                    }
                                }
                            }
                        }

                        // Printing happens only when some model added rows, and LotteryFewPrint
                        // gives the copy count passed to PrintMyLottery.
                        if (dset.Tables["اطلاعات قرعه کشی"].Rows.Count > 0)
                        {
                            int count = m_InvoicePrintSettingDA.GetIdByName("LotteryFewPrint");
                            bool directPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "LotteryDirectPrint");
                            // Unless PrintAllLotteryIdInOnePaper is set, direct printing copies
                            // each row into its own Lottery_DataSet and prints it separately, so
                            // each ticket comes out on its own. Non-direct printing and the
                            // all-in-one setting pass the whole dset in one call.
                            if (!m_SoftwareSettingDA.GetBoolByName("PrintAllLotteryIdInOnePaper"))
                            {
                                if (directPrint)
                                {
                                    for (int i = 0; i < dset.Tables["اطلاعات قرعه کشی"].Rows.Count; i++)
                                    {
                                        Lottery_DataSet dset2 = new Lottery_DataSet();

                                        DataRow row = dset2.Tables["اطلاعات قرعه کشی"].NewRow();
                                        row["LotteryId"] = Convert.ToInt32(dset.Tables["اطلاعات قرعه کشی"].Rows[i]["LotteryId"]);
                                        row["SpeedInvoiceId"] = Convert.ToInt32(dset.Tables["اطلاعات قرعه کشی"].Rows[i]["SpeedInvoiceId"]);
                                        row["StartDate"] = Convert.ToDateTime(dset.Tables["اطلاعات قرعه کشی"].Rows[i]["StartDate"]);
                                        row["StartTime"] = Convert.ToString(dset.Tables["اطلاعات قرعه کشی"].Rows[i]["StartTime"]);
                                        row["TotalBarcode"] = Convert.ToString(dset.Tables["اطلاعات قرعه کشی"].Rows[i]["TotalBarcode"]);
                                        row["LottryModel_Name"] = Convert.ToString(dset.Tables["اطلاعات قرعه کشی"].Rows[i]["LottryModel_Name"]);
                                        dset2.Tables["اطلاعات قرعه کشی"].Rows.Add(row);

                                        PrintMyLottery(dset2, count, directPrint);
                                    }
                                }
                                else
                                {
                                    PrintMyLottery(dset, count, directPrint);
                                }
                            }
                            else
                            {
                                PrintMyLottery(dset, count, directPrint);
                            }
                        }
                    }
                    // After a type 1 save, ShowSpeedInvoiceId shows the stored id in a modal
                    // dialog; other types use ShowSpeedInvoiceIdMovaghat instead.
                    if (ShowSpeedInvoiceId)
                    {
                        SpeedInvoiceNumberForm newForm = new SpeedInvoiceNumberForm(speedInvoiceId);
                        newForm.ShowDialog();
                    }
                }
                else
                {
                    if (ShowSpeedInvoiceIdMovaghat)
                    {
                        SpeedInvoiceNumberForm newForm = new SpeedInvoiceNumberForm(speedInvoiceId);
                        newForm.ShowDialog();
                    }
                }
                // Reached only after a save that passed every check; it resets the form, the same
                // call the guard at the top makes when _FaktorSabtShod is already set.
                ClearAfter_FaktorSabtShod();
            }
        }
    }
}
