/*
 * Queues SMS messages for the form's customer by inserting SMSCenterDATA rows through
 * m_SMSCenterDA with SendSMS set to false; nothing here transmits them. All three methods pass the
 * same gate first: the SendSMS software setting must be on, and the ShomarehFerestandeh setting,
 * stored in the shared _ShomarehFerestandeh field, must be non-empty. SendSMSToOneCustomer can
 * append the customer's balance, while SendPooyaSMSToOneCustomer fills a placeholder template from
 * my_InvoiceDATA, lets the user confirm or edit it, and can upload a PDF of the invoice over HTTP
 * before queuing. Both customer methods also queue copies to every number from m_MobileNumberDA
 * when this machine and the customer both enable SmsToMobileJanebi.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Alerter;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RestSharp;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        #region SMS


        /// <summary>
        /// Queues one message to _MobileNumber with the MyName setting appended on a new line, and
        /// records custid as the customer. Unlike the two customer methods, it neither checks a
        /// customer record nor sends copies to other numbers.
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int custid)
        {
            // Only the empty string is rejected here, and silently, with no message box.
            if (_MobileNumber == "") return;
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                // Written to the form field, not a local, so the value read here stays visible to
                // other members of the partial class after the call.
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.smspanel.example دریافت نمائید .", "شماره فرستنده"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                string _to = "";
                string _body = "";
                // For _SMSText "Thanks" and MyName "Shop", the queued message is "Thanks\nShop".
                string _SMSTextFinal = _SMSText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                _to = _MobileNumber;
                _body = _SMSTextFinal;
                try
                {
                    Welvevik.MODEL.DATA.SMSCenterDATA my_SMSCenterDATA = new MODEL.DATA.SMSCenterDATA();
                    my_SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    my_SMSCenterDATA.Number = _to;
                    my_SMSCenterDATA.Message = _body;
                    // False marks the row as queued but not yet sent.
                    my_SMSCenterDATA.SendSMS = false;
                    // InsertDate receives DateTime.Now after a round trip to a Shamsi string and
                    // back, not DateTime.Now directly.
                    string tt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    my_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(tt);
                    my_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    my_SMSCenterDATA.CustomerId = custid;
                    m_SMSCenterDA.Insert(my_SMSCenterDATA);
                }
                catch (Exception exp)
                {
                    // Any failure while building or inserting the row is shown and swallowed, so
                    // the caller gets no signal that nothing was queued.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message);
                }
            }
            else
            {
                // Reached when the SendSMS setting is off; the user is told how to enable it and
                // nothing is queued.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }



        /// <summary>
        /// Queues a message to the customer's OfficeMobile, optionally followed by the customer's
        /// balance and then the MyName signature, and may queue copies of it to the side numbers.
        /// </summary>
        public void SendSMSToOneCustomer(Welvevik.MODEL.DATA.CustomerData theCustomer, string _SMSText, bool _SendMandehTaraf)
        {
            // An empty mobile is reported to the user with the customer's name before returning,
            // instead of returning silently.
            if (theCustomer.OfficeMobile == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, " برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.smspanel.example دریافت نمائید .", "شماره فرستنده"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                string _to = "";
                string _body = "";
                string _SMSTextFinal = _SMSText;
                if (_SendMandehTaraf)
                {
                    // The sign of RetMandehHesab picks the wording: positive is shown as an amount
                    // the customer owes, negative as a credit with the sign removed by Math.Abs,
                    // and zero as a fixed sentence.
                    decimal _mandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (_mandeh > 0)
                    {
                        // N0 formats with group separators and no decimals, so 1234567.8 becomes
                        // 1,234,568 (separators depend on culture), followed by the UnitMali
                        // label.
                        _SMSTextFinal = _SMSTextFinal + "اکنون شما مبلغ " + string.Format("{0:N0}", _mandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                    }
                    else if (_mandeh < 0)
                    {
                        _SMSTextFinal = _SMSTextFinal + "اکنون شما مبلغ " + string.Format("{0:N0}", Math.Abs(_mandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                    }
                    else
                    {
                        _SMSTextFinal += " مانده حساب شما صفر می باشد . ";
                    }
                }
                // The signature is added after any balance text, so it always ends the message.
                _SMSTextFinal = _SMSTextFinal + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                _to = theCustomer.OfficeMobile;
                _body = _SMSTextFinal;
                try
                {
                    Welvevik.MODEL.DATA.SMSCenterDATA my_SMSCenterDATA = new MODEL.DATA.SMSCenterDATA();
                    my_SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    my_SMSCenterDATA.Number = _to;
                    my_SMSCenterDATA.Message = _body;
                    my_SMSCenterDATA.SendSMS = false;
                    string tt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    my_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(tt);
                    my_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    my_SMSCenterDATA.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(my_SMSCenterDATA);

                    // Copies are queued only when both the per-machine setting, looked up by the
                    // trimmed, lowercased host name, and the customer's own SmsToMobileJanebi flag
                    // are true.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") == true)
                    {
                        if (theCustomer.SmsToMobileJanebi == true)
                        {
                            // The customer's row was already inserted with the shorter _body, so
                            // only the copies carry the current user name and the customer's name
                            // appended here.
                            _body = _body + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                            _body = _body + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                            // FindDTO with an empty filter supplies the copy recipients; each
                            // returned number gets its own row, and an empty list queues no
                            // copies.
                            IList<MODEL.DTO.MobileNumberDTO> finallist = m_MobileNumberDA.FindDTO("");
                            if (finallist.Count > 0)
                            {
                                string[] _to2 = new string[finallist.Count];
                                string[] _body2 = new string[finallist.Count];
                                for (int i = 0; i < finallist.Count; i++)
                                {
                                    _to2[i] = finallist[i].MobileNumber;
                                    _body2[i] = _body;
                                    // A new SMSCenterDATA is created for each recipient instead of
                                    // reusing the object already passed to Insert.
                                    my_SMSCenterDATA = new MODEL.DATA.SMSCenterDATA();
                                    my_SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    my_SMSCenterDATA.Number = _to2[i];
                                    my_SMSCenterDATA.Message = _body2[i];
                                    my_SMSCenterDATA.SendSMS = false;
                                    tt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    my_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(tt);
                                    my_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                    // Copies are recorded under the customer's id, not under the
                                    // recipient.
                                    my_SMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                    m_SMSCenterDA.Insert(my_SMSCenterDATA);
                                }
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // A failure inside the copy loop also lands here, after the customer's row and
                    // possibly some copies were already inserted.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ",
                   MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }



        /// <summary>
        /// Fills the template in my_SMSPooya.SMSBody from the form's current invoice, lets the user
        /// edit or cancel it, optionally uploads the invoice PDF, then queues it the same way as
        /// SendSMSToOneCustomer. Being async void, it returns to its caller at the upload's await,
        /// and callers cannot wait for it to finish.
        /// </summary>
        public async void SendPooyaSMSToOneCustomer(Welvevik.MODEL.DATA.CustomerData theCustomer, Welvevik.MODEL.DATA.SMSPooyaDATA my_SMSPooya, decimal FrmMali_Takhfif, bool _newMode, bool _DontSendSmsLinkFile)
        {
            if (theCustomer.OfficeMobile == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, " برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.smspanel.example دریافت نمائید .", "شماره فرستنده"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                string _MySMSTextFinal = "";

                string n_Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                string n_Time = m_CommonDA.CurrentTimeLong();
                // [TotalPrice] is TotalPrice plus SumMaliatSatri, SumAvarezSatri and GerdShodeh,
                // so 100000 + 9000 + 0 + 0 is shown as 109,000.
                string n_hazineh = string.Format("{0:N0}", (this.my_InvoiceDATA.TotalPrice + this.my_InvoiceDATA.SumMaliatSatri + this.my_InvoiceDATA.SumAvarezSatri + this.my_InvoiceDATA.GerdShodeh));
                string n_F_Naghd = string.Format("{0:N0}", (this.my_InvoiceDATA.FNaghd));
                string n_F_Cart = string.Format("{0:N0}", (this.my_InvoiceDATA.FCart));
                string n_f_check = string.Format("{0:N0}", (this.my_InvoiceDATA.FCheck));
                string n_f_nesieh = string.Format("{0:N0}", (this.my_InvoiceDATA.FNesieh));
                string n_f_takhfif = string.Format("{0:N0}", (FrmMali_Takhfif));
                string n_CustomerMandeh = "";
                // The balance is queried only when the template contains [CustomerMandeh];
                // otherwise that value stays empty. It uses the invoice's CustomerId, not
                // theCustomer.
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {
                    decimal _mandeh = m_CustomerDA.RetMandehHesab(this.my_InvoiceDATA.CustomerId);
                    if (_mandeh > 0)
                    {
                        n_CustomerMandeh = string.Format("{0:N0}", (_mandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار";
                    }
                    else if (_mandeh < 0)
                    {
                        n_CustomerMandeh = string.Format("{0:N0}", Math.Abs(_mandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                    }
                    else
                    {
                        n_CustomerMandeh = "صفر";
                    }
                }
                DateTime my_InvoiceOrSanadDATE = this.my_InvoiceDATA.InvoiceDate;
                string my_InvoiceOrSanadTime = this.my_InvoiceDATA.TimeUser;

                // The substrings expect the Shamsi date as yyyy?MM?dd and TimeUser as HH?mm?ss,
                // with separators at fixed positions, giving my_YearFinal as yyyyMMddHHmmss.
                // Shorter strings throw ArgumentOutOfRangeException, which no try block here
                // catches.
                string my_StringInvoiceOrSanadDate = m_CommonDA.MiladiToShamsi(my_InvoiceOrSanadDATE);
                string my_DateYear = my_StringInvoiceOrSanadDate.Substring(0, 4);
                string my_DateMonth = my_StringInvoiceOrSanadDate.Substring(5, 2);
                string my_DateDay = my_StringInvoiceOrSanadDate.Substring(8, 2);

                string my_TimtHour = my_InvoiceOrSanadTime.Substring(0, 2);
                string my_TimtMinute = my_InvoiceOrSanadTime.Substring(3, 2);
                string my_TimtSec = my_InvoiceOrSanadTime.Substring(6, 2);

                string my_Time3w = my_TimtHour + my_TimtMinute + my_TimtSec;
                string my_YearFinal = my_DateYear + my_DateMonth + my_DateDay + my_Time3w;
                string my_linkFile = "";
                string my_FilenameCreated = "";
                // my_where puts New or Edit into the file name, based on _newMode.
                string my_where = "New";
                if (_newMode == false) my_where = "Edit";
                // Without the SmsFileLink feature in SplashForm._Kit, [FileLink] is removed from
                // the template itself. The upload step checks the template for [FileLink], so this
                // also skips the upload.
                if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                {
                    my_SMSPooya.SMSBody = my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
                else
                {
                    if (_DontSendSmsLinkFile == false)
                    {
                        // For New mode, InvoiceType 2, InvoiceNumber 15 and timestamp T, the name
                        // is VelmeRiaNewInvoice2_15_T.pdf. The link puts HomePageForm.mySerial
                        // before it, the same serial and name sent with the upload below.
                        my_FilenameCreated = "VelmeRia" + my_where + "Invoice" + this.my_InvoiceDATA.InvoiceType + "_" + this.my_InvoiceDATA.InvoiceNumber + "_" + my_YearFinal + ".pdf";
                        my_linkFile = "http://" + "smsfiles.example" + "/" + HomePageForm.mySerial + "/" + my_FilenameCreated;
                    }
                    else
                    {
                        my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                    }
                }
                // Each placeholder is matched exactly and case-sensitively, and any placeholder
                // not listed stays in the text. [FileLink] becomes the link built above, or empty
                // when none was built.
                _MySMSTextFinal = my_SMSPooya.SMSBody.Replace("[FullName]", this.my_InvoiceDATA.theCustomer.FullName)
                                                    .Replace("[InvoiceNumber]", this.my_InvoiceDATA.InvoiceNumber.ToString())
                                                    .Replace("[TotalPrice]", n_hazineh)
                                                    .Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName)
                                                    .Replace("[CurrentDate]", n_Date)
                                                    .Replace("[CurrentTime]", n_Time)
                                                    .Replace("[FNaghd]", n_F_Naghd)
                                                    .Replace("[FCart]", n_F_Cart)
                                                    .Replace("[FCheck]", n_f_check)
                                                    .Replace("[FNesieh]", n_f_nesieh)
                                                    .Replace("[Takhfif]", n_f_takhfif)
                                                    .Replace("[CustomerMandeh]", n_CustomerMandeh).Replace("[FileLink]", my_linkFile)
                                                    .Replace("[InvoiceOrSanadDate]", my_StringInvoiceOrSanadDate)
                                                    .Replace("[InvoiceOrSanadTime]", my_InvoiceOrSanadTime);
                // The user sees the filled text and can change it. Cancel abandons the whole send,
                // including the upload and queuing; otherwise FinalSmsBody replaces the generated
                // text.
                using (SmsPooyaBodyConfirmationForm confirmationForm = new SmsPooyaBodyConfirmationForm(_MySMSTextFinal))
                {
                    if (confirmationForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
                    _MySMSTextFinal = confirmationForm.FinalSmsBody;
                }
                // The check reads the template, not the final text, so the upload still runs if
                // the user removed the link while editing.
                if (my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0 && _DontSendSmsLinkFile == false)
                {
                    InvoiceData InvoiceWithoutDetail = m_InvoiceDA.GetInvoiceWithoutDetailById(this.my_InvoiceDATA.InvoiceId);
                    // A null result from SaveMyInvoiceXReportToPdfFile ends the method without
                    // queuing any SMS.
                    var fileBytes = SaveMyInvoiceXReportToPdfFile(InvoiceWithoutDetail, my_FilenameCreated);
                    if (fileBytes == null)
                        return;
                    string my_FileContentEncode = Convert.ToBase64String(fileBytes);

                    var client = new RestClient($"http://{"smsfiles.example"}" + ":8088" + "/Home/SaveSmsFileLink");
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    // The PDF goes Base64-encoded in a JSON body with the serial and file name,
                    // matching the path placed in my_linkFile.
                    var json = JsonConvert.SerializeObject(new myFileDATA { mySerial = HomePageForm.mySerial, myFileName = my_FilenameCreated, MyFileContent = my_FileContentEncode });
                    request.AddJsonBody(json);
                    // While the upload runs, the UI message loop keeps working; the rest of the
                    // method continues afterwards on the UI context.
                    IRestResponse response = await client.ExecuteAsync(request);
                    // The result is only shown as an alert. On failure, the SMS is still queued
                    // with the link in it.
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
                    Welvevik.MODEL.DATA.SMSCenterDATA my_SMSCenterDATA = new MODEL.DATA.SMSCenterDATA();
                    my_SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    my_SMSCenterDATA.Number = theCustomer.OfficeMobile;
                    my_SMSCenterDATA.Message = _MySMSTextFinal;
                    my_SMSCenterDATA.SendSMS = false;
                    string tt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    my_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(tt);
                    my_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    my_SMSCenterDATA.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(my_SMSCenterDATA);

                    // Same copy rule as SendSMSToOneCustomer: both the machine setting and the
                    // customer flag must be true.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") == true)
                    {
                        if (theCustomer.SmsToMobileJanebi == true)
                        {
                            // This appends to _MySMSTextFinal after the customer's row was
                            // inserted, so only the copies include the user and customer names.
                            _MySMSTextFinal = _MySMSTextFinal + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                            _MySMSTextFinal = _MySMSTextFinal + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;

                            IList<MODEL.DTO.MobileNumberDTO> finallist = m_MobileNumberDA.FindDTO("");
                            if (finallist.Count > 0)
                            {
                                string[] _to2 = new string[finallist.Count];
                                string[] _body2 = new string[finallist.Count];
                                for (int i = 0; i < finallist.Count; i++)
                                {
                                    _to2[i] = finallist[i].MobileNumber;
                                    _body2[i] = _MySMSTextFinal;
                                    my_SMSCenterDATA = new MODEL.DATA.SMSCenterDATA();
                                    my_SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    my_SMSCenterDATA.Number = _to2[i];
                                    my_SMSCenterDATA.Message = _body2[i];
                                    my_SMSCenterDATA.SendSMS = false;
                                    tt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    my_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(tt);
                                    my_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                    my_SMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                    m_SMSCenterDA.Insert(my_SMSCenterDATA);
                                }
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Errors from inserting the customer's row or the copies are shown here.
                    // Earlier failures, such as the substring parsing or the upload, are not
                    // caught by this block.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message);
                }
            }
            else
            {
                // Reached when SendSMS is off; nothing is built, uploaded or queued.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ",
                   MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }



        #endregion SMS

    }

}
