/*
 * Prints lottery and receipt reports through Stimulsoft, builds SMS records, checks stock before a
 * sale, and handles RFID and percentage input on the invoice form. The two print methods read
 * per-computer settings keyed by the trimmed, lowercased host name. Those settings pick a printer
 * and either a stored custom report design or the form's own report object, and the chosen report
 * is then compiled, given its data, rendered, and either printed or previewed. PrintMyGhabz gets
 * its data from GetGhabzGridDtos, which fills a typed data set from a header query and an item
 * query. The SMS methods build SMSCenterDATA records with SendSMS set to false and hand them to
 * m_SMSCenterDA.Insert. The stock check and FewOfCurrentProductInInvoice both clear the grid's
 * column filters so they walk every data row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Collections;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;




using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using DevExpress.XtraGrid.Views.Grid;
using System.Net;
using System.IO.Ports;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Prints or previews the lottery data set ds. When directPrint is true it prints fewPrint
        /// copies with no print dialog; otherwise it opens a preview. A stored design is used only
        /// when this computer names one other than the built-in default.
        /// </summary>
        private void PrintMyLottery(stiDataSet.Lottery_DataSet ds, int fewPrint, bool directPrint)
        {
          
            // PagePainting is a static event, so removing the handler before adding it keeps one
            // subscription of this form's handler however often printing runs; without the removal
            // each call would add another.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);

            string sKeyString = "DefaultLotteryerName";
            // Per-computer settings are keyed by the host name trimmed and lowercased, so the same
            // machine always maps to the same key.
            string DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), sKeyString);
            if (DefaultPrinterName == "")
            {
                // An empty lottery-printer setting falls back to the general printer setting for
                // this computer.
                DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            }

            string str_Lottery_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "Lottery_RepDefaultName");
            

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
           
            // An empty setting, or one equal to the name SafeFarsiStr returns for this literal,
            // means the form's own stiReport_Lottery is used instead of a stored design.
            if (str_Lottery_RepDefaultName != "" && str_Lottery_RepDefaultName != SafeFarsiStr("طرح پیش فرض") )
            {
                StiUserReportDATA oStiUserReportDATA = m_StiUserReportDA.GetByReportName("Lottery", str_Lottery_RepDefaultName);
                // A null result means no stored design under that name exists for the "Lottery"
                // category; the form is re-enabled and nothing is printed.
                if (oStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }


                // A fresh StiReport is built from the stored stream on each call, so changes here
                // never touch stiReport_Lottery. This branch has no try/catch, so a load, compile
                // or print exception goes to the caller.
                Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                stiReport1.Load(oStiUserReportDATA.StiReportFileStream);

                stiReport1.ReportName = Text;
                // The printer is set only for direct printing; the preview lets the user choose.
                if (directPrint)
                {
                    stiReport1.PrinterSettings.PrinterName = DefaultPrinterName;
                }
                // Compile comes before RegData and Render, so the data is registered on the
                // compiled report that actually renders. The data source name must match the name
                // used inside the report design.
                stiReport1.Compile();
                stiReport1.RegData("جدول اطلاعات قرعه کشی", ds);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (directPrint)
                {
                    // Print(false, copies) prints without showing a print dialog; fewPrint is
                    // narrowed to a short for the copy count.
                    stiReport1.Print(false, Convert.ToInt16(fewPrint)); 
                }
                else
                {
                    // Show() opens a preview without blocking, unlike the receipt preview, which
                    // uses Show(true).
                    stiReport1.Show(); 
                }

            }
            else
            {
                // The form's own report object is reused across calls, so the report name and
                // printer set here stay on it afterwards.
                stiReport_Lottery.ReportName = Text;
                try
                {
                    if (directPrint)
                    {
                        stiReport_Lottery.PrinterSettings.PrinterName = DefaultPrinterName;
                    }
                    stiReport_Lottery.Compile();
                    stiReport_Lottery.RegData("جدول اطلاعات قرعه کشی", ds);
                    stiReport_Lottery.Render();
                    stiReport_Lottery.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        stiReport_Lottery.Print(false, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_Lottery.Show();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the default path shows the exception text and then closes the
                    // whole form, not just the report.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }


            }

        }
        
        /// <summary>
        /// Adds a receipt id to my_SpeedInvoiceDATA.GhabzIdList only if it is not already there, so
        /// the list holds each id once. The scan is linear, which is fine for short lists.
        /// </summary>
        void InsertToGhabzIdList(long _GhabzId)
        {
            bool exist = false;
            for (int i = 0; i < my_SpeedInvoiceDATA.GhabzIdList.Count; i++)
            {
                if (my_SpeedInvoiceDATA.GhabzIdList[i] == _GhabzId)
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
                my_SpeedInvoiceDATA.GhabzIdList.Add(_GhabzId);
        }

        /// <summary>
        /// Prints or previews one receipt. Copy count, direct-print flag and printer come from
        /// settings, and the data comes from GetGhabzGridDtos.
        /// </summary>
        private void PrintMyGhabz(long GhabzId)
        {

            //============== Print ==========================
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Remove-then-add keeps a single subscription to the static PagePainting event, as in
            // PrintMyLottery.
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
          
            // The copy count is read through GetIdByName under the "GhabzFewPrint" key and passed
            // to Print as a short.
            int few = m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint");

            string sKeyString = "GhabzDirectPrint";
            // Direct printing versus preview is a per-computer choice here, unlike the lottery
            // print, where the caller decides.
            bool directPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), sKeyString);
            string DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultGhabzPrinterName");
            if (DefaultPrinterName == "")
            {
                // An empty receipt-printer setting falls back to this computer's default printer
                // setting.
                DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            stiDataSet.Ghabz_DataSet ds = GetGhabzGridDtos(GhabzId);
            // A null data set means a query failed and a message was already shown; the form is
            // re-enabled and nothing prints.
            if (ds == null)
            {
                Enabled = true;
                return;
            }



            // When SplashForm._Kit does not contain "ProductFanniCode", that column is dropped
            // from the item table before the report receives it, so the report gets no such field.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                ds.Tables["اطلاعات اقلام قبض"].Columns.Remove("ProductFanniCode");


            string str_Ghabz_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "Ghabz_RepDefaultName");


            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
           
            // Same selection rule as the lottery print: a stored "Ghabz" design only when a name
            // other than the default is set for this computer.
            if (str_Ghabz_RepDefaultName != "" && str_Ghabz_RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA oStiUserReportDATA = m_StiUserReportDA.GetByReportName("Ghabz", str_Ghabz_RepDefaultName);
                if (oStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

               
                // A new report is loaded from the stored stream each time; exceptions in this
                // branch are not caught here.
                Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                stiReport1.Load(oStiUserReportDATA.StiReportFileStream);

                stiReport1.ReportName = Text;
                if (directPrint)
                {
                    stiReport1.PrinterSettings.PrinterName = DefaultPrinterName;
                }
                stiReport1.Compile();
                // The per-user ShowGhabzItem flag is assigned as a report variable after Compile
                // and before Render, so the rendered pages see the value.
                bool ShowGhabzItem1 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                stiReport1["ShowGhabzItem"] = ShowGhabzItem1;

                stiReport1.RegData("جدول اطلاعات قبض", ds);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (directPrint)
                {
                    stiReport1.Print(false, Convert.ToInt16(few));
                }
                else
                {
                    // Show(true) opens the preview as a dialog.
                    stiReport1.Show(true);
                }

            }
            else
            {
                // The default receipt report is a form field, so the report name, printer and
                // variable set here persist between calls.
                stiReport_Ghabz.ReportName = Text;
                try
                {
                    if (directPrint)
                    {
                        stiReport_Ghabz.PrinterSettings.PrinterName = DefaultPrinterName;
                    }
                    stiReport_Ghabz.Compile();
                    bool ShowGhabzItem2 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                    stiReport_Ghabz["ShowGhabzItem"] = ShowGhabzItem2;

                    stiReport_Ghabz.RegData("جدول اطلاعات قبض", ds);
                    stiReport_Ghabz.Render();
                    stiReport_Ghabz.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        stiReport_Ghabz.Print(false, Convert.ToInt16(few));
                    }
                    else
                    {
                        stiReport_Ghabz.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    // A failure here shows the exception message and closes the form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }

            }

        }
        /// <summary>
        /// Builds the receipt data set with two queries, each on its own connection. The first
        /// fills the header table "اطلاعات قبض" and the second fills the item table "اطلاعات اقلام
        /// قبض". Null is returned if either query throws, after an error message.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet GetGhabzGridDtos(long GhabzId)
        {

            Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet ds = new Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet();


            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The inner join to Users means a receipt whose UserId has no Users row
                    // returns no header row. The left join keeps receipts without an RFID, and
                    // ISNULL turns their missing value into an empty string.
                    cmd.CommandText = "SELECT     dbo.Ghabz.GhabzId, dbo.Users.UserName,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime,  dbo.Ghabz.TotalProduct, dbo.Ghabz.TotalPrice, dbo.Ghabz.SumMaliat,  dbo.Ghabz.SumAvarez, dbo.Ghabz.Description " +
     ", ISNULL( dbo.RFID.RFIDValue, '') AS RFIDValue " +
"FROM         dbo.Ghabz INNER JOIN " +
                      " dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId " +
" LEFT OUTER JOIN " +
                     "  dbo.RFID ON dbo.Ghabz.RFIDId = dbo.RFID.RFIDId " +


" WHERE (dbo.Ghabz.GhabzId = @GhabzId) ";
                    cmd.Parameters.Clear();
                    // The id is passed as a parameter rather than joined into the SQL text.
                    cmd.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات قبض");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query is shown, and no data set is returned.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                    finally
                    {
                    }
                }
            }

            // Builds the barcode text from the "GhabzJamFlagCode" setting followed by the receipt
            // id, with a single 0 inserted when the id has an odd number of digits. For example,
            // id 123 gives the prefix followed by 0123, while id 1234 gives the prefix followed by
            // 1234, so the id part always has an even digit count.
            string theGhabzJamFlagCode;
            string jamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            theGhabzJamFlagCode = jamFlagCode + GhabzId.ToString();
            if (GhabzId.ToString().Length % 2 != 0)
                theGhabzJamFlagCode = jamFlagCode + "0" + GhabzId.ToString();

            // This needs the header query above to have returned at least one row. If it returned
            // none, Rows[0] throws.
            ds.Tables["اطلاعات قبض"].Rows[0]["TotalBarcode"] = theGhabzJamFlagCode;


            // The item query uses a new connection because the first one was disposed at the end
            // of its using block.
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Every join here is inner, so an item drops out of the report if its
                    // warehouse, Product_Anbar pair, product, subgroup, main group or either unit
                    // has no matching row. ProductFanniCode is always selected and may later be
                    // removed by PrintMyGhabz.
                    cmd.CommandText = " SELECT     dbo.GhabzItem.GhabzItemId, dbo.GhabzItem.GhabzId, dbo.Anbar.AnbarName, " +
                    "dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName,    dbo.GhabzItem.ProductCode, dbo.Product.ProductFanniCode,  dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName,  UOM_1.UOMName, dbo.GhabzItem.FewInUOM,   " +
                    " dbo.GhabzItem.Few, dbo.GhabzItem.Price, dbo.GhabzItem.DiscountPercent, dbo.GhabzItem.DiscountValue,  dbo.GhabzItem.SubTotalPrice, dbo.GhabzItem.Maliat,  dbo.GhabzItem.Avarez,   " +
                    " dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description " +
                    " FROM dbo.GhabzItem " +
                    " INNER JOIN  dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId  " +
                    "INNER JOIN  dbo.Product_Anbar ON dbo.GhabzItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.GhabzItem.ProductId = dbo.Product_Anbar.ProductId  " +
                     "INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  " +
                      "INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId  " +
                      "INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  " +
                      "INNER JOIN  dbo.UOM ON dbo.GhabzItem.BaseUOMId = dbo.UOM.UOMId  " +
                      "INNER JOIN  dbo.UOM AS UOM_1 ON dbo.GhabzItem.UOMId = UOM_1.UOMId " +

                    " Where (dbo.GhabzItem.GhabzId = @GhabzId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات اقلام قبض");
                        }
                    }
                    catch (Exception ex)
                    {
                        // An item-query failure discards the header already filled and returns
                        // null.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                    finally
                    {
                    }
                }
            }

            return ds;
        }
        /// <summary>
        /// Queues a thank-you SMS for one mobile number and a customer id. An empty number returns
        /// silently. When the SendSMS setting is off, the user is told how to enable it and nothing
        /// is queued.
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int custid)
        {
            if (_MobileNumber == "")
                return;
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
            {
                // The sender number is only checked for being non-empty; it is stored in
                // _ShomarehFerestandeh and not otherwise used in this method.
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :" + "\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید ." + "\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                string str0 = "";
                string str = "";
                // The "MyName" setting is appended on a new line as the message signature.
                string sNewText = _SMSText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                str0 = _MobileNumber;
                str = sNewText;
                try
                {
                    SMSCenterDATA oSMSCenterDATA = new SMSCenterDATA();
                    oSMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    oSMSCenterDATA.Number = str0;
                    oSMSCenterDATA.Message = str;
                    oSMSCenterDATA.SendSMS = false;
                    // The insert date is today converted to a Shamsi string and back through
                    // CommonDA. The time comes from CurrentTimeLong.
                    string DateOfSmsToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    oSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(DateOfSmsToShamsi);
                    oSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    oSMSCenterDATA.CustomerId = custid;
                    // The record is inserted with SendSMS false. Any insert exception is shown and
                    // not rethrown.
                    m_SMSCenterDA.Insert(oSMSCenterDATA);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، " + "\n" +
                           " برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، " + "\n" +
                           " گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد " + "\n" +
                           " را علامتدار کنید ."
                           , " تائیدیه ",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        /// <summary>
        /// Queues an SMS to a customer's OfficeMobile. It can add the customer's prior balance to
        /// the text and copy the message to every number from MobileNumberDA. A customer without a
        /// mobile number gets a warning and nothing is queued.
        /// </summary>
        public void SendSMSToOneCustomerFromSpeed(CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
        {
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName +
                    " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :" + "\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید ." + "\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                string str0 = "";
                string str = "";
                string sNewText = "";
                sNewText = _SMSText;
                if (_SendMandehTarafAzGhabl)
                {
                    // The balance sign picks the sentence: positive is a debt, negative a credit
                    // shown through Math.Abs, and zero a third sentence. For example, -250000 is
                    // written as 250,000 with the UnitMali setting and the credit wording.
                    decimal idb_bs = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (idb_bs > 0)
                        sNewText += "بدون احتساب این فاکتور شما مبلغ " + string.Format("{0:N0}", idb_bs) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                    else if (idb_bs < 0)
                        sNewText += "بدون احتساب این فاکتور شما مبلغ " + string.Format("{0:N0}", Math.Abs(idb_bs)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                    else
                        sNewText += "بدون احتساب این فاکتور مانده حساب شما صفر می باشد ";
                }

                // The signature is added after the balance text, so it always ends the customer's
                // message.
                sNewText = sNewText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");

                str0 = theCustomer.OfficeMobile;
                str = sNewText;
                try
                {
                    SMSCenterDATA oSMSCenterDATA = new SMSCenterDATA();
                    oSMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    oSMSCenterDATA.Number = str0;
                    oSMSCenterDATA.Message = str;
                    oSMSCenterDATA.SendSMS = false;
                    string DateOfSmsToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    oSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(DateOfSmsToShamsi);
                    oSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    oSMSCenterDATA.CustomerId = theCustomer.CustomerId;
                    // The customer's record is inserted before the user and customer names are
                    // appended below, so only the copies carry those names.
                    m_SMSCenterDA.Insert(oSMSCenterDATA);
                    
                    // The settings object is created on demand if the field is still null.
                    if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();
                    // Copies go out only when this computer's SmsToMobileJanebi setting and the
                    // customer's own SmsToMobileJanebi flag are both true.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") && theCustomer.SmsToMobileJanebi)
                    {
                        sNewText = sNewText + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        sNewText = sNewText + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                        MobileNumberDA m_MobileNumberDA = new MobileNumberDA();
                        // FindDTO with an empty string is used to get the stored mobile numbers.
                        // An empty result queues no copies.
                        IList<MobileNumberDTO> mcols = m_MobileNumberDA.FindDTO("");
                        if (mcols.Count > 0)
                        {
                            string[] Numbers = new string[mcols.Count];
                            string[] Messages = new string[mcols.Count];

                            // One record per number, each with the same extended text and the
                            // customer's id. The arrays only hold the values for the current
                            // index.
                            for (int i = 0; i <= mcols.Count - 1; i++)
                            {
                                Numbers[i] = mcols[i].MobileNumber;
                                Messages[i] = sNewText;
                                oSMSCenterDATA = new SMSCenterDATA();
                                oSMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                oSMSCenterDATA.Number = Numbers[i];
                                oSMSCenterDATA.Message = Messages[i];
                                oSMSCenterDATA.SendSMS = false;
                                DateOfSmsToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                oSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(DateOfSmsToShamsi);
                                oSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                oSMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(oSMSCenterDATA);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any failure while queuing, including partway through the copies, is shown as
                    // a message; records already inserted stay.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، " + "\n" +
                           " برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، " + "\n" +
                           " گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد " + "\n" +
                           " را علامتدار کنید ."
                           , " تائیدیه ",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        /// <summary>
        /// Returns false, and the name of the first product found short, when some grid product
        /// needs more stock than is available in its warehouse. When myNegativeSale is true no
        /// check is made and the result is true.
        /// </summary>
        bool ControlMojodiKalaInSpeedInvoice(out string _productName)
        {
            bool Ok = true;
            _productName = "";
            if (myNegativeSale == false)
            {
                // Clearing column filters makes DataRowCount and the row indexes cover every data
                // row, not only the visible ones.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    int AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                    decimal ExistProductNumbersInDatabase = m_Product_AnbarDA.GetExistByAnbarIdProductId(AnbarId, ProductId);
                    decimal sumOfSdResedNunbers = m_Product_AnbarDA.SumFewInForiSD(AnbarId, ProductId);
                    decimal sumOfWResedNunbers = m_Product_AnbarDA.SumFewInForiW(AnbarId,ProductId);

                    // Available stock is the stored quantity minus the SD total plus the W total.
                    // For example, 10 stored, 3 SD and 1 W gives 8.
                    decimal NewProductInThisAnbarNumber = ExistProductNumbersInDatabase - sumOfSdResedNunbers + sumOfWResedNunbers;
                    // When editing, the quantity this same invoice already holds in that warehouse
                    // is added back, because the invoice is being replaced. In the example, 2 held
                    // gives 10 available.
                    if (!NewMode)
                    {
                        decimal fewofProductInEditingAnbar = m_Product_AnbarDA.SumFewInForiOfEditMode(my_SpeedInvoiceDATA.SpeedInvoiceId, AnbarId, ProductId);
                        NewProductInThisAnbarNumber = NewProductInThisAnbarNumber + fewofProductInEditingAnbar;
                    }
                    // The required amount sums every grid row for the same warehouse and product,
                    // so splitting a product across rows cannot get around the check. With 10
                    // available, rows of 6 and 5 units give 11, so the check fails.
                    if (FewOfCurrentProductInInvoice(AnbarId, ProductId) > NewProductInThisAnbarNumber)
                    {
                        Ok = false;
                        _productName = m_ProductDA.GetProductNameById(ProductId);

                        break;
                    }

                }

            }
            return Ok;
        }
        /// <summary>
        /// Sums Few times FewInUOM over the saved items of one invoice that match both the
        /// warehouse and the product, giving the quantity in base units. For example, 2 rows of 3
        /// boxes of 12 give 72.
        /// </summary>
        decimal FewOfExistProductInDatabaseSpeed(int SpeedInvoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal FewOfExistProduct;
            FewOfExistProduct = 0;
            IList<SpeedInvoiceItemDATA> SpeedInvoiceItemCols = m_SpeedInvoiceItemDA.FillSpeedInvoiceList(SpeedInvoice_Id);
            for (int i = 0; i < SpeedInvoiceItemCols.Count; i++)
            {
                if (SpeedInvoiceItemCols[i].AnbarId == Anbar_Id && SpeedInvoiceItemCols[i].ProductId == Product_Id)
                {
                    FewOfExistProduct = FewOfExistProduct + (SpeedInvoiceItemCols[i].Few * SpeedInvoiceItemCols[i].FewInUOM);
                }
            }
            return FewOfExistProduct;
        }
        /// <summary>
        /// Sums Few times FewInUOM over every grid row with the given warehouse and product; it
        /// also clears the grid's column filters as a side effect.
        /// </summary>
        decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal FewInWholeInvoicePlus;
            FewInWholeInvoicePlus = 0;
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                int AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                if (AnbarId == Anbar_Id && ProductId == Product_Id)
                {
                    FewInWholeInvoicePlus = FewInWholeInvoicePlus + Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few")) * Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                }
            }
            return FewInWholeInvoicePlus;
        }
        /// <summary>
        /// Lets only digits and backspace (character 8) into the RFID box; every other key is
        /// swallowed.
        /// </summary>
        private void textEdit_RFID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false && e.KeyChar != Convert.ToChar(8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter looks the trimmed RFID text up in CustomerRFIDDA and reports the result in
        /// textEdit_RFIDMessage. The customer lookup is changed only for an active card.
        /// </summary>
        private void textEdit_RFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if ((Convert.ToString(textEdit_RFID.EditValue)).Trim() == "")
                {
                    // Blank or space-only input clears the box and skips the lookup.
                    textEdit_RFID.EditValue = "";
                    return;
                }
                CustomerRFIDDATA tCustomerRFIDDATA = m_CustomerRFIDDA.GetById((Convert.ToString(textEdit_RFID.EditValue)).Trim());
                if (tCustomerRFIDDATA != null)
                {
                    if (tCustomerRFIDDATA.IsActive)
                    {
                        textEdit_RFIDMessage.EditValue = "کارت شناسایی شد ";
                        // Update repaints the message box at once, so the text shows before later
                        // work on this thread.
                        textEdit_RFIDMessage.Update();
                        lookUpEdit_Customer.EditValue = tCustomerRFIDDATA.CustomerId;
                    }
                    else
                    {
                        textEdit_RFIDMessage.EditValue = "کارت غیر فعال است ";
                        textEdit_RFIDMessage.Update();
                    }
                }
                else
                {
                    textEdit_RFIDMessage.EditValue = "کارت شناسایی نشد ";
                    textEdit_RFIDMessage.Update();

                }
            }
        }

        /// <summary>
        /// Values above 100 are clamped to 100. Text that cannot convert to a decimal cancels
        /// validation, so focus stays in the box. The same rule applies to the two handlers below.
        /// </summary>
        private void textEdit_ServiceDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) > 100)
                {
                    textEdit_ServiceDarsad.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_AfzoodehDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) > 100)
                {
                    textEdit_AfzoodehDarsad.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_DiscountDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) > 100)
                {
                    textEdit_DiscountDarsad.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// After validation succeeds, the text is rewritten through FixedMyNumber_Dot; the same is
        /// done for the two other percentage boxes.
        /// </summary>
        private void textEdit_ServiceDarsad_Validated(object sender, EventArgs e)
        {
            textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_ServiceDarsad.EditValue));
        }

        private void textEdit_AfzoodehDarsad_Validated(object sender, EventArgs e)
        {
            textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_AfzoodehDarsad.EditValue));
        }

        private void textEdit_DiscountDarsad_Validated(object sender, EventArgs e)
        {
            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_DiscountDarsad.EditValue));
        }

        /// <summary>
        /// Recomputes the service amount as percent times total price over 100. An empty percent is
        /// first set to 0.
        /// </summary>
        private void textEdit_ServiceDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(textEdit_ServiceDarsad.EditValue) == "")
                {
                    textEdit_ServiceDarsad.EditValue = 0;
                }

                // For example, 10 percent of 12,340 gives 1,234.
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;

                // Formatting with N0 and converting back rounds the amount to a whole number.
                textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes the surcharge amount from the total after discount, not from the full total,
        /// and rounds it to a whole number the same way.
        /// </summary>
        private void textEdit_AfzoodehDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(textEdit_AfzoodehDarsad.EditValue) == "")
                {
                    textEdit_AfzoodehDarsad.EditValue = 0;
                }

                // For example, 9 percent of 100,000 minus a 10,000 discount gives 8,100.
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;

                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            catch (Exception)
            {
            }
        }

    }
}
