/*
 * Validates the return-from-sale invoice typed into the form, copies the grid rows into
 * my_InvoiceDATA and saves it, or only reassigns the invoice to another customer. Every check that
 * fails shows a message and returns before anything is written to the database. When
 * editInvoiceCustomerName is false, each grid row becomes an InvoiceItemData with rounded amounts,
 * and the invoice totals are summed from those rows. Users with ForoshJustNesieh save the whole
 * amount as Nesieh at once; other users go through the adjustment and InvoiceMaliForm dialogs
 * first. After a new invoice is inserted, the form prints, sends SMS and resets itself for the
 * next invoice; after an edit it closes. The state shared through the method is my_InvoiceDATA,
 * NewMode and the Markaz and Android conversion flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DapperDATA;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Net;
using DevExpress.XtraEditors.Controls;
using SolriVel;
using System.Net.Http;
using RestSharp;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Click handler for the confirm button. It runs every check in a fixed order: grid not
        /// empty, date window, customer, totals, serials, then the tax lock and the per-row checks.
        /// It writes only after all of them pass. Several fields of my_InvoiceDATA, such as
        /// InvoiceDate and CustomerId, are set before later checks run. A failed click can
        /// therefore leave them changed, and the next click recomputes them.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            // DataRowCount and GetRow(i) only see rows that pass the column filters and the find
            // panel text. All filters are cleared first, so every row of the invoice is checked
            // and saved, not just the visible ones.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;


            // An invoice with no rows is refused before any date or customer work is done.
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }

            // The Shamsi text in the date editor is converted to a Miladi date. Every date check
            // below compares against this stored value.
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);

            bool jetahe = false;

            // DateOfFirstDaemiSanad returns a date and also fills jetahe through ref, but jetahe
            // is not read again in this method. Any invoice dated earlier than the returned date
            // is refused.
            if (my_InvoiceDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref jetahe))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            //محدودیت روز بعد
            int diffValueDay = -1;
            // Whole days from today to the invoice date, counted with TimeSpan.Days. An invoice
            // dated 3 days ahead gives 3. With DayAfterNowSabteSanad set to 2, it is refused by
            // the branch below.
            diffValueDay = (my_InvoiceDATA.InvoiceDate - System.DateTime.Now.Date).Days;
            var maxdayAfterNow = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;

            if (diffValueDay > maxdayAfterNow)
            {
                // A limit of 0 gets its own message, which allows only today's date. Any other
                // limit puts the allowed number of days into the message text.
                if (maxdayAfterNow == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + "شما حداکثر " + maxdayAfterNow.ToString() + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            //محدودیت روز قبل
            int diffValueDayBefore = -1;
            // The same check in the other direction. An invoice dated 5 days ago gives 5 here.
            // With DayBeforeNowSabteSanad set to 3, it is refused.
            diffValueDayBefore = (System.DateTime.Now.Date - my_InvoiceDATA.InvoiceDate).Days;
            var maxdaybeforeNow = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;

            if (diffValueDayBefore > maxdaybeforeNow)
            {
                if (maxdaybeforeNow == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + "شما حداکثر " + maxdaybeforeNow.ToString() + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            //محدودیت طرف حساب فاکتور یا سند

            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }

            // After the null check, the lookup value is read as an int customer id. The customer
            // is then loaded again from the database, so that a customer who has since been
            // removed is caught.
            my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.CustomerId);


            // A null result means no customer row exists for that id any more. This is shown as a
            // network-error message and the save stops.
            if (my_InvoiceDATA.theCustomer == null)
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // IsValidCustomer decides whether the loaded customer may be used on this invoice. If
            // it returns false, the save stops.
            if (!IsValidCustomer(my_InvoiceDATA.theCustomer))
            {
                XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }

            //پایان محدودیت طرف حساب فاکتور

            //محدودیت جمع کل
            var thelist = (gridControl1.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
            // The grid's data source is summed directly, not the view, so the invoice total covers
            // every bound row. A negative total stops the save.
            var totalmoney = thelist.Sum(item => item.TotalPrice);

            if (totalmoney < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The summed Porsant of all rows may not exceed the invoice total. For example, a
            // total of 1,000,000 with rows whose Porsant adds up to 1,200,000 is refused.
            if (thelist.Sum(item => item.Porsant) > Convert.ToDecimal(totalmoney))
            {
                XtraMessageBox.Show(this, "ارزش کل کار واسطه ها از مبلغ کل فاکتور بیشتر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The serial-number checks run only when the installed kit string contains
            // "ProductSerial".
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                List<string> Serial_List = new List<string>();
                // Serials from every row go into one list, so the same serial used on two
                // different rows is caught as well as a repeat within one row.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    InvoiceYItemGrid_DapperDATA rec = (gridView1.GetRow(i) as InvoiceYItemGrid_DapperDATA);

                    for (int j = 0; j < rec.TheProduct_SerialList.Count; j++)
                    {
                        // Blank or whitespace-only serials are skipped, so rows whose serial slots
                        // are still empty do not count as duplicates of each other.
                        if (rec.TheProduct_SerialList[j].ProductSerial.Trim() != "")
                        {
                            Serial_List.Add(rec.TheProduct_SerialList[j].ProductSerial);
                        }
                    }
                }

                if (Serial_List.Count > 0)
                {
                    // Grouping by value keeps only the values that appear more than once. For
                    // example, A, B, A yields A. Equality is the default case-sensitive string
                    // comparison on the untrimmed values that were added.
                    var query = from x in Serial_List
                                group x by x into grouped
                                where grouped.Count() > 1
                                select grouped.Key;

                    var serialTakrari = query.ToList();

                    if (serialTakrari.Count > 0)
                    {
                        // Only the first duplicate found is shown, even if several serials repeat.
                        XtraMessageBox.Show(this, "کاربر گرامی  :\n\nدر سطرهای فاکتور شماره سریال تکراری استفاده شده است" + "\n" + "سریال = " + serialTakrari[0]);
                        return;
                    }
                }
            }


            // editInvoiceCustomerName selects the path. When false, the full validation, build and
            // save path runs. When true, only the customer reassignment in the final else block
            // runs, after the general checks above.
            if (!editInvoiceCustomerName)
            {
                //-------محدودیت تهاتر مالیات------------

                if (m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator") == 0)
                {
                    // When the InsEditInvoiceAfterTahator setting id is 0, any TaxAdvantage record
                    // whose ToDate is on or after the invoice date blocks the save. The invoice
                    // date is written as yyyy/MM/dd inside the WHERE text passed to FindDTO.
                    IList<TaxAdvantageDTO> res = m_TaxAdvantageDA.FindDTO(" WHERE " + "  ('" + m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text).ToString("yyyy/MM/dd") + "' <= ToDate )");

                    if (res.Count > 0)
                    {
                        // Only the first matching record is used. Its ToDate is converted back to
                        // Shamsi and shown in the warning.
                        long TaxAdvantageId = res[0].TaxAdvantageId;
                        TaxAdvantageDATA TaxAdvantageData = m_TaxAdvantageDA.GetById(TaxAdvantageId);
                        string tarikh = m_CommonDA.MiladiToShamsi(TaxAdvantageData.ToDate);

                        string warningmessage = "مالیات و عوارض تا تاریخ  " + tarikh + " محاسبه و ثبت شده است ، امکان ادامه عملیات وجود ندارد ";
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + warningmessage, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    string warningmessage = "";

                    // When the setting is not 0, the block depends instead on whether
                    // FindTahatorSanadId reports this invoice's own SanadId. An invoice that is
                    // not linked can still be saved.
                    if (m_TaxAdvantageDA.FindTahatorSanadId(my_InvoiceDATA.SanadId))
                    {
                        warningmessage = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + warningmessage, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                //------پایان تهاتر مالیات----------------


                int InvoiceId = 0;

                //-----------شروع  کد بازار یابی برای فاکتور------------
                if (my_InvoiceDATA.TheInvoiceVaseteh.Count == 1 && !m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
                {
                    // One existing Vaseteh entry is removed when MoreVaseteh is off. The form's
                    // checkbox and lookup below then add the single entry again, instead of adding
                    // a second one beside the old one.
                    my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                }

                // A Vaseteh is added only when the checkbox is ticked and one is selected.
                // Darsad_Porsant comes from that customer record's Porsant, while Value_Porsant is
                // the amount typed into textEdit_Porsant.
                if (checkEdit_Vaseteh.Checked == true && lookUpEdit_Vaseteh.EditValue != null)
                {
                    CustomerData Vaseteh_Data = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                    InvoiceVasetehDATA myInvoiceVaseteh = new InvoiceVasetehDATA();
                    myInvoiceVaseteh.VasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                    myInvoiceVaseteh.InvoiceId = my_InvoiceDATA.InvoiceId;
                    myInvoiceVaseteh.SanadId = my_InvoiceDATA.SanadId;
                    myInvoiceVaseteh.Darsad_Porsant = Vaseteh_Data.Porsant;
                    myInvoiceVaseteh.Value_Porsant = Convert.ToDecimal(textEdit_Porsant.EditValue);
                    my_InvoiceDATA.TheInvoiceVaseteh.Add(myInvoiceVaseteh);
                }
                else if (!m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
                {

                    // With the checkbox cleared and MoreVaseteh off, the list is emptied, so the
                    // saved invoice carries no Vaseteh entry.
                    my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                }

                //-----------پایان  کد بازار یابی  برای فاکتور --------------


                InvoiceData invoice_Simple = new InvoiceData();

                //برای حفظ اصلاحیه موجود ، زمانی که تغییر نام طرف حساب میدهیم
                if (NewMode == false)
                {
                    // When editing, the stored invoice is read again. This keeps its existing
                    // TheInvoiceAdjustment, gives the old CustomerId for the comparison below, and
                    // gives the original TimeUser used later.
                    invoice_Simple = m_InvoiceDA.GetInvoiceYSimpleById(my_InvoiceDATA.InvoiceId);
                    my_InvoiceDATA.TheInvoiceAdjustment = invoice_Simple.TheInvoiceAdjustment;

                    // A different customer on an existing invoice is allowed only if no FCheck
                    // entry has a VosoolSanadId. The scan runs only when the FCheck amount is
                    // positive.
                    if (invoice_Simple.CustomerId != my_InvoiceDATA.CustomerId)
                    {
                        bool ok = true;

                        if (my_InvoiceDATA.FCheck > 0)
                            for (int i = 0; i < my_InvoiceDATA.theFCheck.Count; i++)
                            {
                                if (my_InvoiceDATA.theFCheck[i].VosoolSanadId > 0)
                                {
                                    // At the first such FCheck entry the change is refused. The
                                    // linked sanad number is shown, and the loop stops without
                                    // checking the remaining FCheck entries.
                                    ok = false;
                                    XtraMessageBox.Show("در این فاکتور ، چک وصول شده وجود دارد \n تغییر نام طرف حساب ، مجاز نیست ");
                                    SanadDATA tempsanad = m_SanadDA.GetById(my_InvoiceDATA.theFCheck[i].VosoolSanadId);
                                    string sanadnumber1 = "";
                                    // The sanad number is shown as SanadNumber1 alone when
                                    // SanadNumber2 is 0, for example 125. Otherwise it is shown as
                                    // both parts, for example 125/3.
                                    if (tempsanad.SanadNumber2 == 0)
                                    {
                                        sanadnumber1 = string.Format("{0:G0}", tempsanad.SanadNumber1);
                                    }
                                    else
                                    {
                                        sanadnumber1 = string.Format("{0:G0}", tempsanad.SanadNumber1) + "/" + string.Format("{0:G0}", tempsanad.SanadNumber2);
                                    }
                                    XtraMessageBox.Show(sanadnumber1 + " = شماره سند چک وصول شده   ");
                                    break;
                                }
                            }

                        if (!ok)
                            return;
                    }
                }

                // The status is set to Tayid_Shodeh both on the id and on the nested theStatus
                // object, so the two stay equal when saved.
                my_InvoiceDATA.StatusId = (int)Enum_Status.Tayid_Shodeh;
                my_InvoiceDATA.theStatus.StatusId = (int)Enum_Status.Tayid_Shodeh;
                // The invoice number is taken from the text box. Convert.ToInt32 throws here if
                // the text is not a number, and this line is not inside a try block.
                my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);

                my_InvoiceDATA.ShiftId = 0;
                // A new invoice is stamped with the current time from CurrentTimeLong. An edited
                // invoice keeps the TimeUser read from the stored copy above.
                if (NewMode)
                {
                    my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
                }
                else
                {
                    my_InvoiceDATA.TimeUser = invoice_Simple.TimeUser;
                }

                // meghdrlog turns true inside the row loop when any row came from the Markaz
                // invoice being converted. After an insert it decides whether the Markaz record is
                // marked as loaded.
                bool meghdrlog = false;

                // All invoice totals and the item list are reset before the row loop adds to them.
                // A click that returned halfway through the loop would otherwise leave partial
                // sums that the next click counts twice.
                my_InvoiceDATA.TotalProduct = 0;
                my_InvoiceDATA.SubTotalPrice = 0;

                my_InvoiceDATA.TotalVazn = 0;
                my_InvoiceDATA.SumFewBox = 0;

                my_InvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();

                my_InvoiceDATA.InvoiceItem.Clear();


                my_InvoiceDATA.SumMaliatSatri = 0;
                my_InvoiceDATA.SumAvarezSatri = 0;
                my_InvoiceDATA.SumTakhfifSatri = 0;

                my_InvoiceDATA.MohlatTasviyehRaas = 0;

                // sumcp collects TotalPrice × MohlatTasviyeh and sumct collects TotalPrice. Their
                // quotient after the loop is the weighted average MohlatTasviyehRaas.
                decimal sumcp = 0;
                decimal sumct = 0;


                // Each grid row is checked and converted in order. The first failing row stops the
                // whole save and names its 1-based row number in the message.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    InvoiceItemData temp_Invoice_Item = new InvoiceItemData();
                    InvoiceYItemGrid_DapperDATA rec = (gridView1.GetRow(i) as InvoiceYItemGrid_DapperDATA);


                    // Both the row total and the unit price must be zero or more. A negative value
                    // in either one stops the save at this row.
                    if (rec.TotalPrice < 0 || rec.Price < 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "مبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The row's gross amount is recomputed as Few × Tool × Arz × Price and
                    // compared with the stored SubTotalPrice. Both are rounded to whole numbers by
                    // formatting with N0 and parsing the text back. For example, 2 × 1 × 1 ×
                    // 1500.4 = 3000.8 becomes "3,001" and then 3001, which matches a SubTotalPrice
                    // of 3000.8.
                    var R_Total = Convert.ToDecimal(String.Format("{0:N0}", rec.Few * rec.Tool * rec.Arz * rec.Price));
                    var O_Total = Convert.ToDecimal(String.Format("{0:N0}", rec.SubTotalPrice));
                    if (R_Total != O_Total)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "مبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // A quantity of zero or less is refused. Because this check comes after the
                    // total check, a zero-quantity row with a non-zero SubTotalPrice is reported
                    // as a total mismatch first.
                    if (rec.Few <= 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Supervisors skip the row-discount limit. For other users a
                    // LimitPercentTakhfifSatriValue of 0 means no limit.
                    if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        //محدودیت کارمند در فروش
                        var DarsadCasherDiscount = HomePageForm.CurrentUser_Data.LimitPercentTakhfifSatriValue;

                        if (DarsadCasherDiscount > 0)
                        {
                            // The allowed discount is that percent of the row's SubTotalPrice. For
                            // example, 10 percent of 500,000 is 50,000, so a DiscountValue of
                            // 60,000 on that row is refused.
                            var CasherLastLimitDiscount2 = rec.SubTotalPrice * DarsadCasherDiscount / 100;
                            if (rec.DiscountValue > CasherLastLimitDiscount2)
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\n" + " در سطر " + (i + 1).ToString() + " مقدار تخفیف سطری در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    // The Product_Anbar record for the row's AnbarId and ProductId supplies the
                    // store and product objects. It also supplies Exist and MaxValue for the stock
                    // warning further down.
                    Product_AnbarDATA theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(rec.AnbarId, rec.ProductId);



                    temp_Invoice_Item.AnbarId = rec.AnbarId; ;
                    temp_Invoice_Item.TheAnbar = theProduct_Anbar.TheAnbar;

                    temp_Invoice_Item.ProductId = rec.ProductId;
                    temp_Invoice_Item.TheProduct = theProduct_Anbar.TheProduct;
                    temp_Invoice_Item.ProductCode = rec.ProductCode;

                    temp_Invoice_Item.BaseUOMId = rec.BaseUOMId;

                    temp_Invoice_Item.UOMId = rec.UOMId;
                    // theUOM is loaded by id for each row and is not cached between rows.
                    temp_Invoice_Item.theUOM = m_UOMDA.GetByIdByDapper(rec.UOMId);

                    temp_Invoice_Item.FewInUOM = rec.FewInUOM;

                    temp_Invoice_Item.Arz = rec.Arz;
                    temp_Invoice_Item.Tool = rec.Tool;
                    temp_Invoice_Item.Few = rec.Few;

                    // TotalProduct adds the Few of each row in that row's own unit, with no
                    // conversion to the base unit.
                    my_InvoiceDATA.TotalProduct += temp_Invoice_Item.Few;

                    temp_Invoice_Item.FewBox = rec.FewBox;

                    // With the FewBox kit, checking not switched off, and a product whose
                    // WeightUnit is tedad, FewBox is replaced by Few cast to int. The cast drops
                    // the fraction, so 3.7 becomes 3.
                    if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0 && !NoCheckingTarazoeiOfFewBox && theProduct_Anbar.TheProduct.WeightUnit == (int)ProductWeightUnitEnum.tedad)
                    {
                        temp_Invoice_Item.FewBox = (int)temp_Invoice_Item.Few;
                    }

                    // SumFewBox uses the FewBox value after that replacement, so the invoice sum
                    // matches what is stored on the rows.
                    my_InvoiceDATA.SumFewBox += temp_Invoice_Item.FewBox;
                    temp_Invoice_Item.Vazn = rec.Vazn;

                    my_InvoiceDATA.TotalVazn += temp_Invoice_Item.Vazn;


                    if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                    {

                        // A row either has no serials or exactly one serial per unit of Few. For
                        // example, Few 3 with 2 serials is refused, while Few 3 with 0 serials
                        // passes.
                        if (rec.TheProduct_SerialList.Count > 0 && rec.TheProduct_SerialList.Count != rec.Few)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "در ردیف " + (i + 1).ToString() + " تعداد سریالهای انتخاب شده با تعداد کالا برابر نمی باشد \nلطفا اصلاح فرمایید");
                            return;
                        }


                        // Serials are read again from the database by id, so the saved item holds
                        // the stored records and not the grid copies. An id that returns null is
                        // skipped without a message.
                        Product_SerialDA Product_Serial_da = new Product_SerialDA();
                        temp_Invoice_Item.TheProduct_SerialList = new List<Product_SerialDATA>();
                        for (int ii = 0; ii < rec.TheProduct_SerialList.Count; ii++)
                        {
                            Product_SerialDATA prodserial = Product_Serial_da.GetByIdByDapper(rec.TheProduct_SerialList[ii].Product_SerialId);

                            if (prodserial != null)
                            {
                                // Each stored serial must belong to the same store and the same
                                // product as its row. Otherwise the save stops and names the row.
                                if (rec.AnbarId != prodserial.AnbarId)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "در ردیف " + (i + 1).ToString() + " نام انبار سریال انتخاب شده با نام انبار ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید");
                                    return;
                                }

                                if (rec.ProductId != prodserial.ProductId)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "در ردیف " + (i + 1).ToString() + " نام کالای مربوط به سریال انتخاب شده با نام کالای ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید");
                                    return;
                                }
                                temp_Invoice_Item.TheProduct_SerialList.Add(prodserial);
                            }
                        }
                    }

                    temp_Invoice_Item.Mazad = rec.Mazad;
                    temp_Invoice_Item.Kasri = rec.Kasri;
                    temp_Invoice_Item.ProductOrderId = rec.ProductOrderId;
                    temp_Invoice_Item.ProductOrderItemId = rec.ProductOrderItemId;
                    temp_Invoice_Item.ProductArea = rec.ProductArea;
                    // The second unit fields are always saved as 0.
                    temp_Invoice_Item.UOMId2 = 0;
                    temp_Invoice_Item.UOM2Value = 0;

                    //-----------شروع کد محاسبه مالیات و عوارض ---------------------            
                    temp_Invoice_Item.Maliat = Convert.ToDecimal(String.Format("{0:N0}", rec.Maliat));
                    // Maliat and Avarez are rounded to whole numbers in the same N0 way as the
                    // totals. The invoice sums add up the rounded values, so they equal the sum of
                    // the stored rows.
                    temp_Invoice_Item.Avarez = Convert.ToDecimal(String.Format("{0:N0}", rec.Avarez));
                    my_InvoiceDATA.SumMaliatSatri += temp_Invoice_Item.Maliat;
                    my_InvoiceDATA.SumAvarezSatri += temp_Invoice_Item.Avarez;
                    //-----------پایان کد محاسبه مالیات و عوارض ---------------------

                    //---------------کد گزارش حداکثر مقدار انبار--------------
                    if (!DontShowMaxValueWarninig && theProduct_Anbar.MaxValue > 0)
                    {
                        // This stock check only warns; it never stops the save. For a row in the
                        // base unit the check is Exist + Few > MaxValue. For other units Few is
                        // first multiplied by the unit's ConvertionFactor. For example, Exist 90,
                        // MaxValue 100 and 2 units with factor 12 give 90 + 24 = 114, which shows
                        // the warning.
                        if (temp_Invoice_Item.BaseUOMId == temp_Invoice_Item.UOMId)
                        {
                            if (theProduct_Anbar.Exist + temp_Invoice_Item.Few > theProduct_Anbar.MaxValue)
                            {
                                XtraMessageBox.Show(this, "کالای " + temp_Invoice_Item.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود", "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            var pro_UOM = m_ProUOMDA.GetByProductId_UOMId(temp_Invoice_Item.ProductId, temp_Invoice_Item.UOMId);

                            if (theProduct_Anbar.Exist + (temp_Invoice_Item.Few * pro_UOM.ConvertionFactor) > theProduct_Anbar.MaxValue)
                            {
                                XtraMessageBox.Show(this, "کالای " + temp_Invoice_Item.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود", "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    //---------------پایان کد گزارش حداکثر مقدار انبار--------------


                    temp_Invoice_Item.price = rec.Price;

                    // PhiForoshInKharidInvoice is always 0 on these items.
                    temp_Invoice_Item.PhiForoshInKharidInvoice = 0;


                    // SubTotalPrice, DiscountValue and TotalPrice are stored as whole numbers,
                    // rounded the same way as in the row check above.
                    temp_Invoice_Item.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", rec.SubTotalPrice));

                    temp_Invoice_Item.DiscountPercent = rec.DiscountPercent;
                    temp_Invoice_Item.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", rec.DiscountValue));




                    // SumTakhfifSatri adds up the rounded row discounts.
                    my_InvoiceDATA.SumTakhfifSatri += temp_Invoice_Item.DiscountValue;

                    temp_Invoice_Item.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", rec.TotalPrice));

                    // The invoice SubTotalPrice is the sum of row totals with Maliat and Avarez
                    // taken out. For example, a row TotalPrice of 1,090,000 with Maliat 60,000 and
                    // Avarez 30,000 adds 1,000,000.
                    my_InvoiceDATA.SubTotalPrice += temp_Invoice_Item.TotalPrice - temp_Invoice_Item.Maliat - temp_Invoice_Item.Avarez;

                    temp_Invoice_Item.Description = rec.Description;

                    temp_Invoice_Item.MohlatTasviyeh = rec.MohlatTasviyeh;

                    //--------محاسبه میانگین مهلت تسویه فاکتور پخشی-----------

                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        // Only rows with a positive MohlatTasviyeh count toward the weighted
                        // average. Rows with 0 change neither sum.
                        if (temp_Invoice_Item.MohlatTasviyeh > 0)
                        {
                            sumcp += (temp_Invoice_Item.TotalPrice * temp_Invoice_Item.MohlatTasviyeh);
                            sumct += temp_Invoice_Item.TotalPrice;
                        }
                    }

                    temp_Invoice_Item.AvePurchasePrice = rec.AvePurchasePrice;

                    //--------------کد بازاریاب-------------------
                    temp_Invoice_Item.PurchasePrice = rec.PurchasePrice;

                    temp_Invoice_Item.VasetehId = rec.VasetehId;

                    temp_Invoice_Item.SahmVaseteh = rec.SahmVaseteh;

                    // Porsant is rounded like the other amounts before it is stored on the item.
                    temp_Invoice_Item.Porsant = Convert.ToDecimal(String.Format("{0:N0}", rec.Porsant));


                    //------------کد تولید----------------
                    temp_Invoice_Item.TimeWork = 1;

                    // MasrafkonandehPrice is always saved as 0. The producer fields are copied
                    // from the grid row without change.
                    temp_Invoice_Item.MasrafkonandehPrice = 0;

                    temp_Invoice_Item.PhiTolidKonandeh = rec.PhiTolidKonandeh;

                    temp_Invoice_Item.TolidKonandehSoodPercent = rec.TolidKonandehSoodPercent;

                    temp_Invoice_Item.KhordehForoshiSoodPercent = rec.KhordehForoshiSoodPercent;

                    // A single row whose InvoiceFromMarkazId is positive, together with an active
                    // Markaz conversion, is enough to mark the conversion as used.
                    if (ConvertMarkazInvoiceToInvoice_FLAG && _MyInvoiceFromMarkaz != null && rec.InvoiceFromMarkazId > 0)
                    {
                        meghdrlog = true;
                    }

                    //--------------پایان کد تولید------------

                    my_InvoiceDATA.InvoiceItem.Add(temp_Invoice_Item);
                }

                //--- محاسبه میانگین مهلت تسویه فاکتور پخشی----------------
                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                {
                    // For example, rows of 100,000 at 30 days and 300,000 at 60 days give
                    // (3,000,000 + 18,000,000) / 400,000 = 52.5. Convert.ToInt32 rounds the half
                    // to the even number, giving 52.
                    if (sumct > 0)
                    {

                        my_InvoiceDATA.MohlatTasviyehRaas = Convert.ToInt32(sumcp / sumct);
                    }
                    else
                    {
                        // No row with a positive MohlatTasviyeh means sumct is 0. The average is
                        // then set to 0, so there is no division by zero.
                        my_InvoiceDATA.MohlatTasviyehRaas = 0;
                    }
                }

                //--------------کد فروشگاهی---------------
                if (HomePageForm.CurrentUser_Data.ForoshJustNesieh)
                {
                    // For ForoshJustNesieh users the invoice is finished here without
                    // InvoiceMaliForm. TotalPrice is SubTotalPrice plus TotalCharge minus
                    // TotalDiscount, as they stand on my_InvoiceDATA.
                    my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.TotalCharge - my_InvoiceDATA.TotalDiscount;

                    // The full amount, including the row Maliat and Avarez, is recorded as
                    // FNesieh, and the settlement date is the invoice date. For example, a
                    // TotalPrice of 1,000,000 with 90,000 in row Maliat and Avarez gives an
                    // FNesieh of 1,090,000.
                    my_InvoiceDATA.FNesieh = my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.SumMaliatSatri;

                    my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
                    my_InvoiceDATA.EndComment = "";
                    if (NewMode == true)
                    {
                        try
                        {

                            my_InvoiceDATA.QC = true;    //برای اینکه سند قطعی شود
                            // Insert returns the new invoice id. Any value of zero or less is
                            // treated as a failed insert. An exception from this block or from the
                            // follow-up work is shown by the catch at the end.
                            InvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA);


                            if (InvoiceId > 0)
                            {
                                my_InvoiceDATA.InvoiceId = InvoiceId;

                                // The result dialog is modal, so the Markaz update, printing and
                                // form reset run only after the user closes it.
                                InvoiceResultForm form = new InvoiceResultForm(my_InvoiceDATA);
                                form.ShowDialog();



                                //----------مقدار دهی بانک اطلاعاتی مرکز


                                if (ConvertMarkazInvoiceToInvoice_FLAG && _MyInvoiceFromMarkaz != null)
                                {
                                    // When a converted Markaz invoice was used, its record gets
                                    // the new invoice id, the user name, the date and the time.
                                    // The flag and the reference are then cleared, so the next
                                    // invoice does not reuse them. If no row came from it, only an
                                    // alert is shown and the conversion stays active.
                                    if (meghdrlog)
                                    {
                                        var toshamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        var tomiladi = m_CommonDA.ShamsiToMiladi(toshamsi);
                                        var currenttime = m_CommonDA.CurrentTimeLong();

                                        _MyInvoiceFromMarkaz.LoadInvoice = true;
                                        _MyInvoiceFromMarkaz.InvoiceIdInserting = InvoiceId;
                                        _MyInvoiceFromMarkaz.UserOfLoadingInvoice = HomePageForm.CurrentUser_Data.UserName;
                                        _MyInvoiceFromMarkaz.LastLoadingDate = tomiladi;
                                        _MyInvoiceFromMarkaz.LastLoadingTime = currenttime;
                                        m_InvoiceFromMarkazDA.UpdateLastLoadingInvoice(_MyInvoiceFromMarkaz);

                                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("فراخوانی موفق فاکتور مرکز ", "فاکتور مرکز با شماره ثابت " + _MyInvoiceFromMarkaz.InvoiceFromMarkazId + " طی فاکتور برگشت از فروش شماره " + my_InvoiceDATA.InvoiceNumber + " فراخوانی شد");
                                        alertControl_Message.Show(this, info);

                                        ConvertMarkazInvoiceToInvoice_FLAG = false;
                                        _MyInvoiceFromMarkaz = null;
                                    }
                                    else
                                    {
                                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("انصراف از فراخوانی فاکتور مرکز ", "فراخوانی فاکتور مرکز با شماره ثابت " + _MyInvoiceFromMarkaz.InvoiceFromMarkazId + " انصراف داده شد ");
                                        alertControl_Message.Show(this, info);
                                    }


                                }

                                //---------پایان مقدار دهی بانک اطلاعاتی مرکز

                                try
                                {
                                    // Printing has its own try block, so a print error is shown
                                    // without stopping the grid clearing and form reset that
                                    // follow. This branch uses the current
                                    // FewBargashtAzForoshPrint field and does not reload it.
                                    if (checkEdit_PrintInvoiceInPakhshJustNesieh.Checked)
                                    {
                                        if (FewBargashtAzForoshPrint > 0)
                                        {
                                            PrintMyInvoiceY(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewBargashtAzForoshPrint);
                                        }
                                        else
                                        {
                                            PrintMyInvoiceY(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewBargashtAzForoshPrint);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }


                                try
                                {
                                    // The per-machine setting is read by the host name, trimmed
                                    // and lower-cased. When GetBoolByName returns false for
                                    // DellInvoiceRows, the grid rows are cleared for the next
                                    // invoice.
                                    if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                                    {
                                        myJustDelAllRow();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                //------ادامه---------
                                var CustomerId = my_InvoiceDATA.CustomerId;
                                // Customer, type and user are kept, and my_InvoiceDATA is replaced
                                // with a new object. The next invoice therefore starts with no
                                // items, totals, id or status left over from the one just saved.
                                var InvoiceType = my_InvoiceDATA.InvoiceType;
                                var UserId = my_InvoiceDATA.UserId;
                                my_InvoiceDATA = new InvoiceData();
                                //----پایان ادامه------

                                if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                                {
                                    // With DefaulCutomerForAll on, the next invoice starts with
                                    // the default customer id from DefaultCustIdForFac instead of
                                    // the last customer.
                                    CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                                }

                                my_InvoiceDATA.CustomerId = CustomerId;
                                my_InvoiceDATA.InvoiceType = InvoiceType;

                                my_InvoiceDATA.UserId = UserId;
                                my_InvoiceDATA.theUsers = m_UserDA.GetById(UserId);
                                my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);

                                // The balance box shows the absolute value from RetMandehHesab,
                                // and the label beside it shows the sign. For example, -250,000
                                // shows 250,000 with the negative-balance label, and 0 leaves the
                                // label empty.
                                lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId; if (textEdit_CustomerMandeh.Visible == true && lookUpEdit_Customer.EditValue != null)
                                {
                                    var customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                    var customermandeh = m_CustomerDA.RetMandehHesab(customerid);
                                    textEdit_CustomerMandeh.EditValue = Math.Abs(customermandeh);
                                    if (customermandeh == 0)
                                    {
                                        labelControl_CustomerMandehTashkhis.Text = "";
                                    }
                                    if (customermandeh > 0)
                                    {
                                        labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                                    }
                                    if (customermandeh < 0)
                                    {
                                        labelControl_CustomerMandehTashkhis.Text = "بستانکار";

                                    }
                                }

                                buttonEdit_InvoiceDescription.EditValue = "";

                                // The invoice number box is refilled from MaxInvoiceNumber for the
                                // same invoice type. The Vaseteh checkbox is cleared so the next
                                // invoice starts without one.
                                textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();

                                checkEdit_Vaseteh.Checked = false;

                            }
                            else
                            {
                                XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }

                    }
                    else
                    {
                        // Editing in the ForoshJustNesieh path updates the stored invoice and sets
                        // its LastUpdate fields from the current user and the current date and
                        // time.
                        InvoiceId = my_InvoiceDATA.InvoiceId;
                        int cmd = 0;

                        my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                        var toshamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        var tomiladi = m_CommonDA.ShamsiToMiladi(toshamsi);
                        my_InvoiceDATA.LastUpdateDate = tomiladi;
                        my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                        // Update reports its result through cmd. A value of 1 means another user
                        // changed the invoice, -1 means it was deleted, and -2 means the operation
                        // failed. Any other value counts as success and closes the form.
                        m_InvoiceDA.Update(my_InvoiceDATA, false, out cmd, false, true);
                        if (cmd == 1)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;



                        }
                        else if (cmd == -1)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;

                        }
                        else if (cmd == -2)
                        {
                            XtraMessageBox.Show(this, "عملیات انجام نشد ");
                            return;

                        }
                        else
                        {

                            this.Close();
                            return;
                        }

                    }
                }
                else
                {
                    // Which TAG_CODE values show the adjustment form: 12, 13, 22, 23, 19 and 29
                    // show it, and its DialogResult decides whether to continue. 10, 11, 20 and 21
                    // set TotalPrice to SubTotalPrice with no dialog. Any other code leaves
                    // TotalPrice as it is and continues with OK.
                    InvoiceAdjustmentForm adjustmentform = new InvoiceAdjustmentForm(my_InvoiceDATA);
                    DialogResult templateresult = DialogResult.OK;
                    switch (HomePageForm.TAG_CODE)
                    {
                        case "10":
                        case "11":

                            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;

                            break;

                        case "12":
                        case "13":

                            templateresult = adjustmentform.ShowDialog(); ;


                            break;

                        case "20":
                        case "21":

                            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;

                            break;

                        case "22":
                        case "23":

                            templateresult = adjustmentform.ShowDialog();

                            break;

                        case "19":

                            templateresult = adjustmentform.ShowDialog();

                            break;

                        case "29":

                            templateresult = adjustmentform.ShowDialog();

                            break;
                    }

                    // Cancelling the adjustment form, or the InvoiceMaliForm below, saves nothing
                    // and reaches the final return.
                    if (templateresult == DialogResult.OK)
                    {
                        // InvoiceMaliForm receives the invoice, NewMode and the Android conversion
                        // flag. When it closes with OK, its Invoice_Data replaces my_InvoiceDATA,
                        // so the saved values are the ones changed in that dialog.
                        InvoiceMaliForm invoicemaliform = new InvoiceMaliForm(my_InvoiceDATA, NewMode, ConvertAndroidInvoiceToInvoice_FLAG);
                        if (invoicemaliform.ShowDialog() == DialogResult.OK)
                        {

                            // The print copy counts are read again from this machine's settings
                            // before saving. Both the insert branch and the edit branch below use
                            // these new values.
                            FewBargashtAzForoshPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewBargashtAzForoshPrint");
                            InvoiceYHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceYHavalehFewPrint");

                            //---ادامه---برای بروز رسانی رمز بین طرفین حساب ---------
                            m_CustomerDA.ClearCustomerRamz(invoicemaliform.Invoice_Data.CustomerId);
                            //--پایان ادامه--

                            my_InvoiceDATA = invoicemaliform.Invoice_Data;

                            // A converted Android invoice is always inserted as a new invoice,
                            // even when NewMode is false. _IsTasviyehInMarkaz from the dialog is
                            // passed to the insert.
                            if (NewMode || ConvertAndroidInvoiceToInvoice_FLAG)
                            {
                                InvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA, invoicemaliform._IsTasviyehInMarkaz);
                                // Here the follow-up work runs after a successful insert and is
                                // not wrapped in try blocks the way the ForoshJustNesieh path is.
                                if (InvoiceId > 0)
                                {
                                    my_InvoiceDATA.InvoiceId = InvoiceId;

                                    InvoiceResultForm form = new InvoiceResultForm(my_InvoiceDATA);
                                    form.ShowDialog();



                                    //----------مقدار دهی بانک اطلاعاتی مرکز


                                    if (ConvertMarkazInvoiceToInvoice_FLAG && _MyInvoiceFromMarkaz != null)
                                    {
                                        // The same Markaz update as in the ForoshJustNesieh path:
                                        // it marks the record as loaded and clears the conversion
                                        // state only when some row came from it.
                                        if (meghdrlog)
                                        {
                                            var toshamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            var tomiladi = m_CommonDA.ShamsiToMiladi(toshamsi);
                                            var currenttime = m_CommonDA.CurrentTimeLong();

                                            _MyInvoiceFromMarkaz.LoadInvoice = true;
                                            _MyInvoiceFromMarkaz.InvoiceIdInserting = InvoiceId;
                                            _MyInvoiceFromMarkaz.UserOfLoadingInvoice = HomePageForm.CurrentUser_Data.UserName;
                                            _MyInvoiceFromMarkaz.LastLoadingDate = tomiladi;
                                            _MyInvoiceFromMarkaz.LastLoadingTime = currenttime;
                                            m_InvoiceFromMarkazDA.UpdateLastLoadingInvoice(_MyInvoiceFromMarkaz);

                                            DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("فراخوانی موفق فاکتور مرکز ", "فاکتور مرکز با شماره ثابت " + _MyInvoiceFromMarkaz.InvoiceFromMarkazId + " طی فاکتور برگشت از فروش شماره " + my_InvoiceDATA.InvoiceNumber + " فراخوانی شد");
                                            alertControl_Message.Show(this, info);

                                            ConvertMarkazInvoiceToInvoice_FLAG = false;
                                            _MyInvoiceFromMarkaz = null;
                                        }
                                        else
                                        {
                                            DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("انصراف از فراخوانی فاکتور مرکز ", "فراخوانی فاکتور مرکز با شماره ثابت " + _MyInvoiceFromMarkaz.InvoiceFromMarkazId + " انصراف داده شد ");
                                            alertControl_Message.Show(this, info);
                                        }


                                    }

                                    //---------پایان مقدار دهی بانک اطلاعاتی مرکز



                                    //----------شروع - فاکتور اندروید--------------

                                    if (ConvertAndroidInvoiceToInvoice_FLAG)
                                    {
                                        // After the insert, the user is asked whether to delete
                                        // the source Android invoice. The conversion flag is
                                        // cleared whatever the answer, so a later save does not
                                        // insert again because of it.
                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "آیا فاکتور تبلت را که به فاکتور تبدیل نموده اید ، حذف شود ؟ \n\n", " حذف فاکتور تبلت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            m_AndroidInvoiceDA.Delete(_AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice);
                                        }

                                        ConvertAndroidInvoiceToInvoice_FLAG = false;
                                    }

                                    //------------پایان - فاکتور اندروید------------


                                    if (invoicemaliform.myFormData.PrintInvoice)
                                    {
                                        // A positive FewBargashtAzForoshPrint passes true and that
                                        // count to PrintMyInvoiceY. Zero or less passes false with
                                        // the same field value.
                                        if (FewBargashtAzForoshPrint > 0)
                                        {
                                            PrintMyInvoiceY(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewBargashtAzForoshPrint);
                                        }
                                        else
                                        {
                                            PrintMyInvoiceY(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewBargashtAzForoshPrint);
                                        }
                                    }
                                    if (invoicemaliform.myFormData.PrintHavaleh)
                                    {
                                        // The Havaleh print follows the same pattern, using the
                                        // InvoiceYHavalehFewPrint count.
                                        if (InvoiceYHavalehFewPrint > 0)
                                        {
                                            PrintMyHavalehY(my_InvoiceDATA.InvoiceId, true, InvoiceYHavalehFewPrint);
                                        }
                                        else
                                        {
                                            PrintMyHavalehY(my_InvoiceDATA.InvoiceId, false, InvoiceYHavalehFewPrint);
                                        }
                                    }
                                    // The Resid is printed only when asked for and when FNaghd,
                                    // FCart, FCheck and FCheckKharji together are more than zero.
                                    if (invoicemaliform.myFormData.PrintResid && (my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji) > 0)
                                    {
                                        PrintMyInvoiceResid(my_InvoiceDATA);
                                    }

                                    // SMS uses the NewInvoiceY SMSPooya record when it exists and
                                    // IsActive is true. Otherwise the text is built here. The
                                    // total is TotalPrice + SumMaliatSatri + SumAvarezSatri +
                                    // GerdShodeh, so 1,000,000 + 60,000 + 30,000 + 0 prints as
                                    // 1,090,000.
                                    if (invoicemaliform._SendSMS)
                                    {
                                        var senddatastr = "";
                                        var SMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("NewInvoiceY");
                                        if (SMSPooyaDATA == null || (SMSPooyaDATA.IsActive == false))
                                        {
                                            // _SendSMSKoli sends only the total line. Otherwise
                                            // each payment part above zero is added with the
                                            // UnitMali text, and FCheck and FCheckKharji are shown
                                            // together as one amount.
                                            if (invoicemaliform._SendSMSKoli)
                                            {
                                                senddatastr = "فاکتور برگشت از فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + String.Format("{0:N0}", (my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                            }
                                            else
                                            {
                                                senddatastr = "فاکتور برگشت از فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + String.Format("{0:N0}", (my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                                senddatastr = senddatastr + "جزئیات پرداخت مبلغ فاکتور به شرح :";

                                                if (my_InvoiceDATA.FNaghd > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", my_InvoiceDATA.FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                                }
                                                if (my_InvoiceDATA.FCart > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", my_InvoiceDATA.FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                                }
                                                if (my_InvoiceDATA.FCheck > 0 || my_InvoiceDATA.FCheckKharji > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                                }
                                                if (invoicemaliform._Takhfif > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", invoicemaliform._Takhfif) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                                }
                                                if (my_InvoiceDATA.FNesieh > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", my_InvoiceDATA.FNesieh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                                }
                                                senddatastr = senddatastr + "می باشد. ";
                                            }
                                            // The SMS goes to the theCustomer object returned in
                                            // Invoice_Data. _SendSMSMandeh is passed on unchanged.
                                            SendSMSToOneCustomer(my_InvoiceDATA.theCustomer, senddatastr, invoicemaliform._SendSMSMandeh);
                                        }
                                        else
                                        {
                                            // The SMSPooya path passes true here. The edit branch
                                            // passes false for the same argument.
                                            SendPooyaSMSToOneCustomer(my_InvoiceDATA.theCustomer, SMSPooyaDATA, invoicemaliform._Takhfif, true, invoicemaliform._DontSendSmsLinkFile);
                                        }
                                    }

                                    // The same host-name setting as above decides whether the grid
                                    // rows are cleared after the save.
                                    if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                                    {
                                        myJustDelAllRow();
                                    }

                                    //------ادامه---------
                                    var CustomerId = my_InvoiceDATA.CustomerId;
                                    // The same reset as in the ForoshJustNesieh path: a fresh
                                    // my_InvoiceDATA that keeps customer, type and user.
                                    var InvoiceType = my_InvoiceDATA.InvoiceType;
                                    var UserId = my_InvoiceDATA.UserId;
                                    my_InvoiceDATA = new InvoiceData();
                                    //----پایان ادامه------

                                    if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                                    {
                                        CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                                    }

                                    my_InvoiceDATA.CustomerId = CustomerId;
                                    my_InvoiceDATA.InvoiceType = InvoiceType;

                                    my_InvoiceDATA.UserId = UserId;
                                    my_InvoiceDATA.theUsers = m_UserDA.GetById(UserId);
                                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);

                                    // The customer lookup is filled again and its balance and sign
                                    // label are refreshed, in the same way as after the
                                    // ForoshJustNesieh insert.
                                    lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId; if (textEdit_CustomerMandeh.Visible == true && lookUpEdit_Customer.EditValue != null)
                                    {
                                        var customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                        var customermandeh = m_CustomerDA.RetMandehHesab(customerid);
                                        textEdit_CustomerMandeh.EditValue = Math.Abs(customermandeh);
                                        if (customermandeh == 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "";
                                        }
                                        if (customermandeh > 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                                        }
                                        if (customermandeh < 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                                        }
                                    }
                                    buttonEdit_InvoiceDescription.EditValue = "";


                                    // The next invoice number is loaded for the kept InvoiceType,
                                    // and the description and the Vaseteh checkbox are cleared.
                                    textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();

                                    checkEdit_Vaseteh.Checked = false;

                                    // For the Pakhsh kits, focus moves to the customer code box,
                                    // so the next invoice can be started from the keyboard.
                                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                                    {
                                        textEdit_CustomerCode.Select();
                                    }

                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                                    return;
                                }
                            }
                            else
                            {
                                // Edit branch after InvoiceMaliForm. The LastUpdate fields are
                                // set, and the update receives _IsTasviyehInMarkaz. The cmd codes
                                // mean the same as in the ForoshJustNesieh edit.
                                InvoiceId = my_InvoiceDATA.InvoiceId;
                                int cmd = 0;

                                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                var toshamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                var tomiladi = m_CommonDA.ShamsiToMiladi(toshamsi);
                                my_InvoiceDATA.LastUpdateDate = tomiladi;
                                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                                m_InvoiceDA.Update(my_InvoiceDATA, invoicemaliform._IsTasviyehInMarkaz, out cmd, false, true);
                                if (cmd == 1)
                                {
                                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    return;
                                }
                                else if (cmd == -1)
                                {
                                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    return;
                                }
                                else if (cmd == -2)
                                {
                                    XtraMessageBox.Show(this, "عملیات انجام نشد ");
                                    return;
                                }
                                else
                                {

                                    // On success the result dialog, the prints and the SMS run in
                                    // the same way as for a new invoice. The SMSPooya key here is
                                    // EditInvoiceY, and the built text marks the invoice as an
                                    // edit.
                                    InvoiceResultForm form = new InvoiceResultForm(my_InvoiceDATA);
                                    form.ShowDialog();


                                    if (invoicemaliform.myFormData.PrintInvoice)
                                    {
                                        if (FewBargashtAzForoshPrint > 0)
                                        {
                                            PrintMyInvoiceY(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewBargashtAzForoshPrint);
                                        }
                                        else
                                        {
                                            PrintMyInvoiceY(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewBargashtAzForoshPrint);
                                        }
                                    }
                                    if (invoicemaliform.myFormData.PrintHavaleh)
                                    {
                                        if (InvoiceYHavalehFewPrint > 0)
                                        {
                                            PrintMyHavalehY(my_InvoiceDATA.InvoiceId, true, InvoiceYHavalehFewPrint);
                                        }
                                        else
                                        {
                                            PrintMyHavalehY(my_InvoiceDATA.InvoiceId, false, InvoiceYHavalehFewPrint);
                                        }
                                    }
                                    if (invoicemaliform.myFormData.PrintResid && (my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji) > 0)
                                    {
                                        PrintMyInvoiceResid(my_InvoiceDATA);
                                    }

                                    if (invoicemaliform._SendSMS)
                                    {
                                        var senddatastr = "";
                                        var SMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("EditInvoiceY");
                                        if (SMSPooyaDATA == null || (SMSPooyaDATA.IsActive == false))
                                        {
                                            if (invoicemaliform._SendSMSKoli)
                                            {
                                                senddatastr = "اصلاحیه فاکتور برگشت از فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + String.Format("{0:N0}", (my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                            }
                                            else
                                            {
                                                senddatastr = "اصلاحیه فاکتور برگشت از فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + String.Format("{0:N0}", (my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                                senddatastr = senddatastr + "جزئیات پرداخت مبلغ فاکتور به شرح :";

                                                if (my_InvoiceDATA.FNaghd > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", my_InvoiceDATA.FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                                }
                                                if (my_InvoiceDATA.FCart > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", my_InvoiceDATA.FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                                }
                                                if (my_InvoiceDATA.FCheck > 0 || my_InvoiceDATA.FCheckKharji > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                                }
                                                if (invoicemaliform._Takhfif > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", invoicemaliform._Takhfif) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                                }
                                                if (my_InvoiceDATA.FNesieh > 0)
                                                {
                                                    senddatastr = senddatastr + String.Format("{0:N0}", my_InvoiceDATA.FNesieh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                                }
                                                senddatastr = senddatastr + "می باشد. ";
                                            }

                                            // The SMS recipient is read again from the database by
                                            // CustomerId, while the SMSPooya path below uses
                                            // theCustomer from Invoice_Data.
                                            SendSMSToOneCustomer(m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.CustomerId), senddatastr, invoicemaliform._SendSMSMandeh);
                                        }
                                        else
                                        {
                                            SendPooyaSMSToOneCustomer(my_InvoiceDATA.theCustomer, SMSPooyaDATA, invoicemaliform._Takhfif, false, invoicemaliform._DontSendSmsLinkFile);
                                        }


                                    }

                                    // After a successful edit the form closes and is not reset for
                                    // a new invoice.
                                    this.Close();
                                    return;
                                }

                            }

                        }

                        // This return is reached when the adjustment form or the InvoiceMaliForm
                        // was not confirmed, leaving the invoice unsaved.
                        return;
                    }
                }
            }
            else
            {
                // Customer reassignment path. It runs after the general checks above have already
                // stored the new CustomerId and theCustomer on my_InvoiceDATA, and it asks for
                // confirmation first.
                if (XtraMessageBox.Show(this, "درصورتیکه این فاکتور شامل چک باشد ، علاوه بر سند ، کلیه چکها\nاعم از وصولی ، خرج شده ، به حساب خوابانده شده و ... تغییر نام \nخواهند یافت   \nآیا از تغییر نام طرف حساب این فاکتور مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int key11 = 0;

                    // ChangeCustomerId reports through key11. -1 means the invoice was deleted and
                    // any other non-zero value means another user changed it. Both show a message
                    // and keep the form open; 0 means success.
                    m_InvoiceDA.ChangeCustomerId(my_InvoiceDATA, out key11);

                    if (key11 == -1)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    else if (key11 != 0)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                }
                // The form closes after a successful reassignment and also when the user answers
                // No, in which case nothing is changed.
                this.Close();
            }
        }

    }
}
