/*
 * Gathers filter choices (an invoice date range, one user, one product age group) into a SQL
 * condition and uses it either to open a list result form or to run a grouped sales query and pass
 * the rows to a Stimulsoft report, which is previewed or sent straight to a printer. Settings are
 * stored per machine under the trimmed, lower-cased host name: the direct-print flag, the printer
 * name and the chosen report design. The copy count is stored through InvoicePrintSettingDA. The
 * two button handlers build myWhereStr first, and DoWorkUserForoshGroupedByProductAgeGroupName
 * then reads it through GetGroupedByProductAgeGroupNameDtos, so this field is the state the steps
 * share. Refreshd fills the design list, putting a built-in default entry first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using EditorButton = DevExpress.XtraEditors.Controls.EditorButton;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class UserForooshGroupedByProductAgeGroupName_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// SQL fragment appended after the fixed InvoiceType condition in the query. Each piece
        /// starts with " AND", so an empty string adds no filter; it is rebuilt from scratch on
        /// every button click.
        /// </summary>
        private string myWhereStr;
        /// <summary>
        /// Keys under which this form's settings are stored. The constructor fills them before the
        /// first read, and reportKey also prefixes the saved design name ("_RepDefaultName").
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private string reportKey = "";

        #region " DAs And DATAs"

        /// <summary>
        /// Data-access objects, created once in the constructor and used by every handler below.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly UserDA m_UserDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly ProductAgeGroupDA m_ProductAgeGroupDA;

        #endregion


        #region " Constructors/Destructor "

        public UserForooshGroupedByProductAgeGroupName_PreviewReport()
        {
            // Must run first: every control used below is created here, and the change handlers
            // are attached here too.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_UserDA = new UserDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_ProductAgeGroupDA = new ProductAgeGroupDA();

            Text = "گزارش  گروه بندی شده فروش بر اساس گروه سنی کالا";

            // Both dates start at today but stay disabled until checkEdit_InvoiceDate is ticked;
            // checkEdit_InvoiceDate_CheckedChanged then enables them together.
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            dateEdit_Mabayn1.Enabled = false;
            dateEdit_Mabayn2.Enabled = false;
            lookUpEdit_User.Enabled = false;
            lookUpEdit_ProductAgeGroup.Enabled = false;

            myDirectPrintKey = "UserForooshGroupedByProductAgeGroupNameDirectPrint";
            reportKey = "UserForoshGroupedByProductAgeGroupName";
            // The CheckedChanged handler is already attached, so a change here can raise it,
            // writing the same flag back and updating the panel and caption. The next lines set
            // the panel and caption directly for the case where the value does not change and no
            // event fires.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            mydefaultPrinterName = "DefaultUserForooshGroupedByProductAgeGroupNamePrinterName";
            var printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty report-specific name means none was ever saved for this host, so the host's
            // general printer setting is used instead.
            if (printerName == "")
                printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName"); //به صورت پیش فرض از پرینتر اصلی پشتیبانی می کند
            textEdit_PrinterName.EditValue = printerName;
            myFewPrintKey = "UserForooshGroupedByProductAgeGroupNameFewPrint";
            // Assigning EditValue raises spinEdit_FewPrint_EditValueChanged, which writes the
            // value back. A stored 0 is replaced with 1, and that 1 is then saved as well, so
            // printing always asks for at least one copy.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            // Loads the design list and selects the saved design, which also sets the value that
            // DoWorkUserForoshGroupedByProductAgeGroupName later reads back.
            Refreshd();

        }

        /// <summary>
        /// Loads the saved designs for reportKey and puts a synthetic default row at index 0, so
        /// the list is never empty. ValueMember is ReportName, so designs are matched by name, not
        /// by id. It also runs again after the design manager closes, so added or removed designs
        /// show up.
        /// </summary>
        private void Refreshd()//نمایش طراح های موجود و فعال نمودن طرح مورد نظر کاربر
        {
            DataSet myDataset = new DataSet();
            myDataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            DataRow firtRow_Serie = myDataset.Tables["stiUserReportDT"].NewRow();
            firtRow_Serie["ReportKey"] = reportKey;
            firtRow_Serie["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            myDataset.Tables["stiUserReportDT"].Rows.InsertAt(firtRow_Serie, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = myDataset.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            var defaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Setting EditValue raises lookUpEdit_ActiveReport_EditValueChanged, which stores this
            // name again for the host.
            if (defaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

        }


        private void UserForooshGroupedByProductAgeGroupName_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form becomes topmost only when "TopMost" is found at a position greater than 0
            // in SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
        

        private void checkEdit_User_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking loads active, non-hidden users and preselects the first one. Unticking
            // clears both the source and the value so no old id is left behind; the filter code
            // also ignores the lookup while the box is unticked.
            lookUpEdit_User.Enabled = checkEdit_User.Checked;
            if (checkEdit_User.Checked)
            {
                var myDataset = new DataSet();
                myDataset = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
                lookUpEdit_User.Properties.DataSource = myDataset.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                if (myDataset.Tables["Users"].Rows.Count > 0)
                {
                    // If no user qualifies, EditValue is left as it was. When it is null, the user
                    // filter is skipped when the query is built.
                    lookUpEdit_User.EditValue = myDataset.Tables["Users"].Rows[0]["UserId"];
                }
                myDataset = null;
            }
            else
            {
                lookUpEdit_User.Properties.DataSource = null;
                lookUpEdit_User.EditValue = null;
            }
        }

        private void lookUpEdit_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var editor = sender as LookUpEdit;
            if (editor != null)
            {
                // Columns are rebuilt from the current data source on each popup. The count check
                // keeps the name indexers from running when there is no data source, as after
                // unticking.
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["UserId"].Visible = false;
                    editor.Properties.Columns["UserName"].Caption = "نام کاربر";
                }
            }
        }
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saved immediately for this host, so the next time this form opens it starts in the
            // same mode.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // The printer is changed and saved only when the dialog returns OK; cancelling keeps
            // the previous name.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change is saved at once, including the one raised from the constructor.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {

            // Builds the same conditions as simpleButton_Taeed_Click, so changes must be made in
            // both places. Dates are entered as Shamsi text, converted with ShamsiToMiladi and
            // written as yyyy/MM/dd with invariant culture, with both ends included. Example: user
            // 5 and age group 0 give " AND (dbo.Invoice.UserId =5)  AND
            // (dbo.Product.ProductAgeGroupId IS NULL ) ".
            myWhereStr = "";
            if (checkEdit_InvoiceDate.Checked)
            {
                myWhereStr += " AND ( dbo.Invoice.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND ( dbo.Invoice.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ";
            }
            if (checkEdit_User.Checked)
            {
                if (lookUpEdit_User.EditValue != null)
                    myWhereStr += " AND (dbo.Invoice.UserId =" + (Convert.ToInt32(lookUpEdit_User.EditValue)) + ") ";
            }
            if (checkEdit_ProductAgeGroup.Checked)
            {
                // An id of 0, from the inserted unknown row, or a null value (Convert.ToInt32
                // turns null into 0) selects products with no age group; any positive id selects
                // that group.
                if (Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue) > 0)
                {
                    myWhereStr += " AND (dbo.Product.ProductAgeGroupId =" + (Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue)) + ") ";
                }
                else
                {
                    myWhereStr += @" AND (dbo.Product.ProductAgeGroupId IS NULL ) ";
                }
            }

            // The result form gets the fragment as its own condition; the using block disposes it
            // after the modal dialog closes.
            using (var form = new UserForoshGroupedByProductAgeGroup_previewReportResultForm(myWhereStr))
                form.ShowDialog();
        }
       
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            // Same condition building as simpleButton_ShowListi_Click; myWhereStr has to be set
            // before the report run below, because the query reads it from the field.
            myWhereStr = "";
            if (checkEdit_InvoiceDate.Checked)
            {
                myWhereStr += " AND ( dbo.Invoice.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND ( dbo.Invoice.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ";
            }
            if (checkEdit_User.Checked)
            {
                if (lookUpEdit_User.EditValue != null)
                    myWhereStr += " AND (dbo.Invoice.UserId =" + (Convert.ToInt32(lookUpEdit_User.EditValue)) + ") ";
            }
            if (checkEdit_ProductAgeGroup.Checked)
            {
                if (Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue) > 0)
                {
                    myWhereStr += " AND (dbo.Product.ProductAgeGroupId =" + (Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue)) + ") ";
                }
                else
                {
                    myWhereStr += @" AND (dbo.Product.ProductAgeGroupId IS NULL ) ";
                }
            }
            // Runs the grouped query with the condition just built, then renders the chosen
            // design.
            DoWorkUserForoshGroupedByProductAgeGroupName();
        }

       

        private void checkEdit_ProductAgeGroup_CheckedChanged(object sender, EventArgs e)
        {
            // On ticking, a row with id 0 is put first. That makes the count check always true and
            // preselects 0, which the filter code turns into an IS NULL condition.
            lookUpEdit_ProductAgeGroup.Enabled = checkEdit_ProductAgeGroup.Checked;
            if (checkEdit_ProductAgeGroup.Checked)
            {
                var myDataset = new DataSet();
                myDataset = m_ProductAgeGroupDA.FindAllProductAgeGroup();
                lookUpEdit_ProductAgeGroup.Properties.DataSource = myDataset.Tables["ProductAgeGroup"];
                lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
                lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";

                DataRow newRow = myDataset.Tables["ProductAgeGroup"].NewRow();
                newRow["ProductAgeGroupId"] = 0;
                newRow["ProductAgeGroupName"] = "نامشخص";
                myDataset.Tables["ProductAgeGroup"].Rows.InsertAt(newRow, 0);

                if (myDataset.Tables["ProductAgeGroup"].Rows.Count > 0)
                {
                    lookUpEdit_ProductAgeGroup.EditValue = myDataset.Tables["ProductAgeGroup"].Rows[0]["ProductAgeGroupId"];
                }
                myDataset = null;
            }
            else
            {
                lookUpEdit_ProductAgeGroup.Properties.DataSource = null;
                lookUpEdit_ProductAgeGroup.EditValue = null;
            }
        }

        private void lookUpEdit_ProductAgeGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var editor = sender as LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["ProductAgeGroupId"].Visible = false;
                    editor.Properties.Columns["ProductAgeGroupName"].Caption = "نام گروه سنی کالا";
                }
            }
        }

        private void checkEdit_InvoiceDate_CheckedChanged(object sender, EventArgs e)
        {
            // Both bounds are enabled and disabled together, so a range is always either fully
            // used or not used.
            dateEdit_Mabayn1.Enabled = checkEdit_InvoiceDate.Checked;
            dateEdit_Mabayn2.Enabled = checkEdit_InvoiceDate.Checked;
        }
        #endregion

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Designs may be added, renamed or deleted in this dialog, so the list is reloaded
            // afterwards.
            using (Welvevik.WinUI.Forms.StiUserReport.UserForoshGroupedByProductAgeGroup_stiUserReportForm form = new Welvevik.WinUI.Forms.StiUserReport.UserForoshGroupedByProductAgeGroup_stiUserReportForm(reportKey))
                form.ShowDialog();
            Refreshd();
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            // Unlike the other popup handlers, there is no column-count check. Only ReportName
            // stays visible; the hidden names are columns of the table returned by
            // FindAllstiUserReport.
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["ReportKey"].Visible = false;
                editor.Properties.Columns["StiReportFileStream"].Visible = false;
                editor.Properties.Columns["CreateDate"].Visible = false;
                editor.Properties.Columns["CreateTime"].Visible = false;
                editor.Properties.Columns["Description"].Visible = false;
                editor.Properties.Columns["UserName"].Visible = false;
                editor.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }

        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the selected design name for this host. Refreshd reads it to preselect the
            // design, and the report run reads it to choose the design.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                                         reportKey + "_RepDefaultName",
                                         SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

       
        /// <summary>
        /// This is an async void method, so callers cannot await it. The form is disabled while the
        /// query runs. Report building and showing then continue on the UI thread.
        /// </summary>
        async private void DoWorkUserForoshGroupedByProductAgeGroupName()
        {
            // Disabling the whole form blocks further clicks until one of the exits below enables
            // it again.
            Enabled = false;

            // GetGroupedByProductAgeGroupNameDtos shows its own error box and returns null when
            // the query fails, and the run stops.
            var GroupedByProductAgeGroupNameDtos = GetGroupedByProductAgeGroupNameDtos();
            if (GroupedByProductAgeGroupNameDtos == null)
            {
                Enabled = true;
                return;
            }
            // The design is read back from stored settings, not from the lookup; the two agree
            // because every selection change is saved. An empty name or the default label uses the
            // built-in report; any other name loads a stored design.
            var defaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Set once before the branch, so it applies whichever report object is used.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (defaultName != "" && defaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                try
                {
                // Returns null when no stored design has this name, for example when it was
                // deleted after the list was loaded.
                StiUserReportDATA userRepDATA = m_StiUserReportDA.GetByReportName(reportKey, defaultName);
                if (userRepDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                var report = new StiReport();

                // The stored design is compiled, given the data, rendered and then printed or
                // shown. Data is registered under the same name as stiReportDataSource1, so a
                // stored design has to use that data source name.
                report.Load(userRepDATA.StiReportFileStream);
                report.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    // The printer is set only for direct printing; in preview mode the report
                    // keeps the printer named in its design.
                    report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                report.Compile();
                report.RegData("جدول اطلاعات گروه بندی شده  بر اساس گروه سنی کالا", GroupedByProductAgeGroupNameDtos);
                report.Render();
                report.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                    report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    report.Show();
                }
                catch (Exception eEx)
                {
                    // A failure with a stored design only shows the message and leaves the form
                    // open, unlike the built-in branch below, which also closes the form.
                    XtraMessageBox.Show(eEx.Message);
                }
            }
            else
            {
                // The built-in report comes from the designer and is reused by every run; each run
                // compiles it and registers the new data again.
                stiReport_UserForoshGroupedByProductAgeGroupName.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_UserForoshGroupedByProductAgeGroupName.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_UserForoshGroupedByProductAgeGroupName.Compile();
                    stiReport_UserForoshGroupedByProductAgeGroupName.RegData("جدول اطلاعات گروه بندی شده  بر اساس گروه سنی کالا", GroupedByProductAgeGroupNameDtos);
                    stiReport_UserForoshGroupedByProductAgeGroupName.Render();
                    stiReport_UserForoshGroupedByProductAgeGroupName.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        stiReport_UserForoshGroupedByProductAgeGroupName.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_UserForoshGroupedByProductAgeGroupName.Show();
                }
                catch (Exception eEx)
                {
                    XtraMessageBox.Show(eEx.Message);
                    Close();
                }
            }
            // Reached after both branches, including their catch blocks; the early returns above
            // re-enable the form themselves.
            Enabled = true;

        }

        /// <summary>
        /// Adds up sales rows per age-group name for invoices of type F or R, plus any conditions
        /// in myWhereStr. The LEFT join keeps products with no age group, and those rows get a
        /// fixed label. TotalFew sums Few × FewInUOM: items of 2 × 12 and 1 × 6 give 30.
        /// </summary>
        private stiDataSet.UserForooshGroupedByProductAgeGroupName_DataSet GetGroupedByProductAgeGroupNameDtos()
        {
            Welvevik.WinUI.Forms.stiDataSet.UserForooshGroupedByProductAgeGroupName_DataSet userdataset = new Welvevik.WinUI.Forms.stiDataSet.UserForooshGroupedByProductAgeGroupName_DataSet();
            // The using blocks close the connection and dispose the command on every path,
            // including the early null return.
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = @"SELECT TOP (100) PERCENT ISNULL(dbo.ProductAgeGroup.ProductAgeGroupName, 'نامشخص') AS ProductAgeGroupName, SUM(dbo.InvoiceItem.TotalPrice) AS TotalPriceSatri, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS TotalFew  " +
                                            @"FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId LEFT OUTER JOIN  dbo.ProductAgeGroup ON dbo.Product.ProductAgeGroupId = dbo.ProductAgeGroup.ProductAgeGroupId  " +
                                            @"WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " + myWhereStr +
                                            @" GROUP BY dbo.ProductAgeGroup.ProductAgeGroupName  ORDER BY ProductAgeGroupName ";
                    sqlCommand.Parameters.Clear();

                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter.SelectCommand = sqlCommand;
                            // A timeout of 0 lets the query run with no time limit.
                            sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The name passed to Fill decides which table of the typed dataset
                            // receives the rows.
                            sqlDataAdapter.Fill(userdataset, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception excp)
                    {
                        XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // Null tells the caller that the query failed and the message has already
                        // been shown, so the caller only re-enables the form.
                        return null;
                    }
                }
            }

            return userdataset;
        }

    }
}
