/*
 * Shows or prints the report for one Ghest record, picked by the id given to the constructor. The
 * constructor loads that record once and restores the saved choices: the direct print flag and
 * printer name are stored per computer, and the copy count under one shared key. The change
 * handlers write each new choice back as soon as it is made. The confirm click runs DoWork, which
 * fills a typed dataset on a worker thread through GetInvoiceSotooniDtos. Back on the UI thread it
 * renders either a user-saved design or the built-in report with that data, then prints it or
 * shows it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class DaftarcheGhest_PreviewReport : MyBase_PreviewReport
	{
        /// <summary>
        /// The data access objects are created once in the constructor and reused by every handler
        /// for the life of the form.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CityDA m_CityDA;
        private InvoiceDA m_InvoiceDA;
        private CustomerDA m_CustomerDA;
        private GhestDA m_GhestDA;
        private StiUserReportDA m_StiUserReportDA;
        //-----------------------
        private GhestDATA myGhest;
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        public DaftarcheGhest_PreviewReport(int ghestId)
    	{
			InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_CustomerDA = new CustomerDA();
            m_GhestDA = new GhestDA();
            m_StiUserReportDA = new StiUserReportDA();
            //----------------------
            this.Text = "نمایش دفترچه قسط";
            // Every later step reads myGhest, including the worker-thread queries, so this lookup
            // has to run before the form can be used.
            myGhest = m_GhestDA.GetById(ghestId);
            //------------------------------------
            myDirectPrintKey = "DaftarcheGhestDirectPrint";
            // Keys in MyPcDefaultDA are the host name, trimmed and lower-cased, so each computer
            // keeps its own setting regardless of how the name is cased.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.
                GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel only matters for direct printing, so it is hidden whenever the
            // restored flag is off.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            //---
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            //------ 
            mydefaultPrinterName = "DefaultDaftarcheGhestPrinterName";
            // The printer lookup falls back in two steps: first the key for this report, then the
            // general DefaultPrinterName for the same host. If both are empty the text box stays
            // empty.
            string _defPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (_defPrinterName == "")
            {
                _defPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = _defPrinterName;
            //------
            myFewPrintKey = "DaftarcheGhestFewPrint";
            // Unlike the host-keyed settings, the copy count is read from InvoicePrintSettingDA by
            // key alone, so all computers share one value.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored 0 (or a missing setting read as 0) becomes 1, so a direct print always asks
            // for at least one copy. A stored 3 stays 3.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue)==0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        private void DaftarcheGhest_PreviewReport_Load(object sender, EventArgs e)
        {
            // StringComparison.Ordinal makes the match case-sensitive, so only the exact text
            // TopMost counts.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }
        /// <summary>
        /// async void, so any exception that escapes after an await cannot be caught by a caller.
        /// Failures inside are handled by the try blocks here.
        /// </summary>
        private async void DoWork()
        {
            // The wait form stays up until one of the CloseForm calls below, whether the load
            // succeeds, returns null or throws.
            SplashScreenManager.ShowForm(this,typeof(myWaitForm),true,true,false);
            // The queries run off the UI thread under the wait form. The report itself is built
            // back on the UI thread after the await. A load that throws (e.g. the balance query)
            // closes the wait form and shows its message.
            stiDataSet.DaftarGhest_DataSet ds;
            try
            {
                ds = await System.Threading.Tasks.Task.Run(() =>
                {
                    return GetInvoiceSotooniDtos();
                });
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            SplashScreenManager.CloseForm(false);
            // A null dataset means GetInvoiceSotooniDtos has already shown its SQL error through
            // Invoke. Nothing more is reported here and the form stays enabled.
            if (ds == null)
            {
                return;
            }
            stiDataSet.DaftarGhest_DataSet ds1 = ds;
            // The form is disabled while the report is built so that F3 or a second click cannot
            // start another run. Each exit path below that returns early sets it back first.
            this.Enabled = false;
            //-----------------
            string reportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DaftarcheGhest_RepDefaultName");
            // This is a static Stimulsoft setting, so it affects every designer opened in the
            // process afterwards, not just this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name, or the name that matches SafeFarsiStr of the default design label,
            // selects the built-in stiReport_DaftarcheGhest in the else branch. Any other name
            // loads a saved user design stored under the DaftarcheGhest group.
            if (reportName != "" && reportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("DaftarcheGhest", reportName);
                // A null result means the saved design could not be found. The form is enabled
                // again before returning because the final Enabled = true is skipped.
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A new StiReport is made for every run, so a loaded user design never changes the
                // built-in report component.
                Stimulsoft.Report.StiReport sti_Report = new Stimulsoft.Report.StiReport();
                sti_Report.ReportName = this.Text;
                try
                {
                sti_Report.Load(stiUserReportDATA.StiReportFileStream);
                if (checkEdit_DirectPrint.Checked)
                {
                    // The printer name is set before Compile and Render, so the printed output
                    // uses that printer's settings.
                    sti_Report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                //-----------
                sti_Report.Compile();
                // The variable gets 0 unless the LateGhest switch is on. Only in that case is
                // Price_LateGhest read.
                decimal Price_LateGhest = 0;
                if (m_SoftwareSettingDA.GetBoolByName("LateGhest"))
                {
                    Price_LateGhest = m_SoftwareSettingDA.
                        GetDecimalByName("Price_LateGhest");
                }

                // The indexer sets the report variable NerkhJarimeh. It comes after Compile, so
                // the value goes into the compiled report.
                sti_Report["NerkhJarimeh"] = Price_LateGhest;
                // The dataset is registered under the same name as the designer's data source and
                // DataSetName, so the report's data bands find the three filled tables.
                sti_Report.RegData("اطلاعات دفترچه قسط", ds1);
                //--------
                sti_Report.Render();
                sti_Report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without a print dialog, using the copy count from the spin edit
                    // converted to Int16.
                    sti_Report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    sti_Report.Show();
                }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // The built-in report takes its layout from the form's resources (ReportSource in
                // InitializeComponent). It repeats the same printer, compile, variable, data and
                // render steps as the user-design branch.
                stiReport_DaftarcheGhest.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_DaftarcheGhest.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    //-----------
                    stiReport_DaftarcheGhest.Compile();
                    decimal Price_LateGhest = 0;
                    if (m_SoftwareSettingDA.GetBoolByName("LateGhest"))
                    {
                        Price_LateGhest = m_SoftwareSettingDA.
                            GetDecimalByName("Price_LateGhest");
                    }

                    stiReport_DaftarcheGhest["NerkhJarimeh"] = Price_LateGhest;
                    stiReport_DaftarcheGhest.RegData("اطلاعات دفترچه قسط", ds1);
                    //--------
                    stiReport_DaftarcheGhest.Render();
                    stiReport_DaftarcheGhest.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_DaftarcheGhest.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_DaftarcheGhest.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Runs on a worker thread through Task.Run. It fills the header table and the item table
        /// from two queries on one connection, then adds a single customer row built in memory. SQL
        /// errors are shown on the UI thread through Invoke and make it return null. Other
        /// exceptions reach the catch in DoWork.
        /// </summary>
        private stiDataSet.DaftarGhest_DataSet GetInvoiceSotooniDtos()
        {
            stiDataSet.DaftarGhest_DataSet ds = new stiDataSet.DaftarGhest_DataSet();
            using (SqlConnection m_dbConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand SelectCommand1 = new SqlCommand())
                {
                    SelectCommand1.Connection = m_dbConnection;
                    SelectCommand1.CommandType = System.Data.CommandType.Text;
                    // The INNER JOIN with GROUP BY gives one row for each Ghest, with FewGhest set
                    // to the number of its GhestItem rows. For example, 12 items give one row with
                    // FewGhest = 12. A Ghest with no items gives no row at all.
                    SelectCommand1.CommandText = "SELECT     dbo.Ghest.GhestId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Ghest.Price, dbo.Ghest.Descriptoin,  " +
                              "dbo.Ghest.Nerkh , COUNT(dbo.GhestItem.GhestItemId)  AS FewGhest  FROM         dbo.Ghest INNER JOIN  " +
                              "dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId  INNER JOIN  " +
                              "dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId  WHERE     (dbo.Ghest.GhestId = @GhestId) " +
                              " GROUP BY dbo.Ghest.GhestId,dbo.Customer.FirstName + ' ' + dbo.Customer.LastName,  dbo.Ghest.Price, dbo.Ghest.Descriptoin, dbo.Ghest.Nerkh ";
                    SelectCommand1.Parameters.Clear();
                    SelectCommand1.Parameters.AddWithValue("@GhestId", myGhest.GhestId);
                    try
                    {
                        // The connection is opened only here. The second command reuses it while
                        // it is still open, and the outer using disposes it after both fills.
                        m_dbConnection.Open();
                        using (SqlDataAdapter da1 = new SqlDataAdapter(SelectCommand1))
                        {
                            da1.SelectCommand = SelectCommand1;
                            // A CommandTimeout of 0 means ADO.NET waits as long as the query
                            // takes.
                            da1.SelectCommand.CommandTimeout = 0;
                            // Fill puts the rows into the dataset's table with this name, so the
                            // name must match a table in the typed schema.
                            da1.Fill(ds, "اطلاعات قسط");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are reported on the UI thread and the run stops.
                        this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                        return null;
                    }
                }
                using (SqlCommand SelectCommand1 = new SqlCommand())
                {
                    SelectCommand1.Connection = m_dbConnection;
                    SelectCommand1.CommandType = System.Data.CommandType.Text;
                    // Returns every item row of the Ghest, one per GhestItem, for the report's
                    // item band.
                    SelectCommand1.CommandText = "SELECT     dbo.Ghest.GhestId, dbo.GhestItem.GhestItemId, dbo.GhestItem.GhestNO, dbo.GhestItem.GhestDate, " +
                              "dbo.GhestItem.Price  FROM         dbo.Ghest INNER JOIN  " +
                              "dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId  WHERE     (dbo.Ghest.GhestId = @GhestId) ";
                    SelectCommand1.Parameters.Clear();
                    SelectCommand1.Parameters.AddWithValue("@GhestId", myGhest.GhestId);
                    try
                    {
                        using (SqlDataAdapter da1 = new SqlDataAdapter(SelectCommand1))
                        {
                            da1.SelectCommand = SelectCommand1;
                            da1.SelectCommand.CommandTimeout = 0;
                            da1.Fill(ds, "اطلاعات اقلام قسط");
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                        return null;
                    }
                }
            }
            //================
            DataRow _dataRow = ds.Tables["اطلاعات طرف حساب"].NewRow();
            _dataRow["CustomerId"] = myGhest.TheCustomer.CustomerId;
            _dataRow["CustomerName"] = myGhest.TheCustomer.FullName;
            _dataRow["CustomerCode"] = myGhest.TheCustomer.CustomerCode;
            _dataRow["AliasName"] = myGhest.TheCustomer.AliasName;
            _dataRow["Address"] = myGhest.TheCustomer.Address;
            _dataRow["OfficeTel"] = myGhest.TheCustomer.OfficeTel;
            _dataRow["OfficeMobile"] = myGhest.TheCustomer.OfficeMobile;
            _dataRow["FaxNo"] = myGhest.TheCustomer.FaxNo;
            _dataRow["EconomicCode"] = myGhest.TheCustomer.EconomicCode;
            _dataRow["NationCode"] = myGhest.TheCustomer.NationCode;
            _dataRow["Email"] = myGhest.TheCustomer.Email;
            _dataRow["WebSite"] = myGhest.TheCustomer.WebSite;
            // The balance is computed now through CustomerDA, unlike the other customer fields,
            // which come from the copy loaded in the constructor. If this call throws, the error
            // reaches the catch in DoWork.
            decimal customerMandeh = m_CustomerDA.RetMandehHesab(myGhest.CustomerId);
            _dataRow["Mandeh"] = customerMandeh;
            _dataRow["CodePosti"] = myGhest.TheCustomer.CodePosti;
            _dataRow["StateName"] = myGhest.TheCustomer.TheCity.StateName;
            _dataRow["CityName"] = myGhest.TheCustomer.TheCity.CityName;
            ds.Tables["اطلاعات طرف حساب"].Rows.Add(_dataRow);
            return ds;
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The using block disposes the modal form when ShowDialog returns.
            using (DaftarcheGhest_stiUserReportForm f = new DaftarcheGhest_stiUserReportForm("DaftarcheGhest"))
                f.ShowDialog();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Every toggle is saved at once for this computer. The button caption and printer
            // panel follow it.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey,
                                   checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// With UseEXDialog set to false the classic print dialog is shown, with network printers
        /// listed. Only OK changes anything: the name goes into the text box and is saved under
        /// this report's printer key for this host. Cancel leaves both unchanged.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName,
                                       printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Each change is saved at once under the shared copy-count key, and Convert.ToInt32
            // turns the spin edit's value into the stored id.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
