/*
 * Builds the data that the invoice reports print and wires up the grid and lookup events of the
 * edited-invoice list. GetInvoiceSEditedDestGridDtos fills a typed report data set for one edited
 * invoice from four SQL reads, then adds derived columns such as the barcode text, per-unit prices
 * and worked time. GetGridDtos fills a similar data set from an in-memory SpeedInvoiceDATA object
 * instead of the database. PrintMyInvoice uses that data set and sends it either to the user
 * report saved as this machine's default, or to the form's own report component. RefreshGridDown
 * keeps the lower grid in step with the focused row of gridView_Main.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.Globalization;
using DevExpress.XtraGrid;
namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceSEditedList : MySimpleBasedSizableNoButtonForm
    {
        //گرفتن اطلاعات مربوط به واسطه های فاکتور
        private stiDataSet.SpeedInvoiceSEditedDest_DataSet GetInvoiceSEditedDestGridDtos(Int64 SpeedInvoiceEditedDestId)
        {
            // Builds the report data set for one edited invoice. It holds four tables: header,
            // customer, items and adjustments. The header and customer queries must each return
            // exactly one row, because later steps read Rows[0] directly and throw if a query
            // returned nothing. A failed query shows its message and returns null.
            stiDataSet.SpeedInvoiceSEditedDest_DataSet theResult = new stiDataSet.SpeedInvoiceSEditedDest_DataSet();
            //گرفتن اطلاعات فاکتور
            using (SqlConnection theSqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = theSqlConnection;
                    theSqlCommand.CommandType = CommandType.Text;
                    // Header query. TotalPrice already includes SumMaliat and SumAvarez, and Bon,
                    // BonBes, TotalBarcode and Kalam are placeholder columns that are filled
                    // later. The left joins keep the invoice when it has no intermediary row, but
                    // a second SpeedInvoiceVasetehEditedDest row would produce a second header
                    // row, and only Rows[0] is read below.
                    theSqlCommand.CommandText = "" +
                                                "SELECT   dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId ,  dbo.SpeedInvoiceEditedDest.SpeedInvoiceId, dbo.SpeedInvoiceEditedDest.CustomerId,  dbo.Users.UserName, dbo.SpeedInvoiceEditedDest.StartDate, dbo.SpeedInvoiceEditedDest.FNaghd,  " +
                        "dbo.SpeedInvoiceEditedDest.Fcart, dbo.SpeedInvoiceEditedDest.FNesieh,  0.0 AS Bon,  dbo.SpeedInvoiceEditedDest.SubTotalPrice, dbo.SpeedInvoiceEditedDest.TotalDiscount, dbo.SpeedInvoiceEditedDest.TotalCharge,   " +
                        "dbo.SpeedInvoiceEditedDest.TotalPrice + dbo.SpeedInvoiceEditedDest.SumMaliat + dbo.SpeedInvoiceEditedDest.SumAvarez AS TotalPrice,  dbo.SpeedInvoiceEditedDest.TotalProduct, dbo.SpeedInvoiceEditedDest.SumMaliat,   " +
                        "dbo.SpeedInvoiceEditedDest.SumAvarez, dbo.SpeedInvoiceEditedDest.StartTime,  dbo.SpeedInvoiceEditedDest.Description, 0.0 AS BonBes,  dbo.SpeedInvoiceEditedDest.Outer_Order,  " +
                        "ISNULL(Peik.FullName, '') AS PeikName, '' AS TotalBarcode, '' AS Kalam,  ISNULL(dbo.SpeedInvoiceEditedDest.TotalVazn, 0.0) AS TotalVazn   " + 
                        "FROM dbo.SpeedInvoiceEditedDest INNER JOIN  dbo.Users ON dbo.SpeedInvoiceEditedDest.UserId = dbo.Users.UserId LEFT OUTER JOIN  " +
                        "dbo.SpeedInvoiceVasetehEditedDest ON dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId = dbo.SpeedInvoiceVasetehEditedDest.SpeedInvoiceEditedDestId LEFT OUTER JOIN  " +
                        "dbo.Customer AS Peik ON dbo.SpeedInvoiceVasetehEditedDest.VasetehId = Peik.CustomerId  " +
                        "WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId = @SpeedInvoiceEditedDestId) " +
                        "";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataAdapter theSqlDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theSqlDataAdapter.SelectCommand = theSqlCommand;
                            // A CommandTimeout of 0 makes ADO.NET wait for the query with no time
                            // limit.
                            theSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill with a table name loads the rows into the typed data set's
                            // table of that name, so the report sees them under that name.
                            theSqlDataAdapter.Fill(theResult, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        // The error is shown here and null is returned, so the Rows[0] reads
                        // below are not reached.
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            DateTime StartDate = Convert.ToDateTime(theResult.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string StartTime = Convert.ToString(theResult.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            Int32 SpeedinvoiceId = Convert.ToInt32(theResult.Tables["اطلاعات فاکتور"].Rows[0]["SpeedInvoiceId"]);
            // The Shamsi date string must have a four-digit year at position 0 and two-digit parts
            // at positions 5 and 8, and StartTime must be HH:mm:ss. A shorter string makes
            // Substring throw.
            string faDate = m_CommonDA.MiladiToShamsi(StartDate);

            string s1 = faDate.Substring(0, 4);
            string s2 = faDate.Substring(5, 2);
            string s3 = faDate.Substring(8, 2);
            string fNumber = SpeedinvoiceId.ToString();
            string Hour = StartTime.Substring(0, 2);
            string Min = StartTime.Substring(3, 2);
            string Sec = StartTime.Substring(6, 2);
            string fTime = Hour + Min + Sec;
            // The barcode text is year, month and day, then HHmmss, then the invoice id with no
            // padding. For example, a start time of 14:07:09 and an invoice id of 512 make the
            // text end in 140709512, so its length grows with the number of digits in the id.
            string TotalBarcode = s1 + s2 + s3 + fTime + fNumber;
            theResult.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;
            // Kalam comes from m_KalamDA and is written into the header row so the report can
            // print it with the invoice.
            string Kalam = m_KalamDA.GetKalam();
            theResult.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;
            // The header's CustomerId selects the single customer row for the next query.
            Int32 CustomerId = Convert.ToInt32(theResult.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            #region "اطلاعات طرف حساب"
            using (SqlConnection theSqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = theSqlConnection;
                    theSqlCommand.CommandType = CommandType.Text;
                    // Customer query. Mandeh is a 0.0 placeholder that is replaced below, and the
                    // City left join with ISNULL turns a customer with no matching city into empty
                    // state and city names.
                    theSqlCommand.CommandText = "" +
                        "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   " +
                        "dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   " +
                        "'') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  " +
                        "FROM dbo.Customer LEFT OUTER JOIN   " +
                        "dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  " +
                        "WHERE(dbo.Customer.CustomerId = @CustomerId) " +
                        "";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataAdapter theSqlDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theSqlDataAdapter.SelectCommand = theSqlCommand;
                            theSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            theSqlDataAdapter.Fill(theResult, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // The value from RetMandehHesab overwrites the placeholder. Rows[0] requires the
            // customer query to have returned a row.
            decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            theResult.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandeh;
            #endregion

            #region "اطلاعات اقلام فاکتور"
            using (SqlConnection theSqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand theSqlCommand = new SqlCommand())
                {
                    theSqlCommand.Connection = theSqlConnection;
                    theSqlCommand.CommandType = CommandType.Text;
                    // Items query. Every join here is inner, so an item whose product has no
                    // Product_Anbar, subgroup, main group or either UOM row is left out of the
                    // printout. TimeWork, JozPrice, UnitMoadel and UnitPriceAfterDiscount are
                    // placeholders that the loop below fills.
                    theSqlCommand.CommandText = "" +
                        " SELECT     SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestItemId ,  dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    " +
                        "dbo.SpeedInvoiceEditedDestItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceEditedDestItem.FewInUOM,    " +
                        "dbo.SpeedInvoiceEditedDestItem.Few, dbo.SpeedInvoiceEditedDestItem.Price, dbo.SpeedInvoiceEditedDestItem.DiscountPercent, dbo.SpeedInvoiceEditedDestItem.DiscountValue, dbo.SpeedInvoiceEditedDestItem.SubTotalPrice, dbo.SpeedInvoiceEditedDestItem.Maliat, dbo.SpeedInvoiceEditedDestItem.Avarez,    " +
                        "dbo.SpeedInvoiceEditedDestItem.TotalPrice, dbo.SpeedInvoiceEditedDestItem.Description,  ISNULL(dbo.SpeedInvoiceEditedDestItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceEditedDestItem.EndTime,'') AS EndTime , '' AS TimeWork,     0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount,   " +
                        "ISNULL(dbo.SpeedInvoiceEditedDestItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceEditedDestItem.FewBox, 0) AS FewBox  " +
                        "FROM dbo.SpeedInvoiceEditedDestItem INNER JOIN   dbo.Anbar ON dbo.SpeedInvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   " +
                        "dbo.Product_Anbar ON dbo.SpeedInvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   " +
                        "dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   " +
                        "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   " +
                        "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   " +
                        "dbo.UOM ON dbo.SpeedInvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   " +
                        "dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceEditedDestItem.UOMId = UOM_1.UOMId  " +
                        "Where (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId) " +
                        "";
                    theSqlCommand.Parameters.Clear();
                    theSqlCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataAdapter theSqlDataAdapter = new SqlDataAdapter(theSqlCommand))
                        {
                            theSqlDataAdapter.SelectCommand = theSqlCommand;
                            theSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            theSqlDataAdapter.Fill(theResult, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Fills the derived columns of each item row in place. An empty items table skips the
            // loop.
            for (int i = 0; i < theResult.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string UOMName = Convert.ToString(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // UnitMoadel is the quantity in the base unit followed by that unit's name. For
                // example, Few 3 with FewInUOM 12 gives 36, formatted by FixedMyNumber, then a
                // space and BaseUOMName. ToString uses the current culture here.
                theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber((Few * FewInUOM).ToString()) + " " + UOMName;
                // JozPrice is the price per base unit. For example, Price 120 with FewInUOM 12
                // gives 10. FewInUOM must not be zero, because decimal division by zero throws.
                theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = (Price / (FewInUOM));
                // Spreads the row's discount over its quantity. For example, Price 100,
                // DiscountValue 20 and Few 4 give 95. A zero Few writes 0 instead of dividing.
                if (Few != 0)
                    theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (Price - (DiscountValue / Few));
                else
                    theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = 0;
                // TimeWork is derived only when this kit check on SplashForm._Kit passes;
                // otherwise it keeps the empty placeholder.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string cFirstTime = Convert.ToString(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string cEndTime = Convert.ToString(theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // The query's ISNULL turns missing times into '', so either missing time
                    // leaves TimeWork blank instead of reaching TimeSpan.Parse.
                    if (cFirstTime == "" || cEndTime == "")
                        theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    else
                    {
                        TimeSpan timeS = TimeSpan.Parse(cFirstTime);
                        TimeSpan tiimE = TimeSpan.Parse(cEndTime);
                        TimeSpan tiimE_S = tiimE - timeS;
                        // TimeWork is minutes multiplied by Few. For example, 10:00 to 11:30 with
                        // Few 2 gives 60 × 2 × 1.5 = 180.
                        string totalTime = m_CommonDA.FixedMyNumber((60 * Few * (decimal)tiimE_S.TotalHours).ToString());

                        // An end time earlier than the start time is treated as running past
                        // midnight. The start is placed on today's date and the end on tomorrow's,
                        // using only hours and minutes. For example, 23:00 to 01:00 with Few 1
                        // gives 120 instead of the negative value computed above.
                        if (tiimE < timeS)
                        {
                            DateTime ToDateTimeN = DateTime.Now;
                            DateTime FromDateTimeN2 = ToDateTimeN.AddDays(1);
                            DateTime FromDateTimeN = new DateTime(ToDateTimeN.Year, ToDateTimeN.Month, ToDateTimeN.Day,
                                Convert.ToInt32(cFirstTime.Substring(0, 2)), Convert.ToInt32(cFirstTime.Substring(3, 2)), 0);
                            DateTime ToDateTimeN2 = new DateTime(FromDateTimeN2.Year, FromDateTimeN2.Month, FromDateTimeN2.Day,
                                    Convert.ToInt32(cEndTime.Substring(0, 2)), Convert.ToInt32(cEndTime.Substring(3, 2)), 0);
                            totalTime = m_CommonDA.FixedMyNumber((60 * Few * (decimal)(ToDateTimeN2.Subtract(FromDateTimeN).TotalHours)).ToString());
                        }
                        theResult.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] =
                            totalTime;
                    }
                }
            }
            #endregion

            #region "اضافات و کسورات فاکتور"

            // The adjustments table gets exactly one row, holding the three adjustment amounts of
            // this edited invoice.
            DataRow theRow = theResult.Tables["اضافات و کسورات فاکتور"].NewRow();
            // The second argument selects which adjustment model to total: 1 goes to Service, 2 to
            // Afzoodeh and 3 to Discount.
            var Service = m_SpeedInvoiceAdjustmentEditedDestDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedDestId, 1);
            var Afzoodeh = m_SpeedInvoiceAdjustmentEditedDestDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedDestId, 2);
            var Discount = m_SpeedInvoiceAdjustmentEditedDestDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedDestId, 3);
            theRow["SpeedInvoiceEditedDestId"] = SpeedInvoiceEditedDestId;
            theRow["Service"] = Service;
            theRow["Afzoodeh"] = Afzoodeh;
            theRow["Discount"] = Discount;

            theResult.Tables["اضافات و کسورات فاکتور"].Rows.Add(theRow);

            #endregion

            return theResult;
        }

        //چاپ یک فاکتور خاص
        private void PrintMyInvoice(SpeedInvoiceDATA myInvoicePrint)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            #region "تزریق دیتایی"
            // The printout is built from the in-memory invoice through GetGridDtos, not from the
            // edited-invoice tables read above.
            stiDataSet.SpeedInvoiceS_DataSet theSpeedInvoiceS_DataSet = GetGridDtos(myInvoicePrint);
            // Removing the ProductFanniCode column when the kit string lacks that flag keeps it
            // out of the data registered with the report.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                theSpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            // Without the ShahreBazi kit flag, the three time columns are removed from the items
            // table before registration.
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                theSpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                theSpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                theSpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            #endregion
            #region "فراخوانی حالت چاپ یک فاکتور"
            // The default report name is a per-machine setting, looked up by the trimmed,
            // lower-cased host name.
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            //این پیشوند برای ان است که اگر نام گزارش اسکسیدر بود با استفاده از نام گزارش خودش روئیت گردد
            if (repDefaultName != "" && repDefaultName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                // Looks up the saved user report by the InvoiceS group and the default name. A
                // null result means the stored report is no longer found.
                StiUserReportDATA theStiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceS", repDefaultName);
                //چک کردن اینکه فایل مورد نظر بدست جایی دیگر از کاربران حذف نشده باشد
                if (theStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The form is re-enabled before returning, so it stays usable after the
                    // message.
                    this.Enabled = true;
                    return;
                }
                // A fresh StiReport is loaded from the stored stream each time, so nothing carries
                // over between prints on this path.
                StiReport theStiReport = new StiReport() { ReportName = this.Text };
                theStiReport.Load(theStiUserReportDATA.StiReportFileStream);
                // The printer name is another per-machine setting under the same host-name key.
                var PrinterNumber = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                theStiReport.PrinterSettings.PrinterName = PrinterNumber;

                // The order is compile, register the data set under the name the report expects,
                // render, synchronize the dictionary with the registered data, then show.
                theStiReport.Compile();
                theStiReport.RegData("جدول اطلاعات فاکتور", theSpeedInvoiceS_DataSet);
                theStiReport.Render();
                theStiReport.Dictionary.Synchronize();
                theStiReport.Show(true);
                return;
            }

            #endregion
            // Reached when no user default is set or the default is the built-in design label. The
            // form's own report component is used, and its name includes the invoice id.
            this.stiReport_SpeedInvoiceSEditedSource.ReportName = this.Text + "- فاکتور شماره " + myInvoicePrint.SpeedInvoiceId;

            //دستور چاپ طرح کاربر
            try
            {
                var PrinterNumber = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                this.stiReport_SpeedInvoiceSEditedSource.PrinterSettings.PrinterName = PrinterNumber;
                this.stiReport_SpeedInvoiceSEditedSource.Compile();
                // The same component is reused on every print, so clearing its data sources drops
                // what earlier calls registered before the new data set is added.
                this.stiReport_SpeedInvoiceSEditedSource.DataSources.Clear();
                this.stiReport_SpeedInvoiceSEditedSource.RegData("جدول اطلاعات فاکتور", theSpeedInvoiceS_DataSet);
                this.stiReport_SpeedInvoiceSEditedSource.Render();
                this.stiReport_SpeedInvoiceSEditedSource.Dictionary.Synchronize();
                this.stiReport_SpeedInvoiceSEditedSource.Show(true);
            }
            catch (Exception exp)
            {
                // Any failure in compiling, rendering or showing the report shows its message and
                // closes the whole form.
                XtraMessageBox.Show(exp.Message);
                this.Close();
            }
        }


        //گرفتن اطلاعات جاری
        private stiDataSet.SpeedInvoiceS_DataSet GetGridDtos(SpeedInvoiceDATA myInvoicePrint)
        {
            #region "تعریف تمام    جستجو ها"
            // A local KalamDA supplies Kalam here, where the database path above uses m_KalamDA.
            KalamDA theHezinehDA = new KalamDA();
            #endregion

            stiDataSet.SpeedInvoiceS_DataSet theResult = new stiDataSet.SpeedInvoiceS_DataSet();
            #region "SpeedInvoiceEditedSource"
            //فروش سریع اصلی
            DataRow theRow = theResult.Tables["اطلاعات فاکتور"].NewRow();
            // The header row is copied from the in-memory invoice, and theUser must be set. Bon
            // and BonBes carry the object's values, where the SQL path writes 0.0.
            theRow["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
            theRow["CustomerId"] = myInvoicePrint.CustomerId;
            theRow["UserName"] = myInvoicePrint.theUser.UserName;
            theRow["StartDate"] = myInvoicePrint.StartDate;
            theRow["FNaghd"] = myInvoicePrint.FNaghd;
            theRow["FCart"] = myInvoicePrint.Fcart;
            theRow["FNesieh"] = myInvoicePrint.FNesieh;
            theRow["Bon"] = myInvoicePrint.Bon;
            theRow["BonBes"] = myInvoicePrint.BonBes;
            theRow["SubTotalPrice"] = myInvoicePrint.SubTotalPrice;
            theRow["TotalDiscount"] = myInvoicePrint.TotalDiscount;
            theRow["TotalCharge"] = myInvoicePrint.TotalCharge;
            // TotalPrice follows the same rule as the SQL header: total plus SumMaliat plus
            // SumAvarez.
            theRow["TotalPrice"] = myInvoicePrint.TotalPrice + myInvoicePrint.SumMaliat + myInvoicePrint.SumAvarez;
            theRow["TotalProduct"] = myInvoicePrint.TotalProduct;
            theRow["SumMaliat"] = myInvoicePrint.SumMaliat;
            theRow["SumAvarez"] = myInvoicePrint.SumAvarez;
            theRow["Description"] = myInvoicePrint.Description;
            theRow["StartTime"] = myInvoicePrint.StartTime;
            theRow["Outer_Order"] = myInvoicePrint.Outer_Order;
            DateTime StartDate = myInvoicePrint.StartDate;
            string StartTime = myInvoicePrint.StartTime;
            string faDate = m_CommonDA.MiladiToShamsi(StartDate);
            // The barcode text is built exactly as in GetInvoiceSEditedDestGridDtos, with the same
            // length requirements on the date and time strings.
            string s1 = faDate.Substring(0, 4);
            string s2 = faDate.Substring(5, 2);
            string s3 = faDate.Substring(8, 2);
            string fNumber = myInvoicePrint.SpeedInvoiceId.ToString();
            string Hour = StartTime.Substring(0, 2);
            string Min = StartTime.Substring(3, 2);
            string Sec = StartTime.Substring(6, 2);
            string fTime = Hour + Min + Sec;
            string TotalBarcode = s1 + s2 + s3 + fTime + fNumber;
            theRow["TotalBarcode"] = TotalBarcode;
            string Kalam = theHezinehDA.GetKalam();
            theRow["Kalam"] = Kalam;
            theResult.Tables["اطلاعات فاکتور"].Rows.Add(theRow);
            //اطلاعاتی از طرف حساب
            theRow = theResult.Tables["اطلاعات طرف حساب"].NewRow();

            // The customer row needs theCustomer and its TheCity to be non-null, because every
            // field is read without checks.
            theRow["CustomerId"] = myInvoicePrint.CustomerId;
            theRow["CustomerName"] = myInvoicePrint.theCustomer.FullName;
            theRow["CustomerCode"] = myInvoicePrint.theCustomer.CustomerCode;
            theRow["AliasName"] = myInvoicePrint.theCustomer.AliasName;
            theRow["Address"] = myInvoicePrint.theCustomer.Address;
            theRow["OfficeTel"] = myInvoicePrint.theCustomer.OfficeTel;
            theRow["OfficeMobile"] = myInvoicePrint.theCustomer.OfficeMobile;
            theRow["FaxNo"] = myInvoicePrint.theCustomer.FaxNo;
            theRow["EconomicCode"] = myInvoicePrint.theCustomer.EconomicCode;
            theRow["NationCode"] = myInvoicePrint.theCustomer.NationCode;
            theRow["Email"] = myInvoicePrint.theCustomer.Email;
            theRow["WebSite"] = myInvoicePrint.theCustomer.WebSite;
            // Mandeh is read from RetMandehHesab, not from the invoice object, so it shows the
            // current value at print time.
            decimal Mandeh = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);
            theRow["Mandeh"] = Mandeh;
            theRow["CodePosti"] = myInvoicePrint.theCustomer.CodePosti;
            theRow["StateName"] = myInvoicePrint.theCustomer.TheCity.StateName;
            theRow["CityName"] = myInvoicePrint.theCustomer.TheCity.CityName;
            theResult.Tables["اطلاعات طرف حساب"].Rows.Add(theRow);
            //نمایش اقلام
            for (int i = 0; i < myInvoicePrint.theSpeedInvoiceItem.Count; i++)
            {
                // One row per in-memory item. Each item must carry TheAnbar, the product's
                // subgroup and main group, TheBaseUOM and theUOM.
                theRow = theResult.Tables["اطلاعات اقلام فاکتور"].NewRow();
                theRow["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
                theRow["SpeedInvoiceItemId"] = myInvoicePrint.theSpeedInvoiceItem[i].SpeedInvoiceItemId;
                theRow["AnbarName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheAnbar.AnbarName;
                theRow["ProductMainGroupName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                theRow["ProductSubGroupName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                theRow["ProductCode"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductCode;
                theRow["ProductFanniCode"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductFanniCode;
                theRow["ProductName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.ProductName;
                theRow["BaseUOMName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheBaseUOM.UOMName;
                theRow["UOMName"] = myInvoicePrint.theSpeedInvoiceItem[i].theUOM.UOMName;
                theRow["FewInUOM"] = myInvoicePrint.theSpeedInvoiceItem[i].FewInUOM;
                theRow["Few"] = myInvoicePrint.theSpeedInvoiceItem[i].Few;
                theRow["Price"] = myInvoicePrint.theSpeedInvoiceItem[i].Price;
                theRow["DiscountPercent"] = myInvoicePrint.theSpeedInvoiceItem[i].DiscountPercent;
                theRow["DiscountValue"] = myInvoicePrint.theSpeedInvoiceItem[i].DiscountValue;
                theRow["SubTotalPrice"] = myInvoicePrint.theSpeedInvoiceItem[i].SubTotalPrice;
                theRow["Maliat"] = myInvoicePrint.theSpeedInvoiceItem[i].Maliat;
                theRow["Avarez"] = myInvoicePrint.theSpeedInvoiceItem[i].Avarez;
                theRow["TotalPrice"] = myInvoicePrint.theSpeedInvoiceItem[i].TotalPrice;
                theRow["Description"] = myInvoicePrint.theSpeedInvoiceItem[i].Description;
                // InvariantCulture keeps '.' as the decimal separator in the quantity text
                // whatever the machine's culture is.
                theRow["UnitMoadel"] = m_CommonDA.FixedMyNumber((myInvoicePrint.theSpeedInvoiceItem[i].Few * myInvoicePrint.theSpeedInvoiceItem[i].FewInUOM).ToString(CultureInfo.InvariantCulture)) + "  " +
                    myInvoicePrint.theSpeedInvoiceItem[i].TheBaseUOM.UOMName;
                // Same per-base-unit price as the SQL path, so FewInUOM must not be zero.
                theRow["JozPrice"] = (myInvoicePrint.theSpeedInvoiceItem[i].Price / (myInvoicePrint.theSpeedInvoiceItem[i].FewInUOM));
                // Only a positive Few divides the discount; zero or negative quantities write 0.
                if (myInvoicePrint.theSpeedInvoiceItem[i].Few > 0)
                {
                    theRow["UnitPriceAfterDiscount"] = (myInvoicePrint.theSpeedInvoiceItem[i].Price - (myInvoicePrint.theSpeedInvoiceItem[i].DiscountValue / myInvoicePrint.theSpeedInvoiceItem[i].Few));
                }
                else
                {
                    theRow["UnitPriceAfterDiscount"] = 0;
                }

                theResult.Tables["اطلاعات اقلام فاکتور"].Rows.Add(theRow);

            }

            #endregion
            return theResult;
        }


        //حوادث
        private void radioGroup_SpeedInvoiceEditedListShowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting index 1 sets the split container to Horizontal; any other index clears it.
            this.splitContainerControl1.Horizontal = (this.radioGroup_SpeedInvoiceEditedListShowType.SelectedIndex == 1);
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The handler can be shared by any editor, and a sender that is not a LookUpEdit is
            // ignored.
            LookUpEdit theLookUpEdit = sender as LookUpEdit;
            if (theLookUpEdit != null)
            {
                //نمایش اطلاعات در ظرف جستجو
                theLookUpEdit.Properties.PopulateColumns();
                // PopulateColumns rebuilds the columns from the data source on every popup, so the
                // hide and caption settings are applied again each time. The source must expose
                // CustomerId and CustomerName, or the indexer finds no column to change.
                theLookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                theLookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }
        private void lookUpEdit_User_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit theLookUpEdit = sender as LookUpEdit;
            if (theLookUpEdit != null)
            {
                //نمایش اطلاعات در ظرف جستجو
                theLookUpEdit.Properties.PopulateColumns();
                // Same pattern as the customer lookup. The data source must expose UserId and
                // UserName.
                theLookUpEdit.Properties.Columns["UserId"].Visible = false;
                theLookUpEdit.Properties.Columns["UserName"].Caption = "نام کاربر";
            }
        }

        private void gridView_DetailTop_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Whatever view raises this event, the lower grid is refreshed from gridView_Main's
            // focused row.
            RefreshGridDown();
        }


        void RefreshGridDown()
        {
            // The focused handle can belong to a group row or the auto-filter row as well as a
            // data row.
            int rowHandle = this.gridView_Main.FocusedRowHandle;
            // Only a real data row passes, because group rows fail IsDataRow and the invalid and
            // auto-filter handles are excluded explicitly.
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                this.gridView_Main.IsDataRow(rowHandle))
            {
                // The id passed on is read from the focused row's SpeedInvoiceEditedSourceId
                // column. The loading panel is shown before RefreshGrid_DestEdited runs.
                Int32 SpeedInvoiceEditedDestId = Convert.ToInt32(this.gridView_Main.GetRowCellValue(rowHandle, "SpeedInvoiceEditedSourceId"));
                this.gridView_Dest.ShowLoadingPanel();
                this.RefreshGrid_DestEdited(SpeedInvoiceEditedDestId);
            }
            else
            {
                this.gridView_Dest.ShowLoadingPanel();
                // With no data row focused, -1 is passed as the id instead of a value read from
                // the grid.
                this.RefreshGrid_DestEdited(-1);
            }
        }
    }
}
