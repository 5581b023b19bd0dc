/*
 * Validates the rows of the invoice grid and turns them into a speed-invoice object with items,
 * service/extra/discount adjustments and a payment split. It then saves that object as a new
 * record or as an update of a stored one, and runs the configured printing. SpeedInvoiceSabt is
 * the entry point. A type of 1 also runs the stock check and takes the invoice-printing path; any
 * other value takes the kitchen-order path. A failed check shows a message and returns without
 * saving. A successful save sets _FaktorSabtShod and then clears the form, so a repeated call only
 * clears again. The method shares form fields such as my_SpeedInvoiceDATA, NewMode, the autosave
 * record and the RFID list with the rest of the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.stiDataSet;
using PcPosClassLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Timers;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {

        #region Methods
        /// <summary>
        /// Saves the invoice shown in the grid. type is stored as the invoice StatusId. A value of
        /// 1 also requires ControlMojodiKala to pass and selects the invoice-printing branch at the
        /// end; other values select the customer-paper and kitchen-prompt branch. Validation stops
        /// the method with a message before anything is written. Once the insert or update
        /// succeeds, the rest of the method runs printing and finally ClearAfter_FaktorSabtShod.
        /// </summary>
        private void SpeedInvoiceSabt(int type)
        {
            // Once a save has gone through, this flag stays true until the form is cleared. A
            // second press of the save key therefore clears the form instead of inserting the same
            // invoice again.
            if (_FaktorSabtShod == true)//جلوگیری ثبت مضاعف
            {
                ClearAfter_FaktorSabtShod();
                return;
            }

            // Column filters are removed first so that DataRowCount and GetRow(i) below see every
            // entered row, not just the filtered subset. Without this, hidden rows would be left
            // out of the saved invoice.
            gridView1.ClearColumnsFilter();

            // An empty grid saves nothing and shows no message.
            if (gridView1.DataRowCount == 0)
            {
                return;
            }

            // Only type 1 runs the stock-availability check; when it returns false the save stops
            // before any field of my_SpeedInvoiceDATA is changed.
            if (type == 1)
            {
                if (!ControlMojodiKala())
                {
                    return;
                }
            }

            // my_SpeedInvoiceDATA is a form-level object reused across calls. Its running totals
            // are zeroed here because the loop below rebuilds them with +=. If they were not
            // reset, a second attempt after a failed validation would double-count the earlier
            // rows.
            my_SpeedInvoiceDATA.TotalProduct = 0;
            my_SpeedInvoiceDATA.SubTotalPrice = 0;
            my_SpeedInvoiceDATA.SumMaliat = 0;
            my_SpeedInvoiceDATA.SumAvarez = 0;

            my_SpeedInvoiceDATA.Outer_Order = checkEdit_BiroonBar.Checked;

            // The courier id is taken only when the courier box is ticked and a courier is
            // selected; in every other case it is stored as 0.
            if (checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null)
            {
                my_SpeedInvoiceDATA.InvoiceVasetehId = Convert.ToInt32(lookUpEdit_Peik.EditValue);
            }
            else
            {
                my_SpeedInvoiceDATA.InvoiceVasetehId = 0;
            }

            my_SpeedInvoiceDATA.InvoiceType = 'D';

            // Today's date is converted to the Shamsi string form and then back. StartDate
            // therefore gets whatever ShamsiToMiladi returns for that string, not DateTime.Now
            // itself.
            string dateMiladiToday = m_CommonDA.MiladiToShamsi(DateTime.Now);

            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(dateMiladiToday);

            my_SpeedInvoiceDATA.StartTime = m_InvoiceDA.CurrentTimeLong();
            // Convert.ToString returns an empty string for a null EditValue, so Trim does not fail
            // on an empty description box.
            my_SpeedInvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            my_SpeedInvoiceDATA.Personeli = checkEdit_PersoneliFood.Checked;

            // The item and receipt-id lists are emptied before the loop refills them. A validation
            // return in the middle of the loop can leave them half filled, and this reset keeps
            // the next attempt from carrying those rows over.
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();

            my_SpeedInvoiceDATA.GhabzIdList.Clear();

            #region Product Items

            // Collects the rounded per-row discounts; it is compared with the bon amount after the
            // payment check when the kit string contains "bon".
            decimal SumAllRowsDiscountValue = 0;

            // Each grid row is checked and copied into a new item. Any row failing a check returns
            // from the whole method, so either every row passes or nothing is saved. Stock
            // warnings inside the loop only inform and never stop the save.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                SpeedInvoiceItemDATA theNewro = new SpeedInvoiceItemDATA();
                InvoiceDItemGrid_DapperDATA tGridRow = gridView1.GetRow(i) as InvoiceDItemGrid_DapperDATA;

                // A negative unit price or negative row total stops the save. The message gives
                // the row as i + 1, so the first grid row is reported as row 1.
                if (tGridRow.TotalPrice < 0 || tGridRow.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A zero or negative quantity stops the save, so every stored item has Few > 0.
                if (tGridRow.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The per-row discount cap applies only to users who are not supervisors. A limit
                // of 0 or less means no cap is checked.
                if (HomePageForm.CurrentUser_Data.SuperVisor == false)//مدیر یا مدیر سیستم نباشد
                {
                    decimal LimitPercentTakhfifSatriValue = HomePageForm.CurrentUser_Data.LimitPercentTakhfifSatriValue;//maxDiscountPercentAllowed

                    if (LimitPercentTakhfifSatriValue > 0)
                    {
                        // The cap is a percentage of the row subtotal. For example, a subtotal of
                        // 200,000 with a limit of 10 gives a maximum of 20,000, so a row discount
                        // of 25,000 is rejected and the save stops.
                        decimal Max_Discount_Value = (tGridRow.SubTotalPrice * LimitPercentTakhfifSatriValue) / 100;

                        if (tGridRow.DiscountValue > Max_Discount_Value)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\n در سطر " + (i + 1).ToString() + " مقدار تخفیف سطری در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }

                // The product-in-warehouse record supplies the warehouse and product objects for
                // the item. It also supplies the Exist, MinValue and ReorderPoint values used by
                // the warnings below.
                Product_AnbarDATA tProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tGridRow.AnbarId, tGridRow.ProductId);
                theNewro.AnbarId = tGridRow.AnbarId;
                theNewro.TheAnbar = tProduct_AnbarDATA.TheAnbar;
                theNewro.ProductId = tGridRow.ProductId;
                theNewro.TheProduct = tProduct_AnbarDATA.TheProduct;

                // With the staff-food option ticked, every product must be flagged as staff food.
                // The first product that is not flagged stops the save, and its name is shown in
                // the message.
                if (checkEdit_PersoneliFood.Checked)
                {
                    if (!theNewro.TheProduct.Personeli)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا توجه به اینکه گزینه غذاهای پرسنلی را انتخاب نموده اید \n" + theNewro.TheProduct.ProductName + "\n جزء غذاهای پرسنلی نمی باشد ، لطفا این غذا را حذف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                theNewro.ProductCode = tGridRow.ProductCode;

                theNewro.BaseUOMId = tGridRow.BaseUOMId;
                // Both the base unit and the sale unit are loaded by id, so an item sold in its
                // base unit gets the same unit record twice.
                theNewro.TheBaseUOM = m_UOMDA.GetByIdByDapper(tGridRow.BaseUOMId);

                theNewro.UOMId = tGridRow.UOMId;
                theNewro.theUOM = m_UOMDA.GetByIdByDapper(tGridRow.UOMId);

                theNewro.FewInUOM = tGridRow.FewInUOM;
                theNewro.Few = tGridRow.Few;

                #region Time
                // Both times stay empty unless the kit string contains "ShahreBazi" at a position
                // after its first character. Only then are the grid row's start and end times
                // converted.
                string time1 = "";
                string time2 = "";
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    // Null times are replaced with "" on the grid row object itself, which keeps
                    // the != "" tests below from treating null as a time to parse.
                    if (tGridRow.FirstTime == null)
                    {
                        tGridRow.FirstTime = "";
                    }

                    if (tGridRow.EndTime == null)
                    {
                        tGridRow.EndTime = "";
                    }

                    if (tGridRow.FirstTime != "")
                    {
                        // The start time is reduced to a zero-padded hour and minute. For example,
                        // a value at 9:05 becomes "09:05". Seconds and the date part are dropped.
                        DateTime dateTime = Convert.ToDateTime(tGridRow.FirstTime);
                        string hh = Convert.ToString(dateTime.Hour);
                        if (hh.Length == 1)
                        {
                            hh = "0" + hh;
                        }

                        string mm = Convert.ToString(dateTime.Minute);
                        if (mm.Length == 1)
                        {
                            mm = "0" + mm;
                        }

                        time1 = hh + ":" + mm;
                    }

                    if (tGridRow.EndTime != "")
                    {
                        // Same hh:mm formatting as for the start time, applied to the end time.
                        DateTime dateTime = Convert.ToDateTime(tGridRow.EndTime);
                        string hh = Convert.ToString(dateTime.Hour);
                        if (hh.Length == 1)
                        {
                            hh = "0" + hh;
                        }

                        string mm = Convert.ToString(dateTime.Minute);
                        if (mm.Length == 1)
                        {
                            mm = "0" + mm;
                        }

                        time2 = hh + ":" + mm;
                    }
                }

                theNewro.FirstTime = time1;
                theNewro.EndTime = time2;
                #endregion

                // TotalProduct adds raw quantities across rows, whatever unit each row uses.
                my_SpeedInvoiceDATA.TotalProduct += theNewro.Few;

                // The minimum-stock warning compares stock after this sale with MinValue. When the
                // sale unit is not the base unit, the quantity is first multiplied by the unit's
                // conversion factor. For example, Exist 10, two packs of 6 and MinValue 3 give 10
                // - 12 = -2, which is below 3, so the warning is shown. The save continues either
                // way.
                if (DontShowMinValueWarninig == false)
                {
                    if (tProduct_AnbarDATA.MinValue > 0)
                    {
                        if(theNewro.BaseUOMId == theNewro.UOMId)
                        {
                            if(tProduct_AnbarDATA.Exist - theNewro.Few < tProduct_AnbarDATA.MinValue)
                            {
                                XtraMessageBox.Show(this, "کالای " + theNewro.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // The unit record for this product and sale unit supplies
                            // ConvertionFactor, the number of base units in one sale unit.
                            Pro_UOMDATA my_ProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(theNewro.ProductId, theNewro.UOMId);

                            if(tProduct_AnbarDATA.Exist - theNewro.Few * my_ProUOMDATA.ConvertionFactor < tProduct_AnbarDATA.MinValue)
                            {
                            //تبدیل به واحد پایه شود
                                XtraMessageBox.Show(this, "کالای " + theNewro.TheProduct.ProductName + " پس از تائید فروش ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }

                // The reorder warning works like the minimum-stock warning but uses <=. Stock that
                // lands exactly on ReorderPoint also triggers it. For example, Exist 8, Few 3 and
                // ReorderPoint 5 give 5 <= 5, so the warning is shown.
                if (DontShowReorderPointWarninig == false)
                {
                    if (tProduct_AnbarDATA.ReorderPoint > 0)
                    {
                        if (theNewro.BaseUOMId == theNewro.UOMId)
                        {
                            if (tProduct_AnbarDATA.Exist - theNewro.Few <= tProduct_AnbarDATA.ReorderPoint)
                            {
                                XtraMessageBox.Show(this, "کالای " + theNewro.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // Same conversion-factor lookup as for the minimum-stock warning,
                            // needed when the row is not in the base unit.
                            Pro_UOMDATA my_ProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(theNewro.ProductId, theNewro.UOMId);

                        if (tProduct_AnbarDATA.Exist - theNewro.Few * my_ProUOMDATA.ConvertionFactor <= tProduct_AnbarDATA.ReorderPoint)
                            {
                            //تبدیل به واحد پایه شود
                            XtraMessageBox.Show(this, "کالای " + theNewro.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }

                theNewro.Price = tGridRow.Price;
                // Money values pass through the "N0" format and back to decimal. This rounds them
                // to whole units before they are stored and summed. For example, 1234.6 becomes
                // "1,235" under the current culture and is parsed back as 1235. The totals below
                // are therefore sums of rounded row values.
                theNewro.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", tGridRow.SubTotalPrice));
                theNewro.DiscountPercent = tGridRow.DiscountPercent;
                theNewro.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", tGridRow.DiscountValue));
                SumAllRowsDiscountValue = SumAllRowsDiscountValue + theNewro.DiscountValue; //جمع تخفیف همه سطرها برای چک کردن با تخفیف فاکتور 
                theNewro.Maliat = Convert.ToDecimal(string.Format("{0:N0}", tGridRow.Maliat));
                // Invoice tax and duty totals add up the rounded per-row values; they were zeroed
                // before the loop.
                my_SpeedInvoiceDATA.SumMaliat = my_SpeedInvoiceDATA.SumMaliat + theNewro.Maliat;
                theNewro.Avarez = Convert.ToDecimal(string.Format("{0:N0}", tGridRow.Avarez));
                my_SpeedInvoiceDATA.SumAvarez = my_SpeedInvoiceDATA.SumAvarez + theNewro.Avarez;
                theNewro.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", tGridRow.TotalPrice));
                // The invoice SubTotalPrice adds up each row's final TotalPrice, after row
                // discount and taxes, not the row SubTotalPrice. The invoice total below builds on
                // this sum.
                my_SpeedInvoiceDATA.SubTotalPrice = my_SpeedInvoiceDATA.SubTotalPrice + theNewro.TotalPrice;
                theNewro.Description = tGridRow.Description;

                theNewro.PurchasePrice = tGridRow.PurchasePrice;
                theNewro.AvePurchasePrice = tGridRow.AvePurchasePrice;

                // The row quantity per unit is read from the grid cell. Dividing the row price by
                // it gives a per-base-unit price, which is compared with the last purchase price.
                // For example, a price of 60,000 for a pack of 6 gives 10,000; against a purchase
                // price of 12,000 the warning is shown. This cell must be nonzero whenever the
                // warning is enabled, because decimal division by zero throws.
                decimal uomValue = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                if (DontShowForooshKamtarAzKharidWarninig == false)
                {
                    if (theNewro.Price / uomValue < theNewro.PurchasePrice)
                    {
                        XtraMessageBox.Show(this, "قیمت کالای  " + theNewro.TheProduct.ProductName + "  از آخرین قیمت خرید کمتر شده است\nتوجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }

                // The discount-eligibility flag is copied from the product record, not from the
                // grid row.
                theNewro.IsSaleWithDiscount = theNewro.TheProduct.IsSaleWithDiscount;

                // The item is added only after all of its checks have passed. Warnings shown above
                // do not prevent this.
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(theNewro);

                //بن
                long gId = Convert.ToInt64(gridView1.GetRowCellValue(i, "GhabzId"));
                // A positive receipt id on the row is handed to InsertToGhabzIdList. The collected
                // ids are used after saving to print each receipt when the GhabzFewPrint setting
                // is above zero.
                if (gId > 0)
                {
                    this.InsertToGhabzIdList(gId);
                }
            }
            #endregion

            // Charge and discount totals are rebuilt from the three adjustment boxes below. The
            // order of the blocks matters: the service block assigns TotalCharge, the extra-charge
            // block adds to it, and the discount block assigns TotalDiscount.
            my_SpeedInvoiceDATA.TotalCharge = 0;
            my_SpeedInvoiceDATA.TotalDiscount = 0;

            // The type argument is kept on the invoice as its status, so a type-1 save and other
            // saves are stored differently.
            my_SpeedInvoiceDATA.StatusId = type;

            #region Adjustments

            // Adjustments are rebuilt from scratch on each call, and only boxes with an amount
            // above zero produce an entry.
            my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();

            if (Convert.ToDecimal(textEdit_Service.EditValue) > 0)
            {
                SpeedInvoiceAdjustmentDATA my_SpeedInvoiceAdjustmentDATA = new SpeedInvoiceAdjustmentDATA();
                my_SpeedInvoiceAdjustmentDATA.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;

                // The adjustment definition id comes from a named software setting rather than
                // from the form.
                my_SpeedInvoiceAdjustmentDATA.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");

                my_SpeedInvoiceAdjustmentDATA.Ispercent = ServiceIsByPercent;
                // The percent box is stored as a fraction, so 10 becomes 0.10. The amount is taken
                // separately from the amount box and rounded the same way as the row values.
                // SpeedInvoiceAdjustmentModel 1 marks this entry as the service charge.
                my_SpeedInvoiceAdjustmentDATA.BaseValue = (Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) / 100);
                my_SpeedInvoiceAdjustmentDATA.Amount = Convert.ToDecimal(textEdit_Service.EditValue);
                my_SpeedInvoiceAdjustmentDATA.Amount = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceAdjustmentDATA.Amount));

                my_SpeedInvoiceAdjustmentDATA.CommentLine = "";
                my_SpeedInvoiceAdjustmentDATA.SpeedInvoiceAdjustmentModel = 1;

                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(my_SpeedInvoiceAdjustmentDATA);

                // Assigns rather than adds, which is correct only because this block runs first
                // after TotalCharge was set to 0.
                my_SpeedInvoiceDATA.TotalCharge = my_SpeedInvoiceAdjustmentDATA.Amount;
            }

            if (Convert.ToDecimal(textEdit_Afzoodeh.EditValue) > 0)
            {
                SpeedInvoiceAdjustmentDATA my_SpeedInvoiceAdjustmentDATA = new SpeedInvoiceAdjustmentDATA();
                my_SpeedInvoiceAdjustmentDATA.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;

                my_SpeedInvoiceAdjustmentDATA.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");

                my_SpeedInvoiceAdjustmentDATA.Ispercent = AfzoodehIsPercent;
                // Same fraction-and-rounded-amount pattern as the service block;
                // SpeedInvoiceAdjustmentModel 2 marks the extra charge.
                my_SpeedInvoiceAdjustmentDATA.BaseValue = (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) / 100);
                my_SpeedInvoiceAdjustmentDATA.Amount = Convert.ToDecimal(textEdit_Afzoodeh.EditValue);
                my_SpeedInvoiceAdjustmentDATA.Amount = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceAdjustmentDATA.Amount));

                my_SpeedInvoiceAdjustmentDATA.CommentLine = "";
                my_SpeedInvoiceAdjustmentDATA.SpeedInvoiceAdjustmentModel = 2;

                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(my_SpeedInvoiceAdjustmentDATA);

                // The extra charge is added on top of any service amount already in TotalCharge.
                my_SpeedInvoiceDATA.TotalCharge = my_SpeedInvoiceDATA.TotalCharge + my_SpeedInvoiceAdjustmentDATA.Amount;
            }

            if (Convert.ToDecimal(textEdit_Discount.EditValue) > 0)
            {
                SpeedInvoiceAdjustmentDATA my_SpeedInvoiceAdjustmentDATA = new SpeedInvoiceAdjustmentDATA();
                my_SpeedInvoiceAdjustmentDATA.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;

                my_SpeedInvoiceAdjustmentDATA.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");

                my_SpeedInvoiceAdjustmentDATA.Ispercent = DiscountIsByPercent;
                // Same pattern again, with SpeedInvoiceAdjustmentModel 3 marking the invoice-level
                // discount.
                my_SpeedInvoiceAdjustmentDATA.BaseValue = (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) / 100);
                my_SpeedInvoiceAdjustmentDATA.Amount = Convert.ToDecimal(textEdit_Discount.EditValue);
                my_SpeedInvoiceAdjustmentDATA.Amount = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceAdjustmentDATA.Amount));

                my_SpeedInvoiceAdjustmentDATA.CommentLine = "";
                my_SpeedInvoiceAdjustmentDATA.SpeedInvoiceAdjustmentModel = 3;

                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(my_SpeedInvoiceAdjustmentDATA);

                my_SpeedInvoiceDATA.TotalDiscount = my_SpeedInvoiceAdjustmentDATA.Amount;
            }

            my_SpeedInvoiceDATA.GerdShodeh = Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            // The invoice total is the row totals plus charges, minus the discount, plus the
            // rounding amount. For example, 500,000 + 50,000 - 20,000 + (-500) gives 529,500.
            my_SpeedInvoiceDATA.TotalPrice = (my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge - my_SpeedInvoiceDATA.TotalDiscount) + my_SpeedInvoiceDATA.GerdShodeh;


            my_SpeedInvoiceDATA.FNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            my_SpeedInvoiceDATA.FNesieh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);

            // A single bon box feeds one of two fields. With the use-bon box unticked its value
            // goes to Bon, and with it ticked the value goes to BonBes; the other field is set to
            // 0. Only BonBes counts toward the payment total checked below.
            if (checkEdit_UseBon.Checked == false)
            {
                my_SpeedInvoiceDATA.Bon = Convert.ToDecimal(textEdit_Bon.EditValue);
                my_SpeedInvoiceDATA.BonBes = 0;
            }
            else
            {
                my_SpeedInvoiceDATA.BonBes = Convert.ToDecimal(textEdit_Bon.EditValue);
                my_SpeedInvoiceDATA.Bon = 0;
            }

            // The account id for bon postings is read from settings only when one of the two bon
            // fields holds an amount.
            if (my_SpeedInvoiceDATA.Bon > 0 || my_SpeedInvoiceDATA.BonBes > 0)
            {
                my_SpeedInvoiceDATA.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
            }

            // A card payment is recorded only when a bank account is selected. Otherwise the card
            // amount is forced to 0, even if the POS box holds a value, which then shows up as a
            // mismatch in the payment check.
            if (lookUpEdit_CartBank.EditValue != null)
            {
                my_SpeedInvoiceDATA.Fcart = Convert.ToDecimal(textEdit_Pos.EditValue);
                my_SpeedInvoiceDATA.BankAccountIdForCart = Convert.ToInt32(lookUpEdit_CartBank.EditValue);
            }
            else
            {
                my_SpeedInvoiceDATA.Fcart = 0;
                my_SpeedInvoiceDATA.BankAccountIdForCart = 0;
            }

            decimal SumNaghdNesieh = 0;
            // Cash, credit, card and BonBes must add up exactly to the invoice total, or the save
            // stops. For example, a total of 529,500 is met by 300,000 cash plus 229,500 card. Any
            // leftover difference blocks the save, even one of a single unit.
            SumNaghdNesieh = my_SpeedInvoiceDATA.FNaghd + my_SpeedInvoiceDATA.FNesieh + my_SpeedInvoiceDATA.Fcart + my_SpeedInvoiceDATA.BonBes;

            if (my_SpeedInvoiceDATA.TotalPrice != SumNaghdNesieh)
            {
                XtraMessageBox.Show(this, "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل برابر نمی باشد \nلطفا بررسی فرمایید\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // When the kit string contains "bon" past its first character, the bon box is not used
            // as a payment and some rows carry a discount, the summed row discounts must equal the
            // bon box value. For example, row discounts of 5,000 and 3,000 require a bon of 8,000.
            if (SplashForm._Kit.ToLower().IndexOf("bon") > 0)
            {
                if (checkEdit_UseBon.Checked == false)
                {
                    if (SumAllRowsDiscountValue > 0)
                    {
                        if (SumAllRowsDiscountValue != Convert.ToDecimal(textEdit_Bon.EditValue))
                        {
                            XtraMessageBox.Show(this, "جمع تخفیفات سطری با مبلغ بُن ، برابر نمی باشد \nلطفا بررسی فرمایید\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
            }


            #endregion

            // SpeedInvoiceId carries the id of the saved invoice into the printing section.
            // OldFDATA stays an empty object for new invoices and is loaded from the database only
            // in edit mode.
            int SpeedInvoiceId = 0;
            SpeedInvoiceDATA OldFDATA = new SpeedInvoiceDATA();

            // New invoices are inserted and stamped with the current user. Existing ones are
            // updated, and the user is replaced only when the SabtForiByPcUser setting is on.
            if (NewMode)
            {
                my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                if (_FaktorSabtShod == false)//جلوگیری ثبت مضاعف
                {
                    // Insert returns the new record id, which is written back to the object. The
                    // SMS and kitchen printing below read their invoice id from this object.
                    SpeedInvoiceId = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);

                    my_SpeedInvoiceDATA.SpeedInvoiceId = SpeedInvoiceId;

                    // Unticks the bon-use box after the save; its state would otherwise carry over
                    // to the next invoice.
                    checkEdit_UseBon.Checked = false;

                    _FaktorSabtShod = true;

                    // Keeps the new id for the form's top buttons after the form itself is
                    // cleared.
                    _CurrentSpeedInvoiceIdForTopButtons = SpeedInvoiceId;

                    RefreshNewModeProductListInRepositoryProductId();

                    // The autosave record for this form is deleted, and a fresh empty autosave
                    // object is set up with id 0 for the next invoice.
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;

                    // Each RFID header consumed by this invoice is marked as used in the database,
                    // then the list is replaced with an empty one so the next invoice starts
                    // clean.
                    if (myRadinMKiiRFIDListUSED != null)
                    {
                        for (int i = 0; i < myRadinMKiiRFIDListUSED.Count; i++)
                        {
                            m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[i].Id);
                        }

                        myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                    }

                    //---SMS
                    string mkey = "NewInvoiceSD";
                    // The SMS is sent only if a template with this key exists and is active. The
                    // final argument is true for a new invoice and false for an edit.
                    SMSPooyaDATA aSMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey(mkey);
                    if (aSMSPooyaDATA != null)
                    {
                        if (aSMSPooyaDATA.IsActive == true)
                        {
                            SendInvoiceDPooyaSMSToOneCustomer(my_SpeedInvoiceDATA.theCustomer, aSMSPooyaDATA, true);
                        }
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
                // Without this setting, an edited invoice keeps the user it was first saved with.
                if (m_SoftwareSettingDA.GetBoolByName("SabtForiByPcUser") == true)
                {
                    my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                }

                SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;

                // The stored invoice is read before the update, so OldFDATA holds the lines as
                // they were. The kitchen printing later compares them with the new lines.
                OldFDATA = m_SpeedInvoiceDA.GetById(SpeedInvoiceId);

                int ErrorTimeStamp = 0;
                if (_FaktorSabtShod == false)//جلوگیری ثبت مضاعف
                {
                    // ErrorTimeStamp is -1 when the invoice was deleted by another user and any
                    // other nonzero value when another user changed it. Either way a message is
                    // shown and the save stops, leaving the entered data on the form.
                    m_SpeedInvoiceDA.Update(my_SpeedInvoiceDATA, out ErrorTimeStamp);

                    if (ErrorTimeStamp != 0)
                    {
                        XtraMessageBox.Show(this, ErrorTimeStamp == -1 ? "فاکتور مورد نظر توسط کاربر دیگری حذف شده است " : "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }

                    _ = ErrorTimeStamp;

                    // Set only after a successful update. The stale-data return above leaves the
                    // flag false, so the user can still act on the form.
                    _FaktorSabtShod = true;

                    checkEdit_UseBon.Checked = false;

                    // Refreshes the product list for edit mode using the invoice's own id.
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);

                    // Same autosave, RFID and SMS follow-up as for a new invoice, using the edit
                    // SMS key.
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;

                    if (myRadinMKiiRFIDListUSED != null)
                    {
                        for (int i = 0; i < myRadinMKiiRFIDListUSED.Count; i++)
                        {
                            m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[i].Id);
                        }

                        myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                    }

                    //---SMS
                    string mkey = "EditInvoiceSD";
                    SMSPooyaDATA aSMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey(mkey);
                    if (aSMSPooyaDATA != null)
                    {
                        if (aSMSPooyaDATA.IsActive == true)
                        {
                            SendInvoiceDPooyaSMSToOneCustomer(my_SpeedInvoiceDATA.theCustomer, aSMSPooyaDATA, false);
                        }
                    }

                }
                else
                {
                    ClearAfter_FaktorSabtShod();
                    return;
                }


                if (ErrorTimeStamp == -1)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else
                {
                    if (ErrorTimeStamp != 0)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                }
            }


            //************* Print Section
            if (type == 1)//چاپ فاکتور
            {
                // Printer settings are per machine, looked up by the trimmed, lower-cased host
                // name. This one prints each invoice row separately before the normal print.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice") == true)
                {
                    PrintMyPrintEachRowOfInvoice(SpeedInvoiceId);
                }

                // The separate slip print is read once here because both branches below may use
                // it.
                bool ForFishPrinting = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");

                // When _NoPrintJustSabteFish is set, the invoice and receipt prints are skipped
                // and only the slip print (if enabled) runs.
                if (_NoPrintJustSabteFish == false)
                {
                    bool PrintJustSabteFish = true;
                    // The print question appears only when the save came from F12 and the asking
                    // option is on; answering No skips the invoice, receipt and slip prints.
                    if (PrintingQestionAfterF12 == true && SendFromF12 == true)
                    {
                        if (XtraMessageBox.Show(this, " آیا فاکتور مربوطه طبق تنظیمات ، چاپ شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            PrintJustSabteFish = false;
                        }
                    }
                    if (PrintJustSabteFish == true)
                    {
                        // The copy count and the direct-print flag come from the machine settings
                        // and are passed straight to PrintMyInvoiceD.
                        int FewPrintCustomer = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                        bool InvoiceDDirectPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceDDirectPrint");

                        PrintMyInvoiceD(SpeedInvoiceId, FewPrintCustomer, InvoiceDDirectPrint);

                        if (m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint") > 0)
                        {
                            // Each receipt print has its own try/catch, so one failing receipt
                            // shows its error message and the loop continues with the next one.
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

                        if (ForFishPrinting == true)
                        {
                            PrintMyForFishPrinting(SpeedInvoiceId);
                        }
                    }
                }
                else
                {
                    if (ForFishPrinting == true)
                    {
                        PrintMyForFishPrinting(SpeedInvoiceId);
                    }
                }

                // Kitchen printing after a type-1 save depends on the PrintAfterF11 machine
                // setting. A new invoice prints the whole order. An edit asks whether to print
                // only the changes; answering No prints the whole order.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAfterF11") == true)
                {
                    if (NewMode)
                    {
                        PrintMyKitchen(my_SpeedInvoiceDATA);
                    }
                    else
                    {
                        if (XtraMessageBox.Show(this, "آیا فقط تغییر یافته ها ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Builds the changes between the stored and the new lines, matching
                            // lines on ProductId plus item Description. The first pass walks the
                            // old lines. An old line with no match becomes a "removed" row
                            // (TitleId 1, old quantity). A matched line with a higher quantity
                            // becomes an "added" row (TitleId 2, the difference), and one with a
                            // lower quantity becomes a "reduced" row (TitleId 3, the absolute
                            // difference). Equal quantities produce nothing.
                            KitchenEdited_DataSet ds = new KitchenEdited_DataSet();

                            for (int i = 0; i < OldFDATA.theSpeedInvoiceItem.Count; i++)
                            {
                                bool b = true;
                                decimal qty = 0;

                                // Stops at the first match, so when several new lines share a
                                // product and description, only the first is compared with this
                                // old line.
                                for (int j = 0; j < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (OldFDATA.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].ProductId
                                        && OldFDATA.theSpeedInvoiceItem[i].Description == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Description
                                        )
                                    {
                                        b = false;
                                        qty = my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Few - OldFDATA.theSpeedInvoiceItem[i].Few;
                                        break;
                                    }
                                }

                                if (b == true)
                                {
                                    // Rows from this pass take invoice-level fields such as
                                    // location, table and customer from OldFDATA, the invoice as
                                    // stored before the update.
                                    DataRow rox = ds.Tables["اطلاعات اقلام ویرایش شده"].NewRow();

                                    rox["TitleId"] = 1;
                                    rox["TitleName"] = "حذف شده ها";

                                    rox["ProductId"] = OldFDATA.theSpeedInvoiceItem[i].ProductId;
                                    rox["ProductName"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    rox["Few"] = OldFDATA.theSpeedInvoiceItem[i].Few;
                                    rox["ItemDescription"] = OldFDATA.theSpeedInvoiceItem[i].Description;
                                    rox["Description"] = OldFDATA.Description;
                                    rox["LocationName"] = OldFDATA.TheLocation.LocationName;
                                    rox["FewGuest"] = OldFDATA.FewGuest;
                                    rox["SpeedInvoiceId"] = OldFDATA.SpeedInvoiceId;
                                    rox["StartDate"] = OldFDATA.StartDate;
                                    rox["StartTime"] = OldFDATA.StartTime;
                                    rox["CustomerName"] = OldFDATA.theCustomer.FirstName + " " + OldFDATA.theCustomer.LastName;
                                    rox["UserName"] = OldFDATA.theUser.UserName;
                                    rox["DeskNumber"] = OldFDATA.DeskNumber;
                                    rox["PlaceId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    rox["Outer_Order"] = OldFDATA.Outer_Order;

                                    rox["KitchenId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                    ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(rox);
                                }
                                else
                                {
                                    if (qty > 0)
                                    {
                                        DataRow rox = ds.Tables["اطلاعات اقلام ویرایش شده"].NewRow();

                                        rox["TitleId"] = 2;
                                        rox["TitleName"] = "اضافه شده ها";

                                        rox["ProductId"] = OldFDATA.theSpeedInvoiceItem[i].ProductId;
                                        rox["ProductName"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                        rox["Few"] = qty;
                                        rox["ItemDescription"] = OldFDATA.theSpeedInvoiceItem[i].Description;
                                        rox["Description"] = OldFDATA.Description;
                                        rox["LocationName"] = OldFDATA.TheLocation.LocationName;
                                        rox["FewGuest"] = OldFDATA.FewGuest;
                                        rox["SpeedInvoiceId"] = OldFDATA.SpeedInvoiceId;
                                        rox["StartDate"] = OldFDATA.StartDate;
                                        rox["StartTime"] = OldFDATA.StartTime;
                                        rox["CustomerName"] = OldFDATA.theCustomer.FirstName + " " + OldFDATA.theCustomer.LastName;
                                        rox["UserName"] = OldFDATA.theUser.UserName;
                                        rox["DeskNumber"] = OldFDATA.DeskNumber;
                                        rox["PlaceId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                        rox["Outer_Order"] = OldFDATA.Outer_Order;

                                        rox["KitchenId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                        ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(rox);
                                    }
                                    else if (qty < 0)
                                    {
                                        DataRow rox = ds.Tables["اطلاعات اقلام ویرایش شده"].NewRow();

                                        rox["TitleId"] = 3;
                                        rox["TitleName"] = "کم شده ها";

                                        rox["ProductId"] = OldFDATA.theSpeedInvoiceItem[i].ProductId;
                                        rox["ProductName"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                        rox["Few"] = Math.Abs(qty);
                                        rox["ItemDescription"] = OldFDATA.theSpeedInvoiceItem[i].Description;
                                        rox["Description"] = OldFDATA.Description;
                                        rox["LocationName"] = OldFDATA.TheLocation.LocationName;
                                        rox["FewGuest"] = OldFDATA.FewGuest;
                                        rox["SpeedInvoiceId"] = OldFDATA.SpeedInvoiceId;
                                        rox["StartDate"] = OldFDATA.StartDate;
                                        rox["StartTime"] = OldFDATA.StartTime;
                                        rox["CustomerName"] = OldFDATA.theCustomer.FirstName + " " + OldFDATA.theCustomer.LastName;
                                        rox["UserName"] = OldFDATA.theUser.UserName;
                                        rox["DeskNumber"] = OldFDATA.DeskNumber;
                                        rox["PlaceId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                        rox["Outer_Order"] = OldFDATA.Outer_Order;

                                        rox["KitchenId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                        ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(rox);
                                    }
                                }
                            }

                            // The second pass adds each new line that has no old line with the
                            // same product and description as an "added" row with its full
                            // quantity. For example, old Kebab x2 and Salad x1 against new Kebab
                            // x3 and Soup x2 give: Kebab added 1, Salad removed 1, Soup added 2.
                            for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                            {
                                bool b = true;

                                for (int j = 0; j < OldFDATA.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId == OldFDATA.theSpeedInvoiceItem[j].ProductId
                                        && my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description == OldFDATA.theSpeedInvoiceItem[j].Description
                                        )
                                    {
                                        b = false;
                                        break;
                                    }
                                }

                                if (b == true)
                                {
                                    DataRow rox = ds.Tables["اطلاعات اقلام ویرایش شده"].NewRow();

                                    rox["TitleId"] = 2;
                                    rox["TitleName"] = "اضافه شده ها";

                                    rox["ProductId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId;
                                    rox["ProductName"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    rox["Few"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                                    rox["ItemDescription"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                                    rox["Description"] = my_SpeedInvoiceDATA.Description;
                                    // Rows for new lines take their invoice-level fields from the
                                    // invoice just saved.
                                    rox["LocationName"] = my_SpeedInvoiceDATA.TheLocation.LocationName;
                                    rox["FewGuest"] = my_SpeedInvoiceDATA.FewGuest;
                                    rox["SpeedInvoiceId"] = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    rox["StartDate"] = my_SpeedInvoiceDATA.StartDate;
                                    rox["StartTime"] = my_SpeedInvoiceDATA.StartTime;
                                    rox["CustomerName"] = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                                    rox["UserName"] = my_SpeedInvoiceDATA.theUser.UserName;
                                    rox["DeskNumber"] = my_SpeedInvoiceDATA.DeskNumber;
                                    rox["PlaceId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    rox["Outer_Order"] = my_SpeedInvoiceDATA.Outer_Order;

                                    rox["KitchenId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                    ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(rox);
                                }
                            }

                            // The changes-only print runs only when at least one changed row was
                            // collected; an edit that changes no quantities prints nothing to the
                            // kitchen.
                            if (ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                            {
                                RestSpeedInvoiceEditedPrintForKitchen(ds);
                            }
                        }
                        else
                        {
                            PrintMyKitchen(my_SpeedInvoiceDATA);
                        }
                    }
                }

                // Optionally shows the saved invoice number in a modal dialog, which is disposed
                // as soon as it closes.
                if (ShowSpeedInvoiceId == true)
                {
                    SpeedInvoiceNumberForm mFrm = new SpeedInvoiceNumberForm(SpeedInvoiceId);

                    mFrm.ShowDialog();
                    mFrm.Dispose();
                }
            }
            else
            {
                // For saves other than type 1, the customer paper is printed only for new invoices
                // and only when DoPrintOfCustomerPaper is set.
                if (NewMode == true && DoPrintOfCustomerPaper == true)
                {
                    PrintPaperOfCustomer(SpeedInvoiceId);
                }

                // Defaults to No. It becomes Yes either through the setting that skips the
                // question or through the user's answer, and only then is anything sent to the
                // kitchen.
                DialogResult dr1 = DialogResult.No;

                if (NoQuestionForKithchenPrinting == true)
                {
                    dr1 = DialogResult.Yes;
                }
                else
                {
                    dr1 = XtraMessageBox.Show(this, "آیا کل سفارش ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }


                if (dr1 == System.Windows.Forms.DialogResult.Yes)
                {
                    // A new invoice sends the whole order. An edit offers the changes-only print
                    // built from the same two-pass comparison used in the invoice-printing branch,
                    // or the whole order if the user declines.
                    if (NewMode == true)
                    {
                        PrintMyKitchen(my_SpeedInvoiceDATA);

                    }
                    else
                    {
                        if (XtraMessageBox.Show(this, "آیا فقط تغییر یافته ها ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Same comparison as above: old lines with no match are removed,
                            // matched lines give added or reduced differences, and new lines with
                            // no match are added with their full quantity.
                            KitchenEdited_DataSet ds = new KitchenEdited_DataSet();

                            for (int i = 0; i < OldFDATA.theSpeedInvoiceItem.Count; i++)
                            {
                                bool b = true;
                                decimal qty = 0;

                                for (int j = 0; j < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (OldFDATA.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].ProductId
                                        && OldFDATA.theSpeedInvoiceItem[i].Description == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Description
                                        )
                                    {
                                        b = false;
                                        qty = my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Few - OldFDATA.theSpeedInvoiceItem[i].Few;
                                        break;
                                    }
                                }

                                if (b == true)
                                {
                                    DataRow rox = ds.Tables["اطلاعات اقلام ویرایش شده"].NewRow();

                                    rox["TitleId"] = 1;
                                    rox["TitleName"] = "حذف شده ها";

                                    rox["ProductId"] = OldFDATA.theSpeedInvoiceItem[i].ProductId;
                                    rox["ProductName"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    rox["Few"] = OldFDATA.theSpeedInvoiceItem[i].Few;
                                    rox["ItemDescription"] = OldFDATA.theSpeedInvoiceItem[i].Description;
                                    rox["Description"] = OldFDATA.Description;
                                    rox["LocationName"] = OldFDATA.TheLocation.LocationName;
                                    rox["FewGuest"] = OldFDATA.FewGuest;
                                    rox["SpeedInvoiceId"] = OldFDATA.SpeedInvoiceId;
                                    rox["StartDate"] = OldFDATA.StartDate;
                                    rox["StartTime"] = OldFDATA.StartTime;
                                    rox["CustomerName"] = OldFDATA.theCustomer.FirstName + " " + OldFDATA.theCustomer.LastName;
                                    rox["UserName"] = OldFDATA.theUser.UserName;
                                    rox["DeskNumber"] = OldFDATA.DeskNumber;
                                    rox["PlaceId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    rox["Outer_Order"] = OldFDATA.Outer_Order;

                                    rox["KitchenId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                    ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(rox);
                                }
                                else
                                {
                                    if (qty > 0)
                                    {
                                        DataRow rox = ds.Tables["اطلاعات اقلام ویرایش شده"].NewRow();

                                        rox["TitleId"] = 2;
                                        rox["TitleName"] = "اضافه شده ها";

                                        rox["ProductId"] = OldFDATA.theSpeedInvoiceItem[i].ProductId;
                                        rox["ProductName"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                        rox["Few"] = qty;
                                        rox["ItemDescription"] = OldFDATA.theSpeedInvoiceItem[i].Description;
                                        rox["Description"] = OldFDATA.Description;
                                        rox["LocationName"] = OldFDATA.TheLocation.LocationName;
                                        rox["FewGuest"] = OldFDATA.FewGuest;
                                        rox["SpeedInvoiceId"] = OldFDATA.SpeedInvoiceId;
                                        rox["StartDate"] = OldFDATA.StartDate;
                                        rox["StartTime"] = OldFDATA.StartTime;
                                        rox["CustomerName"] = OldFDATA.theCustomer.FirstName + " " + OldFDATA.theCustomer.LastName;
                                        rox["UserName"] = OldFDATA.theUser.UserName;
                                        rox["DeskNumber"] = OldFDATA.DeskNumber;
                                        rox["PlaceId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                        rox["Outer_Order"] = OldFDATA.Outer_Order;

                                        rox["KitchenId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                        ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(rox);
                                    }
                                    else if (qty < 0)
                                    {
                                        DataRow rox = ds.Tables["اطلاعات اقلام ویرایش شده"].NewRow();

                                        rox["TitleId"] = 3;
                                        rox["TitleName"] = "کم شده ها";

                                        rox["ProductId"] = OldFDATA.theSpeedInvoiceItem[i].ProductId;
                                        rox["ProductName"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                        rox["Few"] = Math.Abs(qty);
                                        rox["ItemDescription"] = OldFDATA.theSpeedInvoiceItem[i].Description;
                                        rox["Description"] = OldFDATA.Description;
                                        rox["LocationName"] = OldFDATA.TheLocation.LocationName;
                                        rox["FewGuest"] = OldFDATA.FewGuest;
                                        rox["SpeedInvoiceId"] = OldFDATA.SpeedInvoiceId;
                                        rox["StartDate"] = OldFDATA.StartDate;
                                        rox["StartTime"] = OldFDATA.StartTime;
                                        rox["CustomerName"] = OldFDATA.theCustomer.FirstName + " " + OldFDATA.theCustomer.LastName;
                                        rox["UserName"] = OldFDATA.theUser.UserName;
                                        rox["DeskNumber"] = OldFDATA.DeskNumber;
                                        rox["PlaceId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                        rox["Outer_Order"] = OldFDATA.Outer_Order;

                                        rox["KitchenId"] = OldFDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                        ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(rox);
                                    }
                                }
                            }

                            for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                            {
                                bool b = true;

                                for (int j=0; j< OldFDATA.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId == OldFDATA.theSpeedInvoiceItem[j].ProductId
                                        && my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description == OldFDATA.theSpeedInvoiceItem[j].Description
                                        )
                                    {
                                        b = false;
                                        break;
                                    }
                                }

                                if (b == true)
                                {
                                    DataRow rox = ds.Tables["اطلاعات اقلام ویرایش شده"].NewRow();

                                    rox["TitleId"] = 2;
                                    rox["TitleName"] = "اضافه شده ها";

                                    rox["ProductId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId;
                                    rox["ProductName"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    rox["Few"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                                    rox["ItemDescription"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                                    rox["Description"] = my_SpeedInvoiceDATA.Description;
                                    rox["LocationName"] = my_SpeedInvoiceDATA.TheLocation.LocationName;
                                    rox["FewGuest"] = my_SpeedInvoiceDATA.FewGuest;
                                    rox["SpeedInvoiceId"] = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    rox["StartDate"] = my_SpeedInvoiceDATA.StartDate;
                                    rox["StartTime"] = my_SpeedInvoiceDATA.StartTime;
                                    rox["CustomerName"] = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                                    rox["UserName"] = my_SpeedInvoiceDATA.theUser.UserName;
                                    rox["DeskNumber"] = my_SpeedInvoiceDATA.DeskNumber;
                                    rox["PlaceId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    rox["Outer_Order"] = my_SpeedInvoiceDATA.Outer_Order;

                                    rox["KitchenId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                    ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(rox);
                                }
                            }

                            // As in the other branch, the changes print runs only when the
                            // comparison produced at least one row.
                            if (ds.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                            {
                                RestSpeedInvoiceEditedPrintForKitchen(ds);
                            }


                        }
                        else
                        {
                            PrintMyKitchen(my_SpeedInvoiceDATA);
                        }
                    }
                }
            }

            // Reached only after a successful insert or update and the printing. Every validation
            // and stale-data return above skips it, so in those cases the entered invoice stays on
            // the form.
            ClearAfter_FaktorSabtShod();
        }
        #endregion
    }

}
