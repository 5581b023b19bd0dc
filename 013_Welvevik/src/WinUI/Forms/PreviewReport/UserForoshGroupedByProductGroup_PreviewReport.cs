/*
 * Collects filter choices for a sales summary and then previews it, prints it, or lists it in a
 * result form. The summary is grouped by product subgroup, by main group only, or by main group
 * with its subgroups. Two checkboxes pick one of three parallel paths, and the same three-way test
 * is repeated in the layout list, both run buttons, the layout manager launcher and the
 * layout-choice handler. Each path builds extra WHERE conditions into myWhereStr, runs an
 * aggregating SQL query into a typed DataSet, can add stock-before and stock-after columns, and
 * renders either a saved layout or the built-in StiReport. The direct-print flag, printer and
 * active layout are stored per machine under the lower-cased host name, while the copy count is
 * stored without it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using EllaLin;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Controls used here but not declared in this class come from MyBase_PreviewReport: the bottom
    /// buttons, settings tab, direct-print checkbox, printer panel, copy spinner and print dialog.
    /// This class adds the filter controls, three built-in report definitions and the handlers
    /// wired in InitializeComponent.
    /// </summary>
    public class UserForoshGroupedByProductGroup_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers, one instance each per form, created in the constructor after
        /// InitializeComponent. m_UserDA and m_ProductMainGroupDA fill the two filter lookups, and
        /// m_MyPcDefaultDA holds the per-machine settings. m_InvoicePrintSettingDA holds the copy
        /// count, m_StiUserReportDA the saved layouts, m_CommonDA the Shamsi date conversion and
        /// m_Product_AnbarDA the stock lookup.
        /// </summary>
        private readonly UserDA m_UserDA;
        private readonly ProductMainGroupDA m_ProductMainGroupDA;
        private readonly CommonDA m_CommonDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CityDA m_CityDA;
        private readonly InvoiceDA m_InvoiceDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly Product_AnbarDA m_Product_AnbarDA;
        private readonly StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// Extra SQL conditions, each beginning with AND, appended after the fixed InvoiceType test
        /// in whichever query runs. Both button handlers reset it and rebuild it before anything
        /// reads it. A Get...Dtos method called any other way would use the filter left from the
        /// last click.
        /// </summary>
        private string myWhereStr ;
        /// <summary>
        /// Setting names, all assigned in the constructor. The direct-print flag and printer name
        /// are stored per host; the copy-count name goes to m_InvoicePrintSettingDA with no host.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Each key selects one family of saved layouts in m_StiUserReportDA. With the suffix
        /// _RepDefaultName, it also names the per-machine setting that remembers which layout of
        /// that family is active.
        /// </summary>
        private string reportKey_UserForoshGroupedByProductSubGroup;
        private string reportKey_UserForoshGroupedByJustMainGroup;
        private string reportKey_UserForoshGroupedByProductMainAndSubGroup;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Optional user filter. It is enabled and filled only while checkEdit_User is checked, and
        /// its value is a UserId.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.CheckEdit checkEdit_User;
        /// <summary>
        /// Optional main-group filter. Its value is a ProductMainGroupId, and checking it also
        /// switches the report family away from subgroup.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MainGroup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_JustMainGroup;
        /// <summary>
        /// Inclusive bounds of the invoice date range. Their Text, not their EditValue, is passed
        /// to ShamsiToMiladi, and Mabayn1 also sets the day used for the opening stock.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Built-in layout for the subgroup family, used when no saved layout is active. Like the
        /// other two built-in reports, it is bound in InitializeComponent to a data source whose
        /// name is the same string later passed to RegData.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_UserForoshGroupedByProductSubGroup;
        private Welvevik.WinUI.Forms.stiDataSet.UserForoshGroupedByProductSubGroupId_DataSet userForoshGroupedByProductSubGroupId_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        /// <summary>
        /// Copied into each report's NewPageAfter variable on every run; the caption asks for one
        /// group per page.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_NewPageAfter;
        private Stimulsoft.Report.StiReport stiReport_UserForoshGroupedByJustMainGroup;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Welvevik.WinUI.Forms.stiDataSet.UserForoshGroupedByJustMainGroup_DataSet userForoshGroupedByJustMainGroup_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_UserForoshGroupedByProductMainAndSubGroup;
        private Welvevik.WinUI.Forms.stiDataSet.UserForoshGroupedByProductMainAndSubGroup_DataSet userForoshGroupedByProductMainAndSubGroup_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        /// <summary>
        /// When checked, the Get...Dtos methods fill the OldExist and NewExist columns, with one
        /// stock lookup per result row.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_CalcExist;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoiceDate;
        /// <summary>
        /// Lists the saved layouts of the current family plus a leading default entry. Its value is
        /// a layout name, not an id.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        
        
        public UserForoshGroupedByProductGroup_PreviewReport()
        {
            // Controls must exist before the settings below are applied. InitializeComponent also
            // wires the change handlers, so the assignments that follow can trigger them.
            InitializeComponent();

            m_UserDA = new UserDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_StiUserReportDA = new StiUserReportDA();
            
            Text = "گزارش  گروه بندی شده فروش بر اساس گروه اصلی یا گروه فرعی";
            // Both range bounds start at today and stay disabled until the date filter is checked.
            // The user and main-group lookups likewise stay disabled until their own checkboxes
            // are checked.
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            dateEdit_Mabayn1.Enabled = false;
            dateEdit_Mabayn2.Enabled = false;
            lookUpEdit_User.Enabled = false;
            lookUpEdit_MainGroup.Enabled = false;
            // The main-only option is hidden until a main-group filter is on;
            // checkEdit_MainGroup_CheckedChanged shows and hides it.
            checkEdit_JustMainGroup.Visible = false;
            myDirectPrintKey = "UserForoshGroupedByProductGroupDirectPrint";
            // Per-machine settings are keyed by the trimmed, lower-cased host name. If the stored
            // flag differs from the checkbox's current state, checkEdit_DirectPrint_CheckedChanged
            // runs here and writes the same value back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);

            // The printer panel shows only in direct-print mode, and the confirm button caption
            // switches between print and preview to match.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if(checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultUserForoshGroupedByProductGroupPrinterName";
            // An empty report-specific printer name falls back to the machine's general
            // DefaultPrinterName setting. A machine with only a general default still gets a
            // printer filled in.
            string x = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (x == "") x = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue =x;
            myFewPrintKey =   "UserForoshGroupedByProductGroupFewPrint";
            reportKey_UserForoshGroupedByProductSubGroup = "UserForoshGroupedByProductSubGroup";
            reportKey_UserForoshGroupedByJustMainGroup = "UserForoshGroupedByJustMainGroup";
            reportKey_UserForoshGroupedByProductMainAndSubGroup = "UserForoshGroupedByProductMainAndSubGroup";
            // The copy count is read without the host name, so it is shared across machines. A
            // stored 0 is replaced by 1, and each EditValue assignment fires
            // spinEdit_FewPrint_EditValueChanged, which saves the value back.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) spinEdit_FewPrint.EditValue = 1;
            
            // This call must follow the report-key assignments, because it reads them to choose
            // which layout list to load.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Reloads the layout list for the family the checkboxes select and restores this machine's
        /// remembered choice. It is called from the constructor and after anything that can change
        /// the family or the set of saved layouts.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            string reportKey = "";
            
            // Family choice: main group off gives subgroup; main group on with main-only gives
            // main group; main group on without main-only gives main and subgroup. For example,
            // MainGroup checked and JustMainGroup unchecked selects
            // reportKey_UserForoshGroupedByProductMainAndSubGroup. The same test appears in every
            // handler below and must stay in step.
            if (!checkEdit_MainGroup.Checked)
            {
                reportKey = reportKey_UserForoshGroupedByProductSubGroup;
            }
            else
            {
                if ( checkEdit_JustMainGroup.Checked)
                {
                    reportKey = reportKey_UserForoshGroupedByJustMainGroup;
                }
                else
                {
                    reportKey = reportKey_UserForoshGroupedByProductMainAndSubGroup;
                }
              
            }
            
            DataSet ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // A default entry with the family key and the default name is inserted at index 0. The
            // list is therefore never empty, and row 0 is always the built-in layout. The DoWork
            // methods compare against this same default name to decide when to use the built-in
            // StiReport.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Both the displayed member and the value member are the layout name. The stored
            // choice and GetByReportName therefore match layouts by name, and two saved layouts
            // with the same name cannot be told apart here.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            string StrDefaultReport = m_MyPcDefaultDA.GetStringByName( Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // With no stored choice, the default entry at row 0 is selected.
            if (StrDefaultReport != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(StrDefaultReport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        
        /// <summary>
        /// Keeps the form on top when the TopMost marker occurs in SplashForm._Kit. The test is
        /// greater than 0, so a match at index 0 does not count.
        /// </summary>
        private void UserForoshGroupedByProductGroup_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// While checked, the user lookup is enabled and filled with users where IsActive is 1 and
        /// Hidden is 0 or null, and the first row is preselected. Unchecking drops the data source
        /// and the value.
        /// </summary>
        private void checkEdit_User_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_User.Enabled = checkEdit_User.Checked;
            if (checkEdit_User.Checked)
            {
                DataSet ds = new DataSet();
                ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");

                lookUpEdit_User.Properties.DataSource = ds.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                // With no matching users, nothing is preselected and the button handlers add no
                // user condition while EditValue stays null.
                if (ds.Tables["Users"].Rows.Count > 0)
                {
                    lookUpEdit_User.EditValue = ds.Tables["Users"].Rows[0]["UserId"];
                }
                ds = null;
            }
            else
            {
                lookUpEdit_User.Properties.DataSource = null;
                lookUpEdit_User.EditValue = null;
            }
        }

        /// <summary>
        /// Shows the main-only option and enables the main-group lookup together with this
        /// checkbox, then fills the lookup from FindAllMain and preselects its first group.
        /// Unchecking also clears main-only, so re-checking later starts in main-and-subgroup mode.
        /// </summary>
        private void checkEdit_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_JustMainGroup.Visible = checkEdit_MainGroup.Checked;
            lookUpEdit_MainGroup.Enabled = checkEdit_MainGroup.Checked;
            if (checkEdit_MainGroup.Checked)
            {
                DataSet ds = new DataSet();
                ds = m_ProductMainGroupDA.FindAllMain();

                lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                ds = null;
            }
            else
            {
                lookUpEdit_MainGroup.Properties.DataSource = null;
                lookUpEdit_MainGroup.EditValue = null;
                // Clearing main-only can raise checkEdit_JustMainGroup_CheckedChanged, which
                // refreshes the list once. The refresh below runs either way, so the list follows
                // the new family even when main-only was already off.
                checkEdit_JustMainGroup.Checked = false;
            }
           RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time the popup
        /// opens, so the id must be hidden and the caption set again on every opening. The named
        /// columns must exist in the Users table.
        /// </summary>
        private void lookUpEdit_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit LokUp = sender as LookUpEdit;
            if (LokUp != null)
            {
                LokUp.Properties.PopulateColumns();
                LokUp.Properties.Columns["UserId"].Visible = false;
                LokUp.Properties.Columns["UserName"].Caption = "نام کاربر";
            }
        }

        /// <summary>
        /// Same pattern as the user popup. The ProductMainGroup table must supply the id, code and
        /// name columns named here.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit LokUp = sender as LookUpEdit;
            if (LokUp != null)
            {
                LokUp.Properties.PopulateColumns();
                LokUp.Properties.Columns["ProductMainGroupId"].Visible = false;
                LokUp.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه اصلی";
                LokUp.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه اصلی";
            }
        }

        /// <summary>
        /// Builds the same filter as simpleButton_Taeed_Click, then opens one of three result forms
        /// modally instead of rendering a report. Each form receives the filter, the start date
        /// text and the stock option. The filter code is duplicated in the two handlers and must be
        /// kept identical.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            myWhereStr = "";
            if (checkEdit_InvoiceDate.Checked)
            {
                // The Shamsi text is converted and formatted as yyyy/MM/dd with the invariant
                // culture, so the SQL literal does not depend on the machine's calendar or
                // separators. When both fields convert to the same day, InvoiceDate is compared
                // with that one day on both sides.
                myWhereStr = " AND ( dbo.Invoice.InvoiceDate>='" +  m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND ( dbo.Invoice.InvoiceDate<='" +  m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            }
            // A user condition is added only when the box is checked and a user is selected. The
            // id passes through Convert.ToInt32, so the fragment holds a plain integer.
            if (checkEdit_User.Checked)
                if (lookUpEdit_User.EditValue != null) myWhereStr += " AND (dbo.Invoice.UserId =" + Convert.ToInt32(lookUpEdit_User.EditValue) + ") ";

            if (!checkEdit_MainGroup.Checked)
            {
                using (UserForoshGroupedByProductSubGroup_previewReportResultForm f = new UserForoshGroupedByProductSubGroup_previewReportResultForm(myWhereStr,dateEdit_Mabayn1.Text,checkEdit_CalcExist.Checked))
                    f.ShowDialog();
            }
            else
            {
                // This condition names dbo.ProductMainGroup, which only the two main-group queries
                // join. That is why it is appended only on this branch.
                if (lookUpEdit_MainGroup.EditValue != null) myWhereStr += " AND (dbo.ProductMainGroup.ProductMainGroupId=" + Convert.ToInt32(lookUpEdit_MainGroup.EditValue) + ")";

                if (checkEdit_JustMainGroup.Checked)
                {
                    using (UserForoshGroupedByJustMainGroup_previewReportResultForm f = new UserForoshGroupedByJustMainGroup_previewReportResultForm(myWhereStr, dateEdit_Mabayn1.Text, checkEdit_CalcExist.Checked))
                        f.ShowDialog();
                }
                else
                {
                    using (UserForoshGroupedByProductMainAndSubGroup_previewReportResultForm f = new UserForoshGroupedByProductMainAndSubGroup_previewReportResultForm(myWhereStr, dateEdit_Mabayn1.Text, checkEdit_CalcExist.Checked))
                        f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Entry point for preview or direct print. It resets myWhereStr, appends the date, user
        /// and main-group conditions as simpleButton_ShowListi_Click does, and then runs the DoWork
        /// method of the selected family.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            myWhereStr = "";
            if (checkEdit_InvoiceDate.Checked)
            {
                myWhereStr = " AND ( dbo.Invoice.InvoiceDate>='" +  m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND ( dbo.Invoice.InvoiceDate<='" +  m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            }
            if (checkEdit_User.Checked)
                if (lookUpEdit_User.EditValue != null) myWhereStr += " AND (dbo.Invoice.UserId =" + Convert.ToInt32(lookUpEdit_User.EditValue) + ") ";

            if (!checkEdit_MainGroup.Checked)
            {
                DoWorkUserForoshGroupedByProductSubGroup();
            }
            else
            {
                if (lookUpEdit_MainGroup.EditValue != null) myWhereStr += " AND (dbo.ProductMainGroup.ProductMainGroupId=" + Convert.ToInt32(lookUpEdit_MainGroup.EditValue) + ")";

                if (checkEdit_JustMainGroup.Checked)
                {
                    DoWorkUserForoshGroupedByJustProductMainGroup();
                }
                else
                {
                    DoWorkUserForoshGroupedByProductMainAndSubGroup();
                }
            }
        }

        /// <summary>
        /// Fetches the subgroup data, then prints or previews it with either the
        /// saved layout chosen for this machine or the built-in one. The form is disabled for the
        /// whole run and re-enabled on every exit path, including the missing-layout return. If the
        /// catch block closes the form, the final Enabled = true still runs on the closed form.
        /// </summary>
        private async void DoWorkUserForoshGroupedByProductSubGroup()
        {
            Enabled = false;
            // The query runs on the UI thread. The form is disabled first, so no second click or
            // filter change can start another run in the meantime.
            UserForoshGroupedByProductSubGroupId_DataSet ds = GetGroupedByProductSubGroupIdDtos();
            if (ds == null)
            {
                Enabled = true;
                return;
            }

            // The active layout is read back from the per-machine setting, not from
            // lookUpEdit_ActiveReport. The two agree because the lookup's EditValueChanged handler
            // writes this setting.
            string StrDefaultReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey_UserForoshGroupedByProductSubGroup + "_RepDefaultName");
            // DontAskSaveReport is a static on StiDesigner, so setting it here affects any
            // designer opened later in the process.
            StiDesigner.DontAskSaveReport = true;
            // A saved layout is used only when a name is stored and that name differs from the
            // default entry's name. In every other case the built-in stiReport field renders.
            if (StrDefaultReport != "" && StrDefaultReport != SafeFarsiStr("طرح پیش فرض"))
            {
                // Looks the layout up by family key and name. A null result means it no longer
                // exists, and the run stops after a message.
                MODEL.DATA.StiUserReportDATA dt = m_StiUserReportDA.GetByReportName(reportKey_UserForoshGroupedByProductSubGroup, StrDefaultReport);
                if (dt == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                // A new StiReport is loaded from the stored stream on each run, so nothing carries
                // over between runs on this path.
                StiReport r = new StiReport();
                r.Load(dt.StiReportFileStream);
                r.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                    r.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                // Compile comes first, and the NewPageAfter variable and the data are then applied
                // to the compiled report.
                r.Compile();
                r["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                // The RegData name is the same string as the data source name declared in
                // InitializeComponent, and a saved layout must use that name for its data to bind.
                // Render runs after RegData so the pages are built from this run's dataset.
                r.RegData("جدول اطلاعات گروه بندی شده  بر اساس گروه فرعی", ds);
                r.Render();
                r.Dictionary.Synchronize();
                // Direct print sends the spinner's number of copies without a print dialog.
                // Otherwise the rendered report opens in the viewer.
                if (checkEdit_DirectPrint.Checked)
                    r.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    r.Show();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    Close();
                }
            }
            else
            {
                // The built-in report is a designer field that lives as long as the form, so
                // values set on it persist to the next run. The printer name is set only in
                // direct-print mode, so an earlier name stays until replaced.
                stiReport_UserForoshGroupedByProductSubGroup.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_UserForoshGroupedByProductSubGroup.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_UserForoshGroupedByProductSubGroup.Compile();
                    stiReport_UserForoshGroupedByProductSubGroup["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                    stiReport_UserForoshGroupedByProductSubGroup.RegData("جدول اطلاعات گروه بندی شده  بر اساس گروه فرعی", ds);

                    stiReport_UserForoshGroupedByProductSubGroup.Render();
                    stiReport_UserForoshGroupedByProductSubGroup.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_UserForoshGroupedByProductSubGroup.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_UserForoshGroupedByProductSubGroup.Show();

                }
                catch (Exception exception)
                {
                    // Any error in the built-in path shows its message and closes the whole
                    // screen. The saved-layout path is handled the same way.
                    XtraMessageBox.Show(exception.Message);
                    Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Runs the subgroup query into a new typed dataset under the table name the report reads,
        /// then optionally adds stock columns. If the query fails, it shows the error and returns
        /// null so the caller stops.
        /// </summary>
        private UserForoshGroupedByProductSubGroupId_DataSet GetGroupedByProductSubGroupIdDtos()
        {
            UserForoshGroupedByProductSubGroupId_DataSet x = new UserForoshGroupedByProductSubGroupId_DataSet();
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Rows are grouped by subgroup, AnbarId, ProductId, code, name, Shenaseh,
                    // unit, Price and DiscountPercent, so one product sold at two prices yields
                    // two rows. TotalPrice = SUM(Few*Price) - SUM(DiscountValue) + SUM(Maliat) +
                    // SUM(Avarez). Example: lines with Few 2 and 3 at Price 100, discounts 50,
                    // Maliat 45 and Avarez 10 give SumFew 5, SumPrice 500 and TotalPrice 505. Only
                    // InvoiceType F or R rows are read, with myWhereStr appended after that test.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupName,  dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode,   dbo.Product.ProductName, ISNULL( dbo.Product.Shenaseh,'') AS Shenaseh, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price,    SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice, dbo.InvoiceItem.DiscountPercent, SUM( dbo.InvoiceItem.DiscountValue) AS DiscountValue,    SUM(dbo.InvoiceItem.Maliat) AS Maliat, SUM(dbo.InvoiceItem.Avarez) AS Avarez, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price)    - SUM(dbo.InvoiceItem.DiscountValue) + SUM(dbo.InvoiceItem.Maliat) + SUM(dbo.InvoiceItem.Avarez) AS TotalPrice     FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId  WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " + myWhereStr + @" GROUP BY dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupName,  dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName,    dbo.Product.Shenaseh, dbo.UOM.UOMName, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent  ORDER BY dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupName,  dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName,    dbo.Product.Shenaseh, dbo.UOM.UOMName, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 removes the time limit, so a wide date range
                            // is not cut off by the default timeout.
                            da.SelectCommand.CommandTimeout = 0;
                            // OldExist and NewExist are not in the SELECT list, so they must
                            // already exist in this table of the typed dataset for the stock step
                            // below to work.
                            da.Fill(x, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A query error is shown and no dataset is returned, so the caller stops.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            if (checkEdit_CalcExist.Checked)
            {
                // Stock is taken as of the day before the first range date, read from
                // dateEdit_Mabayn1 whether or not the date filter is checked. NewExist = OldExist
                // - SumFew; for example, OldExist 20 with SumFew 5 gives NewExist 15.
                DateTime d = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).AddDays(-1);
                // One stock lookup is made per result row, which is why the option's tooltip warns
                // that it slows the report.
                for (int i = 0; i < x.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(x.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
                    int ProductId = Convert.ToInt32(x.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);
                    // OldExist is whatever MandehOfProductAnbarAtDate returns for this row's
                    // AnbarId and ProductId on that day. Both ids are GROUP BY columns, so each
                    // row has a single value for each.
                    decimal OldExist = m_Product_AnbarDA.MandehOfProductAnbarAtDate(AnbarId, ProductId, d);
                    decimal Few = Convert.ToDecimal(x.Tables["اطلاعات فاکتور"].Rows[i]["SumFew"]);
                    x.Tables["اطلاعات فاکتور"].Rows[i]["OldExist"] = OldExist;
                    x.Tables["اطلاعات فاکتور"].Rows[i]["NewExist"] = OldExist - Few;
                }
            }


            return x;
        }

        /// <summary>
        /// Same sequence as DoWorkUserForoshGroupedByProductSubGroup, using the main-group dataset,
        /// key, built-in report and data source name. A change to one DoWork method usually needs
        /// the same change in the other two.
        /// </summary>
        private async void DoWorkUserForoshGroupedByJustProductMainGroup()
        {
            Enabled = false;
            UserForoshGroupedByJustMainGroup_DataSet ds = GetGroupedByJustMainGroupDtos();
            if (ds == null)
            {
                Enabled = true;
                return;
            }

            // Reads the stored choice under the main-group key. Layouts saved for the other
            // families are never offered here.
            string StrDefaultReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey_UserForoshGroupedByJustMainGroup + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (StrDefaultReport != "" && StrDefaultReport != SafeFarsiStr("طرح پیش فرض"))
            {
                MODEL.DATA.StiUserReportDATA dt = m_StiUserReportDA.GetByReportName(reportKey_UserForoshGroupedByJustMainGroup, StrDefaultReport);
                if (dt == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                // The saved layout is loaded into a new report for each run, and the printer is
                // set only for direct print.
                StiReport r = new StiReport();
                r.Load(dt.StiReportFileStream);
                r.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                    r.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                r.Compile();
                r["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                // The data source name here is the main-group name from InitializeComponent; a
                // saved main-group layout must refer to this name.
                r.RegData("جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی", ds);
                r.Render();
                r.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    r.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    r.Show();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    Close();
                }
            }
            else
            {
                // The built-in main-group report keeps the values set on it between runs, as in
                // the subgroup path.
                stiReport_UserForoshGroupedByJustMainGroup.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_UserForoshGroupedByJustMainGroup.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_UserForoshGroupedByJustMainGroup.Compile();
                    stiReport_UserForoshGroupedByJustMainGroup["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                    stiReport_UserForoshGroupedByJustMainGroup.RegData("جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی", ds);

                    stiReport_UserForoshGroupedByJustMainGroup.Render();
                    stiReport_UserForoshGroupedByJustMainGroup.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_UserForoshGroupedByJustMainGroup.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_UserForoshGroupedByJustMainGroup.Show();

                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Main-group counterpart of GetGroupedByProductSubGroupIdDtos. The query groups by main
        /// group instead of subgroup, so sales from different subgroups of one main group merge
        /// into one row when the other grouped columns match.
        /// </summary>
        private UserForoshGroupedByJustMainGroup_DataSet GetGroupedByJustMainGroupDtos()
        {
            UserForoshGroupedByJustMainGroup_DataSet x = new UserForoshGroupedByJustMainGroup_DataSet();
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // ProductMainGroup is joined through ProductSubGroup, which lets the
                    // main-group condition in myWhereStr refer to it. Because every join is an
                    // inner join, a product without matching subgroup and main-group rows is left
                    // out.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName,    dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode, dbo.Product.ProductName,     ISNULL( dbo.Product.Shenaseh,'') AS Shenaseh, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice,     dbo.InvoiceItem.DiscountPercent,SUM( dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.Maliat) AS Maliat , SUM(dbo.InvoiceItem.Avarez) AS Avarez,     SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price)     - SUM(dbo.InvoiceItem.DiscountValue) + SUM(dbo.InvoiceItem.Maliat) + SUM(dbo.InvoiceItem.Avarez) AS TotalPrice     FROM         dbo.Invoice INNER JOIN    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN    dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN    dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " + myWhereStr + @" GROUP BY dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName,   dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.Product.Shenaseh, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.DiscountPercent  ORDER BY dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName,   dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.Product.Shenaseh, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.DiscountPercent ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // No time limit, as in the subgroup query.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(x, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            // Same stock step as the subgroup variant: the day before the first range date, with
            // NewExist = OldExist - SumFew.
            if (checkEdit_CalcExist.Checked)
            {
                DateTime d = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).AddDays(-1);
                for (int i = 0; i < x.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(x.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
                    int ProductId = Convert.ToInt32(x.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);
                    decimal OldExist = m_Product_AnbarDA.MandehOfProductAnbarAtDate(AnbarId, ProductId, d);
                    decimal Few = Convert.ToDecimal(x.Tables["اطلاعات فاکتور"].Rows[i]["SumFew"]);
                    x.Tables["اطلاعات فاکتور"].Rows[i]["OldExist"] = OldExist;
                    x.Tables["اطلاعات فاکتور"].Rows[i]["NewExist"] = OldExist - Few;
                }
            }
            return x;
        }


        /// <summary>
        /// Third variant, for main group with subgroups. It differs from the other two only in its
        /// dataset, key, built-in report and data source name.
        /// </summary>
        private async void DoWorkUserForoshGroupedByProductMainAndSubGroup()
        {
            Enabled = false;
            UserForoshGroupedByProductMainAndSubGroup_DataSet ds = GetGroupedByProductMainAndSubGroupDtos();
            if (ds == null)
            {
                Enabled = true;
                return;
            }

            // Uses the main-and-subgroup key, matching the family RefreshlookUpEdit_ActiveReport
            // selects when main group is on and main-only is off.
            string StrDefaultReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey_UserForoshGroupedByProductMainAndSubGroup + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (StrDefaultReport != "" && StrDefaultReport != SafeFarsiStr("طرح پیش فرض"))
            {
                MODEL.DATA.StiUserReportDATA dt = m_StiUserReportDA.GetByReportName(reportKey_UserForoshGroupedByProductMainAndSubGroup, StrDefaultReport);
                if (dt == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                StiReport r = new StiReport();
                r.Load(dt.StiReportFileStream);
                r.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                    r.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                r.Compile();
                r["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                // The RegData name must match the third data source name from InitializeComponent.
                r.RegData("جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی و فرعی", ds);
                r.Render();
                r.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    r.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    r.Show();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    Close();
                }
            }
            else
            {
                // The built-in report for this family also keeps values set on it between runs.
                stiReport_UserForoshGroupedByProductMainAndSubGroup.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_UserForoshGroupedByProductMainAndSubGroup.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_UserForoshGroupedByProductMainAndSubGroup.Compile();
                    stiReport_UserForoshGroupedByProductMainAndSubGroup["NewPageAfter"] = checkEdit_NewPageAfter.Checked;
                    stiReport_UserForoshGroupedByProductMainAndSubGroup.RegData("جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی و فرعی", ds);

                    stiReport_UserForoshGroupedByProductMainAndSubGroup.Render();
                    stiReport_UserForoshGroupedByProductMainAndSubGroup.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_UserForoshGroupedByProductMainAndSubGroup.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_UserForoshGroupedByProductMainAndSubGroup.Show();

                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Groups by both main group and subgroup, so the report can nest subgroups inside main
        /// groups.
        /// </summary>
        private UserForoshGroupedByProductMainAndSubGroup_DataSet GetGroupedByProductMainAndSubGroupDtos()
        {
            UserForoshGroupedByProductMainAndSubGroup_DataSet x = new UserForoshGroupedByProductMainAndSubGroup_DataSet();
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The ORDER BY repeats the GROUP BY columns in the same order, so rows arrive
                    // sorted by main group, then subgroup, then AnbarId and product.
                    cmd.CommandText = cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName,    dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupName,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, ISNULL( dbo.Product.Shenaseh,'') AS Shenaseh,    dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice,     dbo.InvoiceItem.DiscountPercent,SUM( dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.Maliat) AS Maliat, SUM(dbo.InvoiceItem.Avarez) AS Avarez,     SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price)     - SUM( dbo.InvoiceItem.DiscountValue) + SUM(dbo.InvoiceItem.Maliat) + SUM(dbo.InvoiceItem.Avarez) AS TotalPrice     FROM         dbo.Invoice INNER JOIN    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN    dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN    dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " + myWhereStr + @" GROUP BY dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupId,  dbo.ProductSubGroup.ProductSubGroupName,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.Product.Shenaseh, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.DiscountPercent  ORDER BY dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupId,  dbo.ProductSubGroup.ProductSubGroupName,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.Product.Shenaseh, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.DiscountPercent ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(x, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            // Same per-row stock step as the other two variants, so the CalcExist option behaves
            // the same in every family.
            if (checkEdit_CalcExist.Checked)
            {
                DateTime d = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).AddDays(-1);
                for (int i = 0; i < x.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(x.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
                    int ProductId = Convert.ToInt32(x.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);
                    decimal OldExist = m_Product_AnbarDA.MandehOfProductAnbarAtDate(AnbarId, ProductId, d);
                    decimal Few = Convert.ToDecimal(x.Tables["اطلاعات فاکتور"].Rows[i]["SumFew"]);
                    x.Tables["اطلاعات فاکتور"].Rows[i]["OldExist"] = OldExist;
                    x.Tables["اطلاعات فاکتور"].Rows[i]["NewExist"] = OldExist - Few;
                }
            }
            return x;
        }

        /// <summary>
        /// Opens the layout manager for the current family modally, passing its key. The list is
        /// reloaded afterwards, because layouts may have been added, renamed or removed there.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            if (!checkEdit_MainGroup.Checked)
            {
                using (UserForoshGroupedByProductSubGroup_stiUserReportForm f = new UserForoshGroupedByProductSubGroup_stiUserReportForm(reportKey_UserForoshGroupedByProductSubGroup))
                    f.ShowDialog();
            }
            else
            {
                if (checkEdit_JustMainGroup.Checked)
                {
                    using (UserForoshGroupedByJustMainGroup_stiUserReportForm f = new UserForoshGroupedByJustMainGroup_stiUserReportForm(reportKey_UserForoshGroupedByJustMainGroup))
                        f.ShowDialog();
                }
                else
                {
                    using (UserForoshGroupedByProductMainAndSubGroup_stiUserReportForm f = new UserForoshGroupedByProductMainAndSubGroup_stiUserReportForm(reportKey_UserForoshGroupedByProductMainAndSubGroup))
                        f.ShowDialog();
                }
            }
            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_CalcExist_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Saves the direct-print flag for this machine as soon as it changes, then shows or hides
        /// the printer panel and switches the button caption.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// Only an OK from the print dialog changes the printer. The name is shown and saved under
        /// this report's own printer key, so it takes precedence over the general default read in
        /// the constructor.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// The date fields accept input only while the filter is on. Their values are kept when it
        /// is turned off.
        /// </summary>
        private void checkEdit_InvoiceDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_Mabayn1.Enabled = checkEdit_InvoiceDate.Checked;
            dateEdit_Mabayn2.Enabled = checkEdit_InvoiceDate.Checked;

        }

        /// <summary>
        /// Switching between main-only and main-and-subgroup changes the family, so the layout list
        /// is reloaded.
        /// </summary>
        private void checkEdit_JustMainGroup_CheckedChanged(object sender, EventArgs e)
        {
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Hides the key, file, date, time, description and user columns of the layout list. These
        /// names must match the table returned by FindAllstiUserReport.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit LokUp = sender as LookUpEdit;
            if (LokUp != null)
            {
                LokUp.Properties.PopulateColumns();
                LokUp.Properties.Columns["ReportKey"].Visible = false;
                LokUp.Properties.Columns["StiReportFileStream"].Visible = false;
                LokUp.Properties.Columns["CreateDate"].Visible = false;
                LokUp.Properties.Columns["CreateTime"].Visible = false;
                LokUp.Properties.Columns["Description"].Visible = false;
                LokUp.Properties.Columns["UserName"].Visible = false;
                LokUp.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Saves the chosen layout name under the current family's key for this machine, then
        /// reloads the list. The DoWork methods read this stored name, so the choice applies on the
        /// next run.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            if (!checkEdit_MainGroup.Checked)
            
            {
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey_UserForoshGroupedByProductSubGroup + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
            }
            else
            {
                if (checkEdit_JustMainGroup.Checked)
                {
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey_UserForoshGroupedByJustMainGroup + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
                }
                else
                {
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey_UserForoshGroupedByProductMainAndSubGroup + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
                }
            }
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Every change to the copy count is saved immediately through the shared print settings,
        /// not per machine.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId( myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        #region "Designer"
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call; the base class
            // then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserForoshGroupedByProductGroup_PreviewReport));
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_User = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_MainGroup = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_JustMainGroup = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_UserForoshGroupedByProductSubGroup = new Stimulsoft.Report.StiReport();
            this.userForoshGroupedByProductSubGroupId_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.UserForoshGroupedByProductSubGroupId_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات گروه بندی شده  بر اساس گروه فرعی", this.userForoshGroupedByProductSubGroupId_DataSet1);
            this.checkEdit_NewPageAfter = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_UserForoshGroupedByJustMainGroup = new Stimulsoft.Report.StiReport();
            this.userForoshGroupedByJustMainGroup_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.UserForoshGroupedByJustMainGroup_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی", this.userForoshGroupedByJustMainGroup_DataSet1);
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup = new Stimulsoft.Report.StiReport();
            this.userForoshGroupedByProductMainAndSubGroup_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.UserForoshGroupedByProductMainAndSubGroup_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی و فرعی", this.userForoshGroupedByProductMainAndSubGroup_DataSet1);
            this.checkEdit_CalcExist = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceDate = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_JustMainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userForoshGroupedByProductSubGroupId_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NewPageAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userForoshGroupedByJustMainGroup_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userForoshGroupedByProductMainAndSubGroup_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CalcExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 349);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(610, 77);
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
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(610, 349);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.checkEdit_InvoiceDate);
            this.xtraTabPage1.Controls.Add(this.checkEdit_CalcExist);
            this.xtraTabPage1.Controls.Add(this.checkEdit_NewPageAfter);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.checkEdit_User);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn1);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_User);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn2);
            this.xtraTabPage1.Controls.Add(this.checkEdit_MainGroup);
            this.xtraTabPage1.Controls.Add(this.checkEdit_JustMainGroup);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_MainGroup);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(604, 302);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_MainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_JustMainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_MainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn2, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_User, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_User, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl2, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_NewPageAfter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_CalcExist, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_InvoiceDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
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
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(234, 174);
            this.lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_User.Size = new System.Drawing.Size(241, 20);
            this.lookUpEdit_User.TabIndex = 199;
            this.lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_User_QueryPopUp);
            // 
            // checkEdit_User
            // 
            this.checkEdit_User.Location = new System.Drawing.Point(509, 175);
            this.checkEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_User.Name = "checkEdit_User";
            this.checkEdit_User.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_User.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_User.Properties.AutoWidth = true;
            this.checkEdit_User.Properties.Caption = "کاربر خاص";
            this.checkEdit_User.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_User.TabIndex = 198;
            this.checkEdit_User.CheckedChanged += new System.EventHandler(this.checkEdit_User_CheckedChanged);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(234, 196);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(241, 20);
            this.lookUpEdit_MainGroup.TabIndex = 201;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            // 
            // checkEdit_MainGroup
            // 
            this.checkEdit_MainGroup.Location = new System.Drawing.Point(479, 197);
            this.checkEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MainGroup.Name = "checkEdit_MainGroup";
            this.checkEdit_MainGroup.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MainGroup.Properties.AutoWidth = true;
            this.checkEdit_MainGroup.Properties.Caption = "گروه اصلی خاص";
            this.checkEdit_MainGroup.Size = new System.Drawing.Size(98, 19);
            this.checkEdit_MainGroup.TabIndex = 200;
            this.checkEdit_MainGroup.CheckedChanged += new System.EventHandler(this.checkEdit_MainGroup_CheckedChanged);
            // 
            // checkEdit_JustMainGroup
            // 
            this.checkEdit_JustMainGroup.Location = new System.Drawing.Point(364, 219);
            this.checkEdit_JustMainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_JustMainGroup.Name = "checkEdit_JustMainGroup";
            this.checkEdit_JustMainGroup.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_JustMainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_JustMainGroup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_JustMainGroup.Properties.AutoWidth = true;
            this.checkEdit_JustMainGroup.Properties.Caption = "گروه بندی فقط بر اساس گروه اصلی باشد";
            this.checkEdit_JustMainGroup.Size = new System.Drawing.Size(213, 19);
            this.checkEdit_JustMainGroup.TabIndex = 202;
            this.checkEdit_JustMainGroup.CheckedChanged += new System.EventHandler(this.checkEdit_JustMainGroup_CheckedChanged);
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(368, 149);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 203;
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(234, 149);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 204;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(459, 153);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 205;
            this.labelControl1.Text = "از تاریخ :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(325, 153);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 206;
            this.labelControl2.Text = "تا تاریخ :";

            // 
            // stiReport_UserForoshGroupedByProductSubGroup
            // 
            this.stiReport_UserForoshGroupedByProductSubGroup.CookieContainer = null;
            this.stiReport_UserForoshGroupedByProductSubGroup.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_UserForoshGroupedByProductSubGroup.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_UserForoshGroupedByProductSubGroup.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_UserForoshGroupedByProductSubGroup.ReferencedAssemblies = new string[] {
                        "System.Dll",
                        "System.Drawing.Dll",
                        "System.Windows.Forms.Dll",
                        "System.Data.Dll",
                        "System.Xml.Dll",
                        "Stimulsoft.Controls.Dll",
                        "Stimulsoft.Base.Dll",
                        "Stimulsoft.Report.Dll",
                        "EllaLin.dll"};
            this.stiReport_UserForoshGroupedByProductSubGroup.ReportAlias = "Report";
            this.stiReport_UserForoshGroupedByProductSubGroup.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_UserForoshGroupedByProductSubGroup.ReportGuid = "5df41a1a0f1e44089f84fb9962986562";
            this.stiReport_UserForoshGroupedByProductSubGroup.ReportName = "Report";
            this.stiReport_UserForoshGroupedByProductSubGroup.ReportSource = resources.GetString("stiReport_UserForoshGroupedByProductSubGroup.ReportSource");
            this.stiReport_UserForoshGroupedByProductSubGroup.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_UserForoshGroupedByProductSubGroup.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_UserForoshGroupedByProductSubGroup.StoreImagesInResources = true;
            this.stiReport_UserForoshGroupedByProductSubGroup.UseProgressInThread = false;
            // 
            // userForoshGroupedByProductSubGroupId_DataSet1
            // 
            this.userForoshGroupedByProductSubGroupId_DataSet1.DataSetName = "جدول اطلاعات گروه بندی شده  بر اساس گروه فرعی";
            this.userForoshGroupedByProductSubGroupId_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.userForoshGroupedByProductSubGroupId_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات گروه بندی شده  بر اساس گروه فرعی";
            // 
            // checkEdit_NewPageAfter
            // 
            this.checkEdit_NewPageAfter.Location = new System.Drawing.Point(426, 240);
            this.checkEdit_NewPageAfter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NewPageAfter.Name = "checkEdit_NewPageAfter";
            this.checkEdit_NewPageAfter.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_NewPageAfter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NewPageAfter.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NewPageAfter.Properties.AutoWidth = true;
            this.checkEdit_NewPageAfter.Properties.Caption = "نمایش هر گروه در یک صفحه";
            this.checkEdit_NewPageAfter.Size = new System.Drawing.Size(151, 19);
            this.checkEdit_NewPageAfter.TabIndex = 207;
            // 
            // stiReport_UserForoshGroupedByJustMainGroup
            // 
            this.stiReport_UserForoshGroupedByJustMainGroup.CookieContainer = null;
            this.stiReport_UserForoshGroupedByJustMainGroup.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_UserForoshGroupedByJustMainGroup.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_UserForoshGroupedByJustMainGroup.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_UserForoshGroupedByJustMainGroup.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_UserForoshGroupedByJustMainGroup.ReportAlias = "Report";
            this.stiReport_UserForoshGroupedByJustMainGroup.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_UserForoshGroupedByJustMainGroup.ReportGuid = "3c9927266d9f4690b5ce0b62f8b49d22";
            this.stiReport_UserForoshGroupedByJustMainGroup.ReportName = "Report";
            this.stiReport_UserForoshGroupedByJustMainGroup.ReportSource = resources.GetString("stiReport_UserForoshGroupedByJustMainGroup.ReportSource");
            this.stiReport_UserForoshGroupedByJustMainGroup.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_UserForoshGroupedByJustMainGroup.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_UserForoshGroupedByJustMainGroup.StoreImagesInResources = true;
            this.stiReport_UserForoshGroupedByJustMainGroup.UseProgressInThread = false;
            // 
            // userForoshGroupedByJustMainGroup_DataSet1
            // 
            this.userForoshGroupedByJustMainGroup_DataSet1.DataSetName = "جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی";
            this.userForoshGroupedByJustMainGroup_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.userForoshGroupedByJustMainGroup_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی";
            // 
            // stiReport_UserForoshGroupedByProductMainAndSubGroup
            // 
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.CookieContainer = null;
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.ReferencedAssemblies = new string[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll",
                "EllaLin.dll"};
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.ReportAlias = "Report";
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.ReportGuid = "2a14e0700d5748bc9ced8570d296c89f";
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.ReportName = "Report";
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.ReportSource = resources.GetString("stiReport_UserForoshGroupedByProductMainAndSubGroup.ReportSource");
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.StoreImagesInResources = true;
            this.stiReport_UserForoshGroupedByProductMainAndSubGroup.UseProgressInThread = false;
            // 
            // userForoshGroupedByProductMainAndSubGroup_DataSet1
            // 
            this.userForoshGroupedByProductMainAndSubGroup_DataSet1.DataSetName = "جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی و فرعی";
            this.userForoshGroupedByProductMainAndSubGroup_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.userForoshGroupedByProductMainAndSubGroup_DataSet1;
            this.stiReportDataSource3.Name = "جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی و فرعی";
            // 
            // checkEdit_CalcExist
            // 
            this.checkEdit_CalcExist.Location = new System.Drawing.Point(408, 262);
            this.checkEdit_CalcExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_CalcExist.Name = "checkEdit_CalcExist";
            this.checkEdit_CalcExist.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_CalcExist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CalcExist.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CalcExist.Properties.AutoWidth = true;
            this.checkEdit_CalcExist.Properties.Caption = "موجودی قبل و بعد محاسبه گردد";
            this.checkEdit_CalcExist.Size = new System.Drawing.Size(169, 19);
            this.checkEdit_CalcExist.TabIndex = 208;
            this.checkEdit_CalcExist.ToolTip = "با انتخاب این گزینه ، زمان محاسبه طولانی تر خواهد شد";
            this.checkEdit_CalcExist.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.checkEdit_CalcExist.ToolTipTitle = "هشدار";
            this.checkEdit_CalcExist.CheckedChanged += new System.EventHandler(this.checkEdit_CalcExist_CheckedChanged);
            // 
            // checkEdit_InvoiceDate
            // 
            this.checkEdit_InvoiceDate.Location = new System.Drawing.Point(508, 150);
            this.checkEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceDate.Name = "checkEdit_InvoiceDate";
            this.checkEdit_InvoiceDate.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceDate.Properties.AutoWidth = true;
            this.checkEdit_InvoiceDate.Properties.Caption = "تاریخ خاص";
            this.checkEdit_InvoiceDate.Size = new System.Drawing.Size(69, 19);
            this.checkEdit_InvoiceDate.TabIndex = 219;
            this.checkEdit_InvoiceDate.CheckedChanged += new System.EventHandler(this.checkEdit_InvoiceDate_CheckedChanged);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(234, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(241, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 222;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(482, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 221;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // UserForoshGroupedByProductGroup_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 426);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "UserForoshGroupedByProductGroup_PreviewReport";
            this.Text = "UserForoshGroupedByProductGroup_PreviewReport";
            this.Load += new System.EventHandler(this.UserForoshGroupedByProductGroup_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_JustMainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userForoshGroupedByProductSubGroupId_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NewPageAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userForoshGroupedByJustMainGroup_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userForoshGroupedByProductMainAndSubGroup_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CalcExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
