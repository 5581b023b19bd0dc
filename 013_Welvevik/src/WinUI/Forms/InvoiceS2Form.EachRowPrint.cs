/*
 * Builds and prints per-item slips for a quick-sale invoice as part of the form's partial class.
 * One method gathers an invoice header, its customer, one selected item and the invoice's
 * adjustment totals into a typed dataset. It does this through three parameterized queries and
 * data-access helpers, then fills computed columns such as the barcode text, unit quantity text,
 * per-piece price and worked minutes. The other method reads print settings keyed by the
 * lower-cased host name, loads a dataset and drops columns according to kit flags. It then sends
 * the data to either a saved user layout or the form's built-in report, printing directly or
 * showing a preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Net;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Data;
using Stimulsoft.Report.Events;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each section opens its own connection, so the dataset is the only state carried between
        /// steps. When the header or customer query throws, the method shows the error and returns
        /// null, so a caller must check for null before using the result.
        /// </summary>
        private PrintEachRowOfInvoice_DataSet GetPrintEachRowOfInvoiceGridDtos(int SpeedInvoiceId, int SpeedInvoiceItemId)
        {

            PrintEachRowOfInvoice_DataSet myWayBillPrintDataSet_1 = new PrintEachRowOfInvoice_DataSet();

            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand objCommand = new SqlCommand())
                {
                    objCommand.Connection = myConnection;
                    objCommand.CommandType = CommandType.Text;

                    #region SqlCommand CommandText

                    // TotalPrice comes back already including SumMaliat and SumAvarez, so the
                    // report receives the gross amount. TotalBarcode and Kalam are returned as
                    // empty placeholders and are filled in after the query.
                    objCommand.CommandText = " SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart,  " +
                               " dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge,  " +
                               " dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat,  " +
                               " dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam " +
                               " FROM dbo.SpeedInvoice INNER JOIN " +
                               " dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                               " WHERE (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";

                    #endregion
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);




                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(objCommand))
                        {
                            da.SelectCommand = objCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill adds rows to the dataset table with this exact name. All later
                            // code indexes the table by the same string, so the names must match
                            // the typed dataset's schema.
                            da.Fill(myWayBillPrintDataSet_1, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception excep)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, excep.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                    finally
                    {
                    }
                }
            }


            // Printed Date........................
            DateTime objMiladiPrintedDate = Convert.ToDateTime(myWayBillPrintDataSet_1.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            // This step and the ones after it read Rows[0] of the header table, so they rely on
            // the query having returned the invoice.
            string sStartTime = Convert.ToString(myWayBillPrintDataSet_1.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            string m_PrintedDateInSh = m_CommonDA.MiladiToShamsi(objMiladiPrintedDate);
            // The substring positions assume the Shamsi text is shaped yyyy/MM/dd, taking the
            // year, month and day digits and skipping the separators.
            string m_PrintedDateInShGeneral = m_PrintedDateInSh.Substring(0, 4);
            string m_PrintedDateInShMonth = m_PrintedDateInSh.Substring(5, 2);
            string m_PrintedDateInShDay = m_PrintedDateInSh.Substring(8, 2);
            string ID = SpeedInvoiceId.ToString();
            // The time text is assumed to be shaped hh:mm:ss, and its three two-digit parts are
            // joined with no separators.
            string m_sHour = sStartTime.Substring(0, 2);
            string m_sMinute = sStartTime.Substring(3, 2);
            string m_sSecond = sStartTime.Substring(6, 2);
            string PrintedDateTimeInSh = m_sHour + m_sMinute + m_sSecond;
            // The barcode text is the date digits, then the time digits, then the invoice id. For
            // example, a date shaped yyyy/MM/dd, a time hh:mm:ss and id 57 give yyyyMMddhhmmss57.
            string TotalBarcode = m_PrintedDateInShGeneral + m_PrintedDateInShMonth + m_PrintedDateInShDay + PrintedDateTimeInSh + ID;
            myWayBillPrintDataSet_1.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;




            // The value from m_KalamDA is written into the header row's Kalam placeholder.
            string v_Kalam = m_KalamDA.GetKalam();
            myWayBillPrintDataSet_1.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = v_Kalam;



            #region Load اطلاعات طرف حساب

            // The header row's CustomerId links the invoice to the customer query below.
            int CustomerId = Convert.ToInt32(myWayBillPrintDataSet_1.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand objCommand = new SqlCommand())
                {
                    objCommand.Connection = myConnection;
                    objCommand.CommandType = CommandType.Text;

                    #region SqlCommand CommandText

                    // The LEFT OUTER JOIN keeps a customer that has no matching city, and ISNULL
                    // turns the missing state and city names into empty strings. Mandeh is a 0.0
                    // placeholder that is overwritten after the fill.
                    objCommand.CommandText = " SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  "+
                        " dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                        " FROM dbo.Customer LEFT OUTER JOIN  " +
                        " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                        " WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    #endregion
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(objCommand))
                        {
                            da.SelectCommand = objCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myWayBillPrintDataSet_1, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception excep)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, excep.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                    finally
                    {
                    }
                }
            }

            // The balance comes from the customer data-access object and replaces the placeholder
            // on the first customer row.
            Decimal v_Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            myWayBillPrintDataSet_1.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = v_Mandeh;

            #endregion




            #region Load اطلاعات اقلام فاکتور

            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand objCommand = new SqlCommand())
                {
                    objCommand.Connection = myConnection;
                    objCommand.CommandType = CommandType.Text;

                    #region SqlCommand CommandText

                    // The inner joins drop an item whose warehouse, product-warehouse link,
                    // product, groups or either unit has no match. The ForFishPrinting filter
                    // keeps only products flagged 1, so this table can come back empty. Filtering
                    // on both ids limits the result to the chosen item, and the last four columns
                    // are placeholders computed in the loop below.
                    objCommand.CommandText = " SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM,    dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez,    dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork,     0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount " +
                                " FROM dbo.SpeedInvoiceItem INNER JOIN  " +
                                " dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                                " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN  " +
                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                                " dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                                " dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId  " +
                                " Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND        (dbo.SpeedInvoiceItem.SpeedInvoiceItemId=@SpeedInvoiceItemId) AND         ( ISNULL(dbo.Product.ForFishPrinting , 0) = 1 ) ";
                    #endregion
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    objCommand.Parameters.AddWithValue("@SpeedInvoiceItemId", SpeedInvoiceItemId);
                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(objCommand))
                        {
                            da.SelectCommand = objCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myWayBillPrintDataSet_1, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception excep)
                    {
                        // Unlike the two queries above, a failure here only shows the message. The
                        // method goes on and returns the dataset with whatever item rows were
                        // filled.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, excep.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    finally
                    {
                    }
                }
            }




            // When no item rows were returned the loop does not run, and only the header, customer
            // and adjustment tables carry data.
            for (int i = 0; i < myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // FewInUOM holds the row's Few column and JozCount holds its FewInUOM column; the
                // formulas below use the values in that sense.
                decimal FewInUOM = Convert.ToDecimal(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal JozCount = Convert.ToDecimal(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string v_BaseUOMName = Convert.ToString(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal Price = Convert.ToDecimal(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MaliatValue = Convert.ToDecimal(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal AvarezValue = Convert.ToDecimal(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // The text is the product of both counts followed by the base unit name. For
                // example, Few 3 and FewInUOM 12 give the formatted 36 plus the unit name.
                myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(FewInUOM * JozCount)) + " " + v_BaseUOMName;
                // The per-piece price divides Price by the row's FewInUOM column, so Price 1200
                // with FewInUOM 12 gives 100.
                myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / JozCount;
                // The discount value is spread over Few and subtracted from the price. For
                // example, Price 1200, DiscountValue 300 and Few 3 give 1200 − 100 = 1100.
                myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / FewInUOM);

                #region TimeWork By Hour

                // Worked time is filled only under this kit check. Otherwise TimeWork keeps the
                // empty string the query supplied.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {

                    string v_FirstTime = Convert.ToString(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string v_EndTime = Convert.ToString(myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);

                    // The query's ISNULL turns a missing time into an empty string, so an absent
                    // start or end leaves TimeWork empty instead of reaching TimeSpan.Parse.
                    if (v_FirstTime == "" || v_EndTime == "")
                        myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    else
                    {

                        TimeSpan T1 = TimeSpan.Parse(v_FirstTime);
                        TimeSpan T2 = TimeSpan.Parse(v_EndTime);

                        TimeSpan T3 = T2 - T1;


                        // The result is minutes multiplied by Few. For example, 10:00 to 11:30 is
                        // 1.5 hours, and with Few 2 this gives 60 × 2 × 1.5 = 180.
                        string v_TimeWork = m_CommonDA.FixedMyNumber((60 * FewInUOM * ((decimal)(T3.TotalHours))).ToString());


                        // An end time earlier than the start is treated as crossing midnight. The
                        // span is rebuilt from today's start and tomorrow's end using only the hh
                        // and mm parts. So 23:00 to 01:00 gives 2 hours instead of the −22 from
                        // the plain subtraction, which is 120 with Few 1.
                        if (T2 < T1)
                        {
                            DateTime now = DateTime.Now;
                            DateTime TomorrowDate = now.AddDays(1);

                            DateTime result1 = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(v_FirstTime.Substring(0, 2)), Convert.ToInt32(v_FirstTime.Substring(3, 2)), 0);
                            DateTime result2 = new DateTime(TomorrowDate.Year, TomorrowDate.Month, TomorrowDate.Day, Convert.ToInt32(v_EndTime.Substring(0, 2)), Convert.ToInt32(v_EndTime.Substring(3, 2)), 0);
                            TimeSpan T3N = result2.Subtract(result1);
                            v_TimeWork = m_CommonDA.FixedMyNumber((60 * FewInUOM * ((decimal)(T3N.TotalHours))).ToString());
                        }

                        // The overnight value, when computed, replaces the plain one before it is
                        // stored.
                        myWayBillPrintDataSet_1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = v_TimeWork;

                    }

                }
                #endregion
            }

            #endregion




            #region Load اضافات و کسورات فاکتور

            // This table is not filled by any query. A row is created from the dataset's own
            // schema and added once.
            DataRow NewDataRow_Adjustment = myWayBillPrintDataSet_1.Tables["اضافات و کسورات فاکتور"].NewRow();

            // Adjustment totals are read for model codes 1, 2 and 3 and stored in the Service,
            // Afzoodeh and Discount columns respectively.
            decimal v_Service = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal v_Afzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal v_Discount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);

            NewDataRow_Adjustment["SpeedInvoiceId"] = SpeedInvoiceId;
            NewDataRow_Adjustment["Service"] = v_Service;
            NewDataRow_Adjustment["Afzoodeh"] = v_Afzoodeh;
            NewDataRow_Adjustment["Discount"] = v_Discount;



            // Adding the row makes it visible to the report, and it is the only row in this table.
            myWayBillPrintDataSet_1.Tables["اضافات و کسورات فاکتور"].Rows.Add(NewDataRow_Adjustment);




            #endregion



            return myWayBillPrintDataSet_1;
        }




        /// <summary>
        /// Prints the slip for a whole invoice from the dataset given by
        /// GetForFishPrintingGridDtos, not from the per-item loader above. Each setting that is
        /// missing or empty makes the method return early or fall back to a default.
        /// </summary>
        private void PrintMyForFishPrinting(int SpeedInvoiceId)
        {
            #region StiPage

            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);

            #endregion

            
            // A copy count of zero in "ForFishPrintingFewPrint" ends the method before anything is
            // loaded or printed; any other count is the number of copies a direct print gives.
            int fewPrint = m_InvoicePrintSettingDA.GetIdByName("ForFishPrintingFewPrint");
            if (fewPrint == 0)
            {
                return;
            }



            string ReportNameC = "ForFishPrintingDirectPrint";
            // Per-machine settings are looked up by the trimmed, lower-cased host name. This flag
            // chooses direct printing over a preview.
            bool bStatusC = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), ReportNameC);
            string v_DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultForFishPrintingPrinterName");
            // When no slip-specific printer name is set, the machine's general default printer
            // name is used instead.
            if (v_DefaultPrinterName == "")
            {
                v_DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }



            ForFishPrinting_DataSet v_PrintDataset = GetForFishPrintingGridDtos(SpeedInvoiceId);

            // Columns are removed before the report binds the data. A layout therefore sees
            // ProductFanniCode only with that kit flag, and FirstTime, EndTime and TimeWork only
            // when the kit contains ShahreBazi.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                v_PrintDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            if (SplashForm._Kit.IndexOf("ShahreBazi")<0)
                v_PrintDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");

            if (SplashForm._Kit.IndexOf("ShahreBazi")<0)
                v_PrintDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");

            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                v_PrintDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");


            // An invoice with no slip items prints nothing; this check runs after the column
            // removals.
            if (v_PrintDataset.Tables["اطلاعات اقلام فاکتور"].Rows.Count == 0) return;



            // The stored layout name is also kept per machine.
            string stiReport2 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting_RepDefaultName");

            // This setting turns off the report designer's prompt to save the report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default-layout name uses the form's built-in report; any other
            // name loads that user's stored layout.
            if (stiReport2 != "" && stiReport2 != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA UserReportDATA = m_StiUserReportDA.GetByReportName("ForFishPrinting", stiReport2);

                // A stored layout that no longer exists shows a message and returns. Enabled is
                // set back to true so the form stays usable.
                if (UserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport stiReport_P = new Stimulsoft.Report.StiReport();
                stiReport_P.Load(UserReportDATA.StiReportFileStream);
                stiReport_P.ReportName = this.Text;
                // The printer name is set only for direct printing; a preview keeps the layout's
                // own printer setting.
                if (bStatusC)
                    stiReport_P.PrinterSettings.PrinterName = v_DefaultPrinterName;

                // The report is compiled, then the data is registered under the name the layouts
                // bind to, then it is rendered.
                stiReport_P.Compile();
                stiReport_P.RegData("جدول اطلاعات فیش فاکتور", v_PrintDataset);
                stiReport_P.Render();
                stiReport_P.Dictionary.Synchronize();

                if (bStatusC == true)
                {
                    // Print(false, …) sends the job without a print dialog, using fewPrint as the
                    // copy count. Otherwise Show(true) opens the preview.
                    stiReport_P.Print(false, (short)fewPrint);
                }
                else
                {
                    stiReport_P.Show(true);
                }
            }
            else
            {
                stiReport_ForFishPrinting.ReportName = this.Text;
                try
                {
                    // The built-in report follows the same printer rule as the stored layout.
                    if (bStatusC)
                        stiReport_ForFishPrinting.PrinterSettings.PrinterName = v_DefaultPrinterName;

                    stiReport_ForFishPrinting.Compile();
                    stiReport_ForFishPrinting.RegData("جدول اطلاعات فیش فاکتور", v_PrintDataset);
                    stiReport_ForFishPrinting.Render();
                    stiReport_ForFishPrinting.Dictionary.Synchronize();

                    if (bStatusC == true)
                    {
                        // Direct printing of the built-in report uses the same copy count.
                        stiReport_ForFishPrinting.Print(false, (short)fewPrint);
                    }
                    else
                    {
                        stiReport_ForFishPrinting.Show(true);
                    }
                }
                catch (Exception excp)
                {
                    // A failure anywhere in the built-in report path shows its message and then
                    // closes the form.
                    DevExpress.XtraEditors.XtraMessageBox.Show(excp.Message);
                    this.Close();
                }
            }
        }

    }




}
