/*
 * Prints the customer's number-and-table slip for a speed invoice through a Stimulsoft report.
 * PrintPaperOfCustomer loads the invoice and builds its kitchen dataset. It reorders the invoice
 * table, reads the copy count and target kitchen from software settings, then hands off to
 * SetPrintPaperOfCustomer. SetPrintPaperOfCustomer and JustPrintInvoiceNumber pick a layout from a
 * per-machine default: a named user report loaded from storage, or else the form's built-in
 * stiReport_KitchenJustPrintInvoiceNumber. They differ only in that the first passes an explicit
 * copy count to Print.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Net.Http;
using RestSharp;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm
    {
        /// <summary>
        /// چاپ کاغذ شماره و میز مشتری
        /// </summary>
        /// <param name="_SpeedInvoiceId"></param>
        private void PrintPaperOfCustomer(int _SpeedInvoiceId)
        {
            SpeedInvoiceDATA speedinvoicedata = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);
            Kitchen_DataSet ds = GetGridKithenDtos(speedinvoicedata);
            // An empty invoice table means there is nothing to print, so this returns silently
            // before any setting is read or message shown.
            if (ds.Tables["اطلاعات فاکتور"].Rows.Count == 0)
                return;
            // Sorting through a DataView and ToTable yields a new table ordered by PlaceId, then
            // KitchenId, which then replaces the unsorted one.
            DataView View = new DataView(ds.Tables["اطلاعات فاکتور"]);
            DataTable dt = new DataTable("اطلاعات فاکتور");
            View.Sort = " PlaceId  ASC , KitchenId ASC ";
            dt = View.ToTable().Copy();
            // DataTableCollection.Remove throws for an unknown name, hence the Contains guard;
            // removal must come before Add because a DataSet cannot hold two tables with the same
            // name.
            if (ds.Tables.Contains("اطلاعات فاکتور"))
                ds.Tables.Remove("اطلاعات فاکتور");
            ds.Tables.Add(dt);
            

            // The copy count is read through GetIdByName; a value of zero stops printing and
            // points the user to the restaurant settings.
            int fewPrint = m_SoftwareSettingDA.GetIdByName("FewPrintOfCustomerPaper");
            if (fewPrint == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nدر قسمت تنظیمات نرم افزار- رستوران - اندروید ، تعداد نسخه چاپ کاغذ شماره و میز مشتری صفر است");
                return;
            }



            int kitchenId = m_SoftwareSettingDA.GetIdByName("KitchenIdOfCustomerPaper");
          
            KitchenDATA kitchenDATA = m_KitchenDA.GetByIdByDapper(kitchenId);

            // A null kitchen means the configured kitchen id matched no record, so no printer is
            // known and printing stops.
            if (kitchenDATA == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nدر قسمت تنظیمات نرم افزار- رستوران - اندروید ، محل چاپ کاغذ شماره و میز مشتری مشخص نشده است");
                return;
            }
                       
           

            SetPrintPaperOfCustomer(ds, kitchenDATA.KitchenName, fewPrint, kitchenDATA.PrinterName);
            

        }


        
        private void SetPrintPaperOfCustomer(Kitchen_DataSet ds, string kitchenName, int fewPrint, string printerName)
        {
            // The layout choice is stored per computer, keyed by the host name trimmed and
            // lowercased so the lookup does not depend on its casing.
            string rep = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KitchenJustPrintInvoiceNumber_RepDefaultName");

            // Keeps the Stimulsoft designer from prompting to save the report.
            StiDesigner.DontAskSaveReport = true;
            #region rep != ""
            // An empty value or the default-design label falls through to the built-in report
            // below.
            if (rep != "" && rep != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("KitchenJustPrintInvoiceNumber", rep);
                // A null result means no stored report has this name any more; the form is
                // re-enabled and nothing is printed.
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                StiReport temp = new StiReport();
                temp.Load(stiUserReportDATA.StiReportFileStream);
                temp.ReportName = this.Text;
                temp.PrinterSettings.PrinterName = printerName;
                

                // The KitchenName variable and the dataset are applied after Compile so they reach
                // the compiled report instance that renders.
                temp.Compile();
                temp["KitchenName"] = kitchenName;
                temp.RegData("جدول اطلاعات آشپزخانه", ds);
                temp.Render(false);
                temp.Dictionary.Synchronize();
                // Print without a dialog, sending the configured copy count, cast to short as the
                // Print overload requires.
                temp.Print(false, (short)fewPrint);
                return;
            }
            #endregion

            stiReport_KitchenJustPrintInvoiceNumber.ReportName = this.Text;

            // Only the built-in path is guarded; any exception is shown and the whole form is
            // closed.
            try
            {
                stiReport_KitchenJustPrintInvoiceNumber.PrinterSettings.PrinterName = printerName;
              
                stiReport_KitchenJustPrintInvoiceNumber.Compile();
                stiReport_KitchenJustPrintInvoiceNumber["KitchenName"] = kitchenName;
                stiReport_KitchenJustPrintInvoiceNumber.RegData("جدول اطلاعات آشپزخانه", ds);
                stiReport_KitchenJustPrintInvoiceNumber.Render(false);
                stiReport_KitchenJustPrintInvoiceNumber.Dictionary.Synchronize();
                stiReport_KitchenJustPrintInvoiceNumber.Print(false, (short)fewPrint);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                Close();
                return;
            }
        }

        /// <summary>
        /// Same layout selection and print steps as SetPrintPaperOfCustomer, but without a copy
        /// count.
        /// </summary>
        private void JustPrintInvoiceNumber(Kitchen_DataSet ds, string kitchenName, string printerName)
        {

            string rep = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KitchenJustPrintInvoiceNumber_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;
            #region rep != ""
            if (rep != "" && rep != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("KitchenJustPrintInvoiceNumber", rep);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                StiReport temp = new StiReport();
                temp.Load(stiUserReportDATA.StiReportFileStream);
                temp.ReportName = this.Text;
                temp.PrinterSettings.PrinterName = printerName;


                temp.Compile();
                temp["KitchenName"] = kitchenName;
                temp.RegData("جدول اطلاعات آشپزخانه", ds);
                temp.Render(false);
                temp.Dictionary.Synchronize();
                // No copy count is passed, so the number of copies is left to the Print overload
                // and the loaded report.
                temp.Print(false);
                return;
            }
            #endregion

            stiReport_KitchenJustPrintInvoiceNumber.ReportName = this.Text;
            try
            {
                stiReport_KitchenJustPrintInvoiceNumber.PrinterSettings.PrinterName = printerName;
                stiReport_KitchenJustPrintInvoiceNumber.Compile();
                stiReport_KitchenJustPrintInvoiceNumber["KitchenName"] = kitchenName;
                stiReport_KitchenJustPrintInvoiceNumber.RegData("جدول اطلاعات آشپزخانه", ds);
                stiReport_KitchenJustPrintInvoiceNumber.Render(false);
                stiReport_KitchenJustPrintInvoiceNumber.Dictionary.Synchronize();
                stiReport_KitchenJustPrintInvoiceNumber.Print(false);
            }
            catch (Exception ex)
            {
                // As in SetPrintPaperOfCustomer, a failure on the built-in report closes the form
                // after showing the message.
                XtraMessageBox.Show(ex.Message);
                Close();
                return;
            }

        }
    }
}
