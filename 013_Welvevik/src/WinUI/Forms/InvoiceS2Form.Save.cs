/*
 * Saves the quick sales invoice shown in gridView1 and then runs the follow-up work of a finished
 * save, all inside SpeedInvoiceSabt. The method copies every grid row into the shared
 * my_SpeedInvoiceDATA object, rebuilding its item list and running totals and showing stock and
 * price warnings that never block the save. It then inserts the invoice when NewMode is set or
 * updates it otherwise, sets _FaktorSabtShod, deletes the auto-save record, marks collected RFID
 * headers as used and may send an SMS. For type 1 it next prints according to per-PC and program
 * settings and creates, reprints or deletes lottery numbers. It ends with
 * ClearAfter_FaktorSabtShod, except on the empty-grid, stock-check and concurrency early returns;
 * while _FaktorSabtShod is true, a call only runs that reset.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// The type argument is stored as StatusId on the invoice. Type 1 also runs the
        /// ControlMojodiKala check before saving, and after saving it runs printing, lottery
        /// handling and the invoice-number form gated by ShowSpeedInvoiceId. Any other value saves
        /// the invoice and only shows the number form when ShowSpeedInvoiceIdMovaghat is set. The
        /// totals, item list and GhabzIdList all live on the my_SpeedInvoiceDATA field, so this
        /// method rebuilds them on every call rather than creating a new invoice object.
        /// </summary>
        private void SpeedInvoiceSabt(int type)
        {
            // Once an invoice from this form has been saved, the flag stays true until something
            // resets it. A further call then only clears the form instead of inserting or updating
            // the same invoice a second time.
            if (_FaktorSabtShod)
            {
                ClearAfter_FaktorSabtShod();
                return;
            }
            // Column filters and the find-panel text are cleared first because DataRowCount and
            // GetRow(i) only cover rows that pass the active filters. Without this, rows hidden by
            // a search would be left out of the saved invoice and out of its totals.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            // An empty grid ends the method quietly: no message, no save and no call to
            // ClearAfter_FaktorSabtShod.
            if (gridView1.DataRowCount == 0)
            {
                return;
            }
            // Only type 1 runs the stock check. A false result returns before any field of
            // my_SpeedInvoiceDATA is touched, so the form keeps its state for another attempt.
            if (type == 1 && !ControlMojodiKala())
            {
                return;
            }
            // The header sums are reset because the loop below adds into them with +=. A retry
            // after a failed update would otherwise add the grid a second time on top of the
            // earlier totals.
            my_SpeedInvoiceDATA.TotalProduct = decimal.Zero;
            my_SpeedInvoiceDATA.SubTotalPrice = decimal.Zero;
            my_SpeedInvoiceDATA.SumMaliat = decimal.Zero;
            my_SpeedInvoiceDATA.SumAvarez = decimal.Zero;
            my_SpeedInvoiceDATA.TotalVazn = decimal.Zero;
            my_SpeedInvoiceDATA.SumTakhfifSatri = decimal.Zero;
            my_SpeedInvoiceDATA.SumFewBox = 0;
            my_SpeedInvoiceDATA.Outer_Order = checkEdit_BiroonBar.Checked;
            // The courier id is taken only when the checkbox is ticked and the lookup holds a
            // value. Every other case, including a ticked box with nothing selected, stores 0.
            if (checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null)
            {
                my_SpeedInvoiceDATA.InvoiceVasetehId = Convert.ToInt32(lookUpEdit_Peik.EditValue);
            }
            else
            {
                my_SpeedInvoiceDATA.InvoiceVasetehId = 0;
            }
            // Every invoice saved here gets the fixed InvoiceType 'S'.
            my_SpeedInvoiceDATA.InvoiceType = 'S';
            // The text before the first space of the current date-time string is kept, so the time
            // of day is dropped. That date is then passed through MiladiToShamsi and back through
            // ShamsiToMiladi before it becomes StartDate. The clock time is stored separately in
            // StartTime.
            var text = DateTime.Now.ToString();
            text = text.Substring(0, text.IndexOf(' '));
            var startShamsiDate = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(text));
            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(startShamsiDate);
            my_SpeedInvoiceDATA.StartTime = m_InvoiceDA.CurrentTimeLong();
            // A null description becomes an empty string through Convert.ToString before Trim, so
            // Trim cannot be called on null here.
            my_SpeedInvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            // Both lists are emptied so that a retry rebuilds them from the grid alone. Without
            // this, items and receipt ids from an earlier attempt would be saved and printed
            // twice.
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
            my_SpeedInvoiceDATA.GhabzIdList.Clear();
            // Each pass builds one item from one grid row, adds its values into the header sums
            // and may show up to three warnings for that row. Warnings are informational only; the
            // loop always continues to the next row.
            for (var i = 0; i < gridView1.DataRowCount; i++)
            {
                var speedInvoiceItemDATA = new SpeedInvoiceItemDATA();
                // Each grid row is read as the InvoiceSItemGrid_DapperDATA object bound to it, and
                // its fields are copied onto a new SpeedInvoiceItemDATA.
                var invoiceSItemGridDapperDATA = gridView1.GetRow(i) as InvoiceSItemGrid_DapperDATA;
                // text2 and text3 hold the formatted start and end times. They stay empty unless
                // the _Kit branch below fills them, so items saved without that branch carry empty
                // FirstTime and EndTime.
                var text2 = "";
                var text3 = "";
                // One lookup per row by warehouse and product supplies the related TheAnbar and
                // TheProduct objects. It also supplies the stock figures Exist, MinValue and
                // ReorderPoint that the warnings below compare against.
                var product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(invoiceSItemGridDapperDATA.AnbarId, invoiceSItemGridDapperDATA.ProductId);
                speedInvoiceItemDATA.AnbarId = invoiceSItemGridDapperDATA.AnbarId;
                speedInvoiceItemDATA.TheAnbar = product_AnbarDATA.TheAnbar;
                speedInvoiceItemDATA.ProductId = invoiceSItemGridDapperDATA.ProductId;
                speedInvoiceItemDATA.TheProduct = product_AnbarDATA.TheProduct;
                speedInvoiceItemDATA.ProductCode = invoiceSItemGridDapperDATA.ProductCode;
                speedInvoiceItemDATA.BaseUOMId = invoiceSItemGridDapperDATA.BaseUOMId;
                // Both the base unit and the chosen unit are loaded. When their ids differ, the
                // stock warnings below scale the quantity by the product's conversion factor
                // before comparing.
                speedInvoiceItemDATA.TheBaseUOM = m_UOMDA.GetByIdByDapper(invoiceSItemGridDapperDATA.BaseUOMId);
                speedInvoiceItemDATA.UOMId = invoiceSItemGridDapperDATA.UOMId;
                speedInvoiceItemDATA.theUOM = m_UOMDA.GetByIdByDapper(invoiceSItemGridDapperDATA.UOMId);
                speedInvoiceItemDATA.FewInUOM = invoiceSItemGridDapperDATA.FewInUOM;
                speedInvoiceItemDATA.Few = invoiceSItemGridDapperDATA.Few;
                // TotalProduct adds up Few from every row in whatever unit each row uses, without
                // any conversion. SumFewBox and TotalVazn below are summed the same way.
                my_SpeedInvoiceDATA.TotalProduct += speedInvoiceItemDATA.Few;
                speedInvoiceItemDATA.FewBox = invoiceSItemGridDapperDATA.FewBox;
                my_SpeedInvoiceDATA.SumFewBox += speedInvoiceItemDATA.FewBox;
                speedInvoiceItemDATA.Vazn = invoiceSItemGridDapperDATA.Vazn;
                my_SpeedInvoiceDATA.TotalVazn += speedInvoiceItemDATA.Vazn;
                // The time fields are only formatted when "ShahreBazi" is found in SplashForm._Kit
                // at an index above zero.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    // Null times are turned into empty strings so the two != "" tests that follow
                    // treat a missing time the same as a blank one.
                    if (invoiceSItemGridDapperDATA.FirstTime == null)
                    {
                        invoiceSItemGridDapperDATA.FirstTime = "";
                    }
                    if (invoiceSItemGridDapperDATA.EndTime == null)
                    {
                        invoiceSItemGridDapperDATA.EndTime = "";
                    }
                    // The stored time is parsed and rebuilt as a two-digit hour and minute, each
                    // zero-padded. For example, a value parsed as 9:05 gives Hour 9 and Minute 5,
                    // which become "09" and "05" and then "09:05".
                    if (invoiceSItemGridDapperDATA.FirstTime != "")
                    {
                        var dateTime = Convert.ToDateTime(invoiceSItemGridDapperDATA.FirstTime);
                        var text4 = Convert.ToString(dateTime.Hour);
                        if (text4.Length == 1)
                        {
                            text4 = "0" + text4;
                        }
                        var text5 = Convert.ToString(dateTime.Minute);
                        if (text5.Length == 1)
                        {
                            text5 = "0" + text5;
                        }
                        text2 = text4 + ":" + text5;
                    }
                    // The end time is formatted in the same way as the start time. For example,
                    // 17:30 stays "17:30" because both parts already have two digits.
                    if (invoiceSItemGridDapperDATA.EndTime != "")
                    {
                        var dateTime2 = Convert.ToDateTime(invoiceSItemGridDapperDATA.EndTime);
                        var text6 = Convert.ToString(dateTime2.Hour);
                        if (text6.Length == 1)
                        {
                            text6 = "0" + text6;
                        }
                        var text7 = Convert.ToString(dateTime2.Minute);
                        if (text7.Length == 1)
                        {
                            text7 = "0" + text7;
                        }
                        text3 = text6 + ":" + text7;
                    }
                }
                speedInvoiceItemDATA.FirstTime = text2;
                speedInvoiceItemDATA.EndTime = text3;
                // The minimum-stock warning is skipped when DontShowMinValueWarninig is set or
                // when the product has no positive MinValue.
                if (!DontShowMinValueWarninig && product_AnbarDATA.MinValue > decimal.Zero)
                {
                    // When the row is already in the base unit, Few is subtracted from Exist
                    // directly. For example, Exist 20, Few 15 and MinValue 10 leave 5, which is
                    // below 10, so the warning is shown.
                    if (speedInvoiceItemDATA.BaseUOMId == speedInvoiceItemDATA.UOMId)
                    {
                        if (product_AnbarDATA.Exist - speedInvoiceItemDATA.Few < product_AnbarDATA.MinValue)
                        {
                            XtraMessageBox.Show(
                                this, "کالای " + speedInvoiceItemDATA.TheProduct.ProductName +
                                      " پس از تائید ، از حداقل مقدار کمتر میشود",
                                "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // For another unit, the quantity is multiplied by the ConvertionFactor for
                        // that product and unit before it is subtracted, so Exist is treated as
                        // counted in the base unit. For example, 3 of a unit with factor 12
                        // removes 36 from Exist.
                        var byProductId_UOMId = m_ProUOMDA.GetByProductId_UOMId(speedInvoiceItemDATA.ProductId,
                            speedInvoiceItemDATA.UOMId);
                        if (product_AnbarDATA.Exist - speedInvoiceItemDATA.Few * byProductId_UOMId.ConvertionFactor <
                            product_AnbarDATA.MinValue)
                        {
                            XtraMessageBox.Show(
                                this, "کالای " + speedInvoiceItemDATA.TheProduct.ProductName +
                                      " پس از تائید فروش ، از حداقل مقدار کمتر میشود",
                                "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                // The reorder warning uses <=, while the minimum check above uses strict <. With
                // Exist 20, Few 10 and ReorderPoint 10, this warning fires at exactly 10 left,
                // whereas a MinValue of 10 would not trigger the other warning.
                if (!DontShowReorderPointWarninig && product_AnbarDATA.ReorderPoint > decimal.Zero)
                {
                    if (speedInvoiceItemDATA.BaseUOMId == speedInvoiceItemDATA.UOMId)
                    {
                        if (product_AnbarDATA.Exist - speedInvoiceItemDATA.Few <= product_AnbarDATA.ReorderPoint)
                        {
                            XtraMessageBox.Show(
                                this,
                                "کالای " + speedInvoiceItemDATA.TheProduct.ProductName +
                                " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // As in the minimum check, a non-base unit is converted with
                        // ConvertionFactor, so 2 units with factor 6 count as 12 base units
                        // against ReorderPoint.
                        var byProductId_UOMId2 = m_ProUOMDA.GetByProductId_UOMId(speedInvoiceItemDATA.ProductId,
                            speedInvoiceItemDATA.UOMId);
                        if (product_AnbarDATA.Exist - speedInvoiceItemDATA.Few * byProductId_UOMId2.ConvertionFactor <=
                            product_AnbarDATA.ReorderPoint)
                        {
                            XtraMessageBox.Show(
                                this,
                                "کالای " + speedInvoiceItemDATA.TheProduct.ProductName +
                                " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                // Price is copied unchanged. The money fields after it are rounded to whole
                // numbers by formatting them with "{0:N0}" and parsing the result back, so a
                // SubTotalPrice of 1234.6 becomes the text "1,235" and then 1235.
                speedInvoiceItemDATA.Price = invoiceSItemGridDapperDATA.Price;
                speedInvoiceItemDATA.SubTotalPrice =
                    Convert.ToDecimal(
                        string.Format("{0:N0}", (invoiceSItemGridDapperDATA.SubTotalPrice)));
                speedInvoiceItemDATA.DiscountPercent = invoiceSItemGridDapperDATA.DiscountPercent;
                // The rounded discount is both stored on the item and added to SumTakhfifSatri, so
                // the header sum equals the sum of the item values as stored.
                speedInvoiceItemDATA.DiscountValue =
                    Convert.ToDecimal(string.Format("{0:N0}", (invoiceSItemGridDapperDATA.DiscountValue)));
                my_SpeedInvoiceDATA.SumTakhfifSatri += speedInvoiceItemDATA.DiscountValue;
                // Maliat and Avarez are rounded the same way and summed into SumMaliat and
                // SumAvarez from the rounded values, not the raw grid values.
                speedInvoiceItemDATA.Maliat =
                    Convert.ToDecimal(string.Format("{0:N0}", (invoiceSItemGridDapperDATA.Maliat)));
                my_SpeedInvoiceDATA.SumMaliat += speedInvoiceItemDATA.Maliat;
                speedInvoiceItemDATA.Avarez =
                    Convert.ToDecimal(string.Format("{0:N0}", (invoiceSItemGridDapperDATA.Avarez)));
                my_SpeedInvoiceDATA.SumAvarez += speedInvoiceItemDATA.Avarez;
                // The header's SubTotalPrice adds up each item's rounded TotalPrice, not the
                // item's own SubTotalPrice field. For example, two rows with TotalPrice 1,100 and
                // 2,200 give a header SubTotalPrice of 3,300.
                speedInvoiceItemDATA.TotalPrice =
                    Convert.ToDecimal(string.Format("{0:N0}", (invoiceSItemGridDapperDATA.TotalPrice)));
                my_SpeedInvoiceDATA.SubTotalPrice += speedInvoiceItemDATA.TotalPrice;
                speedInvoiceItemDATA.Description = invoiceSItemGridDapperDATA.Description;
                speedInvoiceItemDATA.PurchasePrice = invoiceSItemGridDapperDATA.PurchasePrice;
                speedInvoiceItemDATA.AvePurchasePrice = invoiceSItemGridDapperDATA.AvePurchasePrice;
                // The FewInUOM cell is read again here as a decimal. Price is divided by it to get
                // the value per base unit that is compared with the last purchase price.
                var num = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                // For example, Price 120 with FewInUOM 12 gives 10. A PurchasePrice of 11 is
                // higher, so the below-purchase warning is shown unless
                // DontShowForooshKamtarAzKharidWarninig is set. Like the stock warnings, it does
                // not stop the save.
                if (!DontShowForooshKamtarAzKharidWarninig &&
                    speedInvoiceItemDATA.Price / num < speedInvoiceItemDATA.PurchasePrice)
                {
                    XtraMessageBox.Show(
                        this,
                        "قیمت کالای  " + speedInvoiceItemDATA.TheProduct.ProductName +
                        "  از آخرین قیمت خرید کمتر شده است\nتوجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                }
                // IsSaleWithDiscount comes from the product record loaded above, not from the grid
                // row.
                speedInvoiceItemDATA.IsSaleWithDiscount = speedInvoiceItemDATA.TheProduct.IsSaleWithDiscount;
                speedInvoiceItemDATA.PhiTolidKonandeh = invoiceSItemGridDapperDATA.PhiTolidKonandeh;
                speedInvoiceItemDATA.TolidKonandehSoodPercent =
                    invoiceSItemGridDapperDATA.TolidKonandehSoodPercent;
                speedInvoiceItemDATA.KhordehForoshiSoodPercent =
                    invoiceSItemGridDapperDATA.KhordehForoshiSoodPercent;
                speedInvoiceItemDATA.MasrafkonandehPrice = invoiceSItemGridDapperDATA.MasrafkonandehPrice;
                // The item is added only after all of its fields are filled, so every entry in
                // theSpeedInvoiceItem is complete when Insert or Update reads it.
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(speedInvoiceItemDATA);
                // A row may carry a receipt id in its GhabzId cell. Only positive ids are passed
                // to InsertToGhabzIdList; this list later drives receipt printing when the
                // GhabzFewPrint setting is above zero.
                var num2 =
                    Convert.ToInt64(gridView1.GetRowCellValue(i, "GhabzId"));
                if (num2 > 0)
                {
                    InsertToGhabzIdList(num2);
                }
            }
            // Charges and invoice-level discount are fixed at zero and the adjustment list is
            // emptied. TotalPrice therefore reduces to SubTotalPrice plus whatever GerdShodeh
            // already holds; for example, 1,000,000 with GerdShodeh -500 gives 999,500.
            my_SpeedInvoiceDATA.TotalCharge = decimal.Zero;
            my_SpeedInvoiceDATA.TotalDiscount = decimal.Zero;
            my_SpeedInvoiceDATA.StatusId = type;
            my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();
            my_SpeedInvoiceDATA.TotalPrice = my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge -
                                             my_SpeedInvoiceDATA.TotalDiscount + my_SpeedInvoiceDATA.GerdShodeh;
            // num3 receives the id of the saved invoice. Printing, the lottery lookup and the
            // number form all use it afterwards.
            var num3 = 0;
            if (NewMode)
            {
                // New invoices are always recorded under the user currently logged in.
                my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                if (!_FaktorSabtShod)
                {
                    // Insert returns the new id, which is also written back to SpeedInvoiceId. The
                    // lottery code below reads SpeedInvoiceId rather than num3.
                    num3 = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);
                    my_SpeedInvoiceDATA.SpeedInvoiceId = num3;
                    // After the insert the description box is cleared, the new id is kept for the
                    // form's top buttons, and the saved flag is set. These steps make a repeated
                    // call only reset the form.
                    buttonEdit_InvoiceDescription.EditValue = "";
                    _CurrentSpeedInvoiceIdForTopButtons = num3;
                    _FaktorSabtShod = true;
                    RefreshNewModeProductListInRepositoryProductId();
                    // The auto-saved draft is deleted and the in-memory draft replaced with a
                    // fresh object and id 0. From here on the invoice exists only as the saved
                    // record.
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0L;
                    // Each RFID header collected during entry is marked as used, one call per
                    // entry. The list is then replaced by an empty one so the next invoice does
                    // not mark the same headers again.
                    if (myRadinMKiiRFIDListUSED != null)
                    {
                        for (var j = 0; j < myRadinMKiiRFIDListUSED.Count; j++)
                        {
                            m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[j].Id);
                        }
                        myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                    }
                    // The SMS is sent only when a record for this key exists and IsActive is true.
                    // The last argument is true here for a new invoice and false in the edit
                    // branch below.
                    var sMSPooyaKey = "NewInvoiceSD";
                    var bySMSPooyaKey = m_SMSPooyaDA.GetBySMSPooyaKey(sMSPooyaKey);
                    if (bySMSPooyaKey != null && bySMSPooyaKey.IsActive)
                    {
                        SendInvoiceSPooyaSMSToOneCustomer(my_SpeedInvoiceDATA.theCustomer, bySMSPooyaKey,
                            true);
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
                // In edit mode the invoice keeps the user it was loaded with, unless the
                // SabtForiByPcUser setting is on; in that case the current user replaces it.
                if (m_SoftwareSettingDA.GetBoolByName("SabtForiByPcUser"))
                {
                    my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                }
                // In edit mode num3 is simply the id the invoice already has.
                num3 = my_SpeedInvoiceDATA.SpeedInvoiceId;
                var num4 = 0;
                if (!_FaktorSabtShod)
                {
                    // num4 reports a concurrency outcome. A value of -1 means another user deleted
                    // the invoice, and any other non-zero value means another user changed it.
                    // Either way a message is shown and the save stops, leaving the entered data
                    // on the form.
                    m_SpeedInvoiceDA.Update(my_SpeedInvoiceDATA, out num4);
                    if (num4 == -1)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    else if (num4 != 0)
                    {
                        XtraMessageBox.Show(this,
                            "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                        return;
                    }
                    // The steps after a successful update mirror the insert branch: set the saved
                    // flag, refresh the product list for this invoice, drop the auto-save draft,
                    // mark RFID headers as used and send the edit SMS if its key is active.
                    _FaktorSabtShod = true;
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0L;
                    if (myRadinMKiiRFIDListUSED != null)
                    {
                        for (var k = 0; k < myRadinMKiiRFIDListUSED.Count; k++)
                        {
                            m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[k].Id);
                        }
                        myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                    }
                    var sMSPooyaKey2 = "EditInvoiceSD";
                    var bySMSPooyaKey2 = m_SMSPooyaDA.GetBySMSPooyaKey(sMSPooyaKey2);
                    if (bySMSPooyaKey2 != null && bySMSPooyaKey2.IsActive)
                    {
                        SendInvoiceSPooyaSMSToOneCustomer(my_SpeedInvoiceDATA.theCustomer, bySMSPooyaKey2,
                            false);
                    }
                }
                else
                {
                    ClearAfter_FaktorSabtShod();
                    return;
                }
            }
            // Everything from here to the matching else runs only for type 1, and only after the
            // invoice has been saved, because every print and lottery step needs num3.
            if (type == 1)
            {
                // Per-PC options are looked up by the machine's host name, trimmed and lowercased.
                // The same setting name can therefore differ from one computer to another.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                        "PrintEachRowOfInvoice"))
                {
                    PrintMyPrintEachRowOfInvoice(num3);
                }
                // ForFishPrinting is read before the branch because both the normal print path and
                // the _NoPrintJustSabteFish path use it.
                var flag2 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                    "ForFishPrinting");
                // When _NoPrintJustSabteFish is set, invoice and receipt printing are skipped
                // entirely, and only the fish print below still runs if flag2 is on.
                if (!_NoPrintJustSabteFish)
                {
                    var num5 = true;
                    // The print question is asked only when PrintingQestionAfterF12 and
                    // SendFromF12 are both true. Answering No skips every print in this block,
                    // including the fish print.
                    if (PrintingQestionAfterF12 && SendFromF12 &&
                        XtraMessageBox.Show(this, " آیا فاکتور مربوطه طبق تنظیمات ، چاپ شود ؟", " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        num5 = false;
                    }
                    if (num5)
                    {
                        // The InvoiceSFewPrint value acts as a count. With direct printing on,
                        // PrintMyInvoiceS is called that many times. Without it, there is a single
                        // call, and only when the count is above zero. A count of zero or less
                        // prints no invoice in either case.
                        var idByName = m_InvoicePrintSettingDA.GetIdByName("InvoiceSFewPrint");
                        var flag3 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                            "InvoiceSDirectPrint");
                        if (flag3)
                        {
                            for (var l = 1; l <= idByName; l++)
                            {
                                PrintMyInvoiceS(num3, idByName, flag3);
                            }
                        }
                        else if (idByName > 0)
                        {
                            PrintMyInvoiceS(num3, 1, flag3);
                        }
                        // Each receipt is printed in its own try block. An exception on one
                        // receipt shows its message and the loop continues with the rest; receipts
                        // still print when invoice printing was skipped because its count is zero.
                        if (m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint") > 0)
                        {
                            for (var m = 0; m < my_SpeedInvoiceDATA.GhabzIdList.Count; m++)
                            {
                                try
                                {
                                    PrintMyGhabz(my_SpeedInvoiceDATA.GhabzIdList[m]);
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        if (flag2)
                        {
                            PrintMyForFishPrinting(num3);
                        }
                    }
                }
                else if (flag2)
                {
                    PrintMyForFishPrinting(num3);
                }
                // Lottery handling needs both the ActiveLottery setting and "lottery" found in the
                // lowercased _Kit at an index above zero. Because & is used, both operands are
                // evaluated every time.
                var flag4 = m_SoftwareSettingDA.GetBoolByName("ActiveLottery");
                if (SplashForm._Kit.ToLower().IndexOf("lottery") > 0 & flag4)
                {
                    // The saved invoice is reloaded so the lottery rows use the StartDate and
                    // StartTime as stored for this invoice.
                    var speedInvoiceSSimpleById = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(num3);
                    var lotteryNumbersDA = new LotteryNumbersDA();
                    // lottery_DataSet gathers one row for every lottery number to print, across
                    // all three models. The printing block at the end only runs when at least one
                    // row was added.
                    var lottery_DataSet = new stiDataSet.Lottery_DataSet();
                    m_SoftwareSettingDA.GetDateByName("LotteryDate");
                    // The three model flags are checked one after another and independently, so a
                    // single invoice can receive numbers from more than one model.
                    var flag5 = m_SoftwareSettingDA.GetBoolByName("LottryModel_0");
                    var flag6 = m_SoftwareSettingDA.GetBoolByName("LottryModel_1");
                    var flag7 = m_SoftwareSettingDA.GetBoolByName("LottryModel_2");
                    // Model 0 gives at most one number, and the invoice qualifies when TotalPrice
                    // is strictly below PriceInLottery. For example, with PriceInLottery
                    // 5,000,000, a total of 4,999,999 qualifies and 5,000,000 does not.
                    if (flag5)
                    {
                        var decimalByName = m_SoftwareSettingDA.GetDecimalByName("PriceInLottery");
                        var stringByName = m_SoftwareSettingDA.GetStringByName("LottryModel_0_Name");
                        if (my_SpeedInvoiceDATA.TotalPrice < decimalByName)
                        {
                            // A new invoice cannot have numbers yet, so one is inserted straight
                            // away and its row, with the barcode total from GetTotalBarcode, is
                            // queued for printing.
                            if (NewMode)
                            {
                                var lotteryNumbersDATA = new LotteryNumbersDATA();
                                lotteryNumbersDATA.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                lotteryNumbersDATA.StartDate = speedInvoiceSSimpleById.StartDate;
                                lotteryNumbersDATA.StartTime = speedInvoiceSSimpleById.StartTime;
                                lotteryNumbersDATA.IsActive = true;
                                var num6 = lotteryNumbersDA.Insert(lotteryNumbersDATA);
                                var dataRow = lottery_DataSet.Tables["اطلاعات قرعه کشی"].NewRow();
                                dataRow["LotteryId"] = num6;
                                dataRow["SpeedInvoiceId"] = lotteryNumbersDATA.SpeedInvoiceId;
                                dataRow["StartDate"] = lotteryNumbersDATA.StartDate;
                                dataRow["StartTime"] = lotteryNumbersDATA.StartTime;
                                var value = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumbersDATA.SpeedInvoiceId,
                                    lotteryNumbersDATA.StartDate, lotteryNumbersDATA.StartTime);
                                dataRow["TotalBarcode"] = value;
                                dataRow["LottryModel_Name"] = stringByName;
                                lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow);
                            }
                            else
                            {
                                // In edit mode, existing numbers for this invoice on its StartDate
                                // are searched through a where-clause built from the invoice id
                                // and the date. A new number is created only when none exist, so
                                // editing does not hand out a second model 0 number.
                                var commandText =
                                    " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId +
                                    ") AND (StartDate='" + speedInvoiceSSimpleById.StartDate.ToString("yyyy/MM/dd") +
                                    "')";
                                if (lotteryNumbersDA.FindDTO(commandText).Count == 0)
                                {
                                    var lotteryNumbersDATA2 = new LotteryNumbersDATA();
                                    lotteryNumbersDATA2.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    lotteryNumbersDATA2.StartDate = speedInvoiceSSimpleById.StartDate;
                                    lotteryNumbersDATA2.StartTime = speedInvoiceSSimpleById.StartTime;
                                    lotteryNumbersDATA2.IsActive = true;
                                    var lotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA2);
                                    var dataRow2 = lottery_DataSet.Tables["اطلاعات قرعه کشی"].NewRow();
                                    dataRow2["LotteryId"] = lotteryId;
                                    dataRow2["SpeedInvoiceId"] = lotteryNumbersDATA2.SpeedInvoiceId;
                                    dataRow2["StartDate"] = lotteryNumbersDATA2.StartDate;
                                    dataRow2["StartTime"] = lotteryNumbersDATA2.StartTime;
                                    var value2 = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumbersDATA2.SpeedInvoiceId,
                                        lotteryNumbersDATA2.StartDate, lotteryNumbersDATA2.StartTime);
                                    dataRow2["TotalBarcode"] = value2;
                                    dataRow2["LottryModel_Name"] = stringByName;
                                    lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow2);
                                }
                                else
                                {
                                    // When a number already exists, it is reprinted instead of
                                    // creating another one. If GetBySpeedInvoiceId returns null,
                                    // nothing is queued for this model.
                                    var bySpeedInvoiceId = lotteryNumbersDA.GetBySpeedInvoiceId(
                                        my_SpeedInvoiceDATA.SpeedInvoiceId, speedInvoiceSSimpleById.StartDate);
                                    if (bySpeedInvoiceId != null)
                                    {
                                        var dataRow3 = lottery_DataSet.Tables["اطلاعات قرعه کشی"].NewRow();
                                        dataRow3["LotteryId"] = bySpeedInvoiceId.LotteryId;
                                        dataRow3["SpeedInvoiceId"] = bySpeedInvoiceId.SpeedInvoiceId;
                                        dataRow3["StartDate"] = bySpeedInvoiceId.StartDate;
                                        dataRow3["StartTime"] = bySpeedInvoiceId.StartTime;
                                        var value3 = m_SpeedInvoiceDA.GetTotalBarcode(bySpeedInvoiceId.SpeedInvoiceId,
                                            bySpeedInvoiceId.StartDate, bySpeedInvoiceId.StartTime);
                                        dataRow3["TotalBarcode"] = value3;
                                        dataRow3["LottryModel_Name"] = stringByName;
                                        lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow3);
                                    }
                                }
                            }
                        }
                        else if (!NewMode)
                        {
                            var commandText2 =
                                " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId +
                                ") AND (StartDate='" + speedInvoiceSSimpleById.StartDate.ToString("yyyy/MM/dd") +
                                "')";
                            if (lotteryNumbersDA.FindDTO(commandText2).Count > 0)
                            {
                                var bySpeedInvoiceId2 = lotteryNumbersDA.GetBySpeedInvoiceId(
                                    my_SpeedInvoiceDATA.SpeedInvoiceId, speedInvoiceSSimpleById.StartDate);
                                if (bySpeedInvoiceId2 != null)
                                {
                                    lotteryNumbersDA.Delete(bySpeedInvoiceId2.LotteryId);
                                    XtraMessageBox.Show(this,
                                        "کاربر گرامی : \n\nبعد از ویرایش فاکتور ، مبلغ کل فاکتور از حد مجاز قرعه کشی ، کمتر شده است \nبه همین علت شماره قرعه کشی این فاکتور از سیستم حذف شد \nشماره قرعه کشی حذف شده = " +
                                        bySpeedInvoiceId2.LotteryId);
                                }
                            }
                        }
                    }
                    if (flag6)
                    {
                        var decimalByName2 = m_SoftwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
                        var stringByName2 = m_SoftwareSettingDA.GetStringByName("LottryModel_1_Name");
                        // Model 1 gives one number per full PriceChandEmtiaze step of TotalPrice;
                        // the int cast drops the fraction. For example, 2,500,000 divided by
                        // 1,000,000 gives 2.5, which becomes 2 numbers.
                        var num7 = (int) (my_SpeedInvoiceDATA.TotalPrice / decimalByName2);
                        if (num7 > 0)
                        {
                            if (NewMode)
                            {
                                // A new invoice inserts all num7 numbers and queues each one for
                                // printing.
                                for (var n = 0; n < num7; n++)
                                {
                                    var lotteryNumbersDATA3 = new LotteryNumbersDATA();
                                    lotteryNumbersDATA3.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    lotteryNumbersDATA3.StartDate = speedInvoiceSSimpleById.StartDate;
                                    lotteryNumbersDATA3.StartTime = speedInvoiceSSimpleById.StartTime;
                                    lotteryNumbersDATA3.IsActive = true;
                                    var num8 = lotteryNumbersDA.Insert(lotteryNumbersDATA3);
                                    var dataRow4 = lottery_DataSet.Tables["اطلاعات قرعه کشی"].NewRow();
                                    dataRow4["LotteryId"] = num8;
                                    dataRow4["SpeedInvoiceId"] = lotteryNumbersDATA3.SpeedInvoiceId;
                                    dataRow4["StartDate"] = lotteryNumbersDATA3.StartDate;
                                    dataRow4["StartTime"] = lotteryNumbersDATA3.StartTime;
                                    var value4 = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumbersDATA3.SpeedInvoiceId,
                                        lotteryNumbersDATA3.StartDate, lotteryNumbersDATA3.StartTime);
                                    dataRow4["TotalBarcode"] = value4;
                                    dataRow4["LottryModel_Name"] = stringByName2;
                                    lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow4);
                                }
                            }
                            else
                            {
                                var commandText3 =
                                    " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId +
                                    ") AND (StartDate='" + speedInvoiceSSimpleById.StartDate.ToString("yyyy/MM/dd") +
                                    "')";
                                // When editing, the stored count is compared with num7 and only
                                // the difference is acted on. Existing numbers are not queued, so
                                // an unchanged count prints nothing for this model.
                                var list = lotteryNumbersDA.FindDTO(commandText3);
                                if (list.Count < num7)
                                {
                                    // Missing numbers are added starting from the current count.
                                    // With 2 stored and num7 = 5, three numbers are inserted and
                                    // printed.
                                    for (var num9 = list.Count; num9 < num7; num9++)
                                    {
                                        var lotteryNumbersDATA4 = new LotteryNumbersDATA();
                                        lotteryNumbersDATA4.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                        lotteryNumbersDATA4.StartDate = speedInvoiceSSimpleById.StartDate;
                                        lotteryNumbersDATA4.StartTime = speedInvoiceSSimpleById.StartTime;
                                        lotteryNumbersDATA4.IsActive = true;
                                        var num10 = lotteryNumbersDA.Insert(lotteryNumbersDATA4);
                                        var dataRow5 = lottery_DataSet.Tables["اطلاعات قرعه کشی"].NewRow();
                                        dataRow5["LotteryId"] = num10;
                                        dataRow5["SpeedInvoiceId"] = lotteryNumbersDATA4.SpeedInvoiceId;
                                        dataRow5["StartDate"] = lotteryNumbersDATA4.StartDate;
                                        dataRow5["StartTime"] = lotteryNumbersDATA4.StartTime;
                                        var value5 = m_SpeedInvoiceDA.GetTotalBarcode(
                                            lotteryNumbersDATA4.SpeedInvoiceId, lotteryNumbersDATA4.StartDate,
                                            lotteryNumbersDATA4.StartTime);
                                        dataRow5["TotalBarcode"] = value5;
                                        dataRow5["LottryModel_Name"] = stringByName2;
                                        lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow5);
                                    }
                                }
                                else if (list.Count > num7)
                                {
                                    // Surplus numbers are deleted from the start of the returned
                                    // list. With 5 stored and num7 = 3, list[0] and list[1] are
                                    // deleted. Their ids are collected as "12 , 13 , ", and the
                                    // final Substring removes the last two characters before
                                    // showing them.
                                    var num11 = list.Count - num7;
                                    var text8 = "";
                                    for (var num12 = 0; num12 < num11; num12++)
                                    {
                                        lotteryNumbersDA.Delete(list[num12].LotteryId);
                                        text8 = string.Concat(text8, list[num12].LotteryId, " , ");
                                    }
                                    if (text8 != "")
                                    {
                                        text8 = text8.Substring(0, text8.Length - 2);
                                        XtraMessageBox.Show(this,
                                            "کاربر گرامی : \n\nبعد از ویرایش فاکتور ، تعداد امتیاز قرعه کشی ، کمتر شده است \nبه همین علت  تعدادی از شماره های قرعه کشی این فاکتور از سیستم حذف شد \nتعداد امتیاز حذف شده = " +
                                            num11 + "\nشماره قرعه کشی های حذف شده = " + text8);
                                    }
                                }
                            }
                        }
                        else if (!NewMode)
                        {
                            // An edited invoice whose count has dropped to zero loses every model
                            // 1 number for its date. A message with the count and ids appears only
                            // if at least one was deleted.
                            var commandText4 =
                                " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId +
                                ") AND (StartDate='" + speedInvoiceSSimpleById.StartDate.ToString("yyyy/MM/dd") +
                                "')";
                            var list2 = lotteryNumbersDA.FindDTO(commandText4);
                            var text9 = "";
                            for (var num13 = 0; num13 < list2.Count; num13++)
                            {
                                lotteryNumbersDA.Delete(list2[num13].LotteryId);
                                text9 = string.Concat(text9, list2[num13].LotteryId, " , ");
                            }
                            if (text9 != "")
                            {
                                text9 = text9.Substring(0, text9.Length - 2);
                                XtraMessageBox.Show(this,
                                    "کاربر گرامی : \n\nبعد از ویرایش فاکتور ، تعداد امتیاز قرعه کشی ، صفر شده است \nبه همین علت  همه شماره های قرعه کشی این فاکتور از سیستم حذف شد \nتعداد امتیاز حذف شده = " +
                                    list2.Count + "\nشماره قرعه کشی های حذف شده = " + text9);
                            }
                        }
                    }
                    if (flag7)
                    {
                        // Model 2 qualifies only when TotalPrice lies strictly between the minimum
                        // and maximum settings. With bounds 1,000,000 and 3,000,000, a total of
                        // 2,000,000 qualifies but either bound itself does not. Creation, reprint
                        // and deletion otherwise follow the model 0 pattern.
                        var decimalByName3 = m_SoftwareSettingDA.GetDecimalByName("MinPriceInLottery_Model_2");
                        var decimalByName4 = m_SoftwareSettingDA.GetDecimalByName("MaxPriceInLottery_Model_2");
                        var stringByName3 = m_SoftwareSettingDA.GetStringByName("LottryModel_2_Name");
                        if (my_SpeedInvoiceDATA.TotalPrice < decimalByName4 &&
                            my_SpeedInvoiceDATA.TotalPrice > decimalByName3)
                        {
                            if (NewMode)
                            {
                                var lotteryNumbersDATA5 = new LotteryNumbersDATA();
                                lotteryNumbersDATA5.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                lotteryNumbersDATA5.StartDate = speedInvoiceSSimpleById.StartDate;
                                lotteryNumbersDATA5.StartTime = speedInvoiceSSimpleById.StartTime;
                                lotteryNumbersDATA5.IsActive = true;
                                var num14 = lotteryNumbersDA.Insert(lotteryNumbersDATA5);
                                var dataRow6 = lottery_DataSet.Tables["اطلاعات قرعه کشی"].NewRow();
                                dataRow6["LotteryId"] = num14;
                                dataRow6["SpeedInvoiceId"] = lotteryNumbersDATA5.SpeedInvoiceId;
                                dataRow6["StartDate"] = lotteryNumbersDATA5.StartDate;
                                dataRow6["StartTime"] = lotteryNumbersDATA5.StartTime;
                                var value6 = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumbersDATA5.SpeedInvoiceId,
                                    lotteryNumbersDATA5.StartDate, lotteryNumbersDATA5.StartTime);
                                dataRow6["TotalBarcode"] = value6;
                                dataRow6["LottryModel_Name"] = stringByName3;
                                lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow6);
                            }
                            else
                            {
                                // As for model 0, an edited invoice gets a new number only when
                                // none is stored for its date. Otherwise the stored one is
                                // reprinted.
                                var commandText5 =
                                    " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId +
                                    ") AND (StartDate='" + speedInvoiceSSimpleById.StartDate.ToString("yyyy/MM/dd") +
                                    "')";
                                if (lotteryNumbersDA.FindDTO(commandText5).Count == 0)
                                {
                                    var lotteryNumbersDATA6 = new LotteryNumbersDATA();
                                    lotteryNumbersDATA6.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    lotteryNumbersDATA6.StartDate = speedInvoiceSSimpleById.StartDate;
                                    lotteryNumbersDATA6.StartTime = speedInvoiceSSimpleById.StartTime;
                                    lotteryNumbersDATA6.IsActive = true;
                                    var lotteryId2 = lotteryNumbersDA.Insert(lotteryNumbersDATA6);
                                    var dataRow7 = lottery_DataSet.Tables["اطلاعات قرعه کشی"].NewRow();
                                    dataRow7["LotteryId"] = lotteryId2;
                                    dataRow7["SpeedInvoiceId"] = lotteryNumbersDATA6.SpeedInvoiceId;
                                    dataRow7["StartDate"] = lotteryNumbersDATA6.StartDate;
                                    dataRow7["StartTime"] = lotteryNumbersDATA6.StartTime;
                                    var value7 = m_SpeedInvoiceDA.GetTotalBarcode(lotteryNumbersDATA6.SpeedInvoiceId,
                                        lotteryNumbersDATA6.StartDate, lotteryNumbersDATA6.StartTime);
                                    dataRow7["TotalBarcode"] = value7;
                                    dataRow7["LottryModel_Name"] = stringByName3;
                                    lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow7);
                                }
                                else
                                {
                                    var bySpeedInvoiceId3 = lotteryNumbersDA.GetBySpeedInvoiceId(
                                        my_SpeedInvoiceDATA.SpeedInvoiceId, speedInvoiceSSimpleById.StartDate);
                                    if (bySpeedInvoiceId3 != null)
                                    {
                                        var dataRow8 = lottery_DataSet.Tables["اطلاعات قرعه کشی"].NewRow();
                                        dataRow8["LotteryId"] = bySpeedInvoiceId3.LotteryId;
                                        dataRow8["SpeedInvoiceId"] = bySpeedInvoiceId3.SpeedInvoiceId;
                                        dataRow8["StartDate"] = bySpeedInvoiceId3.StartDate;
                                        dataRow8["StartTime"] = bySpeedInvoiceId3.StartTime;
                                        var value8 = m_SpeedInvoiceDA.GetTotalBarcode(bySpeedInvoiceId3.SpeedInvoiceId,
                                            bySpeedInvoiceId3.StartDate, bySpeedInvoiceId3.StartTime);
                                        dataRow8["TotalBarcode"] = value8;
                                        dataRow8["LottryModel_Name"] = stringByName3;
                                        lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow8);
                                    }
                                }
                            }
                        }
                        else if (!NewMode)
                        {
                            // An edited invoice that falls outside the range loses its number, and
                            // the user is told the deleted id.
                            var commandText6 =
                                " where (SpeedInvoiceId=" + my_SpeedInvoiceDATA.SpeedInvoiceId +
                                ") AND (StartDate='" + speedInvoiceSSimpleById.StartDate.ToString("yyyy/MM/dd") +
                                "')";
                            if (lotteryNumbersDA.FindDTO(commandText6).Count > 0)
                            {
                                var bySpeedInvoiceId4 = lotteryNumbersDA.GetBySpeedInvoiceId(
                                    my_SpeedInvoiceDATA.SpeedInvoiceId, speedInvoiceSSimpleById.StartDate);
                                if (bySpeedInvoiceId4 != null)
                                {
                                    lotteryNumbersDA.Delete(bySpeedInvoiceId4.LotteryId);
                                    XtraMessageBox.Show(this,
                                        "کاربر گرامی : \n\nبعد از ویرایش فاکتور ، مبلغ کل فاکتور از حد مجاز قرعه کشی ، کمتر شده است \nبه همین علت شماره قرعه کشی این فاکتور از سیستم حذف شد \nشماره قرعه کشی حذف شده = " +
                                        bySpeedInvoiceId4.LotteryId);
                                }
                            }
                        }
                    }
                    // The print count comes from LotteryFewPrint and the direct-print choice from
                    // the per-PC LotteryDirectPrint setting.
                    if (lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Count > 0)
                    {
                        var idByName2 = m_InvoicePrintSettingDA.GetIdByName("LotteryFewPrint");
                        var flag8 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                            "LotteryDirectPrint");
                        // With PrintAllLotteryIdInOnePaper off and direct printing on, each queued
                        // row is copied into its own one-row dataset and printed separately. In
                        // every other case the whole set is printed with a single call.
                        if (!m_SoftwareSettingDA.GetBoolByName("PrintAllLotteryIdInOnePaper"))
                        {
                            if (flag8)
                            {
                                for (var num15 = 0;
                                    num15 < lottery_DataSet.Tables["اطلاعات قرعه کشی"].Rows.Count;
                                    num15++)
                                {
                                    // A fresh dataset per row keeps each printed sheet to one
                                    // lottery number; the fields are copied and converted back to
                                    // their column types.
                                    var lottery_DataSet2 = new stiDataSet.Lottery_DataSet();
                                    var dataRow9 = lottery_DataSet2.Tables["اطلاعات قرعه کشی"].NewRow();
                                    dataRow9["LotteryId"] = Convert.ToInt32(lottery_DataSet
                                        .Tables["اطلاعات قرعه کشی"].Rows[num15]["LotteryId"]);
                                    dataRow9["SpeedInvoiceId"] = Convert.ToInt32(lottery_DataSet
                                        .Tables["اطلاعات قرعه کشی"].Rows[num15]["SpeedInvoiceId"]);
                                    dataRow9["StartDate"] = Convert.ToDateTime(lottery_DataSet
                                        .Tables["اطلاعات قرعه کشی"].Rows[num15]["StartDate"]);
                                    dataRow9["StartTime"] = Convert.ToString(lottery_DataSet
                                        .Tables["اطلاعات قرعه کشی"].Rows[num15]["StartTime"]);
                                    dataRow9["TotalBarcode"] = Convert.ToString(lottery_DataSet
                                        .Tables["اطلاعات قرعه کشی"].Rows[num15]["TotalBarcode"]);
                                    dataRow9["LottryModel_Name"] = Convert.ToString(lottery_DataSet
                                        .Tables["اطلاعات قرعه کشی"].Rows[num15]["LottryModel_Name"]);
                                    lottery_DataSet2.Tables["اطلاعات قرعه کشی"].Rows.Add(dataRow9);
                                    PrintMyLottery(lottery_DataSet2, idByName2, flag8);
                                }
                            }
                            else
                            {
                                PrintMyLottery(lottery_DataSet, idByName2, flag8);
                            }
                        }
                        else
                        {
                            PrintMyLottery(lottery_DataSet, idByName2, flag8);
                        }
                    }
                }
                if (ShowSpeedInvoiceId)
                {
                    // The invoice-number form is shown modally. The using block disposes it once
                    // the dialog closes.
                    using (var form = new SpeedInvoiceNumberForm(num3))
                    {
                        form.ShowDialog();
                    }
                }
            }
            else
            {
                // Any type other than 1 shows the number form only when ShowSpeedInvoiceIdMovaghat
                // is set, and runs no printing or lottery steps.
                if (ShowSpeedInvoiceIdMovaghat)
                {
                    using (var form3 = new SpeedInvoiceNumberForm(num3))
                    {
                        form3.ShowDialog();
                    }
                }
            }
            // Reached after every successful insert or update, whatever the type. The earlier
            // returns for an empty grid, a failed stock check or an update conflict skip this
            // reset.
            ClearAfter_FaktorSabtShod();
        }
    }
}
