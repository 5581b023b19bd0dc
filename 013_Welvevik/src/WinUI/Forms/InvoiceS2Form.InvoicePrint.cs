/*
 * Prints sales invoices with Stimulsoft reports, either as one full invoice or as one slip per
 * unit of each item. PrintMyInvoiceS reads per-PC settings, keyed by the trimmed and lowercased
 * DNS host name, to pick a printer and a template. It then asks GetInvoiceSGridDtos for a typed
 * dataset and drops the columns for features missing from SplashForm._Kit. Finally it compiles,
 * binds, renders and prints or previews either a stored user template or the form's built-in
 * report. GetInvoiceSGridDtos fills the header, customer and item tables with separate queries,
 * each on its own connection, adds an adjustments row, and derives display fields such as the
 * barcode string and per-item unit prices. PrintMyPrintEachRowOfInvoice runs the same
 * bind-and-print steps for every listed item, once per unit of its quantity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        #region چاپ

        private void PrintMyInvoiceS(int SpeedInvoiceId, int fewPrint, bool directPrint)
        {
            // Removing the handler before adding it means repeated print calls do not pile up
            // extra subscriptions to the static PagePainting event.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            // The name stays empty when fewPrint is outside 1 to 6, and it is applied to the
            // report only when printing directly.
            string myPrinterName = "";
            // fewPrint chooses which per-PC printer setting to read: 1 reads "1PrinterName" and 6
            // reads "6PrinterName". The host-name key lets each workstation keep its own printers.
            switch (fewPrint)
            {
                case 1:
                    {
                        myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                        break;
                    }
                case 2:
                    {
                        myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                        break;
                    }
                case 3:
                    {
                        myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                        break;
                    }
                case 4:
                    {
                        myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                        break;
                    }
                case 5:
                    {
                        myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                        break;
                    }
                case 6:
                    {
                        myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                        break;
                    }
            }
            // A null dataset means the header query failed and its error was already shown, so
            // nothing is printed.
            SpeedInvoiceS_DataSet ds1 = GetInvoiceSGridDtos(SpeedInvoiceId);
            if (ds1 == null)
                return;
            // _Kit is searched as a substring. When a feature token is missing, its columns are
            // removed before RegData, so the template never receives them. Columns.Remove throws
            // for an unknown name, so these names must match the dataset schema.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            // Without the Vazn token, weight is removed from both the header table and the item
            // table.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                ds1.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            // The template choice is also per PC. An empty name or the built-in template name both
            // fall through to the form's designed report in the else branch.
            string myRepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");
            // This static setting stops the designer from prompting to save reports opened from
            // here.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (myRepName != "" && myRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Stored user templates are looked up by the report family "InvoiceS" together
                // with the saved name.
                StiUserReportDATA myData = m_StiUserReportDA.GetByReportName("InvoiceS", myRepName);
                // A missing row means the saved template is gone. The form is re-enabled and the
                // print is abandoned.
                if (myData == null)
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A fresh StiReport is loaded from the stored stream, so the form's built-in
                // stiReport_SpeedInvoiceS is left untouched.
                StiReport mydo = new StiReport();
                mydo.Load(myData.StiReportFileStream);
                mydo.ReportName = this.Text;
                if (directPrint)
                {
                    mydo.PrinterSettings.PrinterName = myPrinterName;
                }
                // Compile comes before RegData and Render. The source name given to RegData must
                // match the name the templates use for their data.
                mydo.Compile();
                mydo.RegData("جدول اطلاعات فاکتور", ds1);
                mydo.Render();
                mydo.Dictionary.Synchronize();
                if (directPrint)
                {
                    // Print(false) sends the rendered pages straight to the printer without
                    // showing the print dialog.
                    mydo.Print(false);
                }
                else
                {
                    // Otherwise the rendered report opens in a preview owned by this form.
                    mydo.Show(this, true);
                }
            }
            else
            {
                // The built-in report object lives on the form, so its ReportName and printer
                // settings carry over between calls. A preview after a direct print keeps the
                // printer name set earlier.
                stiReport_SpeedInvoiceS.ReportName = this.Text;
                try
                {
                    if (directPrint)
                    {
                        stiReport_SpeedInvoiceS.PrinterSettings.PrinterName = myPrinterName;
                    }
                    stiReport_SpeedInvoiceS.Compile();
                    stiReport_SpeedInvoiceS.RegData("جدول اطلاعات فاکتور", ds1);
                    stiReport_SpeedInvoiceS.Render();
                    stiReport_SpeedInvoiceS.Dictionary.Synchronize();

                    if (directPrint)
                    {
                        stiReport_SpeedInvoiceS.Print(false);
                    }
                    else
                    {
                        stiReport_SpeedInvoiceS.Show(this, true);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while compiling, binding, rendering or printing shows the
                    // message and closes the whole form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Builds the four tables the invoice template reads: invoice header, customer, line items
        /// and adjustments. Each SQL failure is shown in a message box; a failed header query
        /// returns null, other failures carry on with whatever was filled.
        /// </summary>
        private SpeedInvoiceS_DataSet GetInvoiceSGridDtos(int SpeedInvoiceId)
        {
            // The typed dataset already defines the tables and columns the code addresses by name.
            // Fill adds rows into those existing tables.
            SpeedInvoiceS_DataSet DS = new SpeedInvoiceS_DataSet();
            // 1 اطلاعات فاکتور 
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // TotalPrice here is the stored invoice total plus SumMaliat and SumAvarez, so
                    // the printed total includes both. TotalBarcode and Kalam come back as empty
                    // strings and are filled after the query.
                    cmd.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, "
                    + " dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge,  " +
                    "  dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat,  " +
                    "  dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam, " +
                    " ISNULL(dbo.SpeedInvoice.TotalVazn, 0.0) AS TotalVazn  " +
                    " FROM         dbo.SpeedInvoice INNER JOIN " +
                    "dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId  " +
                    "  WHERE     (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        con.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query wait with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(DS, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception er)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, er.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // Only a header failure returns null. Nothing else can be built without
                        // the header row, and the caller stops printing.
                        return null;
                    }
                }
            }

            // Only the first invoice row is read, so the query must return exactly one row; if the
            // id matched nothing, Rows[0] throws here.
            DateTime mydate = Convert.ToDateTime(DS.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string mytime = Convert.ToString(DS.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            // MiladiToShamsi converts the Gregorian StartDate. The substrings assume a yyyy/MM/dd
            // shape and take the year at 0, the month at 5 and the day at 8.
            string mydateStr = m_CommonDA.MiladiToShamsi(mydate);
            string year = mydateStr.Substring(0, 4);
            string mont = mydateStr.Substring(5, 2);
            string day = mydateStr.Substring(8, 2);
            string id = SpeedInvoiceId.ToString();
            // StartTime is read as HH:mm:ss, so 09:05:30 yields the digits 090530.
            string h = mytime.Substring(0, 2);
            string m = mytime.Substring(3, 2);
            string s = mytime.Substring(6, 2);
            string timeDigits = h + m + s;
            // The barcode string is 8 date digits, then 6 time digits, then the invoice id with no
            // padding. Invoice 42 at 09:05:30 ends in 09053042, and ids of different lengths give
            // strings of different lengths.
            string totalBarcode = year + mont + day + timeDigits + id;
            DS.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = totalBarcode;
            // The value from GetKalam is stored on the header row so the template can print it.
            string kalam = m_KalamDA.GetKalam();
            DS.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = kalam;

            // 2 اطلاعات طرف حساب 
            int customerId = Convert.ToInt32(DS.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The LEFT join keeps customers with no matching city and gives them empty
                    // StateName and CityName. Mandeh is a 0.0 placeholder that is replaced below.
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  " +
                    " dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName "
                     + " FROM         dbo.Customer LEFT OUTER JOIN " +
                      "  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode"
                    + " WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", customerId);
                    try
                    {
                        con.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(DS, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception er)
                    {
                        // A customer query failure is only reported. The dataset is still
                        // returned, with an empty customer table.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, er.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The balance comes from RetMandehHesab rather than from SQL. It is written only when
            // a customer row exists, so an empty table is left as it is.
            decimal mandehHesab = m_CustomerDA.RetMandehHesab(customerId);
            if (DS.Tables["اطلاعات طرف حساب"].Rows.Count > 0)
            {
                DS.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = mandehHesab;
            }
            // 3 اطلاعات اقلام 
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Every join is INNER, so an item with no match in warehouse,
                    // product-warehouse link, product, either group or either unit is left out of
                    // the printout. JozPrice, UnitMoadel, UnitPriceAfterDiscount and TimeWork are
                    // selected as placeholders and filled in the loop below.
                    cmd.CommandText = " SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "+
                   "  dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM,  "  +
                   "  dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, "+
                   "  dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,ISNULL(dbo.SpeedInvoiceItem.FirstTime ,'') AS FirstTime, ISNULL(dbo.SpeedInvoiceItem.EndTime ,'') AS EndTime , '' AS TimeWork,  " +
                   "  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount "+
                   " ,ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh,ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  "+
                   "ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent,  "+
                   " ISNULL(dbo.SpeedInvoiceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceItem.FewBox, 0) AS FewBox,"+
                   "  ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice " +
                   " FROM         dbo.SpeedInvoiceItem INNER JOIN  " +
                   " dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                   "  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId "+
                   " INNER JOIN  " +
                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "+
                   " dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
                   "  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId  Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        con.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(DS, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception er)
                    {
                        // As with the customer table, a failure here is shown and the invoice
                        // still prints, but with no item rows.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, er.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // A worked example with Few 3, FewInUOM 12, Price 120000 and DiscountValue 30000:
            // UnitMoadel is FixedMyNumber of 36 followed by the base unit name, JozPrice is 120000
            // / 12 = 10000, and UnitPriceAfterDiscount is 120000 - 30000 / 3 = 110000.
            for (int i = 0; i < DS.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal myFew = Convert.ToDecimal(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal myFewInUOM = Convert.ToDecimal(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string myUOMName = Convert.ToString(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal myPrice = Convert.ToDecimal(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);

                decimal discountValue = Convert.ToDecimal(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal maliat = Convert.ToDecimal(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarez = Convert.ToDecimal(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(myFew * myFewInUOM)) + " " + myUOMName;
                DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = myPrice / myFewInUOM;
                DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (myPrice - (discountValue / myFew));
                // TimeWork is worked out only when the ShahreBazi token is present. Without it,
                // the callers remove the time columns anyway.
                if (SplashForm._Kit.IndexOf("ShahreBazi") >= 0)
                {
                    string myFirstTime = Convert.ToString(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string myEndTime = Convert.ToString(DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // An empty start or end time leaves TimeWork empty rather than trying to parse
                    // it.
                    if (myFirstTime == "" || myEndTime == "")
                    {
                        DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan t1 = TimeSpan.Parse(myFirstTime);
                        TimeSpan t2 = TimeSpan.Parse(myEndTime);
                        TimeSpan totaltime = t2 - t1;
                        // Minutes are 60 × Few × elapsed hours, so 10:00 to 11:30 with Few 2 gives
                        // 60 × 2 × 1.5 = 180.
                        string totalMinute = m_CommonDA.FixedMyNumber((60 * myFew * (decimal)totaltime.TotalHours).ToString());
                        // An end earlier than the start is treated as crossing midnight: the start
                        // is placed on today and the end on tomorrow. For example, 23:00 to 01:00
                        // gives 2 hours, or 120 minutes for Few 1. This branch reads only the
                        // hours and minutes from each string's first five characters.
                        if (t2 < t1)
                        {
                            DateTime myNow = DateTime.Now;
                            DateTime myNow1 = myNow.AddDays(1);
                            DateTime tAfter = new DateTime(myNow.Year, myNow.Month, myNow.Day, Convert.ToInt32(myFirstTime.Substring(0, 2)), Convert.ToInt32(myFirstTime.Substring(3, 2)), 0);
                            DateTime tBefore = new DateTime(myNow1.Year, myNow1.Month, myNow1.Day, Convert.ToInt32(myEndTime.Substring(0, 2)), Convert.ToInt32(myEndTime.Substring(3, 2)), 0);
                            totalMinute = m_CommonDA.FixedMyNumber((60 * myFew * (decimal)tBefore.Subtract(tAfter).TotalHours).ToString());
                        }
                        DS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = totalMinute;
                    }
                }


            }
            // One adjustments row is built per invoice. Models 1, 2 and 3 fill Service, Afzoodeh
            // and Discount respectively.
            DataRow myRow = DS.Tables["اضافات و کسورات فاکتور"].NewRow();
            decimal service = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal afzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal discount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            myRow["SpeedInvoiceId"] = SpeedInvoiceId;
            myRow["Service"] = service;
            myRow["Afzoodeh"] = afzoodeh;
            myRow["Discount"] = discount;
            DS.Tables["اضافات و کسورات فاکتور"].Rows.Add(myRow);
            return DS;
        }

        /// <summary>
        /// Prints a slip for every unit of each item id returned by
        /// GetSpeedInvoiceItemIdListForPrintEachRowOfInvoice. It uses its own per-PC template,
        /// printer and direct-print settings, and the same compile, bind and render order as the
        /// invoice path.
        /// </summary>
        private void PrintMyPrintEachRowOfInvoice(int SpeedInvoiceId )
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            // An id of zero for the PrintEachRowOfInvoiceFewPrint setting turns slip printing off
            // entirely.
            if (m_InvoicePrintSettingDA.GetIdByName("PrintEachRowOfInvoiceFewPrint")==0)
            {
                return;
            }
            string parameterName = "PrintEachRowOfInvoiceDirectPrint";
            // Direct printing and the printer are per-PC settings. An empty slip printer name
            // falls back to the PC's DefaultPrinterName.
            bool directPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), parameterName);
            string myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultPrintEachRowOfInvoicePrinterName");
            if (myPrinterName=="")
            {
                myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            // Each listed item id gets its own dataset. A null dataset stops all remaining items,
            // not only the current one.
            List<int> mylist = m_SpeedInvoiceDA.GetSpeedInvoiceItemIdListForPrintEachRowOfInvoice(SpeedInvoiceId);
            for (int j = 0; j < mylist.Count; j++)
            {
                PrintEachRowOfInvoice_DataSet ds1 = GetPrintEachRowOfInvoiceGridDtos(SpeedInvoiceId, mylist[j]);
                if (ds1 == null)
                    return;
                // Only the code and time columns are removed here, using the same feature checks
                // as the invoice path.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                }
                if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                {
                    ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                    ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                    ds1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                }
                // Few on the item's first row sets the number of copies. Convert.ToInt32 rounds to
                // the nearest whole number with ties to even, so 2.5 prints 2, 3.5 prints 4, and
                // zero or less prints none.
                int myFew1 = Convert.ToInt32(ds1.Tables["اطلاعات اقلام فاکتور"].Rows[0]["Few"]);
                for (int i = 0; i < myFew1; i++)
                {
                    // The template name is read again and the report rebuilt for every copy, so
                    // each copy makes its own Print or Show call.
                    string myRepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice_RepDefaultName");
                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                    if (myRepName != "" && myRepName != SafeFarsiStr("طرح پیش فرض"))
                    {
                        StiUserReportDATA myData = m_StiUserReportDA.GetByReportName("PrintEachRowOfInvoice", myRepName);

                        if (myData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.Enabled = true;
                            // Returning here also skips every remaining copy and item.
                            return;
                        }
                      
                        StiReport mydo = new StiReport();
                        // The template is loaded before ReportName is set, as in the invoice path,
                        // so the loaded file does not overwrite the name.
                        mydo.Load(myData.StiReportFileStream);
                        mydo.ReportName = this.Text;
                        if (directPrint)
                        {
                            mydo.PrinterSettings.PrinterName = myPrinterName;
                        }
                        mydo.Compile();
                        // Slip templates read their data under this source name, which differs
                        // from the name the invoice templates use.
                        mydo.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", ds1);
                        mydo.Render();
                        mydo.Dictionary.Synchronize();
                        if (directPrint)
                        {
                            mydo.Print(false);
                        }
                        else
                        {
                            // Unlike the invoice path, the preview is shown without an owner form.
                            mydo.Show(true);

                        }
                    }
                    else
                    {
                        stiReport_PrintEachRowOfInvoice.ReportName = this.Text;

                        try
                        {
                            if (directPrint)
                            {
                                stiReport_PrintEachRowOfInvoice.PrinterSettings.PrinterName = myPrinterName;

                            }
                            stiReport_PrintEachRowOfInvoice.Compile();
                            stiReport_PrintEachRowOfInvoice.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", ds1);
                            stiReport_PrintEachRowOfInvoice.Render();
                            stiReport_PrintEachRowOfInvoice.Dictionary.Synchronize();
                            if (directPrint)
                            {
                                stiReport_PrintEachRowOfInvoice.Print(false);
                            }
                            else
                            {
                                stiReport_PrintEachRowOfInvoice.Show(true);
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            // An error on any slip closes the form and stops the remaining slips.
                            Close();
                            return;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
