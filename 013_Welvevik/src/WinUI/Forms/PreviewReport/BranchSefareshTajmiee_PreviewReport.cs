/*
 * Builds a preview or direct-print form for branch orders, where the constructor receives a SQL
 * criteria string that filters every query. The constructor restores settings for this machine,
 * keyed by the lowercased host name: the direct-print flag, the printer name, the copy count and
 * the chosen report layout. Each change handler writes its setting back immediately. On confirm,
 * GetGridDtos fills a typed DataSet from two queries, can recompute stock as of a chosen date row
 * by row, and then derives a per-product summary table in memory. That DataSet is registered on
 * either a stored user layout or the built-in report, which is then printed or shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class BranchSefareshTajmiee_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// These fields hold setting names assigned in the constructor, so the handlers below read
        /// and write the same stored keys.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private string reportKey = "";
        /// <summary>
        /// SQL text inserted after the last JOIN and before GROUP BY in each query of GetGridDtos,
        /// and also passed to the list form. It must be valid at that point, for example a WHERE
        /// clause or empty.
        /// </summary>
        private string myCriteria = "";
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        StiUserReportDA m_StiUserReportDA;
        CommonDA m_CommonDA;
        Product_AnbarDA m_Product_AnbarDA;

        public BranchSefareshTajmiee_PreviewReport(string Criteria)
        {
            // Must run first, because every following line sets controls that it creates.
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            this.Text = "پیش نمایش تجمیعی سفارشات شعبات";
            // Index 0 means today's date, so the date editor stays disabled until the radio
            // handler enables it for index 1.
            radioGroup_RealExistInMarkazDate.SelectedIndex = 0;
            dateEdit_RealExistInMarkazDate.EditValue = DateTime.Now;
            dateEdit_RealExistInMarkazDate.Enabled = false;
            myCriteria = Criteria;
            reportKey = "BranchSefareshTajmiee";
            myDirectPrintKey = "BranchSefareshTajmieeDirectPrint";
            // The trimmed, lowercased host name is the machine key for every per-PC setting in
            // this form, so each workstation keeps its own values. If the stored value is true,
            // setting Checked raises the CheckedChanged handler, which writes the same value back.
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

            mydefaultPrinterName = "DefaultBranchSefareshTajmieePrinterName";
            string pn; // printer name
            // The printer setting for this report is tried first; an empty string falls back to
            // the general DefaultPrinterName setting.
            pn = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (pn == "")
            {
                pn = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = pn;
            myFewPrintKey = "BranchSefareshTajmieeFewPrint";
            // The copy count is read from the print settings by key. A stored 0 is raised to 1,
            // and because EditValueChanged is wired, the 1 is written back through UpdateId.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            // Called last, because it needs reportKey, which is assigned above.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Binds the layout picker to the stored layouts for reportKey plus one inserted default
        /// row. ReportName is both the display and the value member, so the edit value is a name.
        /// The stored choice is then selected. This runs from the constructor and again after the
        /// advanced layout form closes.
        /// </summary>
        void RefreshlookUpEdit_ActiveReport()
        {
            // The empty DataSet created here is replaced at once by the DA result.
            var dt = new DataSet();
            dt = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            var row = dt.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            // The inserted row carries only a key and a name. The name matches the text tested in
            // simpleButton_Taeed_Click, so choosing this row selects the built-in report.
            row["ReportName"] = SafeFarsiStr(@"طرح پیش فرض");
            dt.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dt.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The choice is stored under reportKey plus "_RepDefaultName", which gives
            // "BranchSefareshTajmiee_RepDefaultName".
            var RepKey = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (RepKey != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepKey);
            }
            else
            {
                // Row 0 is the inserted default row, so with no stored choice the default layout
                // is selected.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Columns are regenerated from the data source each time the popup opens. All listed
        /// storage columns are hidden, leaving the report name under a caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookupEdit = sender as LookUpEdit;
            if (lookupEdit != null)
            {
                lookupEdit.Properties.PopulateColumns();
                lookupEdit.Properties.Columns["ReportKey"].Visible = false;
                lookupEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookupEdit.Properties.Columns["CreateDate"].Visible = false;
                lookupEdit.Properties.Columns["CreateTime"].Visible = false;
                lookupEdit.Properties.Columns["Description"].Visible = false;
                lookupEdit.Properties.Columns["UserName"].Visible = false;
                lookupEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// The choice is saved on every change, and the confirm handler reads this stored setting
        /// rather than the control.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Keeps the printer panel and the button caption in step with the flag, using the same
        /// captions as the constructor.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// The chosen printer is shown and stored under the report-specific key, which the
        /// constructor tries first on the next open.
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
        /// Saves the copy count on every change, under the key the constructor reads.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Draws a fixed vertical right-to-left caption inside each page's client rectangle. The
        /// font scales with the page zoom, so at zoom 1.5 it is 8 × 1.5 = 12.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            var font1 = new Font("Tahoma", 8 * (float)sender.Zoom);
            var format = new StringFormat
            {
                LineAlignment = StringAlignment.Far,
                Alignment = StringAlignment.Near,
                FormatFlags = (StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap)
            };
            e.Graphics.DrawString(@" نرم افزار کهکشان پلاس ", font1, Brushes.Black, e.ClientRectangle, format);
            // A new font and format are created on every paint, so both are released here.
            font1.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// PagePainting is a static event on StiPage, so this form's handler stays attached after
        /// the form closes unless it is removed here.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }
        /// <summary>
        /// Confirm handler: it builds the data, picks a layout, then renders and either prints or
        /// previews.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // GetGridDtos has already shown a message when it returns null, so nothing is
            // rendered.
            var dt = GetGridDtos(myCriteria);
            if (dt == null)
            {
                return;
            }
            // Removing before adding leaves exactly one subscription across repeated clicks;
            // removing a handler that is not attached does nothing.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            // Reads the stored choice written by the lookup handler.
            var activeRepDefault = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty or default name falls through to the designer's built-in report; any other
            // name loads a stored layout.
            if (activeRepDefault != "" && activeRepDefault != SafeFarsiStr("طرح پیش فرض"))
            {
                // A null result means no stored layout has this name for reportKey, so the user is
                // told and the handler returns.
                var _stiUserReportDT = m_StiUserReportDA.GetByReportName(reportKey, activeRepDefault);
                if (_stiUserReportDT == null)
                {
                    XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    Enabled = true;
                    return;
                }

                // A new report is created on each click from the stored stream, and its name is
                // set to the form caption.
                var report = new StiReport();
                report.Load(_stiUserReportDT.StiReportFileStream);
                report.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    report.PrinterSettings.PrinterName =
                        Convert.ToString(textEdit_PrinterName.EditValue);
                }
                report.Compile();
                // The data is registered under the name of the built-in report's data source, so
                // layouts that use that name bind to this DataSet. Registration happens after
                // Compile and before Render.
                report.RegData("جدول اطلاعات سفارش", dt);
                report.Render();
                report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without a dialog, using the copy count from the spin editor.
                    report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    report.Show();
                }
                // Stops here, so the built-in report below is not also produced.
                return;
            }

            // This built-in report is created by the designer and reused on every click.
            stiReport_BranchSefareshTajmiee.ReportName = this.Text;

            // Any exception during compile, render, print or show displays its message and closes
            // the form.
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_BranchSefareshTajmiee.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport_BranchSefareshTajmiee.Compile();
                stiReport_BranchSefareshTajmiee.RegData("جدول اطلاعات سفارش", dt);
                stiReport_BranchSefareshTajmiee.Render();
                stiReport_BranchSefareshTajmiee.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_BranchSefareshTajmiee.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_BranchSefareshTajmiee.Show();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Fills a typed DataSet in three steps: order totals per branch and product, stock rows
        /// per AnbarId and product, and a per-product summary built in memory from the second
        /// table. Either query failing shows an error and returns null.
        /// </summary>
        BranchSefareshTajmiee_DataSet GetGridDtos(string Criteria)
        {
            var result = new BranchSefareshTajmiee_DataSet();

            // Used only on the specific-date path below.
            var speedInvoiceDa = new SpeedInvoiceDA();

            #region FindAllSefareshTajmiee

            using (var connection = new SqlConnection(SplashForm.ConStr))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    // FewSefaresh is SUM(Few * FewInUOM) per branch and product. For example,
                    // items of 2 × 12 and 3 × 1 give 27. The criteria is inserted after the joins,
                    // so it filters rows before grouping.
                    command.CommandText = command.CommandText = @"SELECT TOP (100) PERCENT dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.Product.ProductName, SUM(dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM) AS FewSefaresh "
                                            + @" FROM         dbo.BranchSefaresh INNER JOIN "
                                            + @"  dbo.Branches ON dbo.Branches.BranchSerial = dbo.BranchSefaresh.BranchSerial INNER JOIN "
                                            + @"  dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN "
                                            + @"  dbo.Product ON dbo.BranchSefareshItem.ProductId = dbo.Product.ProductId " + Criteria
                                            + @" GROUP BY dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.Product.ProductName "
                                            + @"  ORDER BY dbo.Product.ProductName ";

                    command.Parameters.Clear();

                    try
                    {
                        connection.Open();
                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            // A CommandTimeout of 0 removes the time limit on the query.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fills the typed table with this name, so the column names returned
                            // must match its schema.
                            adapter.Fill(result, "اطلاعات سفارش شعبات");
                        }
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(this, exception.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            #endregion FindAllSefareshTajmiee

            #region RealExistInMarkaz
            // A second connection fills the stock rows, grouped by AnbarId and product.
            using (var connection = new SqlConnection(SplashForm.ConStr))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    // On the specific-date path the SQL returns 0.0 for RealExist and Mandeh, and
                    // the loop further down fills both. That loop uses this same condition, so the
                    // two must stay identical.
                    if (radioGroup_RealExistInMarkazDate.SelectedIndex == 1 && dateEdit_RealExistInMarkazDate.EditValue != null)
                    {
                        command.CommandText = @"SELECT     TOP (100) PERCENT dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId, "
                                            + @" dbo.Product.ProductName, SUM(dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM) AS FewSefaresh, "
                                            + @" dbo.Product_Anbar.Exist, 0.0 AS RealExist, 0.0 as Mandeh, ISNULL(dbo.BranchSefareshItem.RealExistInBranch, 0.0) " 
                                            + @" AS RealExistInBranch   FROM dbo.BranchSefaresh INNER JOIN "
                                            + @"   dbo.Branches ON dbo.Branches.BranchSerial = dbo.BranchSefaresh.BranchSerial INNER JOIN "
                                            + @"   dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN "
                                            + @"   dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                                            + @"   dbo.Product ON dbo.BranchSefareshItem.ProductId = dbo.Product.ProductId " + Criteria
                                            + @" GROUP BY dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId, dbo.Product.ProductName, dbo.Product_Anbar.Exist, dbo.BranchSefareshItem.RealExistInBranch "
                                            + @" ORDER BY dbo.Product.ProductName ";
                    }
                    else
                    {
                        // The CTE subtracts from Exist the quantities in SpeedInvoiceItem rows
                        // whose invoice has StatusId 1. The left join with ISNULL turns no
                        // matching rows into 0. For example, Exist 100 with items 10 × 1 and 2 × 5
                        // gives RealExist 80, and orders of 30 then give Mandeh 50.
                        // RealExistInBranch is a grouping column, so one product in one AnbarId
                        // can yield several rows.
                        command.CommandText = @";with MojodiCTE AS (
                                        SELECT p.AnbarId,p.ProductId,p.Exist, 
                                        p.Exist - ISNULL(SUM(fr.Few * fr.FewInUOM), 0) AS RealExist, ISNULL(SUM(fr.Few * fr.FewInUOM), 0) AS SumFewInSpeedInvoiceItem
                                        from dbo.Product_Anbar p left join
                                        (SpeedInvoiceItem fr INNER join
                                        SpeedInvoice s on s.SpeedInvoiceId = fr.SpeedInvoiceId and s.StatusId = 1)
                                        on fr.AnbarId = p.AnbarId And fr.ProductId = p.ProductId
                                        group by p.AnbarId,p.ProductId,p.Exist)
  
                                        SELECT TOP(100) PERCENT dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId, dbo.Product.ProductName, SUM(dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM)
                                        AS FewSefaresh, m.Exist, m.RealExist,(m.RealExist - SUM(dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM)) as Mandeh, ISNULL(dbo.BranchSefareshItem.RealExistInBranch, 0.0) AS RealExistInBranch
                                        FROM dbo.BranchSefaresh INNER JOIN
                                        dbo.Branches ON dbo.Branches.BranchSerial = dbo.BranchSefaresh.BranchSerial INNER JOIN
                                        dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN
                                        dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                                        dbo.Product ON dbo.BranchSefareshItem.ProductId = dbo.Product.ProductId left join 
                                        MojodiCTE m on m.AnbarId = dbo.BranchSefareshItem.AnbarId and m.ProductId = dbo.BranchSefareshItem.ProductId " + Criteria
                                        + @" GROUP BY dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId, dbo.Product.ProductName,  
                                         m.Exist,m.RealExist, dbo.BranchSefareshItem.RealExistInBranch 
                                        ORDER BY dbo.Product.ProductName ";
                    }

                    command.Parameters.Clear();

                    try
                    {
                        connection.Open();
                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(result, "اطلاعات موجودی اقلام در سفارش شعبات");
                        }
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(this, exception.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Each row's RealExist becomes the balance on the date minus (sales minus sales
            // returns up to that date). For example, balance 120, sales 40 and returns 5 give 85,
            // and orders of 30 then give Mandeh 55.
            if (radioGroup_RealExistInMarkazDate.SelectedIndex == 1 && dateEdit_RealExistInMarkazDate.EditValue != null)
            {
                // The editor's display text is converted by ShamsiToMiladi into the DateTime
                // passed to MandehOneProductInOneDate. That value is formatted as yyyy/MM/dd in
                // the invariant culture for the two sum queries.
                var dt = m_CommonDA.ShamsiToMiladi(dateEdit_RealExistInMarkazDate.Text);
                for (var i = 0;
                     i < result.Tables["اطلاعات موجودی اقلام در سفارش شعبات"].Rows.Count;
                     i++)
                {
                    var anbarId =
                         Convert.ToInt32(
                             result.Tables["اطلاعات موجودی اقلام در سفارش شعبات"]
                                 .Rows[i]["AnbarId"]);
                    var productId =
                        Convert.ToInt32(
                            result.Tables["اطلاعات موجودی اقلام در سفارش شعبات"]
                                .Rows[i]["ProductId"]);
                    var firstExist = m_Product_AnbarDA.MandehOneProductInOneDate(anbarId, productId, dt);
                    var sefareshFew =
                       Convert.ToDecimal(
                           result.Tables["اطلاعات موجودی اقلام در سفارش شعبات"]
                               .Rows[i]["FewSefaresh"]);
                    var forosh = speedInvoiceDa.GetSumForoshSD_LessEqualThanDate(anbarId, productId, dt.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                    var bargashtAzForosh = speedInvoiceDa.GetSumBargashtAzForoshSD_LessEqualThanDate(anbarId, productId, dt.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                    var realExist = firstExist - (forosh - bargashtAzForosh);
                    result.Tables["اطلاعات موجودی اقلام در سفارش شعبات"]
                                .Rows[i]["RealExist"] = realExist;
                    result.Tables["اطلاعات موجودی اقلام در سفارش شعبات"]
                                .Rows[i]["Mandeh"] = realExist - sefareshFew;
                }

            }
            #endregion RealExistInMarkaz

            #region جدول تعداد سفارش و مانده نهایی در مرکز 
            // Rows are grouped by product across AnbarId values. Orders are summed over every row,
            // but RealExistInMarkaz takes only the first row's RealExist. For example, rows with
            // (RealExist 80, orders 30) and (RealExist 50, orders 10) give 80, 40 and a final
            // value of 40.
            var groupProduct = result.Tables["اطلاعات موجودی اقلام در سفارش شعبات"].AsEnumerable()
                            .GroupBy(row => new { ProductId = row.Field<int>("ProductId"), ProductName = row.Field<string>("ProductName") })
                            .Select(g => new
                            {
                                ProductId = g.Key.ProductId,
                                ProductName = g.Key.ProductName,
                                RealExistInMarkaz = g.First().Field<decimal>("RealExist"),
                                SumFewSefareshInBranches = g.Sum(r => r.Field<decimal>("FewSefaresh")),
                                FinalExistInMarkaz = g.First().Field<decimal>("RealExist") -
                                    g.Sum(r => r.Field<decimal>("FewSefaresh"))
                            });
            // This table is part of the typed DataSet schema and is filled only by this loop, not
            // by SQL.
            var dtGroupProduct = result.Tables["جدول تعداد سفارش و مانده نهایی در مرکز"];
            foreach (var item in groupProduct)
            {
                var row = dtGroupProduct.NewRow();
                row["ProductId"] = item.ProductId;
                row["ProductName"] = item.ProductName;
                row["RealExistInMarkaz"] = item.RealExistInMarkaz;
                row["SumFewSefareshInBranches"] = item.SumFewSefareshInBranches;
                row["FinalExistInMarkaz"] = item.FinalExistInMarkaz;
                dtGroupProduct.Rows.Add(row);
            } 
            #endregion جدول تعداد سفارش و مانده نهایی در مرکز

            return result;
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // This form edits the stored layouts. The picker is rebuilt afterwards so that added
            // or removed names appear and the stored choice is selected again.
            using (var frm = new StiUserReport.BranchSefareshTajmiee_stiUserReportForm(reportKey))
                frm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            try
            {
                // The list form receives the same criteria string; any exception it throws is
                // shown in a message.
                using (var frm = new BranchSefareshTajmieeListiForm(myCriteria))
                    frm.ShowDialog();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        private void radioGroup_RealExistInMarkazDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date editor is usable only for index 1, the specific-date option that
            // GetGridDtos tests.
            dateEdit_RealExistInMarkazDate.Enabled = radioGroup_RealExistInMarkazDate.SelectedIndex == 1;
        }

        private void BranchSefareshTajmiee_PreviewReport_Load(object sender, EventArgs e)
        {
            // The test is IndexOf > 0, so the text must appear after the first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
    }
}
