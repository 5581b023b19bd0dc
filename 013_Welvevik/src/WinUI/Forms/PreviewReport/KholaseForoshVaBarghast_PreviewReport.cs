/*
 * Builds a sales and sales-return summary report for a date range. The report can be narrowed to
 * one user and one Vaseteh customer, and it leaves out any customer listed in the exclusion grid.
 * Filter values are read from the form on the UI thread, and totals or detail rows are fetched
 * through the data-access objects. The result is then shown in a Stimulsoft preview, printed
 * directly, or, through the list button, shown in a separate result form. The with-detail checkbox
 * switches every path between the three-row summary data and detail data whose source table is
 * picked by a radio group. The direct-print flag and printer name are stored per machine under the
 * lower-cased host name, the copy count is stored under a fixed key, and each is saved as soon as
 * the user changes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.List;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Engine;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Report-options form built on MyBase_PreviewReport, which supplies the print controls used
    /// here: checkEdit_DirectPrint, panelControl_SelectPrinter, textEdit_PrinterName,
    /// spinEdit_FewPrint, printDialog1 and simpleButton_Taeed.
    /// </summary>
    public class KholaseForoshVaBarghast_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.CheckEdit checkEdit_User;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithDetail;
        /// <summary>
        /// Holds the radio group of detail sources; it is shown only while checkEdit_WithDetail is
        /// checked.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_WithDetail;
        /// <summary>
        /// Its SelectedIndex (0, 1 or 2) picks which data-access object GetWithDetailDtos queries,
        /// and its item Description becomes part of the report caption.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_WithDetailType;
        protected DevExpress.XtraEditors.GroupControl groupControl_NotCustomer;
        /// <summary>
        /// Lists the customers whose invoices are left out of every total; only its CustomerId
        /// column is read when a report is built.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CustomerName;
        /// <summary>
        /// Built-in summary report, used when no user design is chosen for this machine; its data
        /// source is named to match the RegData name used in DoWork.
        /// </summary>
        private StiReport stiReport_kholaseFY;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private stiDataSet.KholaseFY_DataSet kholaseFY_DataSet1;
        /// <summary>
        /// Built-in detail report, used the same way by DoWorkWithDetail.
        /// </summary>
        private StiReport stiReport_kholasehFYWithDetail;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private stiDataSet.KholasehFYWithDetail_DataSet kholasehFYWithDetail_DataSet1;

        /// <summary>
        /// Setting keys, assigned in the constructor; the event handlers that save settings write
        /// back under these same keys.
        /// </summary>
        private string myDirectPrintKey = "", mydefaultPrinterName = "", myFewPrintKey = "";
        private readonly UserDA m_UserDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly CommonDA m_CommonDA;
        private readonly OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        private readonly SpeedInvoiceDA m_SpeedInvoiceDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CityDA m_CityDA;
        private readonly InvoiceDA m_InvoiceDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// Sets defaults: both dates are today, the user and Vaseteh lookups are disabled until
        /// their checkboxes are ticked, and the detail options are hidden. It then restores the
        /// saved print settings for this machine.
        /// </summary>
        public KholaseForoshVaBarghast_PreviewReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            #region ..................................................... class ayjad
            m_UserDA = new UserDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            #endregion ................................................. class ayjad

            this.Text = "خلاصه فروش و برگشت از فروش";

            #region ................................................ تقویم ها
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            #endregion ............................................ تقویم ها

            #region ............................. لودهای مربوط به چکها و ترتیب تب ها
            lookUpEdit_User.Enabled = false;
            lookUpEdit_Vaseteh.Enabled = false;

            groupControl_WithDetail.Visible = false;

            #region .................... گرید طرف حساب های خارج شده و جدول و...
            // An empty table with typed columns gives the grid a schema, so rows added by the add
            // button have CustomerId and CustomerName fields to fill.
            DataTable emptyTableNotCustomer = new DataTable();
            emptyTableNotCustomer.Columns.Add(new DataColumn("CustomerId", Type.GetType("System.Int32")));
            emptyTableNotCustomer.Columns.Add(new DataColumn("CustomerName", Type.GetType("System.String")));
            gridControl1.DataSource = emptyTableNotCustomer;
            #endregion ................. گرید طرف حساب های خارج شده و جدول و...
            #endregion .......................... لودهای مربوط به چکها و ترتیب تب ها

            #region ........................ چاپ مستقیم و پرینتر پیش فرض و چاپ چند بار و...
            // The key is set before Checked is assigned, because the CheckedChanged handler wired
            // in InitializeComponent saves the value under this key whenever it runs.
            myDirectPrintKey = "kholaseFYDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultkholaseFYPrinterName";
            // The report-specific printer name is tried first. If it is empty, the machine's
            // general DefaultPrinterName setting is used instead.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = printerName;

            // Assigned before the spin editor's value, for the same reason as the direct-print
            // key: its EditValueChanged handler saves under this key.
            myFewPrintKey = "kholaseFYFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of zero would print no copies, so it is raised to one.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            #endregion ..................... چاپ مستقیم و پرینتر پیش فرض و چاپ چند بار و...
        }

        /// <summary>
        /// Makes the form stay on top only when SplashForm._Kit contains the text TopMost at an
        /// index greater than zero.
        /// </summary>
        private void KholaseForoshVaBarghast_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void checkEdit_WithDetail_CheckedChanged(object sender, EventArgs e)
        {
            groupControl_WithDetail.Visible = checkEdit_WithDetail.Checked;
        }

        /// <summary>
        /// Ticking the box loads the users and preselects the first one; unticking it clears both
        /// the list and the value, so the report code sees null and drops the user filter.
        /// </summary>
        private void checkEdit_User_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_User.Enabled = checkEdit_User.Checked;
            if (checkEdit_User.Checked)
            {
                DataSet m_dataSet = new DataSet();
                // Only active users that are not hidden are offered.
                string myCondition = " Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ";
                m_dataSet = m_UserDA.FindAllUser(myCondition);
                lookUpEdit_User.Properties.DataSource = m_dataSet.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                // If no user qualifies, EditValue stays unset, and the report then runs for all
                // users.
                if (m_dataSet.Tables["Users"].Rows.Count > 0)
                {
                    lookUpEdit_User.EditValue = m_dataSet.Tables["Users"].Rows[0]["UserId"];
                }
                m_dataSet = null;
            }
            else
            {
                lookUpEdit_User.Properties.DataSource = null;
                lookUpEdit_User.EditValue = null;
            }
        }

        /// <summary>
        /// Same pattern as the user filter, fed with active customers flagged as Vaseteh, loaded
        /// through the Dapper-based query.
        /// </summary>
        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Vaseteh.Enabled = checkEdit_Vaseteh.Checked;
            if (checkEdit_Vaseteh.Checked)
            {
                List<CustomerSimpleDTO> customers = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                lookUpEdit_Vaseteh.Properties.DataSource = customers;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                if (customers.Count > 0)
                {
                    lookUpEdit_Vaseteh.EditValue = customers[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Vaseteh.Properties.DataSource = null;
                lookUpEdit_Vaseteh.EditValue = null;
            }
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens, so the id column is
        /// hidden again and the caption is set again on every open.
        /// </summary>
        private void lookUpEdit_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lue = sender as LookUpEdit;
            if (lue == null) return;
            lue.Properties.PopulateColumns();
            lue.Properties.Columns["UserId"].Visible = false;
            lue.Properties.Columns["UserName"].Caption = "نام کاربر";
        }

        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lue = sender as LookUpEdit;
            if (lue == null) return;
            lue.Properties.PopulateColumns();
            lue.Properties.Columns["CustomerId"].Visible = false;
            lue.Properties.Columns["CustomerName"].Caption = "نام واسطه";
        }

        /// <summary>
        /// The header-button tags 0 and 1 are set on the two GroupBoxButtons in
        /// InitializeComponent: 0 adds a customer and 1 removes the focused row.
        /// </summary>
        private void groupControl_NotCustomer_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int buttonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (buttonTag)
            {
                case 0:
                    using (CustomersList notCustomerListForm = new CustomersList(true, false))
                    if (notCustomerListForm.ShowDialog() == DialogResult.OK)
                    {
                        CustomerData selectedCustomer = notCustomerListForm.myCustomerData;

                        // AddNewRow starts the new-item row. The values are written to
                        // NewItemRowHandle, and UpdateCurrentRow commits them into the bound
                        // DataTable.
                        gridView1.AddNewRow();
                        int rowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        gridView1.SetRowCellValue(rowHandle, "CustomerId", selectedCustomer.CustomerId);
                        gridView1.SetRowCellValue(rowHandle, "CustomerName", selectedCustomer.FullName);
                        gridView1.UpdateCurrentRow();
                    }
                    break;
                case 1:
                    int rowHandle1 = gridView1.FocusedRowHandle;
                    // Removal is skipped for the sentinel handles Int32.MinValue and
                    // Int32.MinValue + 2 and for rows that are not data rows, and it asks for
                    // confirmation before deleting.
                    if ((rowHandle1 != System.Int32.MinValue) && (rowHandle1 != System.Int32.MinValue + 2) && gridView1.IsDataRow(rowHandle1))
                    {
                        if (XtraMessageBox.Show(this," آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            gridView1.DeleteRow(gridView1.FocusedRowHandle);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows the figures in the project's own result forms instead of a Stimulsoft report, so
        /// the direct-print and printer settings are not used on this path.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            DateTime dateFrom = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
            DateTime dateTo = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);

            IList<int> notCustomers = new List<int>();
            // Clearing the column filters first makes DataRowCount cover every excluded customer
            // and not just the rows that pass the current filter.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                notCustomers.Add(Convert.ToInt32(gridView1.GetRowCellValue(i, "CustomerId")));
            }

            if (checkEdit_WithDetail.Checked == false)
            {
                // An id of 0 is passed when a filter is off or has no selection, and the matching
                // caption keeps its all-users or all-Vaseteh text.
                int myUserId = 0, myVasetehId = 0;
                string myCondition = "همه کاربران", filterVaseteh = "همه واسطه ها";

                if (checkEdit_User.Checked && lookUpEdit_User.EditValue != null)
                {
                    myUserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                    myCondition = "کاربر : " + lookUpEdit_User.Text;
                }
                if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
                {
                    myVasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                    filterVaseteh = "واسطه : " + lookUpEdit_Vaseteh.Text;
                }
                Decimal totalForosh = m_InvoiceDA.SumTotalForoshOfUserKholaseFY(dateFrom, dateTo, myUserId, myVasetehId, notCustomers);
                Decimal totalBargasht = m_InvoiceDA.SumTotalBargashtOfUserKholaseFY(dateFrom, dateTo, myUserId, myVasetehId, notCustomers);
                bool haveDarsadForoshSetting = false;
                Decimal myDarsadForosh = 100;
                // The settings array has three columns per row (serial, user id, percentage), so
                // Length / 3 is the row count; for example, a 10 by 3 array gives 10 rows. A null
                // serial marks the end of the filled rows.
                for (int i = 0; i < (SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3); i++)
                {
                    if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                        break;
                    if ((SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0]) && (HomePageForm.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1])))
                    {
                        haveDarsadForoshSetting = true;
                        myDarsadForosh = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                        break;
                    }
                }
                // Only the sales total is scaled, and returns are left unchanged. For example, a
                // total of 2,000,000 with a setting of 80 becomes 2,000,000 * 80 / 100 =
                // 1,600,000.
                if (haveDarsadForoshSetting)
                {
                    totalForosh = (totalForosh * myDarsadForosh) / 100;
                }
                using (KholaseFY_previewReportResultForm newForm = new KholaseFY_previewReportResultForm(dateEdit_Mabayn1.Text, dateEdit_Mabayn2.Text, totalForosh, totalBargasht, myCondition + " و " + filterVaseteh))
                    newForm.ShowDialog();
            }
            else //with Detail
            {
                int myUserId = 0, myVasetehId = 0;
                string myCondition = "همه کاربران", filterVaseteh = "همه واسطه ها";

                if (checkEdit_User.Checked && lookUpEdit_User.EditValue != null)
                {
                    myUserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                    myCondition = "کاربر : " + lookUpEdit_User.Text;
                }
                if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
                {
                    myVasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                    filterVaseteh = "واسطه : " + lookUpEdit_Vaseteh.Text;
                }
                // The caption of the chosen source is placed in front of the filter captions in
                // the result form's title.
                string mytitle = (string)this.radioGroup_WithDetailType.Properties.Items[this.radioGroup_WithDetailType.SelectedIndex].Description;
                using (KholasehFYWithDetail_previewReportResultForm newForm = new KholasehFYWithDetail_previewReportResultForm(dateEdit_Mabayn1.Text, dateEdit_Mabayn2.Text, myUserId, myVasetehId, notCustomers, radioGroup_WithDetailType.SelectedIndex, (mytitle + " " + myCondition + " و " + filterVaseteh)))
                    newForm.ShowDialog();
            }
        }

        /// <summary>
        /// Runs the preview or direct print, choosing the summary or detail path from the checkbox.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (!checkEdit_WithDetail.Checked)
            {
                DoWork();
            }
            else
            {
                DoWorkWithDetail();
            }
        }

        /// <summary>
        /// Reads the filters, builds the summary data and then renders it. The design used is the
        /// user design saved for this machine under kholaseFY_RepDefaultName, or the built-in
        /// stiReport_kholaseFY when none is saved or the saved name is the default-design name.
        /// </summary>
        private async void DoWork()
        {
            int myUserId = 0, myVasetehId = 0;
            // The caption passed to the report as the myCondition variable joins the date texts
            // with the user and Vaseteh captions.
            string myCondition = " از تاریخ:" + dateEdit_Mabayn1.Text + " تا تاریخ :" + dateEdit_Mabayn2.Text, filterUser = "همه کاربران", filterVaseteh = "همه واسطه ها";

            if (checkEdit_User.Checked && lookUpEdit_User.EditValue != null)
            {
                myUserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                filterUser = "کاربر : " + lookUpEdit_User.Text;
            }
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                myVasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                filterVaseteh = "واسطه : " + lookUpEdit_Vaseteh.Text;
            }
            myCondition = myCondition + " " + filterUser + " " + filterVaseteh;
            // Filter ids and captions are read before the query starts. GetDtos reads the date
            // editors and the grid on the UI thread too.
            KholaseFY_DataSet dataTableFY = GetDtos(myUserId, myVasetehId);
            // The form stays disabled while the report loads and renders. Both the missing-design
            // return and the normal end turn it back on.
            Enabled = false;

            string myRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "kholaseFY_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (myRepName != "" && myRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // A design name is stored per machine, but the design itself is shared. If it can
                // no longer be found, the user is told it was removed by another user, and nothing
                // is rendered.
                StiUserReportDATA userReport = m_StiUserReportDA.GetByReportName("kholaseFY", myRepName);
                if (userReport == null)
                {
                    XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true; return;
                }
                StiReport stiReport1 = new StiReport();
                try
                {
                stiReport1.Load(userReport.StiReportFileStream);
                stiReport1.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // The report is compiled first. Then the myCondition variable is set through the
                // indexer and the data is registered under the data-source name the designs
                // expect, before Render.
                stiReport1.Compile();
                stiReport1["myCondition"] = myCondition;
                stiReport1.RegData("جدول اطلاعات", dataTableFY);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without showing the print dialog, using the copy count from the spin
                    // editor.
                    stiReport1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport1.Show();
                }
                }
                catch (Exception exc)
                {
                    // Any load, compile, render or print error is shown to the user and closes
                    // this options form.
                    XtraMessageBox.Show(exc.Message);
                    this.Close();
                }
            }
            else
            {
                stiReport_kholaseFY.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_kholaseFY.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_kholaseFY.Compile();
                    stiReport_kholaseFY["myCondition"] = myCondition;
                    stiReport_kholaseFY.RegData("جدول اطلاعات", dataTableFY);
                    stiReport_kholaseFY.Render();
                    stiReport_kholaseFY.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_kholaseFY.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_kholaseFY.Show();
                    }
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                    this.Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Returns a three-row table named Title/Value: sales, sales returns and net. For example,
        /// sales of 1,000,000 with an 80 percent setting give 800,000; with returns of 150,000 the
        /// net is 800,000 - 150,000 = 650,000, so the net is always based on the scaled sales
        /// figure.
        /// </summary>
        KholaseFY_DataSet GetDtos(int myUserId, int myVasetehId)
        {
            KholaseFY_DataSet kholaseFY_DataTable = new KholaseFY_DataSet();
            DateTime dateFrom = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
            DateTime dateTo = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
            IList<int> notCustomers = new List<int>();
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                notCustomers.Add(Convert.ToInt32(gridView1.GetRowCellValue(i, "CustomerId")));
            }
            Decimal totalForosh = m_InvoiceDA.SumTotalForoshOfUserKholaseFY(dateFrom, dateTo, myUserId, myVasetehId, notCustomers);
            Decimal totalBargasht = m_InvoiceDA.SumTotalBargashtOfUserKholaseFY(dateFrom, dateTo, myUserId, myVasetehId, notCustomers);
            bool haveDarsadForoshSetting = false;
            Decimal myDarsadForosh = 100;
            // Same per-serial, per-user percentage lookup as in simpleButton_ShowListi_Click; the
            // current user's first matching row wins.
            for (int i = 0; i < (SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3); i++)
            {
                if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                    break;
                if ((SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0]) && (HomePageForm.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1])))
                {
                    haveDarsadForoshSetting = true;
                    myDarsadForosh = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                    break;
                }
            }
            if (haveDarsadForoshSetting)
            {
                totalForosh = (totalForosh * myDarsadForosh) / 100;
            }
            // The table name must match the schema of KholaseFY_DataSet, or the indexer lookup
            // fails.
            DataRow myDR = kholaseFY_DataTable.Tables["اطلاعات فاکتور"].NewRow();
            myDR["Title"] = "فروش";
            myDR["Value"] = totalForosh;
            kholaseFY_DataTable.Tables["اطلاعات فاکتور"].Rows.Add(myDR);

            myDR = kholaseFY_DataTable.Tables["اطلاعات فاکتور"].NewRow();
            myDR["Title"] = "برگشت از فروش";
            myDR["Value"] = totalBargasht;
            kholaseFY_DataTable.Tables["اطلاعات فاکتور"].Rows.Add(myDR);

            myDR = kholaseFY_DataTable.Tables["اطلاعات فاکتور"].NewRow();
            myDR["Title"] = "خالص";
            myDR["Value"] = (totalForosh - totalBargasht);
            kholaseFY_DataTable.Tables["اطلاعات فاکتور"].Rows.Add(myDR);

            return kholaseFY_DataTable;
        }

        /// <summary>
        /// Detail counterpart of DoWork. It uses the kholaseFYWithDetail design key and the
        /// built-in detail report, and it also puts the chosen source caption into myCondition.
        /// </summary>
        private async void DoWorkWithDetail()
        {
            int myUserId = 0, myVasetehId = 0;
            string myCondition = " از تاریخ:" + dateEdit_Mabayn1.Text + " تا تاریخ :" + dateEdit_Mabayn2.Text, filterUser = "همه کاربران", filterVaseteh = "همه واسطه ها";

            if (checkEdit_User.Checked && lookUpEdit_User.EditValue != null)
            {
                myUserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                filterUser = "کاربر : " + lookUpEdit_User.Text;
            }
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                myVasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                filterVaseteh = "واسطه : " + lookUpEdit_Vaseteh.Text;
            }
            string mytitle = (string)this.radioGroup_WithDetailType.Properties.Items[this.radioGroup_WithDetailType.SelectedIndex].Description;
            myCondition = myCondition + " " + mytitle + " " + filterUser + " " + filterVaseteh;
            // Builds the detail data before the form is disabled, reading the radio group, dates
            // and grid on the UI thread.
            KholasehFYWithDetail_DataSet dataTableFY = GetWithDetailDtos(myUserId, myVasetehId);
            Enabled = false;

            string myRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "kholaseFYWithDetail_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (myRepName != "" && myRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA userReport = m_StiUserReportDA.GetByReportName("kholaseFYWithDetail", myRepName);
                if (userReport == null)
                {
                    XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true; return;
                }
                StiReport stiReport1 = new StiReport();
                try
                {
                stiReport1.Load(userReport.StiReportFileStream);
                stiReport1.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport1.Compile();
                stiReport1["myCondition"] = myCondition;
                // The registration name must match the data source name of the detail designs,
                // which differs from the summary one.
                stiReport1.RegData("جدول اطلاعات با جزئیات", dataTableFY);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport1.Show();
                }
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                    this.Close();
                }
            }
            else
            {
                stiReport_kholasehFYWithDetail.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_kholasehFYWithDetail.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_kholasehFYWithDetail.Compile();
                    stiReport_kholasehFYWithDetail["myCondition"] = myCondition;
                    stiReport_kholasehFYWithDetail.RegData("جدول اطلاعات با جزئیات", dataTableFY);
                    stiReport_kholasehFYWithDetail.Render();
                    stiReport_kholasehFYWithDetail.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_kholasehFYWithDetail.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_kholasehFYWithDetail.Show();
                    }
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                    this.Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Starts from an empty dataset, so a radio index outside 0 to 2 yields an empty report
        /// instead of a null.
        /// </summary>
        KholasehFYWithDetail_DataSet GetWithDetailDtos(int myUserId, int myVasetehId)
        {
            KholasehFYWithDetail_DataSet dataTableFY = new KholasehFYWithDetail_DataSet();
            DateTime dateFrom = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
            DateTime dateTo = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
            IList<int> notCustomers = new List<int>();
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                notCustomers.Add(Convert.ToInt32(gridView1.GetRowCellValue(i, "CustomerId")));
            }

            switch (radioGroup_WithDetailType.SelectedIndex)
            {
                //0 == OldSpeedSells
                //1 == SpeedSells
                //2 == Sells
                case 0:
                    dataTableFY = m_OldSpeedInvoiceDA.KholaseFYWithDetail(dateFrom, dateTo, myUserId, myVasetehId, notCustomers);
                    break;
                case 1:
                    dataTableFY = m_SpeedInvoiceDA.KholaseFYWithDetail(dateFrom, dateTo, myUserId, myVasetehId, notCustomers);
                    break;
                case 2:
                    dataTableFY = m_InvoiceDA.KholaseFYWithDetail(dateFrom, dateTo, myUserId, myVasetehId, notCustomers);
                    break;
            }

            return dataTableFY;
        }

        /// <summary>
        /// Opens the design manager for the report key that the active mode uses, matching the keys
        /// that DoWork and DoWorkWithDetail look designs up by.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            if (!checkEdit_WithDetail.Checked)
            {
                using (kholaseFY_stiUserReportForm newForm = new kholaseFY_stiUserReportForm("kholaseFY"))
                    newForm.ShowDialog();
            }
            else
            {
                using (kholaseFYWithDetail_stiUserReportForm newForm = new kholaseFYWithDetail_stiUserReportForm("kholaseFYWithDetail"))
                    newForm.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the flag for this machine at once, shows the printer picker only for direct print,
        /// and switches the button caption between print and preview.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// The chosen printer is shown and saved under the report-specific key, which the
        /// constructor reads before it falls back to the general default.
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
        /// Every change of the copy count is written straight back under the fixed print-setting
        /// key.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        #region Windows code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion .............................. Windows code

        /// <summary>
        /// Designer-generated layout. It wires every event handler used above, adds the exclusion
        /// grid and its two header buttons tagged 0 and 1, and embeds both built-in reports with
        /// data sources named to match the RegData calls.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KholaseForoshVaBarghast_PreviewReport));
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
			this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
			this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
			this.checkEdit_User = new DevExpress.XtraEditors.CheckEdit();
			this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
			this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit_WithDetail = new DevExpress.XtraEditors.CheckEdit();
			this.groupControl_WithDetail = new DevExpress.XtraEditors.GroupControl();
			this.radioGroup_WithDetailType = new DevExpress.XtraEditors.RadioGroup();
			this.groupControl_NotCustomer = new DevExpress.XtraEditors.GroupControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn_CustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_CustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.stiReport_kholaseFY = new Stimulsoft.Report.StiReport();
			this.kholaseFY_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.KholaseFY_DataSet();
			this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", kholaseFY_DataSet1);
			this.stiReport_kholasehFYWithDetail = new Stimulsoft.Report.StiReport();
			this.kholasehFYWithDetail_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet();
			this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات با جزئیات", kholasehFYWithDetail_DataSet1);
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
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDetail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_WithDetail)).BeginInit();
			this.groupControl_WithDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup_WithDetailType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_NotCustomer)).BeginInit();
			this.groupControl_NotCustomer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kholaseFY_DataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kholasehFYWithDetail_DataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl_Bottom
			// 
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 551);
			this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelControl_Bottom.Size = new System.Drawing.Size(614, 80);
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
			this.xtraTabControl_Setting.Size = new System.Drawing.Size(614, 631);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.checkEdit_WithDetail);
			this.xtraTabPage1.Controls.Add(this.groupControl_WithDetail);
			this.xtraTabPage1.Controls.Add(this.lookUpEdit_Vaseteh);
			this.xtraTabPage1.Controls.Add(this.checkEdit_User);
			this.xtraTabPage1.Controls.Add(this.checkEdit_Vaseteh);
			this.xtraTabPage1.Controls.Add(this.lookUpEdit_User);
			this.xtraTabPage1.Controls.Add(this.labelControl2);
			this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn2);
			this.xtraTabPage1.Controls.Add(this.labelControl1);
			this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn1);
			this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
			this.xtraTabPage1.Size = new System.Drawing.Size(608, 584);
			this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn1, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.labelControl1, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn2, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.labelControl2, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_User, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Vaseteh, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_User, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Vaseteh, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_WithDetail, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_WithDetail, 0);
			this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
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
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(558, 148);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(37, 13);
			this.labelControl2.TabIndex = 212;
			this.labelControl2.Text = "تا تاریخ :";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(558, 125);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(38, 13);
			this.labelControl1.TabIndex = 211;
			this.labelControl1.Text = "از تاریخ :";
			// 
			// dateEdit_Mabayn1
			// 
			this.dateEdit_Mabayn1.EditValue = null;
			this.dateEdit_Mabayn1.Location = new System.Drawing.Point(467, 123);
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
			this.dateEdit_Mabayn1.TabIndex = 209;
			// 
			// dateEdit_Mabayn2
			// 
			this.dateEdit_Mabayn2.EditValue = null;
			this.dateEdit_Mabayn2.Location = new System.Drawing.Point(467, 145);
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
			this.dateEdit_Mabayn2.TabIndex = 210;
			// 
			// lookUpEdit_User
			// 
			this.lookUpEdit_User.Location = new System.Drawing.Point(327, 169);
			this.lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lookUpEdit_User.Name = "lookUpEdit_User";
			this.lookUpEdit_User.Wellenia_ActivePlusMultiKeys = false;
			this.lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_User.Size = new System.Drawing.Size(171, 20);
			this.lookUpEdit_User.TabIndex = 208;
			this.lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_User_QueryPopUp);
			// 
			// checkEdit_User
			// 
			this.checkEdit_User.Location = new System.Drawing.Point(532, 170);
			this.checkEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit_User.Name = "checkEdit_User";
			this.checkEdit_User.Wellenia_ActivePlusMultiKeys = true;
			this.checkEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkEdit_User.Properties.Appearance.Options.UseFont = true;
			this.checkEdit_User.Properties.AutoWidth = true;
			this.checkEdit_User.Properties.Caption = "کاربر خاص";
			this.checkEdit_User.Size = new System.Drawing.Size(68, 19);
			this.checkEdit_User.TabIndex = 207;
			this.checkEdit_User.CheckedChanged += new System.EventHandler(this.checkEdit_User_CheckedChanged);
			// 
			// lookUpEdit_Vaseteh
			// 
			this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(327, 197);
			this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
			this.lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
			this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(171, 20);
			this.lookUpEdit_Vaseteh.TabIndex = 214;
			this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
			// 
			// checkEdit_Vaseteh
			// 
			this.checkEdit_Vaseteh.Location = new System.Drawing.Point(519, 198);
			this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
			this.checkEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = true;
			this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
			this.checkEdit_Vaseteh.Properties.AutoWidth = true;
			this.checkEdit_Vaseteh.Properties.Caption = "واسطه خاص";
			this.checkEdit_Vaseteh.Size = new System.Drawing.Size(81, 19);
			this.checkEdit_Vaseteh.TabIndex = 213;
			this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
			// 
			// checkEdit_WithDetail
			// 
			this.checkEdit_WithDetail.Location = new System.Drawing.Point(316, 124);
			this.checkEdit_WithDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit_WithDetail.Name = "checkEdit_WithDetail";
			this.checkEdit_WithDetail.Wellenia_ActivePlusMultiKeys = true;
			this.checkEdit_WithDetail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkEdit_WithDetail.Properties.Appearance.Options.UseFont = true;
			this.checkEdit_WithDetail.Properties.AutoWidth = true;
			this.checkEdit_WithDetail.Properties.Caption = "با جزئیات";
			this.checkEdit_WithDetail.Size = new System.Drawing.Size(62, 19);
			this.checkEdit_WithDetail.TabIndex = 215;
			this.checkEdit_WithDetail.CheckedChanged += new System.EventHandler(this.checkEdit_WithDetail_CheckedChanged);
			// 
			// groupControl_WithDetail
			// 
			this.groupControl_WithDetail.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_WithDetail.AppearanceCaption.Options.UseFont = true;
			this.groupControl_WithDetail.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl_WithDetail.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl_WithDetail.Controls.Add(this.radioGroup_WithDetailType);
			this.groupControl_WithDetail.Location = new System.Drawing.Point(11, 117);
			this.groupControl_WithDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupControl_WithDetail.Name = "groupControl_WithDetail";
			this.groupControl_WithDetail.Size = new System.Drawing.Size(301, 102);
			this.groupControl_WithDetail.TabIndex = 216;
			this.groupControl_WithDetail.Text = "واکشی اطلاعات از";
			// 
			// radioGroup_WithDetailType
			// 
			this.radioGroup_WithDetailType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioGroup_WithDetailType.Location = new System.Drawing.Point(2, 20);
			this.radioGroup_WithDetailType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioGroup_WithDetailType.Name = "radioGroup_WithDetailType";
			this.radioGroup_WithDetailType.Wellenia_ActivePlusMultiKeys = false;
			this.radioGroup_WithDetailType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioGroup_WithDetailType.Properties.Appearance.Options.UseFont = true;
			this.radioGroup_WithDetailType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فاکتورهای فروش فوری تایید شده و بایگانی شده"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فاکتورهای فروش فوری تایید نشده"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فاکتورهای رسمی")});
			this.radioGroup_WithDetailType.Size = new System.Drawing.Size(297, 80);
			this.radioGroup_WithDetailType.TabIndex = 0;
			// 
			// groupControl_NotCustomer
			// 
			this.groupControl_NotCustomer.Controls.Add(this.gridControl1);
			buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
			buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
			this.groupControl_NotCustomer.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("افزودن به لیست", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف از لیست", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1)});
			this.groupControl_NotCustomer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupControl_NotCustomer.Location = new System.Drawing.Point(0, 266);
			this.groupControl_NotCustomer.Name = "groupControl_NotCustomer";
			this.groupControl_NotCustomer.Size = new System.Drawing.Size(614, 285);
			this.groupControl_NotCustomer.TabIndex = 3;
			this.groupControl_NotCustomer.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_NotCustomer_CustomButtonClick);
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(2, 45);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(610, 238);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
			this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gridView1.Appearance.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
			this.gridView1.Appearance.GroupFooter.Options.UseTextOptions = true;
			this.gridView1.Appearance.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
			this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.GroupRow.Options.UseFont = true;
			this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_CustomerId,
            this.gridColumn_CustomerName});
			this.gridView1.DetailHeight = 284;
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsLayout.StoreAllOptions = true;
			this.gridView1.OptionsLayout.StoreAppearance = true;
			this.gridView1.OptionsLayout.StoreFormatRules = true;
			this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
			this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupedColumns = true;
			this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridView1.OptionsView.ShowViewCaption = true;
			this.gridView1.RowHeight = 30;
			this.gridView1.ViewCaption = "فاکتورهای مربوط به طرف حسابهای زیر در نظر گرفته نشود";
			// 
			// gridColumn_CustomerId
			// 
			this.gridColumn_CustomerId.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
			this.gridColumn_CustomerId.Caption = "gridColumn1";
			this.gridColumn_CustomerId.FieldName = "CustomerId";
			this.gridColumn_CustomerId.MinWidth = 17;
			this.gridColumn_CustomerId.Name = "gridColumn_CustomerId";
			this.gridColumn_CustomerId.Width = 64;
			// 
			// gridColumn_CustomerName
			// 
			this.gridColumn_CustomerName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridColumn_CustomerName.AppearanceCell.Options.UseFont = true;
			this.gridColumn_CustomerName.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
			this.gridColumn_CustomerName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridColumn_CustomerName.AppearanceHeader.Options.UseFont = true;
			this.gridColumn_CustomerName.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn_CustomerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn_CustomerName.Caption = "نام طرف حساب";
			this.gridColumn_CustomerName.FieldName = "CustomerName";
			this.gridColumn_CustomerName.MinWidth = 17;
			this.gridColumn_CustomerName.Name = "gridColumn_CustomerName";
			this.gridColumn_CustomerName.OptionsColumn.AllowEdit = false;
			this.gridColumn_CustomerName.OptionsColumn.ReadOnly = true;
			this.gridColumn_CustomerName.Visible = true;
			this.gridColumn_CustomerName.VisibleIndex = 0;
			this.gridColumn_CustomerName.Width = 64;
			// 
			// stiReport_kholaseFY
			// 
			this.stiReport_kholaseFY.CookieContainer = null;
			this.stiReport_kholaseFY.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport_kholaseFY.Key = "da6f45f31fba43c5a962cc811e366909";
			this.stiReport_kholaseFY.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
			this.stiReport_kholaseFY.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
			this.stiReport_kholaseFY.ReportAlias = "Report";
			this.stiReport_kholaseFY.ReportDataSources.Add(this.stiReportDataSource1);
			this.stiReport_kholaseFY.ReportGuid = "708caafa794248be9dfbab61b3cadb12";
			this.stiReport_kholaseFY.ReportName = "Report";
			this.stiReport_kholaseFY.ReportSource = ((string)(resources.GetObject("stiReport_kholaseFY.ReportSource")));
			this.stiReport_kholaseFY.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
			this.stiReport_kholaseFY.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.stiReport_kholaseFY.StoreImagesInResources = true;
			this.stiReport_kholaseFY.UseProgressInThread = false;
			// 
			// kholaseFY_DataSet1
			// 
			this.kholaseFY_DataSet1.DataSetName = "جدول اطلاعات";
			this.kholaseFY_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// stiReportDataSource1
			// 
			this.stiReportDataSource1.Item = this.kholaseFY_DataSet1;
			this.stiReportDataSource1.Name = "جدول اطلاعات";
			// 
			// stiReport_kholasehFYWithDetail
			// 
			this.stiReport_kholasehFYWithDetail.CookieContainer = null;
			this.stiReport_kholasehFYWithDetail.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport_kholasehFYWithDetail.Key = "da6f45f31fba43c5a962cc811e366909";
			this.stiReport_kholasehFYWithDetail.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
			this.stiReport_kholasehFYWithDetail.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
			this.stiReport_kholasehFYWithDetail.ReportAlias = "Report";
			this.stiReport_kholasehFYWithDetail.ReportDataSources.Add(this.stiReportDataSource2);
			this.stiReport_kholasehFYWithDetail.ReportGuid = "ce9706ab730146f2963bdcc460d8548f";
			this.stiReport_kholasehFYWithDetail.ReportName = "Report";
			this.stiReport_kholasehFYWithDetail.ReportSource = ((string)(resources.GetObject("stiReport_kholasehFYWithDetail.ReportSource")));
			this.stiReport_kholasehFYWithDetail.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
			this.stiReport_kholasehFYWithDetail.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.stiReport_kholasehFYWithDetail.StoreImagesInResources = true;
			this.stiReport_kholasehFYWithDetail.UseProgressInThread = false;
			// 
			// kholasehFYWithDetail_DataSet1
			// 
			this.kholasehFYWithDetail_DataSet1.DataSetName = "جدول اطلاعات با جزئیات";
			this.kholasehFYWithDetail_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// stiReportDataSource2
			// 
			this.stiReportDataSource2.Item = this.kholasehFYWithDetail_DataSet1;
			this.stiReportDataSource2.Name = "جدول اطلاعات با جزئیات";
			// 
			// KholaseForoshVaBarghast_PreviewReport
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(614, 631);
			this.Controls.Add(this.groupControl_NotCustomer);
			this.MinimumSize = new System.Drawing.Size(549, 338);
			this.Name = "KholaseForoshVaBarghast_PreviewReport";
			this.Text = "KholaseForoshVaBarghast_PreviewReport";
			this.Load += new System.EventHandler(this.KholaseForoshVaBarghast_PreviewReport_Load);
			this.Controls.SetChildIndex(this.xtraTabControl_Setting, 0);
			this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
			this.Controls.SetChildIndex(this.groupControl_NotCustomer, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDetail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_WithDetail)).EndInit();
			this.groupControl_WithDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup_WithDetailType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_NotCustomer)).EndInit();
			this.groupControl_NotCustomer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kholaseFY_DataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kholasehFYWithDetail_DataSet1)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
