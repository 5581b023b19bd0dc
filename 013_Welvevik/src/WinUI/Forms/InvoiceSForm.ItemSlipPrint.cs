/*
 * Gathers invoice data for printing slips of only those invoice items whose product has
 * ForFishPrinting set, and prints such slips through Stimulsoft reports. One method fills a
 * dataset for a single flagged item, with the invoice header, customer, computed item columns and
 * one row of adjustment totals. Another returns the ids of every flagged item of an invoice. The
 * print method reads per-machine settings keyed by the lowercased host name, gets its dataset from
 * GetForFishPrintingGridDtos, and prints it or shows it. The report it uses is either a saved user
 * report or the form's stiReport_ForFishPrinting.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Newtonsoft.Json;
using Dapper;
using System.ComponentModel;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;
#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds the dataset for one slip: the invoice header, customer, the single flagged item
        /// and the adjustments. A failed header query is shown and null is returned; the other
        /// queries report their own errors and the method continues with whatever was filled.
        /// </summary>
        PrintEachRowOfInvoice_DataSet GetPrintEachRowOfInvoiceGridDtos(int SpeedInvoiceId, int SpeedInvoiceItemId)
        {
            PrintEachRowOfInvoice_DataSet MyDs = new PrintEachRowOfInvoice_DataSet();
            using (var cnInfo = new SqlConnection(Welvevik.WinUI.Forms.SplashForm.ConStr))
            {
                using (SqlCommand cmInfo = new SqlCommand())
                {
                    cmInfo.Connection = cnInfo;
                    cmInfo.CommandType = CommandType.Text;
                    // TotalPrice here already includes SumMaliat and SumAvarez, and TotalBarcode
                    // and Kalam come back as empty placeholders that are filled in further down.
                    cmInfo.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, "
                 + "  dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, "
                 + "  dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, "
                 + "  dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam "
                 + " FROM dbo.SpeedInvoice INNER JOIN "
                 + "  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId "
                 + " WHERE (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    cmInfo.Parameters.Clear();
                    cmInfo.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        cnInfo.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmInfo))
                        {
                            adapter.SelectCommand = cmInfo;
                            // A CommandTimeout of 0 lets the query wait with no time limit; the
                            // other two adapters do the same.
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(MyDs, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ee)
                    {
                        XtraMessageBox.Show(this, ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Everything from here reads Rows[0], so the header query must have returned a row for
            // SpeedInvoiceId.
            var CafeInvoiceDate = Convert.ToDateTime(MyDs.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            var CafeInvoiceTime = Convert.ToString(MyDs.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            var shDt = m_CommonDA.MiladiToShamsi(CafeInvoiceDate);
            // The Shamsi string is cut at fixed offsets 0–3, 5–6 and 8–9, so a value shaped like
            // 1402/05/09 gives 1402, 05 and 09.
            string str_Year = shDt.Substring(0, 4);
            string str_Month = shDt.Substring(5, 2);
            string str_Day = shDt.Substring(8, 2);
            string str_SpeedInvoiceId = SpeedInvoiceId.ToString();
            // StartTime is cut the same way at offsets 0, 3 and 6, which expects an hh:mm:ss
            // layout.
            string str_Hour = CafeInvoiceTime.Substring(0, 2);
            string str_Minute = CafeInvoiceTime.Substring(3, 2);
            string str_Second = CafeInvoiceTime.Substring(6, 2);
            string strFullTime = str_Hour + str_Minute + str_Second;
            // The digits are joined with no separators and the id is not padded. For example
            // 1402/05/09, 14:30:05 and invoice 57 give 1402050914300557, so the length grows with
            // the id.
            string BarCode = str_Year + str_Month + str_Day + strFullTime + str_SpeedInvoiceId;

            MyDs.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = BarCode;

            var Kalam_s = m_KalamDA.GetKalam();

            MyDs.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam_s;

            // The customer query below is keyed by the CustomerId read from the header row, so it
            // must run after the header fill.
            int CustomerId = Convert.ToInt32(MyDs.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (var cnInfo2 = new SqlConnection(Welvevik.WinUI.Forms.SplashForm.ConStr))
            {
                using (SqlCommand cmInfo2 = new SqlCommand())
                {
                    cmInfo2.Connection = cnInfo2;
                    cmInfo2.CommandType = CommandType.Text;
                    // Mandeh is a 0.0 placeholder that is overwritten with the account balance
                    // once the fill is done. The LEFT JOIN keeps customers with no matching city,
                    // and their StateName and CityName come back as empty strings.
                    cmInfo2.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, "
                 + "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, "
                 + "  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName "
                 + " FROM dbo.Customer LEFT OUTER JOIN "
                 + "  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode "
                 + " WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    cmInfo2.Parameters.Clear();
                    cmInfo2.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        cnInfo2.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmInfo2))
                        {
                            adapter.SelectCommand = cmInfo2;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(MyDs, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ee)
                    {
                        XtraMessageBox.Show(this, ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            var Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            // This writes to Rows[0] of the customer table, so the customer query must have
            // returned a row; a failed fill above is only shown in a message box.
            MyDs.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandeh;

            using (var cnInfo = new SqlConnection(Welvevik.WinUI.Forms.SplashForm.ConStr))
            {
                using (SqlCommand cmInfo = new SqlCommand())
                {
                    cmInfo.Connection = cnInfo;
                    cmInfo.CommandType = CommandType.Text;
                    // The filter takes only the requested item, and only if its product is flagged
                    // for slip printing. An unflagged item leaves the table empty, and the loop
                    // below then does nothing. TimeWork, JozPrice, UnitMoadel and
                    // UnitPriceAfterDiscount are placeholders that the loop computes.
                    cmInfo.CommandText = " SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "
 + "   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, "
 + "   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, "
 + "   dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  "
 + "  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , "
 + "'' AS TimeWork,     0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount "
                 + " FROM dbo.SpeedInvoiceItem INNER JOIN "
                 + "  dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                 + "  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN "
                 + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                 + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN "
                 + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                 + "  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                 + "  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId  " 
                 + "  Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND        (dbo.SpeedInvoiceItem.SpeedInvoiceItemId=@SpeedInvoiceItemId) AND         ( ISNULL(dbo.Product.ForFishPrinting , 0) = 1 ) ";
                    cmInfo.Parameters.Clear();
                    cmInfo.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    cmInfo.Parameters.AddWithValue("@SpeedInvoiceItemId", SpeedInvoiceItemId);
                    try
                    {
                        cnInfo.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmInfo))
                        {
                            adapter.SelectCommand = cmInfo;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(MyDs, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ee)
                    {
                        XtraMessageBox.Show(this, ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            for (int i = 0; i < MyDs.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                var BaseUOMName = Convert.ToString(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the total quantity in base units, passed through FixedMyNumber,
                // followed by the base unit name. With Few 2 and FewInUOM 12 the number is 24.
                MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // JozPrice is the price of one base unit. A Price of 120000 with FewInUOM 12 gives
                // 10000, and a FewInUOM of 0 throws DivideByZeroException.
                MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // The discount is spread over the quantity. Price 50000, DiscountValue 20000 and
                // Few 2 give 40000, and a Few of 0 throws DivideByZeroException.
                MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / Few);

                // The time block runs only when IndexOf returns more than 0, meaning ShahreBazi
                // occurs in _Kit at some position past its first character.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string InputTime = Convert.ToString(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);

                    // If either time is missing, TimeWork stays empty. The continue skips only the
                    // time arithmetic, since the other columns of this row are already set.
                    if (InputTime == "" || EndTime == "")
                    {
                        MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                        continue;
                    }

                    TimeSpan InputTimeSpan = TimeSpan.Parse(InputTime);
                    TimeSpan EndTimeSpan = TimeSpan.Parse(EndTime);

                    var myTimeWork = EndTimeSpan - InputTimeSpan;

                    // The result is minutes multiplied by Few. From 10:00 to 11:30 is 1.5 hours,
                    // so Few 2 gives 2 × 60 × 1.5 = 180.
                    var myTimeWork_str = m_CommonDA.FixedMyNumber((Few * 60 * Convert.ToDecimal(myTimeWork.TotalHours)).ToString());

                    // An end time earlier than the start is taken as crossing midnight. The start
                    // is put on today and the end on tomorrow, using only hours and minutes from
                    // hh:mm. So 23:00 to 01:00 is 2 hours, and Few 1 gives 120.
                    if (EndTimeSpan < InputTimeSpan)
                    {
                        DateTime CurrDateTime = DateTime.Now;
                        var TomorowDateTime = CurrDateTime.AddDays(1);
                        var tmp1 = new DateTime(CurrDateTime.Year, CurrDateTime.Month, CurrDateTime.Day, Convert.ToInt32(InputTime.Substring(0, 2)), Convert.ToInt32(InputTime.Substring(3, 2)), 0);
                        var tmp2 = new DateTime(TomorowDateTime.Year, TomorowDateTime.Month, TomorowDateTime.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                        myTimeWork_str = m_CommonDA.FixedMyNumber((Few * 60 * Convert.ToDecimal(tmp2.Subtract(tmp1).TotalHours)).ToString());
                    }

                    MyDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = myTimeWork_str;
                }
            }

            // One row holds the three adjustment totals of the invoice. Models 1, 2 and 3 go into
            // Service, Afzoodeh and Discount in that order.
            DataRow NewRow = MyDs.Tables["اضافات و کسورات فاکتور"].NewRow();

            decimal myService = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal myAfzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal myKasoorat = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);

            NewRow["SpeedInvoiceId"] = SpeedInvoiceId;
            NewRow["Service"] = myService;
            NewRow["Afzoodeh"] = myAfzoodeh;
            NewRow["Discount"] = myKasoorat;

            MyDs.Tables["اضافات و کسورات فاکتور"].Rows.Add(NewRow);

            return MyDs;
        }

        /// <summary>
        /// Returns the ids of every item on the invoice whose product has ForFishPrinting set,
        /// using a Dapper query with the same joins as the item query above. On any error it shows
        /// the message and returns the list as it was before the query, which is empty.
        /// </summary>
        List<int> GetSpeedInvoiceItemIdListForPrintEachRowOfInvoice(int SpeedInvoiceId)
        {
            var MyList = new List<int>();

            try
            {
                using (IDbConnection cn = new SqlConnection(Welvevik.WinUI.Forms.SplashForm.ConStr))
                {
                    var strQuery = "SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId   FROM dbo.SpeedInvoiceItem INNER JOIN "
                        + "  dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                        + "  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId "
                        + "  INNER JOIN "
                        + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  "
                        + "  WHERE(dbo.SpeedInvoiceItem.SpeedInvoiceId = @SpeedInvoiceId) AND(ISNULL(dbo.Product.ForFishPrinting, 0) = 1) "
                        ;

                    // A null commandTimeout leaves the provider's default timeout in place, unlike
                    // the adapters above, which wait without limit.
                    MyList = cn.Query<int>(strQuery, new { SpeedInvoiceId },
                        commandTimeout: null,
                        commandType: CommandType.Text).ToList();
                }

            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return MyList;
        }

        /// <summary>
        /// Prints the slip report for an invoice, or shows it when direct printing is off for this
        /// machine. Error handling differs by path: a saved user report has no try/catch here,
        /// while a failure with the built-in report shows the message and closes the form.
        /// </summary>
        void PrintMyForFishPrinting(int SpeedInvoiceId)
        {
            // PagePainting is a static event, so removing the handler before adding it keeps a
            // single subscription however many times this method runs.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            // A copy count of zero in ForFishPrintingFewPrint prints nothing; any other count is the
            // number of copies a direct print gives.
            int fewPrint = m_InvoicePrintSettingDA.GetIdByName("ForFishPrintingFewPrint");
            if (fewPrint == 0)
            {
                return;
            }

            // Per-machine settings are keyed by the trimmed, lowercased host name, so case or
            // padding differences in the name map to the same settings.
            var MyPcName = Dns.GetHostName().Trim().ToLower();
            var DefaultForFishPrintingDirectPrint_FieldName = "ForFishPrintingDirectPrint";
            var IsDirectPrint = m_MyPcDefaultDA.GetBoolByName(MyPcName, DefaultForFishPrintingDirectPrint_FieldName);

            var PrinterName = m_MyPcDefaultDA.GetStringByName(MyPcName, "DefaultForFishPrintingPrinterName");
            // If no slip printer is set for this machine, the general default printer is used
            // instead.
            if (PrinterName == "")
            {
                PrinterName = m_MyPcDefaultDA.GetStringByName(MyPcName, "DefaultPrinterName");
            }
            var ds = GetForFishPrintingGridDtos(SpeedInvoiceId);
            // Columns for features missing from _Kit are removed from the dataset before it is
            // registered, so the report never receives them. This happens before the empty check
            // below.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }


            // If no item qualifies for a slip, the method returns before any report is loaded.
            if (ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count == 0)
            {
                return;
            }

            var DefaultReportName = m_MyPcDefaultDA.GetStringByName(MyPcName, "ForFishPrinting_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;
            
            // A saved report name other than the default-design label selects a user report stored
            // under ForFishPrinting. An empty name or that label falls through to the built-in
            // report further down.
            if (DefaultReportName != "" && DefaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                var PerTempData = m_StiUserReportDA.GetByReportName("ForFishPrinting", DefaultReportName);
                if (PerTempData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // Before returning because the saved report is gone, the form is re-enabled.
                    base.Enabled = true;
                    return;
                }
                var localReport = new Stimulsoft.Report.StiReport();
                localReport.Load(PerTempData.StiReportFileStream);
                localReport.ReportName = this.Text;

                if (IsDirectPrint)
                {
                    // The printer is set only for direct printing; otherwise the report is shown
                    // instead.
                    localReport.PrinterSettings.PrinterName = PrinterName;
                }
                // The report is compiled before data is registered and rendered. RegData must run
                // before Render for the rendered pages to hold this dataset.
                localReport.Compile();

                localReport.RegData("جدول اطلاعات فیش فاکتور", ds);

                localReport.Render();
                localReport.Dictionary.Synchronize();

                if (IsDirectPrint)
                {
                    // Sends fewPrint copies to the configured printer. Once this branch finishes,
                    // the method returns, and the built-in report is never touched.
                    localReport.Print(false, (short)fewPrint);
                }
                else
                {
                    localReport.Show(true);
                }

                return;
            }
            
            // The built-in report takes the form's title as its name, the same way the user report
            // does.
            stiReport_ForFishPrinting.ReportName = this.Text;

            

            try
            {
                if (IsDirectPrint)
                {
                    stiReport_ForFishPrinting.PrinterSettings.PrinterName = PrinterName;
                }
                stiReport_ForFishPrinting.Compile();
                stiReport_ForFishPrinting.RegData("جدول اطلاعات فیش فاکتور", ds);
                stiReport_ForFishPrinting.Render();
                stiReport_ForFishPrinting.Dictionary.Synchronize();
                if (IsDirectPrint)
                {
                    stiReport_ForFishPrinting.Print(false, (short)fewPrint);
                }
                else
                {
                    stiReport_ForFishPrinting.Show(true);
                }
            }
            catch (Exception exm)
            {
                XtraMessageBox.Show(exm.Message);
                // After showing the error, the form closes and nothing is printed.
                this.Close();
                return;
            }
        }

    }
}
