/*
 * Shows a settings form for printing the receipt of an invoice's document, then previews or prints
 * that receipt with Stimulsoft. The constructor loads per-host and shared settings into the check
 * boxes, the printer name and the copy count, and each control's change handler writes its value
 * straight back to storage. On confirm, GetGridDtos reads the document's cheque rows into an
 * InvoiceFResid_DataSet. The handler then picks either a saved user design named in the per-host
 * settings or the design built into the form, compiles it, fills its variables from myInvoicePrint
 * and the settings, registers the cheque data and renders it. Direct print sends the copies to the
 * chosen printer; otherwise a modal preview opens.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using System.Globalization;
using System.Net;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
// ReSharper disable once InconsistentNaming
    public partial class InvoiceFResid_PreviewReport : MyBase_PreviewReport
    {
        #region Fields (10)

        /// <summary>
        /// Invoice given to the constructor; its document, payments, customer and user fill the
        /// report variables, and its SanadId selects the cheque rows.
        /// </summary>
        private Welvevik.MODEL.DATA.InvoiceData myInvoicePrint;
        /// <summary>
        /// Settings stored per computer, always keyed by the lower-cased, trimmed host name: the
        /// direct-print flag, the printer names and the chosen design name.
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Shared print settings: the copy count, the money-unit text and the customer title placed
        /// in the receipt wording.
        /// </summary>
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Used only to fetch the customer's balance when that line is shown on the receipt.
        /// </summary>
        private Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.CityDA m_CityDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Loads a saved user report design by report kind and name.
        /// </summary>
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Loaded from the software setting at construction and refreshed from the check box on
        /// each print, so the report always gets the value on screen.
        /// </summary>
        private bool showMandehInResid;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceFResid_PreviewReport"/> class.
        /// </summary>
        /// <param name="my_InvoicePrint">My_ invoice print.</param>
        public InvoiceFResid_PreviewReport(InvoiceData my_InvoicePrint)
        {
            // Must run first: every line below sets controls and handlers that InitializeComponent
            // creates and wires.
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_CityDA = new CityDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();
            // This caption also becomes the start of the report name built in
            // simpleButton_Taeed_Click.
            Text = @"پیش نمایش رسید";
            myInvoicePrint = my_InvoicePrint;
            showMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
            // The CheckedChanged handler is already attached, so this assignment can raise it,
            // which writes the same value back to the software setting.
            checkEdit_ShowMandehInResid.Checked = showMandehInResid;
            // Setting Checked here can also raise checkEdit_DirectPrint_CheckedChanged, which
            // saves the same flag again for this host.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFResidDirectPrint");
            // The printer panel is visible only in direct-print mode, and the button caption
            // switches between the print and the preview wording.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
            // A printer chosen for this receipt on this computer takes precedence over the
            // computer's general default.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceFResidPrinterName");
            // An empty result from the receipt-specific lookup falls back to the host's
            // DefaultPrinterName entry.
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = printerName;

            // The copy count is a shared setting, not a per-host one; assigning it can raise
            // spinEdit_FewPrint_EditValueChanged and save it back.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("DefaultInvoiceFResidFewPrint");
            // A stored count of 0 is raised to 1 copy, and that 1 is then saved by the change
            // handler as well.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        #endregion Constructors

        #region Methods (10)

        // Private Methods (10) 

        /// <summary>
        /// Handles the Load event of the InvoiceFResid_PreviewReport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void InvoiceFResid_PreviewReport_Load(object sender, EventArgs e)
        {
            // IndexOf returns -1 when the text is absent; the test needs a position above 0, so a
            // match at the very first character also leaves TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal)>0)
                TopMost = true;
        }

        /// <summary>
        /// Handles the Click event of the simpleButton_AdvancedForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the design form for the receipt report kind modally; the using block disposes
            // it once the dialog closes.
            using (Welvevik.WinUI.Forms.StiUserReport.Resid_stiUserReportForm o = new Welvevik.WinUI.Forms.StiUserReport.Resid_stiUserReportForm("Resid"))
                o.ShowDialog();
        }

        /// <summary>
        /// Handles the Click event of the simpleButton_Taeed control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Declaring object
            InvoiceFResid_DataSet myData = GetGridDtos();
            // A null result means the cheque query failed and its error was already shown, so
            // nothing is built or printed.
            if (myData == null) return;
            
            // Name of the design chosen for this receipt on this host; empty, or the
            // default-design name, selects the design built into the form.
            string reportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFResid_RepDefaultName");

            // Set before either branch; this is a static Stimulsoft designer setting, so it also
            // applies to any designer opened later in the process.
            StiDesigner.DontAskSaveReport = true;

            // The default-design name is passed through SafeFarsiStr before it is compared with
            // the stored name.
            if (reportName != "" && reportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Fetches the saved design by report kind and name; null means it no longer
                // exists.
                StiUserReportDATA my = m_StiUserReportDA.GetByReportName("InvoiceFResid", reportName);
                if (my == null)
                {
                    // The user is told the design is gone and the method stops without printing
                    // anything.
                    XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A fresh report object is made on each click, so no state from an earlier print
                // carries over into this one.
                StiReport stiReport = new StiReport();
                // Document number text: SanadNumber1 alone, or with SanadNumber2 after a slash
                // when that is above 0, e.g. 15 and 3 give "15/3" and 15 and 0 give "15".
                var num = myInvoicePrint.theSanad.SanadNumber1;
                string sanadNumber = num.ToString();
                if (myInvoicePrint.theSanad.SanadNumber2 > 0)
                {
                    num = myInvoicePrint.theSanad.SanadNumber2;
                    sanadNumber += @"/" + num.ToString();
                }
                stiReport.ReportName = Text + @"- سند شماره " + sanadNumber;
                // The saved design is loaded from its stored stream before the printer is set and
                // the report is compiled.
                stiReport.Load(my.StiReportFileStream);
                if (checkEdit_DirectPrint.Checked)
                {
                    // The printer is set only in direct-print mode; a preview is not tied to any
                    // printer.
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // Compile comes before the indexer assignments, because those set variables of the
                // compiled report.
                stiReport.Compile();
                stiReport["SanadNumber"] = sanadNumber;
                stiReport["SanadDate"] = m_CommonDA.MiladiToShamsi(myInvoicePrint.theSanad.SanadDate);
                stiReport["SanadTime"] = myInvoicePrint.theSanad.SanadTime;
                stiReport["Comment"] = myInvoicePrint.theSanad.Comment;
                stiReport["Naghd"] = myInvoicePrint.FNaghd;
                stiReport["Cart"] = myInvoicePrint.FCart;
                // The report has one Check variable, which sums both kinds of cheque amounts.
                stiReport["Check"] = myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                stiReport["Takhfif"] = myInvoicePrint.TotalDiscount;
                stiReport["Ezafat"] = myInvoicePrint.TotalCharge;
                // Total of all five payment kinds, e.g. cash 100, Bon 0, card 50, cheque 30 and
                // other cheques 20 give 200; Bon is counted here though it has no variable of its
                // own.
                decimal totalpayment = myInvoicePrint.FNaghd + myInvoicePrint.Bon + myInvoicePrint.FCart +
                                       myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                // The wording starts with the formatted total and the money unit taken from the
                // print settings.
                string sharh = @"مبلغ " + m_CommonDA.FixedMyNumber(totalpayment.ToString(CultureInfo.InvariantCulture)) +
                               @" " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" " ;
                // Five invoice type codes are handled: F, X and R get receipt wording and K and Y
                // payment wording, each with the customer title, full name and invoice number; any
                // other type leaves only the amount and unit.
                switch (myInvoicePrint.InvoiceType)
                {
                    case 'F':
                        sharh += @"از ";
                        sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        sharh += @" ";
                        sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                        num = myInvoicePrint.InvoiceNumber;
                        sharh += @"بابت فاکتور فروش شماره " + num.ToString() + @" به شرح زیر دریافت شد";
                        break;
                    case 'X':
                        sharh += @"از ";
                        sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        sharh += @" ";
                        sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                        num = myInvoicePrint.InvoiceNumber;
                        sharh += @"بابت فاکتور برگشت از خرید شماره " + num.ToString() + @" به شرح زیر دریافت شد";
                        break;
                    case 'K':
                        sharh += @"به ";
                        sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        sharh += @" ";
                        sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                        num = myInvoicePrint.InvoiceNumber;
                        sharh += @"بابت فاکتور خرید شماره " + num.ToString() + @" به شرح زیر پرداخت شد";
                        break;
                    case 'Y':
                        sharh += @"به ";
                        sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        sharh += @" ";
                        sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                        num = myInvoicePrint.InvoiceNumber;
                        sharh += @"بابت فاکتور برگشت از فروش شماره " + num.ToString() + @" به شرح زیر پرداخت شد";
                        break;
                    case 'R':
                        sharh += @"از ";
                        sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        sharh += @" ";
                        sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                        num = myInvoicePrint.InvoiceNumber;
                        sharh += @"بابت فاکتور فروش رستوران شماره " + num.ToString() + @" به شرح زیر دریافت شد";
                        break;
                }
                stiReport["Sharh"] = sharh;
                stiReport["Comment"] = myInvoicePrint.theSanad.Comment;

                // The balance option is read from the check box at print time, not from the value
                // stored at construction.
                showMandehInResid = checkEdit_ShowMandehInResid.Checked;
                stiReport["ShowMandehInResid"] = showMandehInResid;

                if (showMandehInResid)
                {
                    // The customer's balance is fetched only when the option is on, so no balance
                    // query runs otherwise.
                    decimal mandehHesab = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);
                    string sharhmandehHesab = @"مانده حساب ";
                    // Zero and positive balances use the first wording; a negative one uses the
                    // second with its absolute value, e.g. -250 is shown as 250.
                    if (mandehHesab >= 0)
                    {
                        sharhmandehHesab += @"بدهکاری شما مبلغ " + m_CommonDA.FixedMyNumber(mandehHesab.ToString(CultureInfo.InvariantCulture)) + @" " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                            @" می باشد .";
                    }
                    else
                    {
                        sharhmandehHesab += @"بستانکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Math.Abs(mandehHesab).ToString(CultureInfo.InvariantCulture)) + @" " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" می باشد .";
                    }
                    stiReport["Mandeh"] = sharhmandehHesab;
                }
                else
                {
                    // The variable is always assigned, as an empty string when the balance line is
                    // hidden.
                    stiReport["Mandeh"] = "";
                }
                   
                stiReport["UserName"] = myInvoicePrint.theUsers.UserName;
                // The name must match the data source the design expects; the designer gives the
                // dataset and its report data sources this same name.
                stiReport.RegData("اطلاعات رسید", myData);

                // The report is rendered before the dictionary is synchronized and before it is
                // printed or shown.
                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                // Direct print goes to the set printer without a print dialog, using the spin
                // edit's count as copies; otherwise a modal preview window opens.
                if (checkEdit_DirectPrint.Checked)
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }
            else
            {
                // Same document number rule as above: "15/3", or "15" when SanadNumber2 is 0.
                long num = myInvoicePrint.theSanad.SanadNumber1;
                string sanadNumber = num.ToString();
                if (myInvoicePrint.theSanad.SanadNumber2 > 0)
                {
                    num = myInvoicePrint.theSanad.SanadNumber2;
                    sanadNumber += @"/" + num.ToString();
                }
                // This branch reuses the report instance built in InitializeComponent, so values
                // set on an earlier click stay in place until they are set again here.
                stiReport_InvoiceFResid.ReportName = Text + @"- سند شماره " + sanadNumber;
                // Only this branch wraps its work in try/catch: a failure while compiling,
                // filling, rendering or printing shows the message and closes the form.
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_InvoiceFResid.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    // Compiled again on every click before its variables are assigned.
                    stiReport_InvoiceFResid.Compile();

                    stiReport_InvoiceFResid["SanadNumber"] = sanadNumber;
                    stiReport_InvoiceFResid["SanadDate"] = m_CommonDA.MiladiToShamsi(myInvoicePrint.theSanad.SanadDate);
                    stiReport_InvoiceFResid["SanadTime"] = myInvoicePrint.theSanad.SanadTime;
                    stiReport_InvoiceFResid["Comment"] = myInvoicePrint.theSanad.Comment;
                    stiReport_InvoiceFResid["Naghd"] = myInvoicePrint.FNaghd;
                    stiReport_InvoiceFResid["Cart"] = myInvoicePrint.FCart;
                    stiReport_InvoiceFResid["Check"] = myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                    stiReport_InvoiceFResid["Takhfif"] = myInvoicePrint.TotalDiscount;
                    stiReport_InvoiceFResid["Ezafat"] = myInvoicePrint.TotalCharge;
                    // Same five-part payment total as in the user-design branch.
                    decimal totalpayment = myInvoicePrint.FNaghd + myInvoicePrint.Bon + myInvoicePrint.FCart +
                                           myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                    string sharh = @"مبلغ " + m_CommonDA.FixedMyNumber(totalpayment.ToString(CultureInfo.InvariantCulture)) +
                                   @" " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" ";
                    // Same type-dependent wording as in the user-design branch, covering codes F,
                    // X, K, Y and R.
                    switch (myInvoicePrint.InvoiceType)
                    {
                        case 'F':
                            sharh += @"از ";
                            sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            sharh += @" ";
                            sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                            num = myInvoicePrint.InvoiceNumber;
                            sharh += @"بابت فاکتور فروش شماره " + num.ToString() + @" به شرح زیر دریافت شد";
                            break;
                        case 'X':
                            sharh += @"از ";
                            sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            sharh += @" ";
                            sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                            num = myInvoicePrint.InvoiceNumber;
                            sharh += @"بابت فاکتور برگشت از خرید شماره " + num.ToString() + @" به شرح زیر دریافت شد";
                            break;
                        case 'K':
                            sharh += @"به ";
                            sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            sharh += @" ";
                            sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                            num = myInvoicePrint.InvoiceNumber;
                            sharh += @"بابت فاکتور خرید شماره " + num.ToString() + @" به شرح زیر پرداخت شد";
                            break;
                        case 'Y':
                            sharh += @"به ";
                            sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            sharh += @" ";
                            sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                            num = myInvoicePrint.InvoiceNumber;
                            sharh += @"بابت فاکتور برگشت از فروش شماره " + num.ToString() + @" به شرح زیر پرداخت شد";
                            break;
                        case 'R':
                            sharh += @"از ";
                            sharh += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            sharh += @" ";
                            sharh += myInvoicePrint.theCustomer.FirstName + @" " + myInvoicePrint.theCustomer.LastName;
                            num = myInvoicePrint.InvoiceNumber;
                            sharh += @"بابت فاکتور فروش رستوران شماره " + num.ToString() + @" به شرح زیر دریافت شد";
                            break;
                    }
                    stiReport_InvoiceFResid["Sharh"] = sharh;
                    stiReport_InvoiceFResid["Comment"] = myInvoicePrint.theSanad.Comment;
                    showMandehInResid = checkEdit_ShowMandehInResid.Checked;
                    stiReport_InvoiceFResid["ShowMandehInResid"] = showMandehInResid;

                    if (showMandehInResid)
                    {
                        // Balance sign picks the wording as above: zero or more uses the first
                        // form, a negative value prints its absolute value in the second.
                        decimal mandehHesab = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);
                        string sharhmandehHesab = @"مانده حساب ";
                        if (mandehHesab >= 0)
                        {
                            sharhmandehHesab += @"بدهکاری شما مبلغ " + m_CommonDA.FixedMyNumber(mandehHesab.ToString(CultureInfo.InvariantCulture)) + @" " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                @" می باشد .";
                        }
                        else
                        {
                            sharhmandehHesab += @"بستانکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Math.Abs(mandehHesab).ToString(CultureInfo.InvariantCulture)) + @" " +
                                                m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" می باشد .";
                        }
                        stiReport_InvoiceFResid["Mandeh"] = sharhmandehHesab;
                    }
                    else
                    {
                        stiReport_InvoiceFResid["Mandeh"] = "";
                    }

                    stiReport_InvoiceFResid["UserName"] = myInvoicePrint.theUsers.UserName;

                    // Registered under the name the built-in design already references through its
                    // data source.
                    stiReport_InvoiceFResid.RegData("اطلاعات رسید", myData);

                    stiReport_InvoiceFResid.Render();
                    stiReport_InvoiceFResid.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        stiReport_InvoiceFResid.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_InvoiceFResid.Show(true);
                }
                catch (Exception ex)
                {
                    // The form is closed after the error message, so the user has to reopen it to
                    // try again.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        private void checkEdit_ShowMandehInResid_CheckedChanged(object sender, EventArgs e)
        {
            // The option is saved as a software setting as soon as it is toggled, so the next form
            // opened starts from this value.
            m_SoftwareSettingDA.UpdateBool("ShowMandehInResid", checkEdit_ShowMandehInResid.Checked);
        }

        /// <summary>
        /// Gets the grid dtos.
        /// </summary>
        /// <returns>InvoiceFResid_DataSet.</returns>
        private InvoiceFResid_DataSet GetGridDtos()
        {
            // A new dataset is made per call; Fill adds the cheque table to it under the name the
            // report design reads.
            InvoiceFResid_DataSet theData = new InvoiceFResid_DataSet();

            // This returns the cheque rows of the document in myInvoicePrint.SanadId. Only index
            // rows with CheckId above 0 are included, so a receipt with no cheques yields an empty
            // table. If the query fails, the error is shown and null is returned, so nothing is
            // printed without the cheque rows.
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                // The command is bound to the connection opened below and takes its SanadId
                // parameter from the invoice.
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber, " +
                                     @" dbo.[Check].BranchName,dbo.[Check].BranchNumber,dbo.[Check].CheckNumber, dbo.[Check].SarresidDate, " +
                                     @" dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].CheckId , dbo.[Check].ShenasehSayyad " +
                                      @" FROM         dbo.Sanad INNER JOIN " + 
                                      @"  dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN " +
                                      @"  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
                                      @"  dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN " + 
                                      @"  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " +
                                      @"  WHERE     (dbo.Sanad.SanadId = @SanadId) AND (dbo.SanadIndex.CheckId > 0) ";
                    // The command is new, so Clear leaves only the single @SanadId parameter added
                    // next.
                    cmd.Parameters.Clear();
                    // The document id is sent as a parameter, not spliced into the SQL text.
                    cmd.Parameters.AddWithValue("@SanadId", myInvoicePrint.SanadId);

                    try
                    {
                        conn.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query wait without any time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // ReSharper disable once VariableHidesOuterVariable
                            da.Fill(theData, @"جدول چک");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK,
                           MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // Null tells simpleButton_Taeed_Click to stop; the using blocks still
                        // dispose the command and the connection.
                        return null;
                    }
                }
            }
            // May hold an empty cheque table; the receipt is still produced in that case.
            return theData;
        }

        /// <summary>
        /// Handles the Click event of the simpleButton_SelectPrinter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The dialog shows network printers; only OK changes anything.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen printer is shown at once and saved for this host under the receipt
                // key the constructor reads first.
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceFResidPrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the spinEdit_FewPrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the printer name and the direct-print flag, the copy count is saved without a
            // host name, so it is shared by every computer.
            m_InvoicePrintSettingDA.UpdateId("DefaultInvoiceFResidFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkEdit_DirectPrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The direct-print flag is saved per computer as soon as it changes, and the panel
            // visibility and button caption follow it at once.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "InvoiceFResidDirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }


        #endregion Methods
    }
}
