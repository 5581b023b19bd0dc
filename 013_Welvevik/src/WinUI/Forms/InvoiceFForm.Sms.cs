/*
 * Builds outgoing SMS texts for a customer or a bare mobile number and stores each one as an
 * SMSCenterDATA row through m_SMSCenterDA, with SendSMS left false. All three methods share the
 * same gate: the "SendSMS" setting must be on and the "ShomarehFerestandeh" sender number, which
 * each method reloads into the form field _ShomarehFerestandeh, must be non-empty; otherwise they
 * show a message box and store nothing. SendPooyaSMSToOneCustomer fills a placeholder template
 * from the form's my_InvoiceDATA, lets the user confirm or edit the text, and may upload a PDF of
 * the invoice before storing. The two customer methods can also store copies for the numbers
 * listed by m_MobileNumberDA.
 */
#region

using System;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Newtonsoft.Json;
using RestSharp;


#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
         

        #region "Helper"

        /// <summary>
        /// Stores one message for a raw mobile number, with the "MyName" setting appended as a
        /// signature on a new line; custid is saved on the row as given.
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText,int custid)
        {
            // An empty number returns without any message box, unlike the customer methods, which
            // warn about a missing mobile.
            if (_MobileNumber == "")
            {
                return;
            }

            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                // The sender number is only checked for being non-empty here; the stored
                // SMSCenterDATA row does not carry it.
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(
                        "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .",
                        "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                    return;
                }

                string _Number = "";
                string _Message = "";
              
                    // For example, text "Thanks" and a MyName setting of "Shop" give
                    // "Thanks\nShop".
                    var strSMSText = _SMSText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                    _Number = _MobileNumber;
                    _Message = strSMSText;
               

                try
                {
                    var theSms = new SMSCenterDATA();
                    theSms.UserId = HomePageForm.CurrentUser_Data.UserId;
                    theSms.Number = _Number;
                    theSms.Message = _Message;
                    theSms.SendSMS = false;
                    // InsertDate comes from converting the current time to a shamsi string and
                    // back to miladi through m_CommonDA, while InsertTime comes separately from
                    // CurrentTimeLong.
                    var shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    theSms.InsertDate = m_CommonDA.ShamsiToMiladi(shamsi);
                    theSms.InsertTime = m_CommonDA.CurrentTimeLong();
                    theSms.CustomerId = custid;
                    m_SMSCenterDA.Insert(theSms);
                }
                catch (Exception exc)
                {
                    // Any failure while building or inserting the row is reported with the
                    // exception text only; nothing is rethrown to the caller.
                    XtraMessageBox.Show(this, exc.Message);
                }
            }
            else
            {
                // Reached when the "SendSMS" setting is off, so nothing is stored.
                XtraMessageBox.Show(this,
                    "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .",
                    " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Stores one message for the customer's OfficeMobile. When useSMSPooya is false, the text
        /// may get a balance sentence and always gets the "MyName" signature; when it is true,
        /// _SMSText is stored as given, apart from the copies made below.
        /// </summary>
        public void SendSMSToOneCustomer(CustomerData theCustomer, string _SMSText, bool _SendMandehTaraf,bool useSMSPooya)
        {
            // Unlike the raw-number method, a missing mobile is reported to the user with the
            // customer's first and last name.
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName +
                                    " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(
                        "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .",
                        "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                    return;
                }

                string _Number = "";
                string _Message = "";

                // strSMSText starts as the caller's text and only grows by appending, so the
                // balance sentence and signature always come after it.
                var strSMSText = _SMSText;
                if (!useSMSPooya)
                {
                    // _SendMandehTaraf only matters when useSMSPooya is false, because this check
                    // sits inside that branch.
                    if (_SendMandehTaraf)
                    {

                        // RetMandehHesab's sign picks the wording: a positive balance uses the
                        // debtor phrasing, a negative one the creditor phrasing with Math.Abs, and
                        // zero a fixed sentence.
                        var mande = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                        if (mande > 0)
                        {
                            // {0:N0} prints the amount with group separators and no decimals in
                            // the current culture; in an en-US culture 1500000 becomes
                            // "1,500,000", followed by the "UnitMali" print setting.
                            strSMSText = strSMSText + "اکنون شما مبلغ " +
                                         string.Format("{0:N0}", mande) +
                                         " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                        }
                        else if (mande < 0)
                        {
                            // For example, a balance of -250000 prints as "250,000" with the
                            // creditor wording, since the sign is carried by the phrase and not
                            // the number.
                            strSMSText = strSMSText + "اکنون شما مبلغ " +
                                         string.Format("{0:N0}", Math.Abs(mande)) +
                                         " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                        }
                        else
                        {
                            strSMSText += " مانده حساب شما صفر می باشد . ";
                        }
                    }
                }

                // The signature is added after the balance sentence, so it stays on its own last
                // line.
                if (!useSMSPooya)
                {
                    strSMSText = strSMSText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                }
                _Number = theCustomer.OfficeMobile;
                _Message = strSMSText;

                try
                {
                    var theSms = new SMSCenterDATA();
                    theSms.UserId = HomePageForm.CurrentUser_Data.UserId;
                    theSms.Number = _Number;
                    theSms.Message = _Message;
                    theSms.SendSMS = false;
                    var shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    theSms.InsertDate = m_CommonDA.ShamsiToMiladi(shamsi);
                    theSms.InsertTime = m_CommonDA.CurrentTimeLong();
                    theSms.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(theSms);
                    // Copies are made only when both the per-machine "SmsToMobileJanebi" default,
                    // looked up by the trimmed lower-case host name, and the customer's own
                    // SmsToMobileJanebi flag are true.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                        "SmsToMobileJanebi") && theCustomer.SmsToMobileJanebi)
                    {
                        // The user and customer names are appended only to the copies; the
                        // customer's own row above was already inserted with the shorter text.
                        _Message = _Message + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        _Message = _Message + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                        // FindDTO("") supplies the list of extra numbers; an empty list means no
                        // copies.
                        var theListDTO = m_MobileNumberDA.FindDTO("");
                        if (theListDTO.Count > 0)
                        {
                            var arrayNumber = new string[theListDTO.Count];
                            var arrayText = new string[theListDTO.Count];
                            // Each copy is its own row with the customer's CustomerId, so it is
                            // linked to that customer even though its Number differs. If an insert
                            // throws partway, the rows inserted before it remain.
                            for (var i = 0; i < theListDTO.Count; i++)
                            {
                                arrayNumber[i] = theListDTO[i].MobileNumber;
                                arrayText[i] = _Message;
                                theSms = new SMSCenterDATA();
                                theSms.UserId = HomePageForm.CurrentUser_Data.UserId;
                                theSms.Number = arrayNumber[i];
                                theSms.Message = arrayText[i];
                                theSms.SendSMS = false;
                                shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                theSms.InsertDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                theSms.InsertTime = m_CommonDA.CurrentTimeLong();
                                theSms.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(theSms);
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // One handler covers both the customer's row and all copies.
                    XtraMessageBox.Show(this, exc.Message);
                }
            }
            else
            {
                // Shown when the "SendSMS" setting is off; nothing is stored.
                XtraMessageBox.Show(
                    "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .",
                    " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Fills the SMSPooyaDATA template from the form's current my_InvoiceDATA, shows it for
        /// confirmation, optionally uploads an invoice PDF, then stores the message and any copies.
        /// It is async void, so callers cannot await it, and it continues after the awaited upload.
        /// </summary>
        public async void SendPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya, decimal FrmMali_Takhfif, bool _newMode, bool _DontSendSmsLinkFile)
        {
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FullName +
                                    " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(
                        "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .",
                        "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                    return;
                }

                #region "Ready My Sms Body"

                // shamsi and currentTime fill [CurrentDate] and [CurrentTime] and are taken once,
                // before the dialog, so they reflect when the text was prepared.
                var shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                var currentTime = m_CommonDA.CurrentTimeLong();
                // The total in the text is TotalPrice plus SumMaliatSatri, SumAvarezSatri and
                // GerdShodeh; for example 1000000 + 90000 + 0 + (-90) is shown as "1,089,910" in
                // an en-US culture.
                var invoiceTotalWithMaliat = string.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh);
                var fNaghd = string.Format("{0:N0}", my_InvoiceDATA.FNaghd);
                var fCart = string.Format("{0:N0}", my_InvoiceDATA.FCart);
                var fCheck = string.Format("{0:N0}", my_InvoiceDATA.FCheck);
                var fNesieh = string.Format("{0:N0}", my_InvoiceDATA.FNesieh);
                // The discount comes from the FrmMali_Takhfif argument and not from
                // my_InvoiceDATA.
                var fTakhfif = string.Format("{0:N0}", FrmMali_Takhfif);
                var mande = "";
                // The balance lookup runs only when the template uses [CustomerMandeh], and it
                // uses the invoice's CustomerId instead of theCustomer. If it doesn't run, the
                // placeholder is replaced with an empty string.
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {
                    var CustomerMandehHesab = m_CustomerDA.RetMandehHesab(my_InvoiceDATA.CustomerId);
                    if (CustomerMandehHesab > 0)
                    {
                        mande = string.Format("{0:N0}", CustomerMandehHesab) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                " بدهکار";
                    }
                    else
                    if (CustomerMandehHesab < 0)
                    {
                        mande = string.Format("{0:N0}", Math.Abs(CustomerMandehHesab)) + " " +
                                m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                    }
                    else
                    {
                        mande = "صفر";
                    }
                }

                #endregion "Ready My Sms Body"


                // The substrings below assume a shamsi date shaped with year at positions 0–3,
                // month at 5–6 and day at 8–9, and a time with hours, minutes and seconds at
                // positions 0, 3 and 6.
                var invDate = my_InvoiceDATA.InvoiceDate;
                var invTime = my_InvoiceDATA.TimeUser;
                var invoiceDate = m_CommonDA.MiladiToShamsi(invDate);
                var y = invoiceDate.Substring(0, 4);
                var m = invoiceDate.Substring(5, 2);
                var d = invoiceDate.Substring(8, 2);
                var invtime1 = invTime.Substring(0, 2);
                var invtime2 = invTime.Substring(3, 2);
                var invtime3 = invTime.Substring(6, 2);
                // Dropping the separators turns a time shaped hh?mm?ss into six digits hhmmss.
                var invtime = invtime1 + invtime2 + invtime3;

                // The tracking code is eight date digits, six time digits, then the invoice
                // number; invoice number 57 gives fourteen digits followed by "57".
                var trackingCode = y + m + d + invtime + my_InvoiceDATA.InvoiceNumber;

                var fileUrl = "";
                var nameFile = "";
                // newhatee_vararasel is "New" for a new invoice and "Edit" otherwise, and only
                // affects the PDF file name.
                var newhatee_vararasel = "New";
                if (!_newMode)
                {
                    newhatee_vararasel = "Edit";
                }

                // Without "SmsFileLink" in SplashForm._Kit, or when _DontSendSmsLinkFile is true,
                // [FileLink] is removed from the template itself. That later makes the upload
                // check fail, so no PDF is created or sent.
                if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                {
                    my_SMSPooya.SMSBody = my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
                else if (!_DontSendSmsLinkFile)
                {
                    // For invoice type 1 and number 57 in new mode this gives
                    // "VelmeRiaNewInvoice1_57_" plus the tracking code and ".pdf"; the same
                    // nameFile is used for the link, the saved PDF and the upload.
                    nameFile = "VelmeRia" + newhatee_vararasel + "Invoice" + my_InvoiceDATA.InvoiceType.ToString() + "_" + my_InvoiceDATA.InvoiceNumber + "_" + trackingCode + ".pdf";
                    fileUrl = "http://invoice-files.example/" + HomePageForm.mySerial + "/" +
                              nameFile;
                }
                else
                {
                    my_SMSPooya.SMSBody = my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
              
                // Placeholders not listed here stay in the text as literal brackets. [FullName]
                // comes from my_InvoiceDATA.theCustomer rather than the theCustomer argument.
                var myText = (my_SMSPooya.SMSBody
                        .Replace("[FullName]", my_InvoiceDATA.theCustomer.FullName)
                        .Replace("[InvoiceNumber]", my_InvoiceDATA.InvoiceNumber.ToString())
                        .Replace("[TotalPrice]", invoiceTotalWithMaliat)
                        .Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName)
                        .Replace("[CurrentDate]", shamsi)
                        .Replace("[CurrentTime]", currentTime)
                        .Replace("[FNaghd]", fNaghd)
                        .Replace("[FCart]", fCart)
                        .Replace("[FCheck]", fCheck)
                        .Replace("[FNesieh]", fNesieh)
                        .Replace("[Takhfif]", fTakhfif)
                        .Replace("[CustomerMandeh]", mande)
                        .Replace("[FileLink]", fileUrl)
                        .Replace("[InvoiceOrSanadDate]", invoiceDate)
                        .Replace("[InvoiceOrSanadTime]", invTime)
                    );


                // Cancel ends the method before any upload or insert; otherwise the possibly
                // edited FinalSmsBody replaces myText.
                var frmSmsBody = new SmsPooyaBodyConfirmationForm(myText);
                if (frmSmsBody.ShowDialog() == DialogResult.Cancel)
                {
                    frmSmsBody.Dispose();
                    return;
                }
                myText = frmSmsBody.FinalSmsBody;
                frmSmsBody.Dispose();

                // This checks the template, not the confirmed text, so deleting the link in the
                // dialog does not stop the upload, and the upload is skipped wherever [FileLink]
                // was stripped above.
                if (my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0 && !_DontSendSmsLinkFile)
                {
                    var myinvoiceforreport = m_InvoiceDA.GetInvoiceWithoutDetailById(my_InvoiceDATA.InvoiceId);
                    // The report is rebuilt from a fresh GetInvoiceWithoutDetailById read, and its
                    // bytes are sent as Base64 inside JSON.
                    var file = SaveMyInvoiceFReportToPdfFile(myinvoiceforreport, nameFile);
                    var base64String = Convert.ToBase64String(file);

                    var clientfile = new RestClient("http://invoice-files.example:8088" + "/Home/SaveSmsFileLink");
                    // A Timeout of -1 means the request has no client-side time limit in this
                    // RestSharp version.
                    clientfile.Timeout = -1;
                    var requestfile = new RestRequest(Method.POST);
                    requestfile.AddHeader("Content-Type", "application/json");
                    // The body object is serialized to a JSON string first and then passed to
                    // AddJsonBody.
                    var myjsonbody = JsonConvert.SerializeObject(new myFileDATA()
                    {
                        mySerial = HomePageForm.mySerial,
                        myFileName = nameFile,
                        MyFileContent = base64String
                    });
                    requestfile.AddJsonBody(myjsonbody);
                    // The UI thread is released while awaiting; on return the code continues on
                    // the form's context.
                    var response = await clientfile.ExecuteAsync(requestfile);
                    // Success or failure only shows an alert; the message is stored either way,
                    // with the link text already included.
                    if (response.IsSuccessful)
                    {
                        var myAlertinfo = new AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد");
                        alertControl_Message.Show(this, myAlertinfo);
                    }
                    else
                    {
                        var myAlertinfo = new AlertInfo("آپلود ناموفق فایل ", "فایل گزارش با شکست مواجهه شد\n" + response.ErrorMessage);
                        alertControl_Message.Show(this, myAlertinfo);
                    }
                }
              



                // Storing mirrors SendSMSToOneCustomer: one row for OfficeMobile with the
                // confirmed text, then optional copies.
                try
                {
                    var theSms = new SMSCenterDATA();
                    theSms.UserId = HomePageForm.CurrentUser_Data.UserId;
                    theSms.Number = theCustomer.OfficeMobile;
                    theSms.Message = myText;
                    theSms.SendSMS = false;
                    var shamsi1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    theSms.InsertDate = m_CommonDA.ShamsiToMiladi(shamsi1);
                    theSms.InsertTime = m_CommonDA.CurrentTimeLong();
                    theSms.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(theSms);
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                        "SmsToMobileJanebi") && theCustomer.SmsToMobileJanebi)
                    {
                        // The user and customer names are appended after the customer's row is
                        // inserted, so only the copies carry them.
                        myText = myText + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        myText = myText + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                        var theListDTO = m_MobileNumberDA.FindDTO("");
                        if (theListDTO.Count > 0)
                        {
                            var arrayNumber = new string[theListDTO.Count];
                            var arrayText = new string[theListDTO.Count];
                            for (var i = 0; i < theListDTO.Count; i++)
                            {
                                arrayNumber[i] = theListDTO[i].MobileNumber;
                                arrayText[i] = myText;
                                theSms = new SMSCenterDATA();
                                theSms.UserId = HomePageForm.CurrentUser_Data.UserId;
                                theSms.Number = arrayNumber[i];
                                theSms.Message = arrayText[i];
                                theSms.SendSMS = false;
                                shamsi1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                theSms.InsertDate = m_CommonDA.ShamsiToMiladi(shamsi1);
                                theSms.InsertTime = m_CommonDA.CurrentTimeLong();
                                theSms.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(theSms);
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Failures in storing are shown as a message box; an upload failure is handled
                    // above through the alert instead.
                    XtraMessageBox.Show(this, exc.Message);
                }
            }
            else
            {
                // Shown when the "SendSMS" setting is off, before any template work or dialog.
                XtraMessageBox.Show(
                    "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .",
                    " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

    }
}
