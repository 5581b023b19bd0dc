/*
 * Renders a pre-invoice with Stimulsoft, either in a viewer or as PDF bytes, and builds and queues
 * SMS messages to a customer about it. Both report methods choose a design from a per-machine
 * setting, keyed by the trimmed, lower-cased host name. A stored design named there is loaded;
 * otherwise the form's built-in stiReport_InvoiceP is used. GetInvoicePGridDtos fills the data set
 * both methods register with the report. The SMS method fills a template from the form's
 * my_PreInvoiceDATA, lets the user edit the result, may upload the PDF over HTTP, and then inserts
 * SMSCenterDATA rows with SendSMS set to false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using DevExpress.XtraBars.Alerter;
using System.Drawing.Design;
using System.Data.SqlClient;
using System.Drawing.Text;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs for each page Stimulsoft paints once it is attached to the static PagePainting
        /// event, and writes a fixed text vertically, right to left, inside the page's client
        /// rectangle. The font size follows the page zoom: at zoom 1.5 it is 8 × 1.5 = 12. The
        /// variable named brush holds the Font. It and the StringFormat are disposed at the end
        /// because a new pair is made for every page painted.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            var brush = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
            var stringFormat = new System.Drawing.StringFormat();
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
            stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", brush, System.Drawing.Brushes.Black, e.ClientRectangle, stringFormat);
            brush.Dispose();
            stringFormat.Dispose();
        }

        /// <summary>
        /// Shows the report for one pre-invoice. An empty setting, or one equal to the default
        /// design name after SafeFarsiStr, selects the built-in report. Any other name loads that
        /// stored "InvoiceP" design. If the stored design is gone, a message is shown, the form is
        /// re-enabled and nothing is printed. Only the stored-design path puts the pre-invoice
        /// number into the report name.
        /// </summary>
        private void PrintMyInvoiceP(PreInvoiceDATA myPreInvoiceWithoutDetail)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            string myReportHeader = "پیش فاکتور";
            // The data is built before the design is chosen, so both paths register the same
            // tables under the same data source name.
            stiDataSet.InvoiceP_DataSet GridDto_InvoiceP = GetInvoicePGridDtos(myPreInvoiceWithoutDetail.PreInvoiceId);

            string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceP_RepDefaultName");
            // This is a static designer setting, so it stays set for every later report in the
            // process, not just this one.
            StiDesigner.DontAskSaveReport = true;

            if (s != "" && s != SafeFarsiStr("طرح پیش فرض"))
            {
                var myStireportFileData = m_StiUserReportDA.GetByReportName("InvoiceP", s);
                if (myStireportFileData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A new StiReport is loaded from the stored stream, so the form's built-in report
                // is not touched on this path.
                var report = new StiReport();
                report.Load(myStireportFileData.StiReportFileStream);

                var tt = $"{this.Text}-{myReportHeader} شماره {myPreInvoiceWithoutDetail.PreInvoiceNumber}";
                report.ReportName = tt;

                // Data is registered on the compiled report and then rendered. Synchronize then
                // updates the report dictionary from the registered data before the viewer opens.
                report.Compile();
                report.RegData("جداول پیش فاکتور", GridDto_InvoiceP);
                report.Render();
                report.Dictionary.Synchronize();
                report.Show(true);
                return;
            }
            else
            {
                // The built-in report's name gets the header text but not the pre-invoice number,
                // unlike the stored-design path.
                stiReport_InvoiceP.ReportName = this.Text + "-" + myReportHeader;
            }
            // Only the built-in path is wrapped. Any failure in compiling, rendering or showing
            // displays the message and closes the whole form.
            try
            {
                stiReport_InvoiceP.Compile();
                stiReport_InvoiceP.RegData("جداول پیش فاکتور", GridDto_InvoiceP);
                stiReport_InvoiceP.Render();
                stiReport_InvoiceP.Dictionary.Synchronize();
                stiReport_InvoiceP.Show(true);
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Renders the same report as PrintMyInvoiceP with the same design choice, but exports it
        /// as PDF instead of showing it. The export goes to the Report folder under the application
        /// start-up path, using myFileName. The bytes are read back and the file is deleted. For
        /// example, "A.pdf" becomes StartupPath\Report\A.pdf for the time it exists. The method
        /// returns null when the stored design is missing, and also when the built-in path throws;
        /// in that case it also closes the form.
        /// </summary>
        private byte[] SaveMyInvoicePReportToPdfFile(PreInvoiceDATA myPreInvoiceWithoutDetail, string myFileName)
        {
            byte[] myFileContent = null;

            // The watermark handler is attached here as well, so exported PDFs get the same
            // painted text as printed ones.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            string myReportHeader = "پیش فاکتور";
            stiDataSet.InvoiceP_DataSet GridDto_InvoiceP = GetInvoicePGridDtos(myPreInvoiceWithoutDetail.PreInvoiceId);

            string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceP_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;

            if (s != "" && s != SafeFarsiStr("طرح پیش فرض"))
            {
                var myStireportFileData = m_StiUserReportDA.GetByReportName("InvoiceP", s);
                if (myStireportFileData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return myFileContent;
                }
                var report = new StiReport();
                report.Load(myStireportFileData.StiReportFileStream);

                var tt = $"{this.Text}-{myReportHeader} شماره {myPreInvoiceWithoutDetail.PreInvoiceNumber}";
                report.ReportName = tt;

                report.Compile();
                report.RegData("جداول پیش فاکتور", GridDto_InvoiceP);
                report.Render(false);
                report.Dictionary.Synchronize();
                // The file is written, read into memory and deleted in that order. A second call
                // with the same name overwrites and then removes the same path.
                report.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);
                myFileContent = System.IO.File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                System.IO.File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
            }
            else
            {
                stiReport_InvoiceP.ReportName = this.Text + "-" + myReportHeader;
                try
                {
                    // Render(false) is used here, unlike the viewer path, before the PDF export.
                    stiReport_InvoiceP.Compile();
                    stiReport_InvoiceP.RegData("جداول پیش فاکتور", GridDto_InvoiceP);
                    stiReport_InvoiceP.Render(false);
                    stiReport_InvoiceP.Dictionary.Synchronize();
                    stiReport_InvoiceP.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);
                    myFileContent = System.IO.File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                    System.IO.File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                    return myFileContent;
                }
            }

            return myFileContent;
        }

        /// <summary>
        /// Sends a pre-invoice notice to one customer. It checks for the customer's mobile number,
        /// then the global SendSMS switch, then the sender number, in that order. It then fills the
        /// template and asks the user to confirm the text. After that it may upload the PDF, and
        /// finally it queues the messages. Most template values come from the form's
        /// my_PreInvoiceDATA rather than from theCustomer. theCustomer supplies the mobile number,
        /// the id and the names for the extra copies. Because the method is async void, the caller
        /// gets control back at the upload await and cannot wait for it to finish.
        /// </summary>
        public async void SendPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya, bool _newMode)
        {
            // Only an empty string is treated as "no mobile". The check runs before any setting is
            // read.
            if (theCustomer.OfficeMobile == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FullName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // When the global switch is off, the else branch only shows instructions and nothing
            // is built or queued.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The current date, converted to Shamsi, fills [CurrentDate]; CurrentTimeLong
                // fills [CurrentTime].
                string tDateTime = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                //گرفتن تاریخ و ساعت فعلی 
                string tCurrentTime = m_CommonDA.CurrentTimeLong();
                //گزارشهای مربوط به فاکتور
                string fTotalPrice = string.Format("{0:N0}", my_PreInvoiceDATA.TotalPrice);
                // Pre-invoices carry no payment or discount breakdown here. These tokens are
                // therefore replaced with empty strings, which removes them from the text.
                string fFNaghd = "";
                string fFCart = "";
                string fFCheck = "";
                string fFNesieh = "";
                string fTakhfif = "";
                string fCustomerMandeh = "";
                //--------------گزارش مانده حساب
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {
                    // The balance is only queried when the template uses [CustomerMandeh]. It is
                    // read for my_PreInvoiceDATA.CustomerId. For example, 1500000 gives "1,500,000
                    // <unit> بدهکار" (digit grouping follows the current culture), -2500 gives
                    // "2,500 <unit> بستانکار", and 0 gives "صفر".
                    decimal tXCustomerMandeh = m_CustomerDA.RetMandehHesab(my_PreInvoiceDATA.CustomerId);
                    if (tXCustomerMandeh > 0)
                    {
                        fCustomerMandeh = string.Format("{0:N0}", tXCustomerMandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار";
                    }
                    else
                    {
                        if (tXCustomerMandeh < 0)
                        {
                            fCustomerMandeh = string.Format("{0:N0}", Math.Abs(tXCustomerMandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                        }
                        else
                        {
                            fCustomerMandeh = "صفر";
                        }
                    } //if (tXCustomerMandeh > 0)
                } //if(my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]")>0) 

                //تاریخ و ساعت فاکتور
                var tXFactorDate = my_PreInvoiceDATA.PreInvoiceDate;
                // The Substring offsets expect a Shamsi date shaped like YYYY/MM/DD and a time
                // shaped like HH:MM:SS. Those become the stamp YYYYMMDDHHMMSS. A shorter string
                // makes Substring throw ArgumentOutOfRangeException.
                var tXFactorTime = my_PreInvoiceDATA.TimeUser;
                string tPreInvoiceDate1 = m_CommonDA.MiladiToShamsi(tXFactorDate);
                string yy = tPreInvoiceDate1.Substring(0, 4);
                string mm = tPreInvoiceDate1.Substring(5, 2);
                string dd = tPreInvoiceDate1.Substring(8, 2);
                string h1 = tXFactorTime.Substring(0, 2);
                string m1 = tXFactorTime.Substring(3, 2);
                string s1 = tXFactorTime.Substring(6, 2);
                string hs = h1 + m1 + s1;
                string tXFileName = yy + mm + dd + hs;
                string myFileLink = "";
                string myFileName = "";

                // The New/Edit marker goes into the file name, so a new and an edited version of
                // the same pre-invoice get different names.
                string x = "New";
                if (!_newMode) x = "Edit";
                // When the feature string lacks "SmsFileLink", myFileName and myFileLink stay
                // empty. The replace chain then removes [FileLink], and the upload block below is
                // skipped.
                if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                {
                    my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
                else
                {

                    // For example, edit mode, type T, number 25 and the stamp above give
                    // "VelmeRiaEditInvoiceT_25_YYYYMMDDHHMMSS.pdf".
                    myFileName = $"VelmeRia{x}Invoice{my_PreInvoiceDATA.PreInvoiceType.ToString()}_{my_PreInvoiceDATA.PreInvoiceNumber.ToString()}_{tXFileName}.pdf";
                    // The link is built from HomePageForm.mySerial and the file name. The upload
                    // body sends the same serial and name.
                    myFileLink = $"http://files.example/{HomePageForm.mySerial}/{myFileName}";
                }

                // The replacements run in this order on the template text. A value that itself
                // contains a later token, such as a name containing "[TotalPrice]", is also
                // replaced by the later step.
                var orgBody = my_SMSPooya.SMSBody.Replace("[FullName]", my_PreInvoiceDATA.theCustomer.FullName).
                    Replace("[InvoiceNumber]", my_PreInvoiceDATA.PreInvoiceNumber.ToString()).
                    Replace("[TotalPrice]", fTotalPrice).
                    Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName).
                    Replace("[CurrentDate]", tDateTime).
                    Replace("[CurrentTime]", tCurrentTime).
                    Replace("[FNaghd]", fFNaghd).
                    Replace("[FCart]", fFCart).
                    Replace("[FCheck]", fFCheck).
                    Replace("[FNesieh]", fFNesieh).
                    Replace("[Takhfif]", fTakhfif).
                    Replace("[CustomerMandeh]", fCustomerMandeh).
                    Replace("[FileLink]", myFileLink).
                    Replace("[InvoiceOrSanadDate]", tPreInvoiceDate1).
                    Replace("[InvoiceOrSanadTime]", tXFactorTime);

                // The user can edit the text in the dialog, and FinalSmsBody is what gets queued.
                // Cancel returns before any upload or insert.
                var theSmsPooyaBodyConfirmationForm = new SmsPooyaBodyConfirmationForm(orgBody);
                if (theSmsPooyaBodyConfirmationForm.ShowDialog() == DialogResult.Cancel)
                    return;
                var myText = theSmsPooyaBodyConfirmationForm.FinalSmsBody;

                // The upload runs only when the body has the placeholder and the feature kit
                // gave a file name.
                if (my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0 && myFileName != "")
                {
                    #region "Upload PDF"
                    PreInvoiceDATA myPreInvoiceWithoutDetail;
                    // The header is reloaded by id from the data layer, not taken from the form's
                    // my_PreInvoiceDATA, and then passed to the PDF export.
                    myPreInvoiceWithoutDetail = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(my_PreInvoiceDATA.PreInvoiceId);
                    // The PDF is exported to a temporary file under Report, read back into memory
                    // and deleted. If the export fails, the method returns null and the SMS is
                    // not queued.
                    var myBaseFileContent = SaveMyInvoicePReportToPdfFile(myPreInvoiceWithoutDetail, myFileName);
                    if (myBaseFileContent == null)
                        return;
                    // The PDF bytes are base64-encoded so they can travel as a string property in
                    // the JSON body.
                    string myFileContent = Convert.ToBase64String(myBaseFileContent);


                    //***********************UpLoad FileReport************************
                    var client = new RestSharp.RestClient(@"http://files.example:8088" + "/Home/SaveSmsFileLink");
                    client.Timeout = -1;
                    var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    // The body carries the serial, the file name and the encoded content, matching
                    // the path used in myFileLink.
                    var myFileData = new myFileDATA { mySerial = HomePageForm.mySerial, myFileName = myFileName, MyFileContent = myFileContent };

                    var body = JsonConvert.SerializeObject(myFileData);
                    request.AddJsonBody(body);
                    var response = await client.ExecuteAsync(request);
                    // The upload result only chooses which alert to show. A failed upload does not
                    // stop the messages below from being queued with the link already in their
                    // text.
                    if (response.IsSuccessful)
                    {
                        var alertInfo = new AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد");
                        alertControl_Message.Show(this, alertInfo);
                    }
                    else
                    {
                        var alertInfo = new AlertInfo("آپلود ناموفق فایل ", "فایل گزارش با شکست مواجهه شد\n" + response.ErrorMessage);
                        alertControl_Message.Show(this, alertInfo);
                    }
                    #endregion
                }

                // Nothing is sent from this method. Each message becomes an SMSCenterDATA row
                // inserted through m_SMSCenterDA with SendSMS set to false.
                try
                {
                    #region "Send SMS To Customer"
                    var mySMSCenterDATA = new SMSCenterDATA();
                    mySMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    mySMSCenterDATA.Number = theCustomer.OfficeMobile;

                    mySMSCenterDATA.Message = myText;
                    mySMSCenterDATA.SendSMS = false;
                    // The current time is converted to a Shamsi string and back with
                    // ShamsiToMiladi to get InsertDate. The time of day is stored separately in
                    // InsertTime.
                    var d = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    mySMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(d);
                    mySMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    mySMSCenterDATA.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(mySMSCenterDATA);
                    #endregion

                    // Copies go out only when both the per-machine "SmsToMobileJanebi" setting and
                    // the customer's own flag are true.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") && theCustomer.SmsToMobileJanebi)
                    {
                        #region "Sms To Mobile Janebi"
                        // The user and customer suffix is added after the customer's row was
                        // inserted, so only the extra copies carry it.
                        myText = myText + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        myText = myText + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                        // Every number FindDTO("") returns gets its own row with the same text. An
                        // empty list inserts nothing more.
                        var myMobileNumberDTOList = m_MobileNumberDA.FindDTO("");
                        if (myMobileNumberDTOList.Count > 0)
                        {
                            string[] myXNumber = new string[myMobileNumberDTOList.Count];
                            string[] myXMessage = new string[myMobileNumberDTOList.Count];
                            for (int i = 0; i < myMobileNumberDTOList.Count; i++)
                            {
                                myXNumber[i] = myMobileNumberDTOList[i].MobileNumber;
                                myXMessage[i] = myText;
                                //-----------------
                                mySMSCenterDATA = new SMSCenterDATA();
                                mySMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                mySMSCenterDATA.Number = myXNumber[i];
                                mySMSCenterDATA.Message = myXMessage[i];
                                mySMSCenterDATA.SendSMS = false;
                                d = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                mySMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(d);
                                mySMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                mySMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(mySMSCenterDATA);
                            }
                        }
                        #endregion
                    } //if(m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().ToLower(), "SmsToMobileJanebi"))
                }
                catch (Exception ex)
                {
                    // Any failure while building or inserting rows is shown as a message and ends
                    // the method.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }//if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds the report data set from three tables: the pre-invoice header, its customer and
        /// its items. Each query shows its own error and keeps going; an empty header ends it with
        /// the tables read so far.
        /// </summary>
        private stiDataSet.InvoiceP_DataSet GetInvoicePGridDtos(int preInvoiceId)
        {
            // The typed data set gives the named tables their columns. The three queries fill them
            // one after another, each on its own connection from SplashForm.ConStr.
            var GridDto_InvoiceP = new stiDataSet.InvoiceP_DataSet();

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;

                    cmd.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.Users.UserName, dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate," +
               "  dbo.PreInvoice.SubTotalPrice, dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.TotalCharge, dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, dbo.PreInvoice.SumMaliat, " +
               " dbo.PreInvoice.SumAvarez, dbo.PreInvoice.TimeUser, dbo.PreInvoice.Description " +
               " FROM         dbo.PreInvoice INNER JOIN " +
                  " dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId  " +
                  " WHERE (dbo.PreInvoice.PreInvoiceId =@PreInvoiceId ) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PreInvoiceId", preInvoiceId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query wait without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill writes into the table with this name. The null check and the
                            // later code look up that table by the same name.
                            da.Fill(GridDto_InvoiceP, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            //بدست آوردن اطلاعات طرف حساب فاکتور
            if (GridDto_InvoiceP.Tables["اطلاعات فاکتور"].Rows.Count == 0)
                return GridDto_InvoiceP;
            // Only the first header row's CustomerId is used. The customer query and the balance
            // depend on it.
            int TheCustomerId_ = Convert.ToInt32(GridDto_InvoiceP.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;

                    // The LEFT OUTER JOIN on City keeps customers with no matching city; ISNULL
                    // then turns their StateName, CityName and Job into empty strings.
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  " +
                " dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  " +
                " '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName , dbo.Customer.Picture, dbo.Customer.DigitalSignature, ISNULL(dbo.Customer.Job , '') AS Job " +
                " FROM  dbo.Customer LEFT OUTER JOIN " +
                " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE(dbo.Customer.CustomerId = @CustomerId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", TheCustomerId_);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDto_InvoiceP, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            //بدست آوردن مانده طرف حساب فاکتور
            decimal x = m_CustomerDA.RetMandehHesab(TheCustomerId_);
            // Mandeh is selected as 0.0 in the customer query and is overwritten here with the
            // live balance, when the customer row was read.
            if (GridDto_InvoiceP.Tables["اطلاعات طرف حساب"].Rows.Count > 0)
                GridDto_InvoiceP.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = x;


            //بدست آوردن اطلاعات اقلام فاکتور
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;

                    // The INNER JOINs drop an item whose warehouse, product-warehouse link,
                    // product, subgroup, main group or either unit is missing. JozPrice,
                    // UnitMoadel and UnitPriceAfterDiscount are selected as placeholders and
                    // filled in the loop below.
                    cmd.CommandText = @" SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoiceItem.PreInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                      dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.PreInvoiceItem.FewInUOM, 
                      dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez, 
                      dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.Description, dbo.Product.Makan , 
                      0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount
FROM         dbo.PreInvoiceItem INNER JOIN
                      dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                      dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
                      INNER JOIN
                      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.UOMId = UOM_1.UOMId 
Where (dbo.PreInvoiceItem.PreInvoiceId=@PreInvoiceId) ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PreInvoiceId", preInvoiceId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDto_InvoiceP, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Each item row gets its derived columns from values already in the row.
            // Convert.ToDecimal throws InvalidCastException on a DBNull in any of these columns.
            for (int i = 0; i < GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal tXFew_ = Convert.ToDecimal(GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal tXFewInUOM = Convert.ToDecimal(GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string tXBaseUOMName = Convert.ToString(GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal tXPrice = Convert.ToDecimal(GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal tXDiscountValue = Convert.ToDecimal(GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal tXMaliat = Convert.ToDecimal(GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal tXAvarez = Convert.ToDecimal(GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // For example, Few 3, FewInUOM 12, base unit "pcs" and Price 120000 with
                // DiscountValue 30000 give UnitMoadel "36 pcs" (after FixedMyNumber), JozPrice
                // 120000 / 12 = 10000 and UnitPriceAfterDiscount 120000 − 30000 / 3 = 110000. A
                // zero Few or FewInUOM makes the decimal division throw DivideByZeroException.
                GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(tXFew_ * tXFewInUOM)) + " " + tXBaseUOMName;
                GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = tXPrice / tXFewInUOM;
                GridDto_InvoiceP.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = tXPrice - (tXDiscountValue / tXFew_);
            }
            // The set is returned even when a query failed, with whatever tables were filled.
            return GridDto_InvoiceP;
        }
    }
}
