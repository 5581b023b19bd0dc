/*
 * Previews or prints the official finance-office invoice for a list of invoice IDs, using either
 * the layout built into the form or a layout the user saved in the database. The constructor
 * stores the IDs and fills the layout picker. The picker's selection is saved per machine, keyed
 * by host name, and PrintInvoiceDaraee reads that saved name back to choose which layout to build.
 * Invoice data is fetched on a worker thread, then the company details from the software settings
 * are pushed into the compiled report before it is rendered. Closing the advanced layout dialog
 * reloads the picker so added or removed layouts appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class PrintInvoiceDaraee_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers, each created once in the constructor and reused for every print and
        /// picker refresh.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private InvoiceVasetehDA m_InvoiceVasetehDA;
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private InvoiceDA m_InvoiceDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CityDA m_CityDA;
        private StiUserReportDA m_StiUserReportDA;

        #region Variables(Private)

        /// <summary>
        /// Invoice IDs passed to the constructor; every print queries the finance-office data set
        /// for this same list.
        /// </summary>
        private List<int> myInvoiceIdList;
        /// <summary>
        /// Key that groups the saved layouts and prefixes the per-machine preference name, giving
        /// "InvoiceDaraee_RepDefaultName".
        /// </summary>
        private string reportKey = "";

        #endregion

        public PrintInvoiceDaraee_PreviewReport(List<int> invoiceIdList)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_StiUserReportDA = new StiUserReportDA();

            this.Text = "پیش نمایش فاکتور رسمی اداره دارایی";

            reportKey = "InvoiceDaraee";
            myInvoiceIdList = invoiceIdList;

            // The picker is filled before the form is shown, so the stored layout choice is
            // already selected when the user first sees it.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Loads the saved layouts for reportKey, adds a synthetic built-in entry, binds the
        /// picker, and preselects this machine's stored choice.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            var dataSet = new System.Data.DataSet();
            dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            // The built-in entry is inserted at index 0 and exists only in this in-memory table,
            // so it is always first and is never returned by GetByReportName.
            var row = dataSet.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

            this.lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue is the layout name itself and is
            // what gets persisted and later looked up.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lowercased so the same machine always maps to one
            // preference row; readers and writers must use the same normalisation.
            var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (defaultReportName != "")
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
            }
            else
            {
                // With no stored preference this picks row 0, the built-in entry. Setting
                // EditValue raises EditValueChanged, which writes the name back to the machine
                // store.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        private void PrintInvoiceDaraee_PreviewReport_Load(object sender, EventArgs e)
        {
            // IndexOf must return more than 0, so a match at position 0 does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// async void, started from the confirm button without being awaited. After the await, the
        /// rest runs on the UI thread, so the report and the controls are used from that thread.
        /// </summary>
        private async void PrintInvoiceDaraee()
        {
            // Only the invoice query runs on the worker thread; GetInvoiceDaraeeList reads just
            // myInvoiceIdList and m_InvoiceDA.
            var dataSet = await Task.Run(() => { return GetInvoiceDaraeeList(); });

            // The layout is chosen from the stored machine preference, not from the picker
            // directly; EditValueChanged keeps the two in step.
            var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // An empty name or the built-in label both fall to the layout embedded in the form.
            // For example, clearing the picker with its Delete button stores an empty string, so
            // the next print uses the embedded layout.
            if (defaultReportName != "" && defaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // A null result means the saved layout row no longer exists, so a message is shown
                // and nothing is built.
                var stiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKey, defaultReportName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                try
                {
                // A fresh report is created for each print so a user layout never changes the
                // embedded stiReport_InvoiceDaraee.
                Stimulsoft.Report.StiReport stiReport_myInvoiceDaraee = new Stimulsoft.Report.StiReport();
                stiReport_myInvoiceDaraee.Load(stiUserReportDATA.StiReportFileStream);
                stiReport_myInvoiceDaraee.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_myInvoiceDaraee.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // Compile comes before the indexer assignments, because the variables are set on
                // the compiled report instance.
                stiReport_myInvoiceDaraee.Compile();
                stiReport_myInvoiceDaraee["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                stiReport_myInvoiceDaraee["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                stiReport_myInvoiceDaraee["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                stiReport_myInvoiceDaraee["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                stiReport_myInvoiceDaraee["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                stiReport_myInvoiceDaraee["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                stiReport_myInvoiceDaraee["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                stiReport_myInvoiceDaraee["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
                // A city code of 0 means none is configured, and fixed state and city names are
                // used; otherwise both come from the city table.
                var myCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (myCityCode == 0)
                {
                    stiReport_myInvoiceDaraee["MyState"] = "مازندران";
                    stiReport_myInvoiceDaraee["MyCity"] = "چالوس";
                }
                else
                {
                    var cityDATA = m_CityDA.GetByCityCodeByDapper(myCityCode);
                    stiReport_myInvoiceDaraee["MyState"] = cityDATA.StateName;
                    stiReport_myInvoiceDaraee["MyCity"] = cityDATA.CityName;
                }
                var unitMali = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
                stiReport_myInvoiceDaraee["UnitMali"] = unitMali;
                // The registered name must match the data source name given to the report in the
                // designer, or the layout's bands find no data.
                stiReport_myInvoiceDaraee.RegData("جدول اطلاعات فاکتورها", dataSet);
                stiReport_myInvoiceDaraee.Render();
                stiReport_myInvoiceDaraee.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // false skips the print dialog. The copy count is converted to Int16, so a
                    // value above 32767 throws and ends in the catch below.
                    stiReport_myInvoiceDaraee.Print(false, Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                }
                else
                {
                    
                    stiReport_myInvoiceDaraee.Show();
                }
                }
                catch (Exception ex)
                {
                    // Any failure while loading, compiling, rendering or printing the saved layout
                    // shows its message and closes the window.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // The embedded report object is reused across prints; each print sets the printer,
                // recompiles, and registers the newly fetched data again.
                this.stiReport_InvoiceDaraee.ReportName = this.Text;

                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        this.stiReport_InvoiceDaraee.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    this.stiReport_InvoiceDaraee.Compile();
                    this.stiReport_InvoiceDaraee["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                    this.stiReport_InvoiceDaraee["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                    this.stiReport_InvoiceDaraee["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                    this.stiReport_InvoiceDaraee["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                    this.stiReport_InvoiceDaraee["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                    this.stiReport_InvoiceDaraee["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                    this.stiReport_InvoiceDaraee["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                    this.stiReport_InvoiceDaraee["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
                    int myCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                    if (myCityCode == 0)
                    {
                        this.stiReport_InvoiceDaraee["MyState"] = "مازندران";
                        this.stiReport_InvoiceDaraee["MyCity"] = "چالوس";
                    }
                    else
                    {
                        var cityDATA = m_CityDA.GetByCityCodeByDapper(myCityCode);
                        this.stiReport_InvoiceDaraee["MyState"] = cityDATA.StateName;
                        this.stiReport_InvoiceDaraee["MyCity"] = cityDATA.CityName;
                    }
                    var unitMali = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
                    this.stiReport_InvoiceDaraee["UnitMali"] = unitMali;
                    this.stiReport_InvoiceDaraee.RegData("جدول اطلاعات فاکتورها", dataSet);
                    this.stiReport_InvoiceDaraee.Render();
                    this.stiReport_InvoiceDaraee.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_InvoiceDaraee.Print(false, Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        this.stiReport_InvoiceDaraee.Show();
                    }                    
                }
                catch (Exception ex)
                {
                    // Any failure while building or printing the built-in layout is shown, and
                    // then the window closes. The saved-layout branch is handled the same way.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Runs inside Task.Run, so it must not touch controls; it returns the typed data set that
        /// RegData binds to the report.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceDaraee_DataSet GetInvoiceDaraeeList()
        {
            var dataSet = m_InvoiceDA.FindInvoiceDaraee_DataSet(myInvoiceIdList);
            return dataSet;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Not awaited; errors inside the report-building try blocks are handled in
            // PrintInvoiceDaraee itself.
            PrintInvoiceDaraee();
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The dialog is modal and disposed on return, so the refresh below sees any layouts
            // saved or deleted in it.
            using (var myF = new Welvevik.WinUI.Forms.StiUserReport.InvoiceDaraee_stiUserReportForm(reportKey))
                myF.ShowDialog();
            // The refresh rebinds the list and reselects the stored preference, falling back to
            // the built-in entry if none is stored.
            RefreshlookUpEdit_ActiveReport();
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // Columns are regenerated from the bound table on every popup, because
                // RefreshlookUpEdit_ActiveReport may have replaced the data source; these names
                // must match columns of stiUserReportDT.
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

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Persists the choice for this machine. A cleared picker gives a null EditValue, which
            // Convert.ToString turns into an empty string, and both readers treat that as no
            // preference.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
