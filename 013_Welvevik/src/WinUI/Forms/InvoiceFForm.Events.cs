/*
 * Validates and saves the invoice entered in gridView1 when the confirm button is clicked, and
 * every failed check shows a message and returns before anything is written. The checks cover the
 * date window, customer, expense centre, user, totals, duplicate products and serials,
 * tax-settlement locks and stock. Each grid row is then copied into an InvoiceItemData on the
 * shared my_InvoiceDATA. The save goes to m_InvoiceDA either directly when ForoshJustNesieh is
 * set, or after the InvoiceAdjustmentForm and InvoiceMaliForm dialogs. A new invoice then triggers
 * conversion clean-up, printing, SMS and a form reset, while an edit closes the form. With
 * editInvoiceCustomerName set, only the customer of the stored invoice is changed.
 */
#region Using Directives
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Engine;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Http.Headers;
using System.ServiceProcess;
using System.Windows.Forms;
#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm
    {
        #region --(void-methods)

        #region --(void simpleButton_Taeed_Click)

        /// <summary>
        /// Runs the checks in a fixed order, cheapest and most general first, and each one that
        /// fails shows a message and returns without writing anything. The database writes and the
        /// follow-up dialogs happen only after every row has passed. Because my_InvoiceDATA is a
        /// form field, values assigned during the checks (date, customer, user) stay on it even
        /// when a later check returns. They are recomputed on the next click.
        /// </summary>
        void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Clearing the column filters first makes DataRowCount and GetRow(i) cover every row
            // in the grid, not just the rows the current filter shows. Without it, the
            // empty-invoice check, the serial check and the row-building loop below could skip
            // filtered-out rows and save an invoice with fewer items than the user entered.
            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            // The date edit holds a Shamsi text, and it is converted to a Gregorian DateTime
            // before every later comparison. It is stored on my_InvoiceDATA at once because the
            // day-window checks, the inward-transfer time check and the save all read InvoiceDate
            // from there.
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            bool IsInMarkaz = false;
            // DateOfFirstDaemiSanad returns a cut-off date, and any invoice dated earlier than it
            // is rejected. An invoice dated exactly on the cut-off passes because the comparison
            // is strict. IsInMarkaz is passed by ref so the call can fill it, but this handler
            // does not read it afterwards.
            if (my_InvoiceDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref IsInMarkaz))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            // FarDayFromNow counts whole days from today to the invoice date, so past dates give a
            // negative number and always pass this check. Example: with the invoice dated three
            // days ahead, FarDayFromNow is 3. With DayAfterNowSabteSanad set to 2 the save is
            // refused. A limit of 0 allows no future day at all, and that case gets a separate
            // message.
            int FarDayFromNow = (my_InvoiceDATA.InvoiceDate - DateTime.Now.Date).Days;
            int LimitAfterNowDate = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (FarDayFromNow > LimitAfterNowDate)
            {
                if (LimitAfterNowDate == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + LimitAfterNowDate + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                return;
            }
            // This mirrors the future-day check for past dates. FarDayFromBefor is today minus the
            // invoice date, so future dates give a negative number and pass here. Example: an
            // invoice dated five days back gives 5. With DayBeforeNowSabteSanad set to 7 it
            // passes, and with 4 it is refused. A limit of 0 again means only today is allowed.
            int FarDayFromBefor = (DateTime.Now.Date - my_InvoiceDATA.InvoiceDate).Days;
            int LimitBeforNowDate = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (FarDayFromBefor > LimitBeforNowDate)
            {
                if (LimitBeforNowDate == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + LimitBeforNowDate + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                return;

            }
            // A customer must be chosen. Everything after this point converts
            // lookUpEdit_Customer.EditValue to an int without further null checks.
            if (lookUpEdit_Customer.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            // The expense-centre rules apply only when _Kit contains "mhaz" and checkEdit_Mhazineh
            // is ticked. In that case an expense centre must be picked, the centre record loaded
            // by GetById must carry a Thecustomer, and its CustomerId must equal the chosen
            // customer. Any other combination stops the save. The loaded ExpenseCenterDATA itself
            // is used without a null check.
            if (SplashForm._Kit.IndexOf("mhaz") > 0 && checkEdit_Mhazineh.Checked)
            {
                if (lookUpEdit_Mhazineh.EditValue != null)
                {
                    ExpenseCenterDATA myExpenseCenterDATA = m_ExpenseCenterDA.GetById(Convert.ToInt32(lookUpEdit_Mhazineh.EditValue));
                    if (myExpenseCenterDATA.Thecustomer != null)
                    {
                        // This compares the customer just picked in the lookup with the
                        // customer assigned to the expense centre.
                        if (Convert.ToInt32(lookUpEdit_Customer.EditValue) != myExpenseCenterDATA.CustomerId)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("نام طرف حساب فاکتور با نام طرف حساب منتسب به مرکز هزینه ، برابر نمی باشد");
                            return;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرکز هزینه مورد نظر شناسایی نشد");
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام مرکز هزینه را مشخص نمایید");
                    return;
                }
            }//**************Mhazineh : BARAYE TAEED
            // The customer is re-read from the database rather than taken from the lookup's cached
            // list. A customer deleted by another user since the form was filled then comes back
            // as null, and the next check stops the save.
            my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.CustomerId);

            if (my_InvoiceDATA.theCustomer == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // IsValidCustomer decides whether this customer may be used for the current kind of
            // invoice. A refusal stops the save before any row is processed.
            if (!IsValidCustomer(my_InvoiceDATA.theCustomer))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }

            // When SelectUserInInvoice is on, the invoice's UserId and theUsers come from
            // lookUpEdit_User, and an empty lookup stops the save. When it is off, whatever user
            // my_InvoiceDATA already carries is kept unchanged.
            if (SelectUserInInvoice)
            {
                if (lookUpEdit_User.EditValue != null)
                {
                    my_InvoiceDATA.UserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                    my_InvoiceDATA.theUsers = m_UserDA.GetById(my_InvoiceDATA.UserId);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام کاربر را مشخص نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // _list is read straight from the grid's DataSource, so filtering has no effect on it.
            // The grid must be bound to a sequence of InvoiceFItemGrid_DapperDATA. Otherwise the
            // "as" cast yields null and ToList throws. TotalPriceCol, the sum of row TotalPrice,
            // is reused much later in the customer-only branch to compare against the stored
            // invoice total.
            List<InvoiceFItemGrid_DapperDATA> _list = (gridControl1.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
            ////CHECKING 1
            decimal TotalPriceCol = _list.Sum(item => item.TotalPrice);
            // A negative grand total stops the save. Individual negative rows are caught one by
            // one in the row loop further down.
            if (TotalPriceCol < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The summed Porsant of all rows may equal the invoice total but not exceed it.
            // Example: with rows totalling 10,000 and Porsant values 6,000 and 5,000, the sum of
            // 11,000 is refused.
            if (_list.Sum(item => item.Porsant) > TotalPriceCol)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "ارزش کل کار واسطه ها از مبلغ کل فاکتور بیشتر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }



            // With NoRepeatProduct on, a product may appear on only one row. Example: rows with
            // ProductId 5, 7, 5 form a group for 5 with two members, so the save stops. The loops
            // below then collect every id that occurs more than once, in grid order, and report
            // the name of the first one, here product 5. duplicateIds holds each repeated id once
            // per occurrence, but only its first entry is used.
            if (NoRepeatProduct)
            {
                var duplicateGroups = _list
                  .GroupBy(x => x.ProductId)
                  .Where(g => g.Count() > 1);

                if (duplicateGroups.Any())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر فاکتور کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    List<int> allIds = new List<int>();
                    foreach (InvoiceFItemGrid_DapperDATA item in _list)
                    {
                        allIds.Add(item.ProductId);
                    }

                    List<int> duplicateIds = new List<int>();
                    foreach (var item in allIds)
                    {
                        if (_list.Count(el => el.ProductId == item) > 1)
                        {

                            duplicateIds.Add(item);

                        }
                    }
                    if (duplicateIds.Count > 0)
                    {
                        string name = m_ProductDA.GetProductNameById(duplicateIds[0]);
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + name);
                    }
                    return;
                }
            }

            // When _Kit contains "ProductSerial", every non-blank serial from every row goes into
            // one list, so a serial may not appear twice anywhere on the invoice, even on
            // different rows. Example: serials A1, B2 on row 1 and B2 on row 2 give the duplicate
            // B2, which is shown and stops the save. Serials that are blank after trimming are
            // ignored.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                List<string> ProductSerialAllRows = new List<string>();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    InvoiceFItemGrid_DapperDATA item = gridView1.GetRow(i) as InvoiceFItemGrid_DapperDATA;
                    for (int j = 0; j < item.TheProduct_SerialList.Count; j++)
                    {
                        if (item.TheProduct_SerialList[j].ProductSerial.Trim() != "")
                        {
                            ProductSerialAllRows.Add(item.TheProduct_SerialList[j].ProductSerial);
                        }
                    }
                }

                if (ProductSerialAllRows.Count > 0)
                {
                    List<string> duplicates = ProductSerialAllRows.GroupBy(x => x)
                                         .Where(grouped => grouped.Count() > 1)
                                         .Select(grouped => grouped.Key)
                                         .ToList();
                    if (duplicates.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  :\n\nدر سطرهای فاکتور شماره سریال تکراری استفاده شده است\nسریال = " + duplicates[0]);
                        return;
                    }
                }
            }



            // A false editInvoiceCustomerName runs the full validation, build and save below. A
            // true value jumps to the final else-branch, which only moves the stored invoice to
            // the newly chosen customer.
            if (!editInvoiceCustomerName)
            {

                // The "InsEditInvoiceAfterTahator" setting chooses the tax lock rule. When it is
                // 0, any TaxAdvantage row whose ToDate is on or after the invoice date blocks the
                // save. Otherwise only an invoice whose own SanadId already has a settlement
                // voucher, as reported by FindTahatorSanadId, is blocked. The WHERE text is built
                // from the invoice date formatted as yyyy/MM/dd.
                int FlagConvertSetting = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                string message = "";
                if (FlagConvertSetting == 0)
                {
                    IList<TaxAdvantageDTO> myTaxAdvantageDTO = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text).ToString("yyyy/MM/dd") + "' <= ToDate )");
                    if (myTaxAdvantageDTO.Count > 0)
                    {
                        // Only the first matching TaxAdvantage row is used. It is loaded again by
                        // id so that its ToDate can be converted to Shamsi for the message.
                        long TaxAdvantageId = myTaxAdvantageDTO[0].TaxAdvantageId;
                        TaxAdvantageDATA _TaxAdvantageDATA = m_TaxAdvantageDA.GetById(TaxAdvantageId);
                        string TaxDate = m_CommonDA.MiladiToShamsi(_TaxAdvantageDATA.ToDate);
                        message = "مالیات و عوارض تا تاریخ  " + TaxDate + " محاسبه و ثبت شده است ، امکان ادامه عملیات وجود ندارد ";
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + message, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    if (m_TaxAdvantageDA.FindTahatorSanadId(my_InvoiceDATA.SanadId))
                    {
                        message = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + message, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                //=============================Vaseteh Part=============================
                if (!MoreVaseteh && my_InvoiceDATA.TheInvoiceVaseteh.Count == 1)
                {
                    my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                }
                if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
                {
                    // The new entry takes its percentage from the chosen customer record's Porsant
                    // and its amount from textEdit_Porsant. The customer loaded here is used
                    // without a null check. InvoiceId and SanadId are 0 or the stored values,
                    // depending on whether the invoice already exists.
                    CustomerData myCustomerDATA2 = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                    InvoiceVasetehDATA myInvoiceVasetehDATA = new InvoiceVasetehDATA();
                    myInvoiceVasetehDATA.VasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                    myInvoiceVasetehDATA.InvoiceId = my_InvoiceDATA.InvoiceId;
                    myInvoiceVasetehDATA.SanadId = my_InvoiceDATA.SanadId;
                    myInvoiceVasetehDATA.Darsad_Porsant = myCustomerDATA2.Porsant;
                    myInvoiceVasetehDATA.Value_Porsant = Convert.ToDecimal(textEdit_Porsant.EditValue);

                    my_InvoiceDATA.TheInvoiceVaseteh.Add(myInvoiceVasetehDATA);
                }
                else
                {
                    if (!MoreVaseteh)
                    {
                        my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                    }
                }

                // In NewMode, myInvoiceData stays an empty object. In edit mode it is the stored
                // invoice, loaded so that the old customer and TimeUser can be compared and kept,
                // and so that its TheInvoiceAdjustment list carries over onto the data being
                // saved.
                InvoiceData myInvoiceData = new InvoiceData();
                if (!NewMode)
                {
                    myInvoiceData = m_InvoiceDA.GetInvoiceFSimpleById(my_InvoiceDATA.InvoiceId);

                    my_InvoiceDATA.TheInvoiceAdjustment = myInvoiceData.TheInvoiceAdjustment;

                    if (checkEdit_Mhazineh.Checked && lookUpEdit_Mhazineh.EditValue != null)
                    {
                        my_InvoiceDATA.ExpenseCenterId = Convert.ToInt32(lookUpEdit_Mhazineh.EditValue);
                    }

                    // Changing the customer of a stored invoice is refused once any of its cheques
                    // has a VosoolSanadId above 0. The loop stops at the first such cheque and
                    // shows the voucher number for it. The cheques are examined only when FCheck
                    // is positive.
                    if (myInvoiceData.CustomerId != my_InvoiceDATA.CustomerId)
                    {
                        bool flagPermissionEditCustomer = true;
                        if (my_InvoiceDATA.FCheck > 0)
                        {
                            for (int i = 0; i < my_InvoiceDATA.theFCheck.Count; i++)
                            {
                                if (my_InvoiceDATA.theFCheck[i].VosoolSanadId > 0)
                                {
                                    flagPermissionEditCustomer = false;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "در این فاکتور ، چک وصول شده وجود دارد \n تغییر نام طرف حساب ، مجاز نیست ");
                                    DevExpress.XtraEditors.XtraMessageBox.Show(m_SanadDA.GetSanadNumberBySanadId(my_InvoiceDATA.theFCheck[i].VosoolSanadId) + " = شماره سند چک وصول شده   ");
                                    break;
                                }
                            }
                        }

                        if (!flagPermissionEditCustomer)
                        {
                            return;
                        }
                    }

                    // When _Kit contains "InvoiceTahvil" and an inward transfer is recorded for
                    // this invoice, the customer may not change. In addition, the invoice's date
                    // plus its stored time must not be later than the transfer's date plus time.
                    // Without a transfer record, both checks are skipped.
                    if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                    {
                        InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO = m_InvoiceItemHavalehInDA.GetInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateByInvoiceId(my_InvoiceDATA.InvoiceId);
                        if (myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO != null)
                        {
                            if (myInvoiceData.CustomerId != my_InvoiceDATA.CustomerId && myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO != null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجاییکه اقلام این فاکتور را به انبار امانی ، حواله زده اید ، به عبارتی اقلام فاکتور به مشتری تحویل داده نشده است ،\nتغییر نام طرف حساب ، مجاز نیست .\n\nحواله ورود به انبار امانی به شماره " + myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehNumber + "\nتاریخ حواله ورود به انبار امانی = " + m_CommonDA.MiladiToShamsi(myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehDate) + "\nزمان حواله ورود به انبار امانی = " + myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehTime);
                                return;
                            }

                            DateTime InvoiceDate_InvoiceDateTime = my_InvoiceDATA.InvoiceDate;
                            // TimeUser and HavalehTime are read as fixed positions: characters 0-1
                            // are hours, 3-4 are minutes and 6-7 are seconds. Example: "14:05:30"
                            // gives 14, 5 and 30. The time of day is added to the date as ticks to
                            // form one moment. A shorter or non-numeric string throws here.
                            int invoiceHH = Convert.ToInt32(myInvoiceData.TimeUser.Substring(0, 2));
                            int invoiceMi = Convert.ToInt32(myInvoiceData.TimeUser.Substring(3, 2));
                            int invoiceSS = Convert.ToInt32(myInvoiceData.TimeUser.Substring(6, 2));
                            DateTime invoiceTime_InvoiceDateTime = new DateTime(1, 1, 1, invoiceHH, invoiceMi, invoiceSS);
                            DateTime invoice_InvoiceDateTime = InvoiceDate_InvoiceDateTime.AddTicks(invoiceTime_InvoiceDateTime.TimeOfDay.Ticks);


                            DateTime HavalehDate_InvoiceDateTime = myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehDate;
                            int HI = Convert.ToInt32(myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehTime.Substring(0, 2));
                            int Mi = Convert.ToInt32(myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehTime.Substring(3, 2));
                            int SS = Convert.ToInt32(myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehTime.Substring(6, 2));
                            DateTime HavalehTime_InvoiceDateTime = new DateTime(1, 1, 1, HI, Mi, SS);
                            DateTime Havaleh_InvoiceDateTime = HavalehDate_InvoiceDateTime.AddTicks(HavalehTime_InvoiceDateTime.TimeOfDay.Ticks);

                            // The comparison is strict, so an invoice at exactly the same moment
                            // as the transfer is allowed.
                            if (invoice_InvoiceDateTime > Havaleh_InvoiceDateTime)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجاییکه اقلام این فاکتور را به انبار امانی ، حواله زده اید ، به عبارتی اقلام فاکتور به مشتری تحویل داده نشده است ،\nتاریخ و زمان فاکتور بزرگتر از تاریخ و زمان حواله ورود به انبار امانی شده است .\n\nحواله ورود به انبار امانی به شماره " + myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehNumber + "\nتاریخ حواله ورود به انبار امانی = " + m_CommonDA.MiladiToShamsi(myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehDate) + "\nزمان حواله ورود به انبار امانی = " + myInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO.HavalehTime);
                                return;
                            }
                        }
                    }
                }//!NewMode
                // Both the status id and the nested theStatus object are set to 1, so code reading
                // either one sees the same value.
                my_InvoiceDATA.StatusId = 1;
                my_InvoiceDATA.theStatus.StatusId = 1;

                // The invoice number is taken from the text box as it stands. A non-numeric value
                // makes Convert.ToInt32 throw.
                my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
                my_InvoiceDATA.ShiftId = 0;
                if (NewMode)
                {
                    // New invoices are stamped with the current time from CurrentTimeLong. Edited
                    // invoices keep the stored TimeUser, so their time stays the same one the
                    // transfer check above compared against.
                    my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
                }
                else
                {
                    my_InvoiceDATA.TimeUser = myInvoiceData.TimeUser;
                }

                // The header totals are zeroed and InvoiceItem is emptied before the loop adds
                // every row back. Without this, a second click after a failed row check would add
                // the same amounts and items a second time.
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
                // SumMohlate accumulates TotalPrice multiplied by MohlatTasviyeh, and SumTotal
                // accumulates TotalPrice, for the rows used in the weighted MohlatTasviyehRaas
                // worked out after the loop.
                decimal SumMohlate = 0, SumTotal = 0;
                // Rows are visited by view index through GetRow. The filters were cleared at the
                // start, so this is every row, in the order the grid currently shows them.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    InvoiceItemData myInvoiceItemData = new InvoiceItemData();
                    InvoiceFItemGrid_DapperDATA InvoiceFItemGrid_item = gridView1.GetRow(i) as InvoiceFItemGrid_DapperDATA;
                    // A negative row total or unit price stops the save, and the row is reported
                    // using its 1-based position (i + 1).
                    if (InvoiceFItemGrid_item.TotalPrice < 0 || InvoiceFItemGrid_item.Price < 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Both values are formatted with N0 and parsed back, which rounds them to
                    // whole units in the current culture before comparing. Example: Few 2 × Tool 1
                    // × Arz 1 × Price 10.4 = 20.8, which becomes 21. A stored SubTotalPrice of
                    // 20.6 also becomes 21, so the row passes. A stored value of 19 would stop the
                    // save.
                    decimal SubTotalPriceCalc = Convert.ToDecimal(String.Format("{0:N0}", (InvoiceFItemGrid_item.Few * InvoiceFItemGrid_item.Tool * InvoiceFItemGrid_item.Arz * InvoiceFItemGrid_item.Price)));
                    decimal SubTotalPriceCol = Convert.ToDecimal(String.Format("{0:N0}", InvoiceFItemGrid_item.SubTotalPrice));
                    if (SubTotalPriceCalc != SubTotalPriceCol)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Quantity must be strictly positive. Zero is refused even when the amounts
                    // are zero.
                    if (InvoiceFItemGrid_item.Few <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Supervisors skip the row-discount cap. For other users, DiscountLimit =
                    // SubTotalPrice × LimitPercentTakhfifSatriValue / 100. Example: subtotal
                    // 200,000 with a 5% limit gives 10,000, so a discount of 12,000 is refused. A
                    // limit of 0 or less means no cap.
                    if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        decimal LimitPercentTakhfifSatri = HomePageForm.CurrentUser_Data.LimitPercentTakhfifSatriValue;

                        if (LimitPercentTakhfifSatri > 0)
                        {
                            decimal DiscountLimit = InvoiceFItemGrid_item.SubTotalPrice * LimitPercentTakhfifSatri / 100;

                            if (InvoiceFItemGrid_item.DiscountValue > DiscountLimit)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n در سطر " + (i + 1).ToString() + " مقدار تخفیف سطری در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    // The stock record for this row's warehouse and product serves two purposes:
                    // the stock check below, and supplying TheAnbar and TheProduct for the saved
                    // item. It is used without a null check.
                    Product_AnbarDATA myCheck_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(InvoiceFItemGrid_item.AnbarId, InvoiceFItemGrid_item.ProductId);
                    //****************************Checking Fi Anbar
                    if (!checkEdit_Mhazineh.Checked && !myNegativeSale && myCheck_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        //اصل موجودی کالا در انبار*****************موجودی که در خود فاکتور در نظر گرفته شده
                        if (NewMode)
                        {
                            // Stock is checked only when the expense-centre box is unticked,
                            // negative sales are not allowed, and the product's Model is not the
                            // marker string. Demand is FewInUOM × Few in base units. Example: 3
                            // boxes of 12 need 36, so an Exist of 30 stops the save.
                            if (InvoiceFItemGrid_item.FewInUOM * InvoiceFItemGrid_item.Few > myCheck_Product_AnbarDATA.Exist)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("موجودی کالا به حد کافی نیست\n\nنام کالا = " + InvoiceFItemGrid_item.ProductName, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            // When editing, the quantity this invoice already holds for the same
                            // warehouse and product, as returned by SumFewProductIdInInvoice, is
                            // added to Exist before comparing. Example: with Exist 10 and 6
                            // already on the invoice, a row needing 14 passes, because 14 is not
                            // above 16.
                            decimal PrvFew_ThisPro_InvoiceF = m_InvoiceItemDA.SumFewProductIdInInvoice(my_InvoiceDATA.InvoiceId, InvoiceFItemGrid_item.AnbarId, InvoiceFItemGrid_item.ProductId);
                            if (InvoiceFItemGrid_item.FewInUOM * InvoiceFItemGrid_item.Few > myCheck_Product_AnbarDATA.Exist + PrvFew_ThisPro_InvoiceF)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("موجودی کالا به حد کافی نیست\n\nنام کالا = " + InvoiceFItemGrid_item.ProductName, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }
                    //****************************Checking Fi Anbar

                    myInvoiceItemData.AnbarId = InvoiceFItemGrid_item.AnbarId;
                    // Identity fields are copied from the grid row. The warehouse and product
                    // objects come from the stock record, and theUOM is fetched separately for
                    // each row.
                    myInvoiceItemData.TheAnbar = myCheck_Product_AnbarDATA.TheAnbar;
                    myInvoiceItemData.ProductId = InvoiceFItemGrid_item.ProductId;
                    myInvoiceItemData.TheProduct = myCheck_Product_AnbarDATA.TheProduct;
                    myInvoiceItemData.ProductCode = InvoiceFItemGrid_item.ProductCode;
                    myInvoiceItemData.BaseUOMId = InvoiceFItemGrid_item.BaseUOMId;
                    myInvoiceItemData.UOMId = InvoiceFItemGrid_item.UOMId;
                    myInvoiceItemData.theUOM = m_UOMDA.GetByIdByDapper(InvoiceFItemGrid_item.UOMId);
                    myInvoiceItemData.FewInUOM = InvoiceFItemGrid_item.FewInUOM;
                    myInvoiceItemData.Arz = InvoiceFItemGrid_item.Arz;
                    myInvoiceItemData.Tool = InvoiceFItemGrid_item.Tool;
                    myInvoiceItemData.Few = InvoiceFItemGrid_item.Few;

                    // TotalProduct adds Few in the row's own unit, not converted to base units.
                    my_InvoiceDATA.TotalProduct += myInvoiceItemData.Few;

                    myInvoiceItemData.FewBox = InvoiceFItemGrid_item.FewBox;
                    // When _Kit contains "FewBox" (case-insensitive), NoCheckingTarazoeiOfFewBox
                    // is off and the product's WeightUnit is 1, the box count is replaced by Few
                    // cast to int. The cast drops the fraction, so 3.7 becomes 3. The header
                    // SumFewBox adds the final value either way.
                    if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0 && !NoCheckingTarazoeiOfFewBox && myCheck_Product_AnbarDATA.TheProduct.WeightUnit == 1)
                    {
                        myInvoiceItemData.FewBox = (int)myInvoiceItemData.Few;
                    }
                    my_InvoiceDATA.SumFewBox += myInvoiceItemData.FewBox;
                    myInvoiceItemData.Vazn = InvoiceFItemGrid_item.Vazn;
                    my_InvoiceDATA.TotalVazn += myInvoiceItemData.Vazn;
                    // If any serials are attached, their number must equal Few exactly. Example:
                    // Few 3 with two serials is refused, while zero serials are allowed. Each
                    // serial is then reloaded by id, and must belong to this row's warehouse and
                    // product. A serial that is no longer found is left out without a message.
                    if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                    {
                        if (InvoiceFItemGrid_item.TheProduct_SerialList.Count > 0 && InvoiceFItemGrid_item.TheProduct_SerialList.Count != InvoiceFItemGrid_item.Few)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1).ToString() + " تعداد سریالهای انتخاب شده با تعداد کالا برابر نمی باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        Product_SerialDA _Product_SerialDA = new Product_SerialDA();
                        myInvoiceItemData.TheProduct_SerialList = new List<Product_SerialDATA>();
                        for (int j = 0; j < InvoiceFItemGrid_item.TheProduct_SerialList.Count; j++)
                        {
                            Product_SerialDATA item = _Product_SerialDA.GetByIdByDapper(InvoiceFItemGrid_item.TheProduct_SerialList[j].Product_SerialId);

                            if (item != null)
                            {
                                if (InvoiceFItemGrid_item.AnbarId != item.AnbarId)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1).ToString() + " نام انبار سریال انتخاب شده با نام انبار ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید"); return;
                                }

                                if (InvoiceFItemGrid_item.ProductId != item.ProductId)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1).ToString() + " نام کالای مربوط به سریال انتخاب شده با نام کالای ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید"); return;
                                }

                                myInvoiceItemData.TheProduct_SerialList.Add(item);
                            }
                        }
                    }

                    // UOMId2 and UOM2Value are always saved as 0. Maliat and Avarez are rounded to
                    // whole units with the same N0 round trip before they are added to the header
                    // sums SumMaliatSatri and SumAvarezSatri.
                    myInvoiceItemData.Mazad = InvoiceFItemGrid_item.Mazad;
                    myInvoiceItemData.Kasri = InvoiceFItemGrid_item.Kasri;
                    myInvoiceItemData.ProductOrderId = InvoiceFItemGrid_item.ProductOrderId;
                    myInvoiceItemData.ProductOrderItemId = InvoiceFItemGrid_item.ProductOrderItemId;
                    myInvoiceItemData.ProductArea = InvoiceFItemGrid_item.ProductArea;
                    myInvoiceItemData.UOMId2 = 0;
                    myInvoiceItemData.UOM2Value = 0;
                    myInvoiceItemData.Maliat = Convert.ToDecimal(String.Format("{0:N0}", InvoiceFItemGrid_item.Maliat));
                    myInvoiceItemData.Avarez = Convert.ToDecimal(String.Format("{0:N0}", InvoiceFItemGrid_item.Avarez));
                    my_InvoiceDATA.SumMaliatSatri += myInvoiceItemData.Maliat;
                    my_InvoiceDATA.SumAvarezSatri += myInvoiceItemData.Avarez;


                    // This is only a warning and never stops the save. Exist is the stock before
                    // this sale. When the row's unit is not the base unit, Few is scaled by the
                    // product's ConvertionFactor. Example: Exist 50, Few 4 and a factor of 12
                    // leave 2, which is below a MinValue of 5, so the warning appears. A MinValue
                    // of 0 disables it.
                    if (!DontShowMinValueWarninig && myCheck_Product_AnbarDATA.MinValue > 0)
                    {
                        if (myInvoiceItemData.BaseUOMId == myInvoiceItemData.UOMId)
                        {
                            if (myCheck_Product_AnbarDATA.Exist - myInvoiceItemData.Few < myCheck_Product_AnbarDATA.MinValue)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + myInvoiceItemData.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // The unit-conversion record for this product and unit is used without
                            // a null check.
                            Pro_UOMDATA myPro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(myInvoiceItemData.ProductId, myInvoiceItemData.UOMId);
                            if (myCheck_Product_AnbarDATA.Exist - (myInvoiceItemData.Few * myPro_UOMDATA.ConvertionFactor) < myCheck_Product_AnbarDATA.MinValue)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + myInvoiceItemData.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }

                    // Same calculation as the minimum warning, but here reaching the ReorderPoint
                    // exactly also triggers the message (<= rather than <). Example: Exist 20
                    // minus Few 5 leaves 15, which warns at a ReorderPoint of 15. A ReorderPoint
                    // of 0 disables it, and the warning never stops the save.
                    if (!DontShowReorderPointWarninig && myCheck_Product_AnbarDATA.ReorderPoint > 0)
                    {
                        if (myInvoiceItemData.BaseUOMId == myInvoiceItemData.UOMId)
                        {
                            if (myCheck_Product_AnbarDATA.Exist - myInvoiceItemData.Few <= myCheck_Product_AnbarDATA.ReorderPoint)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + myInvoiceItemData.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            Pro_UOMDATA myPro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(myInvoiceItemData.ProductId, myInvoiceItemData.UOMId);
                            if (myCheck_Product_AnbarDATA.Exist - (myInvoiceItemData.Few * myPro_UOMDATA.ConvertionFactor) <= myCheck_Product_AnbarDATA.ReorderPoint)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + myInvoiceItemData.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }

                    // The saved amounts go through the same N0 rounding. SubTotalPrice on the
                    // header adds each row's TotalPrice minus its Maliat and Avarez, so it is net
                    // of row taxes. Example: TotalPrice 110 with Maliat 9 and Avarez 1 adds 100,
                    // while the row discount goes into SumTakhfifSatri.
                    myInvoiceItemData.price = InvoiceFItemGrid_item.Price;
                    myInvoiceItemData.PhiForoshInKharidInvoice = 0;
                    myInvoiceItemData.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", InvoiceFItemGrid_item.SubTotalPrice));
                    myInvoiceItemData.DiscountPercent = InvoiceFItemGrid_item.DiscountPercent;
                    myInvoiceItemData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", InvoiceFItemGrid_item.DiscountValue));
                    my_InvoiceDATA.SumTakhfifSatri += myInvoiceItemData.DiscountValue;
                    myInvoiceItemData.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", InvoiceFItemGrid_item.TotalPrice));
                    my_InvoiceDATA.SubTotalPrice += myInvoiceItemData.TotalPrice - myInvoiceItemData.Maliat - myInvoiceItemData.Avarez;
                    myInvoiceItemData.Description = InvoiceFItemGrid_item.Description;
                    myInvoiceItemData.MohlatTasviyeh = InvoiceFItemGrid_item.MohlatTasviyeh;
                    // ***********************Pakhshe Sard For Model In Form
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        // Only rows with a positive MohlatTasviyeh enter either sum, so rows
                        // without a term do not pull the average down. The sums are collected only
                        // when _Kit matches one of the two distribution kit names.
                        if (myInvoiceItemData.MohlatTasviyeh > 0)
                        {
                            SumMohlate += myInvoiceItemData.TotalPrice * myInvoiceItemData.MohlatTasviyeh;
                            SumTotal += myInvoiceItemData.TotalPrice;
                        }
                    }
                    // ***********************Pakhshe Sard For Model In Form

                    myInvoiceItemData.AvePurchasePrice = InvoiceFItemGrid_item.AvePurchasePrice;
                    myInvoiceItemData.PurchasePrice = InvoiceFItemGrid_item.PurchasePrice;
                    if (!DontShowForooshKamtarAzKharidWarninig)
                    {
                        // The unit price is divided by FewInUOM to compare per base unit with the
                        // last PurchasePrice. Example: a box of 12 at 120 gives 10 per piece,
                        // which is below a purchase price of 11, so the warning appears. This is a
                        // warning only. A FewInUOM of 0 would make the division throw, and rows
                        // with a zero price are skipped.
                        if (myInvoiceItemData.price > 0 && myInvoiceItemData.price / InvoiceFItemGrid_item.FewInUOM < myInvoiceItemData.PurchasePrice)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "قیمت کالای  " + myInvoiceItemData.TheProduct.ProductName + "  از آخرین قیمت خرید کمتر شده است\nتوجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // The row-level vaseteh id, share and rounded Porsant are saved with the row.
                    // TimeWork is always 1, and the remaining price fields are copied from the
                    // grid unchanged.
                    myInvoiceItemData.VasetehId = InvoiceFItemGrid_item.VasetehId;
                    myInvoiceItemData.SahmVaseteh = InvoiceFItemGrid_item.SahmVaseteh;
                    myInvoiceItemData.Porsant = Convert.ToDecimal(String.Format("{0:N0}", InvoiceFItemGrid_item.Porsant));
                    myInvoiceItemData.TimeWork = 1;
                    myInvoiceItemData.MasrafkonandehPrice = InvoiceFItemGrid_item.MasrafkonandehPrice;
                    myInvoiceItemData.PhiTolidKonandeh = InvoiceFItemGrid_item.PhiTolidKonandeh;
                    myInvoiceItemData.TolidKonandehSoodPercent = InvoiceFItemGrid_item.TolidKonandehSoodPercent;
                    myInvoiceItemData.KhordehForoshiSoodPercent = InvoiceFItemGrid_item.KhordehForoshiSoodPercent;
                    my_InvoiceDATA.InvoiceItem.Add(myInvoiceItemData);
                }//ar radife faktor
                if ((SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0) && SumTotal > 0)
                {
                    // The settlement term is the TotalPrice-weighted average of the row terms.
                    // Example: 1,000 at 30 and 3,000 at 10 give (30,000 + 30,000) / 4,000 = 15.
                    // Convert.ToInt32 rounds a fractional result to the nearest integer. When no
                    // row had a term, SumTotal stays 0 and the value is set to 0, so the division
                    // is never reached.
                    my_InvoiceDATA.MohlatTasviyehRaas = Convert.ToInt32(SumMohlate / SumTotal);
                }
                else
                {
                    my_InvoiceDATA.MohlatTasviyehRaas = 0;
                }
                //============================================
                if (HomePageForm.CurrentUser_Data.ForoshJustNesieh)
                {
                    // When ForoshJustNesieh is set, the payment dialogs are skipped and the whole
                    // amount goes to FNesieh. TotalPrice = SubTotalPrice + TotalCharge −
                    // TotalDiscount, using whatever charge and discount my_InvoiceDATA already
                    // carries. FNesieh then adds the row taxes. Example: 1,000 + 50 − 20 = 1,030,
                    // and with 90 of taxes FNesieh is 1,120.
                    my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.TotalCharge - my_InvoiceDATA.TotalDiscount;
                    my_InvoiceDATA.FNesieh = my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.SumMaliatSatri;
                    my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
                    my_InvoiceDATA.EndComment = "";

                    if (NewMode)
                    {
                        try
                        {
                            // Insert returns the new invoice id, and only a positive id counts as
                            // success. Every follow-up step below runs only in that case, and any
                            // exception in this block ends up in the catch at the bottom.
                            my_InvoiceDATA.QC = true;
                            int myNewInvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA, false, "", false);
                            if (myNewInvoiceId > 0)
                            {
                                my_InvoiceDATA.InvoiceId = myNewInvoiceId;

                                // The result dialog is shown with the saved data, including its
                                // new id, before any clean-up or printing.
                                InvoiceResultForm _InvoiceResultForm = new InvoiceResultForm(my_InvoiceDATA);
                                _InvoiceResultForm.ShowDialog();

                                // Each pending RFID entry is marked used once. The list is then
                                // replaced with an empty one so the next invoice does not mark the
                                // same entries again.
                                if (myRadinMKiiRFIDListUSED != null)
                                {
                                    for (int i = 0; i < myRadinMKiiRFIDListUSED.Count; i++)
                                    {
                                        m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[i].Id);
                                    }
                                    myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                                }

                                // After converting a pre-invoice, the user decides whether to
                                // delete it, and the dialog defaults to No. With the "PakhsheSard"
                                // kit and the pre-invoice listed for a driver, a second question
                                // follows. Yes removes it only from that driver list, and No
                                // deletes the pre-invoice itself. The flag is cleared whatever the
                                // answers.
                                if (ConvertPreInvoiceToInvoice_FLAG == true)
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا پیش فاکتوری را که به فاکتور تبدیل نموده اید ، حذف شود ؟ \n\n", " حذف پیش فاکتور", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                                        {
                                            int FlagAccessShowPreInvoiceInConvertToDriverPreInvoice = m_DriverPreInvoiceItemDA.FindPreInvoiceIdInDriverPreInvoice(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                            if (FlagAccessShowPreInvoiceInConvertToDriverPreInvoice > 0)
                                            {
                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nپیش فاکتور مورد نظر در لیست پیش فاکتورهای راننده پخش به شماره ثبت  " + FlagAccessShowPreInvoiceInConvertToDriverPreInvoice + " می باشد \n\nآیااین پیش فاکتور ، از لیست پیش فاکتورهای اختصاص داده شده به راننده پخش نیز حذف گردد؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                                {
                                                    m_DriverPreInvoiceItemDA.DeletePreInvoiceIdInDriverPreInvoiceItem(FlagAccessShowPreInvoiceInConvertToDriverPreInvoice, _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                                }
                                                else
                                                {
                                                    m_PreInvoiceDA.Delete(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                                }
                                            }
                                            else
                                            {
                                                m_PreInvoiceDA.Delete(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                            }
                                        }
                                        else
                                        {
                                            m_PreInvoiceDA.Delete(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                        }
                                    }

                                    ConvertPreInvoiceToInvoice_FLAG = false;
                                }

                                // After converting a tablet invoice, the user decides whether to
                                // delete it, and this dialog defaults to Yes. The flag is cleared
                                // whatever the answer, so the question is not repeated for the
                                // next invoice.
                                if (ConvertAndroidInvoiceToInvoice_FLAG == true)
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا فاکتور تبلت را که به فاکتور تبدیل نموده اید ، حذف شود ؟ \n\n", " حذف فاکتور تبلت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        m_AndroidInvoiceDA.Delete(_AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice);
                                    }

                                    ConvertAndroidInvoiceToInvoice_FLAG = false;
                                }

                                // The branch order is marked as loaded with the new invoice id,
                                // the current user's name, and the current date and time. The date
                                // is passed through MiladiToShamsi and back, the same conversion
                                // used for LastUpdateDate. Both the flag and the stored branch
                                // order id are reset afterwards.
                                if (ConvertBranchSefareshToInvoice_FLAG == true)
                                {
                                    BranchSefareshDATA myBranchSefareshDATA = new BranchSefareshDATA();
                                    string DateSh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    DateTime LastLoadingDate = m_CommonDA.ShamsiToMiladi(DateSh);
                                    string LastLoadingTime = m_CommonDA.CurrentTimeLong();
                                    myBranchSefareshDATA.BranchSefareshId = _BranchSefareshIdForConvertBranchSefareshToInvoice;
                                    myBranchSefareshDATA.LoadBranchSefareshInMarkaz = true;
                                    myBranchSefareshDATA.UserOfLoadingBranchSefaresh = HomePageForm.CurrentUser_Data.UserName;
                                    myBranchSefareshDATA.InvoiceIdInserting = myNewInvoiceId;
                                    myBranchSefareshDATA.LastLoadingDate = LastLoadingDate;
                                    myBranchSefareshDATA.LastLoadingTime = LastLoadingTime;

                                    m_BranchSefareshDA.Update_ConvertBranchSefareshToInvoice(myBranchSefareshDATA);




                                    ConvertBranchSefareshToInvoice_FLAG = false;
                                    _BranchSefareshIdForConvertBranchSefareshToInvoice = 0;
                                }

                                // The print order is linked to the new invoice. Its final price is
                                // taken from the first grid row whose ProductId matches its
                                // product. If no row matches, the price is not updated.
                                if (ConvertSefareshChapToInvoice_FLAG == true)
                                {
                                    m_SefareshChapDA.UpdateInvoiceId(mySefareshChap.SefareshChapId, myNewInvoiceId);
                                    for (int i = 0; i < gridView1.DataRowCount; i++)
                                    {
                                        if (Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId")) == mySefareshChap.My_Invoice_TolidDATA.ProductId)
                                        {
                                            decimal Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                                            m_SefareshChapDA.UpdateFinalPrice(mySefareshChap.SefareshChapId, Price);
                                            break;
                                        }
                                    }
                                    // Every line of the invoice's accounting voucher gets " - "
                                    // plus the print order's SanadCommentLine appended, cut to 500
                                    // characters. Example: a 480-character line plus 3 separator
                                    // characters plus a 30-character comment gives 513, which is
                                    // cut to 500.
                                    int SFId = m_InvoiceDA.GetSanadIdByInvoiceId(myNewInvoiceId);
                                    SanadDATA mySanadDATA = m_SanadDA.GetById(SFId);
                                    for (int j = 0; j < mySanadDATA.SanadDetails.Count; j++)
                                    {
                                        string NewCommentLineSanadDetail = mySanadDATA.SanadDetails[j].CommentLine + " - " + mySefareshChap.SanadCommentLine;
                                        if (NewCommentLineSanadDetail.Length > 500)
                                        {
                                            NewCommentLineSanadDetail = NewCommentLineSanadDetail.Substring(0, 500);
                                        }
                                        m_SanadDetailDA.UpdateCommentLineAfterSefareshChap(mySanadDATA.SanadDetails[j].SanadDetailId, NewCommentLineSanadDetail);
                                    }

                                    ConvertSefareshChapToInvoice_FLAG = false;
                                }


                                // Printing sits in its own try block, so a printer failure only
                                // shows the exception message. The invoice stays saved and the
                                // reset below still runs. A positive FewForoshPrint is passed as
                                // the copy count with true, and otherwise false is passed.
                                try
                                {
                                    if (checkEdit_PrintInvoiceInPakhshJustNesieh.Checked)
                                    {
                                        if (FewForoshPrint > 0)
                                        {
                                            PrintMyInvoiceF(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewForoshPrint);
                                        }
                                        else
                                        {
                                            PrintMyInvoiceF(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewForoshPrint);
                                        }
                                        //=============================Vaseteh Part=============================
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VasetehSatriFish"))
                                        {
                                            // Machine-level settings are looked up by the trimmed,
                                            // lower-cased host name, so each workstation can have
                                            // its own. When no dedicated printer is set, the
                                            // general default printer is used. One slip is printed
                                            // for each VasetehId row in the myVasetehDT table
                                            // returned for the invoice.
                                            int FewPrint = m_InvoicePrintSettingDA.GetIdByName("VasetehSatriFishFewPrint");
                                            bool DirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VasetehSatriFishDirectPrint");
                                            string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultVasetehSatriFishPrinterName");

                                            if (PrinterName == "")
                                            {
                                                PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                                            }

                                            DataSet myVasetehCountDT = GetVasetehSatriRows(my_InvoiceDATA.InvoiceId);

                                            for (int j = 0; j < myVasetehCountDT.Tables["myVasetehDT"].Rows.Count; j++)
                                            {
                                                int _VasetehId = Convert.ToInt32(myVasetehCountDT.Tables["myVasetehDT"].Rows[j]["VasetehId"]);
                                                PrintMyVasetehSatriFish(my_InvoiceDATA.InvoiceId, _VasetehId, FewPrint, DirectPrint, PrinterName);
                                            }
                                        }
                                        //=============================Vaseteh Part=============================

                                    } // Message Choice Print
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }



                                // When the "DellInvoiceRows" setting is false, myJustDelAllRow
                                // empties the grid. When it is true, the rows stay for the next
                                // invoice. An exception here is only reported.
                                try
                                {
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                                    {
                                        myJustDelAllRow();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                                // The customer, invoice type and user are captured before
                                // my_InvoiceDATA is replaced with a fresh InvoiceData, because the
                                // next invoice starts from these three values. When
                                // "DefaulCutomerForAll" is on, the configured default customer id
                                // replaces the previous customer.
                                int myCus = my_InvoiceDATA.CustomerId;
                                char myInvTpye = my_InvoiceDATA.InvoiceType;
                                int myUser = my_InvoiceDATA.UserId;
                                my_InvoiceDATA = new InvoiceData();

                                if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                                {
                                    myCus = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                                }

                                // The product list of the repository editor is refreshed before
                                // the customer and user objects are reloaded for the new blank
                                // invoice.
                                RefreshNewModeProductListInRepositoryProductId();
                                my_InvoiceDATA.CustomerId = myCus;
                                my_InvoiceDATA.InvoiceType = myInvTpye;
                                my_InvoiceDATA.UserId = myUser;
                                my_InvoiceDATA.theUsers = m_UserDA.GetById(myUser);
                                my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(myCus);
                                lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;
                                // The balance box shows the absolute value of RetMandehHesab. The
                                // label beside it tells the direction: one text for a positive
                                // balance, another for a negative one, and empty for zero.
                                // Example: −500 is shown as 500 with the negative-balance label.
                                if (textEdit_CustomerMandeh.Visible)
                                {
                                    if (lookUpEdit_Customer.EditValue != null)
                                    {
                                        int customerid2 = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                        decimal MandehHesab = m_CustomerDA.RetMandehHesab(customerid2);
                                        textEdit_CustomerMandeh.EditValue = Math.Abs(MandehHesab);
                                        if (MandehHesab == 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "";
                                        }
                                        if (MandehHesab > 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                                        }
                                        if (MandehHesab < 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                                        }
                                    }
                                }
                                checkEdit_Mhazineh.Checked = false;
                                buttonEdit_InvoiceDescription.EditValue = "";
                                // The next invoice number comes from MaxInvoiceNumber for the kept
                                // invoice type. The expense-centre and vaseteh boxes are unticked
                                // so their checks do not apply to the next invoice by default.
                                textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                                checkEdit_Vaseteh.Checked = false;
                                // The autosave record of the invoice just saved is deleted, and
                                // both the autosave object and its id are reset. The next autosave
                                // then creates a new record instead of overwriting the deleted
                                // one.
                                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                                InvoiceAutoSaveId = 0;

                                // With either distribution kit, focus moves to the customer code
                                // box, ready for the next invoice.
                                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                                {
                                    textEdit_CustomerCode.Select();
                                }
                            }////myNewInvoiceId>0
                            else
                            {
                                // A non-positive id from Insert means nothing was saved. The form
                                // keeps its data so the user can try again.
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Update reports its outcome through fla. A value of 1 means another user
                        // changed the invoice, −1 means it was deleted, and −2 means the operation
                        // failed. Each of these stops further processing with a message, and any
                        // other value continues. The last-update stamp records the current user,
                        // date and time.
                        int fla = 0;
                        my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                        string DateSh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(DateSh);
                        my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                        m_InvoiceDA.Update(my_InvoiceDATA, false, out fla, false, true);
                        if (fla == 1)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }

                        if (fla == -1)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }

                        if (fla == -2)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات انجام نشد ");
                            return;
                        }

                        if (myRadinMKiiRFIDListUSED != null)
                        {
                            for (int i = 0; i < myRadinMKiiRFIDListUSED.Count; i++)
                            {
                                m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[i].Id);
                            }
                            myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                        }
                        // For edits, the print order is found by invoice id rather than through a
                        // conversion flag. Its final price is first reset to 0, so it stays 0 when
                        // no row's product matches. Then the voucher comments are appended again,
                        // as in the insert path.
                        mySefareshChap = m_SefareshChapDA.GetByInvoiceId(my_InvoiceDATA.InvoiceId);
                        if (mySefareshChap != null)
                        {
                            m_SefareshChapDA.UpdateFinalPrice(mySefareshChap.SefareshChapId, 0);
                            for (int i = 0; i < gridView1.DataRowCount; i++)
                            {
                                if (Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId")) == mySefareshChap.My_Invoice_TolidDATA.ProductId)
                                {
                                    decimal Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                                    m_SefareshChapDA.UpdateFinalPrice(mySefareshChap.SefareshChapId, Price);
                                    break;
                                }
                            }
                            int SFId = m_InvoiceDA.GetSanadIdByInvoiceId(my_InvoiceDATA.InvoiceId);
                            SanadDATA mySanadDATA = m_SanadDA.GetById(SFId);
                            for (int j = 0; j < mySanadDATA.SanadDetails.Count; j++)
                            {
                                string NewCommentLineSanadDetail = mySanadDATA.SanadDetails[j].CommentLine + " - " + mySefareshChap.SanadCommentLine;
                                if (NewCommentLineSanadDetail.Length > 500)
                                {
                                    NewCommentLineSanadDetail = NewCommentLineSanadDetail.Substring(0, 500);
                                }
                                m_SanadDetailDA.UpdateCommentLineAfterSefareshChap(mySanadDATA.SanadDetails[j].SanadDetailId, NewCommentLineSanadDetail);
                            }
                        }

                        // After a successful edit, the autosave record is removed and the form
                        // closes. No print or SMS runs on this path.
                        m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                        my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        InvoiceAutoSaveId = 0;

                        Close();
                    }//NewMode Else1
                }//Foroosh
                else
                {
                    // TAG_CODE "10", "11", "20" and "21" skip the adjustment dialog and set
                    // TotalPrice to the net SubTotalPrice. "12", "13", "22", "23", "19" and "29"
                    // show InvoiceAdjustmentForm. Any other code does neither and leaves
                    // TotalPrice unchanged. A result other than OK ends the handler without
                    // saving.
                    InvoiceAdjustmentForm _InvoiceAdjustmentForm = new InvoiceAdjustmentForm(my_InvoiceDATA);
                    DialogResult _DialogResult = DialogResult.OK;

                    switch (HomePageForm.TAG_CODE)
                    {
                        case "10":
                        case "11":
                            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                            break;
                        case "12":
                        case "13":
                            _DialogResult = _InvoiceAdjustmentForm.ShowDialog();
                            break;
                        case "20":
                        case "21":
                            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                            break;
                        case "22":
                        case "23":
                            _DialogResult = _InvoiceAdjustmentForm.ShowDialog();
                            break;
                        case "19":
                            _DialogResult = _InvoiceAdjustmentForm.ShowDialog();
                            break;
                        case "29":
                            _DialogResult = _InvoiceAdjustmentForm.ShowDialog();
                            break;
                    }
                    if (_DialogResult == DialogResult.OK)
                    {
                        // InvoiceMaliForm collects the payment details, and only its OK leads to a
                        // save. The copy counts for invoice and transfer prints are re-read per
                        // machine. my_InvoiceDATA is then replaced by the dialog's Invoice_Data,
                        // so every step after this uses the amounts edited in the dialog.
                        InvoiceMaliForm _InvoiceMaliForm = new InvoiceMaliForm(my_InvoiceDATA, NewMode, ConvertAndroidInvoiceToInvoice_FLAG, false);

                        if (_InvoiceMaliForm.ShowDialog() == DialogResult.OK)
                        {
                            FewForoshPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewForoshPrint");
                            InvoiceFHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFHavalehFewPrint");
                            m_CustomerDA.ClearCustomerRamz(_InvoiceMaliForm.Invoice_Data.CustomerId);
                            my_InvoiceDATA = _InvoiceMaliForm.Invoice_Data;

                            // A converted tablet invoice is always inserted as a new invoice, even
                            // when NewMode is false. The expense centre is set only when the box
                            // is ticked and a centre is picked.
                            if (NewMode || ConvertAndroidInvoiceToInvoice_FLAG)
                            {
                                if (checkEdit_Mhazineh.Checked && lookUpEdit_Mhazineh.EditValue != null)
                                {
                                    my_InvoiceDATA.ExpenseCenterId = Convert.ToInt32(lookUpEdit_Mhazineh.EditValue);
                                }

                                // _IsTasviyehInMarkaz from the payment dialog is passed to Insert.
                                // As in the direct path, only a positive returned id counts as
                                // success.
                                int myNewInvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA, _InvoiceMaliForm._IsTasviyehInMarkaz, "", false);

                                if (myNewInvoiceId > 0)
                                {
                                    my_InvoiceDATA.InvoiceId = myNewInvoiceId;

                                    InvoiceResultForm _InvoiceResultForm = new InvoiceResultForm(my_InvoiceDATA);
                                    _InvoiceResultForm.ShowDialog();

                                    if (myRadinMKiiRFIDListUSED != null)
                                    {
                                        for (int i = 0; i < myRadinMKiiRFIDListUSED.Count; i++)
                                        {
                                            m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[i].Id);
                                        }
                                        myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                                    }

                                    if (ConvertPreInvoiceToInvoice_FLAG == true)
                                    {
                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا پیش فاکتوری را که به فاکتور تبدیل نموده اید ، حذف شود ؟ \n\n", " حذف پیش فاکتور", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                                            {
                                                int FlagAccessShowPreInvoiceInConvertToDriverPreInvoice = m_DriverPreInvoiceItemDA.FindPreInvoiceIdInDriverPreInvoice(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                                if (FlagAccessShowPreInvoiceInConvertToDriverPreInvoice > 0)
                                                {
                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nپیش فاکتور مورد نظر در لیست پیش فاکتورهای راننده پخش به شماره ثبت  " + FlagAccessShowPreInvoiceInConvertToDriverPreInvoice + " می باشد \n\nآیااین پیش فاکتور ، از لیست پیش فاکتورهای اختصاص داده شده به راننده پخش نیز حذف گردد؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                                    {
                                                        m_DriverPreInvoiceItemDA.DeletePreInvoiceIdInDriverPreInvoiceItem(FlagAccessShowPreInvoiceInConvertToDriverPreInvoice, _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                                    }
                                                    else
                                                    {
                                                        m_PreInvoiceDA.Delete(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                                    }
                                                }
                                                else
                                                {
                                                    m_PreInvoiceDA.Delete(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                                }
                                            }
                                            else
                                            {
                                                m_PreInvoiceDA.Delete(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                            }
                                        }

                                        ConvertPreInvoiceToInvoice_FLAG = false;
                                    }

                                    if (ConvertAndroidInvoiceToInvoice_FLAG == true)
                                    {
                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا فاکتور تبلت را که به فاکتور تبدیل نموده اید ، حذف شود ؟ \n\n", " حذف فاکتور تبلت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            m_AndroidInvoiceDA.Delete(_AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice);
                                        }

                                        ConvertAndroidInvoiceToInvoice_FLAG = false;
                                    }

                                    if (ConvertBranchSefareshToInvoice_FLAG == true)
                                    {
                                        BranchSefareshDATA myBranchSefareshDATA = new BranchSefareshDATA();
                                        string DateSh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        DateTime LastLoadingDate = m_CommonDA.ShamsiToMiladi(DateSh);
                                        string LastLoadingTime = m_CommonDA.CurrentTimeLong();
                                        myBranchSefareshDATA.BranchSefareshId = _BranchSefareshIdForConvertBranchSefareshToInvoice;
                                        myBranchSefareshDATA.LoadBranchSefareshInMarkaz = true;
                                        myBranchSefareshDATA.UserOfLoadingBranchSefaresh = HomePageForm.CurrentUser_Data.UserName;
                                        myBranchSefareshDATA.InvoiceIdInserting = myNewInvoiceId;
                                        myBranchSefareshDATA.LastLoadingDate = LastLoadingDate;
                                        myBranchSefareshDATA.LastLoadingTime = LastLoadingTime;

                                        m_BranchSefareshDA.Update_ConvertBranchSefareshToInvoice(myBranchSefareshDATA);

                                        ConvertBranchSefareshToInvoice_FLAG = false;
                                        _BranchSefareshIdForConvertBranchSefareshToInvoice = 0;
                                    }

                                    if (ConvertSefareshChapToInvoice_FLAG == true)
                                    {
                                        m_SefareshChapDA.UpdateInvoiceId(mySefareshChap.SefareshChapId, myNewInvoiceId);
                                        for (int i = 0; i < gridView1.DataRowCount; i++)
                                        {
                                            if (Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId")) == mySefareshChap.My_Invoice_TolidDATA.ProductId)
                                            {
                                                decimal Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                                                m_SefareshChapDA.UpdateFinalPrice(mySefareshChap.SefareshChapId, Price);
                                                break;
                                            }
                                        }
                                        int SFId = m_InvoiceDA.GetSanadIdByInvoiceId(myNewInvoiceId);
                                        SanadDATA mySanadDATA = m_SanadDA.GetById(SFId);
                                        for (int j = 0; j < mySanadDATA.SanadDetails.Count; j++)
                                        {
                                            string NewCommentLineSanadDetail = mySanadDATA.SanadDetails[j].CommentLine + " - " + mySefareshChap.SanadCommentLine;
                                            if (NewCommentLineSanadDetail.Length > 500)
                                            {
                                                NewCommentLineSanadDetail = NewCommentLineSanadDetail.Substring(0, 500);
                                            }
                                            m_SanadDetailDA.UpdateCommentLineAfterSefareshChap(mySanadDATA.SanadDetails[j].SanadDetailId, NewCommentLineSanadDetail);
                                        }

                                        ConvertSefareshChapToInvoice_FLAG = false;
                                    }

#region --بخش چاپ خودکار--
                                    // Each automatic print follows the choices saved in the
                                    // payment dialog's myFormData. The receipt prints only when
                                    // cash, card, cheque or external-cheque amounts add up to more
                                    // than 0. Unlike the direct path, these prints are not wrapped
                                    // in a try block.
                                    if (_InvoiceMaliForm.myFormData.PrintInvoice)
                                    {
                                        if (FewForoshPrint > 0)
                                        {
                                            PrintMyInvoiceF(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewForoshPrint);
                                        }
                                        else
                                        {
                                            PrintMyInvoiceF(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewForoshPrint);
                                        }
                                    } // Message Choice Print

                                    //=============================Vaseteh Part=============================
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VasetehSatriFish"))
                                    {
                                        int FewPrint = m_InvoicePrintSettingDA.GetIdByName("VasetehSatriFishFewPrint");
                                        bool DirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VasetehSatriFishDirectPrint");
                                        string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultVasetehSatriFishPrinterName");

                                        if (PrinterName == "")
                                        {
                                            PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                                        }

                                        DataSet myVasetehCountDT = GetVasetehSatriRows(my_InvoiceDATA.InvoiceId);

                                        for (int i = 0; i < myVasetehCountDT.Tables["myVasetehDT"].Rows.Count; i++)
                                        {
                                            int _VasetehId = Convert.ToInt32(myVasetehCountDT.Tables["myVasetehDT"].Rows[i]["VasetehId"]);
                                            PrintMyVasetehSatriFish(my_InvoiceDATA.InvoiceId, _VasetehId, FewPrint, DirectPrint, PrinterName);
                                        }
                                    }
                                    //=============================Vaseteh Part=============================

                                    if (_InvoiceMaliForm.myFormData.PrintHavaleh)
                                    {
                                        if (InvoiceFHavalehFewPrint > 0)
                                        {
                                            PrintMyHavalehF(my_InvoiceDATA.InvoiceId, true, InvoiceFHavalehFewPrint);
                                        }
                                        else
                                        {
                                            PrintMyHavalehF(my_InvoiceDATA.InvoiceId, false, InvoiceFHavalehFewPrint);
                                        }
                                    }

                                    if (_InvoiceMaliForm.myFormData.PrintResid && (my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji) > 0)
                                    {
                                        PrintMyInvoiceResid(my_InvoiceDATA);
                                    }
#endregion --بخش چاپ خودکار--

                                    // If there is no active "NewInvoiceF" template, a plain text
                                    // message is built. Its total is TotalPrice plus the row taxes
                                    // plus GerdShodeh. With _SendSMSKoli only that total is sent.
                                    // Otherwise each payment part above 0 is appended, including
                                    // the dialog's discount. With an active template,
                                    // SendPooyaSMSToOneCustomer is used, and it receives true on
                                    // this insert path.
                                    if (_InvoiceMaliForm._SendSMS)
                                    {
                                        //***** 26-2-95 : SMSPooya
                                        string msgText = "";

                                        SMSPooyaDATA omySMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("NewInvoiceF");
                                        if (omySMSPooyaDATA == null || !omySMSPooyaDATA.IsActive)
                                        {
                                            if (_InvoiceMaliForm._SendSMSKoli)
                                            {
                                                msgText = "فاکتور فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + String.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                            }
                                            else
                                            {
                                                msgText = "فاکتور فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + String.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                                msgText = msgText + "جزئیات دریافت مبلغ فاکتور به شرح :";
                                                if (my_InvoiceDATA.FNaghd > 0)
                                                {
                                                    msgText = msgText + String.Format("{0:N0}", my_InvoiceDATA.FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                                }
                                                if (my_InvoiceDATA.FCart > 0)
                                                {
                                                    msgText = msgText + String.Format("{0:N0}", my_InvoiceDATA.FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                                }
                                                if (my_InvoiceDATA.FCheck > 0)
                                                {
                                                    msgText = msgText + String.Format("{0:N0}", my_InvoiceDATA.FCheck) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                                }
                                                if (_InvoiceMaliForm._Takhfif > 0)
                                                {
                                                    msgText = msgText + String.Format("{0:N0}", _InvoiceMaliForm._Takhfif) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                                }
                                                if (my_InvoiceDATA.FNesieh > 0)
                                                {
                                                    msgText = msgText + String.Format("{0:N0}", my_InvoiceDATA.FNesieh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                                }
                                                msgText = msgText + "می باشد. ";
                                            }

                                            SendSMSToOneCustomer(my_InvoiceDATA.theCustomer, msgText, _InvoiceMaliForm._SendSMSMandeh, false);
                                        }
                                        else
                                        {
                                            SendPooyaSMSToOneCustomer(my_InvoiceDATA.theCustomer, omySMSPooyaDATA, _InvoiceMaliForm._Takhfif, true, _InvoiceMaliForm._DontSendSmsLinkFile);
                                        }
                                    }

                                    // The thank-you SMS needs the customer's UseSMSTankYou flag
                                    // and a non-empty mobile. If OfficeMobile is blank and
                                    // "RequestMobile" is on, RequestMobileForm asks for a number.
                                    // An OK stores it on the in-memory invoice as
                                    // TheSpeedInvoiceMobileDATA. An empty "SMSTankYou" text shows
                                    // a message instead of sending.
                                    string customermobile = my_InvoiceDATA.theCustomer.OfficeMobile.Trim();

                                    if (customermobile == "" && m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
                                    {
                                        RequestMobileForm myRequestMobileForm = new RequestMobileForm();
                                        if (myRequestMobileForm.ShowDialog() == DialogResult.OK)
                                        {
                                            my_InvoiceDATA.TheSpeedInvoiceMobileDATA = myRequestMobileForm.My_SpeedInvoiceMobileDATA;
                                            customermobile = my_InvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                                        }
                                    }
                                    if (my_InvoiceDATA.theCustomer.UseSMSTankYou && !string.IsNullOrEmpty(customermobile))
                                    {
                                        string SMS_TANK_U = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                                        if (SMS_TANK_U.Trim() != "")
                                        {
                                            SendSMSTankYouToOneMobileSpeedInvoice(customermobile, SMS_TANK_U, my_InvoiceDATA.theCustomer.CustomerId);
                                        }
                                        else
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                                        }
                                    }

                                    // Same row clearing and form reset as on the direct path. The
                                    // customer, type and user are kept, or the default customer is
                                    // used, for the next invoice.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                                    {
                                        myJustDelAllRow();
                                    }

                                    int myCus = my_InvoiceDATA.CustomerId;
                                    char myInvTpye = my_InvoiceDATA.InvoiceType;
                                    int myUser = my_InvoiceDATA.UserId;
                                    my_InvoiceDATA = new InvoiceData();

                                    if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                                    {
                                        myCus = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                                    }

                                    RefreshNewModeProductListInRepositoryProductId();
                                    my_InvoiceDATA.CustomerId = myCus;
                                    my_InvoiceDATA.InvoiceType = myInvTpye;
                                    my_InvoiceDATA.UserId = myUser;
                                    my_InvoiceDATA.theUsers = m_UserDA.GetById(myUser);
                                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(myCus);

                                    lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;
                                    if (textEdit_CustomerMandeh.Visible)
                                    {
                                        if (lookUpEdit_Customer.EditValue != null)
                                        {
                                            int customerid2 = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                            decimal MandehHesab = m_CustomerDA.RetMandehHesab(customerid2);
                                            textEdit_CustomerMandeh.EditValue = Math.Abs(MandehHesab);
                                            if (MandehHesab == 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "";
                                            }
                                            if (MandehHesab > 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                                            }
                                            if (MandehHesab < 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                                            }
                                        }
                                    }
                                    checkEdit_Mhazineh.Checked = false;
                                    buttonEdit_InvoiceDescription.EditValue = "";
                                    textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                                    checkEdit_Vaseteh.Checked = false;
                                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                                    InvoiceAutoSaveId = 0;

                                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                                    {
                                        textEdit_CustomerCode.Select();
                                    }
                                }///MYNEW <>0
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                                }
                            }//New Mode
                            else //UPDATE STARTED !
                            {
                                // Unlike the insert path, an edit always sets ExpenseCenterId: it
                                // takes the picked centre when the box is ticked, and 0 when the
                                // box is unticked or no centre is picked. This removes a centre
                                // that was previously stored.
                                if (checkEdit_Mhazineh.Checked)
                                {
                                    if (lookUpEdit_Mhazineh.EditValue != null)
                                    {
                                        my_InvoiceDATA.ExpenseCenterId = Convert.ToInt32(lookUpEdit_Mhazineh.EditValue);
                                    }
                                    else
                                    {
                                        my_InvoiceDATA.ExpenseCenterId = 0;
                                    }
                                }
                                else
                                {
                                    my_InvoiceDATA.ExpenseCenterId = 0;
                                }
                                int fla = 0;
                                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                string DateSh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(DateSh);
                                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                                // Update uses the same fla codes as the direct path. After an edit
                                // saved this way, the result dialog, RFID marking, print order
                                // update, printing and SMS all run before the form closes.
                                m_InvoiceDA.Update(my_InvoiceDATA, _InvoiceMaliForm._IsTasviyehInMarkaz, out fla, false, true);
                                if (fla == 1)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    return;
                                }

                                if (fla == -1)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    return;
                                }

                                if (fla == -2)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات انجام نشد ");
                                    return;
                                }

                                InvoiceResultForm _InvoiceResultForm = new InvoiceResultForm(my_InvoiceDATA);
                                _InvoiceResultForm.ShowDialog();

                                if (myRadinMKiiRFIDListUSED != null)
                                {
                                    for (int i = 0; i < myRadinMKiiRFIDListUSED.Count; i++)
                                    {
                                        m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[i].Id);
                                    }
                                    myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                                }

                                // The print order is looked up by invoice id, its final price
                                // reset to 0 and re-set from the first matching grid row, and its
                                // comment appended to every voucher line, cut to 500 characters.
                                mySefareshChap = m_SefareshChapDA.GetByInvoiceId(my_InvoiceDATA.InvoiceId);
                                if (mySefareshChap != null)
                                {
                                    m_SefareshChapDA.UpdateFinalPrice(mySefareshChap.SefareshChapId, 0);
                                    for (int i = 0; i < gridView1.DataRowCount; i++)
                                    {
                                        if (Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId")) == mySefareshChap.My_Invoice_TolidDATA.ProductId)
                                        {
                                            decimal Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                                            m_SefareshChapDA.UpdateFinalPrice(mySefareshChap.SefareshChapId, Price);
                                            break;
                                        }
                                    }
                                    int SFId = m_InvoiceDA.GetSanadIdByInvoiceId(my_InvoiceDATA.InvoiceId);
                                    SanadDATA mySanadDATA = m_SanadDA.GetById(SFId);
                                    for (int j = 0; j < mySanadDATA.SanadDetails.Count; j++)
                                    {
                                        string NewCommentLineSanadDetail = mySanadDATA.SanadDetails[j].CommentLine + " - " + mySefareshChap.SanadCommentLine;
                                        if (NewCommentLineSanadDetail.Length > 500)
                                        {
                                            NewCommentLineSanadDetail = NewCommentLineSanadDetail.Substring(0, 500);
                                        }
                                        m_SanadDetailDA.UpdateCommentLineAfterSefareshChap(mySanadDATA.SanadDetails[j].SanadDetailId, NewCommentLineSanadDetail);
                                    }
                                }

#region --بخش چاپ خودکار-- 
                                if (_InvoiceMaliForm.myFormData.PrintInvoice)
                                {
                                    if (FewForoshPrint > 0)
                                    {
                                        PrintMyInvoiceF(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewForoshPrint);
                                    }
                                    else
                                    {
                                        PrintMyInvoiceF(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewForoshPrint);
                                    }
                                } // Message Choice Print
                                  //=============================Vaseteh Part=============================
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VasetehSatriFish"))
                                {
                                    int FewPrint = m_InvoicePrintSettingDA.GetIdByName("VasetehSatriFishFewPrint");
                                    bool DirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VasetehSatriFishDirectPrint");
                                    string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultVasetehSatriFishPrinterName");

                                    if (PrinterName == "")
                                    {
                                        PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                                    }

                                    DataSet myVasetehCountDT = GetVasetehSatriRows(my_InvoiceDATA.InvoiceId);

                                    for (int i = 0; i < myVasetehCountDT.Tables["myVasetehDT"].Rows.Count; i++)
                                    {
                                        int _VasetehId = Convert.ToInt32(myVasetehCountDT.Tables["myVasetehDT"].Rows[i]["VasetehId"]);
                                        PrintMyVasetehSatriFish(my_InvoiceDATA.InvoiceId, _VasetehId, FewPrint, DirectPrint, PrinterName);
                                    }
                                }
                                //=============================Vaseteh Part=============================
                                if (_InvoiceMaliForm.myFormData.PrintHavaleh)
                                {
                                    if (InvoiceFHavalehFewPrint > 0)
                                    {
                                        PrintMyHavalehF(my_InvoiceDATA.InvoiceId, true, InvoiceFHavalehFewPrint);
                                    }
                                    else
                                    {
                                        PrintMyHavalehF(my_InvoiceDATA.InvoiceId, false, InvoiceFHavalehFewPrint);
                                    }
                                }

                                if (_InvoiceMaliForm.myFormData.PrintResid && (my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji) > 0)
                                {
                                    PrintMyInvoiceResid(my_InvoiceDATA);
                                }
#endregion --بخش چاپ خودکار-- 

                                if (_InvoiceMaliForm._SendSMS)
                                {

                                    string msgText = "";

                                    // Edits use the "EditInvoiceF" template. When that template is
                                    // not active, they build the same plain text as new invoices,
                                    // with a different lead-in. The call to
                                    // SendPooyaSMSToOneCustomer receives false here, where the
                                    // insert path passes true.
                                    SMSPooyaDATA omySMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("EditInvoiceF");
                                    if (omySMSPooyaDATA == null || !omySMSPooyaDATA.IsActive)
                                    {
                                        if (_InvoiceMaliForm._SendSMSKoli)
                                        {
                                            msgText = "اصلاحیه فاکتور فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + String.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                        }
                                        else
                                        {
                                            msgText = "اصلاحیه فاکتور فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + String.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                            msgText = msgText + "جزئیات دریافت مبلغ فاکتور به شرح :";
                                            if (my_InvoiceDATA.FNaghd > 0)
                                            {
                                                msgText = msgText + String.Format("{0:N0}", my_InvoiceDATA.FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                            }
                                            if (my_InvoiceDATA.FCart > 0)
                                            {
                                                msgText = msgText + String.Format("{0:N0}", my_InvoiceDATA.FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                            }
                                            if (my_InvoiceDATA.FCheck > 0)
                                            {
                                                msgText = msgText + String.Format("{0:N0}", my_InvoiceDATA.FCheck) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                            }
                                            if (_InvoiceMaliForm._Takhfif > 0)
                                            {
                                                msgText = msgText + String.Format("{0:N0}", _InvoiceMaliForm._Takhfif) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                            }
                                            if (my_InvoiceDATA.FNesieh > 0)
                                            {
                                                msgText = msgText + String.Format("{0:N0}", my_InvoiceDATA.FNesieh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                            }
                                            msgText = msgText + "می باشد. ";
                                        }

                                        SendSMSToOneCustomer(my_InvoiceDATA.theCustomer, msgText, _InvoiceMaliForm._SendSMSMandeh, false);
                                    }
                                    else
                                    {
                                        SendPooyaSMSToOneCustomer(my_InvoiceDATA.theCustomer, omySMSPooyaDATA, _InvoiceMaliForm._Takhfif, false, _InvoiceMaliForm._DontSendSmsLinkFile);
                                    }
                                }

                                string customermobile = my_InvoiceDATA.theCustomer.OfficeMobile.Trim();

                                if (customermobile == "" && m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
                                {
                                    RequestMobileForm myRequestMobileForm = new RequestMobileForm();
                                    if (myRequestMobileForm.ShowDialog() == DialogResult.OK)
                                    {
                                        my_InvoiceDATA.TheSpeedInvoiceMobileDATA = myRequestMobileForm.My_SpeedInvoiceMobileDATA;
                                        customermobile = my_InvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                                    }
                                }
                                if (my_InvoiceDATA.theCustomer.UseSMSTankYou && !string.IsNullOrEmpty(customermobile))
                                {
                                    string SMS_TANK_U = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                                    if (SMS_TANK_U.Trim() != "")
                                    {
                                        SendSMSTankYouToOneMobileSpeedInvoice(customermobile, SMS_TANK_U, my_InvoiceDATA.theCustomer.CustomerId);
                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                                    }
                                }

                                // Only the autosave record is deleted before closing. The form is
                                // not reset because it closes right after.
                                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                Close();
                            }//NewMode Else1
                        }
                    }
                }
            }
            else //for !EditInvoiceCustomerName !!!
            {
                // A customer-only change is allowed when the new customer has the same SellTypeId
                // as the stored one. The stored SubTotalPrice plus row taxes must also equal
                // TotalPriceCol, the grid total. Example: a stored 1,000 plus 90 of taxes is
                // 1,090, which must equal the grid sum. Otherwise Flag is cleared and nothing
                // changes.
                bool Flag = true;
                InvoiceData myCurrentInvoiceData = m_InvoiceDA.GetInvoiceFSimpleById(my_InvoiceDATA.InvoiceId);
                decimal MablaghKholl = myCurrentInvoiceData.SubTotalPrice + myCurrentInvoiceData.SumAvarezSatri + myCurrentInvoiceData.SumMaliatSatri;
                CustomerData myCustomerData = myCurrentInvoiceData.theCustomer;
                CustomerData _newSelectedCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (myCustomerData.SellTypeId != _newSelectedCustomerData.SellTypeId || MablaghKholl != TotalPriceCol)
                {
                    Flag = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی \n\nاز آنجائیکه نوع فروش طرف حساب جدید با نوع فروش طرف حساب قبلی متفاوت می باشد ، یا مبلغ کل فاکتور با تغییر نام طرف حساب تغییر یافته است \nلذا نمی توانید اصلاح نام طرف حساب نمایید \n\nجهت اصلاح نام طرف حساب از گزینه اصلاح کلی فاکتور استفاده نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // When "WarningEtebar" is on, the new customer's balance, FNesieh, FCheck,
                // uncollected cheques and nesieh on speed invoices are added and compared with
                // Etebar, and an Etebar of 0 means no limit. Example: 400 + 300 + 0 + 200 + 100 =
                // 1,000 exceeds a limit of 900. The warning always shows, but only a customer with
                // FactOutOfEtebar set is blocked.
                if (Flag && m_SoftwareSettingDA.GetBoolByName("WarningEtebar"))
                {
                    decimal MandehHesab = m_CustomerDA.RetMandehHesab(my_InvoiceDATA.CustomerId);
                    decimal SumCheckLandevani = m_CheckDA.SumCheckLandevani(" AND CustomerSourceId='" + my_InvoiceDATA.CustomerId + "' AND VosoolSanadId=0 ");
                    decimal SumNesiehOfSpeedInvoices = m_SpeedInvoiceDA.SumNesiehOfCustomer(my_InvoiceDATA.CustomerId, "");
                    if (MandehHesab + my_InvoiceDATA.FNesieh + my_InvoiceDATA.FCheck + SumCheckLandevani + SumNesiehOfSpeedInvoices <= my_InvoiceDATA.theCustomer.Etebar || my_InvoiceDATA.theCustomer.Etebar == 0)
                    {
                        Flag = true;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
                        if (my_InvoiceDATA.theCustomer.FactOutOfEtebar)
                        {
                            Flag = false;
                        }
                        else
                        {
                            Flag = true;
                        }
                    }
                }

                // The rename runs only after the user confirms, and the dialog defaults to Yes.
                // Answering No, or an earlier refusal through Flag, falls through to the Close at
                // the end without changing anything.
                if (Flag && DevExpress.XtraEditors.XtraMessageBox.Show(this, "درصورتیکه این فاکتور شامل چک باشد ، علاوه بر سند ، کلیه چکها\n" + "اعم از وصولی ، خرج شده ، به حساب خوابانده شده و ... تغییر نام \n" +"خواهند یافت " + "  \n" + "آیا از تغییر نام طرف حساب این فاکتور مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // With the "SubServer" kit, the stored invoice is reloaded. If either the new
                    // customer or the invoice's current customer has a non-empty
                    // Col_Code_BesInMarkaz, the rename is refused and the form closes at once.
                    if (SplashForm._Kit.IndexOf("SubServer") > 0)
                    {

                        myCurrentInvoiceData = m_InvoiceDA.GetInvoiceFSimpleById(my_InvoiceDATA.InvoiceId);
                        if (myCurrentInvoiceData != null)
                        {
                            if (my_InvoiceDATA.theCustomer.Col_Code_BesInMarkaz != "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه طرف حساب جدید ، دارای کد حسابداری سراسری می باشد ، نمی توانید نام طرف حساب فاکتور را اصلاخ نمایید  \n  برای تغییر نام طرف حساب فاکتور از گزینه اصلاح کلی فاکتور استفاده نمایید"); this.Close(); return;
                            }
                            else if (myCurrentInvoiceData.theCustomer.Col_Code_BesInMarkaz != "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه طرف حساب فاکتور انتخاب شده ، دارای کد حسابداری سراسری می باشد ، نمی توانید نام طرف حساب فاکتور را اصلاخ نمایید  \n  برای تغییر نام طرف حساب فاکتور از گزینه اصلاح کلی فاکتور استفاده نمایید"); this.Close(); return;
                            }
                        }
                    }

                    int flag = 0;
                    // ChangeCustomerId reports its outcome through flag. A value of −1 means the
                    // invoice was deleted, any other non-zero value means another user changed it,
                    // and only 0 lets the form close normally.
                    m_InvoiceDA.ChangeCustomerId(my_InvoiceDATA, out flag);
                    if (flag == -1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    if (flag != 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                }
                // The form closes on every route through this branch that does not return early:
                // after a successful rename, a refused check or a No answer.
                this.Close();
            }
        }
        #endregion //simpleButton_Taeed_Click

#endregion --(void-methods)
    }//simpleButton_Taeed_Click in Invoice Form
}
