/*
 * Turns one sales order into a report, either shown in a preview window or exported to PDF bytes,
 * and queues text messages that tell the customer about the order. GetGridDtos builds the typed
 * dataset that every report path registers. Each path reads a layout name saved per computer and
 * either loads that stored layout from the database or falls back to the report object embedded in
 * the form. The SMS method fills tags in a message template and lets the user confirm the text. It
 * can also export the PDF through SaveMyProductOrderFReportToPdfFile and upload it as base64 JSON,
 * then inserts the message rows with SendSMS left false. Each report path hooks the static
 * StiPage.PagePainting event before rendering, and Dispose unhooks it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Newtonsoft.Json;
using RestSharp;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        #region SaveReport

        //دریافت محتویات پی دی اف فرم گزارش پیش فاکتور فروش
        private byte[] SaveMyProductOrderFReportToPdfFile(ProductOrderDATA myProductOrderPrint, string myFileName)
        {
            // A null result means failure. The SMS sender treats null as a signal to abort, and
            // the catch branch below also returns null when rendering fails before the bytes are
            // read.
            byte[] pdf_file_bytes_base64 = null;
            // PagePainting is a static event, so the handler runs for every page of every report
            // in the process. Removing it before adding it keeps one subscription from this form,
            // however often the method is called.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            // اطلاعات مربوط به گزارش پیش فاکتور فروش را ایجاد میکند
            stiDataSet.ProductOrder_DataSet myDataSet = GetGridDtos(myProductOrderPrint);

            //دریافت نام طرح دلخواه برای پیش فاکتور فروش ، در صورت شبکه بودن نرم افزار توسط همه کامپیوتر های متصل به بانک اطلاعاتی قابل دسترس خواهد بود
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductOrderF_RepDefaultName");

            // This static designer flag suppresses the save-changes prompt for reports, so closing
            // the report never stops to ask about saving the layout.
            StiDesigner.DontAskSaveReport = true;

            // The layout name is stored under the lowercased host name. An empty value or the
            // default-layout label selects the embedded stiReport_ProductOrderF. Any other value
            // is looked up as a stored layout of report kind "ProductOrderF".
            if (RepDefaultName != "" && RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                //فایل طرح دلخواه مورد نظر بازخوانی میشود
                StiUserReportDATA myUserDefaultReport = m_StiUserReportDA.GetByReportName("ProductOrderF", RepDefaultName);
                // Null means the saved name points to a stored layout row that no longer exists.
                // The user is told, the form is re-enabled in case a caller disabled it, and null
                // is returned.
                if (myUserDefaultReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return pdf_file_bytes_base64;
                }

                // A new StiReport is built on each call from the stored stream. This branch has no
                // try/catch, so load, compile or export errors reach the caller.
                StiReport myReport = new StiReport();
                myReport.Load(myUserDefaultReport.StiReportFileStream);
                //title of the report
                myReport.ReportName = this.Text;

                //now rendering
                myReport.Compile();
                // The data is registered after Compile. The name must match the data source name
                // inside the layout, and all three report paths register the same name.
                myReport.RegData("جدول اطلاعات سفارش", myDataSet);
                // Render(false) renders without the progress window, since this path only produces
                // a file.
                myReport.Render(false);
                myReport.Dictionary.Synchronize();
                // The PDF is written under the Report folder beside the executable, read back into
                // memory, then deleted. The same file name is used for all three steps, so only
                // the bytes outlive the call.
                myReport.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);
                pdf_file_bytes_base64 = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                File.Delete(Application.StartupPath + @"\Report\" + myFileName);
            }
            else//اگر در تنظيمات مربوط به كامپيوتر جاری ، طرح پیش فرض نوشته شده باشد
            {
                // The embedded report object lives as long as the form and is reused across calls.
                // Only its title is reset here.
                stiReport_ProductOrderF.ReportName = this.Text; //title of the report
                try
                {
                    //now rendering
                    stiReport_ProductOrderF.Compile();
                    stiReport_ProductOrderF.RegData("جدول اطلاعات سفارش", myDataSet);
                    stiReport_ProductOrderF.Render(false);
                    stiReport_ProductOrderF.Dictionary.Synchronize();
                    stiReport_ProductOrderF.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);
                    pdf_file_bytes_base64 = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                    File.Delete(Application.StartupPath + @"\Report\" + myFileName);
                }
                catch (Exception ex)
                {
                    // Any failure in compile, render, export or file access shows the message and
                    // closes the form. The method still returns afterwards, with null unless the
                    // bytes were already read.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }

            // Holds the PDF bytes when the export succeeded and null when the stored layout was
            // missing or the embedded report failed early.
            return pdf_file_bytes_base64;
        }

        #endregion

        #region SMSboram

        //متد ارسال پیامک به شماره موبایل طرف حساب  در سفارش فروش 
        async void SendProductOrderFPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya, bool _newMode)
        {
            // The mobile number is checked before any setting is read, so a customer without a
            // number never gets a queued message.
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FullName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The global SendSMS setting gates the whole method. When it is off, the else branch
            // only explains where to turn it on.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                // Without a sender number configured, the method stops before building the text.
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                {
                    XtraMessageBox.Show("کاربر گرامی :\n" + "لطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید ." + "\nشماره فرستنده را میتوانید از طریق سامانه " + "www.sms-panel.example" + " دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }


                #region پر نمودن تگ ها
                //تاریخ شمسی جاری
                string FDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                //زمان جاری
                string FTime = m_CommonDA.CurrentTimeLong();
                // The total comes from the form's my_ProductOrderDATA, not from a parameter. N0
                // drops decimals with rounding and adds group separators for the current culture,
                // e.g. 1234567.8 becomes "1,234,568" under an English culture.
                string TotalPrice = String.Format("{0:N0}", my_ProductOrderDATA.TotalPrice);
                // These payment and discount values are never filled here, so their tags are
                // replaced with empty text.
                string FNaghd = "";
                string FCart = "";
                string FCheck = "";
                string FNesieh = "";
                string Takhfif = "";
                string CustomerMandeh = "";
                // The balance is queried only when the template contains the balance tag, which
                // saves the lookup otherwise.
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {
                    decimal theMandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId); //مانده حساب در این لحظه
                    // A positive balance is labelled as owed by the customer. A negative one is
                    // shown as its absolute value with the opposite label, e.g. -2500 becomes
                    // "2,500" plus the UnitMali unit and the creditor word. Zero becomes the word
                    // for zero.
                    if (theMandeh > 0)
                    {
                        CustomerMandeh = String.Format("{0:N0}", theMandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار";
                    }
                    else if (theMandeh < 0)
                    {
                        CustomerMandeh = String.Format("{0:N0}", Math.Abs(theMandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                    }

                    else
                    {
                        CustomerMandeh = "صفر";
                    }
                }
                //در صورت وجود تگ فایل لینک در بدنه پیامک
                //تولید فایل پی دی اف و آپلود آن به وب سرور و درج لینک ان در بین متن ارسال شده برای مشتری
                DateTime mtime = my_ProductOrderDATA.OrderDate;
                // The PDF file name is stamped with the order's own date and time, not the current
                // time.
                string ProductOrderTime = my_ProductOrderDATA.OrderTime;
                string ProductOrderDate = m_CommonDA.MiladiToShamsi(mtime);
                // The Shamsi date must have separators at indices 4 and 7, and the time at 2 and
                // 5. Shorter strings make Substring throw before anything is sent.
                string ordyear = ProductOrderDate.Substring(0, 4);
                string ordmonth = ProductOrderDate.Substring(5, 2);
                string ordday = ProductOrderDate.Substring(8, 2);
                string ordhour = ProductOrderTime.Substring(0, 2);
                string ordmin = ProductOrderTime.Substring(3, 2);
                string ordsec = ProductOrderTime.Substring(6, 2);
                // A date "YYYY/MM/DD" and time "hh:mm:ss" combine into "YYYYMMDDhhmmss".
                string fordtime = ordhour + ordmin + ordsec;
                string fordate = ordyear + ordmonth + ordday;
                string ordertimefilename = fordate + fordtime;
                string sFileLink = "";
                string sFileName = "";
                //این متغیر تعیین میکند که اضافه کردن یا ویرایش کردن سند انجام گیرد
                string curMode = "New";
                // The mode becomes part of the file name, so an upload after editing the order
                // gets a different name from the upload made when it was created.
                if (!_newMode) curMode = "Edit";
                //در صورت وجود کلمه 
                //SmsFileLink
                //در نسخه کیت
                //لینک فایل به صورت خودکار به متن اس ام اس اضافه شود
                if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                {
                    my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
                else
                {
                    // For order number 17 in new mode this gives
                    // "VelmeRiaNewProductOrderF_17_YYYYMMDDhhmmss.pdf". The link is the base
                    // address, the serial and this name, so it is known before the upload happens.
                    sFileName = "VelmeRia" + curMode + "ProductOrderF_" + my_ProductOrderDATA.OrderNumber + "_" + ordertimefilename + ".pdf";
                    sFileLink = "http://www.vendor-site.example/" + HomePageForm.mySerial + "/" + sFileName;
                }
                // Each Replace swaps every occurrence of its tag, and tags missing from the
                // template are no-ops. The result is only a draft until the user confirms it.
                string myText = my_SMSPooya.SMSBody.Replace("[FullName]", theCustomer.FullName).Replace("[OrderNumber]", my_ProductOrderDATA.OrderNumber.ToString()).Replace("[TotalPrice]", TotalPrice).Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName).Replace("[CurrentDate]", FDate).Replace("[CurrentTime]", FTime).Replace("[FNaghd]", FNaghd).Replace("[FCart]", FCart).Replace("[FCheck]", FCheck).Replace("[FNesieh]", FNesieh).Replace("[Takhfif]", Takhfif).Replace("[CustomerMandeh]", CustomerMandeh).Replace("[FileLink]", sFileLink).Replace("[InvoiceOrSanadDate]", ProductOrderDate).Replace("[InvoiceOrSanadTime]", ProductOrderTime);
                #endregion

                //نمایش فرم تایید بدنه پیامک به کاربر
                SmsPooyaBodyConfirmationForm mysmspanel = new SmsPooyaBodyConfirmationForm(myText);
                // The user may edit the text. Cancel aborts before any PDF export, upload or queue
                // insert.
                if (mysmspanel.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // From here on the confirmed, possibly edited, text is used instead of the
                // generated one.
                myText = mysmspanel.FinalSmsBody;
                //در صورت وجود تگ فایل لینک در بدنه پیامک
                //تولید فایل پی دی اف و آپلود آن به وب سرور
                if (sFileName != "" && my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0)
                {
                    // The order is reloaded by id, so the report reflects the stored order with
                    // the related customer, intermediary, item, product and city objects that
                    // GetGridDtos reads.
                    ProductOrderDATA theProductOrderForSmSFill = m_ProductOrderDA.GetById(my_ProductOrderDATA.ProductOrderId);
                    byte[] pdfBytes = SaveMyProductOrderFReportToPdfFile(theProductOrderForSmSFill, sFileName);
                    // A failed export aborts the whole send, and no message rows are queued.
                    if (pdfBytes == null)
                    {
                        return;
                    }
                    // The PDF travels as base64 inside a JSON body together with the serial and
                    // the file name, so the server can place it at the path the link already
                    // names.
                    string sContent = Convert.ToBase64String(pdfBytes);
                    string apiurl = "http://www.vendor-site.example:8088" + "/" + "Home/SaveSmsFileLink";
                    var client = new RestClient(apiurl);
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    var body = JsonConvert.SerializeObject(new myFileDATA { mySerial = HomePageForm.mySerial, myFileName = sFileName, MyFileContent = sContent });
                    request.AddJsonBody(body);
                    // The await returns control to the WinForms message loop during the upload.
                    // The rest of the method then continues on the UI thread.
                    IRestResponse response = await client.ExecuteAsync(request);
                    // The outcome is shown only as an alert. In both cases the message is still
                    // queued, and the text keeps the link either way.
                    if (response.IsSuccessful)
                    {
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد");
                        alertControl_Message.Show(this, info);
                    }
                    else
                    {
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("آپلود ناموفق فایل ", "فایل گزارش با شکست مواجهه شد\n" + response.ErrorMessage);
                        alertControl_Message.Show(this, info);
                    }
                }
                // Messages are only recorded here, with SendSMS set to false; this method does not
                // transmit anything.
                try
                {
                    //ارسال پیامک به مشتری
                    SMSCenterDATA my_Sms = new SMSCenterDATA();
                    my_Sms.UserId = HomePageForm.CurrentUser_Data.UserId;
                    my_Sms.Number = theCustomer.OfficeMobile;
                    my_Sms.Message = myText;
                    my_Sms.SendSMS = false;
                    string sToDay = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    // The insert date goes through a Shamsi round trip, and the time of day is
                    // stored separately as a string.
                    my_Sms.InsertDate = m_CommonDA.ShamsiToMiladi(sToDay);
                    my_Sms.InsertTime = m_CommonDA.CurrentTimeLong();
                    my_Sms.CustomerId = theCustomer.CustomerId;
                    // The customer's copy is inserted before the extra recipients' copies, so it
                    // does not carry the suffix added below.
                    m_SMSCenterDA.Insert(my_Sms);

                    //اگر شماره موبایل جانبی تعین شده باشد
                    //و در طرف حساب نیز کلید ارسال پیامک به موبایل شخص جانبی فعال باشد
                    //پیامکی به شماره موبایل شخص جانبی نیز ارسال گردد
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") && theCustomer.SmsToMobileJanebi)
                    {
                        // The user name and the customer name are appended only to the extra
                        // copies, so their readers can tell who the message was about.
                        myText += " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        myText += "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                        // The empty filter fetches the stored number list. Each number gets its
                        // own row with the same text, and an empty list adds nothing.
                        List<MobileNumberDTO> myMobileList = m_MobileNumberDA.FindDTO(""); //دریافت لیست شماره موبایل
                        if (myMobileList.Count > 0)
                        {
                            string[] valNumbers = new string[myMobileList.Count];
                            string[] valMessages = new string[myMobileList.Count];

                            for (int i = 0; i < myMobileList.Count; i++)
                            {
                                valNumbers[i] = myMobileList[i].MobileNumber;
                                valMessages[i] = myText;
                                my_Sms = new SMSCenterDATA();
                                my_Sms.UserId = HomePageForm.CurrentUser_Data.UserId;
                                my_Sms.Number = valNumbers[i]; //اینجا شماره گیرندگان وارد شده است
                                my_Sms.Message = valMessages[i];
                                my_Sms.SendSMS = false;
                                sToDay = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                my_Sms.InsertDate = m_CommonDA.ShamsiToMiladi(sToDay);
                                my_Sms.InsertTime = m_CommonDA.CurrentTimeLong();
                                my_Sms.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(my_Sms);

                            }
                        }

                    }




                }
                catch (Exception ex)
                {
                    // A failure part-way through leaves the rows inserted so far in place. Only
                    // the message is shown.
                    XtraMessageBox.Show(this, ex.Message);
                }

            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، \n" +
               " برای ارسال اس ام اس لطفا" +
               "از طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، " +
               "\n " +
               "گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد " +
               "\n " +
               "را علامتدار کنید ."
               , " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region PrintReport
        #region StimulReportSection
        /// <summary>
        /// Draws a fixed caption on each rendered page using vertical, right-to-left, non-wrapping
        /// text. The font size of 8 is multiplied by the page zoom, so the caption keeps its size
        /// relative to the page when the preview is zoomed.
        /// </summary>
        private void StiPage_PagePainting(object sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font and format objects are created and disposed on every paint, so nothing is
            // held between pages.
            using (var font1 = new Font("Tahoma", 8 * (float)((StiPage)sender).Zoom))
            {
                using (var frmt = new StringFormat())
                {
                    frmt.LineAlignment = StringAlignment.Far;
                    frmt.Alignment = StringAlignment.Near;
                    frmt.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap | StringFormatFlags.DirectionRightToLeft;
                    e.Graphics.DrawString(" نرم افزار حسابداری ", font1, Brushes.Black, e.ClientRectangle, frmt);
                }
            }
        }
        //متد چاپ فاکتور سفارش فروش
        //در صورت وجود فایل ریپرت
        //و نام طرح جاری
        //آن فایل خوانده و اطلاعات به آن ارسال و چاپ میشود
        private void PrintMyProductOrderF(ProductOrderDATA myProductOrderPrint)
        {
            // Re-hooked here for the same reason as in the PDF export: the static event must have
            // exactly one handler from this form before rendering.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            // اطلاعات مربوط به گزارش پیش فاکتور فروش را ایجاد میکند
            stiDataSet.ProductOrder_DataSet myDataSet = GetGridDtos(myProductOrderPrint);

            //دریافت نام طرح دلخواه پیش فاکتور فروش ، در صورت شبکه بودن نرم افزار توسط همه کامپیوتر های متصل به بانک اطلاعاتی قابل دسترس خواهد بود
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductOrderF_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;

            // Same layout choice as the PDF export: the per-host "ProductOrderF" setting picks
            // either a stored layout or the embedded report.
            if (RepDefaultName != "" && RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                //فایل طرح دلخواه مورد نظر بازخوانی میشود
                StiUserReportDATA myUserDefaultReport = m_StiUserReportDA.GetByReportName("ProductOrderF", RepDefaultName);
                // A missing stored layout shows a message, re-enables the form and returns without
                // showing anything.
                if (myUserDefaultReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                StiReport myReport = new StiReport();
                myReport.Load(myUserDefaultReport.StiReportFileStream);
                //title of the report
                myReport.ReportName = this.Text;

                //now rendering
                myReport.Compile();
                myReport.RegData("جدول اطلاعات سفارش", myDataSet);
                // Render() is called without an argument here, unlike the export path, because
                // this report is shown to the user.
                myReport.Render();
                myReport.Dictionary.Synchronize();
                // Show(true) opens the rendered report in a modal preview, from which the user can
                // print.
                myReport.Show(true);
            }
            else//اگر در تنظيمات مربوط به كامپيوتر جاری ، طرح پیش فرض نوشته شده باشد
            {
                stiReport_ProductOrderF.ReportName = this.Text; //title of the report
                try
                {
                    //now rendering
                    stiReport_ProductOrderF.Compile();
                    stiReport_ProductOrderF.RegData("جدول اطلاعات سفارش", myDataSet);
                    stiReport_ProductOrderF.Render();
                    stiReport_ProductOrderF.Dictionary.Synchronize();
                    stiReport_ProductOrderF.Show(true);
                }
                catch (Exception ex)
                {
                    // In the embedded-report branch, any failure shows the message and closes the
                    // whole order form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        //متد چاپ فاکتور سفارش فروش
        //در صورت وجود فایل ریپرت
        //و نام طرح جاری
        //آن فایل خوانده و اطلاعات به آن ارسال و چاپ میشود
        private void PrintMyProductOrderK(ProductOrderDATA myProductOrderPrint)
        {
            // Does the same as PrintMyProductOrderF but for the "ProductOrderK" report kind, with
            // its own per-host setting and the embedded stiReport_ProductOrderK. Both read the
            // same dataset from GetGridDtos.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            // اطلاعات مربوط به گزارش پیش فاکتور فروش را ایجاد میکند
            stiDataSet.ProductOrder_DataSet myDataSet = GetGridDtos(myProductOrderPrint);

            //دریافت نام طرح دلخواه پیش فاکتور فروش ، در صورت شبکه بودن نرم افزار توسط همه کامپیوتر های متصل به بانک اطلاعاتی قابل دسترس خواهد بود
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductOrderK_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;

            // An empty name or the default-layout label falls back to the embedded K report.
            if (RepDefaultName != "" && RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                //فایل طرح دلخواه مورد نظر بازخوانی میشود
                StiUserReportDATA myUserDefaultReport = m_StiUserReportDA.GetByReportName("ProductOrderK", RepDefaultName);
                // The same missing-layout handling as the F report path.
                if (myUserDefaultReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                StiReport myReport = new StiReport();
                myReport.Load(myUserDefaultReport.StiReportFileStream);
                //title of the report
                myReport.ReportName = this.Text;

                //now rendering
                myReport.Compile();
                myReport.RegData("جدول اطلاعات سفارش", myDataSet);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                // Opens the rendered K report in a modal preview.
                myReport.Show(true);
            }
            else//اگر در تنظيمات مربوط به كامپيوتر جاری ، طرح پیش فرض نوشته شده باشد
            {
                stiReport_ProductOrderK.ReportName = this.Text; //title of the report
                try
                {
                    //now rendering
                    stiReport_ProductOrderK.Compile();
                    stiReport_ProductOrderK.RegData("جدول اطلاعات سفارش", myDataSet);
                    stiReport_ProductOrderK.Render();
                    stiReport_ProductOrderK.Dictionary.Synchronize();
                    stiReport_ProductOrderK.Show(true);
                }
                catch (Exception ex)
                {
                    // A failure in the embedded K report also closes the form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        #endregion

        //دریافت تمامی اطلاعات مربوطه برای چاپ فاکتور سفارش فروش
        private stiDataSet.ProductOrder_DataSet GetGridDtos(ProductOrderDATA myProductOrderPrint)
        {


            // ایجاد اطلاعات گزارش
            stiDataSet.ProductOrder_DataSet MystiDataSet = new stiDataSet.ProductOrder_DataSet();

            #region ریختن اطلاعات خواسته شده در فیلد های ایجاد شده جدول اطلاعات تجاری
            // Fills four tables: one header row for the order, one row for the customer, one row
            // for the intermediary, and one row per order item. The column names must match the
            // typed dataset's schema, or the indexer throws.
            DataRow myInfo = MystiDataSet.Tables["اطلاعات سفارش"].NewRow();

            myInfo["ProductOrderId"] = myProductOrderPrint.ProductOrderId;
            myInfo["CustomerId"] = myProductOrderPrint.CustomerId;
            // TheUser, TheVaseteh, TheCustomer and the city objects must be loaded on the order.
            // Any null among them throws a NullReferenceException before the report is built.
            myInfo["UserName"] = myProductOrderPrint.TheUser.UserName;
            myInfo["OrderNumber"] = myProductOrderPrint.OrderNumber;
            myInfo["OrderDate"] = myProductOrderPrint.OrderDate;
            myInfo["OrderTime"] = myProductOrderPrint.OrderTime;
            myInfo["Description"] = myProductOrderPrint.Description;
            myInfo["SumMaliat"] = myProductOrderPrint.SumMaliat;
            myInfo["SumAvarez"] = myProductOrderPrint.SumAvarez;
            myInfo["VasetehId"] = myProductOrderPrint.VasetehId;
            myInfo["VasetehName"] = myProductOrderPrint.TheVaseteh.FullName;

            // The header total is recomputed as the sum of the item totals, and an empty item list
            // gives 0. TotalProduct sums the item quantities (Few) in the same way.
            decimal sumTotalPrice = (from item in myProductOrderPrint.TheProductOrderItem select item.TotalPrice).Sum();
            myInfo["TotalPrice"] = sumTotalPrice;
            decimal TotalProduct = (from item in myProductOrderPrint.TheProductOrderItem select item.Few).Sum();
            myInfo["TotalProduct"] = TotalProduct;

            // The header row is added only after all of its fields are set.
            MystiDataSet.Tables["اطلاعات سفارش"].Rows.Add(myInfo);

            //ایجاد ردیفی است که اطلاعات مربوط به طرف حساب در این قسمت رگبادی میشود
            myInfo = MystiDataSet.Tables["اطلاعات طرف حساب"].NewRow();


            myInfo["CustomerId"] = myProductOrderPrint.CustomerId;
            myInfo["CustomerName"] = myProductOrderPrint.TheCustomer.FullName;
            myInfo["CustomerCode"] = myProductOrderPrint.TheCustomer.CustomerCode;
            myInfo["AliasName"] = myProductOrderPrint.TheCustomer.AliasName;
            myInfo["Address"] = myProductOrderPrint.TheCustomer.Address;
            myInfo["OfficeTel"] = myProductOrderPrint.TheCustomer.OfficeTel;
            myInfo["OfficeMobile"] = myProductOrderPrint.TheCustomer.OfficeMobile;
            myInfo["FaxNo"] = myProductOrderPrint.TheCustomer.FaxNo;
            myInfo["EconomicCode"] = myProductOrderPrint.TheCustomer.EconomicCode;
            myInfo["NationCode"] = myProductOrderPrint.TheCustomer.NationCode;
            myInfo["Email"] = myProductOrderPrint.TheCustomer.Email;
            myInfo["WebSite"] = myProductOrderPrint.TheCustomer.WebSite;
            //مانده حساب شخص
            decimal Mandeh = m_CustomerDA.RetMandehHesab(myProductOrderPrint.CustomerId);
            // This is the customer's balance at the moment of printing, so reprinting an old order
            // shows the current balance, not the balance when the order was placed.
            myInfo["Mandeh"] = Mandeh;
            myInfo["CodePosti"] = myProductOrderPrint.TheCustomer.CodePosti;
            myInfo["StateName"] = myProductOrderPrint.TheCustomer.TheCity.StateName;
            myInfo["CityName"] = myProductOrderPrint.TheCustomer.TheCity.CityName;


            // The customer table gets exactly one row.
            MystiDataSet.Tables["اطلاعات طرف حساب"].Rows.Add(myInfo);

            //ایجاد ردیفی است که اطلاعات مربوط به واسطه در این قسمت تشکیل شود
            myInfo = MystiDataSet.Tables["اطلاعات واسطه"].NewRow();


            // The intermediary is filled from its own customer record with the same columns as the
            // customer table, except for the balance.
            myInfo["CustomerId"] = myProductOrderPrint.TheVaseteh.CustomerId;
            myInfo["CustomerName"] = myProductOrderPrint.TheVaseteh.FullName;
            myInfo["CustomerCode"] = myProductOrderPrint.TheVaseteh.CustomerCode;
            myInfo["AliasName"] = myProductOrderPrint.TheVaseteh.AliasName;
            myInfo["Address"] = myProductOrderPrint.TheVaseteh.Address;
            myInfo["OfficeTel"] = myProductOrderPrint.TheVaseteh.OfficeTel;
            myInfo["OfficeMobile"] = myProductOrderPrint.TheVaseteh.OfficeMobile;
            myInfo["FaxNo"] = myProductOrderPrint.TheVaseteh.FaxNo;
            myInfo["EconomicCode"] = myProductOrderPrint.TheVaseteh.EconomicCode;
            myInfo["NationCode"] = myProductOrderPrint.TheVaseteh.NationCode;
            myInfo["Email"] = myProductOrderPrint.TheVaseteh.Email;
            myInfo["WebSite"] = myProductOrderPrint.TheVaseteh.WebSite;
            myInfo["CodePosti"] = myProductOrderPrint.TheVaseteh.CodePosti;
            myInfo["StateName"] = myProductOrderPrint.TheVaseteh.TheCity.StateName;
            myInfo["CityName"] = myProductOrderPrint.TheVaseteh.TheCity.CityName;


            // The intermediary table also gets exactly one row.
            MystiDataSet.Tables["اطلاعات واسطه"].Rows.Add(myInfo);



            // Items are added in list order, so the report shows them in the order held by
            // TheProductOrderItem.
            for (int i = 0; i < myProductOrderPrint.TheProductOrderItem.Count; i++)
            {
                myInfo = MystiDataSet.Tables["اطلاعات اقلام سفارش"].NewRow();

                myInfo["ProductOrderId"] = myProductOrderPrint.ProductOrderId;
                myInfo["ProductOrderItemId"] = myProductOrderPrint.TheProductOrderItem[i].ProductOrderItemId;
                // Each item needs its warehouse, product, product subgroup and main group, and
                // both units loaded.
                myInfo["AnbarName"] = myProductOrderPrint.TheProductOrderItem[i].TheAnbar.AnbarName;
                myInfo["ProductMainGroupName"] = myProductOrderPrint.TheProductOrderItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myInfo["ProductSubGroupName"] = myProductOrderPrint.TheProductOrderItem[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                myInfo["ProductCode"] = myProductOrderPrint.TheProductOrderItem[i].ProductCode;
                myInfo["ProductName"] = myProductOrderPrint.TheProductOrderItem[i].TheProduct.ProductName;
                myInfo["BaseUOMName"] = myProductOrderPrint.TheProductOrderItem[i].TheProduct.theUOM.UOMName;
                myInfo["UOMName"] = myProductOrderPrint.TheProductOrderItem[i].TheUOM.UOMName;
                myInfo["FewInUOM"] = myProductOrderPrint.TheProductOrderItem[i].FewInUOM;
                myInfo["Few"] = myProductOrderPrint.TheProductOrderItem[i].Few;
                myInfo["Price"] = myProductOrderPrint.TheProductOrderItem[i].Price;
                myInfo["DiscountPercent"] = myProductOrderPrint.TheProductOrderItem[i].DiscountPercent;
                myInfo["DiscountValue"] = myProductOrderPrint.TheProductOrderItem[i].DiscountValue;
                myInfo["SubTotalPrice"] = myProductOrderPrint.TheProductOrderItem[i].SubTotalPrice;
                myInfo["Maliat"] = myProductOrderPrint.TheProductOrderItem[i].Maliat;
                myInfo["Avarez"] = myProductOrderPrint.TheProductOrderItem[i].Avarez;
                myInfo["TotalPrice"] = myProductOrderPrint.TheProductOrderItem[i].TotalPrice;
                myInfo["Description"] = myProductOrderPrint.TheProductOrderItem[i].Description;
                //UnitMoadel
                myInfo["UnitMoadel"] = m_CommonDA.FixedMyNumber((myProductOrderPrint.TheProductOrderItem[i].Few * myProductOrderPrint.TheProductOrderItem[i].FewInUOM).ToString(System.Globalization.CultureInfo.InvariantCulture)) + "  " + myProductOrderPrint.TheProductOrderItem[i].TheProduct.theUOM.UOMName;

                // UnitMoadel is Few times FewInUOM, written in invariant culture, passed through
                // FixedMyNumber, then followed by two spaces and the product's base unit name. For
                // example, Few 3 and FewInUOM 12 give 36 followed by the base unit.
                MystiDataSet.Tables["اطلاعات اقلام سفارش"].Rows.Add(myInfo);
            }




            #endregion
            // The caller owns the returned dataset and registers it with RegData.
            return MystiDataSet;
        }
        #endregion
        #region Destroctor
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed designer components and the static page-painting handler are released
            // here; base.Dispose must still run in every case.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // components is set only when the designer created container-owned components, and
            // those are disposed only on an explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on every path, including finalizer calls where disposing is
            // false.
            base.Dispose(disposing);
        }
        #endregion
    }

}
