/*
 * Builds a balance sheet report as of a chosen date and shows it in a preview or sends it straight
 * to a printer. The constructor loads per-host settings and the list of report designs. The
 * confirm button disables the inputs and starts a BackgroundWorker. The worker values closing
 * stock using one of three pricing methods, sums the ledger to get a current profit figure, and
 * fills the asset and liability tables of the `ds` field. RunWorkerCompleted runs after the worker
 * has finished filling `ds`, re-enables the inputs, and hands `ds` to either a stored user design
 * or the built-in report.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    ///     گزارش تراز نامه
    /// </summary>
    public class TarazNameh_PreviewReport : MyBase_PreviewReport
    {
        #region Fields (31)

        /// <summary>
        /// Data-access objects created once in the constructor and shared by the UI handlers and
        /// the worker thread.
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly Product_AnbarDA m_Product_AnbarDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly CommonDA m_CommonDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly SanadDA m_SanadDA;
        /// <summary>
        /// Number of stock items the worker will loop over; ProgressChanged uses it as the progress
        /// bar maximum.
        /// </summary>
        private int _MaxProgress;
        /// <summary>
        /// Set in the Load handler and read by ProgressChanged to measure elapsed time.
        /// </summary>
        private System.DateTime m_operationStart;
        /// <summary>
        /// A new worker is created on every confirm click and disposed in RunWorkerCompleted.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// The worker's output: filled by DoWork and read by RunWorkerCompleted, which registers it
        /// with the report. Inside the switch in DoWork, the name `ds` refers to a local kardex
        /// data set instead of this field.
        /// </summary>
        private TarazNameh_DataSet ds;
        /// <summary>
        /// Net sales, net purchases, income and expenses, set by DoWork and combined into the
        /// current profit row.
        /// </summary>
        private System.Decimal KoleForosh;
        private System.Decimal KoleKharid;
        private System.Decimal Daramad;
        private System.Decimal Hazineh;
        /// <summary>
        /// Setting names under which the direct-print flag, printer name and copy count are stored;
        /// each is read in the constructor.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Prefix for this report's stored user designs and for the per-host setting that holds the
        /// chosen design name.
        /// </summary>
        private string reportKey = "";
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl_UpDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_UpDate;
        /// <summary>
        /// Built-in design used when no user design is selected; its data source is named the same
        /// as the name passed to RegData.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_TarazNameh;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        /// <summary>
        /// Design-time data set bound to the report data sources; at run time the report gets the
        /// `ds` field instead.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.TarazNameh_DataSet tarazNameh_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        /// <summary>
        /// Item index 0, 1 or 2 picks the stock pricing method used in DoWork's switch.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SoodType;
        private DevExpress.XtraEditors.LabelControl labelControl_SoodType;

        #endregion Fields

        #region Methods (22)

        // Public Methods (1) 

        public TarazNameh_PreviewReport()
        {
            // The controls must exist before the setup below touches them.
            InitializeComponent();
            #region
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SanadDA = new SanadDA();

            #endregion

            Text = "تراز نامه";
            reportKey = "TarazNameh";

            // Defaults the cut-off date to today and the pricing method to the first item.
            dateEdit_UpDate.EditValue = System.DateTime.Now;
            comboBoxEdit_SoodType.SelectedIndex = 0;

            #region پرینت مستقیم
            progressBarControl1.Visible = false;

            myDirectPrintKey = "TarazNamehDirectPrint";
            // Per-machine settings are keyed by the trimmed, lower-cased host name, so each
            // workstation keeps its own choice.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                // The button caption reflects whether confirming will print or preview.
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }



            mydefaultPrinterName = "DefaultTarazNamehPrinterName";
            // Falls back to the general default printer when no report-specific printer is stored
            // for this host.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (PrinterName == "")
            {
                PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = PrinterName;

            myFewPrintKey = "TarazNamehFewPrint";
            // The stored copy count is read as an id; a value of 0 is replaced with 1, so printing
            // always asks for at least one copy.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (System.Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            #endregion

            // Fills the design picker and restores the last chosen design for this host.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Loads the stored user designs for this report and puts a "default design" row at the
        /// top. The lookup's value and display member are both ReportName, so a design is selected
        /// by name. The stored name for this host is restored when there is one; otherwise the
        /// first row, the default design, is chosen.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // The extra row carries only the key and the name. Its other columns stay empty,
            // because it stands for the built-in design rather than a stored file.
            System.Data.DataRow row = ds.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // Setting EditValue below raises EditValueChanged if the value changes, and that
            // handler writes the name back to the same host setting.
            string ReportDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (ReportDefaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Records the start time used for progress timing. The form is made topmost when the kit
        /// string contains "TopMost" after its first character, since IndexOf must return more than
        /// 0.
        /// </summary>
        private void TarazNameh_PreviewReport_Load(object sender, System.EventArgs e)
        {
            m_operationStart = System.DateTime.Now;
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0) { TopMost = true; }
        }

        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            // The inputs that drive the calculation are disabled until the worker has
            // completed.
            checkEdit_DirectPrint.Enabled = false; checkEdit_DirectPrint.Update();
            comboBoxEdit_SoodType.Enabled = false; comboBoxEdit_SoodType.Update();
            dateEdit_UpDate.Enabled = false; dateEdit_UpDate.Update();
            simpleButton_Taeed.Enabled = false; simpleButton_Taeed.Update();
            simpleButton_AdvancedForm.Enabled = false; simpleButton_AdvancedForm.Update();


            // Once the inputs are locked, starts the calculation on a background thread.
            Mohasebeh();
        }

        /// <summary>
        /// Wires a fresh worker to the DoWork, ProgressChanged and RunWorkerCompleted handlers and
        /// starts it. On a brand-new worker IsBusy is false, so the start guard always passes here.
        /// </summary>
        private void Mohasebeh()
        {
            backgroundWorker1 = new BackgroundWorker();

            backgroundWorker1.DoWork
                += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged
                += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted
                += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);

            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;

            // The progress bar is shown before work starts and hidden again in RunWorkerCompleted.
            progressBarControl1.Visible = true; progressBarControl1.Update();
            if (!backgroundWorker1.IsBusy)
            {
                // The date is passed as the editor's display text, which DoWork converts with
                // ShamsiToMiladi, together with the pricing method index. Control values are
                // captured here on the UI thread so the worker does not read the controls.
                backgroundWorker1.RunWorkerAsync(new object[] { dateEdit_UpDate.Text, comboBoxEdit_SoodType.SelectedIndex });
            }
        }

        /// <summary>
        /// Runs on the worker thread. It values opening stock and closing stock, derives the
        /// current profit from ledger sums, and then fills the asset and liability tables of the
        /// `ds` field. Every query is limited to dates up to the chosen date, converted to
        /// yyyy/MM/dd with the invariant culture. Any exception escapes to RunWorkerCompleted
        /// through e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] _Args = (object[])e.Argument;
            string _Date = (string)_Args[0];

            #region ارزش دارائیهای آغاز دوره
            System.Decimal _FirstDoreh = 0;
            GetFirstDoreh(out _FirstDoreh);
            // Opening stock value, rounded to a whole amount, for example 1234.6 becomes 1235.
            _FirstDoreh = System.Math.Round(_FirstDoreh);
            #endregion

            #region بهای تمام شده کالای فروش رفته

            // BPC accumulates the value of closing stock over all warehouse/product pairs under
            // whichever method the switch picks.
            System.Decimal BPC = 0;
            int N = 0;
            System.Decimal Mandeh = 0;
            System.Decimal LastPurchasePrice = 0;
            System.Decimal _AveragePurchasePrice = 0;

            int _soodType = (int)_Args[1];
            switch (_soodType)
            {
                // Last purchase price method: the closing quantity of each pair is priced at the
                // product's latest purchase price up to the date.
                case 0:

                    #region    آخرین قیمت خرید
                    // Pairs whose model is the marker '#*Not_Article*#' are left out here and in
                    // the other two methods.
                    System.Collections.Generic.List<Welvevik.MODEL.DTO.ProductId_AnbarIdDTO> AnbarIdProductIdList = m_Product_AnbarDA.FindAnbarIdProductIdListDTO(" where ( model <> '#*Not_Article*#') ");
                    ProductKardexTedadi_DataSet ds = new ProductKardexTedadi_DataSet();

                    // Progress is reported as an item index (N stays 0), not a percentage, so the
                    // maximum is the item count.
                    _MaxProgress = AnbarIdProductIdList.Count;
                    N = 0;
                    Mandeh = 0;
                    LastPurchasePrice = 0;
                    for (int j = 0; j < AnbarIdProductIdList.Count; j++)
                    {
                        // Cancellation is checked once per item; on a break, BPC holds only the
                        // items processed so far.
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }

                        backgroundWorker1.ReportProgress(N + j);

                        int AnbarId = AnbarIdProductIdList[j].AnbarId;
                        int ProductId = AnbarIdProductIdList[j].ProductId;
                        // Supplies the opening quantity and first purchase price of this pair.
                        Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        ds = new ProductKardexTedadi_DataSet();

                        using (SqlConnection mycon = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand mycom = new SqlCommand())
                            {
                                mycom.Connection = mycon;
                                mycom.CommandType = CommandType.Text;

                                // Selects this pair's stock movements (in and out quantities) up
                                // to the date, ordered by date and then TimeUser, with an empty
                                // Mandeh column to be filled as a running balance. The ProductArea
                                // kit flag switches the source view.
                                mycom.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate, Varedeh, Sadereh, 0.0 AS Mandeh ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    mycom.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                                mycom.CommandText += $" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= {AnbarId}) AND ( ProductId={ProductId}) AND( InvoiceDate <='{m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)}') ";
                                mycom.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                mycom.Parameters.Clear();
                                try
                                {
                                    mycon.Open();

                                    using (SqlDataAdapter sda = new SqlDataAdapter(mycom))
                                    {
                                        sda.SelectCommand = mycom;
                                        // A timeout of 0 lets the query run with no time limit.
                                        sda.SelectCommand.CommandTimeout = 0;
                                        // On a failed fill, the error is passed on and the
                                        // calculation stops.
                                        sda.Fill(ds, "اطلاعات فاکتور");
                                    }
                                }
                                catch (System.Exception)
                                {
                                    throw;
                                }
                            }
                        }
                        // With no movements, the pair is valued at opening quantity times first
                        // purchase price. Otherwise, the first row's balance starts from the
                        // opening quantity.
                        int TedadNow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                        if (TedadNow == 0)
                        {
                            BPC = BPC + m_Product_AnbarDATA.FirstExist * m_Product_AnbarDATA.TheProduct.FirstPurchasePrice;
                        }
                        else
                        {
                            // Balance after the first movement is the opening quantity plus inflow
                            // minus outflow, for example 10 + 5 - 0 = 15.
                            ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (m_Product_AnbarDATA.FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                        }

                        // Each later row adds its own inflow and subtracts its outflow from the
                        // previous balance, for example 15 + 0 - 3 = 12. Only the last row's
                        // balance is valued, at the last purchase price.
                        for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                        {
                            ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
                            if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                            {
                                Mandeh = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                                LastPurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, _Date);
                                BPC = BPC + Mandeh * LastPurchasePrice;
                            }
                        }
                        // The loop above starts at row 1, so a single movement row is valued here
                        // instead.
                        if (TedadNow == 1)
                        {
                            Mandeh = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                            LastPurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, _Date);
                            BPC = BPC + Mandeh * LastPurchasePrice;
                        }
                    }


                    // Releases the last kardex data set before rounding the total.
                    ds = null;

                    BPC = System.Math.Round(BPC);
                    #endregion
                    break;

                // Average purchase price method: same running balance, but the closing quantity is
                // priced with an average computed from the opening quantity, the first purchase
                // price and the purchases up to the date.
                case 1:
                    #region    میانگین قیمت خرید

                    AnbarIdProductIdList = m_Product_AnbarDA.FindAnbarIdProductIdListDTO(" where ( model <> '#*Not_Article*#') ");
                    ds = new ProductKardexTedadi_DataSet();

                    _MaxProgress = AnbarIdProductIdList.Count;
                    N = 0;
                    Mandeh = 0;
                    _AveragePurchasePrice = 0;
                    for (int j = 0; j < AnbarIdProductIdList.Count; j++)
                    {
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }

                        backgroundWorker1.ReportProgress(N + j);

                        int AnbarId = AnbarIdProductIdList[j].AnbarId;
                        int ProductId = AnbarIdProductIdList[j].ProductId;
                        Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        ds = new ProductKardexTedadi_DataSet();
                        using (SqlConnection mycon = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand mycom = new SqlCommand())
                            {
                                mycom.Connection = mycon;
                                mycom.CommandType = CommandType.Text;

                                mycom.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate, Varedeh, Sadereh, 0.0 AS Mandeh ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    mycom.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                                mycom.CommandText += $" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= {AnbarId}) AND ( ProductId={ProductId}) AND( InvoiceDate <='{m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)}') ";
                                mycom.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser ";
                                mycom.Parameters.Clear();
                                try
                                {
                                    mycon.Open();

                                    using (SqlDataAdapter sda = new SqlDataAdapter(mycom))
                                    {
                                        sda.SelectCommand = mycom;
                                        sda.SelectCommand.CommandTimeout = 0;
                                        sda.Fill(ds, "اطلاعات فاکتور");
                                    }
                                }
                                catch (System.Exception)
                                {
                                    throw;
                                }
                            }
                        }
                        int TedadNow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                        if (TedadNow == 0)
                        {
                            BPC = BPC + m_Product_AnbarDATA.FirstExist * m_Product_AnbarDATA.TheProduct.FirstPurchasePrice;
                        }
                        else
                        {
                            ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (m_Product_AnbarDATA.FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                        }

                        for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                        {
                            ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
                            if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                            {
                                Mandeh = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                                // The opening quantity and first price are passed in so that the
                                // average can include the opening stock.
                                System.Decimal WhNfr = m_Product_AnbarDATA.FirstExist;
                                System.Decimal WhAvP = m_Product_AnbarDATA.TheProduct.FirstPurchasePrice;
                                _AveragePurchasePrice = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(ProductId, WhNfr, WhAvP, m_CommonDA.ShamsiToMiladi(_Date));

                                BPC = BPC + Mandeh * _AveragePurchasePrice;
                            }
                        }
                        // As in the first method, a single movement row is not reached by the loop
                        // and is valued here.
                        if (TedadNow == 1)
                        {
                            Mandeh = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                            System.Decimal WhNfr = m_Product_AnbarDATA.FirstExist;
                            System.Decimal WhAvP = m_Product_AnbarDATA.TheProduct.FirstPurchasePrice;
                            _AveragePurchasePrice = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(ProductId, WhNfr, WhAvP, m_CommonDA.ShamsiToMiladi(_Date));

                            BPC = BPC + Mandeh * _AveragePurchasePrice;
                        }
                    }


                    ds = null;

                    BPC = System.Math.Round(BPC);

                    #endregion
                    break;

                // FIFO method: the closing quantity of each pair is priced by consuming purchase
                // lines from GetLastInvoiceKProductId in the order returned, with opening stock
                // price used for any remainder.
                case 2:


                    #region    FIFO
                    // This list carries the warehouse, product, opening quantity and first
                    // purchase price of each pair, so no per-pair lookup is needed.
                    List<Welvevik.MODEL.DTO.ProductPriceForNextYearDTO> ProductPriceForNextYearOrPreParedForBastaneJadavelList = m_Product_AnbarDA.FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");
                    ds = new ProductKardexTedadi_DataSet();

                    _MaxProgress = ProductPriceForNextYearOrPreParedForBastaneJadavelList.Count;
                    N = 0;
                    Mandeh = 0;
                    for (int j = 0; j < ProductPriceForNextYearOrPreParedForBastaneJadavelList.Count; j++)
                    {
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }

                        backgroundWorker1.ReportProgress(N + j);
                        ds = new ProductKardexTedadi_DataSet();
                        using (SqlConnection mycon = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand mycom = new SqlCommand())
                            {
                                mycom.Connection = mycon;
                                mycom.CommandType = CommandType.Text;

                                mycom.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate, Varedeh, Sadereh, 0.0 AS Mandeh ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    mycom.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                                mycom.CommandText += $" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= {ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].AnbarId}) AND ( ProductId={ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].ProductId}) AND( InvoiceDate <='{m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)}') ";
                                mycom.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                mycom.Parameters.Clear();
                                try
                                {
                                    mycon.Open();

                                    using (SqlDataAdapter sda = new SqlDataAdapter(mycom))
                                    {
                                        sda.SelectCommand = mycom;
                                        sda.SelectCommand.CommandTimeout = 0;
                                        sda.Fill(ds, "اطلاعات فاکتور");
                                    }
                                }
                                catch (System.Exception)
                                {
                                    throw;
                                }
                            }
                        }
                        int TedadNow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                        // With no movements, the closing quantity is the opening quantity, but
                        // only when both the opening quantity and the first price are positive. An
                        // opening quantity of 0 gives a closing quantity of 0.
                        if ((TedadNow == 0) && (ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].FirstExist == 0))
                        {
                            Mandeh = 0;
                        }
                        else if ((TedadNow == 0) && (ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].FirstExist > 0) && (ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].FirstPurchasePrice > 0))
                        {
                            Mandeh = ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].FirstExist;
                        }

                        // Here Mandeh is stored as a decimal rather than a string; the
                        // running-balance rule is the same as in the other methods.
                        if (TedadNow > 0)
                        {
                            ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                        }

                        for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                        {
                            ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"]);
                            if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                            {
                                Mandeh = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                            }
                        }
                        if (TedadNow == 1)
                        {
                            Mandeh = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                        }

                        // K is the quantity still to be priced.
                        System.Decimal K = Mandeh;
                        string condition = $" AND( dbo.Invoice.InvoiceDate <='{m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)}') ";
                        List<Welvevik.MODEL.DTO.LastInvoiceKProductIdDTO> LastInvoiceK = m_Product_AnbarDA.GetLastInvoiceKProductId(ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].ProductId, condition);
                        // With no purchase lines up to the date, the whole quantity is priced at
                        // the first purchase price.
                        if (LastInvoiceK.Count == 0)
                        {
                            BPC = BPC + K * ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].FirstPurchasePrice;
                            continue;
                        }
                        for (int ik = 0; ik < LastInvoiceK.Count; ik++)
                        {
                            // A line no larger than the remaining quantity is used in full, at
                            // unit price minus unit discount.
                            if (K >= LastInvoiceK[ik].UnitFew)
                            {
                                K = K - LastInvoiceK[ik].UnitFew;
                                BPC = BPC + LastInvoiceK[ik].UnitFew * LastInvoiceK[ik].UnitPrice - LastInvoiceK[ik].UnitFew * LastInvoiceK[ik].UnitDiscountValue;
                            }
                            else
                            {
                                // A partly used line prices only the remaining K. The subtraction
                                // after it makes K zero or negative, so the remainder step below
                                // is skipped.
                                BPC = BPC + K * LastInvoiceK[ik].UnitPrice - K * LastInvoiceK[ik].UnitDiscountValue;
                                K = K - LastInvoiceK[ik].UnitFew;
                                break;
                            }
                        }
                        // Quantity left after all purchase lines, for example 5 of 20 when the
                        // lines total 15, is priced at the first purchase price.
                        if (K > 0)
                        {
                            BPC = BPC + K * ProductPriceForNextYearOrPreParedForBastaneJadavelList[j].FirstPurchasePrice;
                        }
                    }

                    ds = null;


                    BPC = System.Math.Round(BPC);

                    #endregion
                    break;

            }
            #endregion

            // Rounds BPC through a grouped N0 string and back. Under a comma group separator,
            // 1234567 gives "1,234,567" and then 1234567. The final plain string is inserted as a
            // literal into the asset query below.
            string FormatedBPC = string.Format("{0:N0}", BPC);
            BPC = System.Convert.ToDecimal(FormatedBPC);
            FormatedBPC = System.Convert.ToString(BPC);

            #region بهای تمام شده کالای فروش رفته

            #region فروش خالص

            KoleForosh = 0;
            System.Decimal BarGashtKol;
            System.Decimal TahfifKol;

            KoleForosh = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
            BarGashtKol = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
            TahfifKol = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

            // Net sales is total sales less returns and discounts, for example 1000 - 80 - 20 =
            // 900.
            KoleForosh = KoleForosh - BarGashtKol - TahfifKol;
            #endregion

            #region خرید خالص

            KoleKharid = 0;
            System.Decimal BarGashtKharidKol;
            System.Decimal TahfifKharidKol;

            KoleKharid = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
            BarGashtKharidKol = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2) AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
            TahfifKharidKol = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

            // Net purchases is total purchases less purchase returns and purchase discounts.
            KoleKharid = KoleKharid - BarGashtKharidKol - TahfifKharidKol;

            #endregion
            // Income and expense totals are the ledger sums of their account groups up to the
            // date.
            Daramad = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 7)  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
            Hazineh= m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 6)  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

            // When the software setting names an intermediate expense account, that account's
            // absolute balance up to the date is taken out of the expense total.
            int SarfaslVasetehId = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
            if (SarfaslVasetehId > 0)
            {
                Welvevik.MODEL.DATA.SarfaslDATA s_mSarfasl = m_SarfaslDA.GetByIdByDapper(SarfaslVasetehId);
                System.Decimal s_SarfaslMandeh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + s_mSarfasl.Col_Code + "') AND (dbo.SanadDetail.Moien_Code = '" + s_mSarfasl.Moien_Code + "') AND (dbo.SanadDetail.Tafzili_Code = '" + s_mSarfasl.Tafzili_Code + "') AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                Hazineh = Hazineh - System.Math.Abs(s_SarfaslMandeh);
            }

            // Current profit is net sales minus cost of sales (opening stock plus net purchases
            // minus closing stock), plus income, minus expenses. Example: 1000 - (200 + 500 - 300)
            // + 50 - 100 = 550.
            System.Decimal SoodExist = KoleForosh - (_FirstDoreh + KoleKharid - BPC) + Daramad - Hazineh;

            #endregion

            // From here on `ds` is the form field that RunWorkerCompleted hands to the report.
            ds = new TarazNameh_DataSet();


            #region جدول دارائیها
            string ConStr = SplashForm.ConStr;
            using (SqlConnection mycon = new SqlConnection(ConStr))
            {
                using (SqlCommand mycom = new SqlCommand())
                {
                    mycom.Connection = mycon;
                    mycom.CommandType = CommandType.Text;
                    // The asset rows are top-level accounts (empty Moien and Tafzili codes) of
                    // group-upside 1 with their stored balances, excluding column codes 105 and
                    // 106. A row with code 105 is added that carries the closing stock value BPC.
                    // UNION removes duplicate rows, so the product join yields one such row, or
                    // none when no product matches.
                    mycom.CommandText = "SELECT     TOP (100) PERCENT 'دارائیها' AS TagName, Daraeeha.GroupsId, Daraeeha.SarfaslCode,  Daraeeha.SarfaslName, Daraeeha.GroupsName,  Daraeeha.sum_mandeh   FROM         (SELECT     DISTINCT  dbo.Sarfasl.GroupsId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName,  dbo.Groups.GroupsName,  dbo.SarfaslMandeh.sum_mandeh  * 1.000 AS sum_mandeh    FROM         dbo.Sarfasl INNER JOIN                          dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId INNER JOIN                           dbo.GroupUpside ON dbo.Groups.GroupUpsideId = dbo.GroupUpside.GroupUpsideId INNER JOIN                         dbo.GroupType ON dbo.GroupUpside.GroupTypeId = dbo.GroupType.GroupTypeId INNER JOIN                          dbo.SarfaslMandeh ON dbo.Sarfasl.SarfaslCode = dbo.SarfaslMandeh.SarfaslCode    WHERE     (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '') AND (dbo.GroupUpside.GroupTypeId = 1) AND                           (dbo.Sarfasl.Col_Code <> '105') AND (dbo.Sarfasl.Col_Code <> '106') AND (dbo.Groups.GroupUpsideId = 1)   UNION   SELECT     TOP (100) PERCENT '1' AS GroupsId, '105' AS SarfaslCode, 'موجودی پایان دوره انبار ' AS SarfaslName, 'دارائیهای جاری' AS GroupsName, " + FormatedBPC + " AS sum_mandeh     FROM         dbo.Product_Anbar INNER JOIN                          dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId AND dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId    WHERE     (dbo.Product.Model <> '#*Not_Article*#')) AS Daraeeha   ORDER BY Daraeeha.SarfaslCode ";
                    mycom.Parameters.Clear();
                    try
                    {
                        mycon.Open();

                        using (SqlDataAdapter sda = new SqlDataAdapter(mycom))
                        {
                            sda.SelectCommand = mycom;
                            sda.SelectCommand.CommandTimeout = 0;
                            // Fills the asset table that already exists in the typed data set
                            // instead of creating a new one.
                            sda.Fill(ds.Tables["جدول دارایی ها"]);
                        }
                    }
                    catch (System.Exception)
                    {
                        throw;
                    }
                }
            }
            #endregion

            #region جدول بدهی ها
            using (SqlConnection mycon = new SqlConnection(ConStr))
            {
                using (SqlCommand mycom = new SqlCommand())
                {
                    mycom.Connection = mycon;
                    mycom.CommandType = CommandType.Text;
                    // The liability and equity rows are top-level accounts of group-upside 2 or 3
                    // with their stored balances negated, taking from group-upside 3 only the
                    // accounts whose Eccense_GroupId is not 3. Group-upside 3 accounts with
                    // Eccense_GroupId 3 are added in a second branch, which also excludes codes
                    // 105 and 106.
                    mycom.CommandText = "SELECT     TOP (100) PERCENT 'بدهی ها + حقوق صاحبان سهام' AS TagName, Bedehiha.GroupsId, Bedehiha.SarfaslCode, Bedehiha.SarfaslName, Bedehiha.GroupsName, Bedehiha.sum_mandeh    FROM         (SELECT     DISTINCT dbo.Sarfasl.GroupsId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.Groups.GroupsName, -dbo.SarfaslMandeh.sum_mandeh * 1.000 AS sum_mandeh    FROM         dbo.Sarfasl INNER JOIN                          dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId INNER JOIN                          dbo.GroupUpside ON dbo.Groups.GroupUpsideId = dbo.GroupUpside.GroupUpsideId INNER JOIN                          dbo.GroupType ON dbo.GroupUpside.GroupTypeId = dbo.GroupType.GroupTypeId INNER JOIN                          dbo.SarfaslMandeh ON dbo.Sarfasl.SarfaslCode = dbo.SarfaslMandeh.SarfaslCode    WHERE     (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '') AND (dbo.GroupUpside.GroupTypeId = 1) AND                           (dbo.Sarfasl.Col_Code <> '106') AND (dbo.Groups.GroupUpsideId = 2 OR dbo.Groups.GroupUpsideId = 3)  AND ( dbo.Sarfasl.Eccense_GroupId <> 3 )  UNION    SELECT DISTINCT                   Sarfasl_1.GroupsId, Sarfasl_1.SarfaslCode, Sarfasl_1.SarfaslName, Groups_1.GroupsName,                -SarfaslMandeh_1.sum_mandeh * 1.000 AS sum_mandeh    FROM         dbo.Sarfasl AS Sarfasl_1 INNER JOIN                 dbo.Groups AS Groups_1 ON Sarfasl_1.GroupsId = Groups_1.GroupsId INNER JOIN                 dbo.GroupUpside AS GroupUpside_1 ON Groups_1.GroupUpsideId = GroupUpside_1.GroupUpsideId INNER JOIN                 dbo.GroupType AS GroupType_1 ON GroupUpside_1.GroupTypeId = GroupType_1.GroupTypeId INNER JOIN                 dbo.SarfaslMandeh AS SarfaslMandeh_1 ON Sarfasl_1.SarfaslCode = SarfaslMandeh_1.SarfaslCode    WHERE     (Sarfasl_1.Moien_Code = '') AND (Sarfasl_1.Tafzili_Code = '') AND (GroupUpside_1.GroupTypeId = 1) AND   (Sarfasl_1.Col_Code <> '105') AND (Sarfasl_1.Col_Code <> '106') AND (Groups_1.GroupUpsideId = 3) AND (Sarfasl_1.Eccense_GroupId=3)) AS Bedehiha  ORDER BY Bedehiha.SarfaslCode";
                    mycom.Parameters.Clear();
                    try
                    {
                        mycon.Open();

                        using (SqlDataAdapter sda = new SqlDataAdapter(mycom))
                        {
                            sda.SelectCommand = mycom;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds.Tables["جدول بدهی ها"]);
                        }
                    }
                    catch (System.Exception)
                    {
                        throw;
                    }
                }
            }
            #endregion

            _soodType = (int)_Args[1];
            // For the first two pricing methods, the stored balances are replaced by ledger sums
            // up to the chosen date, per column code. With FIFO the balances from the queries
            // above are kept.
            if ((_soodType == 0) || (_soodType == 1))
            {
                #region
                for (int i = 0; i < ds.Tables["جدول دارایی ها"].Rows.Count; i++)
                {
                    string _Col_Code = "";
                    string _Moien_Code = "";
                    string _Tafzili_Code = "";
                    m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(System.Convert.ToString(ds.Tables["جدول دارایی ها"].Rows[i]["SarfaslCode"]), out _Col_Code, out _Moien_Code, out _Tafzili_Code);
                    // The 105 row is skipped so that it keeps the computed closing stock value.
                    if (_Col_Code != "105")
                    {
                        System.Decimal SarfaslMandeh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code='" + _Col_Code + "') AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                        ds.Tables["جدول دارایی ها"].Rows[i]["sum_mandeh"] = SarfaslMandeh;
                    }
                }
                for (int i = 0; i < ds.Tables["جدول بدهی ها"].Rows.Count; i++)
                {
                    string _Col_Code = "";
                    string _Moien_Code = "";
                    string _Tafzili_Code = "";
                    m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(System.Convert.ToString(ds.Tables["جدول بدهی ها"].Rows[i]["SarfaslCode"]), out _Col_Code, out _Moien_Code, out _Tafzili_Code);

                    // Liability rows use the opposite-sided sum, so that their balances come out
                    // as positive amounts.
                    System.Decimal SarfaslMandeh = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.SanadDetail.Col_Code='" + _Col_Code + "') AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')");

                    ds.Tables["جدول بدهی ها"].Rows[i]["sum_mandeh"] = SarfaslMandeh;
                }
                #endregion
            }

            #region ثبت موجودی انبار
            string Condition1 = "";
            // Balances for column codes 103 and 401 are fetched in one call and told apart by
            // TypeColumn. If a type is missing its balance stays 0; if a type appears more than
            // once, the last entry wins.
            Condition1 = " AND (dbo.SanadDetail.Col_Code = '103' OR dbo.SanadDetail.Col_Code = '401') AND " + " (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
            List<Welvevik.MODEL.DapperDTO.TaraznamehHelperDTO> tTaraznamehHelper = m_SarfaslDA.FindTaraznamehHelper(Condition1);
            System.Decimal Mandeh1 = 0, Mandeh2 = 0;
            for (int i = 0; i < tTaraznamehHelper.Count; i++)
            {
                if (tTaraznamehHelper[i].TypeColumn == 1) Mandeh1 = tTaraznamehHelper[i].Mandeh;
                if (tTaraznamehHelper[i].TypeColumn == 2) Mandeh2 = System.Math.Abs(tTaraznamehHelper[i].Mandeh);
            }

            for (int i = 0; i < ds.Tables["جدول دارایی ها"].Rows.Count; i++)
            {
                // Only the first row with code 103 is overwritten.
                if (System.Convert.ToString(ds.Tables["جدول دارایی ها"].Rows[i]["SarfaslCode"]) == "103")
                {
                    ds.Tables["جدول دارایی ها"].Rows[i]["sum_mandeh"] = Mandeh1;
                    break;
                }
            }

            for (int i = 0; i < ds.Tables["جدول بدهی ها"].Rows.Count; i++)
            {
                if (System.Convert.ToString(ds.Tables["جدول بدهی ها"].Rows[i]["SarfaslCode"]) == "401")
                {
                    ds.Tables["جدول بدهی ها"].Rows[i]["sum_mandeh"] = Mandeh2;
                    break;
                }
            }
            #endregion

            #region جابا جائی حقوق صاحبان سهام
            List<Welvevik.MODEL.DTO.SumBedSumBesOfColCodeDTO> m_SumBedBes = m_SarfaslDA.FindSumBedSumBesOfColCodeList("");
            TarazNameh_DataSet ds2 = new TarazNameh_DataSet();
            for (int i = 0; i < ds.Tables["جدول بدهی ها"].Rows.Count; i++)
            {
                // A negative balance on code 404 is moved to the asset side as a positive amount.
                if (System.Convert.ToString(ds.Tables["جدول بدهی ها"].Rows[i]["SarfaslCode"]) == "404")
                {
                    decimal MaliConterol = System.Convert.ToDecimal(ds.Tables["جدول بدهی ها"].Rows[i]["sum_mandeh"]);
                    if (MaliConterol < 0)
                    {
                        System.Data.DataRow row = ds.Tables["جدول دارایی ها"].NewRow();
                        row["GroupsId"] = (System.Convert.ToInt32(ds.Tables["جدول بدهی ها"].Rows[i]["GroupsId"]));
                        row["SarfaslCode"] = (System.Convert.ToString(ds.Tables["جدول بدهی ها"].Rows[i]["SarfaslCode"]));
                        row["SarfaslName"] = (System.Convert.ToString(ds.Tables["جدول بدهی ها"].Rows[i]["SarfaslName"]));
                        row["GroupsName"] = (System.Convert.ToString(ds.Tables["جدول بدهی ها"].Rows[i]["GroupsName"]));
                        row["sum_mandeh"] = System.Math.Abs(MaliConterol);
                        row["TagName"] = ("دارائیها");
                        ds.Tables["جدول دارایی ها"].Rows.Add(row);

                        // Stepping i back after RemoveAt keeps the loop from skipping the row that
                        // moved into index i.
                        ds.Tables["جدول بدهی ها"].Rows.RemoveAt(i); i--;
                    }
                }
            }

            // Copies each row of ds2's asset table into the asset table of `ds`, tagged as assets.
            for (int i = 0; i < ds2.Tables["جدول دارایی ها"].Rows.Count; i++)
            {
                System.Data.DataRow row = ds.Tables["جدول دارایی ها"].NewRow();
                row["GroupsId"] = (System.Convert.ToInt32(ds2.Tables["جدول دارایی ها"].Rows[i]["GroupsId"]));
                row["SarfaslCode"] = (System.Convert.ToString(ds2.Tables["جدول دارایی ها"].Rows[i]["SarfaslCode"]));
                row["SarfaslName"] = (System.Convert.ToString(ds2.Tables["جدول دارایی ها"].Rows[i]["SarfaslName"]));
                row["GroupsName"] = (System.Convert.ToString(ds2.Tables["جدول دارایی ها"].Rows[i]["GroupsName"]));
                row["sum_mandeh"] = (System.Convert.ToDecimal(ds2.Tables["جدول دارایی ها"].Rows[i]["sum_mandeh"]));
                row["TagName"] = ("دارائیها");
                ds.Tables["جدول دارایی ها"].Rows.Add(row);
            }

            // Copies each row of ds2's liability table into the liability table of `ds`.
            for (int i = 0; i < ds2.Tables["جدول بدهی ها"].Rows.Count; i++)
            {
                System.Data.DataRow row = ds.Tables["جدول بدهی ها"].NewRow();
                row["GroupsId"] = (System.Convert.ToInt32(ds2.Tables["جدول بدهی ها"].Rows[i]["GroupsId"]));
                row["SarfaslCode"] = (System.Convert.ToString(ds2.Tables["جدول بدهی ها"].Rows[i]["SarfaslCode"]));
                row["SarfaslName"] = (System.Convert.ToString(ds2.Tables["جدول بدهی ها"].Rows[i]["SarfaslName"]));
                row["GroupsName"] = (System.Convert.ToString(ds2.Tables["جدول بدهی ها"].Rows[i]["GroupsName"]));
                row["sum_mandeh"] = (System.Convert.ToDecimal(ds2.Tables["جدول بدهی ها"].Rows[i]["sum_mandeh"]));
                row["TagName"] = ("دارائیها");
                ds.Tables["جدول بدهی ها"].Rows.Add(row);
            }
            #endregion

            #region ثبت سود و موجودی پایان
            // The current profit computed above is added as the last equity row, code 502.
            System.Data.DataRow row3 = ds.Tables["جدول بدهی ها"].NewRow();
            row3["GroupsId"] = 5;
            row3["SarfaslCode"] = ("502");
            row3["SarfaslName"] = ("سود و زیان جاری");
            row3["GroupsName"] = ("ارزش ویژه");
            row3["sum_mandeh"] = (SoodExist);
            row3["TagName"] = ("بدهی ها + حقوق صاحبان سهام");
            ds.Tables["جدول بدهی ها"].Rows.Add(row3);
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread. It sets the bar maximum to the item count and shows the reported
        /// index, capped at that maximum.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarControl1.Properties.Maximum = _MaxProgress;

            if (e.ProgressPercentage <= _MaxProgress)
            {
                progressBarControl1.Text = e.ProgressPercentage.ToString();
            }
            else
            {
                progressBarControl1.Text = _MaxProgress.ToString(); ;
            }

            if (e.ProgressPercentage == 0)
            {
            }
            else
            {
                // Estimates total and remaining time from the fraction of items done and the time
                // elapsed since Load. Index 0 is skipped, which avoids dividing by zero.
                double fractionComplete = (double)(e.ProgressPercentage) / (double)(_MaxProgress);
                System.TimeSpan elapsed = System.DateTime.Now.Subtract(m_operationStart);
                System.TimeSpan estimated = System.TimeSpan.FromMilliseconds(elapsed.TotalMilliseconds / fractionComplete);
                System.TimeSpan timeLeft = estimated - elapsed;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork ends, in all cases. The inputs are re-enabled
            // first, so the form is usable again after an error or a cancel.
            progressBarControl1.Visible = false;progressBarControl1.Update();

            // A worker is used for one run only; the next click creates a new one.
            backgroundWorker1.Dispose();

            checkEdit_DirectPrint.Enabled = true; checkEdit_DirectPrint.Update();
            comboBoxEdit_SoodType.Enabled = true; comboBoxEdit_SoodType.Update();
            dateEdit_UpDate.Enabled = true; dateEdit_UpDate.Update();
            simpleButton_Taeed.Enabled = true; simpleButton_Taeed.Update();
            simpleButton_AdvancedForm.Enabled = true; simpleButton_AdvancedForm.Update();

            // A worker exception, such as a failed SQL fill, is shown here and no report is
            // produced.
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Cancelled)
            {
                return;
            }


            // Reads the design name stored for this host by the lookup's EditValueChanged handler.
            string FirstStr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "TarazNameh_RepDefaultName");


            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default-design label selects the built-in report; any other
            // name is looked up among the stored user designs.
            if ((FirstStr != "") && (FirstStr != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA m_StiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKey, FirstStr);

                // A null result means no stored design with that name was found for this report
                // key.
                if (m_StiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                else
                {
                    Stimulsoft.Report.StiReport m_Report = new Stimulsoft.Report.StiReport();
                    // The stored design is loaded from its saved stream, and its title is set to
                    // the form caption.
                    m_Report.Load(m_StiUserReportDATA.StiReportFileStream);
                    m_Report.ReportName = this.Text;

                    if (checkEdit_DirectPrint.Checked)
                    {
                        m_Report.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    // The design is compiled before the data is registered. The name "جدول
                    // اطلاعات" must match the data source name used by the design.
                    m_Report.Compile();
                    m_Report.RegData("جدول اطلاعات", ds);

                    m_Report.Render();
                    m_Report.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        // The second argument is the copy count from the spin editor; false prints
                        // without a dialog.
                        m_Report.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        m_Report.Show();
                    }
                }
            }
            else
            {
                // The built-in design follows the same compile, register, render, print-or-show
                // steps; any failure here shows the message and closes the form.
                stiReport_TarazNameh.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_TarazNameh.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_TarazNameh.Compile();
                    stiReport_TarazNameh.RegData("جدول اطلاعات", ds);

                    stiReport_TarazNameh.Render();
                    stiReport_TarazNameh.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_TarazNameh.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_TarazNameh.Show();
                    }
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }

            // Enables the buttons again after the report step.
            simpleButton_Taeed.Enabled = true; simpleButton_Taeed.Update();
            simpleButton_AdvancedForm.Enabled = true; simpleButton_AdvancedForm.Update();
        }

        /// <summary>
        /// Opens the design manager for this report key as a modal dialog, then reloads the design
        /// list so that added or removed designs appear.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, System.EventArgs e)
        {
            using (TarazNameh_stiUserReportForm m_stiUserReportForm = new TarazNameh_stiUserReportForm(reportKey))
            {
                m_stiUserReportForm.ShowDialog();
            }

            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, System.EventArgs e)
        {
            // Keeps the printer panel and the button caption in step with the direct-print choice,
            // as in the constructor.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Builds the popup columns from the data source each time the lookup opens, then hides
        /// every column except the report name.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit mycombobox = sender as DevExpress.XtraEditors.LookUpEdit;
            if (mycombobox == null)
            {
                return;
            }

            // PopulateColumns recreates the columns, so the hiding below is needed on every popup.
            mycombobox.Properties.PopulateColumns();
            mycombobox.Properties.Columns["ReportKey"].Visible = false;
            mycombobox.Properties.Columns["StiReportFileStream"].Visible = false;
            mycombobox.Properties.Columns["CreateDate"].Visible = false;
            mycombobox.Properties.Columns["CreateTime"].Visible = false;
            mycombobox.Properties.Columns["Description"].Visible = false;
            mycombobox.Properties.Columns["UserName"].Visible = false;
            mycombobox.Properties.Columns["ReportName"].Caption = "نام گزارش";
            return;
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, System.EventArgs e)
        {
            // Saves the selected design name for this host; RunWorkerCompleted reads it back to
            // choose the design.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(System.Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Returns the price of the first entry from FindLastPrice for this product, for invoices
        /// of type 'K' dated up to the given date. When there is no such entry, it returns the
        /// product's first purchase price.
        /// </summary>
        private System.Decimal RetLastPurchasePriceForSoodLIFO(int ProductId, string _Date)
        {
            System.Decimal LastPurchasePrice = 0;
            InvoiceDA m_InvoiceDA = new InvoiceDA();
            System.Collections.Generic.IList<Welvevik.MODEL.DTO.LastProductPriceDTO> LastPrice = m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')");
            if (LastPrice.Count > 0)
            {
                LastPurchasePrice = LastPrice[0].Price;
            }
            else if (LastPrice.Count == 0)
            {
                ProductDA m_ProductDA = new ProductDA();
                LastPurchasePrice = m_ProductDA.GetFirstPurchasePrice((ProductId));
            }

            return LastPurchasePrice;
        }
        /// <summary>
        /// Sums opening quantity times first purchase price over every warehouse/product pair not
        /// marked '#*Not_Article*#'. An empty list gives 0.
        /// </summary>
        private void GetFirstDoreh(out System.Decimal _FirstDoreh)
        {
            _FirstDoreh = 0;
            List<Welvevik.MODEL.DTO.ProductId_AnbarIdDTO> AnbarIdProductIdList = m_Product_AnbarDA.FindAnbarIdProductIdListDTO(" where ( model <> '#*Not_Article*#')  ");
            for (int i = 0; i < AnbarIdProductIdList.Count; i++)
            {
                int AnbarID = AnbarIdProductIdList[i].AnbarId;
                int ProductID = AnbarIdProductIdList[i].ProductId;
                Product_AnbarCustom1DATA Product_AnbarCustom1 = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(AnbarID, ProductID);
                _FirstDoreh = _FirstDoreh + Product_AnbarCustom1.FirstExist * Product_AnbarCustom1.FirstPurchasePrice;
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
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
        /// Creates and lays out the controls added by this form and hooks up their event handlers.
        /// The pricing combo's item order fixes the indices 0, 1 and 2 used by DoWork's switch, and
        /// the built-in report's data source is named "جدول اطلاعات" to match the name passed to
        /// RegData.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarazNameh_PreviewReport));
            this.labelControl_UpDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_UpDate = new DevExpress.XtraEditors.DateEdit();
            this.stiReport_TarazNameh = new Stimulsoft.Report.StiReport();
            this.tarazNameh_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.TarazNameh_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.tarazNameh_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.tarazNameh_DataSet1);
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.tarazNameh_DataSet1);
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_SoodType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_SoodType = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazNameh_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SoodType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 288);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(615, 79);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(411, 15);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(56, 49);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(615, 288);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_SoodType);
            this.xtraTabPage1.Controls.Add(this.labelControl_SoodType);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.progressBarControl1);
            this.xtraTabPage1.Controls.Add(this.labelControl_UpDate);
            this.xtraTabPage1.Controls.Add(this.dateEdit_UpDate);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(609, 241);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_UpDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_UpDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.progressBarControl1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SoodType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_SoodType, 0);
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
            // labelControl_UpDate
            // 
            this.labelControl_UpDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_UpDate.Appearance.Options.UseFont = true;
            this.labelControl_UpDate.Location = new System.Drawing.Point(328, 171);
            this.labelControl_UpDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_UpDate.Name = "labelControl_UpDate";
            this.labelControl_UpDate.Size = new System.Drawing.Size(74, 13);
            this.labelControl_UpDate.TabIndex = 47;
            this.labelControl_UpDate.Text = "منتهی به تاریخ :";
            // 
            // dateEdit_UpDate
            // 
            this.dateEdit_UpDate.EditValue = null;
            this.dateEdit_UpDate.Location = new System.Drawing.Point(237, 169);
            this.dateEdit_UpDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_UpDate.Name = "dateEdit_UpDate";
            this.dateEdit_UpDate.Wellenia_ActivePlusMultiKeys = false;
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
            this.dateEdit_UpDate.Properties.Wellenia_CheckDateOnLeave = false;
            this.dateEdit_UpDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_UpDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_UpDate.TabIndex = 46;
            // 
            // stiReport_TarazNameh
            // 
            this.stiReport_TarazNameh.CookieContainer = null;
            this.stiReport_TarazNameh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_TarazNameh.Key = "e39c652f4b3d4dc9a7d7cb5d5f04a6b3";
            this.stiReport_TarazNameh.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_TarazNameh.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_TarazNameh.ReportAlias = "Report";
            this.stiReport_TarazNameh.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_TarazNameh.ReportGuid = "8fa687b6ad4e49af89158180c3448c28";
            this.stiReport_TarazNameh.ReportName = "Report";
            this.stiReport_TarazNameh.ReportSource = resources.GetString("stiReport_TarazNameh.ReportSource");
            this.stiReport_TarazNameh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_TarazNameh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_TarazNameh.StoreImagesInResources = true;
            this.stiReport_TarazNameh.UseProgressInThread = false;
            // 
            // tarazNameh_DataSet1
            // 
            this.tarazNameh_DataSet1.DataSetName = "جدول اطلاعات";
            this.tarazNameh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.tarazNameh_DataSet1;
            this.stiReportDataSource3.Name = "جدول اطلاعات";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.tarazNameh_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.EditValue = "0";
            this.progressBarControl1.Location = new System.Drawing.Point(11, 203);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Wellenia_ActivePlusMultiKeys = true;
            this.progressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBarControl1.ShowProgressInTaskBar = true;
            this.progressBarControl1.Size = new System.Drawing.Size(585, 20);
            this.progressBarControl1.TabIndex = 4;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.tarazNameh_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(164, 119);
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
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 79;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(473, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 78;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // comboBoxEdit_SoodType
            // 
            this.comboBoxEdit_SoodType.Location = new System.Drawing.Point(164, 145);
            this.comboBoxEdit_SoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SoodType.Name = "comboBoxEdit_SoodType";
            this.comboBoxEdit_SoodType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SoodType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_SoodType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_SoodType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SoodType.Properties.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "           FIFO             "});
            this.comboBoxEdit_SoodType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SoodType.Size = new System.Drawing.Size(159, 20);
            this.comboBoxEdit_SoodType.TabIndex = 81;
            // 
            // labelControl_SoodType
            // 
            this.labelControl_SoodType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SoodType.Appearance.Options.UseFont = true;
            this.labelControl_SoodType.Location = new System.Drawing.Point(328, 147);
            this.labelControl_SoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SoodType.Name = "labelControl_SoodType";
            this.labelControl_SoodType.Size = new System.Drawing.Size(205, 13);
            this.labelControl_SoodType.TabIndex = 80;
            this.labelControl_SoodType.Text = "محاسبه سود و موجودی پایان دوره بر اساس :";
            // 
            // TarazNameh_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 367);
            this.Name = "TarazNameh_PreviewReport";
            this.Text = "TarazNameh_PreviewReport";
            this.Load += new System.EventHandler(this.TarazNameh_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazNameh_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SoodType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Methods
    }
}
