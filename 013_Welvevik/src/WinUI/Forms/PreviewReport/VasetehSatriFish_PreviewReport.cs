/*
 * Prints one slip for each distinct VasetehId found on the items of an invoice, using either the
 * built-in Stimulsoft design or a user design saved under the same report key. The constructor
 * loads per-machine settings, keyed by the lowercased host name, into the inherited controls:
 * direct print, printer name, copy count and active design. Each control's change handler writes
 * its setting straight back. On confirm, GetVasetehSatriRows lists the VasetehIds, and
 * PrintMyVasetehSatriFish is called once for each. That method builds a typed dataset through
 * GetInvoiceFGridDtos, strips columns according to tokens in SplashForm._Kit, then renders, prints
 * or previews the chosen design.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Form built on MyBase_PreviewReport, whose printer panel, check box, spin box, tab page and
    /// buttons are configured here. A static page-painting handler is attached while slips are
    /// printed and detached when the form closes or is disposed.
    /// </summary>
    public class VasetehSatriFish_PreviewReport : MyBase_PreviewReport
    {
        #region Fields

        private MyPcDefaultDA m_MyPcDefaultDA;

        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        private StiUserReportDA m_StiUserReportDA;

        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Key used to find saved user designs. It also serves as the prefix of the per-machine
        /// setting that stores the chosen design name, "VasetehSatriFish_RepDefaultName".
        /// </summary>
        private string reportKey = "";

        /// <summary>
        /// Invoice whose slips are printed; a value of 0 hides and disables the confirm button in
        /// the constructor, so printing cannot start.
        /// </summary>
        private int myInvoiceId;

        private CustomerDA m_CustomerDA;

        private CommonDA m_CommonDA;

        /// <summary>
        /// Designer component container, disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;

        protected LookUpEdit lookUpEdit_ActiveReport;

        protected LabelControl labelControl_ActiveReport;

        /// <summary>
        /// Built-in report whose layout comes from the form's resources; used whenever no user
        /// design, or the default entry, is selected.
        /// </summary>
        private StiReport stiReport_VasetehSatriFish;

        /// <summary>
        /// Typed dataset holding the design-time schema; stiReportDataSource1 exposes it to the
        /// built-in report under the same name that RegData later uses for the filled dataset.
        /// </summary>
        private stiDataSet.VasetehSatriFish_DataSet vasetehSatriFish_DataSet1;

        private StiReportDataSource stiReportDataSource1;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because it creates the controls and wires their
        /// handlers. The handlers are already attached, so assigning the stored values below can
        /// raise them and write the same settings back to storage.
        /// </summary>
        public VasetehSatriFish_PreviewReport(int InvoiceId)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();

            Text = "تنظیمات چاپ فیش مربوط به اقلام واسطه سطری";
            reportKey = "VasetehSatriFish";

            // Settings are looked up per machine by the trimmed, lowercased host name, so each
            // workstation keeps its own direct-print flag and printer.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                "VasetehSatriFishDirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            var DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                "DefaultVasetehSatriFishPrinterName");
            // Falls back to the machine's general default printer when no slip-specific printer is
            // stored; an empty result from both leaves the printer box empty.
            if (DefaultPrinterName == "")
            {
                DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                                                     "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = DefaultPrinterName;
            // The copy count is a global invoice print setting rather than a per-machine one; it
            // is later passed to Print as a short.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("VasetehSatriFishFewPrint");

            // Fills the design list and selects the stored design before the invoice id is kept.
            RefreshlookUpEdit_ActiveReport();

            myInvoiceId = InvoiceId;
            if (myInvoiceId == 0)
            {
                simpleButton_Taeed.Visible = false;
                simpleButton_Taeed.Enabled = false;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Rebuilds the design picker from the saved user designs for reportKey. A synthetic
        /// default row is inserted at index 0, so Rows[0] is always the built-in design even when
        /// no user designs exist.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            var DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // The dataset returned by FindAllstiUserReport must contain a table named
            // "stiUserReportDT"; the new row takes that table's schema and fills only ReportKey
            // and ReportName.
            var newRow = DS.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            DS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = DS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value are both ReportName, so the name itself is what gets stored as the
            // machine's chosen design and later looked up in GetByReportName.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            var DefaultParameter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");
            // An empty stored name selects the default row at index 0; otherwise the stored name
            // becomes the edit value.
            if (DefaultParameter != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultParameter);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        private void VasetehSatriFishDesign_PreviewReport_Load(object sender, EventArgs e)
        {
            // Ordinal search for the token in SplashForm._Kit; when found past the first position,
            // the form stays above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Persists the direct-print flag for this machine on every toggle and shows the printer
        /// panel only while direct printing is on.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(),
                "VasetehSatriFishDirectPrint",
                checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }

        /// <summary>
        /// Uses the classic print dialog with network printers listed; the chosen printer is shown
        /// and stored as this machine's slip printer, and Cancel changes nothing.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(),
                    "DefaultVasetehSatriFishPrinterName",
                    printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Stores the copy count on every change, converting the spin value to int.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId("VasetehSatriFishFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Opens the design manager modally and then reloads the picker, so designs added, renamed
        /// or removed there appear at once.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (var frm = new VasetehSatriFish_stiUserReportForm(reportKey))
                frm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Refuses to start when direct printing is on with no printer name. Otherwise it prints
        /// one slip per VasetehId, in the order the query returns them.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (checkEdit_DirectPrint.Checked && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }

            // The returned dataset always contains "myVasetehDT", even after a query error. A
            // failure therefore reads as zero rows and ends in the no-Vaseteh message below.
            var ds = GetVasetehSatriRows(myInvoiceId);
            for (var i = 0; i < ds.Tables["myVasetehDT"].Rows.Count; i++)
            {
                var myVasetehId = Convert.ToInt32(ds.Tables["myVasetehDT"].Rows[i]["VasetehId"]);
                PrintMyVasetehSatriFish(myInvoiceId, myVasetehId);
            }

            if (ds.Tables["myVasetehDT"].Rows.Count == 0)
            {
                XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\nفاکتور مربوطه ، هیچ واسطه سطری ندارد");
            }
        }

        /// <summary>
        /// Draws a vertical, right-to-left caption on each rendered page. The font size scales with
        /// page zoom, for example 8 at zoom 1.5 gives 12 points.
        /// </summary>
        private void StiPage_PagePainting(object sender, StiPagePaintEventArgs e)
        {
            var f = new Font("Tahoma", 8 * (float)(((StiPage)sender).Zoom));
            var strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Far;
            strFormat.Alignment = StringAlignment.Near;

            // Far line alignment with vertical direction places the text along one edge of the
            // client rectangle, and NoWrap keeps it on a single line.
            strFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار ستاره ", f, Brushes.Black, (RectangleF)e.ClientRectangle, strFormat);
            // The font and format are created for each page and released right after drawing.
            f.Dispose();
            strFormat.Dispose();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Prints or previews one slip for a single Vaseteh of the invoice. It returns early
        /// without output when the dataset could not be built.
        /// </summary>
        private void PrintMyVasetehSatriFish(int invoiceId, int vasetehId)
        {
            // PagePainting is a static event, so this handler draws its caption on every page any
            // report paints while this form is open, not only on this slip.
            StiPage.PagePainting -= StiPage_PagePainting;
            // Removing before adding keeps exactly one subscription, even though this method runs
            // once per Vaseteh in the confirm loop.
            StiPage.PagePainting += StiPage_PagePainting;

            // Null means the invoice header had no row or a later query failed; the error has
            // already been shown to the user by then.
            var myDs = GetInvoiceFGridDtos(invoiceId, vasetehId);
            if (myDs == null)
            {
                return;
            }

            // Columns are dropped from the dataset before RegData, so a design cannot show a field
            // whose token is missing from SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            //تنظیمات چاپ وزن
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                myDs.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            //تنظیمات چاپ ابعاد
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            //تنظيمات چاپ جعبه
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                // When the FewBox column is kept, its caption comes from the software setting; a
                // blank or whitespace setting falls back to the built-in caption.
                var FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                {
                    FewBoxTitle = "تعداد جعبه";
                }

                myDs.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }

            // The design name is read from storage rather than the picker. It matches because the
            // picker's change handler saves every selection.
            var DefaultParameter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");

            // Static designer setting that suppresses the save prompt for reports.
            StiDesigner.DontAskSaveReport = true;

            // A non-empty name other than the default entry selects a saved user design. An empty
            // name or the default entry uses the built-in report.
            if (DefaultParameter != "" && DefaultParameter != SafeFarsiStr("طرح پیش فرض"))
            {
                var stiUserReportDATA = m_StiUserReportDA.GetByReportName("VasetehSatriFish", DefaultParameter);
                // Null means no design with that name exists under the "VasetehSatriFish" key. A
                // message is shown and nothing is printed for this Vaseteh.
                if (stiUserReportDATA == null) // فایل مورد نظر توسط کاربر دیگری حذف شده است 
                {
                    XtraMessageBox.Show(this,
                        @"فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                        @"خطای شبکه ");
                    Enabled = true;
                }
                else
                {
                    // A fresh StiReport is loaded from the stored stream on each call, so every
                    // Vaseteh gets its own report instance.
                    var fsStiReport_PishFactor = new StiReport();
                    fsStiReport_PishFactor.ReportName = Text;
                    fsStiReport_PishFactor.Load(stiUserReportDATA.StiReportFileStream);
                    if (checkEdit_DirectPrint.Checked)
                    {
                        fsStiReport_PishFactor.PrinterSettings.PrinterName =
                            Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    // Each report follows the same order: compile, register the data under the
                    // data source name, render, synchronize the dictionary, then output.
                    fsStiReport_PishFactor.Compile();
                    fsStiReport_PishFactor.RegData("جدول اطلاعات فیش واسطه", myDs);

                    fsStiReport_PishFactor.Render();

                    fsStiReport_PishFactor.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        // With direct printing, the report prints without a dialog to the stored
                        // printer, using the spin-box copy count. Otherwise the rendered report
                        // opens in the preview.
                        fsStiReport_PishFactor.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        fsStiReport_PishFactor.Show(true);
                    }
                }
            }
            else
            {
                // The built-in report instance is reused across calls, so the printer name and
                // registered data from the previous Vaseteh are overwritten each time.
                stiReport_VasetehSatriFish.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_VasetehSatriFish.PrinterSettings.PrinterName =
                            Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_VasetehSatriFish.Compile();
                    stiReport_VasetehSatriFish.RegData("جدول اطلاعات فیش واسطه", myDs);

                    stiReport_VasetehSatriFish.Render();

                    stiReport_VasetehSatriFish.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_VasetehSatriFish.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_VasetehSatriFish.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    // Any compile, render or print error shows its message and closes the form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Returns a dataset with the distinct positive VasetehIds of the invoice's items. Items
        /// with VasetehId 0 or below are skipped.
        /// </summary>
        private DataSet GetVasetehSatriRows(int invoiceId)
        {
            var myDs = new DataSet();
            // The table is added before querying so callers can index "myVasetehDT" even when
            // opening or filling fails; in that case it stays empty.
            myDs.Tables.Add("myVasetehDT");
            using (var myCn = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCm = new SqlCommand())
                {
                    myCm.Connection = myCn;
                    myCm.CommandType = CommandType.Text;
                    myCm.CommandText = @" SELECT DISTINCT VasetehId 
 FROM dbo.InvoiceItem 
 WHERE (InvoiceId = @InvoiceId) AND (VasetehId > 0)";
                    myCm.Parameters.Clear();
                    myCm.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        myCn.Open();
                        using (var myDa = new SqlDataAdapter(myCm))
                        {
                            myDa.SelectCommand = myCm;
                            // A CommandTimeout of 0 lets the command wait without limit.
                            myDa.SelectCommand.CommandTimeout = 0;
                            try
                            {
                                myDa.Fill(myDs, "myVasetehDT");
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this,
                                                    ex.Message,
                                                    @"خطا  ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this,
                                            ex.Message,
                                            @"خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myDs;
        }

        /// <summary>
        /// Fills the typed slip dataset with five queries on separate connections: the invoice
        /// header, the item-kind sums, the customer, the items of this Vaseteh and the Vaseteh's
        /// own record. Each later step depends on the header row, and a failure in any later step
        /// returns null.
        /// </summary>
        private stiDataSet.VasetehSatriFish_DataSet GetInvoiceFGridDtos(int invoiceId, int vasetehId)
        {
            var myDs = new stiDataSet.VasetehSatriFish_DataSet();

            using (var myCn = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCm = new SqlCommand())
                {
                    myCm.Connection = myCn;
                    myCm.CommandType = CommandType.Text;
                    // The inner joins to Sanad and Users mean an invoice lacking either match
                    // yields no header row. SanadNumber is "125" when sanadnumber2 is 0, and
                    // "125/3" when it is 3.
                    myCm.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId,  

                      CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10))  ELSE CAST(sanadnumber1 AS varchar(10)) 

                       + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, 

                      dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, 

                       dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, 

                       dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, 

                       dbo.Invoice.TotalProduct, 

                       dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, 

                       dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, 

                       dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas, 

                       dbo.Invoice.Description 

FROM         dbo.Invoice INNER JOIN 

                      dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN 

                      dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  

WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";

                    myCm.Parameters.Clear();
                    myCm.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        myCn.Open();
                        using (var myDa = new SqlDataAdapter(myCm))
                        {
                            myDa.SelectCommand = myCm;
                            myDa.SelectCommand.CommandTimeout = 0;
                            try
                            {
                                myDa.Fill(myDs, "اطلاعات فاکتور");
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this,
                                                    ex.Message,
                                                    @"خطا  ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this,
                                            ex.Message,
                                            @"خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Covers both an invoice with no joined header row and a header query that failed,
            // since the errors above are shown but not returned.
            if (myDs.Tables["اطلاعات فاکتور"].Rows.Count == 0)
            {
                return null;
            }

            //محاسبات کالا و خدمات
            decimal MyInvoiceG = 0, MyInvoiceF = 0;
            using (var myCn = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCm = new SqlCommand())
                {
                    myCm.Connection = myCn;
                    myCm.CommandType = CommandType.Text;
                    // Items whose product Model equals the marker literal add their Few to
                    // SumKhadamaat, and all others to SumKala. Both sums are NULL when the invoice
                    // has no items, which leaves the totals at 0.
                    myCm.CommandText = @"SELECT     SUM(Kala) AS SumKala, SUM(Khadamaat) AS SumKhadamaat 
  FROM(SELECT     0 AS Kala, dbo.InvoiceItem.Few AS Khadamaat 
  FROM         dbo.InvoiceItem INNER JOIN 
                     dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId 
  WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId) AND (dbo.Product.Model = '#*Not_Article*#')
  UNION ALL 
  SELECT     InvoiceItem_1.Few AS Kala, 0 AS Khadamaat 
  FROM         dbo.InvoiceItem AS InvoiceItem_1 INNER JOIN 
                       dbo.Product AS Product_1 ON InvoiceItem_1.ProductId = Product_1.ProductId 
  WHERE (InvoiceItem_1.InvoiceId = @InvoiceId) AND (Product_1.Model <> '#*Not_Article*#')) AS derivedtbl_1 ";
                    myCm.Parameters.Clear();
                    myCm.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        myCn.Open();
                        using (var myDr = myCm.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always yields one row, so a single
                            // Read is enough.
                            myDr.Read();

                            var index = myDr.GetOrdinal("SumKala");
                            var index1 = myDr.GetOrdinal("SumKhadamaat");

                            if (!myDr.IsDBNull(index))
                            {
                                MyInvoiceG = Convert.ToDecimal(myDr[index]);
                            }

                            if (!myDr.IsDBNull(index1))
                            {
                                MyInvoiceF = Convert.ToDecimal(myDr[index1]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this,
                                            ex.Message,
                                            @"خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // This assumes the header query returned a row. An empty header returns null
            // earlier, so Rows[0] exists here.
            myDs.Tables["اطلاعات فاکتور"].Rows[0]["SumKala"] = MyInvoiceG;
            myDs.Tables["اطلاعات فاکتور"].Rows[0]["SumKhadamaat"] = MyInvoiceF;

            // The customer is taken from the header row; its query supplies a placeholder Mandeh
            // of 0.0 that is replaced below.
            var customerId = Convert.ToInt32(myDs.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (var myCn = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCm = new SqlCommand())
                {
                    myCm.Connection = myCn;
                    myCm.CommandType = CommandType.Text;
                    myCm.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  
                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName 
FROM dbo.Customer LEFT OUTER JOIN  
                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode 
WHERE(dbo.Customer.CustomerId = @CustomerId) ";


                    myCm.Parameters.Clear();
                    myCm.Parameters.AddWithValue("@CustomerId", customerId);
                    try
                    {
                        myCn.Open();
                        using (var myDa = new SqlDataAdapter(myCm))
                        {
                            myDa.SelectCommand = myCm;
                            myDa.SelectCommand.CommandTimeout = 0;
                            try
                            {
                                myDa.Fill(myDs, "اطلاعات طرف حساب");
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this,
                                                    ex.Message,
                                                    @"خطا  ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);
                                return null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this,
                                            ex.Message,
                                            @"خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // The balance comes from RetMandehHesab and overwrites the placeholder in the first
            // customer row.
            var myMandeh = m_CustomerDA.RetMandehHesab(customerId);
            myDs.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = myMandeh;

            using (var myCn = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCm = new SqlCommand())
                {
                    myCm.Connection = myCn;
                    myCm.CommandType = CommandType.Text;
                    // Only items of this invoice and Vaseteh are loaded. Because of the inner
                    // joins on warehouse, product stock, groups and both units, items missing any
                    // of those matches are left out. JozPrice, UnitMoadel, UnitPriceAfterDiscount
                    // and SoodSatriByMasrafkonandehPrice are placeholders computed in the loop
                    // below.
                    myCm.CommandText =
                        @" SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                       dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, 
                       dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, 
                       dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool, 
                       dbo.InvoiceItem.Arz, dbo.InvoiceItem.MasrafkonandehPrice,  0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent , 
                          ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent,dbo.InvoiceItem.VasetehId,dbo.InvoiceItem.Porsant,dbo.InvoiceItem.SahmVaseteh 
FROM dbo.InvoiceItem INNER JOIN  
                      dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  
                      dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId  
					   INNER JOIN  
                      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   
                      dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  
                      dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId  
Where (InvoiceId=@InvoiceId) AND (dbo.InvoiceItem.VasetehId=@VasetehId) ";
                    myCm.Parameters.Clear();
                    myCm.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    myCm.Parameters.AddWithValue("@VasetehId", vasetehId);
                    try
                    {
                        myCn.Open();
                        using (var myDa = new SqlDataAdapter(myCm))
                        {
                            myDa.SelectCommand = myCm;
                            myDa.SelectCommand.CommandTimeout = 0;
                            try
                            {
                                myDa.Fill(myDs, "اطلاعات اقلام فاکتور");
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this,
                                                    ex.Message,
                                                    @"خطا  ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);
                                return null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this,
                                            ex.Message,
                                            @"خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Computes each item's derived columns from values already loaded; this needs no
            // further queries.
            for (var i = 0; i < myDs.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                var MyFew = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                var MyFewInUOM = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                var MyBaseUOMName = Convert.ToString(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                var MyPrice = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var MyDiscountItem = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                var MyMasrafkonandehPrice =
                    Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                var MyMaliat = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var MyAvarez = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // Few times FewInUOM, formatted by FixedMyNumber and followed by the base unit
                // name; for example, Few 2 with FewInUOM 12 gives 24 in the base unit.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] =
                    (m_CommonDA.FixedMyNumber(Convert.ToString(MyFew * MyFewInUOM)) + " " + MyBaseUOMName);

                // Price divided by FewInUOM, for example 1200 / 12 = 100.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = MyPrice / MyFewInUOM;
                // Division binds tighter than subtraction, so the discount is spread per unit:
                // Price 1000, DiscountValue 300 and Few 3 give 1000 - 100 = 900.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = MyPrice - MyDiscountItem / MyFew;
                // Example: Few 2, MasrafkonandehPrice 1500, Price 1000, DiscountValue 100, Maliat
                // 50 and Avarez 20 give 2 * 500 + 100 - 50 - 20 = 1030.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] =
                    (MyFew * (MyMasrafkonandehPrice - MyPrice)) + MyDiscountItem - MyMaliat - MyAvarez;
            }

            using (var myCn = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCm = new SqlCommand())
                {
                    myCm.Connection = myCn;
                    myCm.CommandType = CommandType.Text;
                    // The Vaseteh is read from the Customer table with its id passed as
                    // CustomerId, and its columns are aliased to VasetehId, VasetehCode and
                    // VasetehName for the report.
                    myCm.CommandText = @"SELECT     dbo.Customer.CustomerId AS VasetehId, dbo.Customer.CustomerCode AS VasetehCode,  dbo.Customer.FullName AS VasetehName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 
                      dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName 
FROM dbo.Customer LEFT OUTER JOIN  
                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode 
WHERE(dbo.Customer.CustomerId = @CustomerId) ";


                    myCm.Parameters.Clear();
                    myCm.Parameters.AddWithValue("@CustomerId", vasetehId);
                    try
                    {
                        myCn.Open();
                        using (var myDa = new SqlDataAdapter(myCm))
                        {
                            myDa.SelectCommand = myCm;
                            myDa.SelectCommand.CommandTimeout = 0;
                            try
                            {
                                myDa.Fill(myDs, "اطلاعات واسطه سطری");
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this,
                                                    ex.Message,
                                                    @"خطا  ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);
                                return null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this,
                                            ex.Message,
                                            @"خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            return myDs;
        }

        #endregion

        /// <summary>
        /// Each time the list opens, the columns are rebuilt from the data source and only
        /// ReportName stays visible. Every hidden column name must exist in the designs table, or
        /// the indexer fails.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit edit)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ReportKey"].Visible = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible = false;
                edit.Properties.Columns["CreateTime"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["UserName"].Visible = false;

                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Saves every selection for this machine. PrintMyVasetehSatriFish and the constructor read
        /// this value back, so the picker and printing stay in step.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        #region Designer

        /// <summary>
        /// Detaches the static page handler when the form closes, so later reports are not painted
        /// through a closed form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Detaches again because a form can be disposed without being closed; removing a handler
        /// that is not attached has no effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            StiPage.PagePainting -= StiPage_PagePainting;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: it adjusts the inherited controls, adds the design picker and its label
        /// to the tab page, and wires each handler. It also gives the built-in report its resource
        /// layout, the assemblies its script is compiled against, and a data source named exactly
        /// as in RegData.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(VasetehSatriFish_PreviewReport));
            lookUpEdit_ActiveReport = new LookUpEdit();
            labelControl_ActiveReport = new LabelControl();
            stiReport_VasetehSatriFish = new StiReport();
            vasetehSatriFish_DataSet1 = new stiDataSet.VasetehSatriFish_DataSet();
            stiReportDataSource1 = new StiReportDataSource("جدول اطلاعات فیش واسطه", vasetehSatriFish_DataSet1);
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)xtraTabControl_Setting).BeginInit();
            xtraTabControl_Setting.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)panelControl_SelectPrinter).BeginInit();
            panelControl_SelectPrinter.SuspendLayout();
            ((ISupportInitialize)textEdit_PrinterName.Properties).BeginInit();
            ((ISupportInitialize)checkEdit_DirectPrint.Properties).BeginInit();
            ((ISupportInitialize)spinEdit_FewPrint.Properties).BeginInit();
            ((ISupportInitialize)lookUpEdit_ActiveReport.Properties).BeginInit();
            ((ISupportInitialize)vasetehSatriFish_DataSet1).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 233);
            panelControl_Bottom.Size = new Size(613, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            simpleButton_AdvancedForm.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            simpleButton_AdvancedForm.ImageOptions.Image = (Image)resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image");
            simpleButton_AdvancedForm.Location = new Point(209, 8);
            simpleButton_AdvancedForm.Click += simpleButton_AdvancedForm_Click;
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Location = new Point(12, 10);
            simpleButton_Taeed.Size = new Size(191, 60);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // simpleButton_ShowListi
            // 
            simpleButton_ShowListi.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_ShowListi.Appearance.Options.UseFont = true;
            simpleButton_ShowListi.ImageOptions.Image = (Image)resources.GetObject("simpleButton_ShowListi.ImageOptions.Image");
            simpleButton_ShowListi.Location = new Point(402, 10);
            simpleButton_ShowListi.Size = new Size(49, 60);
            simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            xtraTabControl_Setting.Size = new Size(613, 233);
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(lookUpEdit_ActiveReport);
            xtraTabPage1.Controls.Add(labelControl_ActiveReport);
            xtraTabPage1.ImageOptions.Image = (Image)resources.GetObject("xtraTabPage1.ImageOptions.Image");
            xtraTabPage1.Size = new Size(607, 186);
            xtraTabPage1.Controls.SetChildIndex(checkEdit_DirectPrint, 0);
            xtraTabPage1.Controls.SetChildIndex(panelControl_SelectPrinter, 0);
            xtraTabPage1.Controls.SetChildIndex(labelControl_ActiveReport, 0);
            xtraTabPage1.Controls.SetChildIndex(lookUpEdit_ActiveReport, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            simpleButton_SelectPrinter.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            simpleButton_SelectPrinter.ImageOptions.Image = (Image)resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image");
            simpleButton_SelectPrinter.Click += simpleButton_SelectPrinter_Click;
            // 
            // textEdit_PrinterName
            // 
            textEdit_PrinterName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            labelControl_PrinterName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            checkEdit_DirectPrint.CheckedChanged += checkEdit_DirectPrint_CheckedChanged;
            // 
            // spinEdit_FewPrint
            // 
            spinEdit_FewPrint.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            spinEdit_FewPrint.EditValueChanged += spinEdit_FewPrint_EditValueChanged;
            // 
            // labelControl_FewPrint
            // 
            labelControl_FewPrint.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // lookUpEdit_ActiveReport
            // 
            lookUpEdit_ActiveReport.Location = new Point(169, 119);
            lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            lookUpEdit_ActiveReport.Parmida_ActivePlusMultiKeys = false;
            lookUpEdit_ActiveReport.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            lookUpEdit_ActiveReport.RightToLeft = RightToLeft.No;
            lookUpEdit_ActiveReport.Size = new Size(302, 20);
            lookUpEdit_ActiveReport.TabIndex = 77;
            lookUpEdit_ActiveReport.QueryPopUp += lookUpEdit_ActiveReport_QueryPopUp;
            lookUpEdit_ActiveReport.EditValueChanged += lookUpEdit_ActiveReport_EditValueChanged;
            // 
            // labelControl_ActiveReport
            // 
            labelControl_ActiveReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_ActiveReport.Appearance.Options.UseFont = true;
            labelControl_ActiveReport.Location = new Point(478, 123);
            labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            labelControl_ActiveReport.Size = new Size(115, 13);
            labelControl_ActiveReport.TabIndex = 76;
            labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // stiReport_VasetehSatriFish
            // 
            stiReport_VasetehSatriFish.CookieContainer = null;
            stiReport_VasetehSatriFish.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            stiReport_VasetehSatriFish.Key = "da6f45f31fba43c5a962cc811e366909";
            stiReport_VasetehSatriFish.NumberOfPass = StiNumberOfPass.SinglePass;
            stiReport_VasetehSatriFish.ReferencedAssemblies = new[]
            {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll",
                "EllaLin.dll"
            };
            stiReport_VasetehSatriFish.ReportAlias = "Report";
            stiReport_VasetehSatriFish.ReportDataSources.Add(stiReportDataSource1);
            stiReport_VasetehSatriFish.ReportGuid = "035d570c6d364a4bb62a96229951686e";
            stiReport_VasetehSatriFish.ReportName = "Report";
            stiReport_VasetehSatriFish.ReportSource = resources.GetString("stiReport_VasetehSatriFish.ReportSource");
            stiReport_VasetehSatriFish.ReportUnit = StiReportUnitType.Millimeters;
            stiReport_VasetehSatriFish.ScriptLanguage = StiReportLanguageType.CSharp;
            stiReport_VasetehSatriFish.StoreImagesInResources = true;
            stiReport_VasetehSatriFish.UseProgressInThread = false;
            // 
            // vasetehSatriFish_DataSet1
            // 
            vasetehSatriFish_DataSet1.DataSetName = "جدول اطلاعات فیش واسطه";
            vasetehSatriFish_DataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            stiReportDataSource1.Item = vasetehSatriFish_DataSet1;
            stiReportDataSource1.Name = "جدول اطلاعات فیش واسطه";
            // 
            // VasetehSatriFish_PreviewReport
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(613, 317);
            Name = "VasetehSatriFishDesign_PreviewReport";
            Text = "VasetehSatriFishDesign_PreviewReport";
            Load += VasetehSatriFishDesign_PreviewReport_Load;
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)xtraTabControl_Setting).EndInit();
            xtraTabControl_Setting.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((ISupportInitialize)panelControl_SelectPrinter).EndInit();
            panelControl_SelectPrinter.ResumeLayout(false);
            panelControl_SelectPrinter.PerformLayout();
            ((ISupportInitialize)textEdit_PrinterName.Properties).EndInit();
            ((ISupportInitialize)checkEdit_DirectPrint.Properties).EndInit();
            ((ISupportInitialize)spinEdit_FewPrint.Properties).EndInit();
            ((ISupportInitialize)lookUpEdit_ActiveReport.Properties).EndInit();
            ((ISupportInitialize)vasetehSatriFish_DataSet1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
