/*
 * Quick-saves a speed invoice for the customer picked in the form, using the split of naghd,
 * nesiyeh and cart amounts passed in, and queues text messages about it. Every message becomes an
 * SMSCenterDATA row with SendSMS false, stored through m_SMSCenterDA.Insert, so nothing is sent
 * directly from here. SabtFori loads the customer and may prompt for a mobile before saving. It
 * queues the thank-you text before SpeedInvoiceSabt and the invoice summary and BiroonBar texts
 * after it. The helpers share the _ShomarehFerestandeh field and software settings, and the
 * template sender reads my_SpeedInvoiceDATA, so it needs that field to hold the saved invoice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using EllaLin;
using System.Data.SqlClient;
using DevExpress.Utils.Drawing;


using DevExpress.Utils;
using System.Net;
using System.Net.Http;
using DevExpress.XtraBars;
using Microsoft.Win32.SafeHandles;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Returns early, with nothing saved, when the customer has NoNesieh set and nesiyeh is
        /// above zero. The thank-you text is queued before the save. The summary text totals naghd,
        /// nesiyeh and cart, leaving discount out of the total and listing it separately.
        /// </summary>
        private void SabtFori(decimal naghd, decimal nesiyeh, decimal cart, decimal discount, string CartBankName)
        {
            CustomerData theCustomer = new CustomerData();
            bool _UseSMSTankYou;
            bool _SendSMS;

            // The checkbox value is captured before the save runs, and the BiroonBar branch after
            // the save uses this copy.
            bool BiroonBar = checkEdit_BiroonBar.Checked;

            my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_SpeedInvoiceDATA.CustomerId);

            string _ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // StartDate comes from today's Shamsi string converted back to Miladi, the same round
            // trip used for every InsertDate in this file.
            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate);
            my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();

            theCustomer = my_SpeedInvoiceDATA.theCustomer;
            _UseSMSTankYou = theCustomer.UseSMSTankYou;
            _SendSMS = theCustomer.SendSms;

            // This check runs before the mobile prompt and before anything is queued or saved, so
            // a refused credit sale leaves no trace.
            if (theCustomer.NoNesieh && nesiyeh > 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            string OfficeMobile = theCustomer.OfficeMobile;
            // The prompt opens when OfficeMobile is empty or null. Cancelling the dialog leaves the
            // number empty, so the later messages that need a mobile are skipped.
            if (string.IsNullOrEmpty(OfficeMobile) && m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
            {

                RequestMobileForm frm_RequestMobileForm = new RequestMobileForm();
                if (frm_RequestMobileForm.ShowDialog() == DialogResult.OK)
                {

                    // The dialog's data object is kept on the invoice. Its names overwrite the
                    // loaded customer's FirstName and LastName, and FullName is rebuilt from them
                    // with one space between.
                    my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA = frm_RequestMobileForm.My_SpeedInvoiceMobileDATA;
                    OfficeMobile = my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                    theCustomer.OfficeMobile = OfficeMobile;
                    my_SpeedInvoiceDATA.theCustomer.OfficeMobile = OfficeMobile;
                    my_SpeedInvoiceDATA.theCustomer.FirstName = frm_RequestMobileForm.My_SpeedInvoiceMobileDATA.FirstName;
                    my_SpeedInvoiceDATA.theCustomer.LastName = frm_RequestMobileForm.My_SpeedInvoiceMobileDATA.LastName;
                    my_SpeedInvoiceDATA.theCustomer.FullName = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                }
            }

            // Needs both the customer's own flag and a mobile, whether loaded or just entered. A
            // blank SMSTankYou setting only shows a warning; the invoice is still saved.
            if (_UseSMSTankYou && !string.IsNullOrEmpty(OfficeMobile))
            {
                string _SMSTankYou = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                if (_SMSTankYou.Trim() != "")
                {


                    SendSMSTankYouToOneMobileSpeedInvoice(OfficeMobile, _SMSTankYou, theCustomer.CustomerId);


                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                }
            }

                
                
            // Result_Operation is set to 1 here and is not assigned from the save call, so the
            // block below runs whenever SpeedInvoiceSabt returns.
            int Result_Operation = 1;

            SpeedInvoiceSabt(1);

            if (Result_Operation != 0) //آغاز نتیجه عملیاتی
            {
                // Uses the customer's SendSms flag read before the prompt. The mobile check reads
                // theCustomer.OfficeMobile, which holds any number entered in the dialog.
                if (_SendSMS)
                {
                    if (!string.IsNullOrEmpty(theCustomer.OfficeMobile))
                    {
                        // Example: naghd 500000, nesiyeh 0, cart 300000, discount 20000 give a
                        // total of 800,000 in N0 format. The cash and card parts are listed, the
                        // zero credit part is skipped and the discount is appended last.
                        string _SMSText = "فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", (naghd + nesiyeh + cart)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";

                        _SMSText = _SMSText + "جزئیات دریافت مبلغ فاکتور به شرح :";
                        if (naghd > 0)
                        {
                            _SMSText = _SMSText + string.Format("{0:N0}", (naghd)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                        }

                        if (nesiyeh > 0)
                        {
                            _SMSText = _SMSText + string.Format("{0:N0}", (nesiyeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                        }


                        if (cart > 0)
                        {
                            _SMSText = _SMSText + string.Format("{0:N0}", (cart)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت  به حساب " + CartBankName;
                        }

                        if (discount > 0)
                        {
                            _SMSText = _SMSText + " و مبلغ " + string.Format("{0:N0}", (discount)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                        }


                        _SMSText = _SMSText + "می باشد. ";
                        _SMSText = _SMSText + "\nمورخه : " + m_CommonDA.MiladiToShamsi(System.DateTime.Now);

                        // Passing true makes the helper append the customer's balance line and the
                        // MyName signature.
                        SendSMSToOneCustomerFromSpeed(theCustomer, _SMSText, true);


                    }

                }



                // The outer-invoice text needs a mobile plus both the SendSMS and InvoiceOuterSMS
                // settings. It is inserted here directly, without the sender-number check the
                // helper methods make.
                if (BiroonBar)
                {
                    if(  !string.IsNullOrEmpty(theCustomer.OfficeMobile) &&
                        m_SoftwareSettingDA.GetBoolByName("SendSMS") && 
                        m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS"))
                    {
                        // Builds the greeting with FullName, the total, today's Shamsi date, the
                        // current time and the MyName signature, each on its own line.
                        string SMSBody = "مشترک گرامی : \n" + theCustomer.FullName + "\n";

                        SMSBody=SMSBody+ "فاکتور بیرون بر فروش با مبلغ کل " + string.Format("{0:N0}", (naghd + nesiyeh + cart)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ارسال شد . ";
                        SMSBody = SMSBody + "\nمورخه : " +   m_CommonDA.MiladiToShamsi(System.DateTime.Now) + "\n" ;
                        SMSBody = SMSBody + "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                        SMSBody = SMSBody + "با تشکر از خرید شما \n" +m_SoftwareSettingDA.GetStringByName("MyName") ;

                        SMSCenterDATA _SMSCenterDATA = new SMSCenterDATA();
                        _SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        _SMSCenterDATA.Number = theCustomer.OfficeMobile;
                        _SMSCenterDATA.Message = SMSBody;
                        _SMSCenterDATA.SendSMS = false;

                        string _ShamsiDate2 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        _SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate2);
                        _SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                        _SMSCenterDATA.CustomerId = theCustomer.CustomerId;

                        m_SMSCenterDA.Insert(_SMSCenterDATA);
                    }
                }

            }//پایان نتیجه عملیاتی

            // Runs whether or not the BiroonBar text was queued. It hides the invoice number
            // controls and, when IsDefaultCustIdForFac is on, puts the lookup back to the default
            // customer.
            labelControl_InvoiceNumber.Visible = false;
            textEdit_InvoiceNumber.Visible = false;

            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                lookUpEdit_Customer.EditValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }

        }//پایان ثبت فاکتور جاری



        /// <summary>
        /// Queues one thank-you text for a single number and signs it with MyName. An empty number
        /// returns with no message box, unlike SendSMSToOneCustomerFromSpeed. An empty sender
        /// number, or SendSMS turned off, shows a warning and queues nothing.
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int custid)
        {
            if (string.IsNullOrEmpty(_MobileNumber))
            {
                return;
            }

            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                // Stores the sender number in the form field _ShomarehFerestandeh, which the other
                // helper also writes, before checking that it is not empty.
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    return;
                }


                string _Number = "";
                string _Message = "";

                string _NewMessage = _SMSText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");



                _Number = _MobileNumber;
                _Message = _NewMessage;


                // A failing insert is caught and its message shown, so the caller goes on to save
                // the invoice.
                try
                {
                    SMSCenterDATA _SMSCenterDATA = new SMSCenterDATA();
                    _SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    _SMSCenterDATA.Number = _Number;
                    _SMSCenterDATA.Message = _Message;
                    _SMSCenterDATA.SendSMS = false;

                    string _ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    _SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate);
                    _SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    _SMSCenterDATA.CustomerId = custid;

                    m_SMSCenterDA.Insert(_SMSCenterDATA);

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }

            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }


        }

        /// <summary>
        /// Queues the given text to the customer's OfficeMobile. When _SendMandehTarafAzGhabl is
        /// true, it appends a line on the balance from RetMandehHesab. It may also copy the message
        /// to every number in the MobileNumber list.
        /// </summary>
        public void SendSMSToOneCustomerFromSpeed(CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
        {

            if (string.IsNullOrEmpty(theCustomer.OfficeMobile))
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {

                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    return;
                }



                string _Number = "";
                string _Message = "";

                string _NewMessage = _SMSText;


                if (_SendMandehTarafAzGhabl)
                {
                    // A positive balance uses the first wording and a negative one the second,
                    // shown as its absolute value. Example: -150000 prints as 150,000. Zero uses a
                    // fixed sentence with no amount.
                    decimal MandehHesab = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (MandehHesab > 0)
                    {
                        _NewMessage = _NewMessage + "بدون احتساب این فاکتور شما مبلغ " + string.Format("{0:N0}", MandehHesab) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";

                    }
                    else if (MandehHesab < 0)
                    {
                        _NewMessage = _NewMessage + "بدون احتساب این فاکتور شما مبلغ " + string.Format("{0:N0}", Math.Abs(MandehHesab)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                    }
                    else
                    {
                        _NewMessage += "بدون احتساب این فاکتور مانده حساب شما صفر می باشد ";
                    }
                }

                _NewMessage = _NewMessage + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");



                _Number = theCustomer.OfficeMobile;
                _Message = _NewMessage;

                // The customer's row is inserted first. If a later insert in the loop throws, the
                // rows already stored stay queued and the error is shown.
                try
                {
                    SMSCenterDATA _SMSCenterDATA = new SMSCenterDATA();
                    _SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    _SMSCenterDATA.Number = _Number;
                    _SMSCenterDATA.Message = _Message;
                    _SMSCenterDATA.SendSMS = false;

                    string _ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    _SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate);
                    _SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    _SMSCenterDATA.CustomerId = theCustomer.CustomerId;


                    m_SMSCenterDA.Insert(_SMSCenterDATA);

                    // m_MyPcDefaultDA is created on first use and kept on the form for later
                    // calls.
                    if (m_MyPcDefaultDA == null)
                    {
                        m_MyPcDefaultDA = new MyPcDefaultDA();
                    }



                    // The copy needs two things: the SmsToMobileJanebi setting for this machine,
                    // looked up by its trimmed, lowercased host name, and the customer's own
                    // SmsToMobileJanebi flag.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") && theCustomer.SmsToMobileJanebi)
                    {


                        // The copy is the signed customer text plus the current user's name and
                        // the customer's name.
                        string _NewMessage2 = _Message;

                        _NewMessage2 += " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        _NewMessage2 += "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;




                        MobileNumberDA MobileNumberDA = new MobileNumberDA();
                        // FindDTO with an empty string is used to get the list. Every number
                        // returned gets its own row, tagged with this customer's id.
                        IList<MobileNumberDTO> _list = MobileNumberDA.FindDTO("");

                        if (_list.Count > 0)
                        {
                            string[] Mobiles = new string[_list.Count];
                            string[] Messages = new string[_list.Count];
                            for (int i = 0; i < _list.Count; i++)
                            {
                                Mobiles[i] = _list[i].MobileNumber;
                                Messages[i] = _NewMessage2;

                                // A new SMSCenterDATA is built for each number, so each Insert
                                // gets its own object.
                                _SMSCenterDATA = new SMSCenterDATA();
                                _SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                _SMSCenterDATA.Number = Mobiles[i];
                                _SMSCenterDATA.Message = Messages[i];
                                _SMSCenterDATA.SendSMS = false;

                                _ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                _SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate);
                                _SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                _SMSCenterDATA.CustomerId = theCustomer.CustomerId;


                                m_SMSCenterDA.Insert(_SMSCenterDATA);


                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }



            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Fills the message template with the saved invoice and the party's balance and, with the
        /// SmsFileLink kit, a link to the invoice's PDF; the user confirms the text before it is
        /// queued.
        /// </summary>
        private void SendInvoiceSPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya, bool _newMode)
        {
            // Returns at once when CustomerSmsQueue.CanSend rejects this customer.
            if (!CustomerSmsQueue.CanSend(this, theCustomer))
                return;
            const string fileHost = "files.example";
            // invoice is an alias for the form's my_SpeedInvoiceDATA, so the text describes
            // whatever invoice that field holds at this moment.
            SpeedInvoiceDATA invoice = my_SpeedInvoiceDATA;
            string invoiceDate = m_CommonDA.MiladiToShamsi(invoice.StartDate);
            string fileName = "";
            // Without SmsFileLink in SplashForm._Kit, fileName stays empty and [FileLink] is
            // replaced by an empty string.
            if (SplashForm._Kit.IndexOf("SmsFileLink") >= 0)
            {
                // New/Edit and the invoice id, then its date and time as yyyyMMddHHmmss.
                fileName = "VelmeRia" + (_newMode ? "New" : "Edit") + "InvoiceS_" + invoice.SpeedInvoiceId + "_" + invoiceDate.Replace("/", "") + invoice.StartTime.Replace(":", "") + ".pdf";
            }
            // The replacements run in order on the growing string. A value that contains a later
            // placeholder, such as a FullName holding [TotalPrice], is replaced again by the later
            // step. The balance is fetched only when the template contains [CustomerMandeh].
            string text = my_SMSPooya.SMSBody.Replace("[FullName]", theCustomer.FullName)
                .Replace("[SpeedInvoiceId]", invoice.SpeedInvoiceId.ToString())
                .Replace("[TotalPrice]", string.Format("{0:N0}", invoice.TotalPrice))
                .Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName)
                .Replace("[CurrentDate]", m_CommonDA.MiladiToShamsi(DateTime.Now))
                .Replace("[CurrentTime]", m_CommonDA.CurrentTimeLong())
                .Replace("[FNaghd]", string.Format("{0:N0}", invoice.FNaghd))
                .Replace("[FCart]", string.Format("{0:N0}", invoice.Fcart))
                .Replace("[FNesieh]", string.Format("{0:N0}", invoice.FNesieh))
                .Replace("[Takhfif]", string.Format("{0:N0}", invoice.TotalDiscount))
                .Replace("[CustomerMandeh]", my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0 ? CustomerSmsQueue.Balance(theCustomer.CustomerId) : "")
                .Replace("[FileLink]", fileName == "" ? "" : CustomerSmsQueue.FileLink(fileHost, fileName))
                .Replace("[InvoiceOrSanadDate]", invoiceDate)
                .Replace("[InvoiceOrSanadTime]", invoice.StartTime);
            // The id and fileName are copied into locals so the lambda passed below uses these
            // values, whatever my_SpeedInvoiceDATA holds when it runs.
            int speedInvoiceId = invoice.SpeedInvoiceId;
            CustomerSmsQueue.ConfirmAndSend(this, alertControl_Message, theCustomer, my_SMSPooya, text, fileHost, fileName, () => SaveMyInvoiceSReportToPdfFile(speedInvoiceId, fileName));
        }

    }//پایان کلاس InvoiceS2Form

}//پایان فضای نام Welvevik.WinUI.Forms
