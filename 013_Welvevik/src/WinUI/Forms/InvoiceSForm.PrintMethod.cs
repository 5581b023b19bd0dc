/*
 * Assembles report data for a quick-sale invoice and prints per-unit slips for its items through
 * Stimulsoft reports. GetInvoiceSGridDtos runs three parameterized queries against
 * SplashForm.ConStr into one typed dataset. It then fills placeholder columns (barcode, balance,
 * unit text, per-part price, worked minutes) from data-access helpers and adds one adjustments
 * row. PrintEachRowOfInvoice reads per-machine settings keyed by the lower-cased host name and
 * fetches a one-item dataset for each selected item. It trims columns by the feature flags in
 * SplashForm._Kit, then prints or previews one slip per unit of quantity.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Stimulsoft.Report;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DATA;
using System.Net;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Fills one typed dataset with four tables for the invoice report: invoice header,
        /// customer, line items and a single adjustments row. A failed header query shows a message
        /// and returns the dataset as it is. A later failed query shows a message and carries on,
        /// so the later Rows[0] reads throw if the header or customer table came back empty.
        /// </summary>
        private SpeedInvoiceS_DataSet GetInvoiceSGridDtos(int SpeedInvoiceId)
        {
            SpeedInvoiceS_DataSet Dt = new SpeedInvoiceS_DataSet();
            using (SqlConnection Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Con;
                    Comm.CommandType = CommandType.Text;
                    // The header query adds TotalPrice, SumMaliat and SumAvarez into the
                    // TotalPrice column, so the report shows the amount with both included.
                    // TotalBarcode and Kalam come back as empty strings only to give the table
                    // those columns; both are written after the fill. The inner join to Users
                    // drops an invoice whose UserId has no user, which leaves the table empty.
                    Comm.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                         dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                         dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                         dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam, 
                         ISNULL(dbo.SpeedInvoice.TotalVazn, 0.0) AS TotalVazn  
FROM            dbo.SpeedInvoice INNER JOIN
                         dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId 

WHERE dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId 
                         ";
                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter Ad = new SqlDataAdapter(Comm))
                        {
                            Ad.SelectCommand = Comm;
                            // A CommandTimeout of 0 lets the query run with no time limit; the two
                            // later queries use the same setting.
                            Ad.SelectCommand.CommandTimeout = 0;
                            // Fill puts the rows into the dataset table with this name; the later
                            // code and the report find the header by this exact name.
                            Ad.Fill(Dt, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return Dt;
                    }
                    finally { }
                }
            }

            // The header row must exist here. If the id matched nothing,
            // Rows[0] throws instead of printing an empty invoice.
            DateTime MyDate = Convert.ToDateTime(Dt.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string MyTime = Convert.ToString(Dt.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            string ShDate = m_CommonDA.MiladiToShamsi(MyDate);

            // The MiladiToShamsi result is cut at fixed positions 0–3, 5–6 and 8–9, so it has to
            // be a ten-character year, month, day string with one-character separators.
            string CurrentYear = ShDate.Substring(0, 4);
            string CurrentMonth = ShDate.Substring(5, 2);
            string CurrentDay = ShDate.Substring(8, 2);
            string No = SpeedInvoiceId.ToString();
            // StartTime is sliced the same way as "HH:mm:ss": for "14:30:05" the three slices give
            // HMS "143005".
            string Hour = MyTime.Substring(0, 2);
            string Mintue = MyTime.Substring(3, 2);
            string Second = MyTime.Substring(6, 2);
            string HMS = Hour + Mintue + Second;
            // The barcode is eight date digits, six time digits and then the invoice id with no
            // padding, so its length grows with the id: id 7 gives 15 characters, id 1234 gives
            // 18.
            string BARCode = CurrentYear + CurrentMonth + CurrentDay + HMS + No;
            Dt.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = BARCode;

            // Kalam comes from its own data-access helper and is stored on the header row so the
            // report can print it.
            string Kalam = m_KalamDA.GetKalam();
            Dt.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;

            // The customer lookup needs the CustomerId from the header row, so this query has to
            // stay after the first one.
            int CustomerId = Convert.ToInt32(Dt.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Con;
                    Comm.CommandType = CommandType.Text;
                    // Mandeh is returned as 0.0 only to create the column; the real balance is
                    // written after the fill. The left join keeps customers with no matching city,
                    // and ISNULL turns the missing state and city names into empty strings.
                    Comm.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM         dbo.Customer LEFT OUTER JOIN
                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode

WHERE(dbo.Customer.CustomerId = @CustomerId)
                         ";
                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter Ad = new SqlDataAdapter(Comm))
                        {
                            Ad.SelectCommand = Comm;
                            Ad.SelectCommand.CommandTimeout = 0;
                            Ad.Fill(Dt, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    finally { }
                }
            }

            // The balance is fetched separately for the customer and overwrites the placeholder;
            // Rows[0] needs the customer query to have returned a row.
            decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);

            Dt.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandeh;

            using (SqlConnection Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Con;
                    Comm.CommandType = CommandType.Text;
                    // Every join here is inner, so an item whose warehouse, product-warehouse
                    // pair, product group or either unit has no match is left out of the items.
                    // TimeWork, JozPrice, UnitMoadel and UnitPriceAfterDiscount are placeholders
                    // for the loop below. The nullable time and production columns come back as ''
                    // or 0.
                    Comm.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                     dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
                     dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
                     dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork, 
                          0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount ,ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh,ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, 
                         ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent, 
                         ISNULL(dbo.SpeedInvoiceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceItem.FewBox, 0) AS FewBox, ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice 
FROM            dbo.SpeedInvoiceItem INNER JOIN
                         dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                         dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
                         INNER JOIN
                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                         dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId 

Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId)
                         ";
                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter Ad = new SqlDataAdapter(Comm))
                        {
                            Ad.SelectCommand = Comm;
                            Ad.SelectCommand.CommandTimeout = 0;
                            Ad.Fill(Dt, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    finally { }
                }
            }

            // Each item row gets its derived columns in place; an empty item table skips the loop
            // and leaves the report with no lines.
            for (int i = 0; i < Dt.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal MyFew = Convert.ToDecimal(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal MyFewInUOM = Convert.ToDecimal(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string UOMName = Convert.ToString(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units followed by the base unit name: Few 3
                // and FewInUOM 12 give 36, passed through FixedMyNumber, then the name.
                Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(MyFew * MyFewInUOM)) + " " + UOMName;
                // JozPrice is the price of one base unit: Price 120000 with FewInUOM 12 gives
                // 10000. A FewInUOM of 0 throws DivideByZeroException.
                Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / MyFewInUOM;
                // DiscountValue is the row's total discount, so it is spread over the quantity:
                // Price 10000, DiscountValue 6000 and Few 3 give 8000. A Few of 0 throws
                // DivideByZeroException.
                Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / MyFew);
                // Worked time is filled only when IndexOf finds "ShahreBazi" past the first
                // character of the kit string, since the test is greater than 0.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string FirstTime = Convert.ToString(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // A missing start or end time (NULL in the database, '' here) leaves TimeWork
                    // empty instead of parsing.
                    if (FirstTime == "" || EndTime == "")
                    {
                        Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        // TimeSpan.Parse reads text such as "hh:mm" or "hh:mm:ss"; text it cannot
                        // read throws FormatException out of the method.
                        TimeSpan t1 = TimeSpan.Parse(FirstTime);
                        TimeSpan t2 = TimeSpan.Parse(EndTime);
                        TimeSpan dif = t2 - t1;

                        // Minutes times quantity: from 10:00 to 11:30 with Few 2, dif is 1.5 hours
                        // and Time is 60 × 2 × 1.5 = 180.
                        string Time = m_CommonDA.FixedMyNumber((60 * MyFew * (decimal)dif.TotalHours).ToString());

                        // An end earlier than the start is taken as crossing midnight, and the
                        // negative plain difference is replaced.
                        if (t2 < t1)
                        {
                            DateTime dt = DateTime.Now;
                            DateTime dtt = dt.AddDays(1);
                            // The start is placed on today and the end on tomorrow, using only the
                            // hours and minutes from the strings; AddDays handles month and year
                            // ends. From 23:00 to 01:00 with Few 1 this gives 2 hours and Time
                            // 120.
                            DateTime t11 = new DateTime(dt.Year, dt.Month, dt.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            DateTime t22 = new DateTime(dtt.Year, dtt.Month, dtt.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                            Time = m_CommonDA.FixedMyNumber((60 * MyFew * (decimal)t22.Subtract(t11).TotalHours).ToString());
                        }

                        Dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = Time;
                    }
                }

            }

            // The adjustments table gets exactly one row per call, holding the three adjustment
            // totals for this invoice.
            DataRow R = Dt.Tables["اضافات و کسورات فاکتور"].NewRow();

            // Model numbers 1, 2 and 3 select the amounts written to Service, Afzoodeh and
            // Discount below.
            decimal Service = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal Afzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal Discount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            R["SpeedInvoiceId"] = SpeedInvoiceId;
            R["Service"] = Service;
            R["Afzoodeh"] = Afzoodeh;
            R["Discount"] = Discount;

            Dt.Tables["اضافات و کسورات فاکتور"].Rows.Add(R);

            return Dt;
        }
        /// <summary>
        /// Prints one slip per unit of quantity for each item the helper selects. It uses a saved
        /// user design or the form's built-in report, and either sends the slip straight to the
        /// printer or shows a preview.
        /// </summary>
        void PrintMyPrintEachRowOfInvoice(int SpeedInvoiceId)
        {
            // The handler is taken off the static event before it is added, so repeated calls,
            // including those that take the early return below, keep one subscription.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            // When the setting "PrintEachRowOfInvoiceFewPrint" resolves to id 0, nothing prints,
            // though the page-painting handler stays attached.
            if (m_InvoicePrintSettingDA.GetIdByName("PrintEachRowOfInvoiceFewPrint") == 0)
            {
                return;
            }
            string PrintEachRowOfInvoiceDirectPrint = "PrintEachRowOfInvoiceDirectPrint";
            // Per-machine settings use the trimmed, lower-cased host name as key, so each
            // workstation keeps its own direct-print choice and printer.
            bool DirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), PrintEachRowOfInvoiceDirectPrint);
            string _PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrintEachRowOfInvoicePrinterName");
            // An empty slip-printer setting falls back to the machine's general default printer
            // setting. The printer name is applied only when printing directly.
            if (_PrinterName == "")
            {
                _PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            // The item ids come from a separate helper, and each item's dataset is fetched inside
            // the loop.
            List<int> SpeedInvoiceItemIdList = GetSpeedInvoiceItemIdListForPrintEachRowOfInvoice(SpeedInvoiceId);
            for (int j = 0; j < SpeedInvoiceItemIdList.Count; j++)
            {
                PrintEachRowOfInvoice_DataSet DT2 = GetPrintEachRowOfInvoiceGridDtos(SpeedInvoiceId, SpeedInvoiceItemIdList[j]);
                // A failed header query was shown and gave null: no slip is printed.
                if (DT2 == null)
                {
                    // The form is enabled before leaving, as on the other early exits below.
                    this.Enabled = true;
                    return;
                }

                // Columns whose feature is absent from the kit string are removed from this item's
                // dataset before it reaches the report. Here the test is less than 0, so a match
                // at the start also keeps the columns.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    DT2.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                }
                if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                {
                    DT2.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                    DT2.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                    DT2.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                }

                // The item's quantity sets the number of slips. Convert.ToInt32 rounds a
                // fractional Few to the nearest integer, halves to even, so 2.5 gives 2 and 3.5
                // gives 4. A Few of 0 or less prints none. Rows[0] needs the item table to have a
                // row.
                int Q = Convert.ToInt32(DT2.Tables["اطلاعات اقلام فاکتور"].Rows[0]["Few"]);

                for (int i = 0; i < Q; i++)
                {
                    string ReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice_RepDefaultName");
                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                    // An empty design name, or the fixed name given to SafeFarsiStr, selects the
                    // form's built-in report; any other name loads a saved design.
                    if (ReportName != "" && ReportName != SafeFarsiStr("طرح پیش فرض"))
                    {
                        // A saved design is looked up by report group and name. Null means it is
                        // no longer stored, and the method then stops for all remaining copies and
                        // items.
                        StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName("PrintEachRowOfInvoice", ReportName);
                        if (_StiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.Enabled = true;
                            return;
                        }
                        // A new StiReport is built for each copy from the stored stream, so
                        // nothing carries over between copies.
                        StiReport MyStiReport = new StiReport();
                        MyStiReport.ReportName = this.Text;
                        MyStiReport.Load(_StiUserReportDATA.StiReportFileStream);
                        if (DirectPrint)
                            MyStiReport.PrinterSettings.PrinterName = _PrinterName;
                        MyStiReport.Compile();
                        // The dataset is registered under a fixed name after Compile and before
                        // Render, so a saved design has to refer to its data by that name to show
                        // it.
                        MyStiReport.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", DT2);
                        MyStiReport.Render();
                        MyStiReport.Dictionary.Synchronize();
                        if (DirectPrint == true)
                        {
                            // Print(false) sends the rendered report to the printer without a
                            // print dialog. Otherwise Show(true) opens the preview as a modal
                            // window, so the next copy waits until it is closed.
                            MyStiReport.Print(false);
                        }
                        else
                        {
                            MyStiReport.Show(true);
                        }
                    }
                    else
                    {
                        // The built-in report is the form's own component and is reused for every
                        // copy and item.
                        stiReport_PrintEachRowOfInvoice.ReportName = this.Text;
                        try
                        {
                            if (DirectPrint)
                                stiReport_PrintEachRowOfInvoice.PrinterSettings.PrinterName = _PrinterName;
                            stiReport_PrintEachRowOfInvoice.Compile();
                            stiReport_PrintEachRowOfInvoice.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", DT2);

                            stiReport_PrintEachRowOfInvoice.Render();
                            stiReport_PrintEachRowOfInvoice.Dictionary.Synchronize();
                            if (DirectPrint == true)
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
                            // Any error in the built-in path is shown, then the form closes and
                            // printing stops for all remaining copies.
                            XtraMessageBox.Show(ex.Message);
                            this.Close();
                            return;
                        }
                    }
                }
            }
        }
    }
}
