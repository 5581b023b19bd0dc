/*
 * Builds an invoice SMS for one customer from a template, can upload a PDF of the invoice to a
 * file server, and stores the resulting messages through m_SMSCenterDA.
 * SendInvoiceDPooyaSMSToOneCustomer checks the mobile number and sender settings, fills the
 * template's bracketed tokens from my_SpeedInvoiceDATA and the customer, and lets the user confirm
 * or edit the text. When the template still carries [FileLink], it calls
 * SaveMyInvoiceSReportToPdfFile, which renders a stored user design or the form's embedded report
 * to a temporary PDF and returns its bytes, or null after showing a message. Both methods read
 * shared form state: my_SpeedInvoiceDATA, the DA fields and the feature string SplashForm._Kit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using System.Security.Policy;
using RestSharp;
using System.IO;
using Stimulsoft.Report.Components;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using System.Data.SqlClient;
using Application = System.Windows.Forms.Application;
using DevExpress.DataAccess.Sql;
using System.Dynamic;
using Newtonsoft.Json;
using DevExpress.Utils.Text;
using DevExpress.XtraRichEdit.Commands;
using Stimulsoft.Report.Design;
using DevExpress.XtraBars.Alerter;
using System.IO.Compression;
using System.Net;
using System.Net.NetworkInformation;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {

        #region My PrivateMethods ...
        /// <summary>
        /// Nothing is stored unless the number, the SendSMS setting and the sender number all pass,
        /// and the user confirms the text. _newMode only selects the "New" or "Edit" part of the
        /// uploaded file name.
        /// </summary>
        private async void SendInvoiceDPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya, bool _newMode)
        {
            // Only the empty string is caught here; a customer with no number stops the method
            // after a warning, before any setting is read.
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FullName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // When this setting is false, the else branch at the end only shows an information
            // message and nothing is built or stored.
            bool b_SendSMS_InThisPc = m_SoftwareSettingDA.GetBoolByName("SendSMS");
            if (b_SendSMS_InThisPc == true)
            {
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                {
                    XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\n" +
                        "شماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                string CurrentMiladiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                string CurrentTime = m_CommonDA.CurrentTimeLong();
                // The invoice amounts use the N0 format, so they are rounded to whole numbers and
                // get group separators for the current culture.
                string TotalPrice = string.Format("{0:N0}", my_SpeedInvoiceDATA.TotalPrice);
                string FNaghd = string.Format("{0:N0}", my_SpeedInvoiceDATA.FNaghd);
                string Fcart = string.Format("{0:N0}", my_SpeedInvoiceDATA.Fcart);
                string FNesieh = string.Format("{0:N0}", my_SpeedInvoiceDATA.FNesieh);
                string TotalDiscount = string.Format("{0:N0}", my_SpeedInvoiceDATA.TotalDiscount);

                string s_CustomerMandeh = "";
                // The customer's account is queried only when the template uses [CustomerMandeh].
                // Otherwise the token has nothing to replace and s_CustomerMandeh stays empty.
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {
                    decimal m_Mandeh = 0;
                    m_Mandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);

                    // A positive value is shown with the UnitMali unit and one suffix, a negative
                    // value as its absolute value with the other suffix, and zero as a fixed word.
                    // For example -1500 becomes "1,500" plus the unit and the second suffix.
                    if (m_Mandeh > 0)
                    {

                        s_CustomerMandeh = string.Format("{0:N0}", m_Mandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار";

                    }
                    else if (m_Mandeh < 0)
                    {
                        s_CustomerMandeh = string.Format("{0:N0}", (Math.Abs(m_Mandeh))) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                    }
                    else
                    {
                        s_CustomerMandeh = "صفر";
                    }
                }
                DateTime ST = my_SpeedInvoiceDATA.StartDate;
                string STime = my_SpeedInvoiceDATA.StartTime;
                string VDate = m_CommonDA.MiladiToShamsi(ST);
                // The substrings assume a "yyyy/MM/dd" shape, taking indexes 0-3, 5-6 and 8-9 and
                // dropping the separators at 4 and 7. A shorter string throws here, outside the
                // try block.
                string DYear = VDate.Substring(0, 4);
                string DMonth = VDate.Substring(5, 2);
                string DDay = VDate.Substring(8, 2);
                // StartTime is read as "HH:mm:ss", so "14:03:07" becomes "140307". VTime joins the
                // eight date digits and these six into a 14-character stamp, which keeps file
                // names for the same invoice distinct.
                string xHOUR = STime.Substring(0, 2);
                string xMinute = STime.Substring(3, 2);
                string xSecond = STime.Substring(6, 2);
                string VCTime = xHOUR + xMinute + xSecond;
                string VTime = DYear + DMonth + DDay + VCTime;

                string myLinkFileFile = "";
                string myFileName = "";
                string EditType = "New";
                if (!_newMode)
                {
                    EditType = "Edit";
                }
                // When the kit string lacks SmsFileLink, the token is removed from the template
                // itself. The upload check below then finds no [FileLink] and is skipped, and
                // myFileName stays empty.
                if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                {
                    my_SMSPooya.SMSBody = my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
                else
                {
                    // The file name combines the edit type, the invoice id and the VTime stamp.
                    // The link is the server folder for this serial plus that name, so it points
                    // to where the upload below sends the file.
                    myFileName = "VelmeRia" + EditType + "InvoiceD_" + my_SpeedInvoiceDATA.SpeedInvoiceId + "_" + VTime + ".pdf";
                    myLinkFileFile = "http://files.example/" + HomePageForm.mySerial + "/" + myFileName;
                }

                // Each Replace swaps one token for its value; tokens missing from the template are
                // simply not found. Any other bracketed text is left as written.
                string myText = my_SMSPooya.SMSBody
                    .Replace("[FullName]", theCustomer.FullName)
                    .Replace("[SpeedInvoiceId]", my_SpeedInvoiceDATA.SpeedInvoiceId.ToString())
                    .Replace("[TotalPrice]", TotalPrice)
                    .Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName)
                    .Replace("[CurrentDate]", CurrentMiladiDate)
                    .Replace("[CurrentTime]", CurrentTime)
                    .Replace("[FNaghd]", FNaghd)
                    .Replace("[FCart]", Fcart)
                    .Replace("[FNesieh]", FNesieh)
                    .Replace("[Takhfif]", TotalDiscount)
                    .Replace("[CustomerMandeh]", s_CustomerMandeh)
                    .Replace("[FileLink]", myLinkFileFile)
                    .Replace("[InvoiceOrSanadDate]", VDate)
                    .Replace("[InvoiceOrSanadTime]", STime);

                // The dialog shows the filled text and can change it. Cancel ends the method
                // before any upload or database insert, and otherwise FinalSmsBody replaces the
                // text.
                SmsPooyaBodyConfirmationForm SmsBodyframe = new SmsPooyaBodyConfirmationForm(myText);
                if (SmsBodyframe.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                myText = SmsBodyframe.FinalSmsBody;

                #region Up Load File To Server ...
                // This tests the template, not the edited message, so removing the link in the
                // dialog does not skip the upload.
                if (my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0)
                {
                    //فایل را تولید ( و در فولدر پروژه ذخیره کن)
                    //فایل ۶۴ بیتی
                    //آن فایل را بخوان و چند تابع منتظر اجرا کن
                    byte[] myPdfBytes = SaveMyInvoiceSReportToPdfFile(my_SpeedInvoiceDATA.SpeedInvoiceId, myFileName);
                    // A null result means the report could not be produced and a message was
                    // already shown, so no SMS is stored either.
                    if (myPdfBytes == null)
                    {
                        return;
                    }
                    string ms64_MyPDFText = Convert.ToBase64String(myPdfBytes);

                    var client = new RestClient("http://files.example:8088" + "/" + "Home" + "/" + "SaveSmsFileLink");
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    var myFileData = new myFileDATA()
                    {
                        mySerial = HomePageForm.mySerial,
                        myFileName = myFileName,
                        MyFileContent = ms64_MyPDFText
                    };

                    string Result_InvoiceSetting = Newtonsoft.Json.JsonConvert.SerializeObject(myFileData);
                    request.AddJsonBody(Result_InvoiceSetting);
                    // The method yields to the UI thread while the POST runs. Success or failure
                    // only changes which alert appears; in both cases the code goes on to store
                    // the SMS.
                    IRestResponse response = await client.ExecuteAsync(request);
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
                #endregion Up Load File To Server
                try
                {
                    SMSCenterDATA newSMSCenterDATA = new SMSCenterDATA();
                    newSMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    newSMSCenterDATA.Number = theCustomer.OfficeMobile;
                    newSMSCenterDATA.Message = myText;
                    // The record is saved with SendSMS set to false; this method does not send
                    // anything itself.
                    newSMSCenterDATA.SendSMS = false;
                    string myDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    // InsertDate goes through the Shamsi string and back, so it holds the date
                    // that string carries, while the clock time is kept separately in InsertTime.
                    newSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(myDate);
                    newSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    newSMSCenterDATA.CustomerId = theCustomer.CustomerId;

                    m_SMSCenterDA.Insert(newSMSCenterDATA);

                    // This per-computer flag is looked up by the lowercased host name. Extra
                    // copies go out only when both this PC and the customer have SmsToMobileJanebi
                    // set.
                    bool b_thisKomputer_SmsToMobileJanebi = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                    if (b_thisKomputer_SmsToMobileJanebi == true && theCustomer.SmsToMobileJanebi == true)
                    {
                        // The user and customer names are added only after the customer's own
                        // record is stored, so only the extra copies carry them.
                        myText = myText + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        myText = myText + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                        // Each number returned by FindDTO("") gets its own record with the same
                        // text. With no numbers, no extra records are written.
                        List<MobileNumberDTO> myMoNumDTOs = m_MobileNumberDA.FindDTO("");
                        if (myMoNumDTOs.Count > 0)
                        {
                            string[] myNumbers = new string[myMoNumDTOs.Count];
                            string[] myTexts = new string[myMoNumDTOs.Count];
                            for (int i = 0; i < myMoNumDTOs.Count; i++)
                            {
                                myNumbers[i] = myMoNumDTOs[i].MobileNumber;
                                myTexts[i] = myText;
                                //پیامکها ارسال شوند

                                newSMSCenterDATA = new SMSCenterDATA();
                                newSMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                newSMSCenterDATA.Number = myNumbers[i];
                                newSMSCenterDATA.Message = myTexts[i];
                                newSMSCenterDATA.SendSMS = false;
                                myDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                newSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(myDate);
                                newSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                newSMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(newSMSCenterDATA);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // An exception here stops the remaining inserts, and any rows already written
                    // stay in place.
                    XtraMessageBox.Show(this, ex.Message);
                }


            }
            else
            {
                XtraMessageBox.Show(
                    "کاربر گرامی ، \n" +
                    "برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ،" +
                    " \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد " +
                    " \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        /// <summary>
        /// The caller passes the name used in the link, and the temporary PDF gets that name before
        /// it is deleted. The result is null when the stored design is missing or the embedded
        /// report throws.
        /// </summary>
        private byte[] SaveMyInvoiceSReportToPdfFile(int SpeedInvoiceId, string myFileName)
        {
            byte[] returnValue = null;
            // Removing the handler before adding it keeps repeated calls from attaching
            // StiPage_PagePainting more than once.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;

            //--------------------------------------------------
            speedInvoiceD_DataSet ds = GetInvoiceDGridDtos(SpeedInvoiceId);
            // Columns for features missing from the kit string are removed from the item table
            // before the data is registered with the report.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            //--------------------------------------------------

            string myUserReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceD_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // An empty name, or the default-design name, uses the form's embedded
            // stiReport_SpeedInvoiceD; any other name loads that design from m_StiUserReportDA.
            if (myUserReportName != "" && myUserReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA MySimpleSTI_USER_REPORT = m_StiUserReportDA.GetByReportName("InvoiceD", myUserReportName);
                if (MySimpleSTI_USER_REPORT == null)
                {
                    // A missing design shows a message and re-enables the form, and the method
                    // returns null.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                }
                else
                {
                    StiReport myReport = new StiReport();
                    // The stored design is loaded, compiled and then given the data set under the
                    // name the report expects before rendering.
                    myReport.Load(MySimpleSTI_USER_REPORT.StiReportFileStream);
                    myReport.ReportName = this.Text;
                    myReport.Compile();
                    myReport.RegData("جدول اطلاعات فاکتور", ds);
                    myReport.Render();
                    myReport.Dictionary.Synchronize();
                    // The PDF is written under the Report folder of the startup path, read back
                    // into memory and deleted, so only the bytes remain.
                    myReport.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);
                    returnValue = File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                    File.Delete(Application.StartupPath + "\\Report\\" + myFileName);

                }
            }
            //----------------------------------------------------------------------------
            else
            {
                stiReport_SpeedInvoiceD.ReportName = this.Text;
                try
                {
                    stiReport_SpeedInvoiceD.Compile();
                    stiReport_SpeedInvoiceD.RegData("جدول اطلاعات فاکتور", ds);
                    stiReport_SpeedInvoiceD.Render();
                    stiReport_SpeedInvoiceD.Dictionary.Synchronize();
                    stiReport_SpeedInvoiceD.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);
                    returnValue = File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                    File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
                }
                catch (Exception ex)
                {
                    // On any failure the error is shown, the form is closed, and null is returned.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
            return returnValue;
        }
    }
} // end namespace
