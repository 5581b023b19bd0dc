/*
 * Prints or previews a seasonal sales report from a dataset and header values that the caller
 * passes in. The constructor stores those values and loads this machine's settings: the
 * direct-print flag, the printer name and the copy count. The editor handlers save each change
 * back as soon as it is made. On confirm, PrintMyForooshFasli uses a user-saved design if this
 * machine names one, and otherwise uses the report embedded by the designer. Both paths compile
 * the report, fill the same variables, register the dataset under one name, render, then print or
 * preview. A static page-painting handler draws footer text while the form is open and is detached
 * in OnFormClosed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Design;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
//------------------------------------------------------

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ForooshFasli_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    {
        //=============================================

        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
        /// <summary>
        /// Print settings are read and written by name without the host name, so the copy count is
        /// shared by every machine, unlike the MyPcDefaultDA settings.
        /// </summary>
        Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();

        //=============================================
        ForooshFasli_DataSet myds;
        /// <summary>
        /// These values are set once in the constructor and copied into report variables of the
        /// same meaning in both printing paths.
        /// </summary>
        int my_FaslNumber; 
        string my_PostalCode;
        string my_Address; 
        string my_TelNO;
        string my_RegistrationNo;
        string my_OldEconomicNo;
        string my_NewEconomicNo;
        string my_CompanyName;
        string my_AmalkardYear;
        bool my_RedColorForBargashti;

        //-----------------------------------------

        public ForooshFasli_PreviewReport(ForooshFasli_DataSet ds, int _FaslNumber, string _PostalCode, string _Address, string _TelNO, string _RegistrationNo, string _OldEconomicNo, string _NewEconomicNo, string _CompanyName, string _AmalkardYear, bool _RedColorForBargashti)
        {
            InitializeComponent();

            this.Text = "گزارش فصلی فروش"; 

            myds = ds;
            my_FaslNumber = _FaslNumber;
            my_PostalCode = _PostalCode;
            my_Address = _Address;
            my_TelNO = _TelNO;
            my_RegistrationNo = _RegistrationNo;
            my_OldEconomicNo = _OldEconomicNo;
            my_NewEconomicNo = _NewEconomicNo;
            my_CompanyName = _CompanyName;
            my_AmalkardYear = _AmalkardYear;
            my_RedColorForBargashti = _RedColorForBargashti;

            // Each per-machine setting is keyed by the trimmed, lower-cased host name, so each
            // computer keeps its own direct-print choice and printer.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForooshFasliDirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            string path = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultForooshFasliPrinterName");
            // An empty report-specific printer name falls back to the machine's general default
            // printer name.
            if (path == "")
                path = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = path;
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("ForooshFasliFewPrint");
        }

        //-----------------------------------------

        private void ForooshFasli_PreviewReport_Load(object sender, EventArgs e)
        {
            // TopMost is set only when IndexOf returns a position greater than zero, so a marker
            // at index 0 leaves it unset.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        //-----------------------------------------

        void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The font size scales with the page zoom so the footer keeps its size relative to the
            // page; for example, zoom 1.5 gives 8 × 1.5 = 12.
            Font FooterFont = new Font("Tahoma", 8 * (float)sender.Zoom);

            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            sf.LineAlignment = System.Drawing.StringAlignment.Far;
            sf.Alignment = System.Drawing.StringAlignment.Near;
            // The text is drawn vertically and right to left without wrapping, placed inside the
            // page's client rectangle by the two alignments.
            sf.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", FooterFont, System.Drawing.Brushes.Black, e.ClientRectangle, sf);
            // The font and format are created again on every page paint, so they are disposed here
            // each time.
            FooterFont.Dispose();
            sf.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The event is static and holds a delegate to this form, so without removal the form
            // stays referenced and the footer keeps painting after it closes.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is saved on every toggle, and the printer panel appears only while direct
            // print is on.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForooshFasliDirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // This is saved under the report-specific key, which the constructor reads before
                // the general default.
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultForooshFasliPrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change to the count is saved at once to the shared setting.
            m_InvoicePrintSettingDA.UpdateId("ForooshFasliFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Only direct printing needs a printer name; a preview goes ahead with an empty one.
            if ((checkEdit_DirectPrint.Checked) && (Convert.ToString(textEdit_PrinterName.EditValue) == ""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }
            PrintMyForooshFasli();
        }
        private void PrintMyForooshFasli()
        {
            // PagePainting is a static event on StiPage, so this handler applies to all pages
            // painted while this form is open, not only this report's.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            // Removing the handler before adding it leaves exactly one subscription, even after
            // repeated confirms.
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            //============================================================
            ////بر خلاف سایر گزارشات در این گزارش هر کسی گزارش خودش را مجزا دارد

            string ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForooshFasli_RepDefaultName");

            // Stops the Stimulsoft designer from asking to save the report.
            StiDesigner.DontAskSaveReport = true;

            // A user design is used only when a name is stored and it differs from the
            // default-design label; an empty name or that label falls through to the embedded
            // report.
            if ((ReportName != "") && (ReportName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA user = m_StiUserReportDA.GetByReportName("ForooshFasli", ReportName);

                // Null means no stored design with this name was found for the "ForooshFasli"
                // category.
                if (user == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                //استفاده از طرح کاربر
                Stimulsoft.Report.StiReport stiReport_User = new Stimulsoft.Report.StiReport();
                stiReport_User.ReportName = this.Text;
                // The design is loaded from the stream stored with the user's report record.
                stiReport_User.Load(user.StiReportFileStream);

                // The printer is chosen before compiling, and only for direct printing.
                if (checkEdit_DirectPrint.Checked) stiReport_User.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                // The indexer assignments below set variables on the compiled report, so Compile
                // must come first.
                stiReport_User.Compile(); 

                //پر کردن متغیرها
                stiReport_User["YearAmalkard"] = my_AmalkardYear;
                stiReport_User["ForooshandehName"] = my_CompanyName;
                stiReport_User["Address"] = my_Address;
                stiReport_User["OldEconomicCode"] = my_OldEconomicNo;
                stiReport_User["NewEconomicCode"] = my_NewEconomicNo;
                stiReport_User["Tel"] = my_TelNO;
                stiReport_User["RegistrationNo"] = my_RegistrationNo;
                stiReport_User["PostalCode"] = my_PostalCode;
                stiReport_User["FaslNumber"] = my_FaslNumber;
                stiReport_User["RedLine"] = my_RedColorForBargashti;

                // The data name must match the one the design's data source uses, which is the
                // same name the designer registered for the default report.
                stiReport_User.RegData("جدول اطلاعات فروش فصلی", myds);
                stiReport_User.Render();
                stiReport_User.Dictionary.Synchronize();
                // Print(false, n) prints n copies without a print dialog, with the spin value
                // converted to Int16; otherwise Show(true) opens a modal preview.
                if (checkEdit_DirectPrint.Checked) stiReport_User.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else stiReport_User.Show(true);

                // The return keeps the default report from running after the user design.
                return;
            }

            //============================================================
            //گزارش پیش فرض
            
            stiReport_ForooshFasli.ReportName = this.Text;
            // Only the default path is wrapped: any failure during compile, render or print shows
            // the message and closes the form.
            try
            {
                // The printer is set only for direct printing, mirroring the user-design path.
                if (checkEdit_DirectPrint.Checked) stiReport_ForooshFasli.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                
                stiReport_ForooshFasli.Compile();

                //پر کردن متغیرها
                stiReport_ForooshFasli["YearAmalkard"] = my_AmalkardYear;
                stiReport_ForooshFasli["ForooshandehName"] = my_CompanyName;
                stiReport_ForooshFasli["Address"] = my_Address;
                stiReport_ForooshFasli["OldEconomicCode"] = my_OldEconomicNo;
                stiReport_ForooshFasli["NewEconomicCode"] = my_NewEconomicNo;
                stiReport_ForooshFasli["Tel"] = my_TelNO;
                stiReport_ForooshFasli["RegistrationNo"] = my_RegistrationNo;
                stiReport_ForooshFasli["PostalCode"] = my_PostalCode;
                stiReport_ForooshFasli["FaslNumber"] = my_FaslNumber;
                stiReport_ForooshFasli["RedLine"] = my_RedColorForBargashti;

                stiReport_ForooshFasli.RegData("جدول اطلاعات فروش فصلی", myds);
                stiReport_ForooshFasli.Render();
                stiReport_ForooshFasli.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked) stiReport_ForooshFasli.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else stiReport_ForooshFasli.Show(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                this.Close();
            }
        }
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the "ForooshFasli" user-design manager modally; the using block disposes it
            // once the dialog closes.
            using (ForooshFasli_stiUserReportForm stiReport_ForooshFaslijiUserReportForm = new ForooshFasli_stiUserReportForm("ForooshFasli"))
                stiReport_ForooshFaslijiUserReportForm.ShowDialog();
        }

        //-----------------------------------------
    }
}
