/*
 * Turns a speed invoice or a stored receipt into printed or previewed Stimulsoft reports, records
 * outgoing SMS messages, checks warehouse stock before saving, and handles a few editor events.
 * For the kitchen print, GetGridKithenDtos flattens the invoice into a Kitchen_DataSet and
 * SetPrint feeds it either to a stored user layout or to the form's built-in report. For the
 * receipt, PrintMyGhabz gets its data from GetGhabzGridDtos, which runs two SQL queries and adds a
 * barcode. The print paths read per-workstation settings keyed by the trimmed, lower-cased host
 * name. The SMS methods do not send anything; they insert rows marked unsent into the SMS center
 * table. The stock check compares grid totals from FewOfCurrentProductInInvoice with the quantity
 * available in the warehouse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors.Repository;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// متد برای چاپ آشپزخانه
        /// </summary>
        private void SetPrint(Kitchen_DataSet ds, string kitchenName, int fewPrint, string printerName)
        {
            // The layout name is a per-machine setting, so each workstation can choose its own
            // kitchen layout under the same key.
            string reportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintForKitchen_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            
            // An empty name or the default-layout label selects the built-in
            // stiReport_PrintForKitchen branch; any other name is looked up as a stored layout of
            // type "PrintForKitchen".
            if (reportName != "" && reportName != SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName("PrintForKitchen", reportName);
                // A null lookup means no stored layout has that name. The method shows a
                // network-error message, re-enables the form and prints nothing.
                if (_StiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A fresh report object is built on every call and loaded from the stored stream,
                // so the built-in report component is not affected by custom layouts. This branch
                // has no try/catch, so exceptions go to the caller.
                Stimulsoft.Report.StiReport StiReport1 = new Stimulsoft.Report.StiReport();

                StiReport1.Load(_StiUserReportDATA.StiReportFileStream);

                StiReport1.ReportName = this.Text;
                StiReport1.PrinterSettings.PrinterName = printerName;
                // Both branches follow the same order: compile, set the variables, register the
                // data, render, synchronize the dictionary, then print. The variables are set on
                // the compiled report.
                StiReport1.Compile();
                // NewPrint carries the form's NewMode flag into the layout, and KitchenName
                // carries the kitchen passed in by the caller.
                StiReport1["NewPrint"] = this.NewMode;
                StiReport1["KitchenName"] = kitchenName;
                // The dataset is registered under the name the layout's data source refers to. A
                // layout that expects another name finds no data.
                StiReport1.RegData("جدول اطلاعات آشپزخانه", ds);
                // The report renders without a progress window, and Print(false, ...) sends it to
                // the printer without a dialog. The copy count is cast to short.
                StiReport1.Render(false);
                StiReport1.Dictionary.Synchronize();
                StiReport1.Print(false, (short)fewPrint);
            }
            else
            {
                // In the built-in branch, any exception while printing shows its message and
                // closes the whole form.
                stiReport_PrintForKitchen.ReportName = this.Text;
                try
                {
                    stiReport_PrintForKitchen.PrinterSettings.PrinterName = printerName;
                    stiReport_PrintForKitchen.Compile();
                    stiReport_PrintForKitchen["NewPrint"] = this.NewMode;
                    stiReport_PrintForKitchen["KitchenName"] = kitchenName;
                    stiReport_PrintForKitchen.RegData("جدول اطلاعات آشپزخانه", ds);
                    stiReport_PrintForKitchen.Render(false);
                    stiReport_PrintForKitchen.Dictionary.Synchronize();
                    stiReport_PrintForKitchen.Print(false, (short)fewPrint);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// متد برای دریافت اطلاعات آشپزخانه
        /// </summary>
        private Kitchen_DataSet GetGridKithenDtos(SpeedInvoiceDATA myInvoicePrint)
        {
            // Builds one row per invoice item in the invoice-information table, then one customer
            // row. An invoice with no items still returns a dataset holding the single customer
            // row.
            Kitchen_DataSet ds = new Kitchen_DataSet();
            
            // اطلاعات فاکتور
            for (int i = 0; i < myInvoicePrint.theSpeedInvoiceItem.Count; i++)
            {
                // Each item row repeats all the invoice header fields, so the layout can group or
                // filter rows by the item's PlaceId or KitchenId and still show the header.
                System.Data.DataRow myRow = ds.Tables["اطلاعات فاکتور"].NewRow();
                myRow["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
                myRow["CustomerId"] = myInvoicePrint.CustomerId;
                myRow["UserName"] = myInvoicePrint.theUser.UserName;
                myRow["StartDate"] = myInvoicePrint.StartDate;
                myRow["StartTime"] = myInvoicePrint.StartTime;
                myRow["Description"] = myInvoicePrint.Description;
                myRow["DeskNumber"] = myInvoicePrint.DeskNumber;
                myRow["Outer_Order"] = myInvoicePrint.Outer_Order;
                myRow["FewGuest"] = myInvoicePrint.FewGuest;
                myRow["LocationName"] = myInvoicePrint.TheLocation.LocationName;
                
                myRow["PlaceId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                // A product with no KitchenId is given 0 on the product object itself. After this
                // call the invoice's products keep that 0, and the row's KitchenId is 0.
                if (!myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.KitchenId.HasValue)
                {
                    myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.KitchenId = 0;
                }
                myRow["KitchenId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.KitchenId.Value;
                // When TheSpeedInvoiceVaseteh.Thevaseteh is null, PeikName gets an empty string
                // instead of a null value.
                if (myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                {
                    myRow["PeikName"] = myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh.FullName;
                }
                else
                {
                    myRow["PeikName"] = "";
                }
                myRow["ProductCode"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductCode;
                myRow["ProductName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.ProductName;
                myRow["Few"] = myInvoicePrint.theSpeedInvoiceItem[i].Few;
                myRow["ItemDescription"] = myInvoicePrint.theSpeedInvoiceItem[i].Description;
                myRow["UOMName"] = myInvoicePrint.theSpeedInvoiceItem[i].theUOM.UOMName;
                myRow["ProductId"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductId;
                ds.Tables["اطلاعات فاکتور"].Rows.Add(myRow);
            }
            
            // اطلاعات طرف حساب
            DataRow _CustomerRow = ds.Tables["اطلاعات طرف حساب"].NewRow();
            _CustomerRow["CustomerId"] = myInvoicePrint.CustomerId;
            _CustomerRow["CustomerName"] = myInvoicePrint.theCustomer.FullName;
            _CustomerRow["CustomerCode"] = myInvoicePrint.theCustomer.CustomerCode;
            _CustomerRow["AliasName"] = myInvoicePrint.theCustomer.AliasName;
            _CustomerRow["Address"] = myInvoicePrint.theCustomer.Address;
            _CustomerRow["OfficeTel"] = myInvoicePrint.theCustomer.OfficeTel;
            _CustomerRow["OfficeMobile"] = myInvoicePrint.theCustomer.OfficeMobile;
            _CustomerRow["FaxNo"] = myInvoicePrint.theCustomer.FaxNo;
            _CustomerRow["EconomicCode"] = myInvoicePrint.theCustomer.EconomicCode;
            _CustomerRow["NationCode"] = myInvoicePrint.theCustomer.NationCode;
            _CustomerRow["Email"] = myInvoicePrint.theCustomer.Email;
            _CustomerRow["WebSite"] = myInvoicePrint.theCustomer.WebSite;
            // Mandeh is always written as 0 here and is never looked up.
            _CustomerRow["Mandeh"] = 0;
            _CustomerRow["CodePosti"] = myInvoicePrint.theCustomer.CodePosti;
            _CustomerRow["StateName"] = myInvoicePrint.theCustomer.TheCity.StateName;
            _CustomerRow["CityName"] = myInvoicePrint.theCustomer.TheCity.CityName;

            ds.Tables["اطلاعات طرف حساب"].Rows.Add(_CustomerRow);
            
            return ds;
        }
        
        /// <summary>
        /// متد برای چاپ قبض
        /// </summary>
        private void PrintMyGhabz(long GhabzId)
        {
            // The handler on the static event is removed before it is added, so repeated receipt
            // prints keep one registration.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            // The number of receipt copies comes from the print settings through GetIdByName and
            // is used only when printing directly.
            int _GhabzFewPrint = this.m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint");
            string _DirectPrintKey = "GhabzDirectPrint";
            // The direct-print flag chooses between printing on MyPrinterName and showing a modal
            // preview.
            bool MustPrint_Ghabz = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), _DirectPrintKey);
            // If this machine has no receipt printer set, the general default printer name is
            // used. If both are empty, the name stays "".
            string MyPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultGhabzPrinterName");
            if (MyPrinterName == "")
            {
                MyPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            
            // A null dataset means a query failed (its error was already shown) or no receipt
            // header row matched the id. The form is re-enabled and nothing is shown.
            Ghabz_DataSet myPrintDs = GetGhabzGridDtos(GhabzId);
            if (myPrintDs == null)
            {
                this.Enabled = true;
                return;
            }

            // اگر فیلد کد فنی درصورت روشن بودن مقداردهی می شود و در غیر این صورت حذف می گردد
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            { myPrintDs.Tables["اطلاعات اقلام قبض"].Columns.Remove("ProductFanniCode"); }
            
            // Same layout choice as the kitchen print, using the "Ghabz_RepDefaultName" key and
            // stored layouts of type "Ghabz".
            string reportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Ghabz_RepDefaultName");
            
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (reportName != "" && reportName != SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName("Ghabz", reportName);
                if (_StiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport StiReport1 = new Stimulsoft.Report.StiReport();
                StiReport1.Load(_StiUserReportDATA.StiReportFileStream);
                StiReport1.ReportName = this.Text;
                // The printer name is set only for direct printing. A preview keeps whatever
                // printer the layout itself holds.
                if (MustPrint_Ghabz)
                {
                    StiReport1.PrinterSettings.PrinterName = MyPrinterName;
                }
                StiReport1.Compile();
                // ShowGhabzItem is read per current user, so different users can see or hide item
                // lines in the same layout.
                bool _ShowGhabzItem = this.m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                StiReport1["ShowGhabzItem"] = _ShowGhabzItem;
                StiReport1.RegData("جدول اطلاعات قبض", myPrintDs);
                // Render() is called with its default argument here, unlike the kitchen print's
                // Render(false).
                StiReport1.Render();
                StiReport1.Dictionary.Synchronize();
                if (MustPrint_Ghabz)
                {
                    // Convert.ToInt16 throws OverflowException for a copy count outside the Int16
                    // range. In this branch that exception is not caught.
                    StiReport1.Print(false, System.Convert.ToInt16(_GhabzFewPrint));
                }
                else
                {
                    // Show(true) opens the rendered report as a modal preview.
                    StiReport1.Show(true);
                }
            }
            else
            {
                // The built-in stiReport_Ghabz branch repeats the same steps inside try/catch. Any
                // error shows its message and closes the form.
                stiReport_Ghabz.ReportName = this.Text;
                try
                {
                    if (MustPrint_Ghabz)
                    {
                        stiReport_Ghabz.PrinterSettings.PrinterName = MyPrinterName;
                    }
                    stiReport_Ghabz.Compile();
                    bool _ShowGhabzItem = this.m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                    stiReport_Ghabz["ShowGhabzItem"] = _ShowGhabzItem;
                    stiReport_Ghabz.RegData("جدول اطلاعات قبض", myPrintDs);
                    stiReport_Ghabz.Render();
                    stiReport_Ghabz.Dictionary.Synchronize();
                    if (MustPrint_Ghabz)
                    {
                        stiReport_Ghabz.Print(false, System.Convert.ToInt16(_GhabzFewPrint));
                    }
                    else
                    {
                        stiReport_Ghabz.Show(true);
                    }
                }
                catch (Exception _Err)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(_Err.Message);
                    this.Close();
                }
            }
        }
        
        /// <summary>
        /// متد برای دریافت اطلاعات قبض
        /// </summary>
        private Ghabz_DataSet GetGhabzGridDtos(long GhabzId)
        {
            // Fills two tables of the typed Ghabz_DataSet, the header and then the items, each on
            // its own connection. Returns null if either query fails or the header is missing.
            Ghabz_DataSet myDs = new Ghabz_DataSet();
            using (SqlConnection MyConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = System.Data.CommandType.Text;
                    // The INNER JOIN on Users means a receipt whose UserId has no user row returns
                    // no header, which leads to null below. The LEFT JOIN on RFID with ISNULL
                    // gives RFIDValue = '' for receipts without a card.
                    MyCommand.CommandText = "SELECT     dbo.Ghabz.GhabzId, dbo.Users.UserName,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime, " +
                                            " dbo.Ghabz.TotalProduct, dbo.Ghabz.TotalPrice, dbo.Ghabz.SumMaliat,  dbo.Ghabz.SumAvarez, dbo.Ghabz.Description , " +
                                            "ISNULL(dbo.RFID.RFIDValue, '') AS RFIDValue  FROM         dbo.Ghabz INNER JOIN  dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId " +
                                            "LEFT OUTER JOIN  dbo.RFID ON dbo.Ghabz.RFIDId = dbo.RFID.RFIDId  WHERE (dbo.Ghabz.GhabzId = @GhabzId) ";
                    MyCommand.Parameters.Clear();
                    // The id is passed as a SQL parameter and is not spliced into the command
                    // text.
                    MyCommand.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyDataAdapter.SelectCommand = MyCommand;
                            // A CommandTimeout of 0 makes ADO.NET wait without limit for the
                            // query.
                            MyDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill writes into the typed table by name, so the selected column
                            // names must match that table's columns.
                            MyDataAdapter.Fill(myDs, "اطلاعات قبض");
                        }
                    }
                    catch (Exception _Err)
                    {
                        // The error is shown with a hand icon, and null tells PrintMyGhabz to
                        // stop.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, _Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // This runs only when the header query above succeeded; on failure the method
            // returns null.
            string GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            // The barcode is the configured flag code followed by the id, with a "0" added before
            // the id when the id has an odd number of digits. With flag "12", id 345 gives
            // "120345" and id 3456 gives "123456".
            string myBarcode = GhabzJamFlagCode + GhabzId.ToString();
            if (GhabzId.ToString().Length % 2 != 0)
            {
                myBarcode = GhabzJamFlagCode + "0" + GhabzId.ToString();
            }
            // Returns null when the header query found no row for this id.
            if (myDs.Tables["اطلاعات قبض"].Rows.Count == 0) return null;
            // TotalBarcode is not part of the SELECT. It exists in the typed table and is filled
            // only on the first header row.
            myDs.Tables["اطلاعات قبض"].Rows[0]["TotalBarcode"] = myBarcode;

            using (SqlConnection MyConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = System.Data.CommandType.Text;
                    // Every join is an INNER JOIN, so an item missing its warehouse, Product_Anbar
                    // pair, product, subgroup, main group or either unit is left out. BaseUOMName
                    // comes from the item's base unit and UOMName from its own unit through the
                    // UOM_1 alias.
                    MyCommand.CommandText = " SELECT     dbo.GhabzItem.GhabzItemId, dbo.GhabzItem.GhabzId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                                            "  dbo.GhabzItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.GhabzItem.FewInUOM,  " +
                                            "  dbo.GhabzItem.Few, dbo.GhabzItem.Price, dbo.GhabzItem.DiscountPercent, dbo.GhabzItem.DiscountValue, dbo.GhabzItem.SubTotalPrice, dbo.GhabzItem.Maliat, dbo.GhabzItem.Avarez,  " +
                                            "  dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description  FROM dbo.GhabzItem INNER JOIN " +
                                            "  dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                            "  dbo.Product_Anbar ON dbo.GhabzItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.GhabzItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                            "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                            "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                            "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                            "  dbo.UOM ON dbo.GhabzItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
                                            "  dbo.UOM AS UOM_1 ON dbo.GhabzItem.UOMId = UOM_1.UOMId  Where (dbo.GhabzItem.GhabzId = @GhabzId) ";
                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyDataAdapter.SelectCommand = MyCommand;
                            MyDataAdapter.SelectCommand.CommandTimeout = 0;
                            // An empty result here is not an error: the dataset is returned with a
                            // header and no item rows.
                            MyDataAdapter.Fill(myDs, "اطلاعات اقلام قبض");
                        }
                    }
                    catch (Exception _Err)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, _Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            return myDs;
        }
        
        #region===========================================Method Method Method
        /// <summary>
        /// متد برای ارسال پیامک
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int custid)
        {
            // An empty mobile number returns silently, with no message and no row.
            if (_MobileNumber == "") return;
            // When the global SendSMS setting is off, the user only gets instructions for turning
            // it on.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                // The sender number is stored in the form field _ShomarehFerestandeh. Here it is
                // only checked to be non-empty before anything is recorded.
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                string _NamberArray = "";
                string _MessageArray = "";
                // The message body is the given text, a newline, then the "MyName" setting as a
                // signature.
                string s5 = _SMSText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                _NamberArray = _MobileNumber;
                _MessageArray = s5;

                try
                {
                    // Nothing is sent from here. A single SMS center row is inserted with SendSMS
                    // false, carrying the current user, the number, the message and the customer
                    // id.
                    Welvevik.MODEL.DATA.SMSCenterDATA theSMSCenter = new Welvevik.MODEL.DATA.SMSCenterDATA();
                    theSMSCenter.UserId = HomePageForm.CurrentUser_Data.UserId;
                    theSMSCenter.Number = _NamberArray;
                    theSMSCenter.Message = _MessageArray;
                    theSMSCenter.SendSMS = false;
                    // InsertDate is made by converting now to a Shamsi string and back through
                    // m_CommonDA, so it holds whatever ShamsiToMiladi returns for today.
                    string _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    theSMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(_Date);
                    theSMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                    theSMSCenter.CustomerId = custid;
                    m_SMSCenterDA.Insert(theSMSCenter);
                }
                catch (Exception _Err)
                {
                    // Failures are only shown to the user and are not rethrown, so the caller
                    // cannot tell whether the row was saved.
                    XtraMessageBox.Show(this, _Err.Message);
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        
        /// <summary>
        /// متد برای ارسال پیامک به مشتری
        /// </summary>
        public void SendSMSToOneCustomerFromSpeed(Welvevik.MODEL.DATA.CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
        {
            // An empty OfficeMobile stops the method with a warning that names the customer.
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
                    XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                string _NamberArray = "";
                string _MessageArray = "";


                string s2 = _SMSText;
                // With the flag set, a balance sentence is added that excludes this invoice. A
                // positive RetMandehHesab is stated as owed and a negative one as a credit, using
                // its absolute value. For example, -150000 with N0 formatting prints as 150,000
                // (separator depends on culture), followed by the "UnitMali" unit.
                if (_SendMandehTarafAzGhabl)
                {
                    decimal _Mandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (_Mandeh > 0)
                    {
                        s2 += "بدون احتساب این فاکتور شما مبلغ " +
                              string.Format("{0:N0}", _Mandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                              " بدهکار می باشید . ";
                    }
                    else if (_Mandeh < 0)
                    {
                        s2 += "بدون احتساب این فاکتور شما مبلغ " +
                              string.Format("{0:N0}", Math.Abs(_Mandeh)) + " " +
                              m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                              " بستانکار می باشید . ";
                    }
                    else
                    {
                        // A balance of exactly zero gets its own sentence without any amount.
                        s2 += "بدون احتساب این فاکتور مانده حساب شما صفر می باشد ";
                    }
                }
                // The signature is appended after the optional balance sentence, the same way as
                // in the thank-you method.
                string s3 = s2 + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");

                _NamberArray = theCustomer.OfficeMobile;
                _MessageArray = s3;

                try
                {
                    Welvevik.MODEL.DATA.SMSCenterDATA theSMSCenter = new Welvevik.MODEL.DATA.SMSCenterDATA();
                    theSMSCenter.UserId = HomePageForm.CurrentUser_Data.UserId;
                    theSMSCenter.Number = _NamberArray;
                    theSMSCenter.Message = _MessageArray;
                    theSMSCenter.SendSMS = false;
                    string _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    theSMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(_Date);
                    theSMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                    theSMSCenter.CustomerId = theCustomer.CustomerId;
                    // The customer's own row is inserted before any extra copies, so it remains
                    // saved even if inserting a copy fails.
                    m_SMSCenterDA.Insert(theSMSCenter);

                    // m_MyPcDefaultDA is created on demand here if it is still null.
                    if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();
                    // Copies go to the extra numbers only when both this machine's
                    // "SmsToMobileJanebi" setting and the customer's SmsToMobileJanebi flag are
                    // true.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi")
                        && theCustomer.SmsToMobileJanebi)
                    {
                        // The copy text adds the current user's name and the customer's name to
                        // the message already sent to the customer.
                        _MessageArray += " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        _MessageArray += "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;

                        MobileNumberDA myMobileNumberDA = new MobileNumberDA();
                        // The recipients are whatever FindDTO returns for an empty filter. Each
                        // entry gets its own row, so a number that appears twice is recorded
                        // twice.
                        IList<MobileNumberDTO> mylst = myMobileNumberDA.FindDTO("");
                        if (mylst.Count > 0)
                        {
                            // The two arrays only hold each iteration's number and text before
                            // they are copied into a new SMSCenterDATA.
                            string[] _NumberArray = new string[mylst.Count];
                            string[] _MessageArray2 = new string[mylst.Count];
                            for (int i = 0; i < mylst.Count; i++)
                            {
                                _NumberArray[i] = mylst[i].MobileNumber;
                                _MessageArray2[i] = _MessageArray;
                                theSMSCenter = new Welvevik.MODEL.DATA.SMSCenterDATA();
                                theSMSCenter.UserId = HomePageForm.CurrentUser_Data.UserId;
                                theSMSCenter.Number = _NumberArray[i];
                                theSMSCenter.Message = _MessageArray2[i];
                                theSMSCenter.SendSMS = false;
                                _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                theSMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(_Date);
                                theSMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                                theSMSCenter.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(theSMSCenter);
                            }
                        }
                    }
                }
                catch (Exception _Err)
                {
                    XtraMessageBox.Show(this, _Err.Message);
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        
        /// <summary>
        /// متد برای بررسی موجودی کالا در فاکتور
        /// </summary>
        bool ControlMojodiKalaInSpeedInvoice(out string _productName)
        {
            // The result starts as true, and when myNegativeSale is set the check is skipped, so
            // negative stock is allowed.
            bool _Result = true;

            _productName = "";
            if (!this.myNegativeSale)
            {
                // Clearing the column filters makes DataRowCount and the row indexes cover every
                // row. It also removes any filter the user had applied to the grid.
                this.gridView1.ClearColumnsFilter();

                for (int I = 0; I < this.gridView1.DataRowCount; ++I)
                {
                    int Product_Id = Convert.ToInt32(this.gridView1.GetRowCellValue(I, "ProductId"));
                    int Anbar_Id = Convert.ToInt32(this.gridView1.GetRowCellValue(I, "AnbarId"));

                    decimal _ExistFew = m_Product_AnbarDA.GetExistByAnbarIdProductId(Anbar_Id, Product_Id);

                    decimal _SumFewInForiSD = m_Product_AnbarDA.SumFewInForiSD(Anbar_Id, Product_Id);
                    decimal _SumFewInForiW = m_Product_AnbarDA.SumFewInForiW(Anbar_Id, Product_Id);

                    // Available quantity is stock minus SumFewInForiSD plus SumFewInForiW. For
                    // example, 10 in stock with 3 and 1 gives 8.
                    decimal _FewMojodi = _ExistFew - _SumFewInForiSD + _SumFewInForiW;

                    // When editing, SumFewInForiOfEditMode for this invoice's id is added to the
                    // available quantity.
                    if (!this.NewMode)
                    {
                        decimal _SumFewInForiOfEditMode = m_Product_AnbarDA.SumFewInForiOfEditMode(my_SpeedInvoiceDATA.SpeedInvoiceId,
                               Anbar_Id, Product_Id);

                        _FewMojodi = _FewMojodi + _SumFewInForiOfEditMode;
                    }

                    // The requested amount totals all grid rows for the same warehouse and
                    // product, so duplicate rows are checked together. Rows of 3 and 2 with
                    // FewInUOM 1 give 5, which fails against 4 available.
                    decimal _Few = FewOfCurrentProductInInvoice(Anbar_Id, Product_Id);

                    if (_Few > _FewMojodi)
                    {
                        // The first row whose warehouse and product pair is short stops the loop.
                        // _productName then names that product; otherwise it stays "".
                        _Result = false;
                        _productName = m_ProductDA.GetProductNameById(Product_Id);
                        break;
                    }
                }
            }
            return _Result;
        }

        /// <summary>
        ///در زمانی که فاکتور را ویرایش می کنیم ود صورت وجود این متغیر را نیز به مقدار موجودی اولیه که در فاکتور استفاده شده است اضافه می کنیم
        /// برای کسانی که سطر کالای تکراری ندارند
        /// </summary>

        private decimal FewOfExistProductInDatabaseSpeed(int SpeedInvoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal _Few = 0;
            // Sums the saved invoice's items for one warehouse and product pair, in base units of
            // Few times FewInUOM. Two items of 2 × 12 and 1 × 1 give 25.
            IList<Welvevik.MODEL.DATA.SpeedInvoiceItemDATA> mylstGhabzItemDATA = m_SpeedInvoiceItemDA.FillSpeedInvoiceList(SpeedInvoice_Id);

            for (int j = 0; j < mylstGhabzItemDATA.Count; j++)
            {
                if (mylstGhabzItemDATA[j].AnbarId == Anbar_Id && mylstGhabzItemDATA[j].ProductId == Product_Id)
                {
                    _Few = _Few + mylstGhabzItemDATA[j].Few * mylstGhabzItemDATA[j].FewInUOM;
                }
            }
            return _Few;
        }

        /// <summary>
        ///تعداد کالای وارد شده در فاکتور
        /// </summary>

        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal _Few = 0;
            // The filters are cleared so the loop below reads every grid row, including rows
            // hidden by a filter.
            this.gridView1.ClearColumnsFilter();
            for (Int32 i = 0; i < this.gridView1.DataRowCount; ++i)
            {
                // کد چک نمی شود و کنترل عدم ثبت آن در هنگام ایجاد سطر جدید یا ویرایش واقع شده است
                int _CurrentProductId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                int _CurrentAnbar_Id = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "AnbarId"));
                if (_CurrentAnbar_Id == Anbar_Id && _CurrentProductId == Product_Id)
                {
                    // Quantities are counted in base units, Few times FewInUOM, matching how the
                    // stock values are compared in ControlMojodiKalaInSpeedInvoice.
                    _Few = _Few + Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Few")) * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "FewInUOM"));
                }
            }
            return _Few;
        }
        #endregion===========================================
        
        #region===========================================Event Event Event
        /// <summary>
        /// Adds a receipt id to my_SpeedInvoiceDATA.GhabzIdList only if a linear scan does not find
        /// it already, so the list never holds the same id twice.
        /// </summary>
        private void InsertToGhabzIdList(long _GhabzId)
        {
            bool Ok = false;
            for (int i = 0; i < my_SpeedInvoiceDATA.GhabzIdList.Count; i++)
            {
                if (my_SpeedInvoiceDATA.GhabzIdList[i] == _GhabzId)
                {
                    Ok = true;
                    break;
                }
            }
            if (!Ok)
            {
                my_SpeedInvoiceDATA.GhabzIdList.Add(_GhabzId);
            }
        }

        /// <summary>
        /// Only characters that Char.IsNumber accepts, which include digits from any script, and
        /// backspace (char 8) are let through. Every other key is marked handled and dropped.
        /// </summary>
        private void textEdit_RFID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter looks up the trimmed card text. Blank input just clears the box. An active card
        /// selects its customer, while an inactive or unknown card only shows a message and leaves
        /// the customer unchanged.
        /// </summary>
        private void textEdit_RFID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (Convert.ToString(textEdit_RFID.EditValue).Trim() == "") { textEdit_RFID.EditValue = ""; return; }
                Welvevik.MODEL.DATA.CustomerRFIDDATA myCustRFID = this.m_CustomerRFIDDA.GetById(Convert.ToString(textEdit_RFID.EditValue).Trim());
                if (myCustRFID != null)
                {
                    if (myCustRFID.IsActive)
                    {
                        this.textEdit_RFIDMessage.EditValue = "کارت شناسایی شد ";
                        // Update() repaints the message box right away, before the customer lookup
                        // edit changes and raises its own events.
                        this.textEdit_RFIDMessage.Update();
                        this.lookUpEdit_Customer.EditValue = myCustRFID.CustomerId;
                    }
                    else
                    {
                        this.textEdit_RFIDMessage.EditValue = "کارت غیر فعال است ";
                        this.textEdit_RFIDMessage.Update();
                    }
                }
                else
                {
                    this.textEdit_RFIDMessage.EditValue = "کارت شناسایی نشد ";
                    this.textEdit_RFIDMessage.Update();
                }
            }
        }

        /// <summary>
        /// Values above 100 are clamped to 100. Text that Convert.ToDecimal cannot parse cancels
        /// validation, which keeps focus in the editor. Negative values pass unchanged.
        /// </summary>
        private void textEdit_ServiceDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_ServiceDarsad.EditValue) > 100)
                {
                    this.textEdit_ServiceDarsad.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same clamp-to-100 and cancel-on-parse-error rule as the service percentage.
        /// </summary>
        private void textEdit_AfzoodehDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) > 100)
                {
                    this.textEdit_AfzoodehDarsad.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same clamp-to-100 and cancel-on-parse-error rule, applied to the discount percentage.
        /// </summary>
        private void textEdit_DiscountDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) > 100)
                {
                    this.textEdit_DiscountDarsad.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after Validating passed, and rewrites the value through FixedMyNumber_Dot,
        /// applied to its string form.
        /// </summary>
        private void textEdit_ServiceDarsad_Validated(object sender, EventArgs e)
        {
            this.textEdit_ServiceDarsad.EditValue =
                this.m_CommonDA.FixedMyNumber_Dot(Convert.ToString(this.textEdit_ServiceDarsad.EditValue));
        }
        /// <summary>
        /// Same normalization through FixedMyNumber_Dot, applied to the value after validation.
        /// </summary>
        private void textEdit_AfzoodehDarsad_Validated(object sender, EventArgs e)
        {
            this.textEdit_AfzoodehDarsad.EditValue =
                this.m_CommonDA.FixedMyNumber_Dot(Convert.ToString(this.textEdit_AfzoodehDarsad.EditValue));
        }
        #endregion===========================================
    }
}
