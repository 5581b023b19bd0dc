/*
 * Shows and prints warehouse slips for six invoice types, chosen by a type letter: F, K, Y, X, Z
 * or Q. A constructor uses the letter to pick the window title and reportKey. It then loads
 * per-computer settings for direct printing, printer name and copy count, and fills the design
 * picker. On confirm, simpleButton_Taeed_Click calls the matching PrintMyHavaleh method. That
 * method builds a typed dataset with its Get...GridDtos query pair, or uses a dataset passed in,
 * then loads either a saved user design or the designer-built report, registers the data, renders,
 * and prints or previews. The control event handlers write the startup settings back, keyed by the
 * trimmed, lowercased host name, so each computer keeps its own choices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Havaleh_PreviewReport : MyBase_PreviewReport
    {
        #region "طراحی فرم"
        #region CTOR
        /// <summary>
        /// Reads and writes the copy count, stored under "Invoice" + type letter +
        /// "HavalehFewPrint". These print-count settings are not keyed by host name, unlike the
        /// m_MyPcDefaultDA settings.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Per-computer settings store; every call here passes the trimmed, lowercased DNS host
        /// name as the first argument, so each machine keeps separate values.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CityDA m_CityDA;
        InvoiceDA m_InvoiceDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Used only by the Get...GridDtos methods to fetch serial rows per invoice item when
        /// SplashForm._Kit contains "ProductSerial".
        /// </summary>
        Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        /// <summary>
        /// Lists saved user report designs for a reportKey (for the picker) and fetches one design
        /// by key and name (for printing).
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Invoice ids to print. Set only by the list constructor; the dataset constructor leaves
        /// it null, which is why that path must never reach GetHavalehFGridDtos.
        /// </summary>
        List<int> myInvoiceIdList;
        /// <summary>
        /// Type letter that selects title, reportKey, settings keys, the design form in
        /// simpleButton_AdvancedForm_Click and the print method in simpleButton_Taeed_Click. A
        /// letter outside F, K, Y, X, Z, Q makes both switches do nothing.
        /// </summary>
        char myInvoiceType;
        /// <summary>
        /// Prebuilt F dataset from the second constructor; when it is non-null, PrintMyHavalehF
        /// prints it instead of querying the database.
        /// </summary>
        HavalehF_DataSet myHavalehTajmiee;
        /// <summary>
        /// Builds the preview for a list of invoices of one type. The steps run in a set order:
        /// controls first, then data access objects, then the type letter and reportKey, and only
        /// then the settings that depend on them.
        /// </summary>
        public Havaleh_PreviewReport(List<int> invoiceIdList, char _myInvoiceType)
        {
            // Must run first, because every control and report component used below is created
            // here.
            InitializeComponent();

            //---Build DataAccess Object
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();

            // Placeholder title that survives only in the default branch, where the unknown-type
            // suffix is appended to it.
            this.Text = "پیش نمایش رسید ورود کالا - ";
            myInvoiceIdList = invoiceIdList;
            myInvoiceType = _myInvoiceType;
            // Each known letter sets a full title and the reportKey used for design lookups and
            // the picker. For example, 'K' gives reportKey "HavalehK".
            switch (myInvoiceType)
            {
                case 'F':
                    this.Text = "پیش نمایش رسید انبار فاکتور فروش";
                    // reportKey is "Havaleh" + the letter, so PrintMyHavalehF's fixed setting name
                    // "HavalehF_RepDefaultName" matches reportKey + "_RepDefaultName" written by
                    // lookUpEdit_ActiveReport_EditValueChanged.
                    reportKey = "HavalehF";
                    break;
                case 'K':
                    this.Text = "پیش نمایش رسید انبار فاکتور خرید";
                    reportKey = "HavalehK";
                    break;
                case 'Y':
                    this.Text = "پیش نمایش رسید انبار فاکتور برگشت از فروش";
                    reportKey = "HavalehY";
                    break;
                case 'X':
                    this.Text = "پیش نمایش رسید انبار فاکتور برگشت از خرید";
                    reportKey = "HavalehX";
                    break;
                case 'Z':
                    this.Text = "پیش نمایش رسید انبار فاکتور ضایعات";
                    reportKey = "HavalehZ";
                    break;
                case 'Q':
                    this.Text = "پیش نمایش رسید انبار فاکتور مصرفی";
                    reportKey = "HavalehQ";
                    break;
                // reportKey stays "" here, so the picker lists designs stored under an empty key,
                // and neither switch in the click handlers will print or open a design form.
                default:
                    this.Text += "ناشناخته";
                    break;
            }

            // myInvoiceType is already assigned above. This matters because setting Checked can
            // raise checkEdit_DirectPrint_CheckedChanged, which builds its settings key from the
            // letter and writes the value back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Invoice" + myInvoiceType + "HavalehDirectPrint");
            // The printer panel is shown only in direct-print mode; the button text switches
            // between the print and preview captions to match.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";

            // Tries the type-specific printer first. An empty result falls back to the
            // machine-wide "DefaultPrinterName". If that is empty too, the text box stays empty
            // and direct printing is refused in simpleButton_Taeed_Click.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoice" + myInvoiceType + "HavalehPrinterName");
            if (PrinterName == "")
                PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = PrinterName;

            // Assigning EditValue can raise spinEdit_FewPrint_EditValueChanged, which saves the
            // same count straight back.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("Invoice" + myInvoiceType + "HavalehFewPrint");
            // A stored count of 0, or no stored count at all, becomes 1, so a direct print always
            // asks for at least one copy. For example, stored 0 becomes 1 and stored 3 stays 3.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;

            // Runs last because it needs reportKey set by the switch above.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Builds the preview for a prebuilt F-type dataset instead of invoice ids. The type is
        /// forced to 'F' and reportKey to "HavalehF", so it shares the F settings keys and designs;
        /// myInvoiceIdList stays null.
        /// </summary>
        public Havaleh_PreviewReport(HavalehF_DataSet _myHavalehTajmiee)
        {
            InitializeComponent();

            //---Build DataAccess Object
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();

            // Fixed title for this path; PrintMyHavalehF appends the report name to it when naming
            // the report.
            this.Text = "پیش نمایش حواله تجمیعی";
            // Stored by reference; PrintMyHavalehF may remove the serial table from this same
            // object, so the change is visible to the caller.
            myHavalehTajmiee = _myHavalehTajmiee;
            // Must be set before the DirectPrint checkbox below, for the same settings-key reason
            // as in the first constructor.
            myInvoiceType = 'F';
            reportKey = "HavalehF";
            // Same settings sequence as the first constructor, with the letter fixed to 'F'.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Invoice" + myInvoiceType + "HavalehDirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";

            // Same printer-name fallback as the first constructor.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoice" + myInvoiceType + "HavalehPrinterName");
            if (PrinterName == "")
                PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = PrinterName;

            // Same copy-count rule as the first constructor: 0 becomes 1.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("Invoice" + myInvoiceType + "HavalehFewPrint");
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;

            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Rebuilds the design picker for reportKey. It lists the saved designs, puts the
        /// default-design row at index 0, and selects the saved choice for this computer or,
        /// failing that, that first row. It runs after construction and again after the design form
        /// closes, because designs may have been added or removed.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet myStiUserReportDataSet = new DataSet();
            // The returned DataSet replaces the empty one created above; the code expects it to
            // hold a table named "stiUserReportDT".
            myStiUserReportDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Builds the default-design row from the same table schema. Only ReportKey and
            // ReportName are set, so the row's other columns keep their defaults.
            DataRow newRow = myStiUserReportDataSet.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserted at position 0, so Rows[0] below is always this row, even when no saved
            // designs exist.
            myStiUserReportDataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            // Display and value member are both ReportName, so EditValue is the design name string
            // itself. PrintMyHavaleh passes that name to GetByReportName.
            lookUpEdit_ActiveReport.Properties.DataSource = myStiUserReportDataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // Last choice made on this computer, stored by
            // lookUpEdit_ActiveReport_EditValueChanged under reportKey + "_RepDefaultName".
            string ReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Setting EditValue can raise lookUpEdit_ActiveReport_EditValueChanged, which stores
            // the selected name again. With no saved choice, this stores the default-design label.
            if (ReportDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myStiUserReportDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        /// <summary>
        /// Makes the preview stay above other windows when SplashForm._Kit contains "TopMost" at an
        /// index greater than 0; a match at index 0 does not count under this test.
        /// </summary>
        private void Havaleh_PreviewReport_Load(object sender, EventArgs e)
        {
            //-----> اگر شرکت مورد نظر VIP است ----->  فرم پیش نمایش تا ابد روی فرم های نرم افزار می ماند
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
        /// <summary>
        /// Opens the design form that matches the type letter, passing reportKey so designs are
        /// stored under the key the picker and print methods read. The using blocks dispose each
        /// modal form after it closes.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            switch (myInvoiceType)
            {
                case 'F':
                    using (HavalehF_stiUserReportForm f = new HavalehF_stiUserReportForm(reportKey))
                        f.ShowDialog();
                    break;
                case 'K':
                    using (HavalehK_stiUserReportForm k = new HavalehK_stiUserReportForm(reportKey))
                        k.ShowDialog();
                    break;
                case 'Y':
                    using (HavalehY_stiUserReportForm y = new HavalehY_stiUserReportForm(reportKey))
                        y.ShowDialog();
                    break;
                case 'X':
                    using (HavalehX_stiUserReportForm x = new HavalehX_stiUserReportForm(reportKey))
                        x.ShowDialog();
                    break;
                case 'Z':
                    using (HavalehZ_stiUserReportForm z = new HavalehZ_stiUserReportForm(reportKey))
                        z.ShowDialog();
                    break;
                case 'Q':
                    using (HavalehQ_stiUserReportForm q = new HavalehQ_stiUserReportForm(reportKey))
                        q.ShowDialog();
                    break;
            }
            // Runs after any of the dialogs closes, and also when the letter matched none of them,
            // so the picker reflects added, renamed or deleted designs.
            RefreshlookUpEdit_ActiveReport();
        }
        /// <summary>
        /// Confirms the print or preview. Direct printing needs a printer name; otherwise the click
        /// goes to the type's print method.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Only direct printing needs a printer. An empty name shows a message and stops;
            // preview mode ignores the field.
            if (checkEdit_DirectPrint.Checked == true && (Convert.ToString(textEdit_PrinterName.EditValue) == ""))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }
            else
            {
                // Dispatches on the same letter as the constructor. An unknown letter prints
                // nothing and shows no message.
                switch (myInvoiceType)
                {
                    case 'F':
                        PrintMyHavalehF();
                        break;
                    case 'K':
                        PrintMyHavalehK();
                        break;
                    case 'Y':
                        PrintMyHavalehY();
                        break;
                    case 'X':
                        PrintMyHavalehX();
                        break;
                    case 'Z':
                        PrintMyHavalehZ();
                        break;
                    case 'Q':
                        PrintMyHavalehQ();
                        break;
                }
            }
        }
        /// <summary>
        /// Draws a fixed caption on each painted report page while subscribed. The font size scales
        /// with the page zoom: 8 points at zoom 1, and 12 at zoom 1.5.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", 8*(float)sender.Zoom);
            System.Drawing.StringFormat frmtv = new System.Drawing.StringFormat();
            frmtv.LineAlignment = System.Drawing.StringAlignment.Far;
            frmtv.Alignment = System.Drawing.StringAlignment.Near;
            // Vertical, right-to-left text without wrapping. With Far line alignment and Near
            // alignment, the text sits along one side of the page rectangle rather than across it.
            frmtv.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, System.Drawing.Brushes.Black, e.ClientRectangle, frmtv);
            // The font and StringFormat are created for each page painted, so they are disposed
            // here.
            font.Dispose();
            frmtv.Dispose();
        }

        /// <summary>
        /// Detaches the static page-painting handler when the form closes. Otherwise the static
        /// event keeps a reference to this form and keeps drawing the caption on pages of other
        /// reports.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Removing a handler that is not attached has no effect, so this is harmless if
            // nothing was printed.
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }
        #endregion
        #region Handlers for stiHavalehF
        /// <summary>
        /// Set by a constructor from the type letter. It is the key for saved designs in the
        /// picker, the design forms and GetByReportName, and the stem of the per-computer design
        /// choice setting.
        /// </summary>
        string reportKey = "";
        /// <summary>
        /// Prints or previews F-type slips. It gets data from the dataset passed to the second
        /// constructor or from GetHavalehFGridDtos, drops the serial table when serials are not
        /// enabled, then runs either the saved design chosen for this computer or the
        /// designer-built stiReport_HavalehF.
        /// </summary>
        private void PrintMyHavalehF()
        {
            // The painting handler is attached to the static StiPage event on every print, so the
            // text is drawn on pages of every report painted while this form is open.
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Appended to the form title to form the report name, which the report shows as its
            // name.
            string reportName = "حواله خروج کالا";
            HavalehF_DataSet myGridDataSet = new HavalehF_DataSet();
            // A non-null prebuilt dataset skips the database entirely; otherwise the ids from the
            // first constructor are queried.
            if (myHavalehTajmiee == null)
                myGridDataSet = GetHavalehFGridDtos();
            else
                myGridDataSet = myHavalehTajmiee;
            // GetHavalehFGridDtos returns null after it has already shown the database error, so
            // returning quietly here avoids a second message.
            if (myGridDataSet == null)
            {
                return;
            }

            // When the kit string lacks "ProductSerial", the serial table is removed so the report
            // gets no serial data source. Removal is attempted only when the table exists and
            // CanRemove allows it, such as when no relation blocks it.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string _stTitleSerial = "اطلاعات سریال کالا";
                DataTableCollection myTables = myGridDataSet.Tables;
                if (myTables.Contains(_stTitleSerial) && myTables.CanRemove(myTables[_stTitleSerial]))
                    myTables.Remove(_stTitleSerial);
            }

            // Reads the same per-computer setting the picker writes (reportKey +
            // "_RepDefaultName"), so the design chosen in the picker is the one printed.
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehF_RepDefaultName");
            // Static designer setting; it suppresses the save prompt for all Stimulsoft designers
            // in the process, not just this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty setting, or the default-design label passed through SafeFarsiStr, uses the
            // designer-built report. Any other name is treated as a saved user design.
            if (repDefaultName != "" && repDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Looks up the saved design by reportKey and name. Null means no such design now
                // exists under that key.
                StiUserReportDATA myStiReportGruopDATA = m_StiUserReportDA.GetByReportName(reportKey, repDefaultName);
                // The chosen design is gone. The code shows a message, leaves the form enabled and
                // returns without printing, and the setting still holds the missing name.
                if (myStiReportGruopDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A fresh report object per print holds the user design, so the designer-built
                // stiReport_HavalehF is not altered by a user design.
                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                myStiReport.Load(myStiReportGruopDATA.StiReportFileStream);
                // Unlike the default branch, this branch has no try/catch, so a failure in Load,
                // Compile, Render or Print propagates out of the click handler.
                myStiReport.ReportName = this.Text + "-" + reportName;
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                // Compile first, then register data under the source name the design expects, then
                // render. Registering under a different name would leave the report's data source
                // empty.
                myStiReport.Compile();
                // stiReportDataSource14 is named after the F dataset, so RegData binds the data
                // under that name whichever report object is used.
                myStiReport.RegData(stiReportDataSource14.Name, myGridDataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();//----> بروز کردن گزارش
                // Direct mode prints with the copy count from spinEdit_FewPrint, passing false as
                // the first argument; otherwise the rendered report opens in the viewer.
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myStiReport.Show(true);
            }
            else
            {
                //----> مقدار دهی گزارش 
                stiReport_HavalehF.ReportName = this.Text + "-" + reportName;
                // The designer-built report is reused on every click: it is recompiled and its
                // data registered again each time, with the printer name overwritten only in
                // direct mode.
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehF.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_HavalehF.Compile();
                    stiReport_HavalehF.RegData(stiReportDataSource14.Name, myGridDataSet);
                    stiReport_HavalehF.Render();
                    stiReport_HavalehF.Dictionary.Synchronize();//----> بروز کردن گزارش
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehF.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_HavalehF.Show(true);
                }
                catch (Exception ex)
                {
                    // Any failure in the default design shows the exception text and closes the
                    // whole preview form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Builds the F dataset for myInvoiceIdList from two queries: header rows into "اطلاعات
        /// حواله" and item rows into "اطلاعات اقلام حواله". It then moves weighed quantities into
        /// Vazn and, when serials are enabled, adds serial rows. It returns null after showing the
        /// message if either query fails.
        /// </summary>
        private HavalehF_DataSet GetHavalehFGridDtos()
        {
            HavalehF_DataSet myGridDataSet2;
            // Builds an SQL IN list from the ids. For [12, 15] the text grows to "(12, 15, ",
            // Substring drops the last two characters giving "(12, 15", and the closing bracket
            // gives "(12, 15)". An empty list leaves "(" of length 1, and Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            string InvoiceIdStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
                InvoiceIdStr += (myInvoiceIdList[i]).ToString() + ", ";
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";

            //---Make Clean DataSet From Database
            myGridDataSet2 = new HavalehF_DataSet();
            // Each query gets its own connection, opened inside the try and closed by the using
            // block even when Fill throws.
            using (SqlConnection Con1 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command1 = new SqlCommand())
            {
                Command1.Connection = Con1;
                Command1.CommandType = CommandType.Text;
                // Header query: inner joins to Customer and Users, so an invoice without a
                // matching customer or user row yields no header row.
                Command1.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Customer.FullName AS CustomerName,  dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description, dbo.Customer.NationCode  " +
                 "FROM         dbo.Invoice INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  " +
                "WHERE (dbo.Invoice.InvoiceId IN" + InvoiceIdStr + ") ";

                Command1.Parameters.Clear();
                try
                {
                    Con1.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command1))
                    {
                        ad.SelectCommand = Command1;
                        // A timeout of 0 lets the query run with no time limit.
                        ad.SelectCommand.CommandTimeout = 0;
                        // Fills the typed dataset's header table by name; the report reads that
                        // table from the registered dataset.
                        ad.Fill(myGridDataSet2, "اطلاعات حواله");
                    }
                }
                catch (Exception ex)
                {
                    // The message is shown here, and the null return tells PrintMyHavalehF to stop
                    // without a second message.
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            using (SqlConnection Con2 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command2 = new SqlCommand())
            {
                Command2.Connection = Con2;
                Command2.CommandType = CommandType.Text;
                // F item query: the unit name comes from InvoiceItem.UOMId through alias UOM_1,
                // while the extra join on BaseUOMId still drops items whose base unit has no UOM
                // row. Anbar is reached through Product_Anbar, so an item is dropped when its
                // product and store pair has no Product_Anbar row.
                Command2.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, UOM_1.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox  " +
                 "FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId  INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  " +
                "WHERE (dbo.InvoiceItem.InvoiceId IN" + InvoiceIdStr + ") ";

                Command2.Parameters.Clear();
                try
                {
                    Con2.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command2))
                    {
                        ad.SelectCommand = Command2;
                        ad.SelectCommand.CommandTimeout = 0;
                        // Fills the item table the weighed-quantity loop and serial loop read by
                        // name.
                        ad.Fill(myGridDataSet2, "اطلاعات اقلام حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }

            // For weighed products (Tarazoee true) with WeightUnit 0, the quantity is moved from
            // Few to Vazn. For example, Few 2.5 becomes Few 0 and Vazn 2.5. For any other item,
            // Vazn is set to 0 and Few is kept. A null in Tarazoee, WeightUnit or Few makes
            // Convert throw.
            for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool TarazoeeBool = Convert.ToBoolean(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnitInt = Convert.ToInt32(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal FewDecimal = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                if (TarazoeeBool == true && WeightUnitInt == 0)
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = FewDecimal;
                }
                else
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }
            //---Product_Serial-------------------
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // One serial lookup per item row, each adding one "اطلاعات سریال کالا" row per
                // serial found. These rows link to items through HavalehItemId. With serials
                // enabled only at index 0 of the kit string, neither this loop nor the removal in
                // PrintMyHavalehF runs.
                for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    Int64 HavalehItemIdInt = Convert.ToInt64(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);
                    DataSet Product_Serial_DataSet = new DataSet();
                    // The item id is inserted into a WHERE clause text; the result must contain a
                    // "Product_Serial" table or the row loop below throws.
                    Product_Serial_DataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + HavalehItemIdInt + ") ");
                    for (int j = 0; j < Product_Serial_DataSet.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow newRow = myGridDataSet2.Tables["اطلاعات سریال کالا"].NewRow();
                        newRow["HavalehItemId"] = Convert.ToInt64(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        newRow["Product_SerialId"] = Convert.ToInt32(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // Appends to the column's starting value. When that value is DBNull or
                        // empty, the result is the serial followed by a space, for example "A123
                        // ".
                        newRow["ProductSerialDescription"] = newRow["ProductSerialDescription"] + (Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"])) + " ";
                        newRow["ProductSerial"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        newRow["ShenasehRahgiri"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        newRow["Description"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Description"]);
                        myGridDataSet2.Tables["اطلاعات سریال کالا"].Rows.Add(newRow);
                    }
                }
            }

            // Returned with header, item and, when enabled, serial rows; the caller registers it
            // under the F data source name.
            return myGridDataSet2;
        }
        #endregion
        #region Handlers for stiHavalehK
        /// <summary>
        /// Prints or previews K-type slips. The flow matches PrintMyHavalehF, but the data always
        /// comes from GetHavalehKGridDtos and is registered under stiReportDataSource15's name.
        /// </summary>
        private void PrintMyHavalehK()
        {
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Appended to the form title to form the report name.
            string reportName = "رسید ورود کالا";
            // This type has no prebuilt-dataset path; the second constructor fixes the type to
            // 'F', so myInvoiceIdList is set whenever this runs.
            HavalehK_DataSet myGridDataSet = GetHavalehKGridDtos();
            if (myGridDataSet == null)
            {
                return;
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string _stTitleSerial = "اطلاعات سریال کالا";
                DataTableCollection myTables = myGridDataSet.Tables;
                if (myTables.Contains(_stTitleSerial) && myTables.CanRemove(myTables[_stTitleSerial]))
                    myTables.Remove(_stTitleSerial);
            }
            // Setting name equals reportKey + "_RepDefaultName" when reportKey is "HavalehK",
            // matching what the picker stores.
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehK_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (repDefaultName != "" && repDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Missing design: message, form left enabled, no print.
                StiUserReportDATA myStiReportGruopDATA = m_StiUserReportDA.GetByReportName(reportKey, repDefaultName);
                if (myStiReportGruopDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                myStiReport.Load(myStiReportGruopDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + reportName;
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myStiReport.Compile();
                // stiReportDataSource15 carries the K dataset name; a saved design must use that
                // source name to receive the data.
                myStiReport.RegData(stiReportDataSource15.Name, myGridDataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();//----> بروز کردن گزارش
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myStiReport.Show(true);
            }
            else
            {
                //----> مقدار دهی گزارش 
                stiReport_HavalehK.ReportName = this.Text + "-" + reportName;
                // Default design path; any exception shows its text and closes the form.
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehK.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_HavalehK.Compile();
                    stiReport_HavalehK.RegData(stiReportDataSource15.Name, myGridDataSet);
                    stiReport_HavalehK.Render();
                    stiReport_HavalehK.Dictionary.Synchronize();//----> بروز کردن گزارش
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehK.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_HavalehK.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Builds the K dataset: header and item queries like the F version, plus price columns.
        /// Each item gets purchase and sale totals and their difference. It returns null after a
        /// shown error.
        /// </summary>
        private HavalehK_DataSet GetHavalehKGridDtos()
        {
            HavalehK_DataSet myGridDataSet2;
            // Same IN list building as GetHavalehFGridDtos; an empty id list throws at the
            // Substring call.
            string InvoiceIdStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
                InvoiceIdStr += (myInvoiceIdList[i]).ToString() + ", ";
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";

            //---Make Clean DataSet From Database
            myGridDataSet2 = new HavalehK_DataSet();
            using (SqlConnection Con1 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command1 = new SqlCommand())
            {
                Command1.Connection = Con1;
                Command1.CommandType = CommandType.Text;
                // Header query with inner joins to Customer and Users, so only invoices with both
                // present appear.
                Command1.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Customer.FullName AS CustomerName,  dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description, dbo.Customer.NationCode   " +
                "FROM         dbo.Invoice INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  " +
                "WHERE (dbo.Invoice.InvoiceId IN" + InvoiceIdStr + ") ";

                Command1.Parameters.Clear();
                try
                {
                    Con1.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command1))
                    {
                        ad.SelectCommand = Command1;
                        // No time limit on the header query.
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات حواله");
                    }
                }
                catch (Exception ex)
                {
                    // Returns null after showing the error; PrintMyHavalehK then stops.
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            using (SqlConnection Con2 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command2 = new SqlCommand())
            {
                Command2.Connection = Con2;
                Command2.CommandType = CommandType.Text;
                // Adds InvoiceItem.Price and Product.SalePrice. Anbar joins directly on
                // InvoiceItem.AnbarId, and the unit name comes from UOMId; the Product_Anbar join
                // still drops items with no product and store row.
                Command2.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox , dbo.InvoiceItem.Price,  dbo.Product.SalePrice  " +
                 "FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId  " +
                "WHERE (dbo.InvoiceItem.InvoiceId IN" + InvoiceIdStr + ") ";

                Command2.Parameters.Clear();
                try
                {
                    Con2.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command2))
                    {
                        ad.SelectCommand = Command2;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات اقلام حواله");
                    }
                }
                catch (Exception ex)
                {
                    // Error path for the item query; the header rows already filled are discarded
                    // with the dataset.
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }


            for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool TarazoeeBool = Convert.ToBoolean(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnitInt = Convert.ToInt32(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal FewDecimal = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                // Read before the weighed-quantity swap, as is FewDecimal. The totals below
                // therefore use the original Few even after Few is set to 0.
                decimal PriceDecimal = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Price"]);
                if (TarazoeeBool == true && WeightUnitInt == 0)
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = FewDecimal;
                }
                else
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
                // Kharid is the item price and Foroosh the product's current sale price. For Few
                // 3, Price 100 and SalePrice 130: TotalKharid 300, TotalForoosh 390, Daramad 90.
                // For a weighed item, the same totals use the quantity moved into Vazn.
                myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Kharid"] = PriceDecimal;
                myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["TotalKharid"] = FewDecimal * PriceDecimal;
                myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Foroosh"] = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["SalePrice"]);
                myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["TotalForoosh"] = FewDecimal * Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["SalePrice"]);
                // Reads back the two totals just written, so these assignments must stay in this
                // order.
                myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Daramad"] = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["TotalForoosh"]) - Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["TotalKharid"]);
            }
            //---Product_Serial-------------------
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Serial rows per item, added only when "ProductSerial" is found past index 0 of
                // the kit string.
                for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    Int64 HavalehItemIdInt = Convert.ToInt64(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);
                    DataSet Product_Serial_DataSet = new DataSet();
                    // Serial lookup keyed by this item's id.
                    Product_Serial_DataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + HavalehItemIdInt + ") ");
                    for (int j = 0; j < Product_Serial_DataSet.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow newRow = myGridDataSet2.Tables["اطلاعات سریال کالا"].NewRow();
                        newRow["HavalehItemId"] = Convert.ToInt64(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        newRow["Product_SerialId"] = Convert.ToInt32(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // Holds the serial plus a trailing space when the column starts empty.
                        newRow["ProductSerialDescription"] = newRow["ProductSerialDescription"] + (Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"])) + " ";
                        newRow["ProductSerial"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        newRow["ShenasehRahgiri"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        newRow["Description"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Description"]);
                        myGridDataSet2.Tables["اطلاعات سریال کالا"].Rows.Add(newRow);
                    }
                }
            }

            // Returned with header, priced item and optional serial rows.
            return myGridDataSet2;
        }
        #endregion
        #region Handlers for stiHavalehY
        /// <summary>
        /// Prints or previews Y-type slips, with data from GetHavalehYGridDtos registered under
        /// stiReportDataSource10's name.
        /// </summary>
        private void PrintMyHavalehY()
        {
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Appended to the form title to form the report name.
            string reportName = "رسید ورود کالا";
            HavalehY_DataSet myGridDataSet = GetHavalehYGridDtos();
            if (myGridDataSet == null)
            {
                return;
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string _stTitleSerial = "اطلاعات سریال کالا";
                DataTableCollection myTables = myGridDataSet.Tables;
                if (myTables.Contains(_stTitleSerial) && myTables.CanRemove(myTables[_stTitleSerial]))
                    myTables.Remove(_stTitleSerial);
            }
            // Per-computer design choice for reportKey "HavalehY".
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehY_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (repDefaultName != "" && repDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Missing design: message, form left enabled, no print.
                StiUserReportDATA myStiReportGruopDATA = m_StiUserReportDA.GetByReportName(reportKey, repDefaultName);
                if (myStiReportGruopDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                myStiReport.Load(myStiReportGruopDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + reportName;
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myStiReport.Compile();
                // stiReportDataSource10 carries the Y dataset name, as do stiReportDataSource3, 9,
                // 16, 21 and 22.
                myStiReport.RegData(stiReportDataSource10.Name, myGridDataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();//----> بروز کردن گزارش
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myStiReport.Show(true);
            }
            else
            {
                //----> مقدار دهی گزارش 
                stiReport_HavalehY.ReportName = this.Text + "-" + reportName;
                // Default design path; any exception shows its text and closes the form.
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehY.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_HavalehY.Compile();
                    stiReport_HavalehY.RegData(stiReportDataSource10.Name, myGridDataSet);
                    stiReport_HavalehY.Render();
                    stiReport_HavalehY.Dictionary.Synchronize();//----> بروز کردن گزارش
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehY.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_HavalehY.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds the Y dataset from header and item queries. It applies the weighed-quantity swap
        /// and, when serials are enabled, adds serial rows. It returns null after a shown error.
        /// </summary>
        private HavalehY_DataSet GetHavalehYGridDtos()
        {
            HavalehY_DataSet myGridDataSet2;
            // IN list built as in GetHavalehFGridDtos; an empty list throws.
            string InvoiceIdStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
                InvoiceIdStr += (myInvoiceIdList[i]).ToString() + ", ";
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";

            //---Make Clean DataSet From Database
            myGridDataSet2 = new HavalehY_DataSet();
            using (SqlConnection Con1 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command1 = new SqlCommand())
            {
                Command1.Connection = Con1;
                Command1.CommandType = CommandType.Text;
                // Header query requiring matching Customer and Users rows.
                Command1.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Customer.FullName AS CustomerName,  dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description, dbo.Customer.NationCode   " +
                "FROM         dbo.Invoice INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  " +
                "WHERE (dbo.Invoice.InvoiceId IN" + InvoiceIdStr + ") ";

                Command1.Parameters.Clear();
                try
                {
                    Con1.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command1))
                    {
                        ad.SelectCommand = Command1;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            using (SqlConnection Con2 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command2 = new SqlCommand())
            {
                Command2.Connection = Con2;
                Command2.CommandType = CommandType.Text;
                // Item query without price columns; joins and dropped-item rules match the K
                // query.
                Command2.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox  " +
                 "FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId  " +
                "WHERE (dbo.InvoiceItem.InvoiceId IN" + InvoiceIdStr + ") ";

                Command2.Parameters.Clear();
                try
                {
                    Con2.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command2))
                    {
                        ad.SelectCommand = Command2;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات اقلام حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }

            // Weighed items with WeightUnit 0 move Few into Vazn; every other item gets Vazn 0.
            for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool TarazoeeBool = Convert.ToBoolean(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnitInt = Convert.ToInt32(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal FewDecimal = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                if (TarazoeeBool == true && WeightUnitInt == 0)
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = FewDecimal;
                }
                else
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }
            //---Product_Serial-------------------
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Adds serial rows per item when serials are enabled.
                for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    Int64 HavalehItemIdInt = Convert.ToInt64(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);
                    DataSet Product_Serial_DataSet = new DataSet();
                    Product_Serial_DataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + HavalehItemIdInt + ") ");
                    for (int j = 0; j < Product_Serial_DataSet.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow newRow = myGridDataSet2.Tables["اطلاعات سریال کالا"].NewRow();
                        newRow["HavalehItemId"] = Convert.ToInt64(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        newRow["Product_SerialId"] = Convert.ToInt32(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // Serial text plus a trailing space when the column starts empty.
                        newRow["ProductSerialDescription"] = newRow["ProductSerialDescription"] + (Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"])) + " ";
                        newRow["ProductSerial"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        newRow["ShenasehRahgiri"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        newRow["Description"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Description"]);
                        myGridDataSet2.Tables["اطلاعات سریال کالا"].Rows.Add(newRow);
                    }
                }
            }

            // Returned to PrintMyHavalehY for registration.
            return myGridDataSet2;
        }
        #endregion
        #region Handlers for stiHavalehX
        /// <summary>
        /// Prints or previews X-type slips, with data from GetHavalehXGridDtos registered under
        /// stiReportDataSource17's name.
        /// </summary>
        private void PrintMyHavalehX()
        {
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Appended to the form title to form the report name.
            string reportName = "رسید خروج کالا";
            HavalehX_DataSet myGridDataSet = GetHavalehXGridDtos();
            if (myGridDataSet == null)
            {
                return;
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string _stTitleSerial = "اطلاعات سریال کالا";
                DataTableCollection myTables = myGridDataSet.Tables;
                if (myTables.Contains(_stTitleSerial) && myTables.CanRemove(myTables[_stTitleSerial]))
                    myTables.Remove(_stTitleSerial);
            }
            // Per-computer design choice for reportKey "HavalehX".
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehX_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (repDefaultName != "" && repDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Missing design: message, form left enabled, no print.
                StiUserReportDATA myStiReportGruopDATA = m_StiUserReportDA.GetByReportName(reportKey, repDefaultName);
                if (myStiReportGruopDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                myStiReport.Load(myStiReportGruopDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + reportName;
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myStiReport.Compile();
                // stiReportDataSource17 carries the X dataset name, so saved X designs must use
                // that source name.
                myStiReport.RegData(stiReportDataSource17.Name, myGridDataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();//----> بروز کردن گزارش
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myStiReport.Show(true);
            }
            else
            {
                //----> مقدار دهی گزارش 
                stiReport_HavalehX.ReportName = this.Text + "-" + reportName;
                // Default design path; any exception shows its text and closes the form.
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_HavalehX.Compile();
                    stiReport_HavalehX.RegData(stiReportDataSource17.Name, myGridDataSet);
                    stiReport_HavalehX.Render();
                    stiReport_HavalehX.Dictionary.Synchronize();//----> بروز کردن گزارش
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_HavalehX.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds the X dataset with the same header query, item query, weighed swap and serial
        /// steps as the Y version. It returns null after a shown error.
        /// </summary>
        private HavalehX_DataSet GetHavalehXGridDtos()
        {
            HavalehX_DataSet myGridDataSet2;
            // IN list building; an empty id list throws at Substring.
            string InvoiceIdStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
                InvoiceIdStr += (myInvoiceIdList[i]).ToString() + ", ";
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";

            //---Make Clean DataSet From Database
            myGridDataSet2 = new HavalehX_DataSet();
            using (SqlConnection Con1 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command1 = new SqlCommand())
            {
                Command1.Connection = Con1;
                Command1.CommandType = CommandType.Text;
                // Header rows only for invoices with matching Customer and Users rows.
                Command1.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Customer.FullName AS CustomerName,  dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description, dbo.Customer.NationCode   " +
                "FROM         dbo.Invoice INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  " +
                "WHERE (dbo.Invoice.InvoiceId IN" + InvoiceIdStr + ") ";

                Command1.Parameters.Clear();
                try
                {
                    Con1.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command1))
                    {
                        ad.SelectCommand = Command1;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            using (SqlConnection Con2 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command2 = new SqlCommand())
            {
                Command2.Connection = Con2;
                Command2.CommandType = CommandType.Text;
                // Item query identical to the Y version, without price columns.
                Command2.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox  " +
                 "FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId  " +
                "WHERE (dbo.InvoiceItem.InvoiceId IN" + InvoiceIdStr + ") ";

                Command2.Parameters.Clear();
                try
                {
                    Con2.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command2))
                    {
                        ad.SelectCommand = Command2;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات اقلام حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }

            // Quantity swap: for example, a weighed item with Few 4 becomes Few 0 and Vazn 4.
            for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool TarazoeeBool = Convert.ToBoolean(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnitInt = Convert.ToInt32(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal FewDecimal = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                if (TarazoeeBool == true && WeightUnitInt == 0)
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = FewDecimal;
                }
                else
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }
            //---Product_Serial-------------------
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Serial rows, added only when serials are enabled.
                for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    Int64 HavalehItemIdInt = Convert.ToInt64(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);
                    DataSet Product_Serial_DataSet = new DataSet();
                    Product_Serial_DataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + HavalehItemIdInt + ") ");
                    for (int j = 0; j < Product_Serial_DataSet.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow newRow = myGridDataSet2.Tables["اطلاعات سریال کالا"].NewRow();
                        newRow["HavalehItemId"] = Convert.ToInt64(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        newRow["Product_SerialId"] = Convert.ToInt32(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        newRow["ProductSerialDescription"] = newRow["ProductSerialDescription"] + (Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"])) + " ";
                        newRow["ProductSerial"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        newRow["ShenasehRahgiri"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        newRow["Description"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Description"]);
                        myGridDataSet2.Tables["اطلاعات سریال کالا"].Rows.Add(newRow);
                    }
                }
            }

            // Returned to PrintMyHavalehX for registration.
            return myGridDataSet2;
        }
        #endregion
        #region Handlers for stiHavalehZ
        /// <summary>
        /// Prints or previews Z-type slips, with data from GetHavalehZGridDtos registered under
        /// stiReportDataSource18's name.
        /// </summary>
        private void PrintMyHavalehZ()
        {
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Appended to the form title to form the report name.
            string reportName = "رسید خروج کالا";
            HavalehZ_DataSet myGridDataSet = GetHavalehZGridDtos();
            if (myGridDataSet == null)
            {
                return;
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string _stTitleSerial = "اطلاعات سریال کالا";
                DataTableCollection myTables = myGridDataSet.Tables;
                if (myTables.Contains(_stTitleSerial) && myTables.CanRemove(myTables[_stTitleSerial]))
                    myTables.Remove(_stTitleSerial);
            }
            // Per-computer design choice for reportKey "HavalehZ".
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehZ_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (repDefaultName != "" && repDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Missing design: message, form left enabled, no print.
                StiUserReportDATA myStiReportGruopDATA = m_StiUserReportDA.GetByReportName(reportKey, repDefaultName);
                if (myStiReportGruopDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                myStiReport.Load(myStiReportGruopDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + reportName;
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myStiReport.Compile();
                // stiReportDataSource18 carries the Z dataset name.
                myStiReport.RegData(stiReportDataSource18.Name, myGridDataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();//----> بروز کردن گزارش
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myStiReport.Show(true);
            }
            else
            {
                //----> مقدار دهی گزارش 
                stiReport_HavalehZ.ReportName = this.Text + "-" + reportName;
                // Default design path; any exception shows its text and closes the form.
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehZ.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_HavalehZ.Compile();
                    stiReport_HavalehZ.RegData(stiReportDataSource18.Name, myGridDataSet);
                    stiReport_HavalehZ.Render();
                    stiReport_HavalehZ.Dictionary.Synchronize();//----> بروز کردن گزارش
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehZ.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_HavalehZ.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds the Z dataset. The header query has no customer data, while the item, weighed
        /// swap and serial steps match the Y version. It returns null after a shown error.
        /// </summary>
        private HavalehZ_DataSet GetHavalehZGridDtos()
        {
            HavalehZ_DataSet myGridDataSet2;
            // IN list building; an empty id list throws at Substring.
            string InvoiceIdStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
                InvoiceIdStr += (myInvoiceIdList[i]).ToString() + ", ";
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";

            //---Make Clean DataSet From Database
            myGridDataSet2 = new HavalehZ_DataSet();
            using (SqlConnection Con1 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command1 = new SqlCommand())
            {
                Command1.Connection = Con1;
                Command1.CommandType = CommandType.Text;
                // Header without the Customer join, so invoices need only a matching Users row,
                // and the header table gets no customer columns from this query.
                Command1.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate,  dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description  " +
                "FROM         dbo.Invoice INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  " +
                "WHERE (dbo.Invoice.InvoiceId IN" + InvoiceIdStr + ") ";

                Command1.Parameters.Clear();
                try
                {
                    Con1.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command1))
                    {
                        ad.SelectCommand = Command1;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            using (SqlConnection Con2 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command2 = new SqlCommand())
            {
                Command2.Connection = Con2;
                Command2.CommandType = CommandType.Text;
                // Item query with the same joins as the Y and X versions.
                Command2.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox  " +
                 "FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId  " +
                "WHERE (dbo.InvoiceItem.InvoiceId IN" + InvoiceIdStr + ") ";

                Command2.Parameters.Clear();
                try
                {
                    Con2.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command2))
                    {
                        ad.SelectCommand = Command2;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات اقلام حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }

            // Weighed quantity moved into Vazn; other items get Vazn 0.
            for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool TarazoeeBool = Convert.ToBoolean(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnitInt = Convert.ToInt32(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal FewDecimal = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                if (TarazoeeBool == true && WeightUnitInt == 0)
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = FewDecimal;
                }
                else
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }
            //---Product_Serial-------------------
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Serial rows per item when serials are enabled.
                for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    Int64 HavalehItemIdInt = Convert.ToInt64(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);
                    DataSet Product_Serial_DataSet = new DataSet();
                    Product_Serial_DataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + HavalehItemIdInt + ") ");
                    for (int j = 0; j < Product_Serial_DataSet.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow newRow = myGridDataSet2.Tables["اطلاعات سریال کالا"].NewRow();
                        newRow["HavalehItemId"] = Convert.ToInt64(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        newRow["Product_SerialId"] = Convert.ToInt32(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        newRow["ProductSerialDescription"] = newRow["ProductSerialDescription"] + (Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"])) + " ";
                        newRow["ProductSerial"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        newRow["ShenasehRahgiri"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        newRow["Description"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Description"]);
                        myGridDataSet2.Tables["اطلاعات سریال کالا"].Rows.Add(newRow);
                    }
                }
            }

            // Returned to PrintMyHavalehZ for registration.
            return myGridDataSet2;
        }
        #endregion
        #region Handlers for stiHavalehQ
        /// <summary>
        /// Prints or previews Q-type slips, with data from GetHavalehQGridDtos registered under
        /// stiReportDataSource19's name.
        /// </summary>
        private void PrintMyHavalehQ()
        {
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Appended to the form title to form the report name.
            string reportName = "رسید خروج کالا";
            HavalehQ_DataSet myGridDataSet = GetHavalehQGridDtos();
            if (myGridDataSet == null)
            {
                return;
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string _stTitleSerial = "اطلاعات سریال کالا";
                DataTableCollection myTables = myGridDataSet.Tables;
                if (myTables.Contains(_stTitleSerial) && myTables.CanRemove(myTables[_stTitleSerial]))
                    myTables.Remove(_stTitleSerial);
            }
            // Per-computer design choice for reportKey "HavalehQ".
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehQ_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (repDefaultName != "" && repDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Missing design: message, form left enabled, no print.
                StiUserReportDATA myStiReportGruopDATA = m_StiUserReportDA.GetByReportName(reportKey, repDefaultName);
                if (myStiReportGruopDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                myStiReport.Load(myStiReportGruopDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + reportName;
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myStiReport.Compile();
                // stiReportDataSource19 carries the Q dataset name.
                myStiReport.RegData(stiReportDataSource19.Name, myGridDataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();//----> بروز کردن گزارش
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myStiReport.Show(true);
            }
            else
            {
                //----> مقدار دهی گزارش 
                stiReport_HavalehQ.ReportName = this.Text + "-" + reportName;
                // Default design path; any exception shows its text and closes the form.
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehQ.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_HavalehQ.Compile();
                    stiReport_HavalehQ.RegData(stiReportDataSource19.Name, myGridDataSet);
                    stiReport_HavalehQ.Render();
                    stiReport_HavalehQ.Dictionary.Synchronize();//----> بروز کردن گزارش
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_HavalehQ.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_HavalehQ.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Builds the Q dataset the same way as GetHavalehZGridDtos, with a header query without
        /// customer columns. It returns null after a shown error.
        /// </summary>
        private HavalehQ_DataSet GetHavalehQGridDtos()
        {
            HavalehQ_DataSet myGridDataSet2;
            // IN list building; an empty id list throws at Substring.
            string InvoiceIdStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
                InvoiceIdStr += (myInvoiceIdList[i]).ToString() + ", ";
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";

            //---Make Clean DataSet From Database
            myGridDataSet2 = new HavalehQ_DataSet();
            using (SqlConnection Con1 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command1 = new SqlCommand())
            {
                Command1.Connection = Con1;
                Command1.CommandType = CommandType.Text;
                // Header joined only to Users, like the Z version.
                Command1.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate,  dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description  " +
                "FROM         dbo.Invoice INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  " +
                "WHERE (dbo.Invoice.InvoiceId IN" + InvoiceIdStr + ") ";

                Command1.Parameters.Clear();
                try
                {
                    Con1.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command1))
                    {
                        ad.SelectCommand = Command1;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            using (SqlConnection Con2 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand Command2 = new SqlCommand())
            {
                Command2.Connection = Con2;
                Command2.CommandType = CommandType.Text;
                // Item query matching the Y, X and Z versions.
                Command2.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox  " +
                 "FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId  " +
                "WHERE (dbo.InvoiceItem.InvoiceId IN" + InvoiceIdStr + ") ";

                Command2.Parameters.Clear();
                try
                {
                    Con2.Open();
                    using (SqlDataAdapter ad = new SqlDataAdapter(Command2))
                    {
                        ad.SelectCommand = Command2;
                        ad.SelectCommand.CommandTimeout = 0;
                        ad.Fill(myGridDataSet2, "اطلاعات اقلام حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }

            // Quantity swap for weighed items; the others get Vazn 0.
            for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool TarazoeeBool = Convert.ToBoolean(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnitInt = Convert.ToInt32(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal FewDecimal = Convert.ToDecimal(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                if (TarazoeeBool == true && WeightUnitInt == 0)
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = FewDecimal;
                }
                else
                {
                    myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }
            //---Product_Serial-------------------
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Serial rows per item when serials are enabled.
                for (int i = 0; i < myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    Int64 HavalehItemIdInt = Convert.ToInt64(myGridDataSet2.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);
                    DataSet Product_Serial_DataSet = new DataSet();
                    Product_Serial_DataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + HavalehItemIdInt + ") ");
                    for (int j = 0; j < Product_Serial_DataSet.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow newRow = myGridDataSet2.Tables["اطلاعات سریال کالا"].NewRow();
                        newRow["HavalehItemId"] = Convert.ToInt64(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        newRow["Product_SerialId"] = Convert.ToInt32(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        newRow["ProductSerialDescription"] = newRow["ProductSerialDescription"] + (Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"])) + " ";
                        newRow["ProductSerial"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        newRow["ShenasehRahgiri"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        newRow["Description"] = Convert.ToString(Product_Serial_DataSet.Tables["Product_Serial"].Rows[j]["Description"]);
                        myGridDataSet2.Tables["اطلاعات سریال کالا"].Rows.Add(newRow);
                    }
                }
            }

            // Returned to PrintMyHavalehQ for registration.
            return myGridDataSet2;
        }
        #endregion
        #endregion
        /// <summary>
        /// Lets the user pick a printer. On OK it fills the text box and saves the name as this
        /// type's printer for this computer, which the constructor reads before falling back to
        /// "DefaultPrinterName". Cancel changes nothing.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // Requests the classic dialog with network printers offered.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Key "DefaultInvoice" + letter + "HavalehPrinterName" matches the constructor's
                // first lookup.
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoice" + myInvoiceType + "HavalehPrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }
        /// <summary>
        /// Saves every change of the copy count, including the constructor's own assignment, under
        /// the shared print-setting name for this type.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId("Invoice" + myInvoiceType + "HavalehFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// The settings key uses myInvoiceType, which must already be set when the constructor
        /// assigns Checked.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The direct-print choice is saved per computer and slip type. The panel visibility
            // and button text follow it.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "Invoice" + myInvoiceType + "HavalehDirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// Builds the drop-down columns from the data source each time it opens, then hides all but
        /// ReportName and sets its caption. The data source table must have every column named
        /// here.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // Regenerates columns from the current table, so designs added by
                // RefreshlookUpEdit_ActiveReport appear without other setup.
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        /// <summary>
        /// Saves the chosen design name for this computer under reportKey + "_RepDefaultName", the
        /// setting the print methods read to choose between a saved design and the designer-built
        /// report.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue is stored as the empty string, which the print methods treat as the
            // designer-built report.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
