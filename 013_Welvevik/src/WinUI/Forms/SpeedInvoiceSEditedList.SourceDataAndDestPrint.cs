/*
 * Reads one edited invoice and its related rows from SQL Server into typed datasets, then prints
 * or previews them with Stimulsoft reports. GetInvoiceSEditedSourceGridDtos runs three
 * parameterized queries, each on its own connection and each filling one named table. It then
 * fills the computed columns (barcode, unit text, per-unit prices, worked time) and adds one
 * adjustments row from m_SpeedInvoiceAdjustmentEditedSourceDA. PrintMyInvoiceEditedDestS takes its
 * dataset from GetInvoiceSEditedDestGridDtos and drops optional columns according to the flags in
 * SplashForm._Kit. It then either loads a stored user report chosen per machine or uses the form's
 * own report; in both cases the report is compiled, given the dataset, rendered, and then printed
 * or shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceSEditedList : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Builds the report dataset for one edited source invoice: header, customer, line items
        /// and one adjustments row. Each query fills a named table, and the later steps read
        /// Rows[0] of the header and customer tables, so the id must match an existing invoice and
        /// customer or those reads throw. A failed header or customer query shows its message and
        /// returns null.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceSEditedSource_DataSet GetInvoiceSEditedSourceGridDtos(Int64 SpeedInvoiceEditedSourceId)
        {

            // The typed dataset must already define every table named below, including the
            // adjustments table, which is reached by name and never filled by a query.
            Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceSEditedSource_DataSet stidataSet = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceSEditedSource_DataSet();
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // The returned TotalPrice already includes SumMaliat and SumAvarez. Bon and
                    // BonBes are constant zeros, and TotalBarcode and Kalam come back empty so
                    // later steps can overwrite them. The inner join on Users means an invoice
                    // with no matching user returns no row. The left joins make PeikName an empty
                    // string when no intermediary or customer is linked.
                    sqlCommand.CommandText = "SELECT   dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId ,  dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.CustomerId,  dbo.Users.UserName, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.FNaghd,  dbo.SpeedInvoiceEditedSource.Fcart, dbo.SpeedInvoiceEditedSource.FNesieh,  0.0 AS Bon,  dbo.SpeedInvoiceEditedSource.SubTotalPrice, dbo.SpeedInvoiceEditedSource.TotalDiscount, dbo.SpeedInvoiceEditedSource.TotalCharge,   dbo.SpeedInvoiceEditedSource.TotalPrice + dbo.SpeedInvoiceEditedSource.SumMaliat + dbo.SpeedInvoiceEditedSource.SumAvarez AS TotalPrice,  dbo.SpeedInvoiceEditedSource.TotalProduct, dbo.SpeedInvoiceEditedSource.SumMaliat,   dbo.SpeedInvoiceEditedSource.SumAvarez, dbo.SpeedInvoiceEditedSource.StartTime,  dbo.SpeedInvoiceEditedSource.Description, 0.0 AS BonBes,  dbo.SpeedInvoiceEditedSource.Outer_Order,  ISNULL(Peik.FullName, '') AS PeikName, '' AS TotalBarcode, '' AS Kalam,  ISNULL(dbo.SpeedInvoiceEditedSource.TotalVazn, 0.0) AS TotalVazn   FROM dbo.SpeedInvoiceEditedSource INNER JOIN  dbo.Users ON dbo.SpeedInvoiceEditedSource.UserId = dbo.Users.UserId LEFT OUTER JOIN  dbo.SpeedInvoiceVasetehEditedSource ON dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId = dbo.SpeedInvoiceVasetehEditedSource.SpeedInvoiceEditedSourceId LEFT OUTER JOIN  dbo.Customer AS Peik ON dbo.SpeedInvoiceVasetehEditedSource.VasetehId = Peik.CustomerId  WHERE (dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId = @SpeedInvoiceEditedSourceId) ";

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                    try
                    {
                        sqlConnection.Open();
                        using (var Sda = new SqlDataAdapter(sqlCommand))
                        {
                            Sda.SelectCommand = sqlCommand;
                            // A CommandTimeout of 0 makes ADO.NET wait for the query with no time
                            // limit; the other two queries use the same setting.
                            Sda.SelectCommand.CommandTimeout = 0;
                            // A failed query shows a message and returns null, so the Rows[0]
                            // reads below are not reached.
                            Sda.Fill(stidataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            DateTime myr = Convert.ToDateTime(stidataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string MyTime = Convert.ToString(stidataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            int MyInvoiceSId = Convert.ToInt32(stidataSet.Tables["اطلاعات فاکتور"].Rows[0]["SpeedInvoiceId"]);

            // The substrings assume the returned text starts with a four-digit year, with
            // two-digit month and day at offsets 5 and 8, as in a yyyy/MM/dd layout; a shorter
            // string would make Substring throw.
            string MyShamsiDate = m_CommonDA.MiladiToShamsi(myr);
            string MyYear = MyShamsiDate.Substring(0, 4);
            string MyMonth = MyShamsiDate.Substring(5, 2);
            string MyDay = MyShamsiDate.Substring(8, 2);
            string InvoiceSId = MyInvoiceSId.ToString();
            // StartTime is read as text in HH:mm:ss form, and the separators are skipped by taking
            // offsets 0, 3 and 6.
            string Hour = MyTime.Substring(0, 2);
            string Min = MyTime.Substring(3, 2);
            string Sec = MyTime.Substring(6, 2);
            string ThisTime = Hour + Min + Sec;
            // The barcode is the date digits, then the time digits, then the invoice id, with no
            // separators. For example, year, month and day digits followed by a time of 09:05:30
            // and id 57 end in "09053057". The id is not zero-padded, so barcode length varies
            // with the id.
            string TotalBarcode = MyYear + MyMonth + MyDay + ThisTime + InvoiceSId;

            stidataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;
            // The Kalam value from m_KalamDA replaces the empty placeholder that the header query
            // returned.
            string Kalam = m_KalamDA.GetKalam();
            stidataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;

            // The customer id comes from the header row, so the customer query can only run after
            // the header table is filled.
            int CustomerId = Convert.ToInt32(stidataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // Mandeh is returned as 0.0 and replaced below. The left join to City turns a
                    // missing city into empty StateName and CityName values instead of dropping
                    // the customer.
                    sqlCommand.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE(dbo.Customer.CustomerId = @CustomerId) ";

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        sqlConnection.Open();
                        using (var Sda = new SqlDataAdapter(sqlCommand))
                        {
                            Sda.SelectCommand = sqlCommand;
                            Sda.SelectCommand.CommandTimeout = 0;
                            Sda.Fill(stidataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            // RetMandehHesab supplies the balance written into the single customer row. If the
            // customer query returned no row, this Rows[0] write throws.
            decimal CustomerMandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            stidataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = CustomerMandeh;
           
                using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = CommandType.Text;
                        // The inner joins keep only items whose warehouse, product-warehouse pair,
                        // product, subgroup, main group and both units exist. TimeWork, JozPrice,
                        // UnitMoadel and UnitPriceAfterDiscount come back as placeholders for the
                        // loop below to fill.
                        sqlCommand.CommandText = @" SELECT     SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceItemId ,  dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.SpeedInvoiceEditedSourceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceEditedSourceItem.FewInUOM,    dbo.SpeedInvoiceEditedSourceItem.Few, dbo.SpeedInvoiceEditedSourceItem.Price, dbo.SpeedInvoiceEditedSourceItem.DiscountPercent, dbo.SpeedInvoiceEditedSourceItem.DiscountValue, dbo.SpeedInvoiceEditedSourceItem.SubTotalPrice, dbo.SpeedInvoiceEditedSourceItem.Maliat, dbo.SpeedInvoiceEditedSourceItem.Avarez,    dbo.SpeedInvoiceEditedSourceItem.TotalPrice, dbo.SpeedInvoiceEditedSourceItem.Description,  ISNULL(dbo.SpeedInvoiceEditedSourceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceEditedSourceItem.EndTime,'') AS EndTime , '' AS TimeWork,     0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount,   ISNULL(dbo.SpeedInvoiceEditedSourceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceEditedSourceItem.FewBox, 0) AS FewBox  FROM dbo.SpeedInvoiceEditedSourceItem INNER JOIN   dbo.Anbar ON dbo.SpeedInvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.SpeedInvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.SpeedInvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceEditedSourceItem.UOMId = UOM_1.UOMId  Where (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId) ";

                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                        try
                        {
                            sqlConnection.Open();
                            using (var Sda = new SqlDataAdapter(sqlCommand))
                            {
                                Sda.SelectCommand = sqlCommand;
                                Sda.SelectCommand.CommandTimeout = 0;
                                Sda.Fill(stidataSet, "اطلاعات اقلام فاکتور");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Unlike the first two queries, a failure here only shows the message.
                            // The loop then runs over whatever rows were filled, and the dataset
                            // is still returned.
                            XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // Each item row gets its derived display values. Few and FewInUOM are used as
                // divisors, and every numeric column is read with Convert.ToDecimal.
                for (int e = 0; e < stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; e++)
                {
                    decimal Few = Convert.ToDecimal(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["Few"]);
                    decimal FewInUOM = Convert.ToDecimal(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["FewInUOM"]);
                    string BaseUOMName = Convert.ToString(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["BaseUOMName"]);
                    decimal Price = Convert.ToDecimal(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["Price"]);
                    decimal DiscountValue = Convert.ToDecimal(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["DiscountValue"]);
                    decimal Maliat = Convert.ToDecimal(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["Maliat"]);
                    decimal AvarezCode = Convert.ToDecimal(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["Avarez"]);
                    // UnitMoadel is the quantity in base units followed by the base unit name. For
                    // example, Few 3 and FewInUOM 12 give the FixedMyNumber text of 36, a space,
                    // then BaseUOMName.
                    stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["UnitMoadel"] = (m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName);
                    // JozPrice is the price of one base unit. For example, Price 120 and FewInUOM
                    // 12 give 10.
                    stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["JozPrice"] = Price / FewInUOM;
                    // DiscountValue is a line total, so it is spread over Few before it is
                    // subtracted. For example, Price 120, DiscountValue 30 and Few 3 give 120 - 10
                    // = 110.
                    stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["UnitPriceAfterDiscount"] = Price - (DiscountValue / Few);
                    // Worked time is only computed when the kit string contains ShahreBazi;
                    // otherwise TimeWork keeps the empty value from the query.
                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                    {
                        string FirstTime = Convert.ToString(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["FirstTime"]);
                        string EndTime = Convert.ToString(stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["EndTime"]);
                        // The query turns null start or end times into empty strings, so an item
                        // missing either time gets an empty TimeWork.
                        if (FirstTime == "" || EndTime == "")
                        {
                            stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["TimeWork"] = "";
                        }
                        else
                        {
                            // TimeSpan.Parse reads the stored times as hours and minutes of a day,
                            // for example "10:00" and "11:30".
                            TimeSpan tFirstTime = TimeSpan.Parse(FirstTime);
                            TimeSpan tEndTime = TimeSpan.Parse(EndTime);

                            TimeSpan tSummaryTime = tEndTime - tFirstTime;

                            // The result is minutes times quantity. For example, 10:00 to 11:30 is
                            // 1.5 hours, and with Few 2 this gives 60 * 2 * 1.5 = 180.
                            string MyTimeResult = m_CommonDA.FixedMyNumber(Convert.ToString(60 * Few * Convert.ToDecimal(tSummaryTime.TotalHours)));
                            // An end time earlier than the start means the period crosses
                            // midnight, and the plain difference above would be negative.
                            if (tEndTime < tFirstTime)
                            {
                                // Today and tomorrow are used only so that the end falls on the
                                // next day; only the difference between them counts. For example,
                                // 23:00 to 01:00 gives 2 hours, which is 120 with Few 1. The hour
                                // and minute substrings assume an HH:mm layout.
                                DateTime dt1 = DateTime.Now;
                                DateTime dt2 = dt1.AddDays(1);
                                DateTime dt3 = new DateTime(dt1.Year, dt1.Month, dt1.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                                DateTime dt4 = new DateTime(dt2.Year, dt2.Month, dt2.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);

                                MyTimeResult = m_CommonDA.FixedMyNumber(Convert.ToString(60 * Few * Convert.ToDecimal((dt4.Subtract(dt3).TotalHours))));
                            }
                            stidataSet.Tables["اطلاعات اقلام فاکتور"].Rows[e]["TimeWork"] = MyTimeResult;
                        }
                    }
                }
           // Exactly one adjustments row is added for the invoice, holding the three adjustment
           // totals.
           DataRow dr = stidataSet.Tables["اضافات و کسورات فاکتور"].NewRow();
            // The model numbers 1, 2 and 3 are stored in the Service, Afzoodeh and Discount
            // columns.
            decimal Az = m_SpeedInvoiceAdjustmentEditedSourceDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedSourceId, 1);
            decimal AfC = m_SpeedInvoiceAdjustmentEditedSourceDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedSourceId, 2);
            decimal DiC = m_SpeedInvoiceAdjustmentEditedSourceDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedSourceId, 3);
            dr["SpeedInvoiceEditedSourceId"] = SpeedInvoiceEditedSourceId;
            dr["Service"] = Az;
            dr["Afzoodeh"] = AfC;
            dr["Discount"] = DiC;
            stidataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(dr);
            return stidataSet;
        }


        /// <summary>
        /// Prints or previews an edited destination invoice. When directPrint is true, the report
        /// goes to the machine's configured printer with fewPrint copies; otherwise it opens in a
        /// preview window.
        /// </summary>
        private void PrintMyInvoiceEditedDestS(long SpeedInvoiceEditedDestId, int fewPrint, bool directPrint)
        {

            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);
            // The printer name is a per-machine setting keyed by the lower-cased, trimmed host
            // name. It is read even when directPrint is false, though it is only applied when
            // printing directly.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceSEditedDest_DataSet GridDtoInvoiceSEditedDest = GetInvoiceSEditedDestGridDtos(SpeedInvoiceEditedDestId);
            // A failed read has shown its message and returns null: nothing is printed.
            if (GridDtoInvoiceSEditedDest == null)
                return;
            ///--ProductFanniCode
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // DataColumnCollection.Remove by name throws when the column is absent, so the
                // dataset must contain every column named in these blocks. A missing kit flag
                // hides the column from the report's data.
                GridDtoInvoiceSEditedDest.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                // The time columns are dropped together when the kit lacks ShahreBazi, matching
                // the flag that controls the TimeWork computation for source invoices.
                GridDtoInvoiceSEditedDest.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                GridDtoInvoiceSEditedDest.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                GridDtoInvoiceSEditedDest.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                GridDtoInvoiceSEditedDest.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                // Without the Vazn flag, both the header total weight and the per-item weight are
                // removed.
                GridDtoInvoiceSEditedDest.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                GridDtoInvoiceSEditedDest.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            // The report layout name is another per-machine setting. An empty value, or the
            // default-design name, falls through to the form's own report.
            string MyRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");
            // This is a static Stimulsoft setting, so it also affects every other designer opened
            // in the process.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (MyRepName != "" && MyRepName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                // Stored reports are looked up by the category "InvoiceS" and the chosen name. A
                // null result means the saved layout is no longer in storage.
                StiUserReportDATA StiUserReportDATA1 = m_StiUserReportDA.GetByReportName("InvoiceS", MyRepName);
                if (StiUserReportDATA1 == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The form is re-enabled before leaving, because nothing is printed on this
                    // path.
                    Enabled = true;
                    return;
                }
                // A new report object is built for each print, so no data sources carry over from
                // earlier prints on this path. This path is not inside the try block, so its
                // exceptions are not caught here.
                StiReport m_StiReport = new StiReport();
                m_StiReport.ReportName = this.Text;
                m_StiReport.Load(StiUserReportDATA1.StiReportFileStream);
                // تنظیمات پرینتر
                if (directPrint)
                {
                    m_StiReport.PrinterSettings.PrinterName = PrinterName;
                }
                // The order is compile, register data, render, then synchronize. The data is
                // registered under a fixed name, which must match the data source name used inside
                // the stored layout.
                m_StiReport.Compile();
                m_StiReport.RegData(@"جدول اطلاعات فاکتور ویرایش شده", GridDtoInvoiceSEditedDest);
                m_StiReport.Render();
                m_StiReport.Dictionary.Synchronize();
                if (directPrint)
                {
                    // Printing goes straight to the printer without a dialog. The copy count is
                    // cast to short, so fewPrint must fit that range.
                    m_StiReport.Print(false, (short)fewPrint);
                }
                else
                {
                    m_StiReport.Show(true);
                }
                // Returning here keeps the form's own report from running after a stored layout
                // has been used.
                return;
            }
            // The form-level report is reused across prints, so its printer and data sources
            // persist between calls.
            stiReport_SpeedInvoiceSEditedDest.ReportName = this.Text;
            try
            {
                // تنظیمات پرینتر
                if (directPrint)
                { stiReport_SpeedInvoiceSEditedDest.PrinterSettings.PrinterName = PrinterName; }
                stiReport_SpeedInvoiceSEditedDest.Compile();
                // Clearing the data sources before registering the new dataset stops data from a
                // previous print on this reused report from staying alongside it.
                stiReport_SpeedInvoiceSEditedDest.DataSources.Clear();
                stiReport_SpeedInvoiceSEditedDest.RegData(@"جدول اطلاعات فاکتور ویرایش شده", GridDtoInvoiceSEditedDest);
                stiReport_SpeedInvoiceSEditedDest.Render();
                stiReport_SpeedInvoiceSEditedDest.Dictionary.Synchronize();


                if (directPrint)
                { stiReport_SpeedInvoiceSEditedDest.Print(false, (short)fewPrint); }
                else
                { stiReport_SpeedInvoiceSEditedDest.Show(true); }
            }
            catch (Exception ex)
            {
                // Any failure while compiling, rendering or printing shows the message and then
                // closes the whole form, not just the report.
                XtraMessageBox.Show(ex.Message);
                this.Close();
            }
        }
    }
}
