/*
 * Queues SMS messages for customers, prints a payment receipt for an invoice, confirms closing of
 * a new invoice, and shows the caller on a phone line. The two SMS methods send nothing
 * themselves: they check the SendSMS setting and a sender number, build the text, and insert
 * SMSCenterDATA rows with SendSMS set to false through m_SMSCenterDA. PrintMyInvoiceResid gets the
 * invoice's check rows from GetInvoiceFResidGridDtos, fills Stimulsoft report variables from the
 * invoice, then prints directly or shows a preview, depending on settings looked up by this
 * computer's host name. The Line buttons load the customer stored for a phone line into
 * textEdit_CustomerCallerId and record that line's log id in _ActiveCallerIdLodId.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Globalization;
using DevExpress.XtraGrid.Columns;
using System.Net.Http;
using RestSharp;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using SolriVel;
using Welvevik.WinUI.Forms.stiDataSet;
using NewDLL;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DapperDATA;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// When true, InvoiceR2Form_FormClosing returns at once, so the form closes without the
        /// confirmation prompt and keeps its auto-save row.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Holds the ShomarehFerestandeh setting from the last SMS attempt; both SMS methods refuse
        /// to queue anything while it is an empty string.
        /// </summary>
        private string _ShomarehFerestandeh;
        /// <summary>
        /// Caches the ShowMandehInResid setting; PrintMyInvoiceResid reads it again on each print
        /// before deciding whether the receipt shows the balance text.
        /// </summary>
        private bool showMandehInResid;
        /// <summary>
        /// Each phone line has three fields: a count that must be above zero, the customer id to
        /// load, and the log id copied into _ActiveCallerIdLodId when that line's button is
        /// clicked.
        /// </summary>
        private int Line1CustomerId;
        private int Line1CallerIdLodId;
        private int Line2NumbersOfCallerId;
        private int Line2CustomerId;
        private int Line2CallerIdLodId;
        private int Line3NumbersOfCallerId;
        private int Line3CustomerId;
        private int Line3CallerIdLodId;
        private int Line4NumbersOfCallerId;
        private int Line4CustomerId;
        private int Line4CallerIdLodId;
        /// <summary>
        /// Log id of the line whose button was clicked last. It is set before the customer lookup,
        /// so it changes even when that lookup finds nothing.
        /// </summary>
        private int _ActiveCallerIdLodId;

        /// <summary>
        /// When true, closing the form asks for confirmation, and a Yes answer deletes the
        /// invoice's auto-save row.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// Queues one message to a single number with the MyName setting appended on a new line.
        /// Unlike SendSMSToOneCustomer, it adds no balance text and sends no copies to the extra
        /// numbers.
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int custid)
        {
            // An empty number returns quietly, with no message, so callers can pass a customer's
            // blank mobile field without checking it first.
            if (_MobileNumber == "")
            {
                return;
            }
            // SendSMS is a global software setting. When it is off, the else branch explains where
            // to turn it on, and nothing is queued.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    // Warns the user to enter the sender number in the settings form, then stops
                    // without inserting a row.
                    XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                string chkbx_To1 = "";
                string txt_Text1 = "";
                // The signature line is the MyName setting, placed after a newline. For example,
                // text "Thanks" with MyName "Shop" becomes "Thanks\nShop".
                string TheTextForSend = _SMSText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                chkbx_To1 = _MobileNumber;
                txt_Text1 = TheTextForSend;
                try
                {
                    // The row is stored with SendSMS false and the current user and customer ids,
                    // so this method only records the message for later handling.
                    SMSCenterDATA smdata = new SMSCenterDATA();
                    smdata.UserId = HomePageForm.CurrentUser_Data.UserId;
                    smdata.Number = chkbx_To1;
                    smdata.Message = txt_Text1;
                    smdata.SendSMS = false;
                    // Now is turned into a Shamsi date string and back, so InsertDate is the value
                    // that ShamsiToMiladi returns for today's string, not DateTime.Now itself.
                    string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    smdata.InsertDate = m_CommonDA.ShamsiToMiladi(today);
                    smdata.InsertTime = m_CommonDA.CurrentTimeLong();
                    smdata.CustomerId = custid;
                    m_SMSCenterDA.Insert(smdata);
                }
                catch (Exception ex)
                {
                    // An insert failure is shown to the user and is not passed on to the caller.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Queues a message to the customer's OfficeMobile. It can add the customer's current
        /// balance, and it can copy the message to every number from m_MobileNumberDA when both
        /// this computer and the customer allow it.
        /// </summary>
        public void SendSMSToOneCustomer(CustomerData theCustomer, string _SMSText, bool _SendMandehTaraf)
        {
            // Unlike the speed-invoice variant, an empty mobile here shows a warning that names
            // the customer.
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                string chkbx_To1 = "";
                string txt_Text1 = "";
                string TheTextForSend = _SMSText;


                // The balance comes from RetMandehHesab. A positive balance gets the debtor
                // wording, a negative one gets the creditor wording with Math.Abs, and zero gets
                // the zero-balance sentence.
                if (_SendMandehTaraf)
                {
                    decimal mandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (mandeh > 0)
                    {
                        // {0:N0} rounds to whole units and adds group separators for the current
                        // culture; for example, 1250000 becomes "1,250,000", followed by the
                        // UnitMali setting.
                        TheTextForSend = TheTextForSend + "اکنون شما مبلغ " + string.Format("{0:N0}", mandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                    }
                    else if (mandeh < 0)
                    {
                        // A balance of -250000 is shown as "250,000" with the creditor wording, so
                        // the sign is carried by the words and not by the number.
                        TheTextForSend = TheTextForSend + "اکنون شما مبلغ " + string.Format("{0:N0}", Math.Abs(mandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                    }
                    else
                    {
                        TheTextForSend = TheTextForSend + " مانده حساب شما صفر می باشد . ";
                    }
                }
                // The MyName signature is added after any balance text, so it always ends the
                // message.
                TheTextForSend = TheTextForSend + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");


                chkbx_To1 = theCustomer.OfficeMobile;
                txt_Text1 = TheTextForSend;
                try
                {
                    SMSCenterDATA smdata = new SMSCenterDATA();
                    smdata.UserId = HomePageForm.CurrentUser_Data.UserId;
                    smdata.Number = chkbx_To1;
                    smdata.Message = txt_Text1;
                    smdata.SendSMS = false;
                    string today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    smdata.InsertDate = m_CommonDA.ShamsiToMiladi(today);
                    smdata.InsertTime = m_CommonDA.CurrentTimeLong();
                    smdata.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(smdata);


                    // Copies go out only if the SmsToMobileJanebi flag is on for this host name,
                    // which is trimmed and lower-cased, and also on the customer record.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") && theCustomer.SmsToMobileJanebi)
                    {
                        // The copies get the user name and the customer's full name added, so
                        // whoever reads them can tell which customer and user the message
                        // concerns. The customer's own row, already inserted, does not contain
                        // this extra text.
                        txt_Text1 = txt_Text1 + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        txt_Text1 = txt_Text1 + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;

                        // FindDTO("") returns the list of numbers. When the list is empty, no
                        // copies are queued.
                        IList<MobileNumberDTO> smobileDTO = m_MobileNumberDA.FindDTO("");
                        if (smobileDTO.Count > 0)
                        {
                            String[] chkbx_Tos = new string[smobileDTO.Count];
                            String[] txt_Texts = new string[smobileDTO.Count];
                            // Each number gets its own SMSCenterDATA row with the extended text.
                            // All copies keep the customer's id, so they are linked to that
                            // customer, not to whoever owns the number.
                            for (int i = 0; i < smobileDTO.Count; i++)
                            {
                                chkbx_Tos[i] = smobileDTO[i].MobileNumber;
                                txt_Texts[i] = txt_Text1;
                                smdata = new SMSCenterDATA();
                                smdata.UserId = HomePageForm.CurrentUser_Data.UserId;
                                smdata.Number = chkbx_Tos[i];
                                smdata.Message = txt_Texts[i];
                                smdata.SendSMS = false;
                                today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                smdata.InsertDate = m_CommonDA.ShamsiToMiladi(today);
                                smdata.InsertTime = m_CommonDA.CurrentTimeLong();
                                smdata.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(smdata);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The customer's own row is inserted before the loop, so a failure partway
                    // through the copies leaves the rows already inserted in place and only shows
                    // the error.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Builds and outputs the receipt for an invoice's payment document. A saved user report is
        /// used when the per-computer setting names one; otherwise the branch uses the class-level
        /// stiReport_InvoiceFResid. Both branches fill the same variables the same way.
        /// </summary>
        private void PrintMyInvoiceResid(InvoiceData myInvoicePrint)
        {
            // PagePainting is a static event, so the handler is removed before it is added. This
            // keeps exactly one subscription, however many receipts are printed.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // The check rows are fetched before either branch runs, so both report paths register
            // the same dataset.
            InvoiceFResid_DataSet stdt_InvoiceC = GetInvoiceFResidGridDtos(myInvoicePrint);
            string Rep = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceFResid_RepDefaultName");
            // Stops the designer from asking to save when a report is closed.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;


            // These settings are keyed by the trimmed, lower-case host name, so each computer can
            // have its own printer, copy count and direct-print choice.
            bool InvoiceFResidDirectPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceFResidDirectPrint");
            int DefaultInvoiceFResidFewPrint = m_InvoicePrintSettingDA.GetIdByName("DefaultInvoiceFResidFewPrint");
            // A copy count of 0 means the setting is not set, and it becomes 1 so the direct print
            // still outputs one copy.
            if (DefaultInvoiceFResidFewPrint == 0)
            {
                DefaultInvoiceFResidFewPrint = 1;
            }
            string DefaultInvoiceFResidPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceFResidPrinterName");
            // If no receipt printer is set for this computer, the general DefaultPrinterName is
            // used. The printer name is only applied when direct print is on.
            if (DefaultInvoiceFResidPrinterName == "")
            {
                DefaultInvoiceFResidPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            // An empty report name or the default-layout name sends control to the else branch.
            if (Rep != "" && Rep != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceFResid", Rep);
                // The stored report may have been removed by another user. In that case a message
                // is shown, the form is re-enabled, and nothing is printed.
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport stiReport_InvoiceFResid = new Stimulsoft.Report.StiReport();
                // The document number is SanadNumber1, plus "/" and SanadNumber2 when the second
                // part is positive: 12 and 3 give "12/3", while 12 and 0 give "12".
                string ShomarehSanad = myInvoicePrint.theSanad.SanadNumber1.ToString();
                if (myInvoicePrint.theSanad.SanadNumber2 > 0)
                {
                    ShomarehSanad = ShomarehSanad + "/" + myInvoicePrint.theSanad.SanadNumber2.ToString();
                }

                stiReport_InvoiceFResid.ReportName = this.Text + "- سند شماره " + ShomarehSanad;
                // The layout is loaded from the stream stored in the database, and the printer is
                // chosen, before Compile. Variables are set after Compile so they go to the
                // compiled report.
                stiReport_InvoiceFResid.Load(stiUserReportDATA.StiReportFileStream);
                if (InvoiceFResidDirectPrint)
                {
                    stiReport_InvoiceFResid.PrinterSettings.PrinterName = DefaultInvoiceFResidPrinterName;
                }
                stiReport_InvoiceFResid.Compile();
                stiReport_InvoiceFResid["SanadNumber"] = ShomarehSanad;
                stiReport_InvoiceFResid["SanadDate"] = m_CommonDA.MiladiToShamsi(myInvoicePrint.theSanad.SanadDate);
                stiReport_InvoiceFResid["SanadTime"] = myInvoicePrint.theSanad.SanadTime;
                stiReport_InvoiceFResid["Comment"] = myInvoicePrint.theSanad.Comment;
                stiReport_InvoiceFResid["Naghd"] = (myInvoicePrint.FNaghd);

                stiReport_InvoiceFResid["Cart"] = (myInvoicePrint.FCart);

                // The report's Check total is the sum of FCheck and FCheckKharji.
                stiReport_InvoiceFResid["Check"] = (myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji);
                stiReport_InvoiceFResid["Takhfif"] = (myInvoicePrint.TotalDiscount);
                stiReport_InvoiceFResid["Ezafat"] = (myInvoicePrint.TotalCharge);
                // The total in the description also includes Bon. For example, FNaghd 100000, Bon
                // 0, FCart 50000, FCheck 20000 and FCheckKharji 5000 give 175000.
                decimal _Jam = myInvoicePrint.FNaghd + myInvoicePrint.Bon + myInvoicePrint.FCart + myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                string SanadSharh = "مبلغ " + m_CommonDA.FixedMyNumber(_Jam.ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
                // Types F, X and R use the "from" wording with "received". Types K and Y use the
                // "to" wording with "paid". For any other type, Sharh keeps only the amount
                // prefix.
                switch (myInvoicePrint.InvoiceType)
                {
                    case 'F':

                        SanadSharh = SanadSharh + "از ";
                        SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        SanadSharh = SanadSharh + " ";
                        SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        SanadSharh = SanadSharh + "بابت فاکتور فروش شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                        break;
                    case 'X':
                        SanadSharh = SanadSharh + "از ";
                        SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        SanadSharh = SanadSharh + " ";
                        SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        SanadSharh = SanadSharh + "بابت فاکتور برگشت از خرید شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                        break;
                    case 'K':
                        SanadSharh = SanadSharh + "به ";
                        SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        SanadSharh = SanadSharh + " ";
                        SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        SanadSharh = SanadSharh + "بابت فاکتور خرید شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";
                        break;
                    case 'Y':
                        SanadSharh = SanadSharh + "به ";
                        SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        SanadSharh = SanadSharh + " ";
                        SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        SanadSharh = SanadSharh + "بابت فاکتور برگشت از فروش شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";
                        break;
                    case 'R':

                        SanadSharh = SanadSharh + "از ";
                        SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        SanadSharh = SanadSharh + " ";
                        SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        SanadSharh = SanadSharh + "بابت فاکتور فروش رستوران شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                        break;
                }

                stiReport_InvoiceFResid["Sharh"] = (SanadSharh);
                stiReport_InvoiceFResid["Comment"] = (myInvoicePrint.theSanad.Comment);
                showMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                // The flag is passed to the report as well as used here, so the layout can hide
                // the balance area. When it is off, Mandeh is set to an empty string.
                stiReport_InvoiceFResid["ShowMandehInResid"] = showMandehInResid;
                if (showMandehInResid)
                {
                    decimal _MandehHesab = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);
                    string txtMandeh = "مانده حساب ";
                    // A balance of zero or more gets the debtor wording. Only a negative balance
                    // gets the creditor wording, shown with Math.Abs.
                    if (_MandehHesab >= 0)
                    {
                        txtMandeh = txtMandeh + "بدهکاری شما مبلغ " + m_CommonDA.FixedMyNumber(_MandehHesab.ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                    }
                    else
                    {
                        txtMandeh = txtMandeh + "بستانکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Math.Abs(_MandehHesab).ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                    }
                    stiReport_InvoiceFResid["Mandeh"] = (txtMandeh);
                }
                else
                {
                    stiReport_InvoiceFResid["Mandeh"] = ("");
                }
                stiReport_InvoiceFResid["UserName"] = (myInvoicePrint.theUsers.UserName);
                // The check dataset is registered under the report's data source name before
                // Render, so the layout's check band can bind to it.
                stiReport_InvoiceFResid.RegData("اطلاعات رسید", stdt_InvoiceC);
                stiReport_InvoiceFResid.Render();
                stiReport_InvoiceFResid.Dictionary.Synchronize();
                // Direct print outputs the copy count without a print dialog. Otherwise the
                // rendered report opens in a modal preview window.
                if (InvoiceFResidDirectPrint)
                {
                    stiReport_InvoiceFResid.Print(false, Convert.ToInt16(DefaultInvoiceFResidFewPrint));
                }
                else
                {
                    stiReport_InvoiceFResid.Show(true);

                }

            }
            else
            {
                // Same steps as the branch above, applied to the class-level report. Here a
                // failure is caught, shown, and closes the form.
                string ShomarehSanad = myInvoicePrint.theSanad.SanadNumber1.ToString();
                if (myInvoicePrint.theSanad.SanadNumber2 > 0)
                {
                    ShomarehSanad = ShomarehSanad + "/" + myInvoicePrint.theSanad.SanadNumber2.ToString();
                }

                stiReport_InvoiceFResid.ReportName = this.Text + "- سند شماره " + ShomarehSanad;
                try
                {
                    if (InvoiceFResidDirectPrint)
                    {
                        stiReport_InvoiceFResid.PrinterSettings.PrinterName = DefaultInvoiceFResidPrinterName;
                    }
                    stiReport_InvoiceFResid.Compile();
                    stiReport_InvoiceFResid["SanadNumber"] = ShomarehSanad;
                    stiReport_InvoiceFResid["SanadDate"] = m_CommonDA.MiladiToShamsi(myInvoicePrint.theSanad.SanadDate);
                    stiReport_InvoiceFResid["SanadTime"] = myInvoicePrint.theSanad.SanadTime;
                    stiReport_InvoiceFResid["Comment"] = myInvoicePrint.theSanad.Comment;
                    stiReport_InvoiceFResid["Naghd"] = (myInvoicePrint.FNaghd);

                    stiReport_InvoiceFResid["Cart"] = (myInvoicePrint.FCart);

                    stiReport_InvoiceFResid["Check"] = (myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji);
                    stiReport_InvoiceFResid["Takhfif"] = (myInvoicePrint.TotalDiscount);
                    stiReport_InvoiceFResid["Ezafat"] = (myInvoicePrint.TotalCharge);
                    decimal _Jam = myInvoicePrint.FNaghd + myInvoicePrint.Bon + myInvoicePrint.FCart + myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                    string SanadSharh = "مبلغ " + m_CommonDA.FixedMyNumber(_Jam.ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
                    switch (myInvoicePrint.InvoiceType)
                    {
                        case 'F':

                            SanadSharh = SanadSharh + "از ";
                            SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            SanadSharh = SanadSharh + " ";
                            SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            SanadSharh = SanadSharh + "بابت فاکتور فروش شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                            break;
                        case 'X':
                            SanadSharh = SanadSharh + "از ";
                            SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            SanadSharh = SanadSharh + " ";
                            SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            SanadSharh = SanadSharh + "بابت فاکتور برگشت از خرید شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                            break;
                        case 'K':
                            SanadSharh = SanadSharh + "به ";
                            SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            SanadSharh = SanadSharh + " ";
                            SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            SanadSharh = SanadSharh + "بابت فاکتور خرید شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";
                            break;
                        case 'Y':
                            SanadSharh = SanadSharh + "به ";
                            SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            SanadSharh = SanadSharh + " ";
                            SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            SanadSharh = SanadSharh + "بابت فاکتور برگشت از فروش شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";
                            break;
                        case 'R':

                            SanadSharh = SanadSharh + "از ";
                            SanadSharh = SanadSharh + m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            SanadSharh = SanadSharh + " ";
                            SanadSharh = SanadSharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            SanadSharh = SanadSharh + "بابت فاکتور فروش رستوران شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                            break;
                    }

                    stiReport_InvoiceFResid["Sharh"] = (SanadSharh);
                    stiReport_InvoiceFResid["Comment"] = (myInvoicePrint.theSanad.Comment);
                    showMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                    stiReport_InvoiceFResid["ShowMandehInResid"] = showMandehInResid;
                    if (showMandehInResid)
                    {
                        decimal _MandehHesab = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);
                        string txtMandeh = "مانده حساب ";
                        if (_MandehHesab >= 0)
                        {
                            txtMandeh = txtMandeh + "بدهکاری شما مبلغ " + m_CommonDA.FixedMyNumber(_MandehHesab.ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                        }
                        else
                        {
                            txtMandeh = txtMandeh + "بستانکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Math.Abs(_MandehHesab).ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                        }
                        stiReport_InvoiceFResid["Mandeh"] = (txtMandeh);
                    }
                    else
                    {
                        stiReport_InvoiceFResid["Mandeh"] = ("");
                    }
                    stiReport_InvoiceFResid["UserName"] = (myInvoicePrint.theUsers.UserName);
                    stiReport_InvoiceFResid.RegData("اطلاعات رسید", stdt_InvoiceC);
                    stiReport_InvoiceFResid.Render();
                    stiReport_InvoiceFResid.Dictionary.Synchronize();
                    if (InvoiceFResidDirectPrint)
                    {
                        stiReport_InvoiceFResid.Print(false, Convert.ToInt16(DefaultInvoiceFResidFewPrint));
                    }
                    else
                    {
                        stiReport_InvoiceFResid.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    // Any error while compiling, filling or printing the default receipt closes
                    // the invoice form after the message is shown.
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Returns an InvoiceFResid_DataSet whose check table holds one row per check line of the
        /// invoice's Sanad. A line counts only when its CheckId is above zero. Bank and branch
        /// details come through left joins, so a check with no bank still appears, with a null bank
        /// name.
        /// </summary>
        private InvoiceFResid_DataSet GetInvoiceFResidGridDtos(InvoiceData myInvoicePrint)
        {
            var dSet = new InvoiceFResid_DataSet();
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = sqlConnection;
                    sqlComm.CommandType = CommandType.Text;
                    // The inner join to Users means the document must have a user row; otherwise
                    // no check rows are returned.
                    sqlComm.CommandText = "SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber,  dbo.[Check].BranchName,dbo.[Check].BranchNumber,dbo.[Check].CheckNumber, dbo.[Check].SarresidDate,  dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].CheckId  " +
                                              "FROM         dbo.Sanad INNER JOIN   dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN   dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN   dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN   dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId   " +
                                              "WHERE     (dbo.Sanad.SanadId = @SanadId) AND (dbo.SanadIndex.CheckId > 0) ";
                    sqlComm.Parameters.Clear();
                    // SanadId is passed as a parameter and not built into the SQL text.
                    sqlComm.Parameters.AddWithValue("@SanadId", myInvoicePrint.SanadId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlAdapter = new SqlDataAdapter((SqlCommand)sqlComm))
                        {
                            sqlAdapter.SelectCommand = sqlComm;
                            // A CommandTimeout of 0 makes ADO.NET wait without a time limit, so a
                            // slow query blocks here instead of timing out.
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            // The result goes into the dataset table whose name the receipt layout
                            // expects; the using blocks close the connection when the method
                            // returns.
                            sqlAdapter.Fill(dSet, "جدول چک");
                            return dSet;
                        }
                        
                    }
                    catch (Exception exMessage)
                    {
                        XtraMessageBox.Show(this, exMessage.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // On a database error the user sees the message and the dataset is still
                        // returned, possibly empty, so printing goes on without check rows.
                        return dSet;
                    }
                }
            }
        }
        /// <summary>
        /// Asks for confirmation only for a new invoice. Restore clicks and forced closes skip the
        /// prompt, and the form's existing invoices close without asking.
        /// </summary>
        private void InvoiceR2Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            // A forced close from the lock form returns first, so the auto-save row is kept.
            if (myLockForm.forceclose)
            {
                return;
            }
            if (this.NewMode)
            {
                // Yes deletes the auto-save row for InvoiceAutoSaveId, then resets the auto-save
                // data and id to 0 so nothing later refers to the deleted row. No sets Cancel,
                // which keeps the form open.
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        private void simpleButton_Line1_Click(object sender, EventArgs e)
        {
            if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line1CallerIdLodId;
                TelCustomer= m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                // A null result means the customer was removed by another user; the message is
                // shown and the caller text is left as it was.
                if (TelCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // Each later line reads the EditValue just written and adds to it, so the order of
                // these three assignments sets the order of the lines.
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line2_Click(object sender, EventArgs e)
        {
            if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line2CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                if (TelCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line3_Click(object sender, EventArgs e)
        {
            if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line3CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                if (TelCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line4_Click(object sender, EventArgs e)
        {
            if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line4CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                if (TelCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }
    }
}
