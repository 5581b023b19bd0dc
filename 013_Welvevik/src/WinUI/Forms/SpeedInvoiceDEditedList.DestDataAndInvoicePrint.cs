/*
 * Turns saved invoice records into Stimulsoft report data and previews for this form.
 * GetInvoiceDEditedDestGridDtos reads one edited invoice record, its customer and its items from
 * SQL Server through SplashForm.ConStr into a typed dataset. It then fills the derived columns
 * that the queries return as blanks. PrintMyInvoice takes a SpeedInvoiceDATA, gets its dataset
 * from GetGridDtos and previews it through either a stored user design or the form's built-in
 * report. Both methods use the form's m_*DA helpers for settings, Kalam and date conversion, and
 * both build the same barcode string from the date, the time and the invoice id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using SolriVel;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RestSharp;
using System.Drawing.Printing;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.stiDataSet;
using POS_PC_v3;
using PcPosClassLibrary;
using Microsoft.Win32;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report;
using System.IO.Compression;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using System.Management;
using JsonSerializer = System.Text.Json.JsonSerializer;
using static DevExpress.XtraPrinting.Native.ExportOptionsPropertiesNames;


namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceDEditedList : MySimpleBasedSizableNoButtonForm
    {

        /// <summary>
        /// Builds the report dataset for the edited invoice record identified by
        /// SpeedInvoiceEditedDestId. Three queries run one after another, each on its own
        /// connection, and each fills a named table of the typed dataset. The code then fills
        /// columns that the SQL returns as blanks or zeros: barcode and Kalam on the header row,
        /// Mandeh on the customer row, and per-item unit figures and durations. Last, it adds one
        /// adjustments row. It returns null when the header or customer query fails; a failed items
        /// query is reported and the method carries on.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedDest_DataSet GetInvoiceDEditedDestGridDtos(long SpeedInvoiceEditedDestId)
        {
            // The adjustments table used at the end is never filled by a query, so it must already
            // exist in this typed dataset's schema. The later code reaches every table by name and
            // relies on that.
            Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedDest_DataSet stiDataSetSpeedInvoiceDEditedDest = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedDest_DataSet();
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    // TotalPrice here already includes SumMaliat and SumAvarez, so the report gets
                    // the grand total under that name. Bon and BonBes are fixed 0.0, and
                    // TotalBarcode and Kalam come back empty so the code below has columns to
                    // write into. Users is an inner join, so a header with no matching user
                    // returns no row. Location and the Peik customer are left joins that fall back
                    // to ''.
                    sqlCommand.CommandText = "SELECT   dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId ,  dbo.SpeedInvoiceEditedDest.SpeedInvoiceId, dbo.SpeedInvoiceEditedDest.CustomerId,  dbo.Users.UserName, dbo.SpeedInvoiceEditedDest.StartDate, dbo.SpeedInvoiceEditedDest.FNaghd,  dbo.SpeedInvoiceEditedDest.Fcart, dbo.SpeedInvoiceEditedDest.FNesieh,  0.0 AS Bon,  dbo.SpeedInvoiceEditedDest.SubTotalPrice, dbo.SpeedInvoiceEditedDest.TotalDiscount, dbo.SpeedInvoiceEditedDest.TotalCharge, " +
                    "  dbo.SpeedInvoiceEditedDest.TotalPrice + dbo.SpeedInvoiceEditedDest.SumMaliat + dbo.SpeedInvoiceEditedDest.SumAvarez AS TotalPrice,  dbo.SpeedInvoiceEditedDest.TotalProduct, dbo.SpeedInvoiceEditedDest.SumMaliat, " +
                    "  dbo.SpeedInvoiceEditedDest.SumAvarez, dbo.SpeedInvoiceEditedDest.StartTime,  dbo.SpeedInvoiceEditedDest.Description, 0.0 AS BonBes,  dbo.SpeedInvoiceEditedDest.Outer_Order, dbo.SpeedInvoiceEditedDest.DeskNumber, dbo.SpeedInvoiceEditedDest.FewGuest, ISNULL(Peik.FullName, '') AS PeikName, ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName," +
                    "'' AS TotalBarcode, '' AS Kalam " +
                    " FROM dbo.SpeedInvoiceEditedDest INNER JOIN  dbo.Users ON dbo.SpeedInvoiceEditedDest.UserId = dbo.Users.UserId LEFT OUTER JOIN  dbo.RestInvoiceLocation ON dbo.SpeedInvoiceEditedDest.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN  dbo.SpeedInvoiceVasetehEditedDest ON dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId = dbo.SpeedInvoiceVasetehEditedDest.SpeedInvoiceEditedDestId LEFT OUTER JOIN  dbo.Customer AS Peik ON dbo.SpeedInvoiceVasetehEditedDest.VasetehId = Peik.CustomerId  WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId = @SpeedInvoiceEditedDestId) ";
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);

                    try
                    {
                        sqlConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sqlDataAdapter0 = new System.Data.SqlClient.SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter0.SelectCommand = sqlCommand;
                            // A CommandTimeout of 0 lets the fill wait with no time limit.
                            sqlDataAdapter0.SelectCommand.CommandTimeout = 0;
                            // Fill loads the rows into the table with this name. Every later
                            // lookup uses the same name string, so the two must match exactly.
                            sqlDataAdapter0.Fill(stiDataSetSpeedInvoiceDEditedDest, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // Because of this null return, a caller must check the result before
                        // binding it to a report.
                        return null;
                    }
                }
            }

            // Every query below assumes the header query returned a row. If the ID matches
            // nothing, Rows[0] throws here.
            DateTime PublicMyDate = Convert.ToDateTime(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            // StartTime is read as text, and the cuts below expect an hh:mm:ss layout such as
            // "14:05:30".
            string PublicMyTime = Convert.ToString(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            int PublicInvoiceId = Convert.ToInt32(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات فاکتور"].Rows[0]["SpeedInvoiceId"]);

            //باركد كد قانوني فاكتور
            string MyShamsiDate = m_CommonDA.MiladiToShamsi(PublicMyDate);
            // جدا سازي
            string Str_Year = MyShamsiDate.Substring(0, 4);
            // The converted date string is cut by fixed position: year at 0-4, month at 5-7, day
            // at 8-10. This needs a single separator character after the year and after the month.
            string Str_Month = MyShamsiDate.Substring(5, 2);
            string Str_Day = MyShamsiDate.Substring(8, 2);

            string Str_InvoiceNumber = PublicInvoiceId.ToString();

            string Str_Hour = PublicMyTime.Substring(0, 2);
            string Str_Minute = PublicMyTime.Substring(3, 2);
            string Str_Second = PublicMyTime.Substring(6, 2);
            // For example, "14:05:30" becomes "140530".
            string Str_myTime = Str_Hour + Str_Minute + Str_Second;

            // The barcode joins year, month, day, the six time digits and the header's
            // SpeedInvoiceId with no separators, e.g. YYYYMMDD + "140530" + "57". PrintMyInvoice
            // builds the same string from a SpeedInvoiceDATA, so any format change must be made in
            // both places.
            string Str_TotalBarcode = Str_Year + Str_Month + Str_Day + Str_myTime + Str_InvoiceNumber;

            //اضافه كردن  به جدول مورد نظر
            stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = Str_TotalBarcode;

            // Kalam is always fetched here. PrintMyInvoice, by contrast, skips it when the
            // per-machine KalamNoPrint setting is on.
            string Str_Kalam = m_KalamDA.GetKalam();
            //اضافه كردن  به جدول مورد نظر
            stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Str_Kalam;

            //اطلاعاات طرف حساب
            int CustomerId = Convert.ToInt32(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    // Mandeh comes back as a 0.0 placeholder and is replaced below. City is a left
                    // join, so StateName and CityName become '' when the customer has no matching
                    // city.
                    sqlCommand.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        sqlConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sqlDataAdapter0 = new System.Data.SqlClient.SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter0.SelectCommand = sqlCommand;
                            sqlDataAdapter0.SelectCommand.CommandTimeout = 0;
                            sqlDataAdapter0.Fill(stiDataSetSpeedInvoiceDEditedDest, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            // The next line writes into Rows[0], so it assumes the customer query returned a row
            // for this CustomerId.
            decimal CustomerMandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            //اضافه كردن  به جدول مورد نظر
            stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = CustomerMandeh;

            //اطلاعاات اقلام فاکتور
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    // The items query uses inner joins to Anbar, Product_Anbar (matched on both
                    // AnbarId and ProductId), Product, both product groups and both UOM rows. An
                    // item missing any of these links is left out of the print. FirstTime and
                    // EndTime fall back to ''. TimeWork, JozPrice, UnitMoadel and
                    // UnitPriceAfterDiscount are placeholders that the loop below fills.
                    sqlCommand.CommandText = " SELECT     SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestItemId ,  dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.SpeedInvoiceEditedDestItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceEditedDestItem.FewInUOM, " +
                   " dbo.SpeedInvoiceEditedDestItem.Few, dbo.SpeedInvoiceEditedDestItem.Price, dbo.SpeedInvoiceEditedDestItem.DiscountPercent, dbo.SpeedInvoiceEditedDestItem.DiscountValue, dbo.SpeedInvoiceEditedDestItem.SubTotalPrice, dbo.SpeedInvoiceEditedDestItem.Maliat, dbo.SpeedInvoiceEditedDestItem.Avarez, " +
                   "  dbo.SpeedInvoiceEditedDestItem.TotalPrice, dbo.SpeedInvoiceEditedDestItem.Description,  ISNULL(dbo.SpeedInvoiceEditedDestItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceEditedDestItem.EndTime,'') AS EndTime , '' AS TimeWork " +
                   ",    0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount  FROM dbo.SpeedInvoiceEditedDestItem INNER JOIN   dbo.Anbar ON dbo.SpeedInvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.SpeedInvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId " +
                   " INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.SpeedInvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceEditedDestItem.UOMId = UOM_1.UOMId " +
                   " Where (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId) ";

                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
                    try
                    {
                        sqlConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sqlDataAdapter0 = new System.Data.SqlClient.SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter0.SelectCommand = sqlCommand;
                            sqlDataAdapter0.SelectCommand.CommandTimeout = 0;
                            sqlDataAdapter0.Fill(stiDataSetSpeedInvoiceDEditedDest, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // There is no return here. The method continues with whatever item rows
                        // were loaded, possibly none, in which case the loop below does nothing.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }

            //تنظیم متد کالا در فاکتور
            for (int i = 0; i < stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // Each item row is read once, and its placeholder columns are overwritten from its
                // own Few, FewInUOM, Price, DiscountValue and BaseUOMName.
                decimal Few = Convert.ToDecimal(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal UnitPrice = Convert.ToDecimal(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal UnitMaliat = Convert.ToDecimal(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal UnitAvarez = Convert.ToDecimal(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                //اضافه كردن بدست آمده به فاکتور 
                stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = (m_CommonDA.FixedMyNumber((Few * FewInUOM).ToString()) + " " + BaseUOMName);
                // JozPrice is the price per base unit: Price 120000 over FewInUOM 12 gives 10000.
                // In the next statement division binds before subtraction, so
                // UnitPriceAfterDiscount is Price minus DiscountValue divided by Few. Price 10000,
                // DiscountValue 3000 and Few 3 give 10000 - 1000 = 9000.
                stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = UnitPrice / FewInUOM;

                //قيمت نهايي هر واحد
                stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = UnitPrice - DiscountValue / Few;

                //بروز رساني زمان بندي براي مبل هاي شهر بازي
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    // This block runs only when IndexOf finds "ShahreBazi" in SplashForm._Kit at a
                    // position past 0. Otherwise TimeWork keeps the '' that the query returned.
                    string FirstTime = Convert.ToString(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // A missing start or end time leaves TimeWork blank, so TimeSpan.Parse is
                    // never called on an empty string.
                    if (FirstTime == "" || EndTime == "")
                    {
                        stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan FirstSpan = TimeSpan.Parse(FirstTime);
                        TimeSpan EndSpan = TimeSpan.Parse(EndTime);
                        TimeSpan timeWork = EndSpan - FirstSpan;

                        // TimeWork is minutes multiplied by Few. For example, "10:00" to "11:30"
                        // with Few 2 gives 1.5 hours × 60 × 2 = 180.
                        string str_TimeWork = m_CommonDA.FixedMyNumber(((60 * Few) * Convert.ToDecimal(timeWork.TotalHours)).ToString());

                        // An end earlier than the start means the span crossed midnight, and the
                        // value computed above is negative. It is recomputed by putting the start
                        // on today's date and the end on tomorrow's. For example, "23:30" to
                        // "00:30" gives 1 hour, so 60 × Few.
                        if (EndSpan < FirstSpan)
                        {
                            DateTime FirstDayDate = DateTime.Now;
                            DateTime SecondDayDate = FirstDayDate.AddDays(1);
                            // Only the hour at 0-2 and the minute at 3-5 are read from each
                            // string; seconds are set to 0 in this branch.
                            var FirstDate = new DateTime(FirstDayDate.Year, FirstDayDate.Month, FirstDayDate.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            var SecondtDate = new DateTime(SecondDayDate.Year, SecondDayDate.Month, SecondDayDate.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                            str_TimeWork = m_CommonDA.FixedMyNumber(((60 * Few) * Convert.ToDecimal(SecondtDate.Subtract(FirstDate).TotalHours)).ToString());
                        }
                        stiDataSetSpeedInvoiceDEditedDest.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = str_TimeWork;
                    }
                }
            }


            //Add Adjustment RowData
            var myAdjustmentRow = stiDataSetSpeedInvoiceDEditedDest.Tables["اضافات و کسورات فاکتور"].NewRow();
            // No query fills the adjustments table; this single row is built here. Model codes 1,
            // 2 and 3 of GetSpeedInvoiceAdjustmentAmountByModel go into the Service, Afzoodeh and
            // Discount columns.
            decimal ServiceValue = m_SpeedInvoiceAdjustmentEditedDestDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedDestId, 1);
            decimal AfzoodehValue = m_SpeedInvoiceAdjustmentEditedDestDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedDestId, 2);
            decimal DiscountValue_2 = m_SpeedInvoiceAdjustmentEditedDestDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceEditedDestId, 3);

            myAdjustmentRow["SpeedInvoiceEditedDestId"] = SpeedInvoiceEditedDestId;
            myAdjustmentRow["Service"] = ServiceValue;
            myAdjustmentRow["Afzoodeh"] = AfzoodehValue;
            myAdjustmentRow["Discount"] = DiscountValue_2;

            // NewRow only creates a detached row with the table's columns. Adding it here is what
            // makes it part of the dataset the report reads.
            stiDataSetSpeedInvoiceDEditedDest.Tables["اضافات و کسورات فاکتور"].Rows.Add(myAdjustmentRow);


            return stiDataSetSpeedInvoiceDEditedDest;
        }

        /// <summary>
        /// Previews a saved invoice. The report data comes from GetGridDtos. This machine's
        /// default-design setting then decides between a stored user design and the form's built-in
        /// stiReport_SpeedInvoiceDEditedSource. Both paths set the same report variables from
        /// settings, register the data, render and show the preview. A null invoice returns at once
        /// and nothing is shown.
        /// </summary>
        private void PrintMyInvoice(SpeedInvoiceDATA myInvoicePrint)
        {
            if (myInvoicePrint == null)
            {
                return;
            }

            stiDataSet.speedInvoiceD_DataSet stiDataSetInvoice = GetGridDtos(myInvoicePrint);

            /////////////DESIGN/////////////////
            string strDefaultDesignName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceD_RepDefaultName");
            // The host name is trimmed and lowercased to form the per-machine settings key.
            // DontAskSaveReport is static, so it stays set for every later designer session in the
            // process.
            StiDesigner.DontAskSaveReport = true;

            // An empty name, or one equal to the built-in label passed through SafeFarsiStr, falls
            // through to the built-in report. Any other name is looked up as a stored "InvoiceD"
            // design.
            if (strDefaultDesignName != "" && strDefaultDesignName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA var_stiUserReportFile = m_StiUserReportDA.GetByReportName("InvoiceD", strDefaultDesignName);
                if (var_stiUserReportFile == null)
                {
                    // When the stored design can no longer be found, the user is told and the form
                    // is re-enabled before returning without a preview.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                StiReport myUserDesign = new StiReport();

                myUserDesign.ReportName = this.Text + "- فاکتور شماره " + myInvoicePrint.SpeedInvoiceId;
                // The design is loaded from the stored stream and then compiled. The variable
                // assignments below set values on the compiled report, so they must come after
                // Compile.
                myUserDesign.Load(var_stiUserReportFile.StiReportFileStream);
                myUserDesign.Compile();



                //آرم فروشگاه
                myUserDesign["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                myUserDesign["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                myUserDesign["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                myUserDesign["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                myUserDesign["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                myUserDesign["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                myUserDesign["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                myUserDesign["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");

                //استان و شهر
                int MyCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                // When GetIdByName returns 0 for MyCityCode, fixed state and city names are used.
                // Any other code reads StateName and CityName from the City row for that code.
                if (MyCityCode == 0)
                {
                    myUserDesign["MyState"] = "مازندران";
                    myUserDesign["MyCity"] = "چالوس";
                }
                else
                {
                    CityDATA MyCityDATA = m_CityDA.GetByCityCodeByDapper(MyCityCode);
                    myUserDesign["MyState"] = MyCityDATA.StateName;
                    myUserDesign["MyCity"] = MyCityDATA.CityName;
                }


                //نمایش آرم
                bool HasArm = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
                // HasArm is passed to the report even when getInvoiceArm returns null. In that
                // case MyArm is simply left unset.
                if (HasArm)
                {
                    byte[] arr = m_InvoiceDA.getInvoiceArm();
                    if (arr != null)
                    {
                        // The MemoryStream stays open because an image made by Image.FromStream
                        // needs its source stream for as long as the image is used.
                        System.Drawing.Image fogArm = System.Drawing.Image.FromStream(new MemoryStream(arr));
                        myUserDesign["MyArm"] = fogArm;
                    }
                }
                myUserDesign["HasArm"] = HasArm;

                //INIT حالت 
                myUserDesign["ShowMySpec"] = m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali");
                //نمایش موانده حسابها
                myUserDesign["ShowMandeh"] = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                myUserDesign["UnitMali"] = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");

                //بارکد قانونی فاکتور
                string MyShamsiDate = m_CommonDA.MiladiToShamsi(myInvoicePrint.StartDate);
                // This is the same barcode built in GetInvoiceDEditedDestGridDtos, here taken from
                // myInvoicePrint's StartDate, StartTime and SpeedInvoiceId. The same
                // fixed-position cuts apply.
                string Str_Year = MyShamsiDate.Substring(0, 4);
                string Str_Month = MyShamsiDate.Substring(5, 2);
                string Str_Day = MyShamsiDate.Substring(8, 2);
                string Str_InvoiceNumber = myInvoicePrint.SpeedInvoiceId.ToString();
                string Str_Hour = myInvoicePrint.StartTime.Substring(0, 2);
                string Str_Minute = myInvoicePrint.StartTime.Substring(3, 2);
                string Str_Second = myInvoicePrint.StartTime.Substring(6, 2);
                string Str_myTime = Str_Hour + Str_Minute + Str_Second;
                string Str_TotalBarcode = Str_Year + Str_Month + Str_Day + Str_myTime + Str_InvoiceNumber;
                myUserDesign["TotalBarcode"] = Str_TotalBarcode;

                //نمایش کد رایانه جاری
                bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // ShowKalam is the inverse of the per-machine KalamNoPrint flag. When printing is
                // turned off, Kalam stays a single space and GetKalam is not called.
                myUserDesign["ShowKalam"] = (!KalamNoPrint);
                string Str_Kalam = " ";
                if (!KalamNoPrint)
                {
                    Str_Kalam = m_KalamDA.GetKalam();
                }
                myUserDesign["Kalam"] = Str_Kalam;
                //END حالت 

                myUserDesign.RegData("جدول اطلاعات فاکتور", stiDataSetInvoice);

                // The dataset must be registered under the data source name the design uses before
                // Render. Show(true) opens the rendered preview as a dialog window.
                myUserDesign.Render();
                myUserDesign.Dictionary.Synchronize();
                myUserDesign.Show(true);

                // Returning here keeps the built-in report from also being shown. Exceptions in
                // this branch are not caught in this method, unlike the built-in path below.
                return;
            }

            // The built-in path reuses the form's report component. Each call renames it,
            // recompiles it and sets its variables again.
            stiReport_SpeedInvoiceDEditedSource.ReportName = this.Text + "- فاکتور شماره " + myInvoicePrint.SpeedInvoiceId;
            try
            {
                // Compile comes first so that the variable assignments below land on the compiled
                // report.
                stiReport_SpeedInvoiceDEditedSource.Compile();

                //آرم فروشگاه
                stiReport_SpeedInvoiceDEditedSource["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                stiReport_SpeedInvoiceDEditedSource["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                stiReport_SpeedInvoiceDEditedSource["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                stiReport_SpeedInvoiceDEditedSource["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                stiReport_SpeedInvoiceDEditedSource["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                stiReport_SpeedInvoiceDEditedSource["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                stiReport_SpeedInvoiceDEditedSource["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                stiReport_SpeedInvoiceDEditedSource["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");

                //استان و شهر
                int MyCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                // The same MyCityCode fallback as in the user-design branch.
                if (MyCityCode == 0)
                {
                    stiReport_SpeedInvoiceDEditedSource["MyState"] = "مازندران";
                    stiReport_SpeedInvoiceDEditedSource["MyCity"] = "چالوس";
                }
                else
                {
                    CityDATA MyCityDATA = m_CityDA.GetByCityCodeByDapper(MyCityCode);
                    stiReport_SpeedInvoiceDEditedSource["MyState"] = MyCityDATA.StateName;
                    stiReport_SpeedInvoiceDEditedSource["MyCity"] = MyCityDATA.CityName;
                }
                //نمایش آرم
                bool HasArm = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
                if (HasArm)
                {
                    // The same logo handling as above: HasArm is still set when no image bytes
                    // come back.
                    byte[] arr = m_InvoiceDA.getInvoiceArm();
                    if (arr != null)
                    {
                        System.Drawing.Image fogArm = System.Drawing.Image.FromStream(new MemoryStream(arr));
                        stiReport_SpeedInvoiceDEditedSource["MyArm"] = fogArm;
                    }
                }
                stiReport_SpeedInvoiceDEditedSource["HasArm"] = HasArm;

                //INIT حالت 
                stiReport_SpeedInvoiceDEditedSource["ShowMySpec"] = m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali");
                //نمایش موانده حسابها
                stiReport_SpeedInvoiceDEditedSource["ShowMandeh"] = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                stiReport_SpeedInvoiceDEditedSource["UnitMali"] = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
                //بارکد قانونی فاکتور
                string MyShamsiDate = m_CommonDA.MiladiToShamsi(myInvoicePrint.StartDate);
                string Str_Year = MyShamsiDate.Substring(0, 4);
                string Str_Month = MyShamsiDate.Substring(5, 2);
                string Str_Day = MyShamsiDate.Substring(8, 2);
                string Str_InvoiceNumber = myInvoicePrint.SpeedInvoiceId.ToString();
                string Str_Hour = myInvoicePrint.StartTime.Substring(0, 2);
                string Str_Minute = myInvoicePrint.StartTime.Substring(3, 2);
                string Str_Second = myInvoicePrint.StartTime.Substring(6, 2);
                string Str_myTime = Str_Hour + Str_Minute + Str_Second;
                string Str_TotalBarcode = Str_Year + Str_Month + Str_Day + Str_myTime + Str_InvoiceNumber;
                // This must produce exactly the same barcode string as the user-design branch and
                // GetInvoiceDEditedDestGridDtos.
                stiReport_SpeedInvoiceDEditedSource["TotalBarcode"] = Str_TotalBarcode;

                //نمایش کد رایانه جاری
                bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // The same per-machine Kalam switch as in the user-design branch.
                stiReport_SpeedInvoiceDEditedSource["ShowKalam"] = (!KalamNoPrint);
                string Str_Kalam = " ";
                if (!KalamNoPrint)
                {
                    Str_Kalam = m_KalamDA.GetKalam();
                }
                stiReport_SpeedInvoiceDEditedSource["Kalam"] = Str_Kalam;
                //END حالت 

                stiReport_SpeedInvoiceDEditedSource.RegData("جدول اطلاعات فاکتور", stiDataSetInvoice);

                // Render runs after RegData so the built-in report reads this invoice's dataset.
                // The preview is then shown as a dialog.
                stiReport_SpeedInvoiceDEditedSource.Render();
                stiReport_SpeedInvoiceDEditedSource.Dictionary.Synchronize();
                stiReport_SpeedInvoiceDEditedSource.Show(true);
            }
            catch (Exception ex)
            {
                // Any failure in compiling, reading settings or rendering is shown to the user,
                // and then this form is closed.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                this.Close();
            }





        }
    }
}
