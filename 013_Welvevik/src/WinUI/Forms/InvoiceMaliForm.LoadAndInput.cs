/*
 * Runs the load-time setup and payment-entry logic of the invoice payment form, whose other
 * members live in further parts of the same partial class. InvoiceMaliForm_Load and
 * RefereshPrintsCheckEdits decide which controls are shown, using the product kit string, the
 * invoice type, per-host print defaults, software settings, the current user and
 * HomePageForm.TAG_CODE. Each amount box (cash, POS, check, outgoing check, credit, discount, bon)
 * raises EditValueChanged, and that feeds RefereshTotalMandeh, which writes SumMali, the total box
 * and the remaining balance box. AmountKeyDown drives Enter and F2 navigation across those boxes,
 * and the KeyPress handlers let only digits, '.' and backspace through. The head-office settlement
 * checkbox validates the customer, the settings and the existing checks, then zeroes the payment
 * boxes and moves the net amount to credit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Net;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using System.Data.OleDb;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Sets up the invoice and delivery-slip print options for this machine and invoice type.
        /// It fills reportKey_InvoicePrint and reportKey_InvoiceHavalehPrint, the print-count
        /// labels and the auto-print checkboxes, and shows a report picker only when auto-print is
        /// on and more than one report exists to choose from.
        /// </summary>
        private void RefereshPrintsCheckEdits()
        {
            // All pickers and count labels start hidden, and only the checks further down make
            // them visible again. The Resid picker and its label are never shown again by this
            // method.
            lookUpEdit_InvoiceActiveReport.Visible = false;
            lookUpEdit_InvoiceHavalehActiveReport.Visible = false;
            lookUpEdit_InvoiceResidActiveReport.Visible = false;

            labelControl_FewInvoicePrint.Visible = false;
            labelControl_FewInvoiceHavalehPrint.Visible = false;
            labelControl_FewInvoiceResidPrint.Visible = false;

            // Per-machine defaults are keyed by the trimmed, lower-cased DNS host name, so each
            // workstation keeps its own print counts and auto-print flags. All eight counts are
            // read whatever the invoice type is, even though only two of them get used.
            int id_FewKharid = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewKharidPrint");
            int id_FewForosh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewForoshPrint");
            int id_FewBargashtAzKharid = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewBargashtAzKharidPrint");
            int id_FewBargashtAzForosh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewBargashtAzForoshPrint");
            int id_FewHavalehKharid = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceKHavalehFewPrint");
            int id_FewHavalehForosh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFHavalehFewPrint");
            int id_FewHavalehBargashtAzKharid = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceXHavalehFewPrint");
            int id_FewHavalehBargashtAzForosh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceYHavalehFewPrint");

            // Only types 'F', 'K', 'Y' and 'X' are handled. For any other type, such as 'R', the
            // report keys, the label texts and both checkbox states keep whatever values they had
            // before.
            switch (Invoice_Data.InvoiceType)
            {
                case 'F':
                    reportKey_InvoicePrint = "InvoiceF";
                    labelControl_FewInvoicePrint.Text = string.Format("تعداد چاپ : {0}", id_FewForosh);
                    reportKey_InvoiceHavalehPrint = "HavalehF";
                    labelControl_FewInvoiceHavalehPrint.Text = string.Format("تعداد چاپ : {0}", id_FewHavalehForosh);
                    checkEdit_InvoicePrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintForosh");
                    checkEdit_HavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceFHavalehPrint");
                    break;

                case 'K':
                    reportKey_InvoicePrint = "InvoiceK";
                    labelControl_FewInvoicePrint.Text = string.Format("تعداد چاپ : {0}", id_FewKharid);
                    reportKey_InvoiceHavalehPrint = "HavalehK";
                    labelControl_FewInvoiceHavalehPrint.Text = string.Format("تعداد چاپ : {0}", id_FewHavalehKharid);
                    checkEdit_InvoicePrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintKharid");
                    checkEdit_HavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceKHavalehPrint");
                    break;

                case 'Y':
                    reportKey_InvoicePrint = "InvoiceY";
                    labelControl_FewInvoicePrint.Text = string.Format("تعداد چاپ : {0}", id_FewBargashtAzForosh);
                    reportKey_InvoiceHavalehPrint = "HavalehY";
                    labelControl_FewInvoiceHavalehPrint.Text = string.Format("تعداد چاپ : {0}", id_FewHavalehBargashtAzForosh);
                    checkEdit_InvoicePrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintBarForosh");
                    checkEdit_HavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceYHavalehPrint");
                    break;

                case 'X':
                    reportKey_InvoicePrint = "InvoiceX";
                    labelControl_FewInvoicePrint.Text = string.Format("تعداد چاپ : {0}", id_FewBargashtAzKharid);
                    reportKey_InvoiceHavalehPrint = "HavalehX";
                    labelControl_FewInvoiceHavalehPrint.Text = string.Format("تعداد چاپ : {0}", id_FewHavalehBargashtAzKharid);
                    checkEdit_InvoicePrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintBarKharid");
                    checkEdit_HavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceXHavalehPrint");
                    break;
            }

            // The picker refresh and the row count are consulted only when auto-print is checked.
            // With it unchecked, the picker and the label stay hidden.
            if (checkEdit_InvoicePrint.Checked)
            {
                RefreshlookUpEdit_InvoiceActiveReport();
                // With zero or one report row there is nothing to choose between, so the picker
                // and the count label stay hidden. Two or more rows make both visible.
                if (stiUserReportds_InvoiceActiveReport.Tables["stiUserReportDT"].Rows.Count > 1)
                {
                    lookUpEdit_InvoiceActiveReport.Visible = true;
                    labelControl_FewInvoicePrint.Visible = true;
                }
            }

            if (checkEdit_HavalehPrint.Checked)
            {
                RefreshlookUpEdit_InvoiceHavalehActiveReport();
                if (stiUserReportds_InvoiceHavalehActiveReport.Tables["stiUserReportDT"].Rows.Count > 1)
                {
                    lookUpEdit_InvoiceHavalehActiveReport.Visible = true;
                    labelControl_FewInvoiceHavalehPrint.Visible = true;
                }
            }
        }

        /// <summary>
        /// Applies the visibility and enablement rules in a fixed order, so a later rule can hide a
        /// control that an earlier one left visible. For example, simpleButton_Ghest can be hidden
        /// first by the kit check and then again by TAG_CODE.
        /// </summary>
        private void InvoiceMaliForm_Load(object sender, EventArgs e)
        {

            checkEdit_DontSendSmsLinkFile.Visible = false;

            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
            ParsianTimer.Enabled = true;

            //------------------------------------------------
            if (SplashForm._Kit.IndexOf("SubServer") < 0)
            {
                checkEdit_TasviyehInMarkaz.Visible = false;
                checkEdit_TasviyehInMarkaz.Checked = false;
            }
            else
            {
                // When the kit contains "SubServer", the head-office settlement checkbox stays
                // available only for invoice types 'K' and 'X'. For every other type it is hidden
                // and unchecked.
                if (Invoice_Data.InvoiceType != 'K' && Invoice_Data.InvoiceType != 'X')
                {
                    checkEdit_TasviyehInMarkaz.Visible = false;
                    checkEdit_TasviyehInMarkaz.Checked = false;
                }
            }

            if (SplashForm._Kit.IndexOf("Aghsat") < 0)
            {
                simpleButton_Ghest.Visible = false;
                simpleButton_Ghest.Enabled = false;
            }

            // The rounding box is shown only for types 'F', 'R' and 'Y'. Its value still enters
            // RefereshTotalMandeh for every type, which is why it should stay 0 when hidden.
            if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R' || Invoice_Data.InvoiceType == 'Y')
            {
                //------------------------------------------------
                labelControl_GerdShodeh.Visible = true;
                textEdit_GerdShodeh.Visible = true;
                //------------------------------------------------
            }
            else
            {
                labelControl_GerdShodeh.Visible = false;
                textEdit_GerdShodeh.Visible = false;
            }

            //------------------------------------------------
            if (SplashForm._Kit.IndexOf("MainServer") < 0)
            {
                panelControl_Branch.Visible = false;
                // The form shrinks by the branch panel's height, so no blank band is left where
                // the panel used to be. Only one of the two branches that hide the panel can run
                // in a single load.
                this.Height -= panelControl_Branch.Height;
                checkEdit_Branch.Checked = false;
            }
            else
            {
                // When the kit contains "MainServer", the branch panel is kept only for types 'F'
                // and 'R'.
                if (Invoice_Data.InvoiceType != 'F' && Invoice_Data.InvoiceType != 'R')
                {
                    panelControl_Branch.Visible = false;
                    this.Height -= panelControl_Branch.Height;
                    checkEdit_Branch.Checked = false;
                }
            }
            //------------------------------------------------
            myFormData = new Welvevik.MODEL.DATA.InvoiceMaliFormDATA();
            //--------------------------------------------
            decimal p = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Total.EditValue));
            // The total goes through "{0:N0}" and back to decimal, which rounds it to a whole
            // number before it is turned into words. For example, 1234.6 becomes "1,235" and then
            // 1235. Unlike textEdit_Total_EditValueChanged, this path does not take the absolute
            // value.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(p.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";

            // The extra-broker button is hidden when the "MoreVaseteh" setting is off, and also
            // for every type 'R' invoice.
            if (!m_SoftwareSettingDA.GetBoolByName("MoreVaseteh") || Invoice_Data.InvoiceType == 'R')
            {
                simpleButton_MoreVaseteh.Visible = false;
            }
            //-----------------------------------------------
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                // The cash box lookup by the user's SandoghSarfaslCode runs for every
                // non-supervisor, but its SarfaslId is compared only when editing an existing
                // invoice.
                SarfaslDATA sarfasl = m_SarfaslDA.GetSarfaslByCode(HomePageForm.CurrentUser_Data.SandoghSarfaslCode);
                // Blocks editing when a restricted user opens an existing invoice whose cash box
                // is set (CaschId above 0) and differs from the user's own. A CaschId of 0 or less
                // never blocks.
                if (!this.NewMode && Invoice_Data.CaschId > 0 && Invoice_Data.CaschId != sarfasl.SarfaslId && HomePageForm.CurrentUser_Data.SelectSandogh == true)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "از آنجائیکه صندوق شما محدود شده است ، لذا نمی توانید این فاکتور را اصلاح کنید ");
                    this.Close();
                }
            }
            //-----------------------------------------------            

            if (lookUpEdit_Sandogh.Visible == true && HomePageForm.CurrentUser_Data.SelectSandogh == true && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                // A restricted non-supervisor gets their own cash box preselected, and the picker
                // is disabled so it cannot be changed.
                SarfaslDATA temp_Sarfasl = m_SarfaslDA.GetSarfaslByCode(HomePageForm.CurrentUser_Data.SandoghSarfaslCode);
                lookUpEdit_Sandogh.EditValue = temp_Sarfasl.SarfaslId;
                lookUpEdit_Sandogh.Enabled = false;
            }

            //--------------------
            if (!m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                // With SMS sending turned off in settings, every SMS-related control is hidden,
                // including the file-link checkbox that was already hidden at the start of the
                // load.
                checkEdit_SendSMS.Visible = false;
                groupControl_SMS.Visible = false;
                checkEdit_SendMandeh.Visible = false;
                checkEdit_DontSendSmsLinkFile.Visible = false;
            }

            //-----------------------------------
            switch (HomePageForm.TAG_CODE)
            {
                // Codes "10", "11", "20" and "21" hide the installment button, the delivery-slip
                // print option and the settlement-date controls, and disable the extra-broker
                // button. "12" and "22" hide only the installment button. Any other code changes
                // nothing here.
                case "10":
                case "11":
                    simpleButton_Ghest.Visible = false;  //قسط
                    simpleButton_Ghest.Enabled = false;  //قسط
                    checkEdit_HavalehPrint.Visible = false;
                    checkEdit_TasviehDate.Visible = false;
                    textEdit_TasviyehRooz.Visible = false;
                    labelControl_TasviyehRooz.Visible = false;
                    dateEdit_TasviehDate.Visible = false;
                    simpleButton_MoreVaseteh.Enabled = false;  //>طرف حساب
                    break;
                case "12":

                    simpleButton_Ghest.Visible = false;//قسط

                    simpleButton_Ghest.Enabled = false;//قسط

                    break;
                case "20":
                case "21":
                    simpleButton_Ghest.Visible = false;  //قسط
                    simpleButton_Ghest.Enabled = false;  //قسط
                    checkEdit_HavalehPrint.Visible = false;
                    checkEdit_TasviehDate.Visible = false;
                    textEdit_TasviyehRooz.Visible = false;
                    labelControl_TasviyehRooz.Visible = false;
                    dateEdit_TasviehDate.Visible = false;
                    simpleButton_MoreVaseteh.Enabled = false;  //>طرف حساب
                    break;
                case "22":
                    simpleButton_Ghest.Visible = false;   //قسط
                    simpleButton_Ghest.Enabled = false;   //قسط
                    break;
            }

            // Without "bon" in the kit string, both bon amount boxes and their labels are hidden.
            if (SplashForm._Kit.IndexOf("bon") < 0)
            {
                labelControl_Bon.Visible = false;
                textEdit_Bon.Visible = false;

                labelControl_BonBes.Visible = false;
                textEdit_BonBes.Visible = false;
            }

            //---------
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
            //------------------------

        }

        private void lookUpEdit_Branch_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the branch picker's selected value into the branch code box, and clears the
            // box when nothing is selected.
            if (lookUpEdit_Branch.EditValue != null)
                textEdit_BranchCode.EditValue = Convert.ToString(lookUpEdit_Branch.EditValue);
            else
                textEdit_BranchCode.EditValue = "";
        }

        private void lookUpEdit_Sandogh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit l = sender as DevExpress.XtraEditors.LookUpEdit;
            if (l != null)
            {
                // PopulateColumns rebuilds the columns from the data source each time the popup
                // opens, so the hiding and captions below have to be reapplied on every open. The
                // code assumes the source exposes SarfaslId, SarfaslCode and SarfaslName.
                l.Properties.PopulateColumns();
                if (l.Properties.Columns.Count > 0)
                {
                    l.Properties.Columns["SarfaslId"].Visible = false; //>اییدی سرفصل
                    l.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    l.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_Pos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit l = sender as DevExpress.XtraEditors.LookUpEdit;
            if (l != null)
            {
                // As with the cash box picker, the columns are rebuilt on each popup, then the
                // AccountId column is hidden and AccountNumber is given a caption.
                l.Properties.PopulateColumns();
                if (l.Properties.Columns.Count > 0)
                {
                    l.Properties.Columns["AccountId"].Visible = false;  //>اییدی حساب

                    l.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        private void lookUpEdit_Branch_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit l = sender as DevExpress.XtraEditors.LookUpEdit;
            if (l != null)
            {
                // Columns are rebuilt on each popup, and the BranchSerial and BranchName columns
                // get their captions again.
                l.Properties.PopulateColumns();
                if (l.Properties.Columns.Count > 0)
                {
                    l.Properties.Columns["BranchSerial"].Caption = "سریال شعیه";
                    l.Properties.Columns["BranchName"].Caption = "نام شعیه";
                }
            }
        }

        private void simpleButton_Sabegheh_Click(object sender, EventArgs e)
        {
            SabeghehClick();
        }

        /// <summary>
        /// Shared by the button and the F4 key. It opens the history dialog for the invoice's
        /// customer modally.
        /// </summary>
        private void SabeghehClick()
        {
            CustomerSabeghehForm frm = new CustomerSabeghehForm(Invoice_Data.theCustomer);
            frm.ShowDialog();
        }

        private void InvoiceMaliForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 opens the customer history from anywhere on the form. The Control checks below
            // are separate, so Ctrl+F4 also opens the history.
            if (e.KeyCode == Keys.F4)
            {
                SabeghehClick();
            }

            if (e.Control)
            {
                // Ctrl+P toggles printing and Ctrl+W toggles SMS, as in the pre-invoice form.
                if (e.KeyCode == Keys.P)
                {
                    checkEdit_InvoicePrint.Checked = !(checkEdit_InvoicePrint.Checked);
                }

                if (e.KeyCode == Keys.W)
                {
                    checkEdit_SendSMS.Checked = !(checkEdit_SendSMS.Checked);
                }
            }
        }

        /// <summary>
        /// Enter moves to the next visible, enabled amount field; F2 puts the remaining balance
        /// into this field when it is not negative and moves to the confirm button.
        /// </summary>
        private void AmountKeyDown(TextEdit amountEdit, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Fixed tab order for Enter. Hidden or disabled boxes are skipped, such as the bon
                // boxes when the kit lacks "bon", or the payment boxes under head-office
                // settlement.
                TextEdit[] order = { textEdit_Naghd, textEdit_Pos, textEdit_Check, textEdit_KharjeCheck, textEdit_Nesieh, textEdit_Discount, textEdit_Bon, textEdit_GerdShodeh, textEdit_Description };
                // The wrappers below pass their own field. If a box outside this list were passed
                // in, IndexOf would return -1 and the search would start at textEdit_Naghd.
                int i = Array.IndexOf(order, amountEdit);
                // Example: Enter in textEdit_Pos with textEdit_Check hidden and
                // textEdit_KharjeCheck disabled skips both and selects textEdit_Nesieh.
                for (int j = i + 1; j < order.Length; j++)
                {
                    if (order[j].Visible && order[j].Enabled)
                    {
                        order[j].Select();
                        return;
                    }
                }
                // Reached only when no later box is both visible and enabled. Focus then goes to
                // the confirm button.
                simpleButton_Taeed.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                // Reads the balance that RefereshTotalMandeh last wrote. A negative value means
                // the payments already exceed the first total.
                decimal Mandeh = Convert.ToDecimal(textEdit_Mandeh.EditValue);
                if (Mandeh >= 0)
                {
                    // Adds the balance to what the box already holds. Example: with 200 in the box
                    // and a balance of 300, the box becomes 500, which covers the remaining
                    // amount. A negative balance leaves the box as it is, and focus still moves to
                    // confirm.
                    amountEdit.EditValue = Convert.ToDecimal(amountEdit.EditValue) + Mandeh;
                }
                simpleButton_Taeed.Select();
            }
        }

        /// <summary>
        /// Each wrapper passes its own field rather than sender, so AmountKeyDown always knows its
        /// position in the tab order.
        /// </summary>
        private void textEdit_Naghd_KeyDown(object sender, KeyEventArgs e) { AmountKeyDown(textEdit_Naghd, e); }
        private void textEdit_Pos_KeyDown(object sender, KeyEventArgs e) { AmountKeyDown(textEdit_Pos, e); }
        private void textEdit_Check_KeyDown(object sender, KeyEventArgs e) { AmountKeyDown(textEdit_Check, e); }
        private void textEdit_KharjeCheck_KeyDown(object sender, KeyEventArgs e) { AmountKeyDown(textEdit_KharjeCheck, e); }
        private void textEdit_Nesieh_KeyDown(object sender, KeyEventArgs e) { AmountKeyDown(textEdit_Nesieh, e); }
        private void textEdit_Discount_KeyDown(object sender, KeyEventArgs e) { AmountKeyDown(textEdit_Discount, e); }
        private void textEdit_Bon_KeyDown(object sender, KeyEventArgs e) { AmountKeyDown(textEdit_Bon, e); }
        private void textEdit_GerdShodeh_KeyDown(object sender, KeyEventArgs e) { AmountKeyDown(textEdit_GerdShodeh, e); }

        private void simpleButton_MoreVaseteh_Click(object sender, EventArgs e)
        {
            // The brokers of this invoice and their shares are edited on Invoice_Data itself.
            InvoiceVasetehForm frm = new InvoiceVasetehForm(Invoice_Data);
            frm.ShowDialog();
        }

        private void checkEdit_TasviehDate_CheckedChanged(object sender, EventArgs e)
        {
            // The settlement date, the days box and its label appear and disappear together with
            // the checkbox.
            dateEdit_TasviehDate.Visible = checkEdit_TasviehDate.Checked;
            textEdit_TasviyehRooz.Visible = checkEdit_TasviehDate.Checked;
            labelControl_TasviyehRooz.Visible = checkEdit_TasviehDate.Checked;
        }

        private void checkEdit_TasviyehInMarkaz_CheckedChanged(object sender, EventArgs e)
        {
            // The five payment boxes are enabled exactly when the box is unchecked. When the
            // validations below reset Checked to false, this handler runs again and enables them
            // again.
            textEdit_Naghd.Enabled = !checkEdit_TasviyehInMarkaz.Checked;
            textEdit_Pos.Enabled = !checkEdit_TasviyehInMarkaz.Checked;
            textEdit_Bon.Enabled = !checkEdit_TasviyehInMarkaz.Checked;
            textEdit_Check.Enabled = !checkEdit_TasviyehInMarkaz.Checked;
            textEdit_KharjeCheck.Enabled = !checkEdit_TasviyehInMarkaz.Checked;

            // Only checking the box runs the validations and zeroing below. Unchecking just
            // enables the boxes again and does not bring back the values that were zeroed.
            if (checkEdit_TasviyehInMarkaz.Checked)
            {
                // The customer must have a head-office account code. Only an empty string is
                // rejected here.
                if (Invoice_Data.theCustomer.Col_Code_BesInMarkaz == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nکد حسابداری معادل در مرکز طرف حساب فاکتور تعریف نشده است " + "\n  می توانید از مسیر طرف حساب / سایر / تعریف کد حسابداری معادل در مرکز " + "\nعملیات تعریف کد معادل را انجام دهید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    // Setting Checked to false raises this handler again with the box unchecked.
                    // That second run enables the payment boxes again before the return below.
                    checkEdit_TasviyehInMarkaz.Checked = false;
                    return;
                }

                //---
                bool has = m_SoftwareSettingDA.GetBoolByName("HasCustomerOfMarkaz");
                int custid = m_SoftwareSettingDA.GetIdByName("CustomerIdOfMarkaz");

                // Both settings are needed: the "HasCustomerOfMarkaz" flag must be true and
                // "CustomerIdOfMarkaz" must not be 0.
                if (!has || custid == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nنام طرف حساب مرکز تعریف نشده است " + "\n  می توانید از مسیر تنظیمات / تنظیمات عمومی / انتخاب طرف حساب مرکز " + "\nعملیات تعریف طرف حساب مرکز را انجام دهید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    checkEdit_TasviyehInMarkaz.Checked = false;
                    return;
                }

                //---
                if (!NewMode)
                {
                    // Only existing invoices are checked. A new invoice has no saved checks, so it
                    // goes straight to zeroing.
                    if (Invoice_Data.theFCheck.Count > 0)
                    {
                        for (int i = 0; i < Invoice_Data.theFCheck.Count; i++)
                        {
                            CheckDATA mycheck = Invoice_Data.theFCheck[i];
                            // Any check that is already collected, returned (each with a voucher
                            // id above 0) or deposited bank to bank stops the settlement. The
                            // first such check ends the scan.
                            if (mycheck.VosoolSanadId > 0 || mycheck.BargashtSanadId > 0 || mycheck.BankToBank)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nبعلت داشتن چک وصول شده ، برگشتی و یا به حساب خوابانده شده ، " + "نمیتوانید عملیات تسویه در مرکز را استفاده نمایید " + "\n  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                checkEdit_TasviyehInMarkaz.Checked = false;
                                return;
                            }
                        }
                    }
                    if (Invoice_Data.theFCheckKharji.Count > 0)
                    {
                        for (int i = 0; i < Invoice_Data.theFCheckKharji.Count; i++)
                        {
                            // An outgoing check that already has a voucher (KharjSanadId above 0)
                            // stops the settlement as well.
                            if (Invoice_Data.theFCheckKharji[i].KharjSanadId > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nبعلت داشتن چک خرجی ، " + "نمیتوانید عملیات تسویه در مرکز را استفاده نمایید " + "\n  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                checkEdit_TasviyehInMarkaz.Checked = false;
                                return;
                            }
                        }
                    }

                }

                // Each box is zeroed together with its list. Both the check list and the outgoing
                // check list are emptied, so no saved check detail is left behind a zero amount.
                textEdit_Naghd.EditValue = 0;
                textEdit_Pos.EditValue = 0;
                textEdit_Bon.EditValue = 0;
                textEdit_Check.EditValue = 0;
                Invoice_Data.theFCheck.Clear();
                textEdit_KharjeCheck.EditValue = 0;
                Invoice_Data.theFCheckKharji.Clear();

                // Under head-office settlement every payment field is zeroed and the whole net
                // amount goes to credit: first total minus discount and line discount, plus rounding,
                // since the sum subtracts rounding again. Example: 1000 - 50 - 20 + 5 gives 935.
                textEdit_Nesieh.EditValue =
                    (Convert.ToDecimal(textEdit_FirstTotal.EditValue) -
                    Convert.ToDecimal(textEdit_Discount.EditValue) -
                    Convert.ToDecimal(textEdit_SumTakhfifSatri.EditValue) +
                    Convert.ToDecimal(textEdit_GerdShodeh.EditValue));
            }
        }

        private void textEdit_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through '.', backspace (char 8) and any character char.IsNumber accepts, which
            // includes non-Latin digits. Every other key is marked handled and never reaches the
            // box.
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_Nesieh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_Bon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_BonBes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// '.' is accepted here too, so the days box can hold a fractional value, which
        /// textEdit_TasviyehRooz_EditValueChanged adds as part of a day.
        /// </summary>
        private void textEdit_TasviyehRooz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_BranchCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_Naghd_EditValueChanged(object sender, EventArgs e)
        {
            // An emptied box is reset to 0 before the sum, because Convert.ToDecimal throws
            // FormatException on an empty string. Setting 0 raises this event again; that second
            // pass sees "0" and just recomputes.
            if (Convert.ToString(textEdit_Naghd.EditValue) == "")
            {
                textEdit_Naghd.EditValue = 0;
            }
            RefereshTotalMandeh();
        }

        /// <summary>
        /// Recomputes SumMali from all the payment and discount boxes, writes it to the total box
        /// and sets the balance as first total minus SumMali. Every amount handler calls this
        /// method, so the total and the balance always follow the latest edit.
        /// </summary>
        private void RefereshTotalMandeh()
        {
            //-------------------------------------
            if (Invoice_Data.InvoiceType == 'Y')
            {
                // Type 'Y' leaves textEdit_BonBes out of the sum. Every other type adds it.
                SumMali =
                Convert.ToDecimal(textEdit_Naghd.EditValue) +
                Convert.ToDecimal(textEdit_Pos.EditValue) +
                Convert.ToDecimal(textEdit_Check.EditValue) +
                Convert.ToDecimal(textEdit_KharjeCheck.EditValue) +
                Convert.ToDecimal(textEdit_Nesieh.EditValue) +
                Convert.ToDecimal(textEdit_Bon.EditValue) +
                Convert.ToDecimal(textEdit_Discount.EditValue) +
                Convert.ToDecimal(textEdit_SumTakhfifSatri.EditValue) - 
                Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            }
            else
            {
                // Example: cash 600, credit 300, discount 50, line discount 20 and rounding 5 give
                // 600 + 300 + 50 + 20 - 5 = 965. With a first total of 1000, the balance is 35.
                SumMali =
                Convert.ToDecimal(textEdit_Naghd.EditValue) +
                Convert.ToDecimal(textEdit_Pos.EditValue) +
                Convert.ToDecimal(textEdit_Check.EditValue) +
                Convert.ToDecimal(textEdit_KharjeCheck.EditValue) +
                Convert.ToDecimal(textEdit_Nesieh.EditValue) +
                Convert.ToDecimal(textEdit_Bon.EditValue) +
                Convert.ToDecimal(textEdit_BonBes.EditValue) +
                Convert.ToDecimal(textEdit_Discount.EditValue) +
                Convert.ToDecimal(textEdit_SumTakhfifSatri.EditValue) -
                Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            }
            // Writing the total raises its EditValueChanged, and that refreshes the amount in
            // words.
            textEdit_Total.EditValue = SumMali;

            //-----------------------------------------
            textEdit_Mandeh.EditValue = (Convert.ToDecimal(textEdit_FirstTotal.EditValue) - SumMali);
        }

        /// <summary>
        /// Same empty-to-0 guard as the cash box. Without it, the sum would fail to convert the
        /// empty string.
        /// </summary>
        private void textEdit_Pos_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Pos.EditValue) == "")
            {
                textEdit_Pos.EditValue = 0;
            }
            RefereshTotalMandeh();
        }

        /// <summary>
        /// There is no empty-string guard here. The check amount is written by other code of the
        /// form, not typed.
        /// </summary>
        private void textEdit_Check_EditValueChanged(object sender, EventArgs e)
        {
            RefereshTotalMandeh();
        }

        private void textEdit_KharjeCheck_EditValueChanged(object sender, EventArgs e)
        {
            RefereshTotalMandeh();

            // A zero outgoing-check amount also empties the outgoing check list, so the saved
            // details stay in step with the amount. The sum is refreshed first.
            if (Convert.ToDecimal(textEdit_KharjeCheck.EditValue) == 0)
            {
                Invoice_Data.theFCheckKharji.Clear();
            }
        }

        private void textEdit_Nesieh_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Nesieh.EditValue) == "")
            {
                textEdit_Nesieh.EditValue = 0;
            }
            RefereshTotalMandeh();
        }

        /// <summary>
        /// Resetting an empty discount to 0 keeps the sum convertible, as with the other guarded
        /// boxes.
        /// </summary>
        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Discount.EditValue) == "")
            {
                textEdit_Discount.EditValue = 0;
            }
            RefereshTotalMandeh();
        }

        /// <summary>
        /// Unlike cash and credit, the bon box has no empty-string reset before the sum.
        /// </summary>
        private void textEdit_Bon_EditValueChanged(object sender, EventArgs e)
        {
            RefereshTotalMandeh();
        }

        private void textEdit_BonBes_EditValueChanged(object sender, EventArgs e)
        {
            // A positive bon amount zeroes the shown line discount, so the two are not both
            // counted in the sum.
            if (Convert.ToDecimal(textEdit_BonBes.EditValue) > 0)
            {
                textEdit_SumTakhfifSatri.EditValue = 0;
            }
            // Visibility follows Invoice_Data.SumTakhfifSatri, not the box's value. The
            // line-discount box can therefore stay visible while showing the 0 just written.
            if (Invoice_Data.SumTakhfifSatri == 0)
            {
                labelControl_SumTakhfifSatri.Visible = false;
                textEdit_SumTakhfifSatri.Visible = false;
            }
            else
            {
                labelControl_SumTakhfifSatri.Visible = true;
                textEdit_SumTakhfifSatri.Visible = true;
            }

            RefereshTotalMandeh();
        }

        private void textEdit_SumTakhfifSatri_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void textEdit_GerdShodeh_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void textEdit_Total_EditValueChanged(object sender, EventArgs e)
        {
            // Rounds to a whole number through "{0:N0}" in the same way as the load, then takes
            // the absolute value. A total of -1500 is therefore written in words as 1500.
            decimal p = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Total.EditValue));
            p = Math.Abs(p);
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(p.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
        }

        private void textEdit_TasviyehRooz_EditValueChanged(object sender, EventArgs e)
        {
            // The settlement date is the current moment plus the entered days. For example, 30
            // gives 30 days from now, and 1.5 adds a day and a half, time of day included.
            DateTime X = DateTime.Now.AddDays(Convert.ToDouble(textEdit_TasviyehRooz.EditValue));
            dateEdit_TasviehDate.EditValue = X;
        }

    }
}
