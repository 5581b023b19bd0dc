/*
 * Shows a preview of a report built from a caller-supplied dataset and header values, or prints it
 * straight to a printer. The constructor takes in the data and restores per-machine settings:
 * direct print, printer name and copy count. Each editor change is written back right away.
 * Confirming the form calls PrintMyEmtenaeFasli. That method either loads a user-saved design
 * chosen for this machine or uses the design embedded in the form. It then compiles the design,
 * sets its parameters, registers the dataset, and shows or prints the result. While printing, a
 * handler on the static StiPage.PagePainting event draws a vertical caption on each page, and that
 * handler is detached when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report.Design;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class EmtenaeFasli_PreviewReport : MyBase_PreviewReport
    {

        #region //-----------------Genaral-----------------
        //MyPcDefaultDA
        MyPcDefaultDA m_MyPcDefaultDA;
        //InvoicePrintSettingDA
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        //StiUserReportDA
        StiUserReportDA m_StiUserReportDA;



        //DataSet :: EmtenaeFasli_DataSet
        WinUI.Forms.stiDataSet.EmtenaeFasli_DataSet myds;

        /// <summary>
        /// Header values kept from the constructor and copied into the report parameters on every
        /// print, so printing again uses the same values.
        /// </summary>
        string my_MonthName;
        string my_PostalCode;
        string my_Address;
        string my_TelNO;
        string my_RegistrationNo;
        string my_OldEconomicNo;
        string my_NewEconomicNo;
        string my_CompanyName;
        string my_AmalkardYear;



        //Constructor
        public EmtenaeFasli_PreviewReport(Welvevik.WinUI.Forms.stiDataSet.EmtenaeFasli_DataSet ds
            , string _MonthName
            , string _AmalkardYear
            , string _CompanyName
            , string _Address
            , string _PostalCode
            , string _OldEconomicNo
            , string _NewEconomicNo
            , string _RegistrationNo
            , string _TelNO)
        {
            // Must run first: the lines below write to controls that this call creates and wires
            // to their change handlers.
            InitializeComponent();

            //MyPcDefaultDA
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            //InvoicePrintSettingDA
            m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();
            //StiUserReportDA
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();

            this.Text = "گزارش امتناع";

            // Kept by reference and registered with the report on each print, so changes the
            // caller makes to the dataset show up in later prints.
            myds = ds;


            my_MonthName = _MonthName;
            my_AmalkardYear = _AmalkardYear;
            my_CompanyName = _CompanyName;
            my_Address = _Address;
            my_PostalCode = _PostalCode;
            my_OldEconomicNo = _OldEconomicNo;
            my_NewEconomicNo = _NewEconomicNo;
            my_RegistrationNo = _RegistrationNo;
            my_TelNO = _TelNO;



            // Per-machine settings are keyed by the trimmed, lowercased host name. If the stored
            // value differs from the current one, this assignment raises CheckedChanged, which
            // writes the same value back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "EmtenaeFasliDirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;


            // A printer chosen for this report takes priority. An empty result falls back to the
            // machine's general default printer, which may also be empty.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultEmtenaeFasliPrinterName");
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = printerName;


            // Setting EditValue here raises EditValueChanged, which stores the same count back
            // through UpdateId.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("EmtenaeFasliFewPrint");

        }


        private void EmtenaeFasli_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form stays on top only when IndexOf returns a position greater than zero, so a
            // match at the very start of _Kit does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }


        private void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The caption size follows the page zoom; for example, a zoom of 1.5 gives 8 × 1.5 =
            // 12 points.
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat stringFormat1 = new StringFormat();
            stringFormat1.LineAlignment = StringAlignment.Far;
            stringFormat1.Alignment = StringAlignment.Near;
            // Vertical, right-to-left text with no wrapping, aligned to the far edge of the page's
            // client rectangle.
            stringFormat1.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, e.ClientRectangle, stringFormat1);
            // A new font and format are made on each paint and released right away, so none
            // outlive the event.
            font.Dispose();
            stringFormat1.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The event is static, so without this a closed form would stay referenced and keep
            // drawing its caption on pages of other reports.
            StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "EmtenaeFasliDirectPrint", checkEdit_DirectPrint.Checked);
            // The printer picker only matters for direct printing, so it is shown only while that
            // option is on.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The dialog is used only to pick a printer; its PrinterSettings.PrinterName is the
            // one value read back.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The choice is saved under the report-specific key, which the constructor reads
                // before the general default.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultEmtenaeFasliPrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The n0 mask keeps the value whole; the stored count is later passed to Print as
            // Int16.
            m_InvoicePrintSettingDA.UpdateId("EmtenaeFasliFewPrint", (Convert.ToInt32(spinEdit_FewPrint.EditValue)));

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into "", so both an empty and an unset
            // printer name block direct printing.
            if (checkEdit_DirectPrint.Checked && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }
            PrintMyEmtenaeFasli();

        }


        private void PrintMyEmtenaeFasli()
        {
            // The handler is removed from the static StiPage.PagePainting before it is attached,
            // so printing twice still draws the caption once.
            StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(this.StiPage_PagePainting);
            // Names the design this machine picked for the report; an empty name or the default
            // name leads to the embedded design.
            string reportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "EmtenaeFasli_RepDefaultName");

            // Turns off the designer's prompt to save changes to the report.
            StiDesigner.DontAskSaveReport = true;

            if (reportName != "" && reportName != SafeFarsiStr("طرح پیش فرض"))
            {

                // Looks up the stored design by report key and name. A null result means the
                // design is gone, and printing stops with a message.
                StiUserReportDATA m_StiUserReportDATA = m_StiUserReportDA.GetByReportName("EmtenaeFasli", reportName);
                if (m_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A new report object per print, loaded from the stored stream and disposed once
                // printing or preview returns.
                StiReport stiReport = new StiReport();
                stiReport.ReportName = this.Text;
                stiReport.Load(m_StiUserReportDATA.StiReportFileStream);

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // Compiled before the parameters are set, so the indexer writes into the compiled
                // report that Render uses.
                stiReport.Compile();

                //پارامترهای گزارش
                stiReport["MonthName"] = my_MonthName;
                stiReport["YearAmalkard"] = my_AmalkardYear;
                stiReport["ForooshandehName"] = my_CompanyName;
                stiReport["Address"] = my_Address;
                stiReport["OldEconomicCode"] = my_OldEconomicNo;
                stiReport["NewEconomicCode"] = my_NewEconomicNo;
                stiReport["RegistrationNo"] = my_RegistrationNo;
                stiReport["Tel"] = my_TelNO;
                stiReport["PostalCode"] = my_PostalCode;

                // Registered under the same name as the designer's data source, so the design's
                // data bindings resolve to this dataset.
                stiReport.RegData("جدول اطلاعات امتناع", myds);

                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    // Passing false skips the print dialog; the copy count comes from the spin
                    // editor.
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport.Show(true);
                }
                stiReport.Dispose();

            }

            else
            {
                // The embedded design is reused on every print; only its name, printer, parameters
                // and data are set again.
                stiReport_EmtenaeFasli.ReportName = this.Text;


                // Only this branch catches errors: any failure here shows its message and closes
                // the form.
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_EmtenaeFasli.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }


                    stiReport_EmtenaeFasli.Compile();
                    //پارامترهای گزارش
                    stiReport_EmtenaeFasli["MonthName"] = my_MonthName;
                    stiReport_EmtenaeFasli["YearAmalkard"] = my_AmalkardYear;
                    stiReport_EmtenaeFasli["ForooshandehName"] = my_CompanyName;
                    stiReport_EmtenaeFasli["Address"] = my_Address;
                    stiReport_EmtenaeFasli["OldEconomicCode"] = my_OldEconomicNo;
                    stiReport_EmtenaeFasli["NewEconomicCode"] = my_NewEconomicNo;
                    stiReport_EmtenaeFasli["RegistrationNo"] = my_RegistrationNo;
                    stiReport_EmtenaeFasli["Tel"] = my_TelNO;
                    stiReport_EmtenaeFasli["PostalCode"] = my_PostalCode;

                    stiReport_EmtenaeFasli.RegData("جدول اطلاعات امتناع", myds);


                    stiReport_EmtenaeFasli.Render();
                    stiReport_EmtenaeFasli.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_EmtenaeFasli.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_EmtenaeFasli.Show(true);
                    }

                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                    this.Close();
                }

            }


        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the design manager for the same report key used in the lookup in
            // PrintMyEmtenaeFasli, where user designs are stored and picked.
            using (EmtenaeFasli_stiUserReportForm frm = new EmtenaeFasli_stiUserReportForm("EmtenaeFasli"))
                frm.ShowDialog();
        }





        #endregion -----------------Genaral-----------------

    }
}
