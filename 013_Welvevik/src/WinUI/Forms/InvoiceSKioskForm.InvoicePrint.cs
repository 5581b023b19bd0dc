/*
 * Builds and prints the form's Stimulsoft reports: kitchen tickets, back slips,
 * invoice-number-only tickets, the full invoice and the receipt slip. Every print method reads a
 * per-machine setting keyed by the lower-cased host name to choose between a user-saved report
 * design, fetched through m_StiUserReportDA, and the designer-held stiReport_* component on the
 * form. Both paths run the same sequence: set the printer, Compile, set any variables, RegData
 * under a fixed table name, Render, Dictionary.Synchronize, then Print or Show.
 * GetInvoiceSGridDtos runs three SQL queries into one typed DataSet, derives extra columns such as
 * the barcode text and per-unit prices, and adds one adjustments row. Columns for features whose
 * token is absent from SplashForm._Kit are removed before the data is registered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using System.Net.Sockets;
using Welvevik.MODEL.DATA;
using System.Windows.Input;
using AxTINYLib;
using DevExpress.Utils;
using System.Data;
using SolriVel;
using Microsoft.Win32;
using DevExpress.XtraEditors.Controls;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Prints the back slip from an already built kitchen DataSet, fewPrint copies, straight to
        /// printerName with no print dialog. The copy count is cast to short, so values above 32767
        /// wrap around. A missing saved design shows a message, re-enables the form and prints
        /// nothing.
        /// </summary>
        private void SetPrintForBack(stiDataSet.Kitchen_DataSet ds, int fewPrint, string printerName)
        {
            // The setting is read per machine: the host name is trimmed and lower-cased to form
            // the key. An empty value, or the fixed Farsi label passed through SafeFarsiStr,
            // selects the built-in stiReport_PrintForBack instead.
            string repDefaultName =
                this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintForBack_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (repDefaultName != "" && repDefaultName != this.m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                // Looks up a saved design by report kind and chosen name. A null result means the
                // design row no longer exists.
                StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName("PrintForBack", repDefaultName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                // A fresh StiReport is loaded from the stored stream on each call, so the saved
                // design is never cached between prints. This branch has no try/catch, so errors
                // here propagate to the caller rather than closing the form.
                Stimulsoft.Report.StiReport stimulsoftReport = new Stimulsoft.Report.StiReport();
                stimulsoftReport.Load(stiUserReportDATA.StiReportFileStream);
                stimulsoftReport.ReportName = this.Text;
                stimulsoftReport.PrinterSettings.PrinterName = printerName;
                // Compile runs before RegData and Render, and this order is kept on every path in
                // this class.
                stimulsoftReport.Compile();
                stimulsoftReport.RegData("جدول اطلاعات آشپزخانه", ds);
                stimulsoftReport.Render(false);
                stimulsoftReport.Dictionary.Synchronize();
                // The first argument turns off the print dialog; the second is the copy count.
                stimulsoftReport.Print(false, (short)fewPrint);
                return;
            }
            
            // Built-in path: the shared component keeps state between calls, so the printer name
            // and data are set again on every call.
            this.stiReport_PrintForBack.ReportName = this.Text;
            // Only this built-in branch is guarded: any failure shows the exception text and then
            // closes the whole form.
            try
            {
                this.stiReport_PrintForBack.PrinterSettings.PrinterName = printerName;
                this.stiReport_PrintForBack.Compile();
                this.stiReport_PrintForBack.RegData("جدول اطلاعات آشپزخانه", ds);
                this.stiReport_PrintForBack.Render(false);
                this.stiReport_PrintForBack.Dictionary.Synchronize();
                this.stiReport_PrintForBack.Print(false, (short)fewPrint);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                base.Close();
            }
        }
        
        private void gridControl1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// Prints the kitchen ticket with the same saved-or-built-in selection as SetPrintForBack,
        /// under the PrintForKitchen settings key and report kind. Unlike the back slip, it passes
        /// two report variables, NewPrint set to true and KitchenName, so the layout can use them.
        /// </summary>
        private void SetPrint(stiDataSet.Kitchen_DataSet ds, string kitchenName, int fewPrint, string printerName)
        {
            string repDefaultName =
                this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                    "PrintForKitchen_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Same branch rule as the other print methods: a non-empty name that differs from the
            // built-in label means a user-saved design.
            if (repDefaultName != "" && repDefaultName != this.m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName("PrintForKitchen", repDefaultName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport stimulsoftReport = new Stimulsoft.Report.StiReport();
                stimulsoftReport.Load(stiUserReportDATA.StiReportFileStream);
                stimulsoftReport.ReportName = this.Text;
                stimulsoftReport.PrinterSettings.PrinterName = printerName;
                stimulsoftReport.Compile();
                // Variables are assigned after Compile and before Render, so the rendered pages
                // see these values.
                stimulsoftReport["NewPrint"] = true;
                stimulsoftReport["KitchenName"] = kitchenName;
                stimulsoftReport.RegData("جدول اطلاعات آشپزخانه", ds);
                stimulsoftReport.Render(false);
                stimulsoftReport.Dictionary.Synchronize();
                // fewPrint copies go to printerName with no dialog; the saved-design path returns
                // here and skips the built-in component.
                stimulsoftReport.Print(false, (short)fewPrint);
                return;
            }
            
            this.stiReport_PrintForKitchen.ReportName = this.Text;
            try
            {
                this.stiReport_PrintForKitchen.PrinterSettings.PrinterName = printerName;
                this.stiReport_PrintForKitchen.Compile();
                this.stiReport_PrintForKitchen["NewPrint"] = true;
                this.stiReport_PrintForKitchen["KitchenName"] = kitchenName;
                this.stiReport_PrintForKitchen.RegData("جدول اطلاعات آشپزخانه", ds);
                this.stiReport_PrintForKitchen.Render(false);
                this.stiReport_PrintForKitchen.Dictionary.Synchronize();
                this.stiReport_PrintForKitchen.Print(false, (short)fewPrint);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                base.Close();
            }
        }
        /// <summary>
        /// Prints a ticket holding only the invoice number for a kitchen, with KitchenName as the
        /// only variable. Print is called without a copy count, so each call produces a single
        /// default print job.
        /// </summary>
        private void JustPrintInvoiceNumber(stiDataSet.Kitchen_DataSet ds, string kitchenName, string printerName)
        {
            string repDefaultName =
                this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                    "KitchenJustPrintInvoiceNumber_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (repDefaultName != "" && repDefaultName != this.m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName(
                    "KitchenJustPrintInvoiceNumber", repDefaultName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport stimulsoftReport = new Stimulsoft.Report.StiReport();
                stimulsoftReport.Load(stiUserReportDATA.StiReportFileStream);
                stimulsoftReport.ReportName = this.Text;
                stimulsoftReport.PrinterSettings.PrinterName = printerName;
                stimulsoftReport.Compile();
                stimulsoftReport["KitchenName"] = kitchenName;
                stimulsoftReport.RegData("جدول اطلاعات آشپزخانه", ds);
                stimulsoftReport.Render(false);
                stimulsoftReport.Dictionary.Synchronize();
                // No copy count and no NewPrint variable here, unlike SetPrint.
                stimulsoftReport.Print(false);
                return;
            }
            
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportName = this.Text;
            try
            {
                this.stiReport_KitchenJustPrintInvoiceNumber.PrinterSettings.PrinterName = printerName;
                this.stiReport_KitchenJustPrintInvoiceNumber.Compile();
                this.stiReport_KitchenJustPrintInvoiceNumber["KitchenName"] = kitchenName;
                this.stiReport_KitchenJustPrintInvoiceNumber.RegData("جدول اطلاعات آشپزخانه", ds);
                this.stiReport_KitchenJustPrintInvoiceNumber.Render(false);
                this.stiReport_KitchenJustPrintInvoiceNumber.Dictionary.Synchronize();
                this.stiReport_KitchenJustPrintInvoiceNumber.Print(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                base.Close();
            }
        }
        /// <summary>
        /// Prints or previews the full invoice for SpeedInvoiceId. When directPrint is true, the
        /// report goes with no dialog to the machine's DefaultRestCustPrinterName. Otherwise it
        /// opens as a modal preview owned by this form, and fewPrint is not used on either path.
        /// </summary>
        private void PrintMyInvoiceS(int SpeedInvoiceId, int fewPrint, bool directPrint)
        {
            // Removing the handler before adding it keeps this instance subscribed exactly once to
            // the static PagePainting event, however many times the method runs; removing a
            // handler that is not attached does nothing.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Read before the data is built, but used only when directPrint is true.
            string defaultRestCustPrinterName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            stiDataSet.SpeedInvoiceS_DataSet speedInvoiceS_DataSet = this.GetInvoiceSGridDtos(SpeedInvoiceId);
            if (speedInvoiceS_DataSet == null)
                return;
            // A feature is off when its token is absent from the _Kit string (IndexOf < 0). Its
            // columns are then dropped from the item table, and for Vazn also from the header
            // table, so the registered data has only the enabled feature columns. Columns.Remove
            // throws if a column is missing, and these methods rely on the columns produced by
            // GetInvoiceSGridDtos.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                speedInvoiceS_DataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            string repDefaultName =
                this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // The saved layout is under report kind InvoiceS and settings key
            // InvoiceS_RepDefaultName; the built-in fallback is stiReport_SpeedInvoiceS.
            if (repDefaultName != "" && repDefaultName != this.m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName(
                    "InvoiceS", repDefaultName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport stimulsoftReport = new Stimulsoft.Report.StiReport();
                stimulsoftReport.Load(stiUserReportDATA.StiReportFileStream);
                stimulsoftReport.ReportName = this.Text;
                // The printer is set only for direct printing; the preview keeps whatever printer
                // the report already has.
                if (directPrint)
                {
                    stimulsoftReport.PrinterSettings.PrinterName = defaultRestCustPrinterName;
                }
                stimulsoftReport.Compile();
                stimulsoftReport.RegData("جدول اطلاعات فاکتور", speedInvoiceS_DataSet);
                stimulsoftReport.Render();
                stimulsoftReport.Dictionary.Synchronize();
                if (directPrint)
                {
                    stimulsoftReport.Print(false);
                }
                else
                {
                    // Show(this, true) opens a modal preview owned by this form, so the method
                    // does not return until the preview is closed.
                    stimulsoftReport.Show(this, true);
                }
                return;
            }
            
            this.stiReport_SpeedInvoiceS.ReportName = this.Text;
            try
            {
                if (directPrint)
                {
                    this.stiReport_SpeedInvoiceS.PrinterSettings.PrinterName = defaultRestCustPrinterName;
                }
                this.stiReport_SpeedInvoiceS.Compile();
                this.stiReport_SpeedInvoiceS.RegData("جدول اطلاعات فاکتور", speedInvoiceS_DataSet);
                this.stiReport_SpeedInvoiceS.Render();
                this.stiReport_SpeedInvoiceS.Dictionary.Synchronize();
                if (directPrint)
                {
                    this.stiReport_SpeedInvoiceS.Print(false);
                }
                else
                {
                    this.stiReport_SpeedInvoiceS.Show(this, true);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                base.Close();
            }
        }
        /// <summary>
        /// Builds the invoice DataSet from three queries on separate connections: the header with
        /// the user name, the customer with city and state, and the line items. It then fills in
        /// derived columns and adds one adjustments row. The header query's catch does not return,
        /// and the code below reads Rows[0], so a header that cannot be loaded leads to an
        /// exception there. Failures in the customer or item queries show an error and return null,
        /// and PrintMyInvoiceS stops printing when it gets null.
        /// </summary>
        private stiDataSet.SpeedInvoiceS_DataSet GetInvoiceSGridDtos(int SpeedInvoiceId)
        {
            stiDataSet.SpeedInvoiceS_DataSet speedInvoiceS_DataSet = new stiDataSet.SpeedInvoiceS_DataSet();
            // Each query opens its own connection, and the using blocks close it before the next
            // step.
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandType = CommandType.Text;
                    // TotalPrice is returned with SumMaliat and SumAvarez already added, so the
                    // report's total includes both. TotalBarcode and Kalam come back as empty
                    // placeholders and are filled in below.
                    sqlCmd.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart,  dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge,   dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat,   dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam,  ISNULL(dbo.SpeedInvoice.TotalVazn, 0.0) AS TotalVazn   FROM dbo.SpeedInvoice INNER JOIN  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId  WHERE (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlda = new SqlDataAdapter(sqlCmd))
                        {
                            sqlda.SelectCommand = sqlCmd;
                            // A CommandTimeout of 0 removes the time limit, so a slow query blocks
                            // the UI thread until it finishes.
                            sqlda.SelectCommand.CommandTimeout = 0;
                            sqlda.Fill(speedInvoiceS_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Only the first header row is used; the query is filtered by primary key, so at most
            // one row is expected.
            DateTime miladiDate = Convert.ToDateTime(speedInvoiceS_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string startTime = Convert.ToString(speedInvoiceS_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            string text = this.m_CommonDA.MiladiToShamsi(miladiDate);
            // The fixed offsets assume MiladiToShamsi returns the pattern yyyy?MM?dd with one
            // separator between parts. Year, month and day are taken at positions 0, 5 and 8.
            string year = text.Substring(0, 4);
            string month = text.Substring(5, 2);
            string day = text.Substring(8, 2);
            string invoiceIdText = SpeedInvoiceId.ToString();
            string hour = startTime.Substring(0, 2);
            string minute = startTime.Substring(3, 2);
            string second = startTime.Substring(6, 2);
            string timeText = hour + minute + second;
            // Barcode text is the Shamsi date, then the start time's digits taken from positions
            // 0, 3 and 6 (so HH:mm:ss), then the invoice id with no padding. For example, date
            // yyyy/MM/dd, time HH:mm:ss and id 57 give yyyyMMddHHmmss57, so the length varies with
            // the id.
            string value = year + month + day + timeText + invoiceIdText;
            speedInvoiceS_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = value;
            // The Kalam value from m_KalamDA is written into the header row for the report to
            // print.
            string kalam = this.m_KalamDA.GetKalam();
            speedInvoiceS_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = kalam;
            // The customer id from the header drives the second query, so the header must load
            // first.
            int customerId = Convert.ToInt32(speedInvoiceS_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandType = CommandType.Text;
                    // Mandeh comes back as a 0.0 placeholder, and the LEFT JOIN with ISNULL keeps
                    // customers without a city, with empty state and city names.
                    sqlCmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Parameters.AddWithValue("@CustomerId", customerId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlda = new SqlDataAdapter(sqlCmd))
                        {
                            sqlda.SelectCommand = sqlCmd;
                            sqlda.SelectCommand.CommandTimeout = 0;
                            sqlda.Fill(speedInvoiceS_DataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // The account balance is computed by m_CustomerDA and replaces the placeholder. The
            // code assumes the customer query returned a row.
            decimal mandehHesab = this.m_CustomerDA.RetMandehHesab(customerId);
            speedInvoiceS_DataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = mandehHesab;

            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandType = CommandType.Text;
                    // All joins except the UOM alias are INNER, so an item whose warehouse,
                    // product-warehouse link, group or unit row is missing is left out of the
                    // result. JozPrice, UnitMoadel, UnitPriceAfterDiscount and TimeWork are
                    // placeholders computed in the loop below.
                    sqlCmd.CommandText = " SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM,    dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez,    dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork,     0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount ,ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh,ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent,  ISNULL(dbo.SpeedInvoiceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceItem.FewBox, 0) AS FewBox  FROM dbo.SpeedInvoiceItem INNER JOIN   dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId  Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) ";
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlda = new SqlDataAdapter(sqlCmd))
                        {
                            sqlda.SelectCommand = sqlCmd;
                            sqlda.SelectCommand.CommandTimeout = 0;
                            sqlda.Fill(speedInvoiceS_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Derives per-row display values from Few (quantity), FewInUOM (base units per sales
            // unit), Price and DiscountValue. Decimal division throws on a zero FewInUOM or Few
            // instead of producing infinity.
            for (int i2 = 0; i2 < speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i2++)
            {
                decimal few = Convert.ToDecimal(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["Price"]);
                decimal discountValue = Convert.ToDecimal(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["DiscountValue"]);
                decimal maliat = Convert.ToDecimal(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["Maliat"]);
                decimal avarez = Convert.ToDecimal(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["Avarez"]);
                // UnitMoadel is the total in base units with the unit name, formatted by
                // FixedMyNumber. For example, Few 2 and FewInUOM 12 give 24 followed by a space
                // and BaseUOMName.
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["UnitMoadel"] = this.m_CommonDA.FixedMyNumber(Convert.ToString(few * FewInUOM)) + " " + BaseUOMName;
                // Price per base unit: Price 1200 with FewInUOM 12 gives JozPrice 100.
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["JozPrice"] = price / FewInUOM;
                // DiscountValue is spread over the quantity: Price 1000, DiscountValue 300 and Few
                // 3 give 1000 − 100 = 900.
                speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["UnitPriceAfterDiscount"] = (price  - discountValue/few);
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string firstTime = Convert.ToString(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["FirstTime"]);
                    string endTime = Convert.ToString(speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["EndTime"]);
                    if (firstTime == "" || endTime == "")
                    {
                        speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["TimeWork"] = "";
                    }
                    else
                    {
                        // TimeWork is minutes of work times quantity. FirstTime 10:00 and EndTime
                        // 11:30 with Few 2 give 60 × 2 × 1.5 = 180. Blank times leave TimeWork
                        // empty.
                        TimeSpan t1 = TimeSpan.Parse(firstTime);
                        TimeSpan t2 = TimeSpan.Parse(endTime);
                        TimeSpan t3 = t2 - t1;
                        string twc2 = this.m_CommonDA.FixedMyNumber((60m * few * (decimal)t3.TotalHours).ToString());
                        // An end time earlier than the start time is treated as crossing midnight.
                        // Both times are rebuilt as DateTimes, with the end on the next day, and
                        // the earlier negative result is replaced. For example, 23:00 to 01:00
                        // with Few 1 gives 120. This rebuild reads hours and minutes at positions
                        // 0 and 3 and drops the seconds.
                        if (t2 < t1)
                        {
                            DateTime now = DateTime.Now;
                            DateTime d1 = now.AddDays(1);
                            DateTime d2 = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(firstTime.Substring(0, 2)), Convert.ToInt32(firstTime.Substring(3, 2)), 0);
                            DateTime d3 = new DateTime(d1.Year, d1.Month, d1.Day, Convert.ToInt32(endTime.Substring(0, 2)), Convert.ToInt32(endTime.Substring(3, 2)), 0);
                            // The next-day date comes from DateTime.Now only to anchor the two
                            // clock times; only the difference is used.
                            twc2 = this.m_CommonDA.FixedMyNumber((60m * few * (decimal)d3.Subtract(d2).TotalHours).ToString());
                        }
                        speedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i2]["TimeWork"] = twc2;
                    }
                }
            }
            DataRow adjustmentRow;

            // Exactly one adjustments row is added per invoice. Models 1, 2 and 3 from
            // m_SpeedInvoiceAdjustmentDA go to the Service, Afzoodeh and Discount columns, in that
            // order.
            adjustmentRow = speedInvoiceS_DataSet.Tables["اضافات و کسورات فاکتور"].NewRow();
            decimal speesInvoiceServiceAmount = this.m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal speedInvoiceImpartAmount = this.m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal speedInvoiceDiscountAmount = this.m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            adjustmentRow["SpeedInvoiceId"] = SpeedInvoiceId;
            adjustmentRow["Service"] = speesInvoiceServiceAmount;
            adjustmentRow["Afzoodeh"] = speedInvoiceImpartAmount;
            adjustmentRow["Discount"] = speedInvoiceDiscountAmount;
            speedInvoiceS_DataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(adjustmentRow);
            return speedInvoiceS_DataSet;
        }
        /// <summary>
        /// This prints the receipt slip, as many copies as the ForFishPrintingFewPrint setting gives.
        /// It does nothing when that count is 0, and nothing when the invoice has no items.
        /// </summary>
        private void PrintMyForFishPrinting(int SpeedInvoiceId)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // The copy count is a global print setting from m_InvoicePrintSettingDA, not a
            // per-machine one, while the direct-print flag and printer name below are per machine.
            int fewPrint = m_InvoicePrintSettingDA.GetIdByName("ForFishPrintingFewPrint");
            if (fewPrint == 0)
                return;
            string temp1 = "ForFishPrintingDirectPrint";
            bool printDirect = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), temp1);
            // If no receipt-slip printer is set for this machine, it falls back to the machine's
            // DefaultPrinterName, which may also be empty.
            string defaultPrintName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultForFishPrintingPrinterName");
            if (defaultPrintName == "")
                defaultPrintName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // A null DataSet ends the method, as does a zero copy count above, before any report
            // work is done.
            stiDataSet.ForFishPrinting_DataSet forFishPrintingDataSet = this.GetForFishPrintingGridDtos(SpeedInvoiceId);
            if (forFishPrintingDataSet == null)
                return;
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                forFishPrintingDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                forFishPrintingDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                forFishPrintingDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                forFishPrintingDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }

            if (forFishPrintingDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count == 0)
                return;

            string temp2 = "ForFishPrinting_RepDefaultName";
            string repName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), temp2);
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // The saved design is under ForFishPrinting; otherwise the built-in
            // stiReport_ForFishPrinting is used. The data is registered as the receipt-slip table
            // rather than the invoice table.
            if (repName != "" && repName != this.m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName("ForFishPrinting", repName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport stimulsoftReport = new Stimulsoft.Report.StiReport();
                stimulsoftReport.Load(stiUserReportDATA.StiReportFileStream);
                stimulsoftReport.ReportName = this.Text;
                if (printDirect)
                {
                    stimulsoftReport.PrinterSettings.PrinterName = defaultPrintName;
                }
                stimulsoftReport.Compile();
                stimulsoftReport.RegData("جدول اطلاعات فیش فاکتور", forFishPrintingDataSet);
                stimulsoftReport.Render();
                stimulsoftReport.Dictionary.Synchronize();
                if (printDirect)
                {
                    // Only direct printing uses fewPrint and the chosen printer, with no print
                    // dialog.
                    stimulsoftReport.Print(false, (short)fewPrint);
                }
                else
                {
                    // The preview is modal but, unlike PrintMyInvoiceS, not owned by this form,
                    // and the copy count is not applied.
                    stimulsoftReport.Show(true);
                }
                return;
            }
            
            this.stiReport_ForFishPrinting.ReportName = this.Text;
            try
            {
                if (printDirect)
                {
                    this.stiReport_ForFishPrinting.PrinterSettings.PrinterName = defaultPrintName;
                }
                this.stiReport_ForFishPrinting.Compile();
                this.stiReport_ForFishPrinting.RegData("جدول اطلاعات فیش فاکتور", forFishPrintingDataSet);
                this.stiReport_ForFishPrinting.Render();
                this.stiReport_ForFishPrinting.Dictionary.Synchronize();
                if (printDirect)
                {
                    this.stiReport_ForFishPrinting.Print(false, (short)fewPrint);
                }
                else
                {
                    this.stiReport_ForFishPrinting.Show(true);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                base.Close();
            }
        }
    }
}
