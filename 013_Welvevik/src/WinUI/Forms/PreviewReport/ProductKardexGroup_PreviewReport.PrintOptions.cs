/*
 * Handles the print options of the kardex group preview form: it opens a report designer form
 * chosen by the kardex-type combo and saves the direct-print flag, printer name and copy count as
 * they change. The direct-print flag and printer name are saved per machine under the trimmed,
 * lowercased host name. The copy count is saved under a key alone.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductKardexGroup_PreviewReport : MyBase_PreviewReport
    {
        #region -- BaseMethods --
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Index 0 opens the quantity form and index 1 the rial form. Any other index,
            // including -1 when nothing is selected, does nothing.
            switch (comboBoxEdit_NoeKardex.SelectedIndex)
            {
                case 0:
                    {
                        using (Welvevik.WinUI.Forms.StiUserReport.KardexGroupTedadi_stiUserReportForm frm = new WinUI.Forms.StiUserReport.KardexGroupTedadi_stiUserReportForm("KardexGroupTedadi"))
                            frm.ShowDialog();
                    }
                    return;
                case 1:
                    {
                        using (Welvevik.WinUI.Forms.StiUserReport.KardexGroupRiali_stiUserReportForm frm = new WinUI.Forms.StiUserReport.KardexGroupRiali_stiUserReportForm("KardexGroupRiali"))
                            frm.ShowDialog();
                    }
                    return;
            }
        }
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            // The printer panel is shown only while direct print is on, and the button caption
            // follows the same flag.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The classic dialog is used, and it also lists network printers. If the dialog is
            // cancelled, the saved name is left unchanged.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // No host name is passed here, so this setting is not kept per machine.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
