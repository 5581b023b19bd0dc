/*
 * Gathers an edited invoice's source data into a typed DataSet, and prints the edited destination
 * invoice through a Stimulsoft report. GetInvoiceDEditedSourceGridDtos runs three parameterised
 * queries, each on its own connection, filling the header, customer and item tables. It then fills
 * computed columns (barcode, balance, per-item derived prices and worked time) and adds one
 * adjustments row. PrintMyInvoiceEditedDestD hooks the page-painting handler, fetches a
 * destination dataset and drops columns the kit string does not enable. It then renders either a
 * per-machine saved layout or the form's own report, printing directly or showing it. Per-machine
 * settings are looked up by the trimmed, lower-cased host name.
 */
using System;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceDEditedList : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Builds the dataset for one edited invoice source: header, customer, line items and one
        /// adjustments row. A failed header or customer read shows a message and returns null.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedSource_DataSet GetInvoiceDEditedSourceGridDtos(long SpeedInvoiceEditedSourceId)
        {
            // The adjustments table must already be part of the typed dataset, since nothing fills
            // it before NewRow is called on it at the end.
            Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedSource_DataSet dataSet = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedSource_DataSet();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // In the header query, TotalPrice comes back with SumMaliat and SumAvarez
                    // already added, Bon and BonBes are fixed at 0.0, and TotalBarcode and Kalam
                    // come back empty to be filled below. The LEFT JOINs keep the row when there
                    // is no location or intermediary, giving '' for PeikName and LocationName; the
                    // INNER JOIN on Users drops the row when the user is missing.
                    cmd.CommandText = @"SELECT     dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId ,
                        dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.CustomerId, 
                        dbo.Users.UserName, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.FNaghd, 
                        dbo.SpeedInvoiceEditedSource.Fcart, dbo.SpeedInvoiceEditedSource.FNesieh, 
                        0.0 AS Bon, 
                        dbo.SpeedInvoiceEditedSource.SubTotalPrice, dbo.SpeedInvoiceEditedSource.TotalDiscount, 
                        dbo.SpeedInvoiceEditedSource.TotalCharge,  
                        dbo.SpeedInvoiceEditedSource.TotalPrice + dbo.SpeedInvoiceEditedSource.SumMaliat + dbo.SpeedInvoiceEditedSource.SumAvarez AS TotalPrice, 
                        dbo.SpeedInvoiceEditedSource.TotalProduct, dbo.SpeedInvoiceEditedSource.SumMaliat,  
                        dbo.SpeedInvoiceEditedSource.SumAvarez, dbo.SpeedInvoiceEditedSource.StartTime, 
                        dbo.SpeedInvoiceEditedSource.Description, 0.0 AS BonBes, 
                        dbo.SpeedInvoiceEditedSource.Outer_Order, dbo.SpeedInvoiceEditedSource.DeskNumber, 
                        dbo.SpeedInvoiceEditedSource.FewGuest, ISNULL(Peik.FullName, '') AS PeikName, 
                        ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName,'' AS TotalBarcode, '' AS Kalam 
                        FROM dbo.SpeedInvoiceEditedSource INNER JOIN 
                        dbo.Users ON dbo.SpeedInvoiceEditedSource.UserId = dbo.Users.UserId LEFT OUTER JOIN 
                        dbo.RestInvoiceLocation ON dbo.SpeedInvoiceEditedSource.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN 
                        dbo.SpeedInvoiceVasetehEditedSource ON dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId = dbo.SpeedInvoiceVasetehEditedSource.SpeedInvoiceEditedSourceId LEFT OUTER JOIN 
                        dbo.Customer AS Peik ON dbo.SpeedInvoiceVasetehEditedSource.VasetehId = Peik.CustomerId 
                        WHERE (dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId = @SpeedInvoiceEditedSourceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                    try
                    {
                        cn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit; the
                            // same is set on all three reads.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // Returning null here is the signal the caller checks; every later step
                        // depends on the header row.
                        return null;
                    }
                }
            }

            // Rows[0] assumes the header query returned a row; an id with no matching row, or no
            // matching user, throws here rather than returning null.
            DateTime myfindVariablesModel = Convert.ToDateTime(dataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string StartFactorTime = Convert.ToString(dataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            int tempId = Convert.ToInt32(dataSet.Tables["اطلاعات فاکتور"].Rows[0]["SpeedInvoiceId"]);
          
            // The date parts are sliced from the string MiladiToShamsi returns, read as four year
            // characters, a separator, two month characters, a separator and two day characters,
            // so any other length or layout breaks the Substring calls.
            string Gdate = m_CommonDA.MiladiToShamsi(myfindVariablesModel);
            string Gyear = Gdate.Substring(0, 4);
            string Gmonth = Gdate.Substring(5, 2);
            string Gday = Gdate.Substring(8, 2);

            string Stringcode = tempId.ToString();
             
            // StartTime is read as two-digit hours, minutes and seconds with separators at
            // positions 2 and 5; for example "14:05:30" gives FactorTime "140530".
            string factorHours = StartFactorTime.Substring(0, 2);
            string factorMinutes = StartFactorTime.Substring(3, 2);
            string factorSeconds = StartFactorTime.Substring(6, 2);

            string FactorTime = factorHours + factorMinutes + factorSeconds;

            // The parts are joined with no padding on the id: eight date digits, six time digits,
            // then SpeedInvoiceId as is. So id 57 adds "57" and id 1057 adds "1057", and the
            // barcode length varies with the id.
            string TotalBarcode = Gyear + Gmonth + Gday + FactorTime + Stringcode;
            dataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;

            string TempMyKalam = m_KalamDA.GetKalam();
            dataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = TempMyKalam;

            // The customer id comes from the header row just filled; the customer read below opens
            // its own connection.
            int CustomerId = Convert.ToInt32(dataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                                   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                                   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
                                    FROM         dbo.Customer LEFT OUTER JOIN 
                                   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
                                    WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        cn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // The customer row is there: a failed read returned above, and the invoice's
            // customer cannot be deleted (FK_SpeedInvoiceEditedSource_Customer).
            decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            // RetMandehHesab replaces the 0.0 placeholder that the customer query returns for
            // Mandeh.
            dataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandeh;
            
            // اطلاعات اقلام فاکتور
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @" SELECT     SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceItemId , 
                        dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                        dbo.SpeedInvoiceEditedSourceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceEditedSourceItem.FewInUOM, 
                        dbo.SpeedInvoiceEditedSourceItem.Few, dbo.SpeedInvoiceEditedSourceItem.Price, dbo.SpeedInvoiceEditedSourceItem.DiscountPercent, dbo.SpeedInvoiceEditedSourceItem.DiscountValue, dbo.SpeedInvoiceEditedSourceItem.SubTotalPrice, dbo.SpeedInvoiceEditedSourceItem.Maliat, dbo.SpeedInvoiceEditedSourceItem.Avarez, 
                        dbo.SpeedInvoiceEditedSourceItem.TotalPrice, dbo.SpeedInvoiceEditedSourceItem.Description, 
                         ISNULL(dbo.SpeedInvoiceEditedSourceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceEditedSourceItem.EndTime,'') AS EndTime , '' AS TimeWork, 
                    0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount

                        FROM            dbo.SpeedInvoiceEditedSourceItem INNER JOIN 
                        dbo.Anbar ON dbo.SpeedInvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
                        dbo.Product_Anbar ON dbo.SpeedInvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId 
                        INNER JOIN dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                        dbo.UOM ON dbo.SpeedInvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN 
                        dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceEditedSourceItem.UOMId = UOM_1.UOMId
                        Where (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                    try
                    {
                        cn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the header and customer reads, a failed item read shows the
                        // message but does not return, so the method goes on with whatever item
                        // rows were filled.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // For each item, derived columns are filled from stored values. UnitMoadel is Few
            // times FewInUOM plus the base unit name, e.g. 3 and 12 give 36 (after FixedMyNumber
            // formatting). JozPrice is Price / FewInUOM, e.g. 120000 / 12 = 10000.
            // UnitPriceAfterDiscount is Price minus DiscountValue / Few, e.g. 50000 − 20000 / 4 =
            // 45000.
            for (int i = 0; i < dataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal Unit = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOM = Convert.ToString(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal Price = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal Discount = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                string moadel = m_CommonDA.FixedMyNumber(Convert.ToString((Few * Unit)));
                dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = moadel + " " + BaseUOM;

                // FewInUOM here and Few in the next division must be non-zero: decimal division by
                // zero throws DivideByZeroException, which nothing in this method catches.
                decimal joz = Price / Unit;
                dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = joz;

                decimal discountjoz = Price - (Discount / Few);
                dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = discountjoz;

                // Worked time is filled only when IndexOf finds "ShahreBazi" in _Kit at a position
                // above zero; otherwise TimeWork keeps the '' the query returned.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string first = Convert.ToString(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string endendhart = Convert.ToString(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // The query turns a NULL FirstTime or EndTime into '', so an empty string
                    // means no time was recorded and TimeWork is left empty.
                    if (first == "" || endendhart == "")
                    {
                        dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan timespanFirst = TimeSpan.Parse(first);
                        TimeSpan timespanEnd = TimeSpan.Parse(endendhart);
                        TimeSpan timespanTotal = timespanEnd - timespanFirst;

                        // TimeWork is Few times the minutes between the two times: Few 2 from
                        // "10:00" to "11:30" gives 2 × 60 × 1.5 = 180.
                        string Work = m_CommonDA.FixedMyNumber((Few * 60 * (decimal)timespanTotal.TotalHours).ToString());

                        // When the end is earlier than the start, the span above is negative, so
                        // the pair is treated as crossing midnight: the start goes on today's
                        // date, the end on tomorrow's, and Work is replaced. For example "23:00"
                        // to "01:00" with Few 1 gives 1 × 60 × 2 = 120. This branch reads only
                        // hours and minutes from positions 0 and 3, dropping any seconds.
                        if (timespanEnd < timespanFirst)
                        {
                            DateTime DateNow = DateTime.Now;
                            DateTime DateNowPlus1 = DateNow.AddDays(1.0);

                            DateTime dt1 = new DateTime(DateNow.Year, DateNow.Month, DateNow.Day,
                                Convert.ToInt32(first.Substring(0, 2)), Convert.ToInt32(first.Substring(3, 2)), 00);
                            DateTime dt2 = new DateTime(DateNowPlus1.Year, DateNowPlus1.Month, DateNowPlus1.Day,
                                Convert.ToInt32(endendhart.Substring(0, 2)), Convert.ToInt32(endendhart.Substring(3, 2)), 00);

                            Work = m_CommonDA.FixedMyNumber((Few * 60 * (decimal)dt2.Subtract(dt1).TotalHours).ToString());
                        }

                        dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = Work;
                    }
                }
            }

            // اضافات و کسورات فاکتور
            var drInvoiceAD = dataSet.Tables["اضافات و کسورات فاکتور"].NewRow();

            // Adjustment amounts are read by model number, 1 into Service, 2 into Afzoodeh and 3
            // into Discount, and stored in the single adjustments row for this source id.
            decimal Service = m_SpeedInvoiceAdjustmentEditedSourceDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedSourceId, 1);
            decimal Afzoodeh = m_SpeedInvoiceAdjustmentEditedSourceDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedSourceId, 2);
            decimal DiscountAmount = m_SpeedInvoiceAdjustmentEditedSourceDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedSourceId, 3);

            drInvoiceAD["SpeedInvoiceEditedSourceId"] = SpeedInvoiceEditedSourceId;
            drInvoiceAD["Service"] = Service;
            drInvoiceAD["Afzoodeh"] = Afzoodeh;
            drInvoiceAD["Discount"] = DiscountAmount;

            dataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(drInvoiceAD);
            // This is reached even when the item read failed; only header or customer failures
            // give null.
            return dataSet;
        }

        /// <summary>
        /// fewPrint is cast to short for the copy count, so it must lie within short's range;
        /// directPrint chooses printing to the machine's stored printer over showing the report.
        /// </summary>
        private void PrintMyInvoiceEditedDestD(long SpeedInvoiceEditedDestId, int fewPrint, bool directPrint)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            // printerName is applied only when directPrint is true; the lookup key is the trimmed,
            // lower-cased host name, as for the layout name below.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");

            Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedDest_DataSet SpeedInvoiceEDestDTOsList = this.GetInvoiceDEditedDestGridDtos(SpeedInvoiceEditedDestId);
            // A failed read has shown its message and returns null: nothing is printed.
            if (SpeedInvoiceEDestDTOsList == null)
                return;
            // Columns are removed from the items table when _Kit does not enable them:
            // ProductFanniCode goes without "ProductFanniCode" in _Kit, and FirstTime, EndTime and
            // TimeWork go without "ShahreBazi".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                SpeedInvoiceEDestDTOsList.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            }
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                SpeedInvoiceEDestDTOsList.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                SpeedInvoiceEDestDTOsList.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                SpeedInvoiceEDestDTOsList.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");

            }

            // A non-empty layout name other than the one passed through SafeFarsiStr selects a
            // saved user layout of report type "InvoiceD"; otherwise the form's own
            // stiReport_SpeedInvoiceDEditedDest is used.
            string myPcDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceD_RepDefaultName");

            // This is a static setting, so it stays in effect for the rest of the process, not
            // only for this print.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (myPcDefaultName != "" && myPcDefaultName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA aStiUserReport = m_StiUserReportDA.GetByReportName("InvoiceD", myPcDefaultName);
                // When the saved layout is not found, the form is re-enabled before returning and
                // nothing is printed.
                if (aStiUserReport == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A new StiReport is built from the saved layout's stream on every print; this
                // path has no try/catch, so Load, Compile, Render or Print errors reach the
                // caller.
                Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                report1.ReportName = this.Text;
                report1.Load(aStiUserReport.StiReportFileStream);

                if (directPrint == true)
                {
                    report1.PrinterSettings.PrinterName = printerName;
                }

                // Both paths keep the same order: the printer is set and the report compiled, then
                // RegData registers the dataset under the same name, and Render builds the pages
                // before Print or Show.
                report1.Compile();
                report1.RegData("جدول اطلاعات فاکتور ویرایش شده", SpeedInvoiceEDestDTOsList);
                report1.Render();
                report1.Dictionary.Synchronize();

                if (directPrint == true)
                {
                    // Print(false, copies) prints fewPrint copies without showing a print dialog.
                    report1.Print(false, (short)fewPrint);
                }
                else
                {
                    report1.Show(true);
                }

                // Returning here keeps the form's own report below from also running.
                return;
            }

            // The form's report component takes the form's caption as its ReportName, as the
            // saved-layout path does.
            this.stiReport_SpeedInvoiceDEditedDest.ReportName = this.Text;
            try
            {
                if (directPrint == true)
                {
                    this.stiReport_SpeedInvoiceDEditedDest.PrinterSettings.PrinterName = printerName;
                }

                this.stiReport_SpeedInvoiceDEditedDest.Compile();

                this.stiReport_SpeedInvoiceDEditedDest.RegData("جدول اطلاعات فاکتور ویرایش شده", SpeedInvoiceEDestDTOsList);

                this.stiReport_SpeedInvoiceDEditedDest.Render();
                this.stiReport_SpeedInvoiceDEditedDest.Dictionary.Synchronize();

                if (directPrint == true)
                {
                    this.stiReport_SpeedInvoiceDEditedDest.Print(false, (short)fewPrint);
                }
                else
                {
                    this.stiReport_SpeedInvoiceDEditedDest.Show(true);
                }
            }
            catch (Exception ex)
            {
                // Any error while compiling, rendering or printing here shows its message and then
                // closes the form.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                Close();
            }

        }
    }
}
