/*
 * Previews or prints, through a Stimulsoft report, the invoices whose ids the form is given, with
 * their items and, when the kit string contains ProductSerial, the item serials. The constructor
 * restores the saved choices (direct print, printer, copy count and active layout) keyed by
 * reportKey, and the change handlers write each choice back as soon as it changes. The confirm
 * button calls PrintMyHavaleh, which builds an IN list from the ids, fetches the typed data set
 * and feeds it either to a user-saved layout loaded by name or to the embedded report. While a
 * print runs, the form hooks the static StiPage.PagePainting event to stamp a caption on each
 * page, and it unhooks that event when the form closes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class HavalehBayneAnbarha_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Prefix of every stored setting name this form reads or writes, e.g. reportKey +
        /// "DirectPrint"; it also selects which saved layouts StiUserReportDA returns.
        /// </summary>
        string reportKey = "";
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        MyPcDefaultDA m_MyPcDefaultDA = null;
        SoftwareSettingDA m_SoftwareSettingDA;
        CityDA m_CityDA;
        InvoiceDA m_InvoiceDA;
        CommonDA m_CommonDA;
        Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Ids of the invoices to print, kept from the constructor; the IN-list builders expect at
        /// least one, because their trim assumes one ", " was appended.
        /// </summary>
        List<int> myInvoiceIdList;
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        /// <summary>
        /// Layout embedded in the form's resources, used whenever the selected layout is the
        /// placeholder row for the built-in design.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_HavalehBayneAnbarha;
        private Welvevik.WinUI.Forms.stiDataSet.HavalehBayneAnbarha_DataSet havalehBayneAnbarha_DataSet1;
        /// <summary>
        /// Registers the typed data set under the same name that PrintMyHavaleh passes to RegData,
        /// so the embedded layout's bindings find the tables.
        /// </summary>
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        public HavalehBayneAnbarha_PreviewReport(List<int> invoiceIdList)
        {
            InitializeComponent();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();
            myInvoiceIdList = invoiceIdList;
            this.Text = "پیش نمایش حواله بین انبارها";
            this.reportKey = "HavalehBayneAnbarha";
            // Settings are looked up per machine by the trimmed, lower-cased host name, so each
            // workstation keeps its own direct-print choice.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), reportKey + "DirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            { simpleButton_Taeed.Text = "چاپ  F3"; }
            else
            { simpleButton_Taeed.Text = "پیش نمایش  F3"; }

            // The report-specific printer saved by simpleButton_SelectPrinter_Click is used first;
            // when it is empty, the machine's general default printer is used.
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "Default" + reportKey + "PrinterName");
            if (defaultPrinterName == "")
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = defaultPrinterName;
            // Copy count is stored by report key only, with no host name, and a stored 0 is raised
            // to 1 so that direct printing prints at least one copy.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(reportKey + "FewPrint");
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;
            // Must run after reportKey is set, since both the layout list and the saved default
            // name are keyed by it.
            RefreshlookUpEdit_ActiveReport();
        }
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet dataSet = new DataSet();
            dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // A placeholder row for the built-in design goes in at index 0; only ReportKey and
            // ReportName are set on it, so it carries no layout stream.
            System.Data.DataRow dataRow = dataSet.Tables["stiUserReportDT"].NewRow();
            dataRow["ReportKey"] = reportKey;
            dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue is the name string that the
            // EditValueChanged handler stores and PrintMyHavaleh later looks up.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            string ReportDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            // A saved choice is restored by name; otherwise row 0, the placeholder just inserted,
            // is selected. Either assignment raises lookUpEdit_ActiveReport_EditValueChanged,
            // which writes the name back.
            if (ReportDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                // Columns are rebuilt from the bound table on every popup, so the internal columns
                // are hidden again each time and only the report name shows.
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
        private void HavalehAnbar_PreviewReport_Load(object sender, EventArgs e)
        {
            // Keeps the form above other windows when the kit string contains TopMost at an index
            // above 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) { this.TopMost = true; }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Direct printing needs a printer name, while preview does not, so only that
            // combination is blocked.
            if (checkEdit_DirectPrint.Checked && Convert.ToString(textEdit_PrinterName.EditValue) == "") { XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید"); }
            else { PrintMyHavaleh(); }
        }
        /// <summary>
        /// Data comes from InvoiceDA for the ids in myInvoiceIdList, and the layout is either the
        /// user layout saved for this machine or the embedded report.
        /// </summary>
        private void PrintMyHavaleh()
        {
            // PagePainting is static, so a handler added on every click would stack; removing it
            // first keeps a single subscription from this form however often the button is
            // pressed.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // Builds a SQL IN list: ids [5, 9] give "(5, 9, ", the last two characters are cut and
            // ")" is added, giving "(5, 9)".
            string InvoiceIdStr = "(";
            for (int index = 0; index < myInvoiceIdList.Count; index++)
                InvoiceIdStr += myInvoiceIdList[index] + ", ";
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";
            string wherePrintStr = " WHERE (dbo.Invoice.InvoiceId IN " + InvoiceIdStr + ") ";
            stiDataSet.HavalehBayneAnbarha_DataSet myDataSet = m_InvoiceDA.FindDataSetHavalehDTO(wherePrintStr);
            // When the kit string lacks ProductSerial, the serial table is dropped from the data
            // set if present and removable, so the report gets no serial rows.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string tableNameDelete = "اطلاعات سریال کالا";
                System.Data.DataTableCollection datatableCollection = myDataSet.Tables;
                if (datatableCollection.Contains(tableNameDelete) == true)
                {
                    if (datatableCollection.CanRemove(datatableCollection[tableNameDelete]) == true)
                    { datatableCollection.Remove(tableNameDelete); }
                }


            }

            string ReportDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Set before any report is shown, so that the Stimulsoft designer closes without
            // asking to save.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            
            // Any name other than the placeholder label means a user layout; its stream is loaded
            // from StiUserReportDA and the embedded report is left untouched.
            if (ReportDefaultName != "" && ReportDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                MODEL.DATA.StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(this.reportKey, ReportDefaultName);
                // A null lookup means no layout with that name is stored any more; the user is
                // told and nothing is printed.
                if (_StiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport _report = new StiReport();
                _report.Load(_StiUserReportDATA.StiReportFileStream);
                _report.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                { _report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue); }
                // Order matters: compile, register the data under the data-source name the layout
                // expects, then render; printing or showing follows the render.
                _report.Compile(); _report.RegData("جداول حواله بین انبارها", myDataSet); _report.Render();
                _report.Dictionary.Synchronize();
                // Print(false, n) prints n copies with no print dialog; otherwise the rendered
                // report opens in a modal viewer.
                if (checkEdit_DirectPrint.Checked) { _report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue)); }
                else { _report.Show(true); }
                return;
            }

            stiReport_HavalehBayneAnbarha.ReportName = this.Text;
            // In this branch failures are caught: the message is shown and the form closes.
            try
            {
                if (checkEdit_DirectPrint.Checked)
                { stiReport_HavalehBayneAnbarha.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue); }
                stiReport_HavalehBayneAnbarha.Compile(); stiReport_HavalehBayneAnbarha.RegData("جداول حواله بین انبارها", myDataSet);
                stiReport_HavalehBayneAnbarha.Render();
                stiReport_HavalehBayneAnbarha.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                { stiReport_HavalehBayneAnbarha.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue)); }
                else { stiReport_HavalehBayneAnbarha.Show(true); }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                this.Close();
            }
        }
        /// <summary>
        /// Builds the same kind of typed data set directly, with three queries against
        /// SplashForm.ConStr, each on its own connection. A failing query shows its error and the
        /// method goes on, so the returned data set can have empty tables.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.HavalehBayneAnbarha_DataSet GetHavalehGridDtos()
        {
            string InvoiceIdStr = "(";
            for (int index = 0; index < myInvoiceIdList.Count; index++)
                InvoiceIdStr += myInvoiceIdList[index] + ", ";
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";

            stiDataSet.HavalehBayneAnbarha_DataSet ds = new stiDataSet.HavalehBayneAnbarha_DataSet();
            using (SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sqlcon;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // DISTINCT collapses the per-item rows that the InvoiceItem join produces: an
                    // invoice with three items in one warehouse gives one header row, and items in
                    // two warehouses give two.
                    cmd.CommandText =

@" SELECT DISTINCT TOP (100) PERCENT dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, 
                      dbo.Invoice.TimeUser AS HavalehTime, dbo.Anbar.AnbarName AS AnbarSourceName , dbo.Invoice.Description,
                      dbo.Users.UserName  FROM         dbo.Invoice INNER JOIN
                      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN
                      dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                      dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  WHERE (dbo.Invoice.InvoiceId IN " + InvoiceIdStr + ") ";
                    cmd.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataAdapter sqldapter = new SqlDataAdapter(cmd))
                        { sqldapter.SelectCommand = cmd; sqldapter.SelectCommand.CommandTimeout = 0; sqldapter.Fill(ds, "اطلاعات حواله"); }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            //=============================اقلام حواله
            using (SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sqlcon;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // One row per invoice item with its warehouse, product groups, unit and
                    // quantity; HavalehId links each row to the header table.
                    cmd.CommandText =
                    "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.Anbar.AnbarName AS AnbarDestName," +
                    "dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, " +
                    " dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription  FROM         dbo.Invoice INNER JOIN " +
                    " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                    " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                    " dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                    " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  " +
                    " WHERE (dbo.InvoiceItem.InvoiceId IN" + InvoiceIdStr + ") ";
                    cmd.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataAdapter sqldapter = new SqlDataAdapter(cmd))
                        { sqldapter.SelectCommand = cmd; sqldapter.SelectCommand.CommandTimeout = 0; sqldapter.Fill(ds, "اطلاعات اقلام حواله"); }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Serial rows are fetched only when the kit string contains ProductSerial at an index
            // above 0.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                using (SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                    {
                        cmd.Connection = sqlcon;
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText =
                        "SELECT   dbo.Product_Serial_Invoice.InvoiceItemId AS HavalehItemId,  dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.ProductSerial," +
                        " dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM  dbo.Product_Serial_Invoice INNER JOIN " +
                        " dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN" +
                        " dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceItemId= dbo.Product_Serial_Invoice.InvoiceItemId INNER JOIN " +
                        " dbo.Invoice ON dbo.Invoice.InvoiceId= dbo.InvoiceItem.InvoiceId " +
                        "   WHERE (dbo.InvoiceItem.InvoiceId IN" + InvoiceIdStr + ") ";
                        cmd.Parameters.Clear();
                        try
                        { using (SqlDataAdapter sqldapter = new SqlDataAdapter(cmd)) { sqldapter.SelectCommand = cmd; sqldapter.SelectCommand.CommandTimeout = 0; sqldapter.Fill(ds, "اطلاعات سریال کالا"); } }
                        catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Draws a fixed caption, vertical and right-to-left, inside each rendered page's client
        /// rectangle. Font size follows the viewer zoom: at Zoom 1.5 it is 8 × 1.5 = 12 points.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat _format = new StringFormat();
            _format.LineAlignment = StringAlignment.Far;
            _format.Alignment = StringAlignment.Near;
            _format.FormatFlags = StringFormatFlags.DirectionRightToLeft |
                StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", font, Brushes.Black, e.ClientRectangle, _format);

            // Font and format are created for every page painted, so they are released here each
            // time.
            font.Dispose();
            _format.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The static event would otherwise keep a reference to this closed form and keep
            // calling into it; this new delegate matches the one added because it has the same
            // target and method.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Saves the choice under the report-specific key that the constructor reads before
                // the general default.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "Default" + reportKey + "PrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, including the value set in the constructor, so the count is
            // saved at once and is shared by every machine.
            m_InvoicePrintSettingDA.UpdateId(reportKey + "FewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the choice for this machine and keeps the printer panel and button caption
            // in step with it, as the constructor does at startup.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), this.reportKey + "DirectPrint", this.checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The layout manager is modal; after it closes, the list is reloaded so that changes
            // made there show up.
            using (Forms.StiUserReport.HavalehBayneAnbarha_stiUserReportForm frm = new Welvevik.WinUI.Forms.StiUserReport.HavalehBayneAnbarha_stiUserReportForm(this.reportKey))
                frm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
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
        /// Adds this form's controls to those inherited from MyBase_PreviewReport, wires the event
        /// handlers, and sets up the embedded report with its layout from resources and a data
        /// source named to match RegData.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HavalehBayneAnbarha_PreviewReport));
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_HavalehBayneAnbarha = new Stimulsoft.Report.StiReport();
            this.havalehBayneAnbarha_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehBayneAnbarha_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول حواله بین انبارها", this.havalehBayneAnbarha_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehBayneAnbarha_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 233);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(613, 84);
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
            this.simpleButton_ShowListi.Visible = false;
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(613, 233);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage1.Size = new System.Drawing.Size(607, 186);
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
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(167, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(301, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 77;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(476, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 76;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // stiReport_HavalehBayneAnbarha
            // 
            this.stiReport_HavalehBayneAnbarha.CookieContainer = null;
            this.stiReport_HavalehBayneAnbarha.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehBayneAnbarha.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehBayneAnbarha.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_HavalehBayneAnbarha.ReportAlias = "Report";
            this.stiReport_HavalehBayneAnbarha.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_HavalehBayneAnbarha.ReportGuid = "62399f9b607148ad851e1362d9380f88";
            this.stiReport_HavalehBayneAnbarha.ReportName = "Report";
            this.stiReport_HavalehBayneAnbarha.ReportSource = resources.GetString("stiReport_HavalehBayneAnbarha.ReportSource");
            this.stiReport_HavalehBayneAnbarha.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehBayneAnbarha.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehBayneAnbarha.StoreImagesInResources = true;
            this.stiReport_HavalehBayneAnbarha.UseProgressInThread = false;
            // 
            // havalehBayneAnbarha_DataSet1
            // 
            this.havalehBayneAnbarha_DataSet1.DataSetName = "جداول حواله بین انبارها";
            this.havalehBayneAnbarha_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.havalehBayneAnbarha_DataSet1;
            this.stiReportDataSource1.Name = "جداول حواله بین انبارها";
            // 
            // HavalehBayneAnbarha_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 317);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "HavalehBayneAnbarha_PreviewReport";
            this.Text = "HavalehBayneAnbarha_PreviewReport";
            this.Load += new System.EventHandler(this.HavalehAnbar_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehBayneAnbarha_DataSet1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
