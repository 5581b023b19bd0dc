/*
 * Shows a print-settings window for one BranchSefaresh record and prints or previews it through
 * Stimulsoft, using either the report built into the form or a user design stored in the database.
 * Settings for direct print, printer name and chosen design are read and saved per machine, keyed
 * by the lower-cased DNS host name; the copy count is saved by key name only. On confirm,
 * GetGridDtos runs two SQL queries and derives two columns per item row. The form then computes a
 * grand total, hands its text form and the data set to the report, renders it, and prints or shows
 * it. A static page-painting handler adds a vertical watermark to each page; it is detached on
 * each click before being re-attached, and detached again when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class BranchSefaresh_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// The record being printed: its id drives both queries, its number goes into the report
        /// title, and its TheBranchSefareshItemsFromMarkaz list is summed for the total text.
        /// </summary>
        BranchSefareshDATA myBranchSefareshPrint;
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CustomerDA m_CustomerDA;
        CommonDA m_CommonDA;
        InvoiceVasetehDA m_InvoiceVasetehDA;
        Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        InvoiceDA m_InvoiceDA;
        StiUserReportDA m_StiUserReportDA;
        private System.ComponentModel.IContainer components;
        private global::Welvevik.WinUI.Forms.stiDataSet.BranchSefaresh_DataSet branchSefaresh_DataSet1;
        private global::Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private global::Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Stimulsoft.Report.StiReport stiReport_BranchSefaresh;
       

        /// <summary>
        /// Setting key names; direct-print and printer keys are stored per host through
        /// MyPcDefaultDA, while the copy-count key goes through InvoicePrintSettingDA with no host
        /// part.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        string reportKey = "";


        public BranchSefaresh_PreviewReport(BranchSefareshDATA my_BranchSefareshPrint)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();


            Text = "پیش نمایش سفارش";
            myBranchSefareshPrint = my_BranchSefareshPrint;

            reportKey = "BranchSefaresh";

            myDirectPrintKey = "BranchSefareshDirectPrint";
            // The host name is trimmed and lower-cased the same way in every settings call, so a
            // given machine always reads back the values it wrote.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultBranchSefareshPrinterName";
            // A printer saved for this form wins; when none is saved (empty string), the machine's
            // general DefaultPrinterName entry is used instead.
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (defaultPrinterName == "")
            {
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = defaultPrinterName;

            myFewPrintKey = "BranchSefareshFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 is shown as 1 copy, so Print never receives 0.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            RefreshlookUpEdit_ActiveReport();

        }
        /// <summary>
        /// Fills the design drop-down: the stored designs for reportKey, plus a default entry
        /// inserted at row 0 that has a name but no file stream, so choosing it sends Click to the
        /// built-in report.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet myDs = new DataSet();
            //ds پر کردن ستون طرح گزارش
            myDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);


            DataRow dr = myDs.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            // SafeFarsiStr is applied here, when restoring the saved name and when comparing in
            // Click, so the same name always compares equal across those paths.
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            myDs.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = myDs.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ReportName serves as both display and value, so names must be unique within
            // reportKey for the selection to be unambiguous.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Assigning EditValue below raises EditValueChanged, whose handler writes the
            // selection straight back to this same setting.
            string defaultReportActive = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (defaultReportActive != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportActive);
            }
            else
            {
                // Rows[0] is the default entry inserted above, so with nothing saved the built-in
                // design is selected.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());//طرح پیش فرض
            }

        }
        /// <summary>
        /// Draws a fixed text along each page's client rectangle, vertical, right-to-left and
        /// without wrapping; the 8 pt Tahoma size is scaled by the page zoom, so zoom 1.5 gives 12
        /// pt. Font and format are disposed on every paint.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font My_WaterMarkFont = new Font("Tahoma", (float)(8 * sender.Zoom));
            StringFormat myStringFormat = new StringFormat();
            myStringFormat.LineAlignment = StringAlignment.Far;
            myStringFormat.Alignment = StringAlignment.Near; myStringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", My_WaterMarkFont, Brushes.Black, e.ClientRectangle, myStringFormat);
            My_WaterMarkFont.Dispose();
            myStringFormat.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // PagePainting is static on StiPage, so without this removal the handler would keep
            // this closed form alive and keep drawing on later reports.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }
        /// <summary>
        /// A null data set means a query already showed its error, so nothing is printed.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            stiDataSet.BranchSefaresh_DataSet invoiceDS = GetGridDtos();
            if (invoiceDS == null)
            {
                return;
            }

            // The handler is removed before it is added, so a later click does not draw the
            // watermark once more.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            // Reads the same key that lookUpEdit_ActiveReport_EditValueChanged writes (reportKey +
            // "_RepDefaultName"), so the drop-down choice takes effect on the next click.
            string defaultReportActive = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "BranchSefaresh_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;

            // An empty value or the default entry's name falls through to the built-in report
            // below; any other name loads that stored design.
            if (defaultReportActive != "" && defaultReportActive != SafeFarsiStr("طرح پیش فرض"))
            {
                // Returns null when no stored design with that name exists for the key, for
                // example after it was deleted from another machine.
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("BranchSefaresh", defaultReportActive);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                rep.Load(myStiUserReportDATA.StiReportFileStream);

                // The window title plus the record number becomes the report name shown on the
                // preview or print job.
                rep.ReportName = Text + "- شماره " + myBranchSefareshPrint.BranchSefareshNumber;

                if (checkEdit_DirectPrint.Checked)
                {
                    rep.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // The total text is assigned after Compile, on the compiled report.
                rep.Compile();

                //مبلغ سطر آخر را به حروف تبدیل کن

                decimal invoiceTotalPrice;
                invoiceTotalPrice = new decimal();
                // Each item contributes TotalPrice + Maliat + Avarez; items of 100+9+3 and
                // 200+18+6 give 336. An empty item list gives 0.
                for (int i = 0; i < myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz.Count; i++)
                {
                    invoiceTotalPrice += myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].TotalPrice +
                        myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].Maliat +
                        myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].Avarez;
                }
                // Invariant culture keeps a '.' decimal separator whatever the machine culture, so
                // 1234.5 is passed as "1234.5", not "1234,5".
                rep["TotalPriceText"] = m_CommonDA.GetFigures(invoiceTotalPrice.ToString(CultureInfo.InvariantCulture));

                // The registered name must match the report's data-source name, the same one set
                // on the data sources in InitializeComponent.
                rep.RegData("جدول اطلاعات سفارش", invoiceDS);
                rep.Render();
                rep.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    // false skips the print dialog; the copy count comes from the spin edit and is
                    // converted to Int16.
                    rep.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    rep.Show();
                }


                return;
            }

            // The designer-built report instance is reused on every click, so the printer name and
            // data are overwritten each time.
            stiReport_BranchSefaresh.ReportName = Text + "- شماره " + myBranchSefareshPrint.BranchSefareshNumber;

            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_BranchSefaresh.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                }

                stiReport_BranchSefaresh.Compile();

                //مبلغ سطر آخر را به حروف تبدیل کن
                decimal invoiceTotalPrice;
                invoiceTotalPrice = new decimal();
                for (int i = 0; i < myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz.Count; i++)
                {
                    invoiceTotalPrice += myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].TotalPrice + myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].Maliat + myBranchSefareshPrint.TheBranchSefareshItemsFromMarkaz[i].Avarez;
                }
                stiReport_BranchSefaresh["TotalPriceText"] = m_CommonDA.GetFigures(invoiceTotalPrice.ToString(CultureInfo.InvariantCulture));

                stiReport_BranchSefaresh.RegData("جدول اطلاعات سفارش", invoiceDS);

                stiReport_BranchSefaresh.Render();

                stiReport_BranchSefaresh.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_BranchSefaresh.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));

                }
                else
                {
                    stiReport_BranchSefaresh.Show();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                Close();
                return;
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The dialog is modal and may add or remove stored designs, so the drop-down is
            // rebuilt once it returns.
            using (BranchSefaresh_stiUserReportForm myInvoice_stiUserReportForm = new BranchSefaresh_stiUserReportForm(reportKey))
                myInvoice_stiUserReportForm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the toggle for this host at once; the printer panel and the button caption
            // follow the same flag.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Saved under the form-specific key, so from then on the general
                // DefaultPrinterName fallback in the constructor is not used on this host.
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Fires on every change, including the value set in the constructor, so a shown 1
            // replacing a stored 0 is written back.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void BranchSefaresh_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form stays above other windows only when the ordinal, case-sensitive search
            // finds "TopMost" after the first character of SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Columns are generated from the bound stiUserReportDT table each time the list opens; all
        /// but ReportName are hidden and that column gets a caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (le != null)
            {
                le.Properties.PopulateColumns();
                le.Properties.Columns["ReportKey"].Visible = false;
                le.Properties.Columns["StiReportFileStream"].Visible = false;
                le.Properties.Columns["CreateDate"].Visible = false;
                le.Properties.Columns["CreateTime"].Visible = false;
                le.Properties.Columns["Description"].Visible = false;
                le.Properties.Columns["UserName"].Visible = false;
                le.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The saved value is what Click reads back, including the default entry's name, which
            // Click treats like an empty setting.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));

        }
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;

        /// <summary>
        /// Builds the report data in two steps, header then items; either query failing shows a
        /// message and returns null, so the caller prints nothing.
        /// </summary>
        private stiDataSet.BranchSefaresh_DataSet GetGridDtos()
        {
            stiDataSet.BranchSefaresh_DataSet myDs = new stiDataSet.BranchSefaresh_DataSet();
            SpeedInvoiceDA m_SpeedInvoiceDA = new SpeedInvoiceDA();

            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The inner join on Branches means a record whose BranchSerial has no branch
                    // row yields no header row.
                    myCommand.CommandText =
                " SELECT dbo.BranchSefaresh.BranchSefareshId,dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.BranchSefaresh.BranchSefareshNumber,  " +
                " dbo.BranchSefaresh.BranchSefareshDate,  dbo.BranchSefaresh.BranchSefareshTime,  dbo.BranchSefaresh.UserNameOfBranch," +
                "ISNULL(dbo.BranchSefaresh.Description, '') AS Description,  dbo.BranchSefaresh.TotalVazn, dbo.BranchSefaresh.SumFewBox"+
                " FROM         dbo.BranchSefaresh INNER JOIN "+
                "  dbo.Branches ON dbo.Branches.BranchSerial=dbo.BranchSefaresh.BranchSerial " + 
                " Where (dbo.BranchSefaresh.BranchSefareshId=@BranchSefareshId) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@BranchSefareshId", myBranchSefareshPrint.BranchSefareshId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query wait without a time limit.
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(myDs, "اطلاعات سفارش");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A query error is shown and the run stops.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // TotalPrice in this result is TotalPrice + Maliat + Avarez, matching the sum
                    // passed as TotalPriceText. UnitMoadel ('') and RealExist (0.0) are
                    // placeholders filled in the loop below. All joins are inner, so an item with
                    // no Product_Anbar, product, group or unit row is left out.
                    myCommand.CommandText =
                        " SELECT     dbo.BranchSefaresh.BranchSefareshId, " +
                        " dbo.BranchSefareshItem.BranchSefareshItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                        " dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductName, dbo.BranchSefareshItem.Few, " +
                        " dbo.UOM.UOMName, dbo.BranchSefareshItem.Price, dbo.BranchSefareshItem.TotalPrice+dbo.BranchSefareshItem.Maliat+ "+
                        " dbo.BranchSefareshItem.Avarez AS TotalPrice, dbo.BranchSefareshItem.Description, "+
                        " dbo.BranchSefareshItem.DiscountPercent, dbo.BranchSefareshItem.DiscountValue, dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez, "+
                        " dbo.Product.ProductFanniCode, dbo.BranchSefareshItem.FewInUOM, dbo.BranchSefareshItem.SubTotalPrice, UOM_1.UOMName AS BaseUOMName, "+
                        " '' AS UnitMoadel, dbo.Product_Anbar.Exist , 0.0 AS RealExist , dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId , dbo.BranchSefareshItem.FewBox, dbo.BranchSefareshItem.Vazn "+
                        "  FROM dbo.BranchSefaresh INNER JOIN  "+
                        "  dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN  "+
                        "  dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND   "+
                                             " dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  "+
                         " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  "+
                         " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  "+
                         " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  "+
                         " dbo.UOM ON dbo.BranchSefareshItem.UOMId = dbo.UOM.UOMId INNER JOIN  "+
                         " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  "+
                         " dbo.UOM AS UOM_1 ON dbo.BranchSefareshItem.BaseUOMId = UOM_1.UOMId ";


                    myCommand.CommandText += " WHERE ( dbo.BranchSefaresh.BranchSefareshId=@BranchSefareshId)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@BranchSefareshId", myBranchSefareshPrint.BranchSefareshId );
                    try
                    {
                        // This connection is never opened explicitly; Fill opens the closed
                        // connection and closes it again.
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(myDs, "اطلاعات اقلام سفارش");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        return null;
                    }
                }
            }

            // This loop runs after both queries have succeeded.
            for (int i = 0; i < myDs.Tables["اطلاعات اقلام سفارش"].Rows.Count; i++)
            {

                // UnitMoadel is Few × FewInUOM passed through FixedMyNumber, then two spaces and
                // the base unit name; Few 3 and FewInUOM 12 give 36 followed by that name.
                myDs.Tables["اطلاعات اقلام سفارش"].Rows[i]["UnitMoadel"] =
                    m_CommonDA.FixedMyNumber((Convert.ToDecimal(myDs.Tables["اطلاعات اقلام سفارش"].Rows[i]["Few"]) * Convert.ToDecimal(myDs.Tables["اطلاعات اقلام سفارش"].Rows[i]["FewInUOM"])).ToString())
                    + "  " + Convert.ToString(myDs.Tables["اطلاعات اقلام سفارش"].Rows[i]["BaseUOMName"]);

                int myanrbarId = Convert.ToInt32(myDs.Tables["اطلاعات اقلام سفارش"].Rows[i]["AnbarId"]);
                int myproductId = Convert.ToInt32(myDs.Tables["اطلاعات اقلام سفارش"].Rows[i]["ProductId"]);
                decimal stockExistance = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام سفارش"].Rows[i]["Exist"]);
                // Two extra database calls per item row, each for that row's AnbarId and
                // ProductId.
                decimal forosh = m_SpeedInvoiceDA.GetSumForoshSD(myanrbarId, myproductId);
                decimal bargashtAzForosh = m_SpeedInvoiceDA.GetSumBargashtAzForoshSD(myanrbarId, myproductId);

                // RealExist = Exist − (GetSumForoshSD − GetSumBargashtAzForoshSD); with Exist 50,
                // 12 and 2 it is 40.
                decimal SumExist = stockExistance - (forosh - bargashtAzForosh);
                myDs.Tables["اطلاعات اقلام سفارش"].Rows[i]["RealExist"] = SumExist;

            }
            return myDs;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated setup: it creates the built-in report from a resource layout, gives
        /// its data source the same name later used by RegData, adds the design drop-down and its
        /// label to the settings tab, sizes inherited controls, and wires the Click,
        /// CheckedChanged, EditValueChanged, QueryPopUp and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchSefaresh_PreviewReport));
            this.branchSefaresh_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.BranchSefaresh_DataSet();
            this.stiReportDataSource3 = new global::Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش", this.branchSefaresh_DataSet1);
            this.stiReportDataSource1 = new global::Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش", this.branchSefaresh_DataSet1);
            this.stiReportDataSource2 = new global::Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش", this.branchSefaresh_DataSet1);
            this.stiReport_BranchSefaresh = new Stimulsoft.Report.StiReport();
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
            ((System.ComponentModel.ISupportInitialize)(this.branchSefaresh_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 233);
            this.panelControl_Bottom.Size = new System.Drawing.Size(610, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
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
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(402, 10);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(67, 60);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(610, 233);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(604, 186);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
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
            // textEdit_PrinterName.Properties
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
            // spinEdit_FewPrint.Properties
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
            // branchSefaresh_DataSet1
            // 
            this.branchSefaresh_DataSet1.DataSetName = "جدول اطلاعات سفارش";
            this.branchSefaresh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.branchSefaresh_DataSet1;
            this.stiReportDataSource3.Name = "جدول اطلاعات سفارش";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.branchSefaresh_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات سفارش";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.branchSefaresh_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات سفارش";
            // 
            // stiReport_BranchSefaresh
            // 
            this.stiReport_BranchSefaresh.CookieContainer = null;
            this.stiReport_BranchSefaresh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_BranchSefaresh.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_BranchSefaresh.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_BranchSefaresh.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_BranchSefaresh.ReportAlias = "Report";
            this.stiReport_BranchSefaresh.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_BranchSefaresh.ReportGuid = "2d86aa5e5ec448c88daf94e84a3494db";
            this.stiReport_BranchSefaresh.ReportName = "Report";
            this.stiReport_BranchSefaresh.ReportSource = resources.GetString("stiReport_BranchSefaresh.ReportSource");
            this.stiReport_BranchSefaresh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_BranchSefaresh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_BranchSefaresh.StoreImagesInResources = true;
            this.stiReport_BranchSefaresh.UseProgressInThread = false;
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(166, 119);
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
            this.lookUpEdit_ActiveReport.TabIndex = 75;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(475, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 74;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // BranchSefaresh_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 317);
            this.Name = "BranchSefaresh_PreviewReport";
            this.Text = "BranchSefaresh_PreviewReport";
            this.Load += new System.EventHandler(this.BranchSefaresh_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.branchSefaresh_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
    }
