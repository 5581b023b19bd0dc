/*
 * Builds the data behind a printed invoice and prints one slip per unit of each invoice item.
 * GetInvoiceDGridDtos reads the invoice header, the customer and the items into a typed dataset,
 * one query each against SplashForm.ConStr. It then fills the placeholder columns those queries
 * return: barcode, kalam, balance, derived item figures and an adjustments row.
 * PrintMyPrintEachRowOfInvoice reads per-machine print settings, fetches a one-item dataset for
 * each item id and renders it either with a user-saved Stimulsoft design or with the form's
 * built-in report. Both methods use the feature markers in SplashForm._Kit and the form's
 * data-access members.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Windows.Forms;
using System.Net;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Net.Http;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region بازدهی محتوای فاکتور مستقل از عملیات چاپ به فرم جداگانه انتقال یافت

        /// <summary>
        /// Returns a dataset with four tables: header, customer, items and adjustments. The header
        /// is read first because the customer id and the barcode inputs come from its first row, so
        /// a header row must exist for SpeedInvoiceId.
        /// </summary>
        private stiDataSet.speedInvoiceD_DataSet GetInvoiceDGridDtos(int SpeedInvoiceId)
        {
            // Each Fill below adds its table to this one typed dataset under a fixed table name.
            // The report binds to these names, so renaming one breaks the binding.
            stiDataSet.speedInvoiceD_DataSet stiDataSet_InvoiceD = new stiDataSet.speedInvoiceD_DataSet();

            #region بردارش ریشه
            // The header query returns TotalPrice with SumMaliat and SumAvarez already added.
            // TotalBarcode and Kalam come back as empty placeholders and are filled further down.
            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                      dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                      dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                      dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, dbo.SpeedInvoice.DeskNumber, 
                      dbo.SpeedInvoice.FewGuest, ISNULL(Peik.FullName, '') AS PeikName, ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName, '' AS TotalBarcode, '' AS Kalam
                        FROM dbo.SpeedInvoice INNER JOIN
                      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId LEFT OUTER JOIN
                      dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN
                      dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId LEFT OUTER JOIN
                      dbo.Customer AS Peik ON dbo.SpeedInvoiceVaseteh.VasetehId = Peik.CustomerId

                        WHERE
                    (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            // A timeout of 0 lets the command run without a time limit. The other
                            // two queries do the same.
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(stiDataSet_InvoiceD, "اطلاعات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failed query only shows its message. The method then carries on with
                        // that table left unfilled.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            #endregion

            #region بردارش بارکد
            DateTime dt;
            // Only the first header row is used. The query filters on the primary invoice id, but
            // the left join to SpeedInvoiceVaseteh can return more than one row.
            dt = Convert.ToDateTime(stiDataSet_InvoiceD.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string time = Convert.ToString(stiDataSet_InvoiceD.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);

            // The converted date string is cut at fixed offsets 0–3, 5–6 and 8–9, so it must be
            // laid out as four year digits, a separator, two month digits, a separator and two day
            // digits. StartTime is cut at 0–1, 3–4 and 6–7 in the same way.
            String pdt = m_CommonDA.MiladiToShamsi(dt);
            string Year4 = pdt.Substring(0, 4); ;
            string Month2 = pdt.Substring(5, 2); ;
            string Day2 = pdt.Substring(8, 2); ;
            string id = SpeedInvoiceId.ToString();
            string H = time.Substring(0, 2);
            string m = time.Substring(3, 2);
            string s = time.Substring(6, 2);
            string hms = H + m + s;

            // The barcode is 8 date digits, then 6 time digits, then the unpadded invoice id. For
            // id 57 it ends in "57" after the 14 date/time digits, so its length grows with the
            // number of digits in the id.
            string barcode = Year4 + Month2 + Day2 + hms + id;
            stiDataSet_InvoiceD.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = barcode;
            #endregion

            #region بردارش کلام
            // The value from m_KalamDA is written into the Kalam placeholder of the header row.
            string mykalam = m_KalamDA.GetKalam();

            stiDataSet_InvoiceD.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = mykalam;
            #endregion

            // Taken from the header row, so this only works after the header fill succeeded.
            int CustomerId = Convert.ToInt32(stiDataSet_InvoiceD.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            #region بردارش مشتری و باقی مانده حساب
            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // Mandeh comes back as a 0.0 placeholder. The real balance is written after
                    // this query from m_CustomerDA.RetMandehHesab.
                    command.CommandText =
                        @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM            dbo.Customer LEFT OUTER JOIN
                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
                        WHERE
                    (dbo.Customer.CustomerId = @CustomerId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(stiDataSet_InvoiceD, "اطلاعات طرف حساب");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            #endregion

            #region بردارش مانده حساب
            decimal mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            // Needs the customer query to have returned a row; the balance is written into its
            // first row.
            stiDataSet_InvoiceD.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = mandeh;
            #endregion

            #region بردارش اقلام فاکتور
            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // Every join here is inner, so an item whose warehouse, product-warehouse
                    // link, product, group or either unit is missing does not appear. TimeWork,
                    // JozPrice, UnitMoadel and UnitPriceAfterDiscount are placeholders computed in
                    // the loop below.
                    command.CommandText =
                        @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
                   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
                   dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork, 
                   0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount,  dbo.Product.PlaceId, dbo.Product.KitchenId
FROM     dbo.SpeedInvoiceItem INNER JOIN
                   dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                   dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
                  INNER JOIN
                   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                   dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                   dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId

Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(stiDataSet_InvoiceD, "اطلاعات اقلام فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            #endregion

            #region محاسبه فیلد های مجازی
            // Fills the derived columns for each item row from values already loaded, with no
            // further queries.
            for (int i = 0; i < stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);


                // The total in base units is Few times FewInUOM, followed by the base unit name.
                // For example, Few 3 with FewInUOM 12 gives 36 followed by the unit name,
                // formatted by FixedMyNumber.
                stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // Price per base unit, for example Price 120000 with FewInUOM 12 gives 10000.
                // Decimal division, so a FewInUOM of 0 raises DivideByZeroException.
                stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = (Price / FewInUOM);
                // Division binds before subtraction, so the line-level discount is spread over the
                // quantity. For example, Price 1000, DiscountValue 300 and Few 3 give 1000 − 100 =
                // 900. A Few of 0 raises DivideByZeroException.
                stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (Price - DiscountValue / Few);

                //برای شهربازی است
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {

                    string FirstTime = Convert.ToString(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // The query turns missing times into empty strings, so this branch catches
                    // both null and empty and avoids TimeSpan.Parse on "".
                    if (FirstTime == "" || EndTime == "")
                        stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    else
                    {
                        TimeSpan ocTime = TimeSpan.Parse(FirstTime);
                        TimeSpan ctTime = TimeSpan.Parse(EndTime);
                        TimeSpan diff = ctTime - ocTime;
                        // TimeWork is minutes multiplied by quantity: 60 × Few × elapsed hours.
                        // For example, 10:00 to 11:30 with Few 2 gives 60 × 2 × 1.5 = 180.
                        string dif = m_CommonDA.FixedMyNumber(((decimal)60) * Few * (decimal)diff.TotalHours + "");
                        //zaruyr ast ke agar EndTime kochaktar az FirstTime hast in shart mojeb shvad ke sa'ati be an ezafeh shvad

                        if (ctTime < ocTime)
                        {
                            var today = DateTime.Now;
                            var tomorrow = today.AddDays(1);
                            // When the end time is earlier than the start, the start is placed on
                            // today and the end on tomorrow, so 23:00 to 01:00 with Few 1 gives
                            // 120. Only hour and minute are read here, so seconds are dropped in
                            // this branch.
                            var saidTime = new DateTime(today.Year, today.Month, today.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 00);
                            var ctTime2 = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 00);
                            dif = m_CommonDA.FixedMyNumber(((decimal)60) * Few * (decimal)ctTime2.Subtract(saidTime).TotalHours + "");
                        }
                        stiDataSet_InvoiceD.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = dif;

                    }

                }
            }
            #endregion

            #region بردارش جمع مبلغ و اضافات و کسورات فاکتور
            // Builds a single adjustments row for the invoice. Model 1 goes into Service, model 2
            // into Afzoodeh and model 3 into Discount.
            DataRow myrows = (stiDataSet_InvoiceD.Tables["اضافات و کسورات فاکتور"]).NewRow();
            decimal Service = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal Afzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal Discount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            myrows["SpeedInvoiceId"] = SpeedInvoiceId;
            myrows["Service"] = Service;
            myrows["Afzoodeh"] = Afzoodeh;
            myrows["Discount"] = Discount;
            stiDataSet_InvoiceD.Tables["اضافات و کسورات فاکتور"].Rows.Add(myrows);
            #endregion
            return stiDataSet_InvoiceD;
        }
        #endregion

        /// <summary>
        /// Prints a separate slip for every unit of every item on the invoice. It returns early if
        /// a saved design has disappeared or if printing with the built-in report fails.
        /// </summary>
        private void PrintMyPrintEachRowOfInvoice(int SpeedInvoiceId)
        {
            #region فرمان شکل دادن به پرینت تا در کل ایستگاه چاپ به عنوان تنها شیی نمایش داده شود در چاپگرهای حرارتی
            // The handler is attached before any report is rendered, so every page painted below
            // passes through StiPage_PagePainting; it is removed first, so repeated prints keep
            // one subscription.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            #endregion

            #region بردارش تنظیمات چاپ جهت استفاده کاربر

            string PrintEachRowOfInvoiceDirectPrint = "PrintEachRowOfInvoiceDirectPrint";

            m_InvoicePrintSettingDA.GetIdByName("PrintEachRowOfInvoiceFewPrint");
            // Per-machine settings are keyed by the trimmed, lower-cased host name, so each
            // workstation keeps its own direct-print flag and printer.
            bool EnablePrintEachRowOfInvoiceDirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), PrintEachRowOfInvoiceDirectPrint);
            string PrintEachRowOfInvoicePrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrintEachRowOfInvoicePrinterName");
            // An empty slip-printer setting falls back to the machine's general
            // DefaultPrinterName.
            if (PrintEachRowOfInvoicePrinterName == "")
            {
                PrintEachRowOfInvoicePrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            #endregion

            // The item ids come first; each item's data is then fetched on its own, so each slip's
            // dataset holds only one item.
            List<int> ltId = GetSpeedInvoiceItemIdList(SpeedInvoiceId);

            for (int i = 0; i < ltId.Count; i++)
            {
                stiDataSet.PrintEachRowOfInvoice_DataSet stiDataSet_InvoiceD_TotalFew = GetPrintEachRowOfInvoiceGridDtos(SpeedInvoiceId, ltId[i]);

                // A column is dropped when its feature marker is absent from _Kit, so the slip
                // data carries the product technical code only with ProductFanniCode, and the time
                // columns only with ShahreBazi.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0) stiDataSet_InvoiceD_TotalFew.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                {
                    stiDataSet_InvoiceD_TotalFew.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                    stiDataSet_InvoiceD_TotalFew.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                    stiDataSet_InvoiceD_TotalFew.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                }
                // One slip is printed for each unit of the item. Convert.ToInt32 rounds a
                // fractional Few to the nearest integer, with halves going to the even value, so
                // 2.5 gives 2. A Few of 0 or less prints nothing. A failed read leaves no item row
                // and stops the slips.
                if (stiDataSet_InvoiceD_TotalFew.Tables["اطلاعات اقلام فاکتور"].Rows.Count == 0) return;
                for (int j = Convert.ToInt32(stiDataSet_InvoiceD_TotalFew.Tables["اطلاعات اقلام فاکتور"].Rows[0]["Few"]); j > 0; j--)
                {
                    // The chosen design name is read again for every slip. It is empty or equal to
                    // the default-design name when the built-in report should be used.
                    string rp = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice_RepDefaultName");
                    StiDesigner.DontAskSaveReport = true;
                    if (rp != "" && rp != SafeFarsiStr("طرح پیش فرض"))
                    {
                        StiUserReportDATA rp1 = m_StiUserReportDA.GetByReportName("PrintEachRowOfInvoice", rp);
                        if (rp1 == null)
                        {
                            // A saved design that can no longer be found re-enables the form and
                            // stops all remaining slips, not just this one.
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.Enabled = true;
                            return;
                        }
                        // A fresh report is loaded from the stored stream for each slip and
                        // disposed after it, so slips do not share state.
                        StiReport stiReport = new StiReport();
                        stiReport.Load(rp1.StiReportFileStream);

                        stiReport.ReportName = this.Text;
                        if (EnablePrintEachRowOfInvoiceDirectPrint)
                        {
                            stiReport.PrinterSettings.PrinterName = PrintEachRowOfInvoicePrinterName;
                        }
                        // Compile comes before RegData and Render, so the dataset is registered
                        // under the name the design expects and is in place before rendering.
                        stiReport.Compile();
                        stiReport.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", stiDataSet_InvoiceD_TotalFew);
                        stiReport.Render();
                        stiReport.Dictionary.Synchronize();
                        // With direct print on, Print(false) sends the slip to the configured
                        // printer without a print dialog. Otherwise each slip opens in a preview
                        // window.
                        if (EnablePrintEachRowOfInvoiceDirectPrint)
                            stiReport.Print(false);
                        else
                            stiReport.Show(true);
                        stiReport.Dispose();
                    }
                    else
                    {
                        // The built-in report component belongs to the form and is reused for
                        // every slip and item without being disposed.
                        stiReport_PrintEachRowOfInvoice.ReportName = this.Text;
                        try
                        {
                            if (EnablePrintEachRowOfInvoiceDirectPrint)
                            {
                                stiReport_PrintEachRowOfInvoice.PrinterSettings.PrinterName = PrintEachRowOfInvoicePrinterName;
                            }
                            stiReport_PrintEachRowOfInvoice.Compile();
                            stiReport_PrintEachRowOfInvoice.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", stiDataSet_InvoiceD_TotalFew);
                            stiReport_PrintEachRowOfInvoice.Render();
                            stiReport_PrintEachRowOfInvoice.Dictionary.Synchronize();
                            if (EnablePrintEachRowOfInvoiceDirectPrint)
                                stiReport_PrintEachRowOfInvoice.Print(false);
                            else
                                stiReport_PrintEachRowOfInvoice.Show(true);
                        }
                        catch (Exception ex)
                        {
                            // An error in the built-in path shows the message, closes the form and
                            // abandons the remaining slips.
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
