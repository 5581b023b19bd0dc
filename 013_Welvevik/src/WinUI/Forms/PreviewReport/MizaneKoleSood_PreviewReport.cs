/*
 * Builds a profit report for a chosen date range. A BackgroundWorker values the stock held before
 * the start date and the stock held up to the end date under one of three price rules: last
 * purchase price, average purchase price or FIFO. It then sums ledger groups into sales,
 * purchases, income and expense figures. The confirm button sets IsAve, _FIFO, StartDate and
 * EndDate before it starts the worker, and DoWork reads only those fields. DoWork writes its
 * results into shared decimal fields, which RunWorkerCompleted copies into Stimulsoft report
 * variables before previewing or printing. Direct-print, printer name and copy count are stored
 * per machine, keyed by the host name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Net;
using System.ComponentModel;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Welvevik.MODEL.DTO;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Adds the costing combo, date range controls, progress bar and built-in report to the base
    /// preview form. The printer panel, direct-print check box, copy spinner, buttons and tab page
    /// are not declared in this class, so they come from MyBase_PreviewReport.
    /// </summary>
    public class MizaneKoleSood_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers are created once in the constructor and reused by every run.
        /// m_CommonDA converts the Shamsi date strings to DateTime and back for every query and
        /// where-clause built below.
        /// </summary>
        private CommonDA m_CommonDA;
        private SanadDA m_SanadDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SarfaslDA m_SarfaslDA;
        private InvoiceDA m_InvoiceDA;
        private ProductDA m_ProductDA;
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Range bounds held as Shamsi date text and parsed again by ShamsiToMiladi at each query.
        /// The opening pass reads kardex rows with InvoiceDate strictly before StartDate. The
        /// closing pass reads rows on or before EndDate, so movements on EndDate count in the
        /// closing stock.
        /// </summary>
        private string StartDate;
        private string EndDate;
        /// <summary>
        /// Costing choice read by DoWork. _FIFO is tested first, so IsAve only matters when _FIFO
        /// is false. The FIFO case of the click handler never assigns IsAve, so IsAve keeps the
        /// value from the previous run, which has no effect on that branch.
        /// </summary>
        private bool IsAve ;
        private bool _FIFO;
        /// <summary>
        /// Ceiling for the progress display, read by ProgressChanged. DoWork sets it to twice the
        /// pair count because each product/warehouse pair is visited once for the opening value and
        /// once for the closing value. It drops to the plain count when the opening pass is
        /// skipped.
        /// </summary>
        private int _MaxProgress;
        /// <summary>
        /// Value of stock held before StartDate, summed over all product/warehouse pairs and
        /// rounded before it reaches the report variable FirstDoreh.
        /// </summary>
        private decimal FirstDoreh;
        /// <summary>
        /// Value of stock held up to and including EndDate, built the same way as FirstDoreh and
        /// reported as FirstDorehEnd.
        /// </summary>
        private decimal FirstDorehEnd;
        /// <summary>
        /// Scratch quantity: the running balance at the last kardex row of the pair being valued.
        /// Each pair overwrites it, and it is never sent to the report; EndMojodi plays the same
        /// role in the closing pass.
        /// </summary>
        private decimal FirstMojodi;
        private decimal EndMojodi;
        /// <summary>
        /// Scratch unit price for the pair being valued in last-price mode, filled by
        /// RetLastPurchasePriceForSoodLIFO.
        /// </summary>
        private decimal _LastPrice;

        /// <summary>
        /// Ledger totals for the range, each a net of several Sarfasl group sums computed at the
        /// end of DoWork. Each is passed to the report under a variable of the same name.
        /// </summary>
        private decimal KoleForosh;
        private decimal KoleKharid;
        private decimal Daramad;
        private decimal Hazineh;

        private DateTime m_operationStart;
        /// <summary>
        /// The constructor creates one instance, and every confirm click replaces it with a fresh
        /// one. FormClosed cancels whichever instance is current.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private StiUserReportDA m_StiUserReportDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_SoodType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SoodType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_DateRange;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartDate;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        /// <summary>
        /// Built-in report layout loaded from resources in InitializeComponent. It is used whenever
        /// no per-machine user design is selected.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_MizaneKoleSood;

        /// <summary>
        /// Setting names under which this form's per-machine choices are saved. The constructor
        /// reads them and the check box, printer button and spinner handlers write them back.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Display text of the chosen costing rule, captured at click time so the report's SoodType
        /// variable names the rule that was actually used.
        /// </summary>
        private string _ReortSubTilte = "";

        /// <summary>
        /// Creates the data helpers and a first worker, then restores saved choices. Defaults are
        /// costing index 0, the whole-period range, start date set to the date of the document with
        /// id 1, and end date set to now.
        /// </summary>
        public MizaneKoleSood_PreviewReport()
        {
            // Must run first, because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            m_InvoiceDA = new InvoiceDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SarfaslDA = new SarfaslDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.Text = "نمایش سود خالص";

            // WorkerReportsProgress must be true or ReportProgress throws
            // InvalidOperationException. WorkerSupportsCancellation is what lets FormClosed call
            // CancelAsync without an exception.
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            // Selecting index 0 here raises no advice message, because
            // comboBoxEdit_SoodType_EditValueChanged only reacts to index 1.
            comboBoxEdit_SoodType.SelectedIndex = 0;
            // The date of document id 1 is the same anchor that DoWork compares against to decide
            // whether stored stock figures replace the kardex replay.
            DateTime _FirstSanadDate = m_SanadDA.GetSanadDateBySanadId(1);
            dateEdit_StartDate.EditValue = _FirstSanadDate;
            dateEdit_EndDate.EditValue = DateTime.Now;
            radioGroup_DateRange.SelectedIndex = 0;
            myDirectPrintKey = "MizaneKoleSoodDirectPrint";
            // Settings are keyed by the host name, trimmed and lower-cased. UpdateBool and
            // UpdateString in the handlers use the same normalisation, so reads and writes hit the
            // same entry.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            // The button caption follows the direct-print flag, reading print when it is checked
            // and preview otherwise. checkEdit_DirectPrint_CheckedChanged repeats this rule.
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            mydefaultPrinterName = "DefaultMizaneKoleSoodPrinterName";
            // The printer saved for this report wins. If that entry is an empty string, the
            // machine-wide DefaultPrinterName entry is used instead.
            string strprinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (strprinterName == "")
                strprinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = strprinterName;
            myFewPrintKey = "MizaneKoleSoodFewPrint";
            // Copy count comes from the print-setting table under myFewPrintKey. A stored 0, for
            // example when nothing has been saved yet, is shown as 1.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;
        }

        /// <summary>
        /// Keeps the progress bar hidden until a run starts and applies environment switches from
        /// HomePageForm and SplashForm.
        /// </summary>
        private void MizaneKoleSood_PreviewReport_Load(object sender, EventArgs e)
        {
            progressBarControl1.Visible = false;
            progressBarControl1.Update();
            m_operationStart = DateTime.Now;
            string tagcode = HomePageForm.TAG_CODE;
            // When TAG_CODE is "10" the form is locked to the whole-period range. The second radio
            // item and both date editors are disabled, so the user cannot pick a custom range.
            if (tagcode == "10")
            {
                radioGroup_DateRange.Properties.Items[1].Enabled = false;
                dateEdit_StartDate.Enabled = false;
                dateEdit_EndDate.Enabled = false;
            }

            // Hides the advanced-design button when SplashForm.UseForMaliatShowing is true. The
            // Ctrl+Z handler can still toggle it back.
            if (SplashForm.UseForMaliatShowing == true)
                this.simpleButton_AdvancedForm.Visible = false;
            // The form stays on top when _Kit contains "TopMost" at an index greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }

        /// <summary>
        /// The date editors are editable only for the custom range, which is index 1. Index 0
        /// covers the whole period and takes its dates at click time instead.
        /// </summary>
        private void radioGroup_DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_StartDate.Enabled = (radioGroup_DateRange.SelectedIndex == 1);
            dateEdit_EndDate.Enabled = (radioGroup_DateRange.SelectedIndex == 1);

        }
        /// <summary>
        /// Values stock from stored per-warehouse figures without reading the kardex. Opening is
        /// the sum of FirstExist × FirstPurchasePrice and closing is the sum of Exist ×
        /// AvePurchasePrice. Example: pairs (FirstExist 10 at 50, Exist 4 at 55) and (FirstExist 0
        /// at 80, Exist 6 at 82) give 500 and 220 + 492 = 712. Both outs start at 0 and are
        /// returned unrounded.
        /// </summary>
        private void GetFirstDorehEndDorehByAvePrice(out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;
            // Uses the same filter as the pair lists in DoWork, which excludes rows whose model is
            // '#*Not_Article*#', so both ways of valuing cover the same pairs.
            List<ProductId_AnbarIdDTO> _Product_AnbarList = m_Product_AnbarDA.FindAnbarIdProductIdListDTO(" where ( model <> '#*Not_Article*#')  " );
            for (int i = 0; i < _Product_AnbarList.Count; i++)
            {
                int _AnbarId = _Product_AnbarList[i].AnbarId;
                int _ProductId = _Product_AnbarList[i].ProductId;
                // Makes one extra query per pair to load the stored quantities and prices.
                Product_AnbarCustom1DATA _Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);
                _FirstDoreh += ((_Product_Anbar.FirstExist * _Product_Anbar.FirstPurchasePrice));
                _FirstDorehEnd += ((_Product_Anbar.Exist * _Product_Anbar.AvePurchasePrice));
            }

        }

        /// <summary>
        /// Same as GetFirstDorehEndDorehByAvePrice for the opening value. The closing value instead
        /// multiplies Exist by PurchasePrice rather than AvePurchasePrice.
        /// </summary>
        private void GetFirstDorehEndDorehByLastKharidPrice(out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;
            List<ProductId_AnbarIdDTO> _Product_AnbarList = m_Product_AnbarDA.FindAnbarIdProductIdListDTO(" where ( model <> '#*Not_Article*#')  " );
            for (int i = 0; i < _Product_AnbarList.Count; i++)
            {
                int _AnbarId = _Product_AnbarList[i].AnbarId;
                int _ProductId = _Product_AnbarList[i].ProductId;
                Product_AnbarCustom1DATA _Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(_AnbarId, _ProductId);
                _FirstDoreh += ((_Product_Anbar.FirstExist * _Product_Anbar.FirstPurchasePrice));
                _FirstDorehEnd += ((_Product_Anbar.Exist * _Product_Anbar.PurchasePrice));
            }
        }
        /// <summary>
        /// Runs on the worker thread and fills the shared result fields. It has three branches:
        /// average price (_FIFO false, IsAve true), last purchase price (both false) and FIFO. Each
        /// branch replays kardex quantities per pair to get an opening and a closing balance,
        /// values them with its price rule, and then computes the same ledger sums.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_FIFO == false)
            {
                if (IsAve)
                {
                    // Document id 1 supplies the cut-off date. A start or end date on or before
                    // that document's date takes stored figures from
                    // GetFirstDorehEndDorehByAvePrice instead of replaying the kardex.
                    SanadDATA sdt = m_SanadDA.GetSanadWithoutDetailsById(1);
                    FirstDoreh = 0;
                    FirstDorehEnd = 0;
                    FirstMojodi = 0;
                    EndMojodi = 0;
                    decimal _AvePurchasePrice = 0;
                    ProductKardexTedadi_DataSet mydataSet = new ProductKardexTedadi_DataSet();
                    List<ProductId_AnbarIdDTO> _Product_AnbarList = m_Product_AnbarDA.FindAnbarIdProductIdListDTO(" where ( model <> '#*Not_Article*#') ");
                    // Each pair is visited twice, once per pass, so progress counts up to twice
                    // the pair count.
                    _MaxProgress = _Product_AnbarList.Count * 2;
                    int i = 0;
                    // Records that the opening pass was skipped, so the closing pass can shrink
                    // the progress ceiling.
                    Boolean _NeedForChangeMaxProgress = false;
                    // This shortcut gives both values from stored figures. Math.Round on a decimal
                    // rounds to even, so 12.5 becomes 12 and 13.5 becomes 14. The closing value
                    // set here is discarded at the reset below unless EndDate also falls on or
                    // before the cut-off.
                    if (m_CommonDA.ShamsiToMiladi(StartDate) <= sdt.SanadDate)
                    {
                        GetFirstDorehEndDorehByAvePrice(out FirstDoreh, out FirstDorehEnd);
                        FirstDoreh = Math.Round(FirstDoreh);
                        FirstDorehEnd = Math.Round(FirstDorehEnd);
                        _NeedForChangeMaxProgress = true;
                    }

                    else
                    {

                        // i keeps the last opening index reached, so the closing pass can continue
                        // the progress count from there.
                        for (int j = 0; j < _Product_AnbarList.Count; j++)
                        {
                            i = j;
                            // Checked once per pair. After CancelAsync the loop stops at the next
                            // pair and the closing loop stops at its first check, but the ledger
                            // sums below still run before the worker finishes.
                            if (backgroundWorker1.CancellationPending == true)
                            {
                                e.Cancel = true;
                                break;

                            }
                            // Passes the pair index rather than a percentage. ProgressChanged
                            // compares it with _MaxProgress.
                            backgroundWorker1.ReportProgress(i);
                            int _AnbarId = _Product_AnbarList[j].AnbarId;
                            int _ProductId = _Product_AnbarList[j].ProductId;
                            // Supplies FirstExist, the pair's starting quantity, and
                            // TheProduct.FirstPurchasePrice, the fallback price when the pair has
                            // no kardex rows.
                            Product_AnbarDATA _Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                            // A fresh dataset per pair, so rows from the previous pair never reach
                            // this pair's running balance.
                            mydataSet = new ProductKardexTedadi_DataSet();
                            // Each pair opens and disposes its own connection through the using
                            // blocks.
                            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Connection = con;
                                    cmd.CommandType = CommandType.Text;
                                    // Mandeh is selected as a literal 0.0 placeholder and is
                                    // filled in below with the running balance.
                                    cmd.CommandText = @"SELECT   AnbarId, ProductId,  Varedeh  , Sadereh , 0.0 AS Mandeh ";
                                    // The area-aware kardex view is chosen when _Kit contains
                                    // "ProductArea" at an index greater than zero; otherwise the
                                    // plain ProductKardexAll view is used.
                                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                    else
                                        cmd.CommandText += @" FROM         dbo.ProductKardexAll ";

                                    // Keeps rows with ExpenseCenterId 0 for this pair and dated
                                    // strictly before StartDate. Ordering by date and then
                                    // TimeUser makes the running balance follow the order in which
                                    // the movements happened.
                                    cmd.CommandText += @" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId = @AnbarId) AND ( ProductId = @ProductId) AND( InvoiceDate < @InvoiceDate) ";

                                    cmd.CommandText += @" ORDER BY AnbarId, ProductId, InvoiceDate, TimeUser";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                                    // The date is sent as invariant yyyy/MM/dd text, so the
                                    // parameter value does not depend on the machine's culture.
                                    cmd.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                    try
                                    {
                                        con.Open();
                                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                        {
                                            da.SelectCommand = cmd;
                                            // A CommandTimeout of 0 lets the query run without a
                                            // time limit, since long kardex histories can take a
                                            // while.
                                            da.SelectCommand.CommandTimeout = 0;
                                            da.Fill(mydataSet, "اطلاعات فاکتور");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                         MessageBoxDefaultButton.Button1);
                                    }
                                }

                            }

                            //وروديه /خروجيه 

                            int rowscount = mydataSet.Tables["اطلاعات فاکتور"].Rows.Count;
                            // Exactly one of three paths values each pair. No rows means
                            // FirstExist × FirstPurchasePrice. One row uses the block at rowscount
                            // == 1. Two or more rows use the last iteration of the loop. Row 0's
                            // balance starts from FirstExist, so the stored starting quantity is
                            // counted once.
                            if (rowscount == 0)
                                FirstDoreh += (_Product_Anbar.FirstExist * _Product_Anbar.TheProduct.FirstPurchasePrice);
                            else
                                mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] =
                              (_Product_Anbar.FirstExist + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                            // Running balance, where each row adds its Varedeh and subtracts its
                            // Sadereh from the previous Mandeh. Example: FirstExist 10 with rows
                            // (5 in, 3 out) and (0 in, 4 out) gives 12 and then 8. The loop starts
                            // at 1 because row 0 was set from FirstExist above.
                            for (int m = 1; m < mydataSet.Tables["اطلاعات فاکتور"].Rows.Count; m++)
                            {
                                mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"] =
                                    (Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]) + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Sadereh"])).ToString();

                                // Only the last row's balance is valued, since that is the
                                // quantity held just before StartDate.
                                if (m == mydataSet.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                {
                                    FirstMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"]);
                                    decimal firstExist = _Product_Anbar.FirstExist;
                                    decimal firstPurchasePrice = _Product_Anbar.TheProduct.FirstPurchasePrice;
                                    // The average price is taken as of the day before StartDate,
                                    // which matches the strict InvoiceDate < StartDate filter on
                                    // quantities.
                                    _AvePurchasePrice =
                                    m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(_ProductId,
                                        firstExist, firstPurchasePrice,
                                    m_CommonDA.ShamsiToMiladi(StartDate).AddDays(-1));
                                    FirstDoreh += (FirstMojodi * _AvePurchasePrice);
                                }
                            }
                            // With a single row the loop above does not execute, because it starts
                            // at 1, so that row's balance is valued here.
                            if (rowscount == 1)
                            {
                                FirstMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                                decimal firstExist = _Product_Anbar.FirstExist;
                                decimal firstPurchasePrice = _Product_Anbar.TheProduct.FirstPurchasePrice;
                                _AvePurchasePrice =
                                    m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(_ProductId, firstExist
                                    , firstPurchasePrice,
                                 m_CommonDA.ShamsiToMiladi(StartDate).AddDays(-1));
                                FirstDoreh += (FirstMojodi * _AvePurchasePrice);
                            }

                        }
                    }
                    // Reset so the closing value is built only by the branch below. This discards
                    // any closing figure the opening shortcut produced.
                    FirstDorehEnd = 0;
                    // When EndDate is also on or before the cut-off, both values come from stored
                    // figures. This call overwrites FirstDoreh as well.
                    if (m_CommonDA.ShamsiToMiladi(EndDate) <= sdt.SanadDate)
                    {
                        GetFirstDorehEndDorehByAvePrice(out FirstDoreh, out FirstDorehEnd);
                        FirstDoreh = Math.Round(FirstDoreh);
                        FirstDorehEnd = Math.Round(FirstDorehEnd);
                    }
                    else
                    {
                        // A skipped opening pass leaves i at 0, so the closing loop reports 0
                        // through count − 1. The ceiling is lowered to match that.
                        if (_NeedForChangeMaxProgress == true)
                        {
                            //چنانچه تاریخ شروع بعد از تاریخ تعدیل بود 
                            //عمل محاسبه سود یکدفعه دیگر از ابتدا انجام می شود
                            //لذا
                            _MaxProgress = _Product_AnbarList.Count;
                        }

                        // Closing pass. It reports i + j, so with 50 pairs the opening pass
                        // reports 0 to 49, this pass reports 49 to 98, and the ceiling is 100.
                        for (int j = 0; j < _Product_AnbarList.Count; j++)
                        {
                            if (backgroundWorker1.CancellationPending == true)
                            {
                                e.Cancel = true;
                                break;

                            }
                            backgroundWorker1.ReportProgress(i + j);
                            int _AnbarId = _Product_AnbarList[j].AnbarId;
                            int _ProductId = _Product_AnbarList[j].ProductId;
                            Product_AnbarDATA _Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                            mydataSet = new ProductKardexTedadi_DataSet();
                            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Connection = con;
                                    cmd.CommandType = CommandType.Text;

                                    // InvoiceDate is selected here but never read; the balance
                                    // uses Varedeh and Sadereh only.
                                    cmd.CommandText = @"SELECT   AnbarId, ProductId, InvoiceDate, Varedeh, Sadereh, 0.0 AS Mandeh ";

                                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                    else
                                        cmd.CommandText += @" FROM         dbo.ProductKardexAll ";

                                    // Rows on or before EndDate are included, so movements dated
                                    // on the last day count in the closing stock.
                                    cmd.CommandText += @" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId= @ProductId) AND( InvoiceDate <= @InvoiceDate) ";
                                    cmd.CommandText += @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser ";

                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                                    cmd.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                    try
                                    {
                                        con.Open();
                                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                        {
                                            da.SelectCommand = cmd;
                                            da.SelectCommand.CommandTimeout = 0;
                                            da.Fill(mydataSet, "اطلاعات فاکتور");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            //وروديه /خروجيه 

                            int rowscount = mydataSet.Tables["اطلاعات فاکتور"].Rows.Count;

                            // A pair with no movements up to EndDate is valued at its starting
                            // quantity and first purchase price.
                            if (rowscount == 0)
                                FirstDorehEnd += (_Product_Anbar.FirstExist * _Product_Anbar.TheProduct.FirstPurchasePrice);
                            else
                                mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] =
                              (_Product_Anbar.FirstExist + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                            for (int m = 1; m < mydataSet.Tables["اطلاعات فاکتور"].Rows.Count; m++)
                            {
                                mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"] =
                                    (Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]) + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Sadereh"])).ToString();
                                if (m == mydataSet.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                {
                                    EndMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"]);
                                    decimal firstExist = _Product_Anbar.FirstExist;
                                    decimal firstPurchasePrice = _Product_Anbar.TheProduct.FirstPurchasePrice;
                                    // Unlike the opening pass, the average is taken as of EndDate
                                    // itself, in line with the inclusive EndDate filter.
                                    _AvePurchasePrice =
                                        m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(_ProductId, firstExist, firstPurchasePrice,
                                     m_CommonDA.ShamsiToMiladi(EndDate));
                                    FirstDorehEnd += (EndMojodi * _AvePurchasePrice);
                                }
                            }
                            if (rowscount == 1)
                            {
                                EndMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                                decimal firstExist = _Product_Anbar.FirstExist;
                                decimal firstPurchasePrice = _Product_Anbar.TheProduct.FirstPurchasePrice;
                                _AvePurchasePrice =
                                    m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(_ProductId, firstExist, firstPurchasePrice,
                                 m_CommonDA.ShamsiToMiladi(EndDate));
                                FirstDorehEnd += (EndMojodi * _AvePurchasePrice);
                            }
                        }
                    }
                    // The last dataset is dropped before the ledger sums. Each pair already
                    // replaced it in turn.
                    mydataSet = null;

                    // Rounds both values, halves to even. Values that the shortcut already rounded
                    // stay unchanged.
                    FirstDoreh = Math.Round(FirstDoreh);
                    FirstDorehEnd = Math.Round(FirstDorehEnd);
                    // KoleForosh is SumBesBedOfSafasl for GroupsId 9 with Eccense_GroupId 2, minus
                    // SumBedBesOfSafasl for 11/1 and for 9/1. All three cover Sanad dates from
                    // StartDate to EndDate inclusive. Example: 1,000,000 − 30,000 − 20,000 =
                    // 950,000.
                    KoleForosh = 0;
                    decimal kolebesofasl9bed1 = 0;
                    decimal kolebesofasl9bes2 = 0;
                    KoleForosh = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    kolebesofasl9bed1 = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    kolebesofasl9bes2 = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    KoleForosh = KoleForosh - kolebesofasl9bed1 - kolebesofasl9bes2;

                    // KoleKharid is SumBedBesOfSafasl for GroupsId 8 with Eccense_GroupId 1, minus
                    // SumBesBedOfSafasl for 10/2 and for 8/2, over the same inclusive date range.
                    KoleKharid = 0;
                    decimal kolebesofasl8bes1 = 0;
                    decimal kolebesofasl8bes2 = 0;
                    KoleKharid = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    kolebesofasl8bes1 = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2) AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    kolebesofasl8bes2 = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    KoleKharid = KoleKharid - kolebesofasl8bes1 - kolebesofasl8bes2;

                    // Daramad sums GroupsId 7 through SumBesBedOfSafasl and Hazineh sums GroupsId
                    // 6 through SumBedBesOfSafasl. Neither filters on Eccense_GroupId.
                    Daramad = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 7)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    Hazineh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 6)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    // If the setting MHazinehSarfaslVasetehId holds a positive id, that account's
                    // net for the range is taken out of Hazineh as an absolute value. Example:
                    // Hazineh 500,000 with an account net of −80,000 gives 420,000. A value of 0
                    // or less skips the step.
                    int m_MHazinehSarfaslVasetehId = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                    if (m_MHazinehSarfaslVasetehId > 0)
                    {
                        SarfaslDATA _Sarfasl = m_SarfaslDA.GetByIdByDapper(m_MHazinehSarfaslVasetehId );
                        // The account is matched by its Col_Code, Moien_Code and Tafzili_Code on
                        // the detail lines, not by its id.
                        decimal khalesarfasl = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + _Sarfasl.Col_Code + @"') AND (dbo.SanadDetail.Moien_Code = '" + _Sarfasl.Moien_Code + @"') AND (dbo.SanadDetail.Tafzili_Code = '" + _Sarfasl.Tafzili_Code + @"') AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                        Hazineh -= Math.Abs(khalesarfasl);
                    }

                }
                else
                {
                    // Last-purchase-price branch. Unlike the other two branches it has no cut-off
                    // shortcut, so it always replays the kardex for every pair in both passes, and
                    // prices come from RetLastPurchasePriceForSoodLIFO.
                    SanadDATA sdt = m_SanadDA.GetSanadWithoutDetailsById(1);
                    FirstDoreh = 0;
                    FirstDorehEnd = 0;
                    FirstMojodi = 0;
                    EndMojodi = 0;
                    _LastPrice = 0;
                    ProductKardexTedadi_DataSet mydataSet = new ProductKardexTedadi_DataSet();
                    List<ProductId_AnbarIdDTO> _Product_AnbarList = m_Product_AnbarDA.FindAnbarIdProductIdListDTO(" where ( model <> '#*Not_Article*#')  ");
                    // Both passes always run here, so the ceiling of twice the pair count always
                    // holds.
                    _MaxProgress = _Product_AnbarList.Count * 2;
                    int i = 0;

                    // The opening pass mirrors the average branch: strictly before StartDate, the
                    // same row cases, and i kept for progress.
                    for (int j = 0; j < _Product_AnbarList.Count; j++)
                    {
                        i = j;
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            e.Cancel = true;
                            break;

                        }
                        backgroundWorker1.ReportProgress(i);
                        int _AnbarId = _Product_AnbarList[j].AnbarId;
                        int _ProductId = _Product_AnbarList[j].ProductId;
                        Product_AnbarDATA _Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        mydataSet = new ProductKardexTedadi_DataSet();
                        using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = con;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = @"SELECT   AnbarId, ProductId, Varedeh, Sadereh, 0.0 AS Mandeh ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                    cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                else
                                    cmd.CommandText += @" FROM         dbo.ProductKardexAll ";

                                cmd.CommandText += @" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId= @ProductId) AND( InvoiceDate < @InvoiceDate) ";
                                cmd.CommandText += @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                                cmd.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                try
                                {
                                    con.Open();
                                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                    {
                                        da.SelectCommand = cmd;
                                        da.SelectCommand.CommandTimeout = 0;
                                        da.Fill(mydataSet, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        //وروديه /خروجيه 

                        int rowscount = mydataSet.Tables["اطلاعات فاکتور"].Rows.Count;
                        if (rowscount == 0)
                            FirstDoreh += (_Product_Anbar.FirstExist * _Product_Anbar.TheProduct.FirstPurchasePrice);
                        else
                            mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] =
                          (_Product_Anbar.FirstExist + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                        for (int m = 1; m < mydataSet.Tables["اطلاعات فاکتور"].Rows.Count; m++)
                        {
                            mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"] =
                                (Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]) + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Sadereh"])).ToString();
                            if (m == mydataSet.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                            {
                                FirstMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"]);
                                // The price lookup includes purchase invoices dated on StartDate
                                // itself, while the quantity above stops the day before.
                                _LastPrice = RetLastPurchasePriceForSoodLIFO(_ProductId, StartDate);
                                FirstDoreh += (FirstMojodi * _LastPrice);
                            }
                        }
                        if (rowscount == 1)
                        {
                            FirstMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                            _LastPrice = RetLastPurchasePriceForSoodLIFO(_ProductId, StartDate);
                            FirstDoreh += (FirstMojodi * _LastPrice);
                        }

                    }
                    // Closing pass. It reports i + j, so it continues the progress count after the
                    // opening pass.
                    FirstDorehEnd = 0;

                    for (int j = 0; j < _Product_AnbarList.Count; j++)
                    {
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            e.Cancel = true;
                            break;

                        }
                        backgroundWorker1.ReportProgress(i + j);
                        int _AnbarId = _Product_AnbarList[j].AnbarId;
                        int _ProductId = _Product_AnbarList[j].ProductId;
                        Product_AnbarDATA _Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        mydataSet = new ProductKardexTedadi_DataSet();
                        using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = con;
                                cmd.CommandType = CommandType.Text;

                                cmd.CommandText = @"SELECT   AnbarId, ProductId, InvoiceDate, Varedeh, Sadereh, 0.0 AS Mandeh ";

                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                    cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                else
                                    cmd.CommandText += @" FROM         dbo.ProductKardexAll ";

                                cmd.CommandText += @" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId= @ProductId) AND( InvoiceDate <= @InvoiceDate) ";
                                cmd.CommandText += @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                                cmd.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                try
                                {
                                    con.Open();
                                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                    {
                                        da.SelectCommand = cmd;
                                        da.SelectCommand.CommandTimeout = 0;
                                        da.Fill(mydataSet, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        //وروديه /خروجيه 

                        int rowscount = mydataSet.Tables["اطلاعات فاکتور"].Rows.Count;

                        if (rowscount == 0)
                            FirstDorehEnd += (_Product_Anbar.FirstExist * _Product_Anbar.TheProduct.FirstPurchasePrice);
                        else
                            mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] =
                          (_Product_Anbar.FirstExist + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                        for (int m = 1; m < mydataSet.Tables["اطلاعات فاکتور"].Rows.Count; m++)
                        {
                            mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"] =
                                (Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]) + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Sadereh"])).ToString();
                            if (m == mydataSet.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                            {
                                EndMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"]);
                                // The last purchase price on or before EndDate values the closing
                                // balance of this pair.
                                _LastPrice = RetLastPurchasePriceForSoodLIFO(_ProductId, EndDate);
                                FirstDorehEnd += (EndMojodi * _LastPrice);
                            }
                        }
                        if (rowscount == 1)
                        {
                            EndMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                            _LastPrice = RetLastPurchasePriceForSoodLIFO(_ProductId, EndDate);
                            FirstDorehEnd += (EndMojodi * _LastPrice);
                        }
                    }
                    mydataSet = null;
                    // Halves round to even, as in the other branches.
                    FirstDoreh = Math.Round(FirstDoreh);
                    FirstDorehEnd = Math.Round(FirstDorehEnd);

                    // These ledger sums repeat the average branch's groups and signs exactly. The
                    // three copies must stay in step when a group changes.
                    KoleForosh = 0;
                    decimal kolebesofasl9bed1 = 0;
                    decimal kolebesofasl9bes2 = 0;
                    KoleForosh = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    kolebesofasl9bed1 = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    kolebesofasl9bes2 = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    KoleForosh = KoleForosh - kolebesofasl9bed1 - kolebesofasl9bes2;

                    KoleKharid = 0;
                    decimal kolebesofasl8bes1 = 0;
                    decimal kolebesofasl8bes2 = 0;
                    KoleKharid = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    kolebesofasl8bes1 = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2) AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    kolebesofasl8bes2 = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    KoleKharid = KoleKharid - kolebesofasl8bes1 - kolebesofasl8bes2;

                    Daramad = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 7)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    Hazineh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 6)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    int m_MHazinehSarfaslVasetehId = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                    if (m_MHazinehSarfaslVasetehId > 0)
                    {
                        SarfaslDATA _Sarfasl = m_SarfaslDA.GetByIdByDapper(m_MHazinehSarfaslVasetehId);
                        decimal khalesarfasl = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + _Sarfasl.Col_Code + @"') AND (dbo.SanadDetail.Moien_Code = '" + _Sarfasl.Moien_Code + @"') AND (dbo.SanadDetail.Tafzili_Code = '" + _Sarfasl.Tafzili_Code + @"') AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                        Hazineh -= Math.Abs(khalesarfasl);
                    }
                }
            }
            else if ((_FIFO == true))
            {
                // FIFO branch. Its list entries carry AnbarId, ProductId, FirstExist and
                // FirstPurchasePrice directly, so it makes no per-pair Product_Anbar lookup.
                // Quantities are replayed from the kardex as elsewhere, then valued by consuming
                // purchase invoice lines.
                FirstDoreh = 0;
                FirstDorehEnd = 0;
                FirstMojodi = 0;
                EndMojodi = 0;
                _LastPrice = 0;
                SanadDATA sdt = m_SanadDA.GetSanadWithoutDetailsById(1);
                ProductKardexTedadi_DataSet mydataSet = new ProductKardexTedadi_DataSet();
                // One entry per product and warehouse, excluding products whose model is
                // '#*Not_Article*#'.
                List<ProductPriceForNextYearDTO> _ProductList = m_Product_AnbarDA.FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");
                _MaxProgress = _ProductList.Count * 2;
                int I = 0;
                Boolean _NeedForChangeMaxProgress = false;
                // Even in FIFO mode, a start date on or before the cut-off takes both values from
                // GetFirstDorehEndDorehByAvePrice.
                if (m_CommonDA.ShamsiToMiladi(StartDate) <= sdt.SanadDate)
                {
                    GetFirstDorehEndDorehByAvePrice(out FirstDoreh, out FirstDorehEnd);
                    FirstDoreh = Math.Round(FirstDoreh);
                    FirstDorehEnd = Math.Round(FirstDorehEnd);
                    _NeedForChangeMaxProgress = true;
                }
                else
                {
                    for (int i = 0; i < _ProductList.Count; i++)
                    {
                        I = i;
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            e.Cancel = true;
                            break;

                        }
                        backgroundWorker1.ReportProgress(I);
                        mydataSet = new ProductKardexTedadi_DataSet();
                        using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = con;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = @"SELECT   AnbarId, ProductId, Varedeh, Sadereh, 0.0 AS Mandeh ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                    cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                else
                                    cmd.CommandText += @" FROM         dbo.ProductKardexAll ";

                                cmd.CommandText += @" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId= @ProductId) AND( InvoiceDate < @InvoiceDate) ";
                                cmd.CommandText += @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@AnbarId", _ProductList[i].AnbarId);
                                cmd.Parameters.AddWithValue("@ProductId", _ProductList[i].ProductId);
                                cmd.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                try
                                {
                                    con.Open();
                                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                    {
                                        da.SelectCommand = cmd;
                                        da.SelectCommand.CommandTimeout = 0;
                                        da.Fill(mydataSet, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1);
                                }
                            }

                        }

                        //وروديه /خروجيه 

                        int rowscount = mydataSet.Tables["اطلاعات فاکتور"].Rows.Count;
                        // With no kardex rows, a starting quantity of 0 gives a balance of 0. A
                        // positive starting quantity with a positive first price gives FirstExist.
                        if ((rowscount == 0) && (_ProductList[i].FirstExist == 0))
                            FirstMojodi = 0;
                        else if ((rowscount == 0) && (_ProductList[i].FirstExist > 0) && (_ProductList[i].FirstPurchasePrice > 0))
                            FirstMojodi = (_ProductList[i].FirstExist);
                        // Row 0's balance starts from the entry's own FirstExist, just as the
                        // other branches start from Product_Anbar.FirstExist.
                        if (rowscount > 0)
                            mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] =
                          (_ProductList[i].FirstExist + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                        for (int m = 1; m < mydataSet.Tables["اطلاعات فاکتور"].Rows.Count; m++)
                        {
                            mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"] =
                                    (Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]) + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Sadereh"])).ToString();

                            if (m == mydataSet.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                            {
                                FirstMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"]);

                            }
                        }
                        if (rowscount == 1)
                        {
                            FirstMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);

                        }
                        // _unitFew is the quantity still to be priced. It shrinks as invoice lines
                        // are consumed.
                        decimal _unitFew = FirstMojodi;
                        // Purchase lines are fetched by product id only, not by warehouse, and
                        // only those dated strictly before StartDate.
                        string strwhere = " AND( dbo.Invoice.InvoiceDate <'" +
                                 m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ";
                        List<LastInvoiceKProductIdDTO> _LastInvoiceKProductIdDTOList = m_Product_AnbarDA.GetLastInvoiceKProductId(_ProductList[i].ProductId, strwhere);
                        // When there are no purchase lines, every unit is priced at
                        // FirstPurchasePrice.
                        if (_LastInvoiceKProductIdDTOList.Count == 0)
                            FirstDoreh += (_unitFew * _ProductList[i].FirstPurchasePrice);
                        else
                        {
                            // Consumes lines in list order at UnitPrice minus UnitDiscountValue.
                            // Example: 7 units with lines (5 at 100 less 10) and (4 at 120) add
                            // 450, then 2 × 120 = 240, and the loop breaks with _unitFew at −2.
                            for (int j = 0; j < _LastInvoiceKProductIdDTOList.Count; j++)
                            {
                                if (_unitFew >= _LastInvoiceKProductIdDTOList[j].UnitFew)
                                {
                                    _unitFew -= _LastInvoiceKProductIdDTOList[j].UnitFew;
                                    FirstDoreh += ((_LastInvoiceKProductIdDTOList[j].UnitFew * _LastInvoiceKProductIdDTOList[j].UnitPrice) - (_LastInvoiceKProductIdDTOList[j].UnitFew * _LastInvoiceKProductIdDTOList[j].UnitDiscountValue));

                                }
                                else
                                {
                                    FirstDoreh += ((_unitFew * _LastInvoiceKProductIdDTOList[j].UnitPrice) - (_unitFew * _LastInvoiceKProductIdDTOList[j].UnitDiscountValue));
                                    _unitFew -= _LastInvoiceKProductIdDTOList[j].UnitFew;
                                    break;
                                }
                            }
                            // Units left after every line is used are priced at
                            // FirstPurchasePrice. Example: 12 units against the same two lines
                            // leave 3, adding 3 × FirstPurchasePrice.
                            if (_unitFew > 0)
                                FirstDoreh += (_unitFew * _ProductList[i].FirstPurchasePrice);
                        }
                        mydataSet = null;

                    }
                }
                // Reset so the closing value is built only by the branch below.
                FirstDorehEnd = 0;

                if (m_CommonDA.ShamsiToMiladi(EndDate) <= sdt.SanadDate)
                {
                    GetFirstDorehEndDorehByAvePrice(out FirstDoreh, out FirstDorehEnd);
                    FirstDoreh = Math.Round(FirstDoreh);
                    FirstDorehEnd = Math.Round(FirstDorehEnd);
                }
                else
                {
                    if (_NeedForChangeMaxProgress == true)
                    {
                        //چنانچه تاریخ شروع بعد از تاریخ تعدیل بود 
                        //عمل محاسبه سود یکدفعه دیگر از ابتدا انجام می شود
                        //لذا
                        _MaxProgress = _ProductList.Count;
                    }

                    for (int i = 0; i < _ProductList.Count; i++)
                    {
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            e.Cancel = true;
                            break;

                        }
                        // Continues the progress count from the opening pass's last index.
                        backgroundWorker1.ReportProgress(I + i);
                        mydataSet = new ProductKardexTedadi_DataSet();
                        using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = con;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = @"SELECT   AnbarId, ProductId, InvoiceDate, Varedeh, Sadereh, 0.0 AS Mandeh ";

                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                    cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                else
                                    cmd.CommandText += @" FROM         dbo.ProductKardexAll ";

                                cmd.CommandText += @" where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId= @ProductId) AND( InvoiceDate <= @InvoiceDate) ";
                                cmd.CommandText += @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@AnbarId", _ProductList[i].AnbarId);
                                cmd.Parameters.AddWithValue("@ProductId", _ProductList[i].ProductId);
                                cmd.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                try
                                {
                                    con.Open();
                                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                    {
                                        da.SelectCommand = cmd;
                                        da.SelectCommand.CommandTimeout = 0;
                                        da.Fill(mydataSet, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        //وروديه /خروجيه 

                        int rowscount = mydataSet.Tables["اطلاعات فاکتور"].Rows.Count;

                        // Same zero-row rules as the opening pass, applied to the closing
                        // quantity.
                        if ((rowscount == 0) && (_ProductList[i].FirstExist == 0))
                            EndMojodi = 0;
                        else if ((rowscount == 0) && (_ProductList[i].FirstExist > 0) && (_ProductList[i].FirstPurchasePrice > 0))
                            EndMojodi = (_ProductList[i].FirstExist);
                        // Here Mandeh is stored as a decimal instead of text. Convert.ToDecimal
                        // reads either form in the loop below.
                        if (rowscount > 0)
                            mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] =
                          (_ProductList[i].FirstExist + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]));
                        for (int m = 1; m < mydataSet.Tables["اطلاعات فاکتور"].Rows.Count; m++)
                        {
                            mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"] =
                                    (Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]) + Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Varedeh"]) - Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Sadereh"]));
                            if (m == mydataSet.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                            {
                                EndMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"]);

                            }
                        }
                        if (rowscount == 1)
                        {
                            EndMojodi = Convert.ToDecimal(mydataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);

                        }
                        // The closing quantity is priced by the same invoice-layer walk as the
                        // opening one.
                        decimal _unitFew = EndMojodi;
                        // The closing walk includes purchase lines dated on EndDate, unlike the
                        // strict filter used for the opening value.
                        string strwhere = " AND( dbo.Invoice.InvoiceDate <='" +
                                 m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ";
                        List<LastInvoiceKProductIdDTO> _LastInvoiceKProductIdDTOList = m_Product_AnbarDA.GetLastInvoiceKProductId(_ProductList[i].ProductId, strwhere);
                        if (_LastInvoiceKProductIdDTOList.Count == 0)
                            FirstDorehEnd += (_unitFew * _ProductList[i].FirstPurchasePrice);
                        else
                        {
                            for (int j = 0; j < _LastInvoiceKProductIdDTOList.Count; j++)
                            {
                                if (_unitFew >= _LastInvoiceKProductIdDTOList[j].UnitFew)
                                {
                                    _unitFew -= _LastInvoiceKProductIdDTOList[j].UnitFew;
                                    FirstDorehEnd += ((_LastInvoiceKProductIdDTOList[j].UnitFew * _LastInvoiceKProductIdDTOList[j].UnitPrice) - (_LastInvoiceKProductIdDTOList[j].UnitFew * _LastInvoiceKProductIdDTOList[j].UnitDiscountValue));

                                }
                                else
                                {
                                    FirstDorehEnd += ((_unitFew * _LastInvoiceKProductIdDTOList[j].UnitPrice) - (_unitFew * _LastInvoiceKProductIdDTOList[j].UnitDiscountValue));
                                    _unitFew -= _LastInvoiceKProductIdDTOList[j].UnitFew;
                                    break;
                                }
                            }
                            if (_unitFew > 0)
                                FirstDorehEnd += (_unitFew * _ProductList[i].FirstPurchasePrice);
                        }
                        // The dataset reference is dropped after each product. The next iteration
                        // creates a new one.
                        mydataSet = null;

                    }
                }

                // FIFO ledger sums use the same groups and signs as the other branches, held in
                // their own fifo-suffixed locals.
                KoleForosh = 0;

                FirstDoreh = Math.Round(FirstDoreh);
                FirstDorehEnd = Math.Round(FirstDorehEnd);
                decimal kolebesofasl9bed1fifo = 0;
                decimal kolebesofasl9bes2fifo = 0;
                KoleForosh = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                kolebesofasl9bed1fifo = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                kolebesofasl9bes2fifo = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                KoleForosh = KoleForosh - kolebesofasl9bed1fifo - kolebesofasl9bes2fifo;

                KoleKharid = 0;
                decimal kolebesofasl8bes1fifo = 0;
                decimal kolebesofasl8bes2fifo = 0;
                KoleKharid = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                kolebesofasl8bes1fifo = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                kolebesofasl8bes2fifo = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                KoleKharid = KoleKharid - kolebesofasl8bes1fifo - kolebesofasl8bes2fifo;

                Daramad = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 7)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                Hazineh = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 6)  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                // Applies the same positive-id test for the MHazinehSarfaslVasetehId account as
                // the other branches.
                int m_MHazinehSarfaslVasetehId = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                if (m_MHazinehSarfaslVasetehId > 0)
                {
                    SarfaslDATA _Sarfasl = m_SarfaslDA.GetByIdByDapper(m_MHazinehSarfaslVasetehId);
                    decimal khalesarfasl = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + _Sarfasl.Col_Code + @"') AND (dbo.SanadDetail.Moien_Code = '" + _Sarfasl.Moien_Code + @"') AND (dbo.SanadDetail.Tafzili_Code = '" + _Sarfasl.Tafzili_Code + @"') AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    Hazineh -= Math.Abs(khalesarfasl);
                }
            }
        }
        /// <summary>
        /// Starts a run. Each case asks a Yes/No confirmation, and the custom range asks a second
        /// one. Answering No anywhere leaves the form unchanged and starts no work.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A fresh worker per click. RunWorkerCompleted disposes the previous one after a
            // successful run.
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            // Captured before the switch so the report shows the rule chosen on this click.
            _ReortSubTilte = comboBoxEdit_SoodType.Text;
            // The indexes follow the combo item order set in InitializeComponent: 0 is last
            // purchase price, 1 is average purchase price and 2 is FIFO.
            switch (comboBoxEdit_SoodType.SelectedIndex)
            {
                case 0: 
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Index 1 is the custom range taken from the two date editors. Index 0
                            // runs from document id 1's date to now.
                            if (radioGroup_DateRange.SelectedIndex == 1)
                            {
                                if (XtraMessageBox.Show("کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                           MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                        
                                    // Controls are disabled before the worker starts, so a second
                                    // click cannot begin another run. RunWorkerCompleted enables
                                    // them again.
                                    simpleButton_Taeed.Enabled = false;
                                    radioGroup_DateRange.Enabled = false;
                                    radioGroup_DateRange.Update();
                                    progressBarControl1.Visible = true;
                                    progressBarControl1.Update();
        
                                    // The editors' display text is stored as-is, and DoWork passes
                                    // it to ShamsiToMiladi at each query.
                                    StartDate = dateEdit_StartDate.Text;
                                    EndDate = dateEdit_EndDate.Text;
                                    // Both flags false selects the last-purchase-price branch of
                                    // DoWork.
                                    IsAve = false;
                                    _FIFO = false;
                                    // RunWorkerAsync on a busy worker throws
                                    // InvalidOperationException. The worker was just created, so
                                    // IsBusy is false here.
                                    if (backgroundWorker1.IsBusy != true)
                                    {
                                        backgroundWorker1.RunWorkerAsync();
                                    }
        
                                }

                            }
                            else
                            {
            
                                simpleButton_Taeed.Enabled = false;
                                radioGroup_DateRange.Enabled = false;
                                radioGroup_DateRange.Update();
                                progressBarControl1.Visible = true;
                                progressBarControl1.Update();
                                // The whole period is converted to Shamsi text, so DoWork handles
                                // both range modes the same way.
                                DateTime _FirstDetailsSanadDate = m_SanadDA.GetSanadDateBySanadId(1);
                                StartDate = m_CommonDA.MiladiToShamsi(_FirstDetailsSanadDate);
                                EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                IsAve = false;
                                _FIFO = false;
                                if (backgroundWorker1.IsBusy != true)
                                {
                                    backgroundWorker1.RunWorkerAsync();
                                }
                            }
        
                        }
                    } break;
                // Selects the average-price branch. Its message also advises running the average
                // purchase price correction before the report.
                case 1: //میانگین قیمت خرید
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n بهتر است قبل از شروع عملیات از مسیر لیست کالاها ، منوی سایر ، گزینه اصلاح قیمت میانگین خرید همه کالاها را اجرا نمایید .\n\n آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                          MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (radioGroup_DateRange.SelectedIndex == 1)
                            {
                                if (XtraMessageBox.Show("کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                           MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                        
                                    simpleButton_Taeed.Enabled = false;
                                    radioGroup_DateRange.Enabled = false;
                                    radioGroup_DateRange.Update();
                                    progressBarControl1.Visible = true;
                                    progressBarControl1.Update();
        
                                    StartDate = dateEdit_StartDate.Text;
                                    EndDate = dateEdit_EndDate.Text;
                                    // IsAve true with _FIFO false selects the average-price
                                    // branch.
                                    IsAve = true;
                                    _FIFO = false;
                                    if (backgroundWorker1.IsBusy != true)
                                    {
                                        backgroundWorker1.RunWorkerAsync();
                                    }
                                }
                            }
                            else
                            {
        
                                simpleButton_Taeed.Enabled = false;
                                radioGroup_DateRange.Enabled = false;
                                radioGroup_DateRange.Update();
                                progressBarControl1.Visible = true;
                                progressBarControl1.Update();
                                DateTime _FirstDetailsSanadDate = m_SanadDA.GetSanadDateBySanadId(1);
                                StartDate = m_CommonDA.MiladiToShamsi(_FirstDetailsSanadDate);
                                EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                IsAve = true;
                                _FIFO = false;
                                if (backgroundWorker1.IsBusy != true)
                                {
                                    backgroundWorker1.RunWorkerAsync();
                                }
                            }
        
                        }
                    } break;
                // FIFO case. Only _FIFO is set, because DoWork checks it before IsAve.
                case 2: //FIFO
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n بهتر است قبل از شروع عملیات از مسیر لیست کالاها ، منوی سایر ، گزینه اصلاح قیمت میانگین خرید همه کالاها را اجرا نمایید .\n\n آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                          MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (radioGroup_DateRange.SelectedIndex == 1)
                            {
                                if (XtraMessageBox.Show("کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n  آیا می خواهید عملیات گزارش سود را انجام دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                           MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                        
                                    simpleButton_Taeed.Enabled = false;
                                    radioGroup_DateRange.Enabled = false;
                                    radioGroup_DateRange.Update();
                                    progressBarControl1.Visible = true;
                                    progressBarControl1.Update();
        
                                    StartDate = dateEdit_StartDate.Text;
                                    EndDate = dateEdit_EndDate.Text;
                                    // Setting _FIFO is enough to reach the FIFO branch.
                                    _FIFO = true;
                                    if (backgroundWorker1.IsBusy != true)
                                    {
                                        backgroundWorker1.RunWorkerAsync();
                                    }
                                }
                            }
                            else
                            {

                                simpleButton_Taeed.Enabled = false;
                                radioGroup_DateRange.Enabled = false;
                                radioGroup_DateRange.Update();
                                progressBarControl1.Visible = true;
                                progressBarControl1.Update();
                                // Whole-period bounds for FIFO, computed the same way as in the
                                // other cases.
                                DateTime _FirstDetailsSanadDate = m_SanadDA.GetSanadDateBySanadId(1);
                                StartDate = m_CommonDA.MiladiToShamsi(_FirstDetailsSanadDate);
                                EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                _FIFO = true;
                                if (backgroundWorker1.IsBusy != true)
                                {
                                    backgroundWorker1.RunWorkerAsync();
                                }

                            }
        
                        }

                    } break;
            }

        }

        /// <summary>
        /// Opens the user-design dialog for report key "MizaneKoleSood". The using block disposes
        /// the dialog, and any exception is shown as a message.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            try
            {
                using (MizaneKoleSood_stiUserReportForm _Form = new MizaneKoleSood_stiUserReportForm("MizaneKoleSood"))
                    _Form.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Saves the direct-print flag for this machine, shows the printer panel only when it is
        /// checked, and switches the button caption.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// Lets the user pick a printer. UseEXDialog false shows the classic print dialog and
        /// ShowNetwork allows network printers. The name is saved only when the dialog returns OK.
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
        /// Ctrl+Z toggles the advanced-design button, including after Load has hidden it.
        /// </summary>
        private void MizaneKoleSood_PreviewReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (((e.Control) && (e.KeyCode == Keys.Z))) simpleButton_AdvancedForm.Visible = !simpleButton_AdvancedForm.Visible;

        }

        /// <summary>
        /// Saves the copy count on every change, so the next session starts with the last value.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        /// <summary>
        /// Maximum is reset on every event because DoWork can lower _MaxProgress partway through a
        /// run. Reported values above the ceiling are shown as the ceiling.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarControl1.Properties.Maximum = _MaxProgress;
            if (e.ProgressPercentage <= _MaxProgress)
                this.progressBarControl1.Text = e.ProgressPercentage.ToString();
            else
                this.progressBarControl1.Text = _MaxProgress.ToString();
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The report is only built after a run that was neither cancelled nor failed. A failed
            // run shows its error and re-enables the controls; a cancelled run leaves them as they are.
            if (!e.Cancelled && e.Error == null)
            {
                // Hides the progress bar and enables the range and confirm controls again for the
                // next run.
                progressBarControl1.Visible = false;
                progressBarControl1.Update();
                radioGroup_DateRange.Enabled = true;
                radioGroup_DateRange.Update();
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                // This worker is finished. The next click creates a new one.
                backgroundWorker1.Dispose();
                // Name of the user design chosen for this machine. An empty name or the
                // default-design name selects the built-in report.
                string _ReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MizaneKoleSood_RepDefaultName");


                // Tells the Stimulsoft designer not to ask about saving when it closes.
                StiDesigner.DontAskSaveReport = true;
                if ((_ReportName != "") && (_ReportName != SafeFarsiStr("طرح پیش فرض")))
                {
                    StiUserReportDATA _StiUserReport = m_StiUserReportDA.GetByReportName("MizaneKoleSood", _ReportName);
                    // If the saved design no longer exists, a message is shown and the method
                    // returns without building any report.
                    if (_StiUserReport == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        Enabled = true;
                        return;
                    }
                    // Loads the stored design into a new StiReport. The report title is the form's
                    // caption.
                    StiReport _StiReport = new StiReport();
                    _StiReport.ReportName = this.Text;
                    _StiReport.Load(_StiUserReport.StiReportFileStream);
                    // The printer is set only for direct printing. A preview leaves the report's
                    // own printer setting alone.
                    if (checkEdit_DirectPrint.Checked)
                        _StiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);


                    // Compile comes before the variable assignments, because the indexer writes
                    // into the compiled report.
                    _StiReport.Compile();
                    // Each result field goes into the report variable of the same name. The dates
                    // stay as Shamsi text.
                    _StiReport["SoodType"] = _ReortSubTilte;
                    _StiReport["FirstDoreh"] = FirstDoreh;
                    _StiReport["FirstDorehEnd"] = FirstDorehEnd;
                    _StiReport["KoleForosh"] = KoleForosh;
                    _StiReport["KoleKharid"] = KoleKharid;
                    _StiReport["Daramad"] = Daramad;
                    _StiReport["Hazineh"] = Hazineh;
                    _StiReport["FirstDate"] = StartDate;
                    _StiReport["EndDate"] = EndDate;

                    // The report is rendered after the variables are set, so the rendered pages
                    // show this run's values.
                    _StiReport.Render();

                    _StiReport.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        _StiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        _StiReport.Show();
                    // Returns so the built-in report below is not shown as well.
                    return;
                }

                // Built-in report path, filled with the same variables in the same order as the
                // user-design path.
                stiReport_MizaneKoleSood.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_MizaneKoleSood.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                    stiReport_MizaneKoleSood.Compile();
                    stiReport_MizaneKoleSood["SoodType"] = _ReortSubTilte;
                    stiReport_MizaneKoleSood["FirstDoreh"] = FirstDoreh;
                    stiReport_MizaneKoleSood["FirstDorehEnd"] = FirstDorehEnd;
                    stiReport_MizaneKoleSood["KoleForosh"] = KoleForosh;
                    stiReport_MizaneKoleSood["KoleKharid"] = KoleKharid;
                    stiReport_MizaneKoleSood["Daramad"] = Daramad;
                    stiReport_MizaneKoleSood["Hazineh"] = Hazineh;
                    stiReport_MizaneKoleSood["FirstDate"] = StartDate;
                    stiReport_MizaneKoleSood["EndDate"] = EndDate;
                    stiReport_MizaneKoleSood.Render();

                    stiReport_MizaneKoleSood.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_MizaneKoleSood.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_MizaneKoleSood.Show();
                }
                catch (Exception exp)
                {
                    // If the built-in report fails, the message is shown and the form closes.
                    XtraMessageBox.Show(exp.Message);
                    this.Close();
                }
            }
            else if (!e.Cancelled)
            {
                XtraMessageBox.Show(this, e.Error.Message);
                progressBarControl1.Visible = false;
                radioGroup_DateRange.Enabled = true;
                simpleButton_Taeed.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the Price of the first row that FindLastPrice gives for purchase invoices ('K')
        /// of this product dated on or before _Date. If no such invoice exists, it returns the
        /// product's FirstPurchasePrice. Example: no purchases by that date and a first price of
        /// 120 returns 120.
        /// </summary>
        private decimal RetLastPurchasePriceForSoodLIFO(int ProductId, string _Date)
        {
            decimal _LastPurchasePrice = 0;
            // Creates the invoice helper if it is missing, so the method does not depend on
            // constructor order.
            if (m_InvoiceDA == null) m_InvoiceDA = new InvoiceDA();
            IList<LastProductPriceDTO> _LastPriceList = m_InvoiceDA.FindLastPrice(@" Where (dbo.InvoiceItem.ProductId = " + ProductId +
                                                                                  ") AND (dbo.Invoice.InvoiceType = 'K' )" +
                                                                                  " AND (dbo.Invoice.InvoiceDate<= '" +
                                                                                  m_CommonDA.ShamsiToMiladi(_Date).
                                                                                      ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')");
            // When the list is not empty, only the first row's Price is used; any further rows are
            // ignored.
            if (_LastPriceList.Count > 0)
                _LastPurchasePrice = _LastPriceList[0].Price;
            else if (_LastPriceList.Count == 0)
            {
                // A new ProductDA is created on each fallback call.
                ProductDA _ProductDA = new ProductDA();
                _LastPurchasePrice = _ProductDA.GetByIdByDapper(ProductId).FirstPurchasePrice;
            }
            return _LastPurchasePrice;
        }

        /// <summary>
        /// Choosing average price shows advice to correct average purchase prices first. The other
        /// choices show nothing.
        /// </summary>
        private void comboBoxEdit_SoodType_EditValueChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit_SoodType.SelectedIndex == 1) XtraMessageBox.Show("کاربر گرامی : \n\nجهت اصلاح قیمت میانگین خرید کالاها \nاز مسیر کالا- سایر - اصلاح قیمت میانگین خرید \nاقدام نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                                   MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Asks a running worker to stop. The pair loops exit at their next check and
        /// RunWorkerCompleted then sees Cancelled. The ledger sums after the loops still run before
        /// the worker ends.
        /// </summary>
        private void MizaneKoleSood_PreviewReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (backgroundWorker1.WorkerSupportsCancellation)
                backgroundWorker1.CancelAsync();
        }

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base form release its
        /// own resources.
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
        /// Designer layout. The combo items define costing indexes 0 to 2 and the radio items
        /// define range values 0 and 1, both of which the click handler relies on. It also wires
        /// the form and control events and loads the built-in report source from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MizaneKoleSood_PreviewReport));
            this.labelControl_SoodType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_SoodType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroup_DateRange = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.stiReport_MizaneKoleSood = new Stimulsoft.Report.StiReport();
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SoodType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // panelControl_Bottom
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 346);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(614, 78);
            // simpleButton_AdvancedForm
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 8);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // simpleButton_Taeed
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 8);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // simpleButton_ShowListi
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(470, 8);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(60, 60);
            this.simpleButton_ShowListi.Visible = false;
            // xtraTabControl_Setting
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(614, 346);
            // xtraTabPage1
            this.xtraTabPage1.Controls.Add(this.labelControl_SanadDate);
            this.xtraTabPage1.Controls.Add(this.progressBarControl1);
            this.xtraTabPage1.Controls.Add(this.dateEdit_EndDate);
            this.xtraTabPage1.Controls.Add(this.dateEdit_StartDate);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_SoodType);
            this.xtraTabPage1.Controls.Add(this.labelControl_SoodType);
            this.xtraTabPage1.Controls.Add(this.radioGroup_DateRange);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(608, 299);
            this.xtraTabPage1.Controls.SetChildIndex(this.radioGroup_DateRange, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SoodType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_SoodType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_StartDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_EndDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.progressBarControl1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SanadDate, 0);
            // simpleButton_SelectPrinter
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // textEdit_PrinterName
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // labelControl_PrinterName
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // checkEdit_DirectPrint
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // spinEdit_FewPrint
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // labelControl_FewPrint
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // labelControl_SoodType
            this.labelControl_SoodType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SoodType.Appearance.Options.UseFont = true;
            this.labelControl_SoodType.Location = new System.Drawing.Point(350, 128);
            this.labelControl_SoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SoodType.Name = "labelControl_SoodType";
            this.labelControl_SoodType.Size = new System.Drawing.Size(112, 13);
            this.labelControl_SoodType.TabIndex = 33;
            this.labelControl_SoodType.Text = "محاسبه سود بر اساس :";
            // comboBoxEdit_SoodType
            this.comboBoxEdit_SoodType.Location = new System.Drawing.Point(186, 126);
            this.comboBoxEdit_SoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SoodType.Name = "comboBoxEdit_SoodType";
            this.comboBoxEdit_SoodType.Parmida_ActivePlusMultiKeys = false;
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
            this.comboBoxEdit_SoodType.TabIndex = 34;
            this.comboBoxEdit_SoodType.EditValueChanged += new System.EventHandler(this.comboBoxEdit_SoodType_EditValueChanged);
            // radioGroup_DateRange
            this.radioGroup_DateRange.Location = new System.Drawing.Point(94, 159);
            this.radioGroup_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_DateRange.Name = "radioGroup_DateRange";
            this.radioGroup_DateRange.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_DateRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_DateRange.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_DateRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "از ابتدای دوره تا انتها", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "از تاریخ تا تاریخ", true, 1)});
            this.radioGroup_DateRange.Size = new System.Drawing.Size(373, 98);
            this.radioGroup_DateRange.TabIndex = 35;
            this.radioGroup_DateRange.SelectedIndexChanged += new System.EventHandler(this.radioGroup_DateRange_SelectedIndexChanged);
            // labelControl_SanadDate
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(215, 223);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 38;
            this.labelControl_SanadDate.Text = "و";
            // dateEdit_EndDate
            this.dateEdit_EndDate.EditValue = null;
            this.dateEdit_EndDate.Location = new System.Drawing.Point(116, 221);
            this.dateEdit_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_EndDate.Name = "dateEdit_EndDate";
            this.dateEdit_EndDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_EndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_EndDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_EndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_EndDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_EndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_EndDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_EndDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_EndDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_EndDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_EndDate.TabIndex = 37;
            // dateEdit_StartDate
            this.dateEdit_StartDate.EditValue = null;
            this.dateEdit_StartDate.Location = new System.Drawing.Point(235, 221);
            this.dateEdit_StartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_StartDate.Name = "dateEdit_StartDate";
            this.dateEdit_StartDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_StartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_StartDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_StartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_StartDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_StartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_StartDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_StartDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_StartDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_StartDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_StartDate.TabIndex = 36;
            // progressBarControl1
            this.progressBarControl1.EditValue = "0";
            this.progressBarControl1.Location = new System.Drawing.Point(11, 272);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Parmida_ActivePlusMultiKeys = false;
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBarControl1.ShowProgressInTaskBar = true;
            this.progressBarControl1.Size = new System.Drawing.Size(585, 21);
            this.progressBarControl1.TabIndex = 39;
            // stiReport_MizaneKoleSood
            this.stiReport_MizaneKoleSood.CookieContainer = null;
            this.stiReport_MizaneKoleSood.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MizaneKoleSood.Key = "ce5b08de2a88461fb7cd36e656984c4e";
            this.stiReport_MizaneKoleSood.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_MizaneKoleSood.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_MizaneKoleSood.ReportAlias = "Report";
            this.stiReport_MizaneKoleSood.ReportGuid = "dc91ba59cc4748beb571c5fb94bfe69f";
            this.stiReport_MizaneKoleSood.ReportName = "Report";
            this.stiReport_MizaneKoleSood.ReportSource = resources.GetString("stiReport_MizaneKoleSood.ReportSource");
            this.stiReport_MizaneKoleSood.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MizaneKoleSood.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MizaneKoleSood.StoreImagesInResources = true;
            this.stiReport_MizaneKoleSood.UseProgressInThread = false;
            // MizaneKoleSood_PreviewReport
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 424);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "MizaneKoleSood_PreviewReport";
            this.Text = "MizaneKoleSood_PreviewReport";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MizaneKoleSood_PreviewReport_FormClosed);
            this.Load += new System.EventHandler(this.MizaneKoleSood_PreviewReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizaneKoleSood_PreviewReport_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SoodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }


}
