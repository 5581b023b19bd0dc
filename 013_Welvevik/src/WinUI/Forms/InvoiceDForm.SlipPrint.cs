/*
 * Prints a sales-invoice slip with Stimulsoft and loads the data a per-row invoice print needs.
 * PrintMyForFishPrinting reads per-machine settings keyed by the trimmed, lower-cased host name.
 * It builds the slip dataset and drops columns for kit features that are absent. It then renders
 * either a user-saved report design or the form's own stiReport_ForFishPrinting, and sends it
 * straight to a printer or shows it as a preview. GetPrintEachRowOfInvoiceGridDtos fills a typed
 * dataset for one invoice item over three separate connections: header, customer and item. It then
 * derives a barcode, unit texts, per-unit prices and worked minutes, and adds one adjustments row.
 * GetSpeedInvoiceItemIdList returns the item ids of an invoice through Dapper, or an empty list
 * after a shown error.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dapper;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DataRow = System.Data.DataRow;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;


namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// فرم چاپ فاکتور فروش
    /// </summary>
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region متدها
        #region StiReports

        /// <summary>
        /// چاپ فیش فاکتور   StiReport
        /// </summary>
        /// <param name="SpeedInvoiceId"></param>
        private void PrintMyForFishPrinting(int SpeedInvoiceId)
        {
            // The handler is removed before it is added, so repeated prints attach
            // StiPage_PagePainting once; the form's close removes it.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            // The copy count of a direct print; a count under 1 still prints one slip.
            int FewPrint = m_InvoicePrintSettingDA.GetIdByName("ForFishPrintingFewPrint");

            // Whether to print without a preview is a per-machine boolean. When it is false, the
            // report opens as a preview and the printer name is never assigned.
            string PrintBoolSettingsName = "ForFishPrintingDirectPrint";
            bool ForFishPrintingDirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), PrintBoolSettingsName);

            string PrintPrinterSettingsName = "DefaultForFishPrintingPrinterName";
            // The slip-specific printer name comes first. An empty result falls back to this
            // machine's general default printer name, and that name is only applied when direct
            // printing is on.
            string DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), PrintPrinterSettingsName);
            if (DefaultPrinterName == "")
            {
                PrintPrinterSettingsName = "DefaultPrinterName";
                DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), PrintPrinterSettingsName);
            }

            // The dataset is built before any report is chosen. Its item table is trimmed below
            // and then checked for rows.
            ForFishPrinting_DataSet dataSet = GetForFishPrintingGridDtos(SpeedInvoiceId);

            // The kit string is searched as a plain substring. When "ProductFanniCode" is absent
            // from it, that column is removed from the item table, so the report receives no such
            // field.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            // Without the "ShahreBazi" kit, the three time columns are removed together. These are
            // the same columns GetPrintEachRowOfInvoiceGridDtos fills only for that kit.
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                dataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                dataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                dataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }

            // An empty item table ends the method before any report is loaded, so nothing is
            // printed or shown. The PagePainting handler attached above stays attached.
            if (dataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count == 0)
            {
                return;
            }

            // An empty stored name, or the default-design label, selects the built-in report
            // component. Any other name loads a saved design from the database under the
            // "ForFishPrinting" key.
            string str_ReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting_RepDefaultName");

            // The comparison uses whatever SafeFarsiStr returns for the default-design label, so a
            // stored name must match that processed text exactly.
            string FormStiReportName = SafeFarsiStr("طرح پیش فرض");
            // This is a static Stimulsoft designer flag. Setting it affects every report designer
            // in the process, not only this print.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (str_ReportName != "" && str_ReportName != FormStiReportName)
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("ForFishPrinting", str_ReportName);
                // A null result means no saved design matched the stored name. The method shows a
                // message, re-enables the form and returns without printing.
                if (stiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                else
                {
                    // A fresh StiReport is built from the stored stream for each print, so nothing
                    // carries over from a previous print. Its name is set to the form's caption.
                    StiReport stiReport = new StiReport();
                    stiReport.Load(stiUserReportDATA.StiReportFileStream);
                    stiReport.ReportName = Text;
                    if (ForFishPrintingDirectPrint)
                    {
                        stiReport.PrinterSettings.PrinterName = DefaultPrinterName;
                    }
                    // The steps run in a fixed order: compile, register the dataset under the slip
                    // table name, render, then synchronize the dictionary. Print or Show comes
                    // only after that.
                    stiReport.Compile();
                    stiReport.RegData("جدول اطلاعات فیش فاکتور", dataSet);
                    stiReport.Render();
                    stiReport.Dictionary.Synchronize();
                    if (ForFishPrintingDirectPrint)
                    {
                        // The false argument suppresses the print dialog. The copy count is
                        // clamped and cast to short; for example, a setting of 0 or -2 prints 1
                        // copy, and 3 prints 3.
                        stiReport.Print(false, (short)Math.Max(FewPrint, 1));
                    }
                    else
                    {
                        // Show(true) opens the rendered report in a dialog preview window.
                        stiReport.Show(true);
                    }
                }
            }
            else
            {
                // The built-in report component on the form is reused across prints, so settings
                // such as the printer name stay set from earlier calls.
                stiReport_ForFishPrinting.ReportName = Text;
                try
                {
                    if (ForFishPrintingDirectPrint)
                    {
                        stiReport_ForFishPrinting.PrinterSettings.PrinterName = DefaultPrinterName;
                    }
                    stiReport_ForFishPrinting.Compile();
                    stiReport_ForFishPrinting.RegData("جدول اطلاعات فیش فاکتور", dataSet);
                    stiReport_ForFishPrinting.Render();
                    stiReport_ForFishPrinting.Dictionary.Synchronize();
                    if (ForFishPrintingDirectPrint)
                    {
                        stiReport_ForFishPrinting.Print(false, (short)Math.Max(FewPrint, 1));
                    }
                    else
                    {
                        stiReport_ForFishPrinting.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    // Only this built-in report branch is wrapped in try. An exception here shows
                    // its message and closes the whole form.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }
        #endregion به سبک استیمول ساف
        /// <summary>
        /// بازیابی اطلاعات قلم فاکتور فروش فالب جدید استیمول ساف
        /// </summary>
        /// <param name="SpeedInvoiceId"></param>
        /// <param name="SpeedInvoiceItemId"></param>
        /// <returns></returns>
        private stiDataSet.PrintEachRowOfInvoice_DataSet GetPrintEachRowOfInvoiceGridDtos(int SpeedInvoiceId, int SpeedInvoiceItemId)
        {
            // The typed dataset is filled table by table under fixed Persian table names. Each
            // query uses its own connection, which the using block closes on exit.
            stiDataSet.PrintEachRowOfInvoice_DataSet dataSet = new PrintEachRowOfInvoice_DataSet();

            #region پر کردن اطلاعات فاکتور فروش
            using (SqlConnection Conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Conn;
                    Command.CommandType = CommandType.Text;
                    // The returned TotalPrice already adds SumMaliat and SumAvarez to the stored
                    // total. TotalBarcode and Kalam are selected as empty placeholders and filled
                    // after the query.
                    Command.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, " +
                                               " dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge,  " +
                                               "  dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat,  " +
                                               "  dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam " +
                                               "  FROM dbo.SpeedInvoice INNER JOIN " +
                                               "  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId  WHERE (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter Adapter = new SqlDataAdapter(Command))
                        {
                            Adapter.SelectCommand = Command;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            Adapter.SelectCommand.CommandTimeout = 0;
                            Adapter.Fill(dataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // On a failed header query, the still-empty dataset is returned at once,
                        // and the customer, item and adjustment steps are skipped.
                        return dataSet;
                    }
                }
            }

            // ایجاد بارکد فاکتور
            DateTime StartDateMiladi = Convert.ToDateTime(dataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            // The code reads header row 0 directly, so an invoice id with no header row throws
            // here.
            string StartTime = Convert.ToString(dataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            string StartDateShamsi = m_CommonDA.MiladiToShamsi(StartDateMiladi);
            // The Shamsi date is sliced by position and is assumed to be laid out as yyyy?MM?dd.
            // The start time is likewise assumed to be HH?mm?ss.
            string Year = StartDateShamsi.Substring(0, 4);
            string Month = StartDateShamsi.Substring(5, 2);
            string Day = StartDateShamsi.Substring(8, 2);
            string Id = SpeedInvoiceId.ToString();
            string Houre = StartTime.Substring(0, 2);
            string Minute = StartTime.Substring(3, 2);
            string Second = StartTime.Substring(6, 2);
            string HoureMinuteSecond = Houre + Minute + Second;
            // The barcode is the 8 date digits, then 6 time digits, then the invoice id with no
            // padding. For id 57 that gives 14 digits followed by "57", 16 characters in all.
            string TotalBarcode = Year + Month + Day + HoureMinuteSecond + Id;
            dataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;

            // در متن پایین فاکتور Kalam استفاده می شود
            string Kalam = m_KalamDA.GetKalam();
            // The text returned by m_KalamDA.GetKalam() is copied unchanged into the header row's
            // placeholder column.
            dataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;
            #endregion

            #region اطلاعات طرف حساب
            // The customer lookup depends on the header row already being loaded. This is why the
            // header query must run first.
            int CustomerId = Convert.ToInt32(dataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection Conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Conn;
                    Command.CommandType = CommandType.Text;
                    // Mandeh is selected as a 0.0 placeholder. The LEFT JOIN keeps customers whose
                    // city code has no match and gives them empty StateName and CityName.
                    Command.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  " +
                                               " dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  " +
                                               " '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                                               " FROM dbo.Customer LEFT OUTER JOIN  " +
                                               "  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                                               " WHERE(dbo.Customer.CustomerId = @CustomerId) ";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter Adapter = new SqlDataAdapter(Command))
                        {
                            Adapter.SelectCommand = Command;
                            Adapter.SelectCommand.CommandTimeout = 0;
                            Adapter.Fill(dataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // On a failed customer query, the dataset is returned with only the header
                        // table filled.
                        return dataSet;
                    }
                }
            }

            decimal mandeh = m_CustomerDA.RetMandehHesab(CustomerId);

            // The balance from RetMandehHesab overwrites the placeholder in row 0. A customer id
            // with no matching row throws here.
            dataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = mandeh;
            #endregion

            #region اطلاعات اقلام فاکتور فروش
            using (SqlConnection Conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Conn;
                    Command.CommandType = CommandType.Text;
                    // The query is filtered by both the invoice id and the item id. Because of the
                    // inner joins, an item whose store, product, group or unit record is missing
                    // returns no row. JozPrice, UnitMoadel and UnitPriceAfterDiscount are
                    // placeholders computed in the loop below.
                    Command.CommandText = " SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                                               "   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM,   " +
                                               "   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez,  " +
                                               "   dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description, " +
                                               " ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork, " +
                                               "   0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount " +
                                               " FROM dbo.SpeedInvoiceItem INNER JOIN  " +
                                               "   dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                                               "   dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId " +
                                               "   INNER JOIN  " +
                                               "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                               "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                               "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                                               "   dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                                               "   dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId " +
                                               " Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND " +
                                               "       (dbo.SpeedInvoiceItem.SpeedInvoiceItemId=@SpeedInvoiceItemId) ";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    Command.Parameters.AddWithValue("@SpeedInvoiceItemId", SpeedInvoiceItemId);
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter Adapter = new SqlDataAdapter(Command))
                        {
                            Adapter.SelectCommand = Command;
                            Adapter.SelectCommand.CommandTimeout = 0;
                            Adapter.Fill(dataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the earlier queries, a failure here does not return. The loop
                        // then sees an empty item table, and the adjustments row is still added.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            for (int i = 0; i < dataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // The unit text is the quantity converted to base units, passed through
                // FixedMyNumber, then the base unit name. For example, Few 2 and FewInUOM 12
                // format 24, followed by the base unit name.
                dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // JozPrice is the price per base unit; for example, a Price of 1200 with FewInUOM
                // 12 gives 100. A FewInUOM of 0 makes this decimal division throw
                // DivideByZeroException.
                dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;

                // The row discount is spread over the quantity. For example, Price 1000,
                // DiscountValue 300 and Few 3 give 900. A Few of 0 throws DivideByZeroException.
                dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / Few);

                // Worked time is computed only under the "ShahreBazi" kit. Otherwise TimeWork
                // keeps its empty placeholder.
                if (SplashForm._Kit.IndexOf("ShahreBazi") >= 0)
                {
                    string FirstTime = Convert.ToString(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // The SQL turns null times into empty strings, so a missing start or end time
                    // leaves TimeWork empty instead of failing in TimeSpan.Parse.
                    if (FirstTime == "" || EndTime == "")
                    {
                        dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan fT = TimeSpan.Parse(FirstTime);
                        TimeSpan eT = TimeSpan.Parse(EndTime);
                        TimeSpan ts = eT - fT;

                        // The minutes are 60 × Few × elapsed hours. For example, 10:00 to 11:30
                        // with Few 2 gives 60 × 2 × 1.5 = 180.
                        string TotalMinute = m_CommonDA.FixedMyNumber((60 * Few * (decimal)ts.TotalHours).ToString());
                        // An end time before the start time is treated as running past midnight.
                        // Today at the start time is subtracted from tomorrow at the end time,
                        // using only hours and minutes. For example, 23:00 to 01:00 with Few 1
                        // gives 120 minutes.
                        if (eT < fT)
                        {
                            DateTime now = System.DateTime.Now;
                            DateTime Tomorrow = now.AddDays(1);
                            DateTime fromDateTime = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            DateTime toDateTime = new DateTime(Tomorrow.Year, Tomorrow.Month, Tomorrow.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                            TimeSpan Tsss = toDateTime.Subtract(fromDateTime);
                            TotalMinute = m_CommonDA.FixedMyNumber((60 * Few * (decimal)Tsss.TotalHours).ToString());
                        }
                        dataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = TotalMinute;
                    }

                }
            }

            #endregion

            #region اضافات و کسورات فاکتور
            // Exactly one adjustments row is added for the invoice. The adjustment model codes 1,
            // 2 and 3 fill the Service, Afzoodeh and Discount columns.
            DataRow newAASRow = dataSet.Tables["اضافات و کسورات فاکتور"].NewRow();
            decimal KhadamatValue = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal AfzodehValue = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal TakhfifValue = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);

            newAASRow["SpeedInvoiceId"] = SpeedInvoiceId;
            newAASRow["Service"] = KhadamatValue;
            newAASRow["Afzoodeh"] = AfzodehValue;
            newAASRow["Discount"] = TakhfifValue;

            dataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(newAASRow);
            #endregion

            return dataSet;
        }

        /// <summary>
        /// بازیابی شماره ردیف های یک فاکتور فروش برای مشخص شدن ضرایب چاپ هر سطر
        /// </summary>
        /// <param name="SpeedInvoiceId"></param>
        /// <returns></returns>
        private List<int> GetSpeedInvoiceItemIdList(int SpeedInvoiceId)
        {
            // The list starts empty, so a failed query still returns an empty list after the error
            // message.
            List<int> SpeedInvoiceItemIdList = new List<int>();
            try
            {
                using (IDbConnection Conn = new SqlConnection(SplashForm.ConStr))
                {
                    string SqlCommand = "SELECT  SpeedInvoiceItemId  FROM   dbo.SpeedInvoiceItem Where (SpeedInvoiceId=@SpeedInvoiceId)  ";

                    // The positional arguments pass no transaction, buffered results and the
                    // default timeout. The SQL has no ORDER BY, so the ids come back in whatever
                    // order the server returns them.
                    SpeedInvoiceItemIdList = Conn.Query<int>(SqlCommand, new { SpeedInvoiceId = SpeedInvoiceId },
                        null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return SpeedInvoiceItemIdList;
        }
        #endregion
    }
}
