/*
 * Shows a dataset and a set of header values passed in by the caller as a Stimulsoft report,
 * either printed directly or opened in a viewer. Per-machine settings are read and written through
 * the data-access objects, keyed by the lowercased, trimmed host name: the direct-print flag, the
 * printer name and the name of a user-saved report design. The copy count is read and written
 * without a host name. On confirm, the report is built from the saved design if one is selected,
 * otherwise from the report embedded in the form's resources. A static page-painting handler draws
 * a vertical caption on every page while the form is open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class KharidFasli_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access objects created once in the constructor and used by every handler to read
        /// and save the settings.
        /// </summary>
        readonly MyPcDefaultDA m_MyPcDefaultDA;
        readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Values captured in the constructor and copied into report variables of the same meaning
        /// each time the report is printed or shown.
        /// </summary>
        private KharidFasli_DataSet myds;
        private int my_FaslNumber;
        private string my_PostalCode;
        private string my_Address;
        private string my_TelNO;
        private string my_RegistrationNo;
        private string my_OldEconomicNo;
        private string my_NewEconomicNo;
        private string my_CompanyName;
        private string my_AmalkardYear;
        private bool my_RedColorForBargashti;

        public KharidFasli_PreviewReport(KharidFasli_DataSet ds, int _FaslNumber, string _PostalCode, string _Address,
                                            string _TelNO, string _RegistrationNo, string _OldEconomicNo,
                                            string _NewEconomicNo, string _CompanyName, string _AmalkardYear, bool _RedColorForBargashti)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();


            Text = "گزارش فصلی خرید";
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

            // InitializeComponent has already wired CheckedChanged, so if this loads true the
            // handler fires at once and writes the same value back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KharidFasliDirectPrint");
            // The printer panel is only visible while direct printing is on.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            var str = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                             "DefaultKharidFasliPrinterName");
            //اگر نام چاپگر تنظیم نشده باشد چاپگر پیش فرض ویندوز جایگزین می شود
            if (str == "")
            {
                str = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                      "DefaultPrinterName");

            }

            textEdit_PrinterName.EditValue = str;

            // Setting EditValue here also fires EditValueChanged, which saves the loaded count
            // back.
            spinEdit_FewPrint.EditValue =
                m_InvoicePrintSettingDA.GetIdByName("KharidFasliFewPrint");


        }

        private void KharidFasli_PreviewReport_Load(object sender, EventArgs e)
        {
            // TopMost is set only when the substring occurs at an index greater than zero, so a
            // match at position 0 is not counted.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }

        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The caption size follows the preview zoom; for example, at zoom 1.5 the font is 12
            // points.
            Font font = new Font("Tahoma", (float)(8 * sender.Zoom));
            StringFormat format = new StringFormat();

            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;

            // The flags draw the caption vertically, right to left and unwrapped, placed by the
            // alignments inside the page's client rectangle.
            format.FormatFlags |= StringFormatFlags.DirectionRightToLeft |
                                  StringFormatFlags.DirectionVertical |
                                  StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار ستاره ", font, Brushes.Black, e.ClientRectangle, format);

            // Font and format are created on every paint, so they are disposed here to avoid
            // piling up GDI objects.
            font.Dispose();
            format.Dispose();

        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // PagePainting is a static event that holds a reference to this form; unhooking it
            // stops the caption being drawn after the form closes.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is saved immediately for this machine.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(),
                                             "KharidFasliDirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // UseEXDialog false shows the classic print dialog; ShowNetwork lets network printers
            // be listed.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The choice is saved under the form-specific key, so the general
                // DefaultPrinterName fallback read in the constructor is left unchanged.
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                                               "DefaultKharidFasliPrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit uses the n0 mask, so its value is a whole number before conversion.
            m_InvoicePrintSettingDA.UpdateId("KharidFasliFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so an unset printer is
            // also blocked.
            if (checkEdit_DirectPrint.Checked && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }

            PrintMyKharidFasli();
        }

        void PrintMyKharidFasli()
        {
            // Removing before adding keeps exactly one registration, however many times confirm is
            // pressed.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(
                StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(
                StiPage_PagePainting);

            // Name of the user-saved design chosen for this machine; an empty value selects the
            // embedded report.
            var rep_name = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                                 "KharidFasli_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // The default-design label is treated the same as an empty name and uses the embedded
            // report.
            if (rep_name != "" && rep_name !=
                                     SafeFarsiStr("طرح پیش فرض"))
            {
                var data = m_StiUserReportDA.GetByReportName("KharidFasli", rep_name);

                // A null result means the named design was not found in storage, so nothing is
                // printed.
                if (data == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                // Order matters: load the design, set the printer, compile, assign variables,
                // register data, render, then print or show.
                Stimulsoft.Report.StiReport mystireport = new Stimulsoft.Report.StiReport();

                mystireport.Load(data.StiReportFileStream);
                mystireport.ReportName = Text;

                if (checkEdit_DirectPrint.Checked)
                    mystireport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                mystireport.Compile();

                // Variables are assigned on the compiled report, after Compile and before Render,
                // so the rendered pages contain these values.
                mystireport["YearAmalkard"] = my_AmalkardYear;
                mystireport["KharidarName"] = my_CompanyName;
                mystireport["Address"] = my_Address;
                mystireport["OldEconomicCode"] = my_OldEconomicNo;
                mystireport["NewEconomicCode"] = my_NewEconomicNo;
                mystireport["Tel"] = my_TelNO;
                mystireport["RegistrationNo"] = my_RegistrationNo;
                mystireport["PostalCode"] = my_PostalCode;
                mystireport["FaslNumber"] = my_FaslNumber;
                mystireport["RedLine"] = my_RedColorForBargashti;

                // The registration name must equal the data source name the report was designed
                // with, the same one used in the designer file, or the data is not bound.
                mystireport.RegData("جدول اطلاعات خرید فصلی", myds);
                mystireport.Render();
                mystireport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    // False means no print dialog is shown; the copy count comes from the spin
                    // edit as a short.
                    mystireport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                    mystireport.Show(true);
            }
            else
            {
                // The embedded report follows the same sequence but inside a try; any failure
                // shows its message and closes the form.
                stiReport_KharidFasli.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_KharidFasli.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                    stiReport_KharidFasli.Compile();

                    stiReport_KharidFasli["YearAmalkard"] = my_AmalkardYear;
                    stiReport_KharidFasli["KharidarName"] = my_CompanyName;
                    stiReport_KharidFasli["Address"] = my_Address;
                    stiReport_KharidFasli["OldEconomicCode"] = my_OldEconomicNo;
                    stiReport_KharidFasli["NewEconomicCode"] = my_NewEconomicNo;
                    stiReport_KharidFasli["Tel"] = my_TelNO;
                    stiReport_KharidFasli["RegistrationNo"] = my_RegistrationNo;
                    stiReport_KharidFasli["PostalCode"] = my_PostalCode;
                    stiReport_KharidFasli["FaslNumber"] = my_FaslNumber;
                    stiReport_KharidFasli["RedLine"] = my_RedColorForBargashti;

                    stiReport_KharidFasli.RegData("جدول اطلاعات خرید فصلی", myds);
                    stiReport_KharidFasli.Render();
                    stiReport_KharidFasli.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KharidFasli.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                        stiReport_KharidFasli.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the design-management dialog under the same report key that GetByReportName
            // uses above.
            using (KharidFasli_stiUserReportForm f = new KharidFasli_stiUserReportForm("KharidFasli"))
                f.ShowDialog();
        }

        #region " Windows Form Designer generated code "

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private IContainer components;

        #endregion

    }
}
