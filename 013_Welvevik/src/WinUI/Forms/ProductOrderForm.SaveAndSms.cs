/*
 * Saves the order entered in the grid, then optionally prints it and queues an SMS to the
 * customer. The save handler checks the date window, the customer and the rows, rebuilds
 * my_ProductOrderDATA's item list from the grid, and then either inserts a new order and resets
 * the form for the next one, or updates the existing order and closes the form. After saving, it
 * reads the order back and uses OrderType to choose between the F and K print and SMS paths. The K
 * SMS path fills the template's tokens, lets the user confirm the text, can render a PDF with
 * Stimulsoft and upload it with RestSharp, and inserts SMSCenter rows instead of sending messages
 * directly.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Newtonsoft.Json;
using RestSharp;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs the checks in order and returns at the first failure with a message. Nothing is
        /// written to the database until every check passes; only then are the grid rows copied
        /// into my_ProductOrderDATA and Insert or Update called.
        /// </summary>
        void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Clearing the column filter first makes DataRowCount and GetRow(i) cover every row.
            // Without it, a filter could hide rows from the empty check, the loop and the save.
            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            // The date editor's Shamsi text is converted and stored before the checks run, so the
            // order keeps this date even when a later check returns.
            my_ProductOrderDATA.OrderDate = m_CommonDA.ShamsiToMiladi(dateEdit_OrderDate.Text);
            Boolean firstSanadFound = false;
            // An order dated before the date returned by DateOfFirstDaemiSanad is rejected. The
            // ref flag that the call fills is not read here.
            if (my_ProductOrderDATA.OrderDate < m_SanadDA.DateOfFirstDaemiSanad(ref firstSanadFound))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            // Counts the days the order date lies after today and compares them with the user's
            // DayAfterNowSabteSanad. With a limit of 3, a date 3 days ahead passes because 3 > 3
            // is false, and a date 4 days ahead is rejected. A limit of 0 rejects every future
            // date and shows the "today only" message.
            int miliDiff = (my_ProductOrderDATA.OrderDate - DateTime.Now.Date).Days;
            int h = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (miliDiff > h)
            {
                if (h == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                        "شما فقط به تاریخ امروز اجازه ثبت سند دارید ",
                                        " ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                        "شما حداکثر " + h + " روز بعد از تاریخ امروز اجازه ثبت سند دارید",
                                        " ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return;
                }

            }


            // Does the same check for past dates, using the days before today and
            // DayBeforeNowSabteSanad. With a limit of 2, a date 2 days back passes and a date 3
            // days back is rejected. A past date makes miliDiff negative and a future date makes
            // miliDiff2 negative, so each check catches only its own side.
            int miliDiff2 = (DateTime.Now.Date - my_ProductOrderDATA.OrderDate).Days;
            int k = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (miliDiff2 > k)
            {
                if (k == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                        "شما فقط به تاریخ امروز اجازه ثبت سند دارید ",
                                        " ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                        "شما حداکثر " + k + " روز قبل از تاریخ امروز اجازه ثبت سند دارید",
                                        " ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return;
                }
            }

            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            // After CustomerId is taken from the lookup, the customer is read again from the
            // database. A customer deleted by another user since the lookup was filled comes back
            // null and stops the save.
            my_ProductOrderDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);

            my_ProductOrderDATA.TheCustomer = m_CustomerDA.GetByIdByDapper(my_ProductOrderDATA.CustomerId);
            if (my_ProductOrderDATA.TheCustomer == null)
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // IsValidCustomer decides whether this customer is allowed for the current order. A
            // false result stops the save.
            if (IsValidCustomer(my_ProductOrderDATA.TheCustomer) == false)
            {
                XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }

            // Sums TotalPrice over the grid's whole data source rather than the view, and rejects
            // a negative total. The row checks in the loop also reject negative values in single
            // rows.
            if (((gridControl1.DataSource as IEnumerable<ProductOrderItemGrid_DapperDATA>).ToList()).Sum(item => item.TotalPrice) < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // OrderTime is set only for new orders, so an edit keeps the time the order was first
            // saved.
            my_ProductOrderDATA.OrderNumber = Convert.ToInt32(textEdit_OrderNumber.EditValue);
            if (NewMode)
            {
                my_ProductOrderDATA.OrderTime = m_CommonDA.CurrentTimeLong();

            }

            my_ProductOrderDATA.Description = Convert.ToString(buttonEdit_Description.EditValue);

            // The item list and the totals are reset before the loop. The order is therefore
            // rebuilt from the grid on every save, and items left by an earlier attempt that
            // returned partway through are dropped.
            my_ProductOrderDATA.TheProductOrderItem.Clear();

            my_ProductOrderDATA.SumMaliat = 0;
            my_ProductOrderDATA.SumAvarez = 0;
            my_ProductOrderDATA.TotalPrice = 0;

            my_ProductOrderDATA.TotalProduct = 0;
            my_ProductOrderDATA.TheProductOrderItem.Clear();


            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                ProductOrderItemDATA item = new ProductOrderItemDATA();
                ProductOrderItemGrid_DapperDATA itemgrid = (gridView1.GetRow(i) as ProductOrderItemGrid_DapperDATA);

                // A row with a negative price or total, or with a Few of zero or less, stops the
                // save and reports its 1-based row number. Items already copied stay in the list
                // until the next save clears it.
                if (itemgrid.TotalPrice < 0 || itemgrid.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (itemgrid.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The record for this row's AnbarId and ProductId supplies TheAnbar and
                // TheProduct. TheUOM is read separately by UOMId.
                Product_AnbarDATA Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(itemgrid.AnbarId, itemgrid.ProductId);

                item.AnbarId = itemgrid.AnbarId;
                item.TheAnbar = Product_Anbar.TheAnbar;

                item.ProductId = itemgrid.ProductId;
                item.TheProduct = Product_Anbar.TheProduct;

                item.ProductCode = itemgrid.ProductCode;

                item.BaseUOMId = itemgrid.BaseUOMId;
                item.UOMId = itemgrid.UOMId;
                item.TheUOM = m_UOMDA.GetByIdByDapper(itemgrid.UOMId);

                item.FewInUOM = itemgrid.FewInUOM;
                item.Few = itemgrid.Few;

                // TotalProduct adds up Few over all rows.
                my_ProductOrderDATA.TotalProduct += item.Few;

                // Formatting with N0 and parsing the text back rounds each amount to a whole
                // number under the current culture; for example, 1234.6 becomes "1,235" and then
                // 1235. The order's sums are built from these rounded values, so SumMaliat,
                // SumAvarez and TotalPrice match the stored rows rather than the grid's unrounded
                // figures.
                item.Maliat = Convert.ToDecimal(string.Format("{0:N0}", itemgrid.Maliat));
                item.Avarez = Convert.ToDecimal(string.Format("{0:N0}", itemgrid.Avarez));

                my_ProductOrderDATA.SumMaliat += item.Maliat;
                my_ProductOrderDATA.SumAvarez += item.Avarez;

                // Price and DiscountPercent are copied as they are, without rounding.
                item.Price = itemgrid.Price;

                item.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", itemgrid.SubTotalPrice));

                item.DiscountPercent = itemgrid.DiscountPercent;
                item.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", itemgrid.DiscountValue));


                item.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", itemgrid.TotalPrice));
                my_ProductOrderDATA.TotalPrice += item.TotalPrice;

                item.TotalPrice = item.TotalPrice;

                item.Description = itemgrid.Description;


                my_ProductOrderDATA.TheProductOrderItem.Add(item);
            }


            // VasetehId is reset to 0 on every save. It is set only when the checkbox is checked
            // and a value is chosen, so unchecking the box clears it when an order is edited.
            my_ProductOrderDATA.VasetehId = 0;
            if (checkEdit_Vaseteh.Checked && (lookUpEdit_Vaseteh.EditValue != null))
            {
                my_ProductOrderDATA.VasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            }


            // result starts as the existing id. In new mode the value returned by Insert replaces
            // it, and a value of zero or less ends the handler with no message and leaves the form
            // unchanged.
            int result = my_ProductOrderDATA.ProductOrderId;

            if (NewMode)
            {
                result = m_ProductOrderDA.Insert(my_ProductOrderDATA);
                if (result > 0)
                {

                    // The new id is written back before the result dialog, the database read and
                    // the SMS, because all of them use it.
                    my_ProductOrderDATA.ProductOrderId = result;

                    ProductOrderResultForm ProductOrderResultFrm = new ProductOrderResultForm(my_ProductOrderDATA);
                    ProductOrderResultFrm.ShowDialog();

                    // Reads the saved order back to get its stored OrderType and TheCustomer.
                    // Printing still uses the in-memory my_ProductOrderDATA.
                    ProductOrderDATA myProductOrderDATAPrint = m_ProductOrderDA.GetById(my_ProductOrderDATA.ProductOrderId);

                    if (checkEdit_PrintInvoice.Checked)
                    {
                        if (myProductOrderDATAPrint.OrderType == 'F')
                        {
                            PrintMyProductOrderF(my_ProductOrderDATA);
                        }
                        else
                        {
                            PrintMyProductOrderK(my_ProductOrderDATA);
                        }
                    }

                    // The SMS template key depends on the order type and on whether the order is
                    // new or edited. A missing or inactive template shows a message instead. The
                    // last argument, true, marks the order as new, and that puts "New" into the
                    // uploaded file name.
                    if (checkEdit_SendSMSFileLink.Checked)
                    {
                        if (myProductOrderDATAPrint.OrderType == 'F')
                        {
                            SMSPooyaDATA my_SMSPooya = m_SMSPooyaDA.GetBySMSPooyaKey("NewProductOrderF");
                            if (my_SMSPooya != null && my_SMSPooya.IsActive)
                                SendProductOrderFPooyaSMSToOneCustomer(myProductOrderDATAPrint.TheCustomer, my_SMSPooya, true);
                            else
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر قسمت تنظیمات مدیریتی - تنظیمات نرم افزار بخش پنل مدیریت پیامک ، \n سربرگ تنظیمات پیامک پویا برای سفارش خرید مشتری هیچ متن پیامکی ثبت نشده است ");
                        }
                        else
                        {
                            // SendProductOrderKPooyaSMSToOneCustomer is async void, so control
                            // returns here at its first await. By then the SMS text and the PDF
                            // have already been built from my_ProductOrderDATA, which is why the
                            // reset below cannot change them; the upload and the SMS rows are
                            // finished later.
                            SMSPooyaDATA my_SMSPooya = m_SMSPooyaDA.GetBySMSPooyaKey("NewProductOrderK");
                            if (my_SMSPooya != null && my_SMSPooya.IsActive)
                                SendProductOrderKPooyaSMSToOneCustomer(myProductOrderDATAPrint.TheCustomer, my_SMSPooya, true);
                            else
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر قسمت تنظیمات مدیریتی - تنظیمات نرم افزار بخش پنل مدیریت پیامک ، \n سربرگ تنظیمات پیامک پویا برای سفارش خرید خودمان هیچ متن پیامکی ثبت نشده است ");
                        }

                    }
                    try
                    {
                        // The machine setting is looked up by the lowercased host name, and
                        // myJustDelAllRow is called when DellInvoiceRows is false. Any exception
                        // is shown, and the reset still continues.
                        if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                        {
                            myJustDelAllRow();
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                    // The customer, type and user are saved before my_ProductOrderDATA is replaced
                    // by a new object, so the next order starts with the same type and user.
                    int mycustomerId = my_ProductOrderDATA.CustomerId;
                    char myOrderType = my_ProductOrderDATA.OrderType;
                    int myUserId = my_ProductOrderDATA.UserId;
                    UserDATA myTheUser = my_ProductOrderDATA.TheUser;
                    CustomerData myTheCustomer = my_ProductOrderDATA.TheCustomer;

                    my_ProductOrderDATA = new ProductOrderDATA();
                    // When DefaulCutomerForAll is on, the next order's CustomerId comes from
                    // DefaultCustIdForFac instead of the previous customer. TheCustomer still
                    // holds the previous customer object.
                    if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                    {
                        mycustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    }
                    my_ProductOrderDATA.CustomerId = mycustomerId;
                    my_ProductOrderDATA.OrderType = myOrderType;
                    my_ProductOrderDATA.UserId = myUserId;
                    my_ProductOrderDATA.TheUser = myTheUser;
                    my_ProductOrderDATA.TheCustomer = myTheCustomer;

                    lookUpEdit_Customer.EditValue = my_ProductOrderDATA.CustomerId;
                    buttonEdit_Description.EditValue = "";
                    // The order number box is refilled from MaxOrderNumber for the same order
                    // type. The date editor keeps its value.
                    textEdit_OrderNumber.EditValue = m_ProductOrderDA.MaxOrderNumber(my_ProductOrderDATA.OrderType).ToString();
                }
            }
            else if (!NewMode)
            {
                // In edit mode, the updating user and the update date and time are set. The date
                // is converted with MiladiToShamsi and then back with ShamsiToMiladi.
                int Errcode = 0;
                my_ProductOrderDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                string myNow = m_CommonDA.MiladiToShamsi(DateTime.Now);

                my_ProductOrderDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(myNow);
                my_ProductOrderDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                // Update reports its result through Errcode, not through a return value.
                m_ProductOrderDA.Update(my_ProductOrderDATA, out Errcode);

                // A nonzero Errcode means a concurrent change. The message is shown, and printing,
                // SMS and closing are skipped.
                if (Errcode != 0)
                {
                    XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سفارش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }

                // As on the insert path, the order is read back to get its OrderType and customer
                // for the print and SMS choices.
                ProductOrderDATA myProductOrderDATAPrint = m_ProductOrderDA.GetById(my_ProductOrderDATA.ProductOrderId);


                if (checkEdit_PrintInvoice.Checked)
                {
                    if (myProductOrderDATAPrint.OrderType == 'F')
                    {
                        PrintMyProductOrderF(my_ProductOrderDATA);
                    }
                    else
                    {
                        PrintMyProductOrderK(my_ProductOrderDATA);
                    }
                }

                if (checkEdit_SendSMSFileLink.Checked)
                {
                    if (myProductOrderDATAPrint.OrderType == 'F')
                    {
                        // Edits use the EditProductOrderF and EditProductOrderK keys and pass
                        // false, so the uploaded file name contains "Edit".
                        SMSPooyaDATA my_SMSPooya = m_SMSPooyaDA.GetBySMSPooyaKey("EditProductOrderF");
                        if (my_SMSPooya != null && my_SMSPooya.IsActive)
                            SendProductOrderFPooyaSMSToOneCustomer(myProductOrderDATAPrint.TheCustomer, my_SMSPooya, false);
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر قسمت تنظیمات مدیریتی - تنظیمات نرم افزار بخش پنل مدیریت پیامک ، \n سربرگ تنظیمات پیامک پویا برای سفارش خرید مشتری هیچ متن پیامکی ثبت نشده است ");

                    }
                    else
                    {
                        SMSPooyaDATA my_SMSPooya = m_SMSPooyaDA.GetBySMSPooyaKey("EditProductOrderK");
                        if (my_SMSPooya != null && my_SMSPooya.IsActive)
                            SendProductOrderKPooyaSMSToOneCustomer(myProductOrderDATAPrint.TheCustomer, my_SMSPooya, false);
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر قسمت تنظیمات مدیریتی - تنظیمات نرم افزار بخش پنل مدیریت پیامک ، \n سربرگ تنظیمات پیامک پویا برای سفارش خرید خودمان هیچ متن پیامکی ثبت نشده است ");

                    }

                }

                // Only the edit path closes the form; in new mode it stays open for the next
                // order. When an upload is pending, the form closes while the upload is still
                // awaited.
                this.Close();
            }

        }

        /// <summary>
        /// Builds the SMS for a type K order to one customer. Order values come from the
        /// my_ProductOrderDATA field, not from a parameter. The checks run in this order: the
        /// customer's mobile, the SendSMS setting and the sender number. Then the tokens are
        /// replaced, the user confirms the text, an optional PDF is uploaded and the SMSCenter rows
        /// are inserted. The method returns nothing, so the caller cannot await it.
        /// </summary>
        async void SendProductOrderKPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya, bool _newMode)
        {
            // Only an empty string counts as a missing mobile number.
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FullName + " شماره موبایلی ثبت نشده است ",
                                    "اخطار  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                return;
            }



            // The whole SMS step runs only when the SendSMS setting is on. Otherwise the else
            // branch at the end explains how to turn it on.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                {
                    XtraMessageBox.Show("کاربر گرامی :\n" +
                                        "لطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning
                                        , MessageBoxDefaultButton.Button1);
                    return;
                }

                string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                string timeLong = m_CommonDA.CurrentTimeLong();

                // The total comes from the in-memory order and is formatted with group separators
                // and no decimals.
                string FullTotalPrice = string.Format(@"{0:N0}", my_ProductOrderDATA.TotalPrice);

                // These payment and discount tokens have no value on this path. They are replaced
                // with empty strings and so drop out of the text.
                string FNaghd = "";
                string FCart = "";
                string FCheck = "";
                string FNesieh = "";
                string Takhfif = "";
                string CustomerMandeh = "";

                // IndexOf returns 0 when the body begins with the token, so position 0 also counts
                // as present and the balance is loaded.
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {

                    // RetMandehHesab is called only when the template uses the balance token. A
                    // positive balance is shown as the formatted amount, the UnitMali unit and one
                    // label. A negative balance is shown as its absolute value with the other
                    // label, and zero is shown as a word; for example, -2500 becomes "2,500"
                    // followed by the unit and the second label.
                    decimal customerMandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (customerMandeh > 0)
                    {
                        CustomerMandeh = string.Format(@"{0:N0}", customerMandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار";
                    }
                    else if (customerMandeh < 0)
                    {
                        CustomerMandeh = string.Format(@"{0:N0}", Math.Abs(customerMandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                    }
                    else
                    {
                        CustomerMandeh = "صفر";
                    }
                }


                DateTime myOrderDate = my_ProductOrderDATA.OrderDate;
                string myOrderTime = my_ProductOrderDATA.OrderTime;
                // The Shamsi date must look like yyyy/MM/dd and the time like HH:mm:ss, because
                // parts are cut at fixed positions. Dropping the separators gives a fourteen-digit
                // yyyyMMddHHmmss stamp, and shorter strings make Substring throw.
                string myOrderShamsiDate = m_CommonDA.MiladiToShamsi(myOrderDate);
                string _yyyy = myOrderShamsiDate.Substring(0, 4);
                string _MM = myOrderShamsiDate.Substring(5, 2);
                string _dd = myOrderShamsiDate.Substring(8, 2);

                string _HH = myOrderTime.Substring(0, 2);
                string _mm = myOrderTime.Substring(3, 2);
                string _ss = myOrderTime.Substring(6, 2);

                string _myTime = _HH + _mm + _ss;


                string _timeLong = _yyyy + _MM + _dd + _myTime;


                string FileLink = "";
                string TempFileName = "";

                string NewOrEdit = "New";
                if (!_newMode)
                    NewOrEdit = "Edit";

                // File links need SmsFileLink to be present in _Kit. Without it the token is
                // removed from the template itself, and TempFileName and FileLink stay empty.
                if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                {
                    my_SMSPooya.SMSBody = my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
                else
                {
                    // The file name joins a fixed prefix, New or Edit, the order number and the
                    // stamp. A new save and an edit of the same order made at different times
                    // therefore get different names. FileLink points to that name under
                    // HomePageForm.mySerial.
                    TempFileName = "VelmeRia" + NewOrEdit + "ProductOrderK_" + my_ProductOrderDATA.OrderNumber + "_" + _timeLong + ".pdf";
                    FileLink = "http://files.example/" + HomePageForm.mySerial + "/" + TempFileName;
                }



                // Each listed token is replaced in the template, and any other token stays as
                // written. [CurrentDate] and [CurrentTime] give the time of sending, while
                // [InvoiceOrSanadDate] and [InvoiceOrSanadTime] give the order's own date and
                // time.
                string myText = my_SMSPooya.SMSBody.Replace("[FullName]", theCustomer.FullName)
                                                    .Replace("[OrderNumber]", my_ProductOrderDATA.OrderNumber.ToString())
                                                    .Replace("[TotalPrice]", FullTotalPrice)
                                                    .Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName)
                                                    .Replace("[CurrentDate]", today)
                                                    .Replace("[CurrentTime]", timeLong)
                                                    .Replace("[FNaghd]", FNaghd)
                                                    .Replace("[FCart]", FCart)
                                                    .Replace("[FCheck]", FCheck)
                                                    .Replace("[FNesieh]", FNesieh)
                                                    .Replace("[Takhfif]", Takhfif)
                                                    .Replace("[CustomerMandeh]", CustomerMandeh)
                                                    .Replace("[FileLink]", FileLink)
                                                    .Replace("[InvoiceOrSanadDate]", myOrderShamsiDate)
                                                    .Replace("[InvoiceOrSanadTime]", myOrderTime);

                // The user sees the text and can edit it. Cancel ends the method here with no
                // upload and no SMS row; otherwise FinalSmsBody replaces the built text.
                SmsPooyaBodyConfirmationForm smsPooyaBodyConfirmationForm = new SmsPooyaBodyConfirmationForm(myText);
                if (smsPooyaBodyConfirmationForm.ShowDialog() == DialogResult.Cancel)
                    return;

                myText = smsPooyaBodyConfirmationForm.FinalSmsBody;

                // This check reads SMSBody after the [FileLink] token may already have been
                // stripped when the kit lacks SmsFileLink. In that case nothing is uploaded. As
                // with the balance check, a token at position 0 also counts as present.
                if (my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0)
                {
                    ProductOrderDATA my_ProductOrderDATAPrint = m_ProductOrderDA.GetById(my_ProductOrderDATA.ProductOrderId);




                    // The PDF comes from a fresh database read of the order, while the SMS text
                    // above uses the in-memory totals. If this returns null, the upload and the
                    // SMS queue are skipped.
                    byte[] pdfBytes = SaveMyProductOrderKReportToPdfFile(my_ProductOrderDATAPrint, TempFileName);
                    if (pdfBytes == null)
                        return;
                    // The PDF bytes are sent Base64-encoded in a JSON object, together with the
                    // serial and the file name that FileLink was built from.
                    string AOfFileContent = Convert.ToBase64String(pdfBytes);

                    var client = new RestClient("http://files.example:8088" + @"/Home/SaveSmsFileLink");
                    // A value of -1 leaves the request without a client-side time limit.
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    string json = JsonConvert.SerializeObject(new myFileDATA { mySerial = HomePageForm.mySerial, myFileName = TempFileName, MyFileContent = AOfFileContent });
                    request.AddJsonBody(json);
                    // This is the first await. Control goes back to the save handler, which goes
                    // on to reset or close the form, and the rest of this method runs when the
                    // response arrives.
                    var response = await client.ExecuteAsync(request);

                    // Success or failure is only shown as an alert. In both cases the SMS rows
                    // below are still inserted, with the link in the text.
                    if (response.IsSuccessful)
                    {
                        AlertInfo info = new AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد");
                        alertControl_Message.Show(this, info);
                    }
                    else
                    {
                        AlertInfo info = new AlertInfo("آپلود ناموفق فایل ", "فایل گزارش با شکست مواجهه شد\n" + response.ErrorMessage);
                        alertControl_Message.Show(this, info);
                    }

                }


                try
                {
                    // The SMS is queued as an SMSCenter row with SendSMS set to false instead of
                    // being sent here. The insert date is converted to Shamsi and back, the same
                    // way as the order's update date.
                    SMSCenterDATA my_SMSCenter = new SMSCenterDATA();
                    my_SMSCenter.UserId = HomePageForm.CurrentUser_Data.UserId;
                    my_SMSCenter.Number = theCustomer.OfficeMobile;
                    my_SMSCenter.Message = myText;
                    my_SMSCenter.SendSMS = false;

                    string myNow = m_CommonDA.MiladiToShamsi(DateTime.Now);

                    my_SMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(myNow);
                    my_SMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                    my_SMSCenter.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(my_SMSCenter);

                    // Copies to extra numbers need both the machine's SmsToMobileJanebi setting
                    // and the customer's own flag. The user and customer names are added after the
                    // customer's row has been inserted, so only the copies contain them. One row
                    // is inserted for each number that FindDTO("") returns.
                    bool soo = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                    if (soo && theCustomer.SmsToMobileJanebi)
                    {

                        myText += " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        myText += "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                        IList<MobileNumberDTO> myMobileNumberDTO = m_MobileNumberDA.FindDTO("");
                        if (myMobileNumberDTO.Count > 0)
                        {
                            string[] Num = new string[myMobileNumberDTO.Count];
                            string[] Mss = new string[myMobileNumberDTO.Count];

                            for (int i = 0; i < myMobileNumberDTO.Count; i++)
                            {
                                Num[i] = myMobileNumberDTO[i].MobileNumber;
                                Mss[i] = myText;

                                my_SMSCenter = new SMSCenterDATA();
                                my_SMSCenter.UserId = HomePageForm.CurrentUser_Data.UserId;
                                my_SMSCenter.Number = Num[i];
                                my_SMSCenter.Message = Mss[i];
                                my_SMSCenter.SendSMS = false;

                                myNow = m_CommonDA.MiladiToShamsi(DateTime.Now);

                                my_SMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(myNow);
                                my_SMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                                my_SMSCenter.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(my_SMSCenter);
                            }
                        }
                    }


                }
                catch (Exception ex)
                {
                    // Any failure during the inserts is shown as a message; rows inserted before
                    // the failure remain.
                    XtraMessageBox.Show(this, ex.Message);
                }


            }
            else
            {
                // Shown when the SendSMS setting is off; no text is built and nothing is queued.
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفا" + "از طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n " + "گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n " + "را علامتدار کنید .",
                                    " تائیدیه ",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1);


            }

        }

        /// <summary>
        /// Renders the order as a PDF with the type K layout and returns its bytes. It returns null
        /// when the chosen saved layout no longer exists or the built-in layout fails. The PDF is
        /// written to the Report folder under the startup path only long enough to read it back,
        /// and is then deleted.
        /// </summary>
        byte[] SaveMyProductOrderKReportToPdfFile(ProductOrderDATA myProductOrderPrint, string myFileName)
        {
            byte[] MyFileContainterBytes = null;


            // The handler is taken off the static event before it is added, so repeated calls
            // keep one subscription; Dispose takes it off.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            // GetGridDtos builds the data set that the report reads under the name passed to
            // RegData.
            ProductOrder_DataSet ProductOrderDs = GetGridDtos(myProductOrderPrint);

            string ProductOrderRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductOrderK_RepDefaultName"); // بخاطر مشکل کاراکترهای فارسی و عربی در استی نت
            StiDesigner.DontAskSaveReport = true;


            // The machine's layout name chooses the layout. An empty name, or one equal to the
            // default-name text, uses the form's stiReport_ProductOrderK component; any other name
            // loads a saved ProductOrderK layout from the database.
            if (ProductOrderRepDefaultName != "" && ProductOrderRepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA my_StiUserReport = m_StiUserReportDA.GetByReportName("ProductOrderK", ProductOrderRepDefaultName);
                if (my_StiUserReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The form is enabled again before null is returned.
                    base.Enabled = true;
                    // A missing user layout returns null bytes, which the caller checks before
                    // converting to Base64.
                    return MyFileContainterBytes;
                }

                // A new StiReport is loaded from the stored stream and titled with the form's
                // caption. It is then compiled, given the data set, rendered without a progress
                // window and exported.
                StiReport stiReport_ProductOrder = new StiReport();
                stiReport_ProductOrder.Load(my_StiUserReport.StiReportFileStream);
                stiReport_ProductOrder.ReportName = Text;
                stiReport_ProductOrder.Compile();
                stiReport_ProductOrder.RegData("جدول اطلاعات سفارش", ProductOrderDs);
                stiReport_ProductOrder.Render(false);
                stiReport_ProductOrder.Dictionary.Synchronize();
                stiReport_ProductOrder.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, System.Windows.Forms.Application.StartupPath + "\\Report\\" + myFileName);
                MyFileContainterBytes = File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
            }
            else
            {
                // The form's own report component is reused across calls. An error here is shown
                // and the form is closed, and the method still returns the null it started with.
                stiReport_ProductOrderK.ReportName = Text;
                try
                {
                    stiReport_ProductOrderK.Compile();
                    stiReport_ProductOrderK.RegData("جدول اطلاعات سفارش", ProductOrderDs);
                    stiReport_ProductOrderK.Render(false);
                    stiReport_ProductOrderK.Dictionary.Synchronize();
                    stiReport_ProductOrderK.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, System.Windows.Forms.Application.StartupPath + "\\Report\\" + myFileName);
                    MyFileContainterBytes = File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                    File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }

            }

            return MyFileContainterBytes;


        }
    }
}
