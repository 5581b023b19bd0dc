/*
 * Builds a twelve-month chart report of invoice totals and counts for one year and either previews
 * it or sends it straight to a printer. The constructor loads per-machine preferences, keyed by
 * the lower-cased host name: the direct-print flag, the printer name and the copy count. The
 * confirm button composes myCaption and then calls DoWork. DoWork runs GetGridDtos on a worker
 * thread, which reads the year, mode and user through Invoke and returns one row per month. DoWork
 * then passes that data, with the caption and the mode index, to either a saved custom design or
 * the built-in stiReport_ChartOfFasli. While a report is open, a static page-painting handler
 * stamps extra text on each page, and it is detached when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Several members used here are not declared in this class and are inherited from
    /// MyBase_PreviewReport: checkEdit_DirectPrint, panelControl_SelectPrinter,
    /// textEdit_PrinterName, spinEdit_FewPrint, simpleButton_Taeed, printDialog1 and SafeFarsiStr.
    /// Any change to those members in the base class affects the constructor and DoWork here.
    /// </summary>
    public class ChartOfFasli_PreviewReport : MyBase_PreviewReport
    {

        #region "PrivateData"

        /// <summary>
        /// Every data-access object is created in the constructor after InitializeComponent, so
        /// event handlers that fire during InitializeComponent itself must not use them.
        /// </summary>
        private CommonDA m_CommonDA;
        private UserDA m_UserDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the copy count under myFewPrintKey. Unlike the other preferences, it is not keyed
        /// by host name, so every machine shares the same count.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CityDA m_CityDA;
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Stores per-machine preferences keyed by the trimmed, lower-cased host name, so the same
        /// machine always reads back its own values regardless of how the name is cased.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Looks up saved custom report designs by the report key "ChartOfFasli" together with the
        /// design name stored for this machine.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// These three fields hold setting key names, not the settings themselves. They are empty
        /// until the constructor assigns them, and the CheckedChanged and EditValueChanged handlers
        /// write their values back under these keys.
        /// </summary>
        private string myDirectPrintKey = "";
        /// <summary>
        /// Despite its name, this holds the key "DefaultChartOfFasliPrinterName", under which the
        /// chosen printer is stored. The printer name itself lives in textEdit_PrinterName.
        /// </summary>
        private string mydefaultPrinterName = "";
        /// <summary>
        /// This is the key for the stored copy count that spinEdit_FewPrint shows and that Print
        /// uses as its number of copies.
        /// </summary>
        private string myFewPrintKey = "";

        #endregion

        #region "MyRegion"

        private string myWhereStr = "";
        /// <summary>
        /// simpleButton_Taeed_Click rebuilds this from scratch on every click. DoWork later reads
        /// it and passes it to the report variable "myCondition", so it must be composed before
        /// DoWork starts.
        /// </summary>
        private string myCaption = "";

        #endregion

        #region "Controls"

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_InvoiceType;
        private DevExpress.XtraEditors.LabelControl labelControl_SoodByAvePurchasePrice;
        private DevExpress.XtraEditors.RadioGroup radioGroup_InvoiceType;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Year;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.CheckEdit checkEdit_User;
        /// <summary>
        /// This is the built-in report. Its layout comes from a resource string set in
        /// InitializeComponent, and DoWork uses it whenever no custom design is selected for this
        /// machine.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_ChartOfFasli;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        /// <summary>
        /// This is the design-time instance of ChartForoosh_DataSet behind both report data
        /// sources. At run time, DoWork registers a freshly filled instance under the same name
        /// instead.
        /// </summary>
        private ChartForoosh_DataSet chartForoosh_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;

        #endregion


        /// <summary>
        /// Order matters here. Controls must exist before they are read, and each preference key
        /// must be assigned before its control is set, because setting Checked or EditValue can
        /// raise the handlers that write the value back under that key.
        /// </summary>
        public ChartOfFasli_PreviewReport()
        {
            InitializeComponent();

            #region "Create DataAccess Objects"

            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();

            #endregion

            // This replaces the caption set in InitializeComponent. DoWork later copies Text into
            // ReportName, so this string also becomes the report's name.
            this.Text = "نمودار فصلی";

            // The code expects the returned string to start with the four-digit year, since only
            // its first four characters are parsed below.
            string shamsidate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            try
            {
                // If the string is shorter than four characters or not numeric, the exception text
                // is shown and the spinner keeps its designer value of 1300, which is also its
                // minimum.
                spinEdit_Year.Value = Convert.ToInt32(shamsidate.Substring(0, 4));
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(this, x.Message);
            }

            // The user picker stays disabled and empty until checkEdit_User is ticked. That keeps
            // userId at 0, meaning all users, by default.
            lookUpEdit_User.Enabled = false;

            #region "Set PC Default"

            // The key is assigned first because setting Checked on the next line can raise
            // checkEdit_DirectPrint_CheckedChanged, which saves the flag under myDirectPrintKey.
            myDirectPrintKey = "ChartOfFasliDirectPrint";
            // The stored flag decides three things: whether the printer panel is visible, which
            // caption the confirm button shows, and whether DoWork later prints or previews.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true) { simpleButton_Taeed.Text = "چاپ  F3"; }
            else { simpleButton_Taeed.Text = "پیش نمایش  F3"; }

            // Printer lookup falls back in two steps. The report-specific key is tried first; if
            // it yields an empty string, the general "DefaultPrinterName" key for this machine is
            // used; if both are empty, the text box is left blank.
            mydefaultPrinterName = "DefaultChartOfFasliPrinterName";
            string shortname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (shortname == "")
            {
                shortname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = shortname;


            // The key must be set before EditValue is assigned below, because
            // spinEdit_FewPrint_EditValueChanged saves the count under myFewPrintKey.
            myFewPrintKey = "ChartOfFasliFewPrint";
            // The stored copy count is read through GetIdByName.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey); ;
            // A stored value of 0 is treated as unset and replaced with 1. For example, a fresh
            // installation reads 0, shows 1, and that 1 is what Print receives as the copy count.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            #endregion

        }

        /// <summary>
        /// The form is made TopMost only when IndexOf finds "TopMost" at a position greater than
        /// zero in SplashForm._Kit. A result of -1 (not found) or 0 leaves the form at normal
        /// z-order.
        /// </summary>
        private void ChartOfFasli_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// This runs each time the popup is about to open. It rebuilds the columns from the current
        /// data source, hides the id column and sets the caption of the name column. The column
        /// names must match the "Users" table that checkEdit_User_CheckedChanged loads.
        /// </summary>
        private void lookUpEdit_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                // PopulateColumns recreates the column collection from the data source, which is
                // why the visibility and caption changes have to be applied again on every popup.
                myLookUpEdit.Properties.PopulateColumns();
                myLookUpEdit.Properties.Columns["UserId"].Visible = false;
                myLookUpEdit.Properties.Columns["UserName"].Caption = "نام کاربر";

            }
        }
        /// <summary>
        /// Ticking the box enables the picker, loads active users and preselects the signed-in
        /// user. Unticking it clears both the data source and the value, so GetGridDtos and
        /// simpleButton_ShowListi_Click fall back to userId 0, meaning all users.
        /// </summary>
        private void checkEdit_User_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_User.Enabled = checkEdit_User.Checked;
            if (checkEdit_User.Checked == true)
            {
                DataSet myDataSet = new DataSet();
                // The raw filter text is passed to FindAllUser, and only the returned table named
                // "Users" is bound.
                myDataSet = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
                lookUpEdit_User.Properties.DataSource = myDataSet.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                // The current user is preselected so that ticking the box alone already filters by
                // someone. If that id is not among the active users, the lookup displays no match.
                lookUpEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserId;
                myDataSet = null;
            }
            else
            {
                // The value is cleared together with the data source so that the check for a null
                // EditValue elsewhere sees no selected user.
                lookUpEdit_User.Properties.DataSource = null;
                lookUpEdit_User.EditValue = null;
            }
        }

        #region "Events"


        /// <summary>
        /// This handler is attached to the static StiPage.PagePainting event, so while subscribed
        /// it runs for every page painted by any report, not only this form's. It draws a fixed
        /// string inside each page's client rectangle.
        /// </summary>
        void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The font size follows the viewer zoom so the text keeps its proportion. For example,
            // at zoom 1.5 the size is 8 × 1.5 = 12 points.
            Font font = new Font("Tahoma", 8 * (float)(sender).Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            // These flags set the text vertical, right-to-left and on one unwrapped line. The
            // alignment values above then position it within e.ClientRectangle.
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, e.ClientRectangle, format);
            // The font and format are created on every paint call, so they are disposed here to
            // avoid leaking GDI handles over many repaints.
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Because PagePainting is static, it keeps a reference to this form's handler. Removing
        /// the handler on close stops pages of later reports from getting the text, and lets the
        /// closed form be collected.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }
        #endregion

        /// <summary>
        /// Builds the caption from the mode, the year and the user choice, then starts DoWork. For
        /// example, index 0, year 1402 and no user give the first mode word, then the year label
        /// with "1402", then the all-users phrase.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Removing the handler before adding it keeps exactly one subscription no matter how
            // often the button is clicked. Removing a handler that is not attached does nothing,
            // so the first click is also correct.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            myCaption = "";
            string myUserName = "";

            // Only indexes 0 and 1 add a mode word. If nothing is selected (index -1), the caption
            // starts directly with the year part.
            switch (radioGroup_InvoiceType.SelectedIndex)
            {
                case 0:
                    {
                        myCaption += " فروش ";
                        break;
                    }
                case 1:
                    {
                        myCaption += " خرید ";
                        break;
                    }
            }
            // The spinner's decimal Value is converted to an integer, so the caption shows, for
            // example, "1402" rather than "1402.0".
            myCaption = myCaption + " سال " + (Convert.ToInt32(spinEdit_Year.Value));

            // The user name counts only when the box is ticked and a value is chosen. The
            // displayed Text is used, not the id.
            if (checkEdit_User.Checked == true && lookUpEdit_User.EditValue != null)
            {
                myUserName = lookUpEdit_User.Text;
            }
            // An empty name, whether because no user was chosen or the lookup text is blank,
            // selects the all-users phrase.
            if (myUserName != "")
            {
                myCaption = myCaption + " کاربر = " + myUserName;
            }
            else
            {
                myCaption += " همه کاربران ";
            }
            // DoWork is async void. This handler returns immediately while the data is gathered,
            // and the form stays disabled until DoWork finishes.
            DoWork();
        }

        /// <summary>
        /// Gathers the monthly data off the UI thread, then picks the report. If this machine has a
        /// stored custom design name, other than the default label, that design is loaded;
        /// otherwise the built-in report is used. Either report is compiled, given its variables
        /// and data, rendered, and then printed or shown according to checkEdit_DirectPrint.
        /// </summary>
        private async void DoWork()
        {
            // Disabling the form blocks a second click, and changes to the year, mode or user,
            // while GetGridDtos is running.
            Enabled = false;

            // await releases the UI thread while the worker runs. That is what lets the Invoke
            // call inside GetGridDtos execute; blocking here with .Result or .Wait() would
            // deadlock.
            ChartForoosh_DataSet myData = await Task.Run(() => GetGridDtos());

            // The stored design name for this machine decides which branch runs. An empty string
            // means no custom design has been chosen.
            String DefaultPathAddress_ChartOfFasli_RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ChartOfFasli_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // The design name is compared with the SafeFarsiStr form of the default-design label.
            // Either that label or an empty string routes to the built-in stiReport_ChartOfFasli
            // in the else branch.
            if (DefaultPathAddress_ChartOfFasli_RepName != "" && DefaultPathAddress_ChartOfFasli_RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The design is fetched from the database by the report key "ChartOfFasli" and the
                // stored design name. The same key is given to ChartOfFasli_stiUserReportForm.
                Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("ChartOfFasli", DefaultPathAddress_ChartOfFasli_RepName);
                // A null result means no saved design matches the stored name. The form shows a
                // message, is re-enabled and returns without rendering, and the stored name is
                // left as it is.
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new StiReport is created on every run, so a custom design never shares state
                // with the built-in report component.
                StiReport myStiReport = new StiReport();
                try
                {
                myStiReport.Load(myStiUserReportDATA.StiReportFileStream);
                // A loaded custom design takes the form's title as its report name, the same as
                // the built-in report; it is set after Load, which replaces the name.
                myStiReport.ReportName = Text;
                // The printer is set only for direct printing, and before Compile, matching the
                // order the built-in branch uses.
                if (checkEdit_DirectPrint.Checked == true) { myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue); }
                // Compile comes before the variable assignments below, so the values are set on
                // the compiled report that Render executes.
                myStiReport.Compile();


                // The report receives the raw selection index: 0 for the mode that uses the plain
                // sum methods, 1 for the mode that uses the Kharid sum methods.
                myStiReport["InvoiceType"] = radioGroup_InvoiceType.SelectedIndex;
                myStiReport["myCondition"] = myCaption;
                // The data is registered under the same name the designer gives both
                // StiReportDataSource objects. A custom design must therefore use this data source
                // name to find the monthly rows.
                myStiReport.RegData("جدول اطلاعات", myData);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();
                // Direct printing calls Print with false and the copy count, converted to Int16,
                // from spinEdit_FewPrint. Otherwise the rendered report opens in its viewer
                // through Show.
                if (checkEdit_DirectPrint.Checked == true)
                { myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue)); }
                else
                { myStiReport.Show(); }
                }
                catch (Exception x)
                {
                    // Any failure while loading, compiling, rendering or printing shows the
                    // message and closes this form. The Enabled = true at the end still runs
                    // afterwards.
                    XtraMessageBox.Show(x.Message);
                    Close();
                }
            }
            else
            {
                // The built-in report takes the form caption as its name on each run, overriding
                // the "Report" name set in InitializeComponent.
                stiReport_ChartOfFasli.ReportName = Text;

                try
                {
                    // The printer name is read from textEdit_PrinterName as a string. Whether it
                    // is empty or unknown is not checked here; any exception this causes is shown
                    // by the catch below.
                    if (checkEdit_DirectPrint.Checked == true) { stiReport_ChartOfFasli.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue); }
                    stiReport_ChartOfFasli.Compile();

                    // The built-in report is an instance kept for the life of the form and is
                    // compiled again on every run, so each click gets the current mode and
                    // caption.
                    stiReport_ChartOfFasli["InvoiceType"] = radioGroup_InvoiceType.SelectedIndex;

                    stiReport_ChartOfFasli["myCondition"] = myCaption;
                    // A new dataset object replaces whatever data a previous click registered
                    // under this name.
                    stiReport_ChartOfFasli.RegData("جدول اطلاعات", myData);

                    stiReport_ChartOfFasli.Render();
                    stiReport_ChartOfFasli.Dictionary.Synchronize();
                    // The copy count is read from the spinner, whose value the constructor set to
                    // 1 whenever the stored count is 0.
                    if (checkEdit_DirectPrint.Checked == true) { stiReport_ChartOfFasli.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue)); }
                    else { stiReport_ChartOfFasli.Show(); }

                }
                catch (Exception x)
                {
                    // The error path matches the custom-design branch: the message is shown and
                    // the form closes.
                    XtraMessageBox.Show(x.Message);
                    Close();
                }

            }
            // The form is re-enabled on success and on the error paths that return here. The
            // missing-design path re-enables it itself before returning.
            Enabled = true;
        }

        /// <summary>
        /// Returns a ChartForoosh_DataSet whose "اطلاعات فاکتور" table has one row per month, in
        /// month order. Each row holds SumFaslForoosh (a total), CountOfInvoice (a count) and
        /// FaslName (the month caption). Control values are copied out through Invoke because this
        /// runs on a thread-pool thread.
        /// </summary>
        private ChartForoosh_DataSet GetGridDtos()
        {
            ChartForoosh_DataSet myCA = new ChartForoosh_DataSet();
            string myFirstDate = "";
            string mySecondDate = "";
            DateTime myFirstMDate, mySecondMDate;
            int myShamsiYear = 0;
            int userId = 0;
            // userId stays 0 unless a user is picked, and 0 selects the all-users query methods
            // throughout the loops below.
            int invoiceType = 0;
            // Control values are read on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
                myShamsiYear = Convert.ToInt32(spinEdit_Year.Value);
                if (checkEdit_User.Checked == true && lookUpEdit_User.EditValue != null) { userId = Convert.ToInt32(lookUpEdit_User.EditValue); }
                invoiceType = radioGroup_InvoiceType.SelectedIndex;
            }));


            // Mode 0 uses the SumTotalPrice and SumCount methods, and mode 1 the Kharid variants.
            // Any other index, such as -1 when nothing is selected, matches no case, so the table
            // comes back with no rows.
            switch (invoiceType)
            {
                case 0:
                    {
                        #region "فروش"
                        // Each pass i (0–11) covers month i + 1. The switch on i chooses that
                        // month's day range and caption, so after the loop the table holds exactly
                        // twelve rows in calendar order.
                        for (int i = 0; i < 12; i++)
                        {
                            // NewRow only creates a row with the table's schema. The row joins the
                            // table when Rows.Add is called after the switch.
                            DataRow myDataRow = myCA.Tables["اطلاعات فاکتور"].NewRow();
                            switch (i)
                            {
                                case 0:
                                    {
                                        // Dates are built as year/MM/DD strings with two-digit
                                        // month and day. For example, year 1402 gives "1402/01/01"
                                        // through "1402/01/31".
                                        myFirstDate = myShamsiYear + "/01/01";
                                        mySecondDate = myShamsiYear + "/01/31";
                                        // Both ends of the range are converted with ShamsiToMiladi
                                        // before querying, because the InvoiceDA methods take
                                        // DateTime values.
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        // The filter decision is repeated inside every month case.
                                        // userId 0 calls the all-users methods; any other id calls
                                        // the per-user overloads with that id.
                                        if (userId == 0)
                                        {
                                            // The same InvoiceDA query pair runs for every month,
                                            // so a full sale run makes twenty-four database calls:
                                            // twelve months, each with one total and one count.
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        // FaslName is the label the report shows for each row.
                                        // Each case sets its own month caption after the two
                                        // numeric columns.
                                        myDataRow["FaslName"] = "فروردین";
                                        break;
                                    }
                                case 1:
                                    {
                                        myFirstDate = myShamsiYear + "/02/01";
                                        mySecondDate = myShamsiYear + "/02/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "اردیبهشت";
                                        break;
                                    }
                                case 2:
                                    {
                                        myFirstDate = myShamsiYear + "/03/01";
                                        mySecondDate = myShamsiYear + "/03/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "خرداد";
                                        break;
                                    }
                                case 3:
                                    {
                                        myFirstDate = myShamsiYear + "/04/01";
                                        mySecondDate = myShamsiYear + "/04/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "تیر";
                                        break;
                                    }
                                case 4:
                                    {
                                        myFirstDate = myShamsiYear + "/05/01";
                                        mySecondDate = myShamsiYear + "/05/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "مرداد";
                                        break;
                                    }
                                case 5:
                                    {
                                        myFirstDate = myShamsiYear + "/06/01";
                                        mySecondDate = myShamsiYear + "/06/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "شهریور";
                                        break;
                                    }
                                case 6:
                                    {
                                        // From the seventh month the range ends on day 30 instead
                                        // of 31. For example, year 1402 gives "1402/07/01" to
                                        // "1402/07/30"; this holds through the eleventh month.
                                        myFirstDate = myShamsiYear + "/07/01";
                                        mySecondDate = myShamsiYear + "/07/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "مهر";
                                        break;
                                    }
                                case 7:
                                    {
                                        myFirstDate = myShamsiYear + "/08/01";
                                        mySecondDate = myShamsiYear + "/08/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "آبان";
                                        break;
                                    }
                                case 8:
                                    {
                                        myFirstDate = myShamsiYear + "/09/01";
                                        mySecondDate = myShamsiYear + "/09/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "آذر";
                                        break;
                                    }
                                case 9:
                                    {
                                        myFirstDate = myShamsiYear + "/10/01";
                                        mySecondDate = myShamsiYear + "/10/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "دی";
                                        break;
                                    }
                                case 10:
                                    {
                                        myFirstDate = myShamsiYear + "/11/01";
                                        mySecondDate = myShamsiYear + "/11/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "بهمن";
                                        break;
                                    }
                                case 11:
                                    {
                                        // The last month starts at day 30 and is checked before
                                        // conversion, since not every year has that day.
                                        myFirstDate = myShamsiYear + "/12/01";
                                        mySecondDate = myShamsiYear + "/12/30";
                                        // If ShamsiDateIsTrue rejects day 30, the end falls back
                                        // to day 29. For example, if "1402/12/30" fails the check,
                                        // the range becomes "1402/12/01" to "1402/12/29" and only
                                        // that valid date reaches ShamsiToMiladi.
                                        if (!m_CommonDA.ShamsiDateIsTrue(mySecondDate)) { mySecondDate = myShamsiYear + "/12/29"; }
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "اسفند";
                                        break;
                                    }
                            }
                            // The row is added only after all three columns are set, whichever
                            // month case ran.
                            myCA.Tables["اطلاعات فاکتور"].Rows.Add(myDataRow);
                        }
                        #endregion
                        break;
                    }
                case 1:
                    {
                        #region "خرید"
                        // This loop has the same shape as the sale loop: the same twelve date
                        // ranges, captions and column names. Only the InvoiceDA methods differ, so
                        // the report can chart either mode with one schema.
                        for (int i = 0; i < 12; i++)
                        {
                            DataRow myDataRow = myCA.Tables["اطلاعات فاکتور"].NewRow();
                            switch (i)
                            {
                                case 0:
                                    {
                                        myFirstDate = myShamsiYear + "/01/01";
                                        mySecondDate = myShamsiYear + "/01/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            // Purchase totals and counts are still written to
                                            // SumFaslForoosh and CountOfInvoice, so the report
                                            // binds the same columns in both modes.
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            // The per-user Kharid overloads take the same userId
                                            // read through Invoke, and the all-users Kharid
                                            // methods are used when it is 0.
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "فروردین";
                                        break;
                                    }
                                case 1:
                                    {
                                        myFirstDate = myShamsiYear + "/02/01";
                                        mySecondDate = myShamsiYear + "/02/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "اردیبهشت";
                                        break;
                                    }
                                case 2:
                                    {
                                        myFirstDate = myShamsiYear + "/03/01";
                                        mySecondDate = myShamsiYear + "/03/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "خرداد";
                                        break;
                                    }
                                case 3:
                                    {
                                        myFirstDate = myShamsiYear + "/04/01";
                                        mySecondDate = myShamsiYear + "/04/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "تیر";
                                        break;
                                    }
                                case 4:
                                    {
                                        myFirstDate = myShamsiYear + "/05/01";
                                        mySecondDate = myShamsiYear + "/05/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "مرداد";
                                        break;
                                    }
                                case 5:
                                    {
                                        myFirstDate = myShamsiYear + "/06/01";
                                        mySecondDate = myShamsiYear + "/06/31";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "شهریور";
                                        break;
                                    }
                                case 6:
                                    {
                                        myFirstDate = myShamsiYear + "/07/01";
                                        // The day-30 end date for the seventh to eleventh months
                                        // is used in purchase mode too, keeping both modes over
                                        // identical periods.
                                        mySecondDate = myShamsiYear + "/07/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "مهر";
                                        break;
                                    }
                                case 7:
                                    {
                                        myFirstDate = myShamsiYear + "/08/01";
                                        mySecondDate = myShamsiYear + "/08/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "آبان";
                                        break;
                                    }
                                case 8:
                                    {
                                        myFirstDate = myShamsiYear + "/09/01";
                                        mySecondDate = myShamsiYear + "/09/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "آذر";
                                        break;
                                    }
                                case 9:
                                    {
                                        myFirstDate = myShamsiYear + "/10/01";
                                        mySecondDate = myShamsiYear + "/10/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "دی";
                                        break;
                                    }
                                case 10:
                                    {
                                        myFirstDate = myShamsiYear + "/11/01";
                                        mySecondDate = myShamsiYear + "/11/30";
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "بهمن";
                                        break;
                                    }
                                case 11:
                                    {
                                        myFirstDate = myShamsiYear + "/12/01";
                                        mySecondDate = myShamsiYear + "/12/30";
                                        // In purchase mode the last month uses the same
                                        // ShamsiDateIsTrue fallback from day 30 to day 29.
                                        if (!m_CommonDA.ShamsiDateIsTrue(mySecondDate)) { mySecondDate = myShamsiYear + "/12/29"; }
                                        myFirstMDate = m_CommonDA.ShamsiToMiladi(myFirstDate);
                                        mySecondMDate = m_CommonDA.ShamsiToMiladi(mySecondDate);
                                        if (userId == 0)
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myFirstMDate, mySecondMDate);
                                        }
                                        else
                                        {
                                            myDataRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                            myDataRow["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myFirstMDate, mySecondMDate, userId);
                                        }
                                        myDataRow["FaslName"] = "اسفند";
                                        break;
                                    }
                            }
                            myCA.Tables["اطلاعات فاکتور"].Rows.Add(myDataRow);
                        }
                        #endregion
                        break;
                    }
            }

            // The filled dataset goes back to DoWork, which registers it with whichever report it
            // chooses.
            return myCA;
        }

        /// <summary>
        /// Opens ChartOfFasli_stiUserReportForm modally with the key "ChartOfFasli", the same key
        /// DoWork uses to look up saved designs. The using block disposes the dialog once it
        /// closes.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (ChartOfFasli_stiUserReportForm myForm = new ChartOfFasli_stiUserReportForm("ChartOfFasli"))
                myForm.ShowDialog();
        }

        /// <summary>
        /// Saves the flag for this machine whenever it changes, including when the constructor sets
        /// it, and keeps the printer panel and button caption in step. These are the same rules the
        /// constructor applies at startup.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The host-name key has the same form as in the constructor, so the flag saved here is
            // what the next constructor run reads.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// Lets the user pick a printer. On OK, the name goes into textEdit_PrinterName and is
        /// stored for this machine under the report-specific key. Cancelling leaves both unchanged.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // UseEXDialog set to false selects the older Windows print dialog, and ShowNetwork
            // lets the user browse network printers.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The printer is stored under mydefaultPrinterName, the report-specific key. The
                // general "DefaultPrinterName" key, which the constructor falls back to, is left
                // untouched.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_Year_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves every change of the copy count under myFewPrintKey, including the value the
        /// constructor sets. The handler does not check for zero; the constructor changes a stored
        /// 0 into 1 on the next start.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The edit value is converted to Int32 for storage, although DoWork reads the same
            // value as Int16 when printing.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Opens the list-style result form with the current mode index, year, user id and user
        /// name. It does not go through GetGridDtos or the report.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            int myUserId = 0;
            string myUserName = "";
            // This uses the same rule as the report path: a user counts only when the box is
            // ticked and a value is chosen; otherwise the id 0 and an empty name are passed.
            if (checkEdit_User.Checked == true && lookUpEdit_User.EditValue != null)
            {
                myUserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                myUserName = lookUpEdit_User.Text;
            }
            // The year is converted to an integer exactly as in the caption. The dialog is modal
            // and disposed by the using block after it closes.
            using (ChartOfFasli_previewReportResultForm myForm = new ChartOfFasli_previewReportResultForm( radioGroup_InvoiceType.SelectedIndex, Convert.ToInt32(spinEdit_Year.Value), myUserId, myUserName))
                myForm.ShowDialog();
        }

        /// <summary>
        /// Disposes components created through the components container, then defers to the base
        /// form for the rest of its disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Designer"

        /// <summary>
        /// Creates this form's controls, places them among the inherited ones and attaches the
        /// event handlers defined in this class. It also sets the year spinner range to 1300–9999
        /// with a starting value of 1300, defines the two mode items in index order, and loads the
        /// built-in report layout from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartOfFasli_PreviewReport));
            this.groupControl_InvoiceType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_InvoiceType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_SoodByAvePurchasePrice = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Year = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_User = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_ChartOfFasli = new Stimulsoft.Report.StiReport();
            this.chartForoosh_DataSet1 = new ChartForoosh_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.chartForoosh_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.chartForoosh_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceType)).BeginInit();
            this.groupControl_InvoiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartForoosh_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 257);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(613, 75);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(613, 257);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_User);
            this.xtraTabPage1.Controls.Add(this.checkEdit_User);
            this.xtraTabPage1.Controls.Add(this.labelControl_SoodByAvePurchasePrice);
            this.xtraTabPage1.Controls.Add(this.spinEdit_Year);
            this.xtraTabPage1.Controls.Add(this.groupControl_InvoiceType);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(607, 210);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_InvoiceType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.spinEdit_Year, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SoodByAvePurchasePrice, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_User, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_User, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // groupControl_InvoiceType
            // 
            this.groupControl_InvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoiceType.Appearance.Options.UseFont = true;
            this.groupControl_InvoiceType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoiceType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_InvoiceType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_InvoiceType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl_InvoiceType.Controls.Add(this.radioGroup_InvoiceType);
            this.groupControl_InvoiceType.Location = new System.Drawing.Point(377, 128);
            this.groupControl_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_InvoiceType.Name = "groupControl_InvoiceType";
            this.groupControl_InvoiceType.Size = new System.Drawing.Size(199, 68);
            this.groupControl_InvoiceType.TabIndex = 196;
            this.groupControl_InvoiceType.Text = "نوع عملکرد";
            // 
            // radioGroup_InvoiceType
            // 
            this.radioGroup_InvoiceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_InvoiceType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_InvoiceType.Name = "radioGroup_InvoiceType";
            this.radioGroup_InvoiceType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_InvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_InvoiceType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_InvoiceType.Properties.Columns = 2;
            this.radioGroup_InvoiceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فروش"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "خرید")});
            this.radioGroup_InvoiceType.Size = new System.Drawing.Size(195, 46);
            this.radioGroup_InvoiceType.TabIndex = 37;
            // 
            // labelControl_SoodByAvePurchasePrice
            // 
            this.labelControl_SoodByAvePurchasePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SoodByAvePurchasePrice.Appearance.Options.UseFont = true;
            this.labelControl_SoodByAvePurchasePrice.Location = new System.Drawing.Point(299, 151);
            this.labelControl_SoodByAvePurchasePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SoodByAvePurchasePrice.Name = "labelControl_SoodByAvePurchasePrice";
            this.labelControl_SoodByAvePurchasePrice.Size = new System.Drawing.Size(28, 13);
            this.labelControl_SoodByAvePurchasePrice.TabIndex = 204;
            this.labelControl_SoodByAvePurchasePrice.Text = "سال :";
            // 
            // spinEdit_Year
            // 
            this.spinEdit_Year.EditValue = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            this.spinEdit_Year.Location = new System.Drawing.Point(234, 148);
            this.spinEdit_Year.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Year.Name = "spinEdit_Year";
            this.spinEdit_Year.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_Year.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Year.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Year.Properties.Mask.EditMask = "n0";
            this.spinEdit_Year.Properties.MaxLength = 4;
            this.spinEdit_Year.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit_Year.Properties.MinValue = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            this.spinEdit_Year.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Year.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Year.TabIndex = 224;
            this.spinEdit_Year.EditValueChanged += new System.EventHandler(this.spinEdit_Year_EditValueChanged);
            // 
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(105, 174);
            this.lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_User.Size = new System.Drawing.Size(189, 20);
            this.lookUpEdit_User.TabIndex = 226;
            this.lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_User_QueryPopUp);
            // 
            // checkEdit_User
            // 
            this.checkEdit_User.Location = new System.Drawing.Point(299, 175);
            this.checkEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_User.Name = "checkEdit_User";
            this.checkEdit_User.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_User.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_User.Properties.AutoWidth = true;
            this.checkEdit_User.Properties.Caption = "کاربر خاص";
            this.checkEdit_User.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_User.TabIndex = 225;
            this.checkEdit_User.CheckedChanged += new System.EventHandler(this.checkEdit_User_CheckedChanged);
            // 
            // stiReport_ChartOfFasli
            // 
            this.stiReport_ChartOfFasli.CookieContainer = null;
            this.stiReport_ChartOfFasli.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ChartOfFasli.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_ChartOfFasli.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_ChartOfFasli.ReportAlias = "Report";
            this.stiReport_ChartOfFasli.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_ChartOfFasli.ReportGuid = "d9233e72a9b648c2a0317599fc85b646";
            this.stiReport_ChartOfFasli.ReportName = "Report";
            this.stiReport_ChartOfFasli.ReportSource = resources.GetString("stiReport_ChartOfFasli.ReportSource");
            this.stiReport_ChartOfFasli.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ChartOfFasli.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ChartOfFasli.StoreImagesInResources = true;
            this.stiReport_ChartOfFasli.UseProgressInThread = false;
            // 
            // chartForoosh_DataSet1
            // 
            this.chartForoosh_DataSet1.DataSetName = "جدول اطلاعات";
            this.chartForoosh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.chartForoosh_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.chartForoosh_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات";
            // 
            // ChartOfFasli_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 332);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "ChartOfFasli_PreviewReport";
            this.Text = "ChartOfFasli_PreviewReport";
            this.Load += new System.EventHandler(this.ChartOfFasli_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceType)).EndInit();
            this.groupControl_InvoiceType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartForoosh_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
