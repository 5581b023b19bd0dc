/*
 * Prints a payment receipt for the current invoice through Stimulsoft reports, and handles several
 * grid and form events of the invoice form. PrintMyInvoiceResid first builds a dataset of the
 * voucher's checks with GetInvoiceFResidGridDtos. It then reads per-machine settings keyed by the
 * lowercased host name. With those it either loads a layout the user saved or uses the form's
 * built-in stiReport_InvoiceFResid, sets the report variables, and prints or previews. The other
 * handlers delete a grid row by rebuilding the bound list, confirm closing a new invoice and drop
 * its autosave record, attach serials to a row, work out a row's surplus or shortage against a
 * product order, recompute a product's average purchase price from its invoices, and open a
 * customer ledger report. They share form state such as my_InvoiceDATA, the list bound to
 * gridControl1, NewMode and InvoiceAutoSaveId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Net;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using System.Media;
using System.Net.Http;
using RestSharp;

using Stimulsoft.Report;
using System.Data.SqlClient;
using System.Globalization;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Both branches fill the same report variables in the same order. A saved layout is
        /// handled first and returns early; otherwise the built-in component is used. Only the
        /// built-in branch is wrapped in try/catch, and a failure there closes the whole form.
        /// </summary>
        private void PrintMyInvoiceResid(InvoiceData myInvoicePrint)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);

            // The check dataset is built before the branch is chosen, so both layouts register the
            // same data.
            stiDataSet.InvoiceFResid_DataSet m_InvoiceFResidDataSet = GetInvoiceFResidGridDtos(myInvoicePrint);

            // Per-machine settings are looked up by the trimmed, lowercased host name, so each PC
            // keeps its own layout choice, print mode and printer.
            String ReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFResid_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            Boolean DirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFResidDirectPrint");
            // FewPrint is the number of copies for direct printing. A stored value of 0 becomes 1,
            // so at least one copy is sent.
            int FewPrint = m_InvoicePrintSettingDA.GetIdByName("DefaultInvoiceFResidFewPrint");
            if (FewPrint==0) FewPrint = 1;

            String PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceFResidPrinterName");
            // An empty receipt printer name falls back to the machine's general default printer
            // name.
            if (PrinterName == "") PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            // A non-empty name other than the one marking the built-in design selects a layout
            // saved in the database. Anything else falls through to stiReport_InvoiceFResid.
            if (ReportName != "" && ReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myReport = m_StiUserReportDA.GetByReportName("InvoiceFResid", ReportName);

                // The saved layout named in the settings could not be found. The form is
                // re-enabled and nothing is printed.
                if (myReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A fresh StiReport is created for each print, so nothing from a previous receipt
                // carries over into this one.
                StiReport rep = new StiReport();
                var N2 = myInvoicePrint.theSanad.SanadNumber1;
                String strNo2 = N2.ToString();
                // The voucher number shows its second part only when that part is positive. For
                // example, SanadNumber1 = 125 and SanadNumber2 = 3 give "125/3", while
                // SanadNumber2 = 0 gives "125".
                if (myInvoicePrint.theSanad.SanadNumber2 > 0) strNo2 = strNo2 + @"/" + myInvoicePrint.theSanad.SanadNumber2;
                rep.ReportName = Text + @"- سند شماره " + strNo2;

                rep.Load(myReport.StiReportFileStream);
                // The printer is set only for direct printing and before Compile. Preview mode
                // leaves the layout's own printer setting unchanged.
                if (DirectPrint == true) rep.PrinterSettings.PrinterName = PrinterName;
                // The variables below are assigned after Compile, on the compiled report, and
                // before Render uses them.
                rep.Compile();




                rep["SanadNumber"] = strNo2;
                rep["SanadDate"] = m_CommonDA.MiladiToShamsi(myInvoicePrint.theSanad.SanadDate);
                rep["SanadTime"] = myInvoicePrint.theSanad.SanadTime;
                rep["Comment"] = myInvoicePrint.theSanad.Comment;
                rep["Naghd"] = myInvoicePrint.FNaghd;
                rep["Cart"] = myInvoicePrint.FCart;
                // Both kinds of check amount are combined into one printed Check value.
                rep["Check"] = myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                rep["Takhfif"] = myInvoicePrint.TotalDiscount;
                rep["Ezafat"] = myInvoicePrint.TotalCharge;


                // The received or paid total includes Bon, which has no variable of its own, and
                // leaves out discount and charge. For example, FNaghd 1000 + Bon 200 + FCart 300 +
                // FCheck 500 + FCheckKharji 0 gives 2000.
                Decimal Mablagh = myInvoicePrint.FNaghd + myInvoicePrint.Bon + myInvoicePrint.FCart + myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;

                // The amount is turned into text with the invariant culture, so the decimal
                // separator is '.' before FixedMyNumber formats it. The unit text comes from the
                // invoice print settings.
                String Sharh = "مبلغ " + m_CommonDA.FixedMyNumber(Mablagh.ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
                // Types F, X and R share one phrasing, and K and Y share another. Each adds the
                // configured customer title, the customer's first and last name, and the invoice
                // number. Any other type leaves Sharh as just the amount and unit.
                switch (myInvoicePrint.InvoiceType)
                {
                    case 'F':
                        Sharh += "از ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور فروش شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر دریافت شد";
                        break;
                    case 'X':
                        Sharh += "از ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور برگشت از خرید شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر دریافت شد";
                        break;
                    case 'K':
                        Sharh += "به ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور خرید شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر پرداخت شد";
                        break;
                    case 'Y':
                        Sharh += "به ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور برگشت از فروش شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر پرداخت شد";
                        break;
                    case 'R':
                        Sharh += "از ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور فروش رستوران شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر دریافت شد";
                        break;
                }

                rep["Sharh"] = Sharh;
                rep["Comment"] = myInvoicePrint.theSanad.Comment;

                // The balance flag is read from the software settings, not the per-machine ones,
                // on every print. It is stored in the form field showMandehInResid and also passed
                // to the layout.
                showMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                rep["ShowMandehInResid"] = showMandehInResid;
                if (showMandehInResid)
                {
                    // A balance of zero or more uses the first wording. A negative balance uses
                    // the second wording with its absolute value; for example, -150 is printed as
                    // 150.
                    Decimal Mandeh = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);
                    String MandehSharh = @"مانده حساب ";
                    if (Mandeh >= 0)
                    {
                        MandehSharh = MandehSharh + "بدهکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Mandeh.ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                    }
                    else
                    {
                        MandehSharh = MandehSharh + "بستانکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Math.Abs(Mandeh).ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                    }
                    rep["Mandeh"] = MandehSharh;
                }
                else
                {
                    // When the balance is hidden, the variable is still set, to an empty string,
                    // so the layout always receives a value.
                    rep["Mandeh"] = "";
                }

                // The receipt shows the user name from the invoice data, not necessarily the user
                // currently logged in.
                rep["UserName"] = myInvoicePrint.theUsers.UserName;

                // The dataset is registered under the data source name the layouts refer to. Its
                // check table was filled under the table name used in GetInvoiceFResidGridDtos.
                rep.RegData("اطلاعات رسید", m_InvoiceFResidDataSet);

                rep.Render();

                rep.Dictionary.Synchronize();

                if (DirectPrint == true)
                {
                    // Print(false, ...) sends the report without a print dialog. The copy count is
                    // converted to Int16, so it must fit that range.
                    rep.Print(false, Convert.ToInt16(FewPrint));
                }
                else
                {
                    // Show(true) opens the preview modally.
                    rep.Show(true);
                }
                // Returning here keeps the built-in layout from also being printed.
                return;
            }

            // default sti form
            var N1 = myInvoicePrint.theSanad.SanadNumber1;
            String strNo1 = N1.ToString();
            if (myInvoicePrint.theSanad.SanadNumber2 > 0) strNo1 = strNo1 + @"/" + myInvoicePrint.theSanad.SanadNumber2;
            // stiReport_InvoiceFResid is a form-level component reused on every print, so its name
            // and printer are set again each time.
            this.stiReport_InvoiceFResid.ReportName = Text + @"- سند شماره " + strNo1;
            // Every exception in the built-in path, from compiling through printing, is shown as a
            // message and then closes the form.
            try
            {
                // As in the saved-layout branch, the printer is assigned only for direct printing
                // and before Compile.
                if (DirectPrint == true) this.stiReport_InvoiceFResid.PrinterSettings.PrinterName = PrinterName;
                this.stiReport_InvoiceFResid.Compile();
                this.stiReport_InvoiceFResid["SanadNumber"] = strNo1;
                this.stiReport_InvoiceFResid["SanadDate"] = m_CommonDA.MiladiToShamsi(myInvoicePrint.theSanad.SanadDate);
                this.stiReport_InvoiceFResid["SanadTime"] = myInvoicePrint.theSanad.SanadTime;
                this.stiReport_InvoiceFResid["Comment"] = myInvoicePrint.theSanad.Comment;
                this.stiReport_InvoiceFResid["Naghd"] = myInvoicePrint.FNaghd;
                this.stiReport_InvoiceFResid["Cart"] = myInvoicePrint.FCart;
                this.stiReport_InvoiceFResid["Check"] = myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                this.stiReport_InvoiceFResid["Takhfif"] = myInvoicePrint.TotalDiscount;
                this.stiReport_InvoiceFResid["Ezafat"] = myInvoicePrint.TotalCharge;


                // The total and the wording below follow the same rules as in the saved-layout
                // branch above.
                Decimal Mablagh = myInvoicePrint.FNaghd + myInvoicePrint.Bon + myInvoicePrint.FCart + myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;

                String Sharh = "مبلغ " + m_CommonDA.FixedMyNumber(Mablagh.ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
                switch (myInvoicePrint.InvoiceType)
                {
                    case 'F':
                        Sharh += "از ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور فروش شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر دریافت شد";
                        break;
                    case 'X':
                        Sharh += "از ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور برگشت از خرید شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر دریافت شد";
                        break;
                    case 'K':
                        Sharh += "به ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور خرید شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر پرداخت شد";
                        break;
                    case 'Y':
                        Sharh += "به ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور برگشت از فروش شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر پرداخت شد";
                        break;
                    case 'R':
                        Sharh += "از ";
                        Sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Sharh += " ";
                        Sharh = Sharh + myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName + "بابت فاکتور فروش رستوران شماره " + myInvoicePrint.InvoiceNumber + " به شرح زیر دریافت شد";
                        break;
                }

                this.stiReport_InvoiceFResid["Sharh"] = Sharh;
                this.stiReport_InvoiceFResid["Comment"] = myInvoicePrint.theSanad.Comment;

                // The balance line is built from the software setting and the customer's current
                // account balance, using the same sign rule as above.
                showMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                this.stiReport_InvoiceFResid["ShowMandehInResid"] = showMandehInResid;
                if (showMandehInResid == true)
                {
                    Decimal Mandeh = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);

                    String MandehSharh = @"مانده حساب ";
                    if (Mandeh >= 0)
                    {
                        MandehSharh = MandehSharh + "بدهکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Mandeh.ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                    }
                    else
                    {
                        MandehSharh = MandehSharh + "بستانکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Math.Abs(Mandeh).ToString(CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                    }
                    this.stiReport_InvoiceFResid["Mandeh"] = MandehSharh;
                }
                else
                {
                    this.stiReport_InvoiceFResid["Mandeh"] = "";
                }

                this.stiReport_InvoiceFResid["UserName"] = myInvoicePrint.theUsers.UserName;

                // The same check dataset built at the start of the method is registered under the
                // same data source name as in the other branch.
                this.stiReport_InvoiceFResid.RegData("اطلاعات رسید", m_InvoiceFResidDataSet);



                this.stiReport_InvoiceFResid.Render();

                this.stiReport_InvoiceFResid.Dictionary.Synchronize();

                if (DirectPrint == true)
                {
                    // Copies and dialog behavior match the saved-layout branch.
                    this.stiReport_InvoiceFResid.Print(false, Convert.ToInt16(FewPrint));
                }
                else
                {
                    this.stiReport_InvoiceFResid.Show(true);
                }
            }
            catch (Exception thisException)
            {
                XtraMessageBox.Show(thisException.Message);
                Close();
            }
        }

        /// <summary>
        /// Returns a typed dataset whose check table lists every check attached to the invoice's
        /// voucher, with its bank name. If the query fails, the error is shown and the dataset is
        /// returned with an empty table, so printing still goes ahead.
        /// </summary>
        private stiDataSet.InvoiceFResid_DataSet GetInvoiceFResidGridDtos(InvoiceData myInvoicePrint)
        {
            stiDataSet.InvoiceFResid_DataSet m_InvoiceFResidDataSet = new stiDataSet.InvoiceFResid_DataSet();
            using (SqlConnection sqlconn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlcomm = new SqlCommand())
                {
                    sqlcomm.Connection = sqlconn;

                    sqlcomm.CommandType = CommandType.Text;
                    // Sanad, SanadIndex and Users are inner-joined, so a voucher whose user row is
                    // missing gives no rows. Check and Banks are left-joined, but the filter
                    // CheckId > 0 keeps only index rows that carry a check.
                    sqlcomm.CommandText = "" +
                                          "SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber,  dbo.[Check].BranchName,dbo.[Check].BranchNumber,dbo.[Check].CheckNumber, dbo.[Check].SarresidDate,  dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].CheckId " +
                                          "FROM         dbo.Sanad INNER JOIN " +
                                          "  dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN " +
                                          "  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
                                          "  dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN " +
                                          "  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " +
                                          "  WHERE     (dbo.Sanad.SanadId = @SanadId) AND (dbo.SanadIndex.CheckId > 0) ";

                    sqlcomm.Parameters.Clear();
                    // The voucher id is passed as a parameter rather than pasted into the SQL
                    // text.
                    sqlcomm.Parameters.AddWithValue("@SanadId", myInvoicePrint.SanadId);

                    try
                    {
                        sqlconn.Open();

                        using (SqlDataAdapter adapter = new SqlDataAdapter(sqlcomm))
                        {
                            //Sql adapter
                            adapter.SelectCommand = sqlcomm;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // The table name given here must match the table the typed dataset and
                            // the report layouts use for checks.
                            adapter.Fill(m_InvoiceFResidDataSet, "جدول چک");
                        }
                    }
                    catch (Exception thisExeption)
                    {
                        XtraMessageBox.Show(this, thisExeption.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return m_InvoiceFResidDataSet;
        }

        #region Event

        /// <summary>
        /// When the kit string contains "MazadKasri" at a position after the first character and
        /// the row has both a warehouse and a product, sets the row's surplus (Mazad) and shortage
        /// (Kasri) and its running balance for that customer and product. In every other case the
        /// row is returned unchanged.
        /// </summary>
        private InvoiceXItemGrid_DapperDATA CheckMazadKasriColumn(InvoiceXItemGrid_DapperDATA _myrow)
        {
            InvoiceXItemGrid_DapperDATA myrow = _myrow;
            if ((SplashForm._Kit.IndexOf("MazadKasri") > 0) && (myrow.AnbarId > 0) && (myrow.ProductId > 0))
            {
                if (myrow.ProductOrderId > 0)
                {
                    ProductOrderDATA myPo = m_ProductOrderDA.GetProductOrderSimpleById(myrow.ProductOrderId);

                    Decimal totalTahvilPayam = 0;
                    // All items of the linked product order that have the same product are added
                    // up in base units (Few × FewInUOM).
                    for (int i = 0; i < myPo.TheProductOrderItemGrid_Dapper.Count; i++)
                    {
                        if (myrow.ProductId == myPo.TheProductOrderItemGrid_Dapper[i].ProductId)
                        {
                            totalTahvilPayam = totalTahvilPayam + (myPo.TheProductOrderItemGrid_Dapper[i].Few * myPo.TheProductOrderItemGrid_Dapper[i].FewInUOM);
                        }
                    }

                    // The row's base quantity minus the ordered quantity gives the result. For
                    // example, Few 10 × FewInUOM 12 = 120 against 100 ordered gives Mazad 20.
                    // Against 130 ordered it gives Kasri 10, and against 120 both are 0.
                    Decimal maxSales = (myrow.Few * myrow.FewInUOM) - totalTahvilPayam;
                    if (maxSales > 0)
                    {
                        myrow.Mazad = maxSales;
                        myrow.Kasri = 0;
                    }
                    else if (maxSales < 0)
                    {
                        myrow.Mazad = 0;
                        myrow.Kasri = Math.Abs(maxSales);
                    }
                    else
                    {
                        myrow.Mazad = 0;
                        myrow.Kasri = 0;
                    }
                }
                else
                {
                    // Without a linked product order, the whole base quantity of the row counts as
                    // Mazad.
                    Decimal totalTahvilPayam = 0;
                    Decimal maxSales = (myrow.Few * myrow.FewInUOM) - totalTahvilPayam;

                    myrow.Mazad = maxSales;
                    myrow.Kasri = 0;
                }


                // The balance lookup uses the invoice's CustomerId but runs only when a customer
                // object is loaded on the invoice. Otherwise the balance is 0.
                if (my_InvoiceDATA.theCustomer != null)
                {
                    Int32 CustomerIdIsh = my_InvoiceDATA.CustomerId;
                    Int32 ProductIdIsh = myrow.ProductId;
                    Decimal resMazadKasri = m_ProductDA.RetMandehOfMazadKasri(CustomerIdIsh, ProductIdIsh);
                    myrow.MandehOfMazadKasri = resMazadKasri;
                }
                else
                {
                    myrow.MandehOfMazadKasri = 0;
                }
            }

            return myrow;
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Closing is let through without a prompt when the form is being restored, when the lock
        /// forces it, and for invoices that are not new. For a new invoice, Yes deletes the
        /// autosave record and resets the autosave state, and No cancels the close.
        /// </summary>
        private void InvoiceXForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick || myLockForm.forceclose == true) return;

            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;

                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Removes the focused row only when it is a real data row, not the auto-filter row or a
        /// group row. The per-machine QuestionBeforDel setting decides whether the user is asked
        /// first.
        /// </summary>
        private void myDelOneRow()
        {
            int rowHandle = gridView1.FocusedRowHandle;

            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, @" آیا از حذف سطر مربوطه مطمئن هستید ؟", @" ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // RemoveAt takes the focused row handle's list index.
                        var source = (gridControl1.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();
                        source.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));
                        // The shortened copy is stored on the invoice and bound to the grid, so
                        // both refer to the same list afterwards.
                        my_InvoiceDATA.TheInvoiceXItemGridByDapper = source;
                        gridControl1.DataSource = source;
                        gridControl1.ForceInitialize();
                        // Focus goes back to the same handle, which now points at the row that
                        // followed the deleted one.
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);
                    }
                }
                else
                {
                    // Same removal steps as above, without asking for confirmation.
                    var source = (gridControl1.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();
                    source.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));
                    my_InvoiceDATA.TheInvoiceXItemGridByDapper = source;
                    gridControl1.DataSource = source;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = rowHandle;
                    gridView1.SelectRow(rowHandle);
                }
            }
        }

        /// <summary>
        /// Opens the serial picker for the focused row with the row's current serials and the
        /// selected customer. A customer must be chosen first, or the picker is not opened.
        /// </summary>
        private void repositoryItemButtonEdit_ProductSerial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit editor = sender as ButtonEdit;
            if (editor == null) return;

            int rowHandle = gridView1.FocusedRowHandle;

            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowHandle)) return;
            InvoiceXItemGrid_DapperDATA myrow = gridView1.GetRow(rowHandle) as InvoiceXItemGrid_DapperDATA;
            if (myrow == null) return;

            Int32 CustomerIdId = 0;

            if (lookUpEdit_Customer.EditValue != null)
            {
                CustomerIdId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا نام طرف حساب را مشخص نمایید");
                return;
            }

            Product_SerialList mysrl = new Product_SerialList(my_InvoiceDATA.InvoiceId, CustomerIdId, myInvoiceType, myrow.AnbarId, myrow.ProductId, NewMode, myrow.TheProduct_SerialList);
            if (mysrl.ShowDialog() == DialogResult.OK)
            {
                myrow.TheProduct_SerialList = mysrl.Product_Serial_Data;
                String Serialha = "";
                for (int i = 0; i < myrow.TheProduct_SerialList.Count; i++)
                {
                    // Each chosen serial is read again from the database. A single inactive serial
                    // clears the row's whole list and leaves the cell text unchanged.
                    var curSerail = m_Product_SerialDA.GetByIdByDapper(myrow.TheProduct_SerialList[i].Product_SerialId);
                    if (curSerail.IsActive == false)
                    {
                        myrow.TheProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال انتخاب شده غیر فعال است\nسریال = " + curSerail.ProductSerial);
                        return;
                    }
                    Serialha = Serialha + myrow.TheProduct_SerialList[i].ProductSerial + " , ";
                }
                // The separator is " , ", so removing the last two characters leaves one trailing
                // space. For example, serials A and B give "A , B , ", which becomes "A , B ". The
                // text is then cut to at most 500 characters.
                if (Serialha.Length > 0) Serialha = Serialha.Substring(0, Serialha.Length - 2);
                if (Serialha.Length > 500)
                    Serialha = Serialha.Substring(0, 500);

                editor.EditValue = Serialha;
            }
        }

        /// <summary>
        /// Recomputes a product's average purchase price as a weighted average. It starts from the
        /// first stock at the first purchase price, then adds type-K invoice lines and subtracts
        /// all other lines returned by TotalInvoiceKX_UnlimitDateTime.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            Decimal totalExist = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            Decimal totalPrice = _Mypro.FirstPurchasePrice * totalExist;

            DataSet S1 = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no such invoices, the average is set only if there are also no T or J
            // production records. It then equals FirstPurchasePrice, or 0 when the first stock is
            // 0, because 0 / 1 = 0.
            if (S1.Tables["Invoice"].Rows.Count == 0)
            {
                if (totalExist == 0)
                {

                    totalExist = 1;
                    totalPrice = 0;
                }

                Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();

                DataSet S2 = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet S3 = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);

                if (S2.Tables["Invoice_Tolid"].Rows.Count == 0 && S3.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (totalPrice / totalExist));
                }
            }
            else
            {
                Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();

                for (int FSRow = 0; FSRow < S1.Tables["Invoice"].Rows.Count; FSRow++)
                {
                    Decimal totalRow = 0;
                    Decimal fewRow = 0;

                    Decimal ConvertionFactor = 1;
                    // The unit conversion factor defaults to 1 when the product has no record for
                    // the line's unit (Pro_UOMId is 0).
                    Pro_UOMDATA myPro_UOM = m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(S1.Tables["Invoice"].Rows[FSRow]["ProductId"]), Convert.ToInt32(S1.Tables["Invoice"].Rows[FSRow]["UOMId"]));

                    if (myPro_UOM.Pro_UOMId == 0)
                    {
                        ConvertionFactor = 1;
                    }
                    else
                    {
                        ConvertionFactor = myPro_UOM.ConvertionFactor;
                    }


                    // A line's value is Few × (price − DiscountValue / Few) / factor, which is the
                    // quantity times the price net of its per-unit discount. For example, Few 5,
                    // price 120, discount 50 and factor 1 give 5 × 110 = 550.
                    totalRow = ((Convert.ToDecimal(S1.Tables["Invoice"].Rows[FSRow]["Few"]) *
                                ((Convert.ToDecimal(S1.Tables["Invoice"].Rows[FSRow]["price"]) - (Convert.ToDecimal(S1.Tables["Invoice"].Rows[FSRow]["DiscountValue"]) / Convert.ToDecimal(S1.Tables["Invoice"].Rows[FSRow]["Few"])))) / ConvertionFactor));
                    fewRow = Convert.ToDecimal(S1.Tables["Invoice"].Rows[FSRow]["Few"]);
                    // A type-K line adds its value and quantity, and any other type subtracts
                    // them. For example, first stock 10 at 100 (total 1000) plus the K line above
                    // gives 1550 / 15 ≈ 103.33.
                    if (S1.Tables["Invoice"].Rows[FSRow]["InvoiceType"].ToString() == "K")
                    {
                        totalPrice = totalPrice + totalRow;
                        totalExist = totalExist + fewRow;
                    }
                    else
                    {
                        totalPrice = totalPrice - totalRow;
                        totalExist = totalExist - fewRow;
                    }
                }

                // A net quantity of 0 is replaced by 1 with a price of 0, so the stored average
                // becomes 0 instead of dividing by zero.
                if (totalExist == 0)
                {
                    totalExist = 1;
                    totalPrice = 0;
                }

                // Both totals are made positive before dividing, so a negative net stock or value
                // still gives a non-negative average.
                totalPrice = Math.Abs(totalPrice);
                totalExist = Math.Abs(totalExist);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (totalPrice / totalExist));

            }

            S1 = null;
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Opens the ledger report for the selected customer only if the user has the MoienCustomer
        /// right or is a supervisor. It opens as an MDI child of the active form when
        /// viewInMdiParent is set, and as a modal dialog otherwise. The second constructor argument
        /// tells the report which mode it is in.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                if (HomePageForm.CurrentUser_Data.MoienCustomer || HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    try
                    {
                        if (viewInMdiParent)
                        {
                            MoienOfCustomer_PreviewReport myForm = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), true)
                            {
                                MdiParent = ActiveForm
                            };
                            myForm.Show();
                        }
                        else
                        {
                            MoienOfCustomer_PreviewReport myForm = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), false);
                            myForm.ShowDialog();
                        }
                    }
                    catch (Exception thisExeption)
                    {
                        // Errors while opening the report are shown as a message and the invoice
                        // form stays open.
                        XtraMessageBox.Show(this, thisExeption.Message);
                    }
                }
            }
        }
        #endregion //Event 
    }
}
