/*
 * Builds the filter for a report on customers who are not idle, then opens a result form with it.
 * The constructor loads per-machine settings keyed by the lower-cased host name: the direct-print
 * flag and the printer name. It also loads a print count stored under a report key, and the
 * handlers below write changes to these settings straight back. The date radio group decides which
 * date editor is enabled. The same index picks which editor's value becomes part of the WHERE text
 * built when the list button is clicked.
 */
namespace Welvevik.WinUI.Forms.PreviewReport
{
    using DevExpress.XtraEditors;
    using System;
    using System.Net;
    using System.Windows.Forms;

    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraSplashScreen;
    using DevExpress.XtraDialogs;
    using System.Drawing.Printing;

    using Welvevik.MODEL.DA;
    using System.Net.Http;
    using Newtonsoft.Json;
    using Welvevik.WinUI.Forms.PreviewReportResult;
    using System.Linq.Expressions;

    public partial class NoRakedCustomer_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    {
        /// <summary>
        /// Filter text rebuilt on each list click and passed to the result form's constructor.
        /// </summary>
        string myWhereSTR;
        /// <summary>
        /// Set once by the caller; picks a non-modal MDI child window or a modal dialog for the
        /// result form.
        /// </summary>
        bool viewInMdiParent;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Setting names; they are assigned in the constructor and reused by the handlers that save
        /// changes.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        public NoRakedCustomer_PreviewReport(bool _viewInMdiParent)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            viewInMdiParent = _viewInMdiParent;
            this.Text = "مشتریان غیر راکد";   
            comboBoxEdit_InvoiceType.SelectedIndex = 0;
            // Index 0 enables only the equality editor. The lines below disable the other four
            // editors so the form opens in that state.
            radioGroup_Date.SelectedIndex = 0;
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            dateEdit_Kamtar.Enabled = false;
            dateEdit_Bishtar.Enabled = false;
            dateEdit_Mabayn1.Enabled = false;
            dateEdit_Mabayn2.Enabled = false;


            myDirectPrintKey = "NoRakedCustomerDirectPrint";
            // Host name is trimmed and lower-cased so the same machine always maps to the same
            // settings row.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultNoRakedCustomerPrinterName";
            String defaultprinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // When no printer is stored under this report's own key, it falls back to the shared
            // default printer setting.
            if (defaultprinterName == "")
            {
                defaultprinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = defaultprinterName;


            myFewPrintKey = "NoRakedCustomerFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 is shown as 1, so the spin editor starts at one copy or more.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        private void NoRakedCustomer_PreviewReport_Load(object sender, EventArgs e)
        {
            // IndexOf returns 0 for a match at the very start, so only an occurrence after the
            // first character turns TopMost on.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                base.TopMost = true;
            }
            
        }

        /// <summary>
        /// Each editor is enabled only for its own option. Index 3 enables both range editors.
        /// Index 4, the last item, enables none and adds no date clause on the list click.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxEdit_InvoiceType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Combines an invoice-type clause with a date clause and shows the result form.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            myWhereSTR = " ";
            // Index 0 matches two type codes and indexes 1 to 3 each match one. The codes are
            // written in the order of the combo items.
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    myWhereSTR = " Where (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                    break;
                case 1:
                    myWhereSTR = " Where (dbo.Invoice.InvoiceType = 'Y' ) ";
                    break;
                case 2:
                    myWhereSTR = " Where (dbo.Invoice.InvoiceType = 'K' ) ";
                    break;
                case 3:
                    myWhereSTR = " Where (dbo.Invoice.InvoiceType = 'X' ) ";
                    break;
            }

            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    // Dates are written as yyyy/MM/dd text with the invariant culture.
                    // The equality test only matches rows whose stored InvoiceDate carries no time
                    // part.
                    myWhereSTR = myWhereSTR + " AND ( dbo.Invoice.InvoiceDate='" + Convert.ToDateTime(dateEdit_Mosavi.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    break;
                case 1:
                    // Strict comparison: for 2024/05/10 the clause is InvoiceDate<'2024/05/10', so
                    // that day itself is excluded.
                    myWhereSTR = myWhereSTR + " AND ( dbo.Invoice.InvoiceDate<'" + Convert.ToDateTime(dateEdit_Kamtar.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    break;
                case 2:
                    myWhereSTR = myWhereSTR + " AND ( dbo.Invoice.InvoiceDate>'" + Convert.ToDateTime(dateEdit_Bishtar.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    break;
                case 3:
                    // Both ends are inclusive. For example, 2024/01/01 and 2024/01/31 give
                    // >='2024/01/01' AND <='2024/01/31'.
                    myWhereSTR = myWhereSTR + " AND ( dbo.Invoice.InvoiceDate>='" + Convert.ToDateTime(dateEdit_Mabayn1.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND ( dbo.Invoice.InvoiceDate<='" + Convert.ToDateTime(dateEdit_Mabayn2.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    break;
            }
            NoRakedCustomer_previewReportResultForm _frm = new NoRakedCustomer_previewReportResultForm(myWhereSTR);
            // An MDI child is shown and returns at once. The modal branch blocks until the form
            // closes and then disposes it, because ShowDialog does not dispose it.
            if (viewInMdiParent)
            {
                _frm.MdiParent = Form.ActiveForm;
                _frm.Show();
            }
            else
            {
                _frm.ShowDialog();
                _frm.Dispose();
            }
            
        }
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the new flag for this machine, then shows or hides the printer panel and swaps
            // the button caption to match.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // The chosen printer is shown and saved only when the dialog returns OK; cancelling
            // keeps the previous name.
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            

        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change in the spin editor is saved at once under the report's print-count key.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));


        }


    }
}
