/*
 * Collects options for an account ledger report, then queries posted voucher lines and hands them
 * to a Stimulsoft report that is either previewed or printed directly. The account list comes from
 * SarfaslFilter. The chosen account's code parts are cached in myColCode, myMoienCode and
 * myTafziliCode, and the cost center id is cached in myMHazinehId. The constructors and the lookup
 * and check handlers keep these fields current, and GetGridDtos reads them. GetGridDtos also fills
 * the carried-forward debit and credit totals, so it must run before any report variable is set.
 * Per-machine choices (direct print, printer, saved layout name) are stored under the lowercased
 * host name, and the copy count is stored under a report key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Ledger options dialog built on MyBase_PreviewReport. The bottom panel, tab page, printer
    /// panel, direct-print check, copy spin edit, printDialog1 and buttons used here are inherited
    /// from that base form.
    /// </summary>
    public class MoienOfSandogh_PreviewReport : MyBase_PreviewReport
    {
        #region DependenceObjects

        /// <summary>
        /// Data-access helpers, one per settings or data store, each created in both constructors
        /// before any control is filled.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private ExpenseCenterDA m_ExpenseCenterDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SarfaslDA m_SarfaslDA;
        private StiUserReportDA m_StiUserReportDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;


        /// <summary>
        /// Built from ReportKey in the constructors. It names the per-host boolean that remembers
        /// whether this report prints directly.
        /// </summary>
        private string myDirectPrintKey = "";
        /// <summary>
        /// Built from ReportKey in the constructors. It names the per-host printer setting that the
        /// printer dialog writes and the constructors read first.
        /// </summary>
        private string mydefaultPrinterName = "";
        /// <summary>
        /// Built from ReportKey in the constructors. It names the stored copy count read into
        /// spinEdit_FewPrint and rewritten on every change.
        /// </summary>
        private string myFewPrintKey = "";

        /// <summary>
        /// Code parts of the selected account. The queries skip an empty Moien or Tafzili part but
        /// always compare the Col part, so all three must be refreshed together whenever the
        /// account changes.
        /// </summary>
        private string myColCode = "";
        private string myMoienCode = "";
        private string myTafziliCode = "";

        #endregion

        /// <summary>
        /// Expense center filter. Zero means no cost center filter; any positive value is
        /// concatenated into both the detail query and the carried-forward sums.
        /// </summary>
        private int myMHazinehId;
        /// <summary>
        /// Carried-forward debit and credit before the reported range. Each click resets them to
        /// zero, and GetGridDtos fills them unless checkEdit_ManghoolZero is checked. They reach
        /// the report as ManghoolBed and ManghoolBes.
        /// </summary>
        private decimal manghoolBed;
        private decimal manghoolBes;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textEdit_SarfaslCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MarkazeHazineh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MarkazeHazineh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslCode;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ManghoolZero;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NoShowBedBes;
        private DevExpress.XtraEditors.GroupControl groupControl_ReportType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber2;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber1;
        private DevExpress.XtraEditors.DateEdit dateEdit_UpDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ReportType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SharhBaTozihat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProgramSharh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowSanadId;
        /// <summary>
        /// Built-in report layout, used when no user layout name is stored for this host.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_MoienOfSandogh;
        /// <summary>
        /// Typed dataset bound to the built-in report through stiReportDataSource1 under the same
        /// table name that GetGridDtos fills and RegData registers.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.MoienOfSandogh_DataSet moienOfSandogh_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;

        /// <summary> the name the ledger's print settings, user layouts and layout designer are kept under </summary>
        protected virtual string ReportKey => "MoienOfSandogh";

        /// <summary> the accounts the ledger offers </summary>
        protected virtual string SarfaslFilter => " WHERE     Col_Code='101' and Moien_Code<>'' and Tafzili_Code='' ";

        /// <summary> the designer of the user layouts </summary>
        protected virtual Form NewAdvancedForm() => new MoienOfSandogh_stiUserReportForm(ReportKey);

        /// <summary>
        /// Default entry. Preselects the first account in the filtered list, loads its code parts,
        /// and restores this machine's print choices and the stored copy count.
        /// </summary>
        public MoienOfSandogh_PreviewReport()
        {
            InitializeComponent();

            #region Create Objects

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SarfaslDA = new SarfaslDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            #endregion

            Text = "نمایش دفتر معین";

            // SarfaslFilter limits the list to the accounts this ledger offers. A subclass can
            // override the filter, the key and the designer form to reuse the whole dialog.
            List<SarfaslSimpleDTO> mySarfaslSimpleDTOList = m_SarfaslDA.FindSarfaslDataSetByDapper(SarfaslFilter);

            lookUpEdit_Sarfasl.Properties.DataSource = mySarfaslSimpleDTOList;
            lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";

            // With an empty list nothing is selected, and the code fields keep their empty initial
            // values, so a later query matches no line.
            if (mySarfaslSimpleDTOList.Count > 0)
            {
                lookUpEdit_Sarfasl.EditValue = mySarfaslSimpleDTOList[0].SarfaslId;

                if (lookUpEdit_Sarfasl.EditValue != null)
                {
                    // The full record is fetched because the simple DTO list does not supply the
                    // Col, Moien and Tafzili parts the queries need.
                    SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sarfasl.EditValue));

                    textEdit_SarfaslCode.Text = mySarfaslDATA.SarfaslCode;
                    myColCode = mySarfaslDATA.Col_Code;
                    myMoienCode = mySarfaslDATA.Moien_Code;
                    myTafziliCode = mySarfaslDATA.Tafzili_Code;
                }
                else
                {
                    textEdit_SarfaslCode.Text = "";
                    myColCode = "";
                    myMoienCode = "";
                    myTafziliCode = "";
                }
            }
            mySarfaslSimpleDTOList = null;


            lookUpEdit_MarkazeHazineh.Enabled = false;

            // Cost center filtering is offered only when the kit string contains "mhaz". Otherwise
            // both controls are hidden and myMHazinehId stays 0.
            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                checkEdit_MarkazeHazineh.Visible = false;
                lookUpEdit_MarkazeHazineh.Visible = false;
            }

            checkEdit_ProgramSharh.Checked = true;


            dateEdit_UpDate.EditValue = DateTime.Now;
            // The start of the range defaults to the first day of the current month. The first 8
            // characters of the displayed date (a text of the form yyyy/MM/dd) are kept, "01" is
            // appended to give yyyy/MM/01, and ShamsiToMiladi converts the result back to a
            // DateTime. This relies on the edit's text using that layout.
            dateEdit_Mabayn1.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            // Default voucher number range for mode 3.
            textEdit_SanadNumber1.EditValue = 1;
            textEdit_SanadNumber2.EditValue = 100;

            // Mode 0 shows the whole ledger, so every range input starts disabled. The enable
            // rules below match radioGroup_ReportType_SelectedIndexChanged.
            radioGroup_ReportType.SelectedIndex = 0;

            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;

            // The fixed-number option is shown, and turned on, only when the ShomarehSabet setting
            // is set. When hidden it stays unchecked, which gives SanadColType 2.
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet"))
            {
                checkEdit_ShowSanadId.Checked = true;
                checkEdit_ShowSanadId.Visible = true;
            }
            else
            {
                checkEdit_ShowSanadId.Checked = false;
                checkEdit_ShowSanadId.Visible = false;
            }

            myDirectPrintKey = ReportKey + "DirectPrint";

            // Direct print is remembered per machine, keyed by the trimmed, lowercased host name.
            checkEdit_DirectPrint.Checked =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);

            // The printer panel and the button caption follow the direct-print choice, so the
            // caption reads print or preview to match what F3 will do.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "Default" + ReportKey + "PrinterName";
            // The printer is looked up first under this report's own key. If that setting is
            // empty, the host's general DefaultPrinterName is used.
            string Myprintername = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                mydefaultPrinterName);
            if (Myprintername == "")
                Myprintername =
                    m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            textEdit_PrinterName.EditValue = Myprintername;

            myFewPrintKey = ReportKey + "FewPrint";
            // A stored copy count of 0 (or none) is raised to 1 so direct printing always produces
            // at least one copy.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

        }

        /// <summary>
        /// Opens the dialog on a given account. Its code parts are taken from mySarfasl as passed,
        /// without a database lookup. The rest of the setup matches the default constructor.
        /// </summary>
        public MoienOfSandogh_PreviewReport(SarfaslDATA mySarfasl)
        {
            InitializeComponent();

            #region Create Objects

            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            #endregion

            Text = "نمایش دفتر معین";

            List<SarfaslSimpleDTO> mySarfaslSimpleDTOList = m_SarfaslDA.FindSarfaslDataSetByDapper(SarfaslFilter);

            lookUpEdit_Sarfasl.Properties.DataSource = mySarfaslSimpleDTOList;
            lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";

            // The passed account is applied only when the filtered list has entries, whether or
            // not it is among them. mySarfasl must be non-null in that case.
            if (mySarfaslSimpleDTOList.Count > 0)
            {
                lookUpEdit_Sarfasl.EditValue = mySarfasl.SarfaslId;

                textEdit_SarfaslCode.Text = mySarfasl.SarfaslCode;
                myColCode = mySarfasl.Col_Code;
                myMoienCode = mySarfasl.Moien_Code;
                myTafziliCode = mySarfasl.Tafzili_Code;
            }
            else
            {
                textEdit_SarfaslCode.Text = "";
                myColCode = "";
                myMoienCode = "";
                myTafziliCode = "";
            }


            lookUpEdit_MarkazeHazineh.Enabled = false;

            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                checkEdit_MarkazeHazineh.Visible = false;
                lookUpEdit_MarkazeHazineh.Visible = false;
            }

            checkEdit_ProgramSharh.Checked = true;

            dateEdit_UpDate.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            textEdit_SanadNumber1.EditValue = 1;
            textEdit_SanadNumber2.EditValue = 100;

            radioGroup_ReportType.SelectedIndex = 0;

            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;

            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet"))
            {
                checkEdit_ShowSanadId.Checked = true;
                checkEdit_ShowSanadId.Visible = true;
            }
            else
            {
                checkEdit_ShowSanadId.Checked = false;
                checkEdit_ShowSanadId.Visible = false;
            }

            myDirectPrintKey = ReportKey + "DirectPrint";

            checkEdit_DirectPrint.Checked =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);

            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "Default" + ReportKey + "PrinterName";
            string Myprintername = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                mydefaultPrinterName);
            if (Myprintername == "")
                Myprintername =
                    m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            textEdit_PrinterName.EditValue = Myprintername;

            myFewPrintKey = ReportKey + "FewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

        }


        private void MoienOfSandogh_PreviewReport_Load(object sender, EventArgs e)
        {
            // TopMost is turned on only when "TopMost" occurs in the kit string at a position
            // after index 0, compared ordinally.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Keeps each range input enabled only for its mode: index 1 uses one date, index 2 a date
        /// range, and index 3 a voucher number range.
        /// </summary>
        private void radioGroup_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;
        }

        /// <summary>
        /// Runs the query, then fills and renders either the user layout stored for this host or
        /// the built-in layout. The result is printed directly or shown in a preview.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Disabled while the query and rendering run. Update repaints the button immediately
            // so the disabled state shows before the work starts.
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();

            // Cleared so totals from an earlier run never carry into this one when GetGridDtos
            // skips the sums.
            manghoolBed = 0;
            manghoolBes = 0;
            MoienOfSandogh_DataSet myMoienOfSandogh_DataSet = null;
            myMoienOfSandogh_DataSet = GetGridDtos();
            // A null result means the query failed and GetGridDtos has already shown the error, so
            // only the button is restored.
            if (myMoienOfSandogh_DataSet == null)
            {
                simpleButton_Taeed.Enabled = true;
                return;
            }

            // The host's stored layout name picks the layout. An empty name, or the default layout
            // name, falls through to the built-in report.
            string ReprotName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                   ReportKey + "_RepDefaultName");
            // Stops the Stimulsoft designer from prompting to save the report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (ReprotName != "" && ReprotName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myStiUserReportDATA =
                    m_StiUserReportDA.GetByReportName(ReportKey, ReprotName);

                // The stored name points at a layout that no longer exists, so a message is shown
                // and nothing is rendered.
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    simpleButton_Taeed.Enabled = true;
                    return;
                }
                StiReport myStiReport = new StiReport();
                myStiReport.ReportName = Text;
                myStiReport.Load(myStiUserReportDATA.StiReportFileStream);

                if (checkEdit_DirectPrint.Checked)
                {
                    // The printer is set before Compile and used only for direct printing. In
                    // preview mode the report keeps its own printer settings.
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // The report variables below are assigned only after Compile, on the compiled
                // report.
                myStiReport.Compile();

                myStiReport["ProgramSharh"] = checkEdit_ProgramSharh.Checked;
                myStiReport["SharhBaTozihat"] = checkEdit_SharhBaTozihat.Checked;
                myStiReport["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;

                myStiReport["ManghoolBed"] = manghoolBed;
                myStiReport["ManghoolBes"] = manghoolBes;

                myStiReport["SarfaslCode"] = textEdit_SarfaslCode.Text;
                myStiReport["SarfaslName"] = lookUpEdit_Sarfasl.Text;

                myStiReport["MarkazHazineh"] = "";
                if (checkEdit_MarkazeHazineh.Checked && lookUpEdit_MarkazeHazineh.EditValue != null)
                {
                    myStiReport["MarkazHazineh"] = lookUpEdit_MarkazeHazineh.Text;
                }

                // SanadColType tells the layout which voucher number to show: 1 when the
                // fixed-number option is checked, 2 otherwise.
                int SanadId = 1;
                if (checkEdit_ShowSanadId.Checked == false)
                {
                    SanadId = 2;
                }

                myStiReport["SanadColType"] = SanadId;

                // The data is registered under the table name GetGridDtos filled. A layout whose
                // data source uses another name gets no rows.
                myStiReport.RegData("جدول اسناد", myMoienOfSandogh_DataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    // false skips the print dialog. The copy count comes from spinEdit_FewPrint.
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    myStiReport.Show();
                }

                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
            }
            else
            {
                // Built-in layout path. It uses the same variables and data as the user layout
                // path, and on any failure it shows the message and closes the dialog.
                stiReport_MoienOfSandogh.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_MoienOfSandogh.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_MoienOfSandogh.Compile();
                    stiReport_MoienOfSandogh["ProgramSharh"] = checkEdit_ProgramSharh.Checked;
                    stiReport_MoienOfSandogh["SharhBaTozihat"] = checkEdit_SharhBaTozihat.Checked;
                    stiReport_MoienOfSandogh["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;

                    stiReport_MoienOfSandogh["ManghoolBed"] = manghoolBed;
                    stiReport_MoienOfSandogh["ManghoolBes"] = manghoolBes;

                    stiReport_MoienOfSandogh["SarfaslCode"] = textEdit_SarfaslCode.Text;
                    stiReport_MoienOfSandogh["SarfaslName"] = lookUpEdit_Sarfasl.Text;

                    stiReport_MoienOfSandogh["MarkazHazineh"] = "";
                    if (checkEdit_MarkazeHazineh.Checked && lookUpEdit_MarkazeHazineh.EditValue != null)
                    {
                        stiReport_MoienOfSandogh["MarkazHazineh"] = lookUpEdit_MarkazeHazineh.Text;
                    }

                    int SanadId = 1;
                    if (checkEdit_ShowSanadId.Checked == false)
                    {
                        SanadId = 2;
                    }

                    stiReport_MoienOfSandogh["SanadColType"] = SanadId;

                    stiReport_MoienOfSandogh.RegData("جدول اسناد", myMoienOfSandogh_DataSet);
                    stiReport_MoienOfSandogh.Render();
                    stiReport_MoienOfSandogh.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_MoienOfSandogh.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_MoienOfSandogh.Show();
                    }
                    simpleButton_Taeed.Enabled = true;
                    simpleButton_Taeed.Update();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Fills the typed dataset with the selected account's voucher lines for the chosen mode.
        /// As a side effect it also sets manghoolBed and manghoolBes. It returns null if the detail
        /// query fails; a failure in the carried-forward sums is not caught here.
        /// </summary>
        private MoienOfSandogh_DataSet GetGridDtos()
        {
            var myMoienOfSandogh_DataSet = new MoienOfSandogh_DataSet();

            string myWhere = "";
            var mySqlParameters = new List<SqlParameter>();

            using (var mySqlConnection = new SqlConnection(SplashForm.ConStr))
            using (var mySqlCommand = new SqlCommand())
            {
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandType = CommandType.Text;

                // SanadNumber joins the two number parts. When sanadnumber2 is 0 only the first
                // part is shown (15 and 0 give "15"); otherwise both are shown with a slash (15
                // and 2 give "15/2").
                mySqlCommand.CommandText = "SELECT     dbo.Sanad.SanadId, dbo.Sanad.sanadnumber1, dbo.Sanad.sanadnumber2, " +
                   "CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 " +
                  " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                  " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                  "  + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) " +
                  "  END) AS varchar(15)) AS SanadNumber, " +
                  " dbo.Sanad.SanadDate, dbo.Sanad.Comment,dbo.SanadDetail.CommentLine,cast( dbo.SanadDetail.Bed as decimal) as Bed, cast(dbo.SanadDetail.Bes as decimal) as Bes " +
                  " FROM         dbo.Sanad INNER JOIN " +
                   " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";


                // Only vouchers with StatusId 1 are reported, in both the detail query and the
                // carried-forward sums.
                myWhere = " WHERE  (dbo.Sanad.StatusId = 1) ";
                // The cost center id is an int, so it is concatenated into the SQL text directly
                // rather than passed as a parameter.
                if (myMHazinehId > 0)
                {
                    myWhere = myWhere + "  AND (dbo.SanadDetail.ExpenseCenterId=" + myMHazinehId + ")";
                }

                // Mode 0 adds no date or number condition, so the whole ledger of the account is
                // read.
                switch (radioGroup_ReportType.SelectedIndex)
                {
                    case 1:
                        myWhere = myWhere + " AND dbo.Sanad.SanadDate=@UpDate";
                        // The date is sent as a "yyyy/MM/dd" string, not a DateTime. It is written
                        // with the invariant culture, so '/' and the Gregorian calendar are kept.
                        mySqlParameters.Add(new SqlParameter("@UpDate",
                                  m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                        break;
                    case 2:
                        myWhere = myWhere + " AND dbo.Sanad.SanadDate>=@Mabayn1" +
                                  " AND " +
                                   "  dbo.Sanad.SanadDate<=@Mabayn2";
                        mySqlParameters.Add(new SqlParameter("@Mabayn1",
                                  m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                        mySqlParameters.Add(new SqlParameter("@Mabayn2",
                                  m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                        break;
                    case 3:
                        // Mode 3 filters on the first number part only. Bounds come from the
                        // masked text edits as strings, so "" is used when the text is null.
                        myWhere = myWhere + " AND dbo.Sanad.SanadNumber1>=@SanadNumber1" +
                                  " AND " +
                                  " dbo.Sanad.SanadNumber1<=@SanadNumber2";
                        mySqlParameters.Add(new SqlParameter("@SanadNumber1", textEdit_SanadNumber1.Text ?? ""));
                        mySqlParameters.Add(new SqlParameter("@SanadNumber2", textEdit_SanadNumber2.Text ?? ""));
                        break;

                }
                // The account filter is always applied. An account's empty Moien or Tafzili code
                // takes every line under it (a general account's ledger holds all its subsidiaries').
                // With no account selected the Col code is empty too, and no line matches.
                myWhere = myWhere
                    + " AND (dbo.SanadDetail.Col_Code=@ColCode) " +
                                  " AND (@MoienCode='' OR dbo.SanadDetail.Moien_Code=@MoienCode) " +
                                  " AND (@TafziliCode='' OR dbo.SanadDetail.Tafzili_Code=@TafziliCode) ";
                mySqlParameters.Add(new SqlParameter("@ColCode", myColCode ?? ""));
                mySqlParameters.Add(new SqlParameter("@MoienCode", myMoienCode ?? ""));
                mySqlParameters.Add(new SqlParameter("@TafziliCode", myTafziliCode ?? ""));

                mySqlCommand.CommandText = mySqlCommand.CommandText + myWhere;

                // Date, then first and second number parts, so lines come out in ledger order for
                // the report's running balance.
                mySqlCommand.CommandText = mySqlCommand.CommandText + " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2 ";

                mySqlCommand.Parameters.Clear();
                mySqlCommand.Parameters.AddRange(mySqlParameters.ToArray());

                try
                {
                    mySqlConnection.Open();

                    using (var mySqlDataAdapter = new SqlDataAdapter(mySqlCommand))
                    {
                        mySqlDataAdapter.SelectCommand = mySqlCommand;
                        // A timeout of 0 lets the fill run without any time limit.
                        mySqlDataAdapter.SelectCommand.CommandTimeout = 0;
                        // Fills the table name that RegData and the built-in report's data source
                        // use.
                        mySqlDataAdapter.Fill(myMoienOfSandogh_DataSet, "جدول اسناد");
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return null;
                }
            }

            // Carried-forward sums cover everything before the reported range, using the same
            // status, account and cost center filters as the detail query. The account filter is
            // built from escaped literals inside the WHERE text passed to SumBedOfSafasl and
            // SumBesOfSafasl.
            string myWhere1 = "";
            if (myMHazinehId > 0)
            {
                myWhere1 = "  AND (dbo.SanadDetail.ExpenseCenterId=" + myMHazinehId + ")";
            }
            // When ManghoolZero is checked the sums are skipped and stay 0. Mode 0 has no case
            // here, so it also leaves both at 0.
            if (checkEdit_ManghoolZero.Checked == false)
            {
                string colCodeLiteral = EscapeSqlLiteral(myColCode);
                string moienCodeLiteral = EscapeSqlLiteral(myMoienCode);
                string tafziliCodeLiteral = EscapeSqlLiteral(myTafziliCode);
                string sanadNumber1Literal = EscapeSqlLiteral(textEdit_SanadNumber1.Text);

                switch (radioGroup_ReportType.SelectedIndex)
                {
                    // Single-date mode sums lines dated strictly before the chosen date.
                    case 1:
                        manghoolBed = m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND " +
                             " (dbo.SanadDetail.Col_Code ='" + colCodeLiteral + "') AND " +
                             " ('" + moienCodeLiteral + "'='' OR dbo.SanadDetail.Moien_Code ='" + moienCodeLiteral + "') AND " +
                             " ('" + tafziliCodeLiteral + "'='' OR dbo.SanadDetail.Tafzili_Code ='" + tafziliCodeLiteral + "' )" + myWhere1);
                        manghoolBes = m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                            " (dbo.SanadDetail.Col_Code ='" + colCodeLiteral + "') AND " +
                            " ('" + moienCodeLiteral + "'='' OR dbo.SanadDetail.Moien_Code ='" + moienCodeLiteral + "') AND " +
                            " ('" + tafziliCodeLiteral + "'='' OR dbo.SanadDetail.Tafzili_Code ='" + tafziliCodeLiteral + "' )" + myWhere1);
                        break;
                    // Date-range mode sums lines dated strictly before the range start. Lines
                    // after the range end are ignored.
                    case 2:
                        manghoolBed = m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND " +
                            " (dbo.SanadDetail.Col_Code ='" + colCodeLiteral + "') AND " +
                            " ('" + moienCodeLiteral + "'='' OR dbo.SanadDetail.Moien_Code ='" + moienCodeLiteral + "') AND " +
                            " ('" + tafziliCodeLiteral + "'='' OR dbo.SanadDetail.Tafzili_Code ='" + tafziliCodeLiteral + "' )" + myWhere1);
                        manghoolBes = m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                              " (dbo.SanadDetail.Col_Code ='" + colCodeLiteral + "') AND " +
                              " ('" + moienCodeLiteral + "'='' OR dbo.SanadDetail.Moien_Code ='" + moienCodeLiteral + "') AND " +
                              " ('" + tafziliCodeLiteral + "'='' OR dbo.SanadDetail.Tafzili_Code ='" + tafziliCodeLiteral + "' )" + myWhere1);
                        break;
                    // Number-range mode sums vouchers whose first number part is below the start,
                    // compared with a quoted literal taken from the start edit's text.
                    case 3:
                        manghoolBed = m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" + sanadNumber1Literal + "') AND " +
                           " (dbo.SanadDetail.Col_Code ='" + colCodeLiteral + "') AND " +
                            " ('" + moienCodeLiteral + "'='' OR dbo.SanadDetail.Moien_Code ='" + moienCodeLiteral + "') AND " +
                            " ('" + tafziliCodeLiteral + "'='' OR dbo.SanadDetail.Tafzili_Code ='" + tafziliCodeLiteral + "' )" + myWhere1);
                        manghoolBes = m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" + sanadNumber1Literal + "') AND " +
                               " (dbo.SanadDetail.Col_Code ='" + colCodeLiteral + "') AND " +
                               " ('" + moienCodeLiteral + "'='' OR dbo.SanadDetail.Moien_Code ='" + moienCodeLiteral + "') AND " +
                               " ('" + tafziliCodeLiteral + "'='' OR dbo.SanadDetail.Tafzili_Code ='" + tafziliCodeLiteral + "' )" + myWhere1);
                        break;

                }
            }

            return myMoienOfSandogh_DataSet;


        }

        /// <summary>
        /// Turns a value into a SQL string literal body: null becomes "" and each single quote is
        /// doubled, so "a'b" becomes "a''b". The caller adds the surrounding quotes.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the drop-down columns on every open, hides the id, and sets the code and name
        /// captions.
        /// </summary>
        private void lookUpEdit_Sarfasl_QueryPopUp(object sender, CancelEventArgs e)
        {
            var myLookUpEdit = sender as LookUpEdit;

            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                myLookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                myLookUpEdit.Properties.Columns["SarfaslCode"].Caption = "کد حساب";
                myLookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام حساب";
            }
        }

        /// <summary>
        /// Every account change refetches the full record, so the cached code parts used by
        /// GetGridDtos and the list view never lag behind the selection. A cleared selection
        /// empties them all.
        /// </summary>
        private void lookUpEdit_Sarfasl_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Sarfasl.EditValue != null)
            {
                SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sarfasl.EditValue));

                textEdit_SarfaslCode.Text = mySarfaslDATA.SarfaslCode;
                myColCode = mySarfaslDATA.Col_Code;
                myMoienCode = mySarfaslDATA.Moien_Code;
                myTafziliCode = mySarfaslDATA.Tafzili_Code;
            }
            else
            {
                textEdit_SarfaslCode.Text = "";
                myColCode = "";
                myMoienCode = "";
                myTafziliCode = "";
            }
        }

        /// <summary>
        /// A cleared cost center turns the filter off by resetting the id to 0.
        /// </summary>
        private void lookUpEdit_MarkazeHazineh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MarkazeHazineh.EditValue != null)
            {
                myMHazinehId = Convert.ToInt32(lookUpEdit_MarkazeHazineh.EditValue);
            }
            else
            {
                myMHazinehId = 0;
            }
        }

        /// <summary>
        /// Rebuilds the cost center columns on every open, hiding the id.
        /// </summary>
        private void lookUpEdit_MarkazeHazineh_QueryPopUp(object sender, CancelEventArgs e)
        {
            var myLookUpEdit = sender as LookUpEdit;

            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                myLookUpEdit.Properties.Columns["ExpenseCenterId"].Visible = false;
                myLookUpEdit.Properties.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";
            }
        }

        /// <summary>
        /// Checking the box loads every cost center (empty filter) and selects the first one, so
        /// filtering starts right away. Unchecking it, or finding no cost centers, clears the
        /// source and the id.
        /// </summary>
        private void checkEdit_MarkazeHazineh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_MarkazeHazineh.Enabled = checkEdit_MarkazeHazineh.Checked;

            if (checkEdit_MarkazeHazineh.Checked)
            {
                DataSet myDataSet = null;

                myDataSet = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
                lookUpEdit_MarkazeHazineh.Properties.DataSource = myDataSet.Tables["ExpenseCenter"];
                lookUpEdit_MarkazeHazineh.Properties.DisplayMember = "ExpenseCenterName";
                lookUpEdit_MarkazeHazineh.Properties.ValueMember = "ExpenseCenterId";

                if (myDataSet.Tables["ExpenseCenter"].Rows.Count > 0)
                {
                    lookUpEdit_MarkazeHazineh.EditValue =
                        myDataSet.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"];
                    myMHazinehId = Convert.ToInt32(lookUpEdit_MarkazeHazineh.EditValue);
                }
                else
                {
                    lookUpEdit_MarkazeHazineh.Properties.DataSource = null;

                    myMHazinehId = 0;
                }
                myDataSet = null;
            }
            else
            {
                lookUpEdit_MarkazeHazineh.Properties.DataSource = null;
                myMHazinehId = 0;
            }
        }

        /// <summary>
        /// Opens the grid view of the same ledger with every current option and the cached codes.
        /// Nothing happens when no account is selected.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Sarfasl.EditValue != null)
            {
                using (MoienOfSandogh_previewReportResultForm myForm =
                    new MoienOfSandogh_previewReportResultForm(lookUpEdit_Sarfasl.Text, myColCode, myMoienCode,
                        myTafziliCode,
                       checkEdit_SharhBaTozihat.Checked,
                        checkEdit_ProgramSharh.Checked, checkEdit_ShowSanadId.Checked, checkEdit_ManghoolZero.Checked, checkEdit_NoShowBedBes.Checked,
                        radioGroup_ReportType.SelectedIndex, dateEdit_UpDate.Text, dateEdit_Mabayn1.Text,
                        dateEdit_Mabayn2.Text, textEdit_SanadNumber1.Text, textEdit_SanadNumber2.Text, myMHazinehId))
                    myForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the designer for this report's user layouts, modally, and disposes it afterwards.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (Form myForm = NewAdvancedForm())
                myForm.ShowDialog();
        }

        private void stiReport1_Paint(object sender, EventArgs e)
        {

        }

        private void stiReport1_Printing(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the choice for this host at once, then updates the printer panel and the F3
        /// caption to match.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {

            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey,
                    checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            // To display the dialog, call the ShowDialog method. This will open the
            // dialog, allow the user to modify the settings.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // When the user clicks OK, the selections made are reflected by the PrinterSettings
                // property of the PrintDialog.
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;

                // The chosen printer is saved under this report's own key, so it overrides the
                // host's general default only for this report.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName,
                    printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Every change to the copy count is written straight to the stored setting under
        /// myFewPrintKey.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Disposes the designer component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It places the account, cost center, option and report-mode
        /// controls on the inherited tab page, and builds the built-in report from its resource
        /// ReportSource, bound to moienOfSandogh_DataSet1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoienOfSandogh_PreviewReport));
            this.textEdit_SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_MarkazeHazineh = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_MarkazeHazineh = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Sarfasl = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SarfaslCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_ManghoolZero = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoShowBedBes = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_ReportType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SanadNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SanadNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_UpDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_ReportType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_SharhBaTozihat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProgramSharh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowSanadId = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_MoienOfSandogh = new Stimulsoft.Report.StiReport();
            this.moienOfSandogh_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.MoienOfSandogh_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.moienOfSandogh_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MarkazeHazineh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MarkazeHazineh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ManghoolZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowBedBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).BeginInit();
            this.groupControl_ReportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SharhBaTozihat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProgramSharh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moienOfSandogh_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 369);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(706, 80);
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
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(706, 369);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.textEdit_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_MarkazeHazineh);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_MarkazeHazineh);
            this.xtraTabPage1.Controls.Add(this.groupControl_ReportType);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Sarfasl);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowSanadId);
            this.xtraTabPage1.Controls.Add(this.labelControl_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ProgramSharh);
            this.xtraTabPage1.Controls.Add(this.labelControl_Sarfasl);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SharhBaTozihat);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ManghoolZero);
            this.xtraTabPage1.Controls.Add(this.checkEdit_NoShowBedBes);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Size = new System.Drawing.Size(700, 322);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_NoShowBedBes, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ManghoolZero, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SharhBaTozihat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Sarfasl, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ProgramSharh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SarfaslCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowSanadId, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Sarfasl, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_ReportType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_MarkazeHazineh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_MarkazeHazineh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_SarfaslCode, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Location = new System.Drawing.Point(518, 5);
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Size = new System.Drawing.Size(680, 80);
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
            this.checkEdit_DirectPrint.Location = new System.Drawing.Point(551, 7);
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
            // textEdit_SarfaslCode
            // 
            this.textEdit_SarfaslCode.EditValue = "";
            this.textEdit_SarfaslCode.Location = new System.Drawing.Point(497, 141);
            this.textEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SarfaslCode.Name = "textEdit_SarfaslCode";
            this.textEdit_SarfaslCode.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarfaslCode.Properties.Mask.BeepOnError = true;
            this.textEdit_SarfaslCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SarfaslCode.Properties.MaxLength = 13;
            this.textEdit_SarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SarfaslCode.Size = new System.Drawing.Size(134, 20);
            this.textEdit_SarfaslCode.TabIndex = 229;
            // 
            // checkEdit_MarkazeHazineh
            // 
            this.checkEdit_MarkazeHazineh.Location = new System.Drawing.Point(621, 294);
            this.checkEdit_MarkazeHazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MarkazeHazineh.Name = "checkEdit_MarkazeHazineh";
            this.checkEdit_MarkazeHazineh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_MarkazeHazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_MarkazeHazineh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MarkazeHazineh.Properties.Caption = "مرکز هزینه";
            this.checkEdit_MarkazeHazineh.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_MarkazeHazineh.TabIndex = 239;
            this.checkEdit_MarkazeHazineh.CheckedChanged += new System.EventHandler(this.checkEdit_MarkazeHazineh_CheckedChanged);
            // 
            // lookUpEdit_MarkazeHazineh
            // 
            this.lookUpEdit_MarkazeHazineh.Location = new System.Drawing.Point(390, 293);
            this.lookUpEdit_MarkazeHazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MarkazeHazineh.Name = "lookUpEdit_MarkazeHazineh";
            this.lookUpEdit_MarkazeHazineh.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MarkazeHazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MarkazeHazineh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MarkazeHazineh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MarkazeHazineh.Size = new System.Drawing.Size(213, 20);
            this.lookUpEdit_MarkazeHazineh.TabIndex = 238;
            this.lookUpEdit_MarkazeHazineh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MarkazeHazineh_QueryPopUp);
            this.lookUpEdit_MarkazeHazineh.EditValueChanged += new System.EventHandler(this.lookUpEdit_MarkazeHazineh_EditValueChanged);
            // 
            // lookUpEdit_Sarfasl
            // 
            this.lookUpEdit_Sarfasl.Location = new System.Drawing.Point(406, 119);
            this.lookUpEdit_Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sarfasl.Name = "lookUpEdit_Sarfasl";
            this.lookUpEdit_Sarfasl.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sarfasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sarfasl.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lookUpEdit_Sarfasl.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sarfasl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sarfasl.Size = new System.Drawing.Size(225, 20);
            this.lookUpEdit_Sarfasl.TabIndex = 237;
            this.lookUpEdit_Sarfasl.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sarfasl_QueryPopUp);
            this.lookUpEdit_Sarfasl.EditValueChanged += new System.EventHandler(this.lookUpEdit_Sarfasl_EditValueChanged);
            // 
            // labelControl_SarfaslCode
            // 
            this.labelControl_SarfaslCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SarfaslCode.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslCode.Location = new System.Drawing.Point(639, 144);
            this.labelControl_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarfaslCode.Name = "labelControl_SarfaslCode";
            this.labelControl_SarfaslCode.Size = new System.Drawing.Size(52, 13);
            this.labelControl_SarfaslCode.TabIndex = 236;
            this.labelControl_SarfaslCode.Text = "کد حساب :";
            // 
            // labelControl_Sarfasl
            // 
            this.labelControl_Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Sarfasl.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl.Location = new System.Drawing.Point(637, 122);
            this.labelControl_Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sarfasl.Name = "labelControl_Sarfasl";
            this.labelControl_Sarfasl.Size = new System.Drawing.Size(54, 13);
            this.labelControl_Sarfasl.TabIndex = 235;
            this.labelControl_Sarfasl.Text = "نام حساب :";
            // 
            // checkEdit_ManghoolZero
            // 
            this.checkEdit_ManghoolZero.Location = new System.Drawing.Point(388, 175);
            this.checkEdit_ManghoolZero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ManghoolZero.Name = "checkEdit_ManghoolZero";
            this.checkEdit_ManghoolZero.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ManghoolZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ManghoolZero.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ManghoolZero.Properties.Caption = "در صفحه اول ، منقول از صفحه قبل ، صفر در نظر گرفته شود ";
            this.checkEdit_ManghoolZero.Size = new System.Drawing.Size(303, 19);
            this.checkEdit_ManghoolZero.TabIndex = 234;
            // 
            // checkEdit_NoShowBedBes
            // 
            this.checkEdit_NoShowBedBes.Location = new System.Drawing.Point(447, 199);
            this.checkEdit_NoShowBedBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NoShowBedBes.Name = "checkEdit_NoShowBedBes";
            this.checkEdit_NoShowBedBes.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_NoShowBedBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoShowBedBes.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoShowBedBes.Properties.Caption = "عدم نمایش جمع بد / بس اولیه و مانده نهایی";
            this.checkEdit_NoShowBedBes.Size = new System.Drawing.Size(244, 19);
            this.checkEdit_NoShowBedBes.TabIndex = 233;
            // 
            // groupControl_ReportType
            // 
            this.groupControl_ReportType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.Appearance.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ReportType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ReportType.Controls.Add(this.labelControl1);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber2);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber1);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_UpDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_ReportType.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_ReportType.Controls.Add(this.radioGroup_ReportType);
            this.groupControl_ReportType.Location = new System.Drawing.Point(11, 153);
            this.groupControl_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ReportType.Name = "groupControl_ReportType";
            this.groupControl_ReportType.Size = new System.Drawing.Size(369, 160);
            this.groupControl_ReportType.TabIndex = 232;
            this.groupControl_ReportType.Text = "نوع گزارش";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(102, 130);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 207;
            this.labelControl1.Text = "و";
            // 
            // textEdit_SanadNumber2
            // 
            this.textEdit_SanadNumber2.EditValue = "0";
            this.textEdit_SanadNumber2.Location = new System.Drawing.Point(9, 128);
            this.textEdit_SanadNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber2.Name = "textEdit_SanadNumber2";
            this.textEdit_SanadNumber2.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber2.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber2.Properties.MaxLength = 13;
            this.textEdit_SanadNumber2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber2.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber2.TabIndex = 206;
            // 
            // textEdit_SanadNumber1
            // 
            this.textEdit_SanadNumber1.EditValue = "0";
            this.textEdit_SanadNumber1.Location = new System.Drawing.Point(111, 128);
            this.textEdit_SanadNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber1.Name = "textEdit_SanadNumber1";
            this.textEdit_SanadNumber1.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber1.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber1.Properties.MaxLength = 13;
            this.textEdit_SanadNumber1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber1.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber1.TabIndex = 205;
            // 
            // dateEdit_UpDate
            // 
            this.dateEdit_UpDate.EditValue = null;
            this.dateEdit_UpDate.Location = new System.Drawing.Point(111, 63);
            this.dateEdit_UpDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_UpDate.Name = "dateEdit_UpDate";
            this.dateEdit_UpDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_UpDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_UpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_UpDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_UpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_UpDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_UpDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_UpDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_UpDate.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(111, 94);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(102, 97);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(9, 94);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_ReportType
            // 
            this.radioGroup_ReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ReportType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ReportType.Name = "radioGroup_ReportType";
            this.radioGroup_ReportType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_ReportType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ReportType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کل دفتر "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر در تاریخ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر مابین تاریخهای"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین شماره سندهای")});
            this.radioGroup_ReportType.Size = new System.Drawing.Size(365, 138);
            this.radioGroup_ReportType.TabIndex = 37;
            this.radioGroup_ReportType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ReportType_SelectedIndexChanged);
            // 
            // checkEdit_SharhBaTozihat
            // 
            this.checkEdit_SharhBaTozihat.Location = new System.Drawing.Point(545, 222);
            this.checkEdit_SharhBaTozihat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SharhBaTozihat.Name = "checkEdit_SharhBaTozihat";
            this.checkEdit_SharhBaTozihat.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SharhBaTozihat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SharhBaTozihat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SharhBaTozihat.Properties.Caption = "شرح با توضیحات کل سند";
            this.checkEdit_SharhBaTozihat.Size = new System.Drawing.Size(146, 19);
            this.checkEdit_SharhBaTozihat.TabIndex = 231;
            // 
            // checkEdit_ProgramSharh
            // 
            this.checkEdit_ProgramSharh.Location = new System.Drawing.Point(582, 245);
            this.checkEdit_ProgramSharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProgramSharh.Name = "checkEdit_ProgramSharh";
            this.checkEdit_ProgramSharh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ProgramSharh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ProgramSharh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProgramSharh.Properties.Caption = "با توضیحات برنامه";
            this.checkEdit_ProgramSharh.Size = new System.Drawing.Size(109, 19);
            this.checkEdit_ProgramSharh.TabIndex = 230;
            // 
            // checkEdit_ShowSanadId
            // 
            this.checkEdit_ShowSanadId.Location = new System.Drawing.Point(532, 271);
            this.checkEdit_ShowSanadId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowSanadId.Name = "checkEdit_ShowSanadId";
            this.checkEdit_ShowSanadId.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSanadId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowSanadId.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSanadId.Properties.Caption = "نمایش اسناد با شماره ثابت ";
            this.checkEdit_ShowSanadId.Size = new System.Drawing.Size(159, 19);
            this.checkEdit_ShowSanadId.TabIndex = 228;
            // 
            // stiReport_MoienOfSandogh
            // 
            this.stiReport_MoienOfSandogh.CookieContainer = null;
            this.stiReport_MoienOfSandogh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MoienOfSandogh.Key = "384d0571f6c243c5a7df6bd9c0dd0de1";
            this.stiReport_MoienOfSandogh.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_MoienOfSandogh.ReportAlias = "Report";
            this.stiReport_MoienOfSandogh.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_MoienOfSandogh.ReportGuid = "b778b085dd434a95b1cfc0eb6f8f6b55";
            this.stiReport_MoienOfSandogh.ReportName = "Report";
            this.stiReport_MoienOfSandogh.ReportSource = resources.GetString("stiReport_MoienOfSandogh.ReportSource");
            this.stiReport_MoienOfSandogh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MoienOfSandogh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MoienOfSandogh.StoreImagesInResources = true;
            this.stiReport_MoienOfSandogh.UseProgressInThread = false;
            this.stiReport_MoienOfSandogh.Paint += new System.EventHandler(this.stiReport1_Paint);
            this.stiReport_MoienOfSandogh.Printing += new System.EventHandler(this.stiReport1_Printing);
            // 
            // moienOfSandogh_DataSet1
            // 
            this.moienOfSandogh_DataSet1.DataSetName = "جدول اسناد";
            this.moienOfSandogh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.moienOfSandogh_DataSet1;
            this.stiReportDataSource1.Name = "جدول اسناد";
            // 
            // MoienOfSandogh_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 449);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "MoienOfSandogh_PreviewReport";
            this.Text = "MoienOfSandogh_PreviewReport";
            this.Load += new System.EventHandler(this.MoienOfSandogh_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MarkazeHazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MarkazeHazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ManghoolZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowBedBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).EndInit();
            this.groupControl_ReportType.ResumeLayout(false);
            this.groupControl_ReportType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SharhBaTozihat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProgramSharh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moienOfSandogh_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
