/*
 * Builds lottery slips for one speed invoice and either previews them or sends them straight to a
 * printer through a Stimulsoft report filled from a Lottery_DataSet. Both constructors read
 * settings stored per computer under the trimmed, lowercased host name (direct-print flag, printer
 * name, active report design) plus a copy count from the invoice print settings, and the change
 * handlers write each value back as soon as the user edits it. The confirm button loads the
 * invoice's lottery numbers, adds a total barcode to each, and hands the data to PrintMyLottery.
 * PrintMyLottery renders either a stored user design or the embedded stiReport_Lottery. A static
 * page-painting handler adds a vertical text to rendered pages and is detached when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Lottery_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Stores the invoice id that simpleButton_Taeed_Click later queries. The parameterless
        /// overload differs only in leaving speedInvoiceId at 0 and hiding and disabling the
        /// confirm button.
        /// </summary>
        public Lottery_PreviewReport(int SpeedInvoiceId)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_LotteryNumbersDA = new LotteryNumbersDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();

            this.Text = "طراحی چاپ برگه قرعه کشی";
            speedInvoiceId = SpeedInvoiceId;

            myDirectPrintKey = "LotteryDirectPrint";
            // Because CheckedChanged is already wired by InitializeComponent, a stored true value
            // fires checkEdit_DirectPrint_CheckedChanged here, which writes the same value back
            // and sets the caption.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = @"چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = @"پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultLotteryerName";
            var myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                mydefaultPrinterName);
            // Falls back to the general DefaultPrinterName entry when nothing was saved under the
            // lottery key. If both are empty, the text box stays empty.
            if (myPrinterName == "")
                myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            textEdit_PrinterName.EditValue = myPrinterName;

            myFewPrintKey = "LotteryFewPrint";
            // A stored count of 0 is treated as unset and replaced by 1. Setting EditValue fires
            // spinEdit_FewPrint_EditValueChanged, so that 1 is then saved in place of the 0.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Without an invoice id the confirm button is hidden and disabled, so this form can only
        /// be used to change print settings and manage designs.
        /// </summary>
        public Lottery_PreviewReport()
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_LotteryNumbersDA = new LotteryNumbersDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();

            this.Text = "طراحی چاپ برگه قرعه کشی";
            simpleButton_Taeed.Visible = false;
            simpleButton_Taeed.Enabled = false;

            myDirectPrintKey = "LotteryDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = @"چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = @"پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultLotteryerName";
            var myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                mydefaultPrinterName);
            if (myPrinterName == "")
                myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            textEdit_PrinterName.EditValue = myPrinterName;

            myFewPrintKey = "LotteryFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Stays 0 when the parameterless constructor is used.
        /// </summary>
        private int speedInvoiceId;

        private MyPcDefaultDA m_MyPcDefaultDA;
        private StiUserReportDA m_StiUserReportDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private LotteryNumbersDA m_LotteryNumbersDA;
        private SpeedInvoiceDA m_SpeedInvoiceDA;

        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        /// <summary>
        /// Groups the user designs in storage and prefixes the per-computer key of the chosen
        /// design, giving "Lottery_RepDefaultName".
        /// </summary>
        private string reportKey = "Lottery";

        /// <summary>
        /// Loads the stored designs for reportKey and inserts a synthetic row at index 0 that has
        /// only ReportKey and ReportName set, standing for the embedded report. ReportName is both
        /// the display and the value member, so two designs with the same name cannot be told
        /// apart.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            //جدول گزارش هایی که آمده ثبت شود تنظیم
            var ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            var newR = ds.Tables["stiUserReportDT"].NewRow();
            newR["ReportKey"] = reportKey;
            newR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(newR, 0);

            this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            var defaultRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");
            // Restores the design last chosen on this computer, or else selects row 0, the default
            // entry. Either assignment fires the EditValueChanged handler, which writes the name
            // back.
            if (defaultRepName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultRepName);
                return;
            }

            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        private void Lottery_PreviewReport_Load(object sender, EventArgs e)
        {
            // With an ordinal search and a test for greater than 0, a match at the very start of
            // the string does not make the form TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// The font scales with the page zoom, so at zoom 1.5 the text is drawn at 12 points. The
        /// flags draw it vertically, right to left and unwrapped inside the page's client
        /// rectangle.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            var font = new Font("Tahoma", (float)(8 * sender.Zoom));
            var format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical |
                                 StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار نمونه ", font, Brushes.Black, e.ClientRectangle, format);

            font.Dispose();
            format.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // PagePainting is static, so without this removal the closed form would stay
            // referenced and keep drawing on reports opened elsewhere.
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The invoice is looked up first because its StartDate is needed to filter the lottery
            // rows. A missing invoice ends the click with a message.
            var dtoSpeedInvoice = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(speedInvoiceId);
            if (dtoSpeedInvoice == null)
            {
                XtraMessageBox.Show(this, "فاکتور مورد نظر یافت نشد");
                return;
            }

            // The date is formatted with the invariant culture, so the separator is always '/'
            // whatever the machine's regional settings.
            var where = " where (SpeedInvoiceId=" + speedInvoiceId + ") AND (StartDate='" +
                        dtoSpeedInvoice.StartDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
            var lst = m_LotteryNumbersDA.FindDTO(where);

            //dataSet go to report
            var ds = new Lottery_DataSet();
            for (var i = 0; i < lst.Count; i++)
            {
                var row = ds.Tables["اطلاعات قرعه کشی"].NewRow();

                row["LotteryId"] = lst[i].LotteryId;
                row["SpeedInvoiceId"] = lst[i].SpeedInvoiceId;
                row["StartDate"] = lst[i].StartDate;
                row["StartTime"] = lst[i].StartTime;

                // One extra query runs per lottery row, keyed by invoice id, start date and start
                // time.
                string totalBarcode = m_SpeedInvoiceDA.GetTotalBarcode(lst[i].SpeedInvoiceId, lst[i].StartDate, lst[i].StartTime);
                row["TotalBarcode"] = totalBarcode;

                ds.Tables["اطلاعات قرعه کشی"].Rows.Add(row);
            }

            // With no lottery rows, nothing is rendered and only a message is shown.
            if (ds.Tables["اطلاعات قرعه کشی"].Rows.Count > 0)
            {
                var fewPrint = Convert.ToInt32(spinEdit_FewPrint.EditValue);
                var directPrint = checkEdit_DirectPrint.Checked;

                // When the PrintAllLotteryIdInOnePaper setting is false and direct print is on,
                // each lottery number is printed as its own job with fewPrint copies, so three
                // numbers with fewPrint 2 make three jobs of 2 copies each. A preview, or the
                // setting being true, puts all rows into one report.
                if (m_SoftwareSettingDA.GetBoolByName("PrintAllLotteryIdInOnePaper") == false)
                {
                    if (directPrint)
                    {
                        for (var i = 0; i < ds.Tables["اطلاعات قرعه کشی"].Rows.Count; i++)
                        {
                            // A fresh dataset per row makes each job hold exactly one row. The
                            // values are converted back to the column types as they are copied.
                            var ds1 = new Lottery_DataSet();
                            var row = ds1.Tables["اطلاعات قرعه کشی"].NewRow();
                            row["LotteryId"] = Convert.ToInt32(ds.Tables["اطلاعات قرعه کشی"].Rows[i]["LotteryId"]);
                            row["SpeedInvoiceId"] = Convert.ToInt32(ds.Tables["اطلاعات قرعه کشی"].Rows[i]["SpeedInvoiceId"]);
                            row["StartDate"] = Convert.ToDateTime(ds.Tables["اطلاعات قرعه کشی"].Rows[i]["StartDate"]);
                            row["StartTime"] = Convert.ToString(ds.Tables["اطلاعات قرعه کشی"].Rows[i]["StartTime"]);
                            row["TotalBarcode"] = Convert.ToString(ds.Tables["اطلاعات قرعه کشی"].Rows[i]["TotalBarcode"]);
                            ds1.Tables["اطلاعات قرعه کشی"].Rows.Add(row);

                            PrintMyLottery(ds1, fewPrint, directPrint);
                        }
                    }
                    else
                    {
                        PrintMyLottery(ds, fewPrint, directPrint);
                    }
                }
                else
                {
                    PrintMyLottery(ds, fewPrint, directPrint);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "برای این فاکتور ، شماره قرعه کشی وجود ندارد");
            }
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is LookUpEdit lue)
            {
                // Columns are regenerated from the data source on every popup, so all columns
                // except ReportName are hidden again each time.
                lue.Properties.PopulateColumns();
                lue.Properties.Columns["ReportKey"].Visible = false;
                lue.Properties.Columns["StiReportFileStream"].Visible = false;
                lue.Properties.Columns["CreateDate"].Visible = false;
                lue.Properties.Columns["CreateTime"].Visible = false;
                lue.Properties.Columns["Description"].Visible = false;
                lue.Properties.Columns["UserName"].Visible = false;
                lue.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The selected name is saved per computer at once. PrintMyLottery reads the design
            // from this stored value, not from the lookup.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The copy count is stored under a fixed key without the host name, so it is shared by
            // every computer.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen printer is saved under the lottery-specific key, leaving the general
                // DefaultPrinterName entry unchanged.
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName,
                    printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey,
                checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (var FrmTreeStiUserReport = new StiUserReport.Lottery_stiUserReportForm(reportKey))
                FrmTreeStiUserReport.ShowDialog();
            // The list is reloaded after the modal design manager closes, so designs added or
            // removed there appear in the lookup.
            RefreshlookUpEdit_ActiveReport();
        }

        private void PrintMyLottery(Lottery_DataSet ds, int fewPrint, bool directPrint)
        {
            // The watermark painter is attached to the static page event before any rendering, so
            // it draws on every page of whichever report is rendered while this form is open.
            StiPage.PagePainting -= StiPage_PagePainting;
            // Removing before adding keeps exactly one subscription however often printing runs.
            // Otherwise each click would add another handler, and the text would be drawn once per
            // handler.
            StiPage.PagePainting += StiPage_PagePainting;

            // The printer name is read again from storage rather than from the text box, using the
            // same fallback as the constructors.
            var defaultPrinterName = mydefaultPrinterName;
            var myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                defaultPrinterName);
            if (myPrinterName == "")
                myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            var defaultRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");


            StiDesigner.DontAskSaveReport = true;
            // A stored design is used only when a name is saved and it differs from the default
            // entry's name. Every other case falls through to the embedded stiReport_Lottery.
            if (defaultRepName != "" && defaultRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The design may have been deleted after the list was loaded. In that case a
                // message is shown and nothing is printed.
                var tblStiUserReport = m_StiUserReportDA.GetByReportName(reportKey, defaultRepName);
                if (tblStiUserReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                var report1 = new StiReport();
                report1.Load(tblStiUserReport.StiReportFileStream);
                // The rendered report takes the form's title as its name.
                report1.ReportName = Text;

                if (directPrint)
                {
                    report1.PrinterSettings.PrinterName = myPrinterName;
                }

                // The data is registered under the same name as the designer's data source so the
                // design's bindings resolve, then the report is rendered and either printed or
                // shown. Convert.ToInt16 throws OverflowException for copy counts above 32767, and
                // this branch has no try block.
                report1.Compile();
                report1.RegData("جدول اطلاعات قرعه کشی", ds);
                report1.Render();
                report1.Dictionary.Synchronize();
                if (directPrint)
                    report1.Print(false, Convert.ToInt16(fewPrint));
                else
                    report1.Show();
                return;
            }

            // In this branch any exception from compiling, rendering or printing is shown as a
            // message and then closes the form.
            stiReport_Lottery.ReportName = Text;
            try
            {
                if (directPrint)
                {
                    stiReport_Lottery.PrinterSettings.PrinterName = myPrinterName;
                }

                stiReport_Lottery.Compile();
                stiReport_Lottery.RegData("جدول اطلاعات قرعه کشی", ds);
                stiReport_Lottery.Render();
                stiReport_Lottery.Dictionary.Synchronize();
                if (directPrint)
                    stiReport_Lottery.Print(false, Convert.ToInt16(fewPrint));
                else
                    stiReport_Lottery.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                Close();
            }
        }
    }
}
