/*
 * Queues SMS messages about a customer into the SMSCenter table rather than sending them, renders
 * a PDF receipt that an SMS can link to, and keeps the form's balance box in step with its payment
 * boxes. Both send methods pass the same gates in the same order: a customer mobile number, the
 * SendSMS setting and a sender number. SendPooyaSMSToOneCustomer also fills a template's
 * placeholders, lets the user edit the text in a confirmation dialog, and may call
 * SaveMyResidReportToPdfFile and post the PDF to a file server before queuing. In both send
 * methods, copies to the numbers from MobileNumberDA are queued only when the caller's flag, this
 * machine's setting and the customer's own flag are all on. The edit handlers recompute Mandeh as
 * the amount minus the sum of six payment parts.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Welvevik.WinUI.Forms.stiDataSet;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Builds a customer message and a separate copy message from the caller's two texts. The
        /// copy text names the customer in the third person. It stores the customer row and then
        /// one row per copy number. Nothing goes out from here: every message becomes an SMSCenter
        /// row.
        /// </summary>
        public void SendSMSToOneCustomer(Welvevik.MODEL.DATA.CustomerData theCustomer, string _SMSText, string _SMSTextJanebi, bool _SendToMobileJanebi)
        {
            // Only an empty string stops here. The warning names the customer by first and last
            // name and nothing is queued.
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // When the SendSMS setting is off, the else branch at the end shows how to turn
            // sending on for this computer, and nothing is queued.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
            {
                // The sender number goes into the form field _ShomarehFerestandeh, so after this
                // call the field holds the latest setting even when it is empty and the method
                // returns.
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                string[] _CellNumber = new string[1];
                string[] _TextMessage = new string[1];
                // From here on the customer text and the copy text grow side by side, so every
                // sentence added to one has a matching sentence in the other.
                string _SMSText1 = _SMSText;
                string _SMSText1Janebi = _SMSTextJanebi;
                // The balance sentence is added only while the send-balance check box is ticked.
                // Without it both texts carry just the caller's words and the signature.
                if (checkEdit_SendMandeh.Checked == true)
                {
                    // A positive balance is reported as a debt (بدهکار) and a negative one as a
                    // credit (بستانکار), printed as its absolute value. For example, -1500000
                    // becomes "1,500,000" in an en-US style culture. The money unit comes from the
                    // print settings. A zero balance gets a fixed sentence with no amount.
                    decimal _Mandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (_Mandeh > 0)
                    {
                        _SMSText1 = _SMSText1 + "اکنون شما مبلغ " + string.Format("{0:N0}", _Mandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                        _SMSText1Janebi = _SMSText1Janebi + "اکنون " + theCustomer.FirstName + " " + theCustomer.LastName + " مبلغ " + string.Format("{0:N0}", _Mandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشد . ";
                    }
                    else if (_Mandeh < 0)
                    {
                        _SMSText1 = _SMSText1 + "اکنون شما مبلغ " + string.Format("{0:N0}", Math.Abs(_Mandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                        _SMSText1Janebi = _SMSText1Janebi + "اکنون " + theCustomer.FirstName + " " + theCustomer.LastName + " مبلغ " + string.Format("{0:N0}", Math.Abs(_Mandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشد . ";
                    }
                    else
                    {
                        _SMSText1 = _SMSText1 + " مانده حساب شما صفر می باشد . ";
                        _SMSText1Janebi = _SMSText1Janebi + "مانده حساب " + theCustomer.FirstName + " " + theCustomer.LastName + " صفر می باشد.";
                    }
                }
                // The MyName setting is appended after a newline to both texts, so the signature
                // is always the last line apart from the user name that copies get later.
                _SMSText1 = _SMSText1 + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                _SMSText1Janebi = _SMSText1Janebi + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                _CellNumber[0] = theCustomer.OfficeMobile;
                _TextMessage[0] = _SMSText1;
                try
                {
                    // The row is stored with SendSMS set to false. Its UserId is the logged-in
                    // user and its CustomerId is this customer, including on copy rows sent to
                    // other numbers.
                    MODEL.DATA.SMSCenterDATA smsMood = new MODEL.DATA.SMSCenterDATA();
                    smsMood.UserId = HomePageForm.CurrentUser_Data.UserId;
                    smsMood.Number = theCustomer.OfficeMobile;
                    smsMood.Message = _SMSText1;
                    smsMood.SendSMS = false;
                    // InsertDate is made by turning now into a Shamsi string and back through
                    // m_CommonDA. The time of day is stored on its own in InsertTime as the
                    // CurrentTimeLong string.
                    string _shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    smsMood.InsertDate = m_CommonDA.ShamsiToMiladi(_shamsiDate);
                    smsMood.InsertTime = m_CommonDA.CurrentTimeLong();
                    smsMood.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(smsMood);
                    // Copies need all three switches: this parameter, the SmsToMobileJanebi
                    // setting of this machine (looked up by its trimmed, lower-cased host name)
                    // and the customer's SmsToMobileJanebi flag.
                    if (_SendToMobileJanebi == true)
                    {
                        // m_MyPcDefaultDA is created on first use and kept in the form field for
                        // later calls.
                        if (m_MyPcDefaultDA == null)
                            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
                        bool _SmsToMobileJanebi = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                        if (theCustomer.SmsToMobileJanebi == true && _SmsToMobileJanebi == true)
                        {
                            // The current user name is added only to the copy text, after the
                            // customer row has been stored, so the customer never sees it.
                            _SMSText1Janebi = _SMSText1Janebi + "  کاربر:" + HomePageForm.CurrentUser_Data.UserName;
                            MODEL.DA.MobileNumberDA m_MobileNumberDA = new MODEL.DA.MobileNumberDA();
                            // Every number that FindDTO returns for an empty filter gets its own
                            // row with the same copy text. If the list is empty, only the customer
                            // row exists.
                            IList<MODEL.DTO.MobileNumberDTO> M_MobileNumberDTO = m_MobileNumberDA.FindDTO("");
                            if (M_MobileNumberDTO.Count > 0)
                            {
                                string[] _JaneBiCellNumber = new string[M_MobileNumberDTO.Count];
                                string[] _JaneBiTextMessage = new string[M_MobileNumberDTO.Count];
                                for (int xk = 0; xk < M_MobileNumberDTO.Count; xk++)
                                {
                                    _JaneBiCellNumber[xk] = M_MobileNumberDTO[xk].MobileNumber;
                                    _JaneBiTextMessage[xk] = _SMSText1Janebi;
                                    smsMood = new MODEL.DATA.SMSCenterDATA();
                                    smsMood.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    smsMood.Number = _JaneBiCellNumber[xk];
                                    smsMood.Message = _JaneBiTextMessage[xk];
                                    smsMood.SendSMS = false;
                                    _shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    smsMood.InsertDate = m_CommonDA.ShamsiToMiladi(_shamsiDate);
                                    smsMood.InsertTime = m_CommonDA.CurrentTimeLong();
                                    smsMood.CustomerId = theCustomer.CustomerId;
                                    m_SMSCenterDA.Insert(smsMood);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while storing is shown as a message. Rows inserted before the
                    // failure stay in the table.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، " + "\n" + " برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، " + "\n" + " گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد " + "\n" + " را علامتدار کنید ." + "", @" تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Sends a template-based message for sanad _SanadId. Placeholders in my_SMSPooya.SMSBody
        /// are filled from the form's amount boxes, the customer, the sanad date and time, and an
        /// optional link to a PDF receipt. The user confirms or edits the text before anything is
        /// uploaded or stored. The method is async only for the upload, so its callers go on as
        /// soon as the first await starts.
        /// </summary>
        public async void SendPooyaSMSToOneCustomer(Welvevik.MODEL.DATA.CustomerData theCustomer, bool _SendToMobileJanebi, Welvevik.MODEL.DATA.SMSPooyaDATA my_SMSPooya, int _SanadId, string captionFileName)
        {
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // These two values feed [CurrentDate] and [CurrentTime]. _shamsiDate is
                // overwritten later when the rows' InsertDate is built.
                string _shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                string _currentTimeLongNew = m_CommonDA.CurrentTimeLong();
                // The amounts come from the form's edit boxes, not from AutoMaliData. A null
                // EditValue converts to 0. The check figure adds the outside-check box to the
                // check box, just as the receipt's Check variable does.
                decimal _TotalPrice = Convert.ToDecimal(textEdit_Total.EditValue);
                decimal _MNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
                decimal _MCart = Convert.ToDecimal(textEdit_Pos.EditValue);
                decimal _MCheck = Convert.ToDecimal(textEdit_Check.EditValue) + Convert.ToDecimal(textEdit_KharjCheck.EditValue);
                decimal _MDiscount = Convert.ToDecimal(textEdit_Takhfif.EditValue);
                string _FTotalPrice = string.Format("{0:N0}", _TotalPrice);
                string _FNaghd = string.Format("{0:N0}", _MNaghd);
                string _FCart = string.Format("{0:N0}", _MCart);
                string _FCheck = string.Format("{0:N0}", _MCheck);
                string _FDiscount = string.Format("{0:N0}", _MDiscount);

                string CustomerMandeh = "";
                // The balance is read from the database only when the template asks for it. Unlike
                // the free-text method, a zero balance becomes the word صفر with no unit, and the
                // other cases have no trailing sentence.
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {
                    decimal _Mandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (_Mandeh > 0)
                        CustomerMandeh = string.Format("{0:N0}", _Mandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار";
                    else if (_Mandeh < 0)
                        CustomerMandeh = string.Format("{0:N0}", Math.Abs(_Mandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                    else
                        CustomerMandeh = "صفر";
                }

                {
                    DateTime vDatetime;
                    // The date comes from AutoMaliData and the time from the stored sanad. An
                    // empty stored time falls back to the current time, so a sanad that was never
                    // saved still gets a stamp.
                    vDatetime = AutoMaliData.SanadDate;
                    string _InvoiceTimeNew = m_SanadDA.GetSanadTimeBySanadId(_SanadId);
                    if (_InvoiceTimeNew == "")
                        _InvoiceTimeNew = m_CommonDA.CurrentTimeLong();
                    // The date is expected in a yyyy/MM/dd shape and the time in an HH:mm:ss
                    // shape. Fixed positions drop the separators and join them into a
                    // fourteen-digit yyyyMMddHHmmss stamp. Substring throws when either string is
                    // shorter than that shape.
                    string _SanadDateShamsi = m_CommonDA.MiladiToShamsi(vDatetime);
                    string acn = _SanadDateShamsi.Substring(0, 4);
                    string amn = _SanadDateShamsi.Substring(5, 2);
                    string azn = _SanadDateShamsi.Substring(8, 2);
                    string bcn = _InvoiceTimeNew.Substring(0, 2);
                    string bdn = _InvoiceTimeNew.Substring(3, 2);
                    string ben = _InvoiceTimeNew.Substring(6, 2);
                    string bfn = bcn + bdn + ben;
                    string ccn = acn + amn + azn + bfn;
                    string FileLink = "";
                    string FileName = "";
                    // _newMode picks New or Edit for the PDF file name, so a resend after editing
                    // gets a different name than the first send.
                    string ModeEnglish = "New";
                    if (_newMode == false)
                        ModeEnglish = "Edit";
                    // A file link exists only when SplashForm._Kit contains SmsFileLink. Otherwise
                    // FileName and FileLink stay empty, and the Replace chain below turns
                    // [FileLink] into nothing.
                    if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                    {
                        my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                    }
                    else
                    {
                        // The name is the fixed prefix, the mode, captionFileName, "_", the sanad
                        // id, "_" and the stamp, plus ".pdf". The link is the file server path,
                        // then this installation's mySerial, then that name.
                        FileName = @"VelmeRia" + ModeEnglish + captionFileName + "_" + _SanadId + "_" + ccn + ".pdf";
                        FileLink = @"http://files.example/" + HomePageForm.mySerial + "/" + FileName;
                    }
                    // Each placeholder is replaced with an ordinal, case-sensitive match, and
                    // every occurrence is replaced. [SanadNumber] receives the sanad id. A
                    // placeholder spelled any other way stays in the text as written.
                    string myText = my_SMSPooya.SMSBody.Replace("[FullName]", theCustomer.FullName).Replace("[SanadNumber]", _SanadId.ToString()).
                        Replace("[TotalPrice]", _FTotalPrice).Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName).Replace("[CurrentDate]", _shamsiDate).Replace("[CurrentTime]", _currentTimeLongNew)
                        .Replace("[FNaghd]", _FNaghd).Replace("[FCart]", _FCart).Replace("[FCheck]", _FCheck).Replace("[Takhfif]", _FDiscount).Replace("[CustomerMandeh]", CustomerMandeh).Replace("[FileLink]", FileLink)
                        .Replace("[InvoiceOrSanadDate]", _SanadDateShamsi).Replace("[InvoiceOrSanadTime]", _InvoiceTimeNew);
                    // Cancel leaves before any PDF is made, uploaded or stored. On OK, the text
                    // shown to or edited by the user, FinalSmsBody, replaces the filled template.
                    SmsPooyaBodyConfirmationForm SPooyaConfir = new SmsPooyaBodyConfirmationForm(myText);
                    if (SPooyaConfir.ShowDialog() == DialogResult.Cancel)
                        return;
                    myText = SPooyaConfir.FinalSmsBody;
                    byte[] pdfContent = null;
                    // The PDF is made only when a link was built and the original template (not
                    // the edited text) contains [FileLink]. Removing the link in the dialog still
                    // uploads the file.
                    if (FileLink != "" && my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0)
                        pdfContent = SaveMyResidReportToPdfFile(_SanadId, FileName);
                    // A missing report layout gives no PDF: nothing is uploaded and the SMS is
                    // still queued, as after a failed upload.
                    if (pdfContent != null)
                    {
                        // The file goes up as JSON holding the serial, the file name and the PDF
                        // bytes as Base64. The server is expected to store it under the same
                        // serial and name that the link points to.
                        string base64Text = Convert.ToBase64String(pdfContent);
                        var clientPooy = new RestClient("http://files.example:8088" + "/Home/SaveSmsFileLink");
                        clientPooy.Timeout = -1;
                        var requestPooy = new RestRequest(Method.POST);
                        requestPooy.AddHeader("Content-Type", "application/json");
                        string json = JsonConvert.SerializeObject(new Welvevik.MODEL.DATA.myFileDATA
                        {
                            mySerial = HomePageForm.mySerial,
                            myFileName = FileName,
                            MyFileContent = base64Text
                        });
                        requestPooy.AddJsonBody(json);
                        // Code after this await runs when the response arrives. The SMS rows are
                        // stored only after that, so a slow upload delays the queuing.
                        IRestResponse responsePooy = await clientPooy.ExecuteAsync(requestPooy);
                        // Either outcome shows only an alert, and the method goes on to store the
                        // SMS. On failure the error text from RestSharp is added to the alert.
                        if (responsePooy.IsSuccessful)
                        {
                            DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد");
                            alertControl_Message.Show(this, info);
                        }
                        else
                        {
                            DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("آپلود ناموفق فایل ", "فایل گزارش با شکست مواجهه شد\n" + responsePooy.ErrorMessage);
                            alertControl_Message.Show(this, info);
                        }
                    }
                    try
                    {
                        // The customer row is built the same way as in SendSMSToOneCustomer, with
                        // the confirmed text as its message.
                        MODEL.DATA.SMSCenterDATA smsMood = new MODEL.DATA.SMSCenterDATA();
                        smsMood.UserId = HomePageForm.CurrentUser_Data.UserId;
                        smsMood.Number = theCustomer.OfficeMobile;
                        smsMood.Message = myText;
                        smsMood.SendSMS = false;
                        _shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        smsMood.InsertDate = m_CommonDA.ShamsiToMiladi(_shamsiDate);
                        smsMood.InsertTime = m_CommonDA.CurrentTimeLong();
                        smsMood.CustomerId = theCustomer.CustomerId;
                        m_SMSCenterDA.Insert(smsMood);
                        if (_SendToMobileJanebi == true)
                        {
                            if (m_MyPcDefaultDA == null)
                                m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
                            bool _SmsToMobileJanebi = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                            // The same three switches as in the free-text method decide whether
                            // copies are made.
                            if (theCustomer.SmsToMobileJanebi == true && _SmsToMobileJanebi == true)
                            {
                                // The user name and the customer's full name are appended on new
                                // lines after the customer row has been stored. Only the copies
                                // carry them.
                                myText = myText + "\nکاربر :" + HomePageForm.CurrentUser_Data.UserName;
                                myText = myText + "\nطرف حساب :" + theCustomer.FullName;
                                MODEL.DA.MobileNumberDA m_MobileNumberDA = new MODEL.DA.MobileNumberDA();
                                // One row per number returned for an empty filter, each with the
                                // extended text. No copy rows when the list is empty.
                                IList<MODEL.DTO.MobileNumberDTO> M_MobileNumberDTO = m_MobileNumberDA.FindDTO("");
                                if (M_MobileNumberDTO.Count > 0)
                                {
                                    string[] _JaneBiCellNumber = new string[M_MobileNumberDTO.Count];
                                    string[] _JaneBiTextMessage = new string[M_MobileNumberDTO.Count];
                                    for (int xk = 0; xk < M_MobileNumberDTO.Count; xk++)
                                    {
                                        _JaneBiCellNumber[xk] = M_MobileNumberDTO[xk].MobileNumber;
                                        _JaneBiTextMessage[xk] = myText;
                                        smsMood = new MODEL.DATA.SMSCenterDATA();
                                        smsMood.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        smsMood.Number = _JaneBiCellNumber[xk];
                                        smsMood.Message = _JaneBiTextMessage[xk];
                                        smsMood.SendSMS = false;
                                        _shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        smsMood.InsertDate = m_CommonDA.ShamsiToMiladi(_shamsiDate);
                                        smsMood.InsertTime = m_CommonDA.CurrentTimeLong();
                                        smsMood.CustomerId = theCustomer.CustomerId;
                                        m_SMSCenterDA.Insert(smsMood);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A storing failure is shown as a message. Rows already inserted and a
                        // file already uploaded remain.
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، " + "\n" + " برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، " + "\n" + " گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد " + "\n" + " را علامتدار کنید ." + "", @" تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Draws a vertical, right-to-left caption into the client rectangle of each report page
        /// being painted. The Tahoma font size follows the page zoom: 8 points at zoom 1 and 12 at
        /// zoom 1.5. The handler is tied to the static StiPage event, so it marks every page
        /// painted while it is attached, not only this form's receipt. The font and format are
        /// disposed after each page.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font StringFont = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat string_format = new StringFormat();
            string_format.LineAlignment = StringAlignment.Far;
            string_format.Alignment = StringAlignment.Near;
            string_format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار حسابداری ", StringFont, Brushes.Black, e.ClientRectangle, string_format);
            StringFont.Dispose();
            string_format.Dispose();
        }

        /// <summary>
        /// Renders the receipt for _SanadId to a PDF and returns its bytes, or null when the chosen
        /// layout is missing or the built-in layout fails. It writes myFileName under the Report
        /// folder beside the program, reads the file back and then deletes it. The folder must
        /// already exist.
        /// </summary>
        private byte[] SaveMyResidReportToPdfFile(int _SanadId, string myFileName)
        {
            byte[] _content = null;
            // The handler is detached from the static event before it is attached, so repeated
            // exports keep one subscription; it is detached again when the form closes.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            // The receipt rows come from the database for this sanad. The captions and amounts
            // below come from AutoMaliData.
            Welvevik.WinUI.Forms.stiDataSet.AutoMaliResid_DataSet dataSet = m_SanadDA.FindResidAutoMaliSanadDataSet(_SanadId);
            Welvevik.MODEL.DATA.AutomaliFormDATA myFA = AutoMaliData;
            // _Mandeh stays zero except for the Landevani and Pardakhti types, the only ones that
            // read the customer balance.
            decimal _Mandeh;
            _Mandeh = new decimal();
            string myCaption1 = "";
            string myCaption2 = "";
            string myCaption3 = "";
            // Each case uses myCaption1 as scratch space. It builds the first receipt line and
            // moves it to myCaption2, then puts the closing phrase in myCaption3. A type with no
            // case leaves both captions empty. For bank accounts, Jari_Hasaneh true prints جاری
            // and false prints پس انداز.
            switch (myFA.SanadType)
            {
                case MODEL.AutoMaliNameSanadType.Eenteghal_Bank_Be_Bank:
                    myCaption1 = myCaption1 + "از بانک ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.theBank.BankName + " ";
                    if (myFA.theFromBankAccount.Jari_Hasaneh == true)
                        myCaption1 = myCaption1 + "جاری ";
                    else
                        myCaption1 = myCaption1 + "پس انداز ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.AccountNumber + " ";

                    myCaption1 = myCaption1 + "به بانک ";
                    myCaption1 = myCaption1 + myFA.theToBankAccount.theBank.BankName + " ";
                    if (myFA.theToBankAccount.Jari_Hasaneh == true)
                        myCaption1 = myCaption1 + "جاری ";
                    else
                        myCaption1 = myCaption1 + "پس انداز ";
                    myCaption1 = myCaption1 + myFA.theToBankAccount.AccountNumber;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر واریز شد .";
                    myCaption3 = myCaption1;
                    break;
                case MODEL.AutoMaliNameSanadType.Eenteghal_Sandogh_Be_Bank:
                    myCaption1 = myCaption1 + "از صندوق به بانک ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.theBank.BankName + " ";
                    if (myFA.theFromBankAccount.Jari_Hasaneh == true)
                        myCaption1 = myCaption1 + "جاری ";
                    else
                        myCaption1 = myCaption1 + "پس انداز ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.AccountNumber;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر واریز شد .";
                    myCaption3 = myCaption1;
                    break;
                case MODEL.AutoMaliNameSanadType.Eenteghal_Bank_Be_Sandogh:
                    myCaption1 = myCaption1 + "از بانک ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.theBank.BankName + " ";
                    if (myFA.theFromBankAccount.Jari_Hasaneh == true)
                        myCaption1 = myCaption1 + "جاری ";
                    else
                        myCaption1 = myCaption1 + "پس انداز ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.AccountNumber + " ";

                    myCaption1 = myCaption1 + "به صندوق ";
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر واریز شد .";
                    myCaption3 = myCaption1;
                    break;
                // Landevani, Pardakhti and Hawaleh_Be_Mahal_Moshakhas name the customer by
                // FullName. Havaleh joins FirstName and LastName instead. Sarmayeh_Gozari uses
                // theToSarfasl, while the other sarfasl cases use theFromSarfasl.
                case MODEL.AutoMaliNameSanadType.Landevani:
                    myCaption1 = myCaption1 + "از ";
                    myCaption1 = myCaption1 + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    myCaption1 = myCaption1 + " ";
                    myCaption1 = myCaption1 + myFA.theCustomer.FullName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر دریافت شد .";
                    myCaption3 = myCaption1;
                    // This is the balance shown on the receipt. Whether it is printed depends on
                    // the ShowMandehInResid setting passed in below.
                    _Mandeh = m_CustomerDA.RetMandehHesab(myFA.CustomerId);
                    break;
                case MODEL.AutoMaliNameSanadType.Pardakhti:
                    myCaption1 = myCaption1 + "به ";
                    myCaption1 = myCaption1 + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    myCaption1 = myCaption1 + " ";
                    myCaption1 = myCaption1 + myFA.theCustomer.FullName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر پرداخت شد .";
                    myCaption3 = myCaption1;
                    _Mandeh = m_CustomerDA.RetMandehHesab(myFA.CustomerId);
                    break;
                case MODEL.AutoMaliNameSanadType.Havaleh:
                    myCaption1 = myCaption1 + "از ";
                    myCaption1 = myCaption1 + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    myCaption1 = myCaption1 + " ";
                    myCaption1 = myCaption1 + myFA.theCustomer.FirstName + " " + myFA.theCustomer.LastName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "طی حواله دریافت و به بانک ";
                    myCaption1 = myCaption1 + myFA.theToBankAccount.theBank.BankName + " ";
                    if (myFA.theToBankAccount.Jari_Hasaneh == true)
                        myCaption1 = myCaption1 + "جاری ";
                    else
                        myCaption1 = myCaption1 + "پس انداز ";
                    myCaption1 = myCaption1 + myFA.theToBankAccount.AccountNumber + " ";
                    myCaption1 = myCaption1 + "واریز گردید . ";
                    myCaption3 = myCaption1;
                    break;
                case MODEL.AutoMaliNameSanadType.Pardakht_Betabe_Hazinehaye_Jari:
                    myCaption1 = myCaption1 + "بابت  ";
                    myCaption1 = myCaption1 + myFA.theFromSarfasl.SarfaslName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر پرداخت شد .";
                    myCaption3 = myCaption1;
                    break;
                case MODEL.AutoMaliNameSanadType.Landevan_Betabe_Sayer_Daramadha:
                    myCaption1 = myCaption1 + "بابت  ";
                    myCaption1 = myCaption1 + myFA.theFromSarfasl.SarfaslName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر دریافت شد .";
                    myCaption3 = myCaption1;
                    break;
                case MODEL.AutoMaliNameSanadType.Bardasht_Tavasote:
                    myCaption1 = myCaption1 + "توسط ";
                    myCaption1 = myCaption1 + myFA.theFromSarfasl.SarfaslName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر برداشت شد .";
                    myCaption3 = myCaption1;
                    break;
                case MODEL.AutoMaliNameSanadType.Pardakht_Ba_Bank_Betabe:
                    myCaption1 = myCaption1 + "از بانک ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.theBank.BankName + " ";
                    if (myFA.theFromBankAccount.Jari_Hasaneh == true)
                        myCaption1 = myCaption1 + "جاری ";
                    else
                        myCaption1 = myCaption1 + "پس انداز ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.AccountNumber + " ";

                    myCaption1 = myCaption1 + "بابت ";
                    myCaption1 = myCaption1 + myFA.theFromSarfasl.SarfaslName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر پرداخت شد .";
                    myCaption3 = myCaption1;
                    break;
                case MODEL.AutoMaliNameSanadType.Sarmayeh_Gozari:
                    myCaption1 = myCaption1 + "از ";
                    myCaption1 = myCaption1 + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    myCaption1 = myCaption1 + " ";
                    myCaption1 = myCaption1 + myFA.theToSarfasl.SarfaslName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر سرمایه گذاری شد .";
                    myCaption3 = myCaption1;
                    break;
                case MODEL.AutoMaliNameSanadType.Hawaleh_Be_Mahal_Moshakhas:
                    myCaption1 = myCaption1 + "از بانک ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.theBank.BankName + " ";
                    if (myFA.theFromBankAccount.Jari_Hasaneh == true)
                        myCaption1 = myCaption1 + "جاری ";
                    else
                        myCaption1 = myCaption1 + "پس انداز ";
                    myCaption1 = myCaption1 + myFA.theFromBankAccount.AccountNumber + " ";

                    myCaption1 = myCaption1 + "به ";
                    myCaption1 = myCaption1 + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                    myCaption1 = myCaption1 + " ";
                    myCaption1 = myCaption1 + myFA.theCustomer.FullName;
                    myCaption2 = myCaption1;
                    myCaption1 = "";
                    myCaption1 = "به شرح زیر حواله شد .";
                    myCaption3 = myCaption1;
                    break;
            }
            // The layout choice is a per-machine setting keyed by host name. An empty name, or the
            // name that SafeFarsiStr gives for the default-layout label, uses the layout built
            // into the form (stiReport_AutoMaliResid). Any other name is loaded from the stored
            // user reports.
            string fileReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "AutoMaliResid_RepDefaultName");
            // This static Stimulsoft setting applies to every designer in the process, not only
            // this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (fileReportName != "" && fileReportName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                // User layouts are looked up by the fixed report kind AutoMaliResid plus the
                // chosen name. Both must match a stored row.
                MODEL.DATA.StiUserReportDATA m_StiUserReportData = m_StiUserReportDA.GetByReportName("AutoMaliResid", fileReportName);
                if (m_StiUserReportData == null)
                {
                    // The splash form is closed before the message box, so the message is not
                    // hidden behind it.
                    SplashScreenManager.CloseForm();
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return _content;
                }
                Stimulsoft.Report.StiReport mystimulsoftReport = new Stimulsoft.Report.StiReport();
                mystimulsoftReport.Load(m_StiUserReportData.StiReportFileStream);
                // The variables are set through the indexer after Compile, and then the data set
                // is registered under a fixed name. A user layout must use these variable names
                // and that data-source name to show the values.
                mystimulsoftReport.Compile();
                mystimulsoftReport["CheckListShow"] = myFA.PhiOrCheckNumber;
                mystimulsoftReport["ShowMandehInResid"] = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                mystimulsoftReport["TextValue1"] = myCaption2;
                mystimulsoftReport["TextValue2"] = myCaption3;
                mystimulsoftReport["Naghd"] = myFA.MNaghd;
                mystimulsoftReport["Cart"] = myFA.MCart;
                // Check adds MCheck and CheckKharji, matching the check figure used by the SMS
                // template.
                mystimulsoftReport["Check"] = myFA.MCheck + myFA.CheckKharji;
                mystimulsoftReport["Takhfif"] = myFA.MDiscount;
                mystimulsoftReport["UnitMali"] = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
                mystimulsoftReport["ModirAmelCaption"] = m_SoftwareSettingDA.GetStringByName("ModirAmelCaption");
                mystimulsoftReport["ModirAmelValue"] = m_SoftwareSettingDA.GetStringByName("ModirAmelText");
                mystimulsoftReport["ModirMaliCaption"] = m_SoftwareSettingDA.GetStringByName("ModirMaliCaption");
                mystimulsoftReport["ModirMaliValue"] = m_SoftwareSettingDA.GetStringByName("ModirMaliText");
                mystimulsoftReport["TanzimKonandehCaption"] = m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption");
                mystimulsoftReport["TanzimKonandehValue"] = m_SoftwareSettingDA.GetStringByName("TanzimKonandeText");
                mystimulsoftReport["Mandeh"] = _Mandeh;
                mystimulsoftReport.RegData("اطلاعات رسید", dataSet);
                // Render(false) renders without showing progress. This branch has no try, so a
                // load, render or export error reaches the caller instead of returning null.
                mystimulsoftReport.Render(false);
                mystimulsoftReport.Dictionary.Synchronize();
                // The export file is temporary: its bytes are read and the file is deleted right
                // away, so only the returned array survives.
                mystimulsoftReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);
                _content = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                File.Delete(Application.StartupPath + @"\Report\" + myFileName);
            }
            else
            {
                try
                {
                    // The built-in layout goes through the same steps as a user layout. Here any
                    // error is shown and turns into a null result, which the caller treats as "no
                    // PDF".
                    stiReport_AutoMaliResid.Compile();
                    stiReport_AutoMaliResid["CheckListShow"] = myFA.PhiOrCheckNumber;
                    stiReport_AutoMaliResid["ShowMandehInResid"] = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                    stiReport_AutoMaliResid["TextValue1"] = myCaption2;
                    stiReport_AutoMaliResid["TextValue2"] = myCaption3;
                    stiReport_AutoMaliResid["Naghd"] = myFA.MNaghd;
                    stiReport_AutoMaliResid["Cart"] = myFA.MCart;
                    stiReport_AutoMaliResid["Check"] = myFA.MCheck + myFA.CheckKharji;
                    stiReport_AutoMaliResid["Takhfif"] = myFA.MDiscount;
                    stiReport_AutoMaliResid["UnitMali"] = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
                    stiReport_AutoMaliResid["ModirAmelCaption"] = m_SoftwareSettingDA.GetStringByName("ModirAmelCaption");
                    stiReport_AutoMaliResid["ModirAmelValue"] = m_SoftwareSettingDA.GetStringByName("ModirAmelText");
                    stiReport_AutoMaliResid["ModirMaliCaption"] = m_SoftwareSettingDA.GetStringByName("ModirMaliCaption");
                    stiReport_AutoMaliResid["ModirMaliValue"] = m_SoftwareSettingDA.GetStringByName("ModirMaliText");
                    stiReport_AutoMaliResid["TanzimKonandehCaption"] = m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption");
                    stiReport_AutoMaliResid["TanzimKonandehValue"] = m_SoftwareSettingDA.GetStringByName("TanzimKonandeText");
                    stiReport_AutoMaliResid["Mandeh"] = _Mandeh;
                    stiReport_AutoMaliResid.RegData("اطلاعات رسید", dataSet);
                    stiReport_AutoMaliResid.Render(false);
                    stiReport_AutoMaliResid.Dictionary.Synchronize();
                    stiReport_AutoMaliResid.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);
                    _content = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                    File.Delete(Application.StartupPath + @"\Report\" + myFileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    return _content;
                }
            }
            return _content;
        }

        /// <summary>
        /// A change to the amount box also writes the new amount into AutoMaliData.TotalPrice,
        /// which RefreshMandeh does not do. The balance is the amount minus cash, card, check,
        /// outside check, discount and bon. For example, 1,000,000 with 600,000 cash and 100,000
        /// discount gives 300,000. Writing textEdit_Mandeh then fires its own handler.
        /// </summary>
        private void textEdit_MablaghLandevaniNew_EditValueChanged(object sender, EventArgs e)
        {
            AutoMaliData.TotalPrice = Convert.ToDecimal(textEdit_MablaghLandevaniNew.EditValue);
            Mandeh = AutoMaliData.TotalPrice - (Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue)
                + Convert.ToDecimal(textEdit_Check.EditValue) + Convert.ToDecimal(textEdit_KharjCheck.EditValue) + Convert.ToDecimal(textEdit_Takhfif.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue));
            textEdit_Mandeh.EditValue = Mandeh;
        }

        /// <summary> the balance again after any payment part changes (as the amount box does) </summary>
        private void RefreshMandeh()
        {
            // The amount is read from its box, not from AutoMaliData. The result goes negative
            // when the payment parts add up to more than the amount.
            Mandeh = Convert.ToDecimal(textEdit_MablaghLandevaniNew.EditValue) - (Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue)
                + Convert.ToDecimal(textEdit_Check.EditValue) + Convert.ToDecimal(textEdit_KharjCheck.EditValue) + Convert.ToDecimal(textEdit_Takhfif.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue));
            textEdit_Mandeh.EditValue = Mandeh;
        }

        /// <summary>
        /// Each of the six payment boxes recomputes the balance on every change, so the balance box
        /// always matches the current values.
        /// </summary>
        private void textEdit_Naghd_EditValueChanged(object sender, EventArgs e) { RefreshMandeh(); }
        private void textEdit_Pos_EditValueChanged(object sender, EventArgs e) { RefreshMandeh(); }
        private void textEdit_Check_EditValueChanged(object sender, EventArgs e) { RefreshMandeh(); }
        private void textEdit_KharjCheck_EditValueChanged(object sender, EventArgs e) { RefreshMandeh(); }
        private void textEdit_Takhfif_EditValueChanged(object sender, EventArgs e) { RefreshMandeh(); }
        private void textEdit_Bon_EditValueChanged(object sender, EventArgs e) { RefreshMandeh(); }

        /// <summary>
        /// The button on the outside-check box hands over to CkeckKharjClick.
        /// </summary>
        private void textEdit_KharjCheck_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CkeckKharjClick();
        }

        /// <summary> the total in words under it, in the money unit of the print settings </summary>
        private void textEdit_Total_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is passed to GetFigures as a string, and the money unit from the print
            // settings is appended after a space.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(Convert.ToString(textEdit_Total.EditValue)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
        }

        /// <summary> a balance brought to zero clears the error the confirm button set on it </summary>
        private void textEdit_Mandeh_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue converts to 0 here as well, so emptying the box also clears the
            // error. Any nonzero value leaves the error as it was.
            if (Convert.ToDecimal(textEdit_Mandeh.EditValue) == 0)
                dxErrorProvider1.SetError(textEdit_Mandeh, "");
        }
    }
}
