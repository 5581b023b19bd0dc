/*
 * Turns the options on this form into an SQL filter for a ledger-status summary and sends the
 * result to a Stimulsoft report or to a list form. Each check box enables its own editors, and the
 * chosen conditions become a WHERE fragment on SarfaslMandeh, or on SarfaslMandehWithDate when the
 * date range is on. The confirm button runs one of three queries (plain, dated, or dated and
 * grouped by SarfaslCode) into a typed DataSet. That DataSet feeds either a user design loaded
 * through StiUserReportDA or the design built into the form, which is then printed directly or
 * shown. The list button instead hands the WHERE text and the grouping flag to a separate result
 * form. The direct-print flag, printer name and copy count are stored per host name and restored
 * in the constructor, and the form title, which follows the date and grouping boxes, becomes the
 * report name.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using System;
using System.Data.SqlClient;
using System.Net;
using DevExpress.XtraEditors;
using Stimulsoft.Report.Design;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class KholaseVaziyateDaftari_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Holds the WHERE text last built. simpleButton_ShowListi_Click and each GetGridDtos
        /// variant rebuild it from "Where (1=1) " every time, so no condition carries over from an
        /// earlier run.
        /// </summary>
        string myWhereSTR;
        /// <summary>
        /// Data-access helpers, each created once in the constructor and shared by every handler.
        /// Every m_MyPcDefaultDA call passes the trimmed, lower-cased host name as its first
        /// argument, so these settings are kept apart per machine name.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Looks up user-made report designs by a report key and a design name; used only when a
        /// non-default design is selected.
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Reads and writes the copy count under myFewPrintKey.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Used only once, in the constructor, to fetch the starting date for the date range.
        /// </summary>
        SanadDA m_SanadDA;
        /// <summary>
        /// Supplies ShamsiToMiladi, which turns the date editors' text into the value formatted
        /// into the date conditions.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Setting key for the direct-print flag. It is assigned in the constructor before
        /// checkEdit_DirectPrint is set, because the change handler saves under this key.
        /// </summary>
        string myDirectPrintKey = "";
        /// <summary>
        /// Holds a setting key, not a printer name. The name itself sits in textEdit_PrinterName
        /// and is saved under this key.
        /// </summary>
        string mydefaultPrinterName = "";
        /// <summary>
        /// Setting key for the copy count, read and written through m_InvoicePrintSettingDA.
        /// </summary>
        string myFewPrintKey = "";

        /// <summary>
        /// Builds the controls, fills in default filter choices, disables every dependent editor,
        /// and restores this machine's print settings.
        /// </summary>
        public KholaseVaziyateDaftari_PreviewReport()
        {
            // Must come first, because every following line reads or writes controls that
            // InitializeComponent creates and wires to handlers.
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SanadDA = new SanadDA();
            m_CommonDA = new CommonDA();
            this.Text = "خلاصه وضعیت دفتری";
            // Index 0 is the first item the designer lists in each combo. As a result, the code
            // and balance filters start on the "=" case, and the type filter starts on "= 1".
            comboBoxEdit_SarfaslCode.SelectedIndex = 0;
            comboBoxEdit_Mandeh.SelectedIndex = 0;
            comboBoxEdit_SarfaslType.SelectedIndex = 0;
            comboBoxEdit_SarfaslTypeValue.SelectedIndex = 0;
            // Every filter editor starts disabled, and each check box's handler enables its own
            // pair. The query code tests the check boxes rather than these Enabled flags, so a
            // value typed earlier stays unused while its box is off.
            comboBoxEdit_SarfaslCode.Enabled = false;
            textEdit_SarfaslCode.Enabled = false;
            comboBoxEdit_Mandeh.Enabled = false;
            textEdit_Mandeh.Enabled = false;
            textEdit_MandehMabyn1.Enabled = false;
            textEdit_MandehMabyn2.Enabled = false;
            comboBoxEdit_SarfaslType.Enabled = false;
            comboBoxEdit_SarfaslTypeValue.Enabled = false;
            // The range starts at the date that GetSanadDateBySanadId returns for id 1 and ends at
            // the current moment. The designer sets both date editors to reject null input.
            var mytemp = m_SanadDA.GetSanadDateBySanadId(1);
            dateEdit_Mabayn1.EditValue = mytemp;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // The dates and the grouping box stay locked until checkEdit_WithDate is ticked, and
            // its handler unlocks all three together.
            dateEdit_Mabayn1.Enabled = false;
            dateEdit_Mabayn2.Enabled = false;
            checkEdit_GroupBySarfasl.Enabled = false;

            // The key is assigned before Checked is set. Setting Checked can raise
            // checkEdit_DirectPrint_CheckedChanged, which InitializeComponent already wired and
            // which saves under myDirectPrintKey.
            myDirectPrintKey = "KholaseVaziyateDaftariDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // Visibility and caption are also set here directly. When the stored flag is false,
            // Checked does not change, so the change handler would not run to set them.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            // Key for the printer chosen for this report. simpleButton_SelectPrinter_Click writes
            // to the same key.
            mydefaultPrinterName = "DefaultKholaseVaziyateDaftariPrinterName";
            var tempPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty per-report entry falls back to the general "DefaultPrinterName" entry for
            // this host. The fallback is shown but is not written back.
            if (tempPrinterName == "")
            {
                tempPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = tempPrinterName;

            // The key is set before EditValue, because spinEdit_FewPrint_EditValueChanged saves
            // under myFewPrintKey as soon as the value changes.
            myFewPrintKey = "KholaseVaziyateDaftariFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 is replaced with 1, so a direct print asks for at least one
            // copy. The change handler can then also save 1 back.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        /// <summary>
        /// Runs when the form loads and only decides whether the window stays above others.
        /// </summary>
        private void KholaseVaziyateDaftari_PreviewReport_Load(object sender, EventArgs e)
        {
            // Uses an ordinal, case-sensitive search for "TopMost" in the text held by
            // SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Ties the operator combo and the code box to the code-filter box. Unchecking greys them
        /// out but keeps their contents for the next time.
        /// </summary>
        private void checkEdit_SarfaslCode_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxEdit_SarfaslCode.Enabled = checkEdit_SarfaslCode.Checked;
            textEdit_SarfaslCode.Enabled = checkEdit_SarfaslCode.Checked;
        }

        /// <summary>
        /// Ties the single-balance operator and value to checkEdit_Mandeh.
        /// </summary>
        private void checkEdit_Mandeh_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxEdit_Mandeh.Enabled = checkEdit_Mandeh.Checked;
            textEdit_Mandeh.Enabled = checkEdit_Mandeh.Checked;
        }

        /// <summary>
        /// Ties both range bounds to checkEdit_MandehMabyn. This box can be on together with
        /// checkEdit_Mandeh, and the WHERE text then carries both conditions joined by AND.
        /// </summary>
        private void checkEdit_MandehMabyn_CheckedChanged(object sender, EventArgs e)
        {
            textEdit_MandehMabyn1.Enabled = checkEdit_MandehMabyn.Checked;
            textEdit_MandehMabyn2.Enabled = checkEdit_MandehMabyn.Checked;
        }

        /// <summary>
        /// Ties the "=/&lt;&gt;" combo and the account-type combo to checkEdit_SarfaslType.
        /// </summary>
        private void checkEdit_SarfaslType_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxEdit_SarfaslType.Enabled = checkEdit_SarfaslType.Checked;
            comboBoxEdit_SarfaslTypeValue.Enabled = checkEdit_SarfaslType.Checked;
        }

        /// <summary>
        /// Builds the same filter as the GetGridDtos variants, but writes the code value straight
        /// into the text. Only a string and a flag reach the result form, so any value must already
        /// be inside the string.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            // An emptied balance box counts as 0 and shows it.
            if (textEdit_Mandeh.Text.Trim() == "") textEdit_Mandeh.EditValue = "0";
            if (textEdit_MandehMabyn1.Text.Trim() == "") textEdit_MandehMabyn1.EditValue = "0";
            if (textEdit_MandehMabyn2.Text.Trim() == "") textEdit_MandehMabyn2.EditValue = "0";
            // The three resets above run first, so the later Convert.ToDecimal calls never get
            // empty text, which would throw FormatException. Starting with (1=1) lets every
            // condition begin with " AND" whatever mix is chosen. For example, with only the code
            // filter on, the text becomes "Where (1=1)  AND (...SarfaslCode='101')".
            myWhereSTR = "Where (1=1) ";
            // With dates on, every column is qualified by dbo.SarfaslMandehWithDate. Otherwise the
            // else branch qualifies them by dbo.SarfaslMandeh.
            if (checkEdit_WithDate.Checked)
            {
                // Each date editor's text passes through ShamsiToMiladi and is formatted as
                // yyyy/MM/dd with the invariant culture. This keeps the digits and the "/"
                // separator the same on any machine. Both ends are inclusive, so a range with the
                // same start and end still matches that date.
                myWhereSTR = myWhereSTR + " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                myWhereSTR = myWhereSTR + " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";


                // A ticked code filter with a blank or all-space code adds nothing, so every code
                // passes.
                if (checkEdit_SarfaslCode.Checked && textEdit_SarfaslCode.Text.Trim() != "")
                {
                    switch (comboBoxEdit_SarfaslCode.SelectedIndex)
                    {
                        case 0://مساوی
						{
                            // Doubling each single quote keeps the typed text inside the SQL
                            // literal. For example, 12'3 becomes '12''3'.
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode='" + textEdit_SarfaslCode.Text.Trim().Replace("'", "''") + "')";
                            break;
						}
                        case 1://مخالف
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode <> '" + textEdit_SarfaslCode.Text.Trim().Replace("'", "''") + "')";
                            break;
						}
                        case 2://شامل باشد
						{
                            // Wraps the code in % on both sides, so "101" matches any code that
                            // contains it, such as 1010203.
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode Like '%" + textEdit_SarfaslCode.Text.Trim().Replace("'", "''") + "%')";
                            break;
						}
                        case 3://شامل نباشد
						{
                            // The opposite of the previous case: it keeps rows whose code does not
                            // contain the typed digits anywhere.
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode NOT Like '%" + textEdit_SarfaslCode.Text.Trim().Replace("'", "''") + "%')";
                            break;
						}
                    }
                }
                // Compares sumBed minus sumBes with the single value. For example, ">=" with 1500
                // appends "sumBed - sumBes >=1500". The decimal is turned into text by the string
                // concatenation.
                if (checkEdit_Mandeh.Checked)
                {
                    switch (comboBoxEdit_Mandeh.SelectedIndex)
                    {
                        case 0://مساوی
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes =" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                            break;
						}
                        case 1://مخالف
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <>" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                            break;
						}
                        case 2://بزرگتر مساوی
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes >=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                            break;
						}
                        case 3://کوچکتر مساوی
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                            break;
						}
                    }
                }
                // Both bounds are inclusive, and the first box is always the lower bound. For
                // example, 100 and 500 give ">=100 AND <=500". If the first bound is larger than
                // the second, no row can meet both.
                if (checkEdit_MandehMabyn.Checked)
                {

                    myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes >=" + Convert.ToDecimal(textEdit_MandehMabyn1.EditValue) + ") AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <=" + Convert.ToDecimal(textEdit_MandehMabyn2.EditValue) + ")";
                }

                // The outer index picks "=" or "<>", and the inner index picks 1, 2 or 3. For
                // example, outer 1 with inner 2 appends " AND (SarfaslType <> 3)".
                if (checkEdit_SarfaslType.Checked)
                {
                    switch (comboBoxEdit_SarfaslType.SelectedIndex)
                    {
                        case 0://مساوی
						{
                            // The inner index maps to the number in the CASE that the queries use:
                            // 3-character codes give 1, 7-character codes give 2, and 11-character
                            // codes give 3.
                            switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                            {
                                case 0://حساب کل
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType = 1)";
                                    break;
						        }
                                case 1://حساب معین
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType = 2)";
                                    break;
						        }
                                case 2://حساب تفضیلی
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType = 3)";
                                    break;
						        }
                            }
							break;
						}
                        case 1://مخالف
						{
                            switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                            {
                                case 0://حساب کل
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType <> 1)";
                                    break;
						        }
                                case 1://حساب معین
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType <> 2)";
                                    break;
						        }
                                case 2://حساب تفضیلی
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType <> 3)";
                                    break;
						        }
                            }
							break;
						}
                    }
                }

            }
            else
            {
                // The same conditions without a date range, written against dbo.SarfaslMandeh.
                if (checkEdit_SarfaslCode.Checked && textEdit_SarfaslCode.Text.Trim() != "")
                {
                    switch (comboBoxEdit_SarfaslCode.SelectedIndex)
                    {
                        case 0://مساوی
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.SarfaslCode='" + textEdit_SarfaslCode.Text.Trim().Replace("'", "''") + "')";
                            break;
						}
                        case 1://مخالف
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.SarfaslCode <> '" + textEdit_SarfaslCode.Text.Trim().Replace("'", "''") + "')";
                            break;
						}
                        case 2://شامل باشد
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.SarfaslCode Like '%" + textEdit_SarfaslCode.Text.Trim().Replace("'", "''") + "%')";
                            break;
						}
                        case 3://شامل نباشد
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.SarfaslCode NOT Like '%" + textEdit_SarfaslCode.Text.Trim().Replace("'", "''") + "%')";
                            break;
						}
                    }
                }
                // The same balance comparison as the dated branch, using SarfaslMandeh's sumBed
                // and sumBes.
                if (checkEdit_Mandeh.Checked)
                {
                    switch (comboBoxEdit_Mandeh.SelectedIndex)
                    {
                        case 0://مساوی
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes =" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                            break;
						}
                        case 1://مخالف
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes <>" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                            break;
						}
                        case 2://بزرگتر مساوی
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes >=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                            break;
						}
                        case 3://کوچکتر مساوی
						{
                            myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes <=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                            break;
						}
                    }
                }
                // An inclusive range on the undated balance. When checkEdit_Mandeh is also on,
                // both conditions apply together.
                if (checkEdit_MandehMabyn.Checked)
                {

                    myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes >=" + Convert.ToDecimal(textEdit_MandehMabyn1.EditValue) + ") AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes <=" + Convert.ToDecimal(textEdit_MandehMabyn2.EditValue) + ")";
                }

                // The same account-type condition as the dated branch; it names SarfaslType
                // without a table prefix.
                if (checkEdit_SarfaslType.Checked)
                {
                    switch (comboBoxEdit_SarfaslType.SelectedIndex)
                    {
                        case 0://مساوی
						{
                            switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                            {
                                case 0://حساب کل
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType = 1)";
                                    break;
						        }
                                case 1://حساب معین
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType = 2)";
                                    break;
						        }
                                case 2://حساب تفضیلی
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType = 3)";
                                    break;
						        }
                            }
							break;
						}
                        case 1://مخالف
						{
                            switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                            {
                                case 0://حساب کل
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType <> 1)";
                                    break;
						        }
                                case 1://حساب معین
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType <> 2)";
                                    break;
						        }
                                case 2://حساب تفضیلی
						        {
                                    myWhereSTR = myWhereSTR + " AND (SarfaslType <> 3)";
                                    break;
						        }
                            }
							break;
						}
                    }
                }
            }
            // ShowDialog blocks until the result form closes, and then using disposes it. The
            // grouping flag is passed even though this branch builds the same WHERE text whether
            // or not grouping is on.
            using (KholaseVaziyateDaftari_PreviewReportResultForm myForm = new KholaseVaziyateDaftari_PreviewReportResultForm(myWhereSTR, checkEdit_GroupBySarfasl.Checked))
                myForm.ShowDialog();
        }

        /// <summary>
        /// Swallows every key except characters that char.IsNumber accepts and backspace, (char)8.
        /// char.IsNumber also accepts non-ASCII number characters such as Persian digits.
        /// </summary>
        private void textEdit_Mandeh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace rule for the lower range bound.
        /// </summary>
        private void textEdit_MandehMabyn1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace rule for the upper range bound.
        /// </summary>
        private void textEdit_MandehMabyn2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace rule for the code box. The designer caps this box at 11
        /// characters, the longest length the SarfaslType CASE recognises.
        /// </summary>
        private void textEdit_SarfaslCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fetches the dated rows and passes them to a report, which is printed or shown. The
        /// method contains no await, so it runs to completion on the calling thread.
        /// </summary>
        private async void GetDataOfDataSetAndShowWithDate(string ShamsiDate1, string ShamsiDate2)
        {
            // A null result means the query failed and GetGridDtosWithDate has already shown the
            // error, so nothing more is done.
            stiDataSet.KholaseVaziyateDaftariWithDate_DataSet myKholaseVaziyateDaftariWithDate_DataSet
                = GetGridDtosWithDate(ShamsiDate1, ShamsiDate2);
            if (myKholaseVaziyateDaftariWithDate_DataSet == null) return;
            // The name of the design this host last chose for the dated report. An empty value, or
            // the built-in default name, selects the design compiled into the form.
            string tourDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KholaseVaziyateDaftariWithDate_RepDefaultName");
            // A static Stimulsoft setting, so it affects every designer opened in the process, not
            // just this report.
            StiDesigner.DontAskSaveReport = true;
            // SafeFarsiStr is applied to the default-design name before comparing, so both sides
            // go through the same text handling.
            if (tourDefaultName != "" && tourDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The report key must match the one that simpleButton_AdvancedForm_Click passes to
                // the design form, or a saved design is never found.
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("KholaseVaziyateDaftariWithDate", tourDefaultName);
                // The chosen design no longer exists. A message is shown, Enabled is set to true,
                // and nothing is printed.
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                // A fresh report object is created for each run and loaded from the stream stored
                // with the user design.
                Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                myReport.Load(myStiUserReportDATA.StiReportFileStream);
                // The form title becomes the report name, and it reflects the date and grouping
                // boxes at the time of the click.
                myReport.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    // The printer is set only for direct printing; preview lets the viewer choose.
                    myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // RegData is called after Compile, and its name must equal the data-source name
                // the designer gave stiReportDataSource2. Otherwise the design finds no rows.
                myReport.Compile();
                myReport.RegData("جدول حسابها با تاریخ", myKholaseVaziyateDaftariWithDate_DataSet);
                // Render builds the pages from the registered data, and Synchronize then updates
                // the report dictionary to match.
                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // The first argument, false, prints without a print dialog. The second is the
                    // copy count from spinEdit_FewPrint, narrowed to Int16.
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    myReport.Show();
                }
                }
                catch (Exception ex)
                {
                    // Any failure in loading, compiling, rendering or printing shows its message
                    // and closes this form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // The built-in design object is reused across runs, so each run sets its name and
                // printer again before compiling.
                stiReport_KholaseVaziyateDaftariWithDate.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KholaseVaziyateDaftariWithDate.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_KholaseVaziyateDaftariWithDate.Compile();
                    stiReport_KholaseVaziyateDaftariWithDate.RegData("جدول حسابها با تاریخ", myKholaseVaziyateDaftariWithDate_DataSet);
                    stiReport_KholaseVaziyateDaftariWithDate.Render();
                    stiReport_KholaseVaziyateDaftariWithDate.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KholaseVaziyateDaftariWithDate.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_KholaseVaziyateDaftariWithDate.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }

            }

        }

        /// <summary>
        /// The same flow as the dated report, but using rows summed per account and the group-by
        /// report key and data-source name.
        /// </summary>
        private async void GetDataOfDataSetAndShowWithDateGroupBySarfasl(string ShamsiDate1, string ShamsiDate2)
        {
            stiDataSet.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet myKholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet
                = GetGridDtosWithDateGroupBySarfasl(ShamsiDate1, ShamsiDate2);
            // Null means GetGridDtosWithDateGroupBySarfasl failed and has already reported the
            // error.
            if (myKholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet == null) return;
            string tourDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KholaseVaziyateDaftariWithDateGroupBySarfasl_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (tourDefaultName != "" && tourDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The report key must match the one used for the grouped design form in
                // simpleButton_AdvancedForm_Click.
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("KholaseVaziyateDaftariWithDateGroupBySarfasl", tourDefaultName);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                myReport.Load(myStiUserReportDATA.StiReportFileStream);
                myReport.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                myReport.Compile();
                // Must equal the name of stiReportDataSource3 in the designer.
                myReport.RegData("جدول حسابها با تاریخ گروه بندی بر اساس سرفصل", myKholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    myReport.Show();
                }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // The built-in grouped design used when no user design is chosen; it is renamed on
                // every run.
                stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.Compile();
                    stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.RegData("جدول حسابها با تاریخ گروه بندی بر اساس سرفصل", myKholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet);
                    stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.Render();
                    stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }

            }

        }

        /// <summary>
        /// The undated report: it fetches rows from SarfaslMandeh and sends them to the selected
        /// design.
        /// </summary>
        private async void GetDataOfDataSetAndShow()
        {
            stiDataSet.KholaseVaziyateDaftari_DataSet myKholaseVaziyateDaftari_DataSet = GetGridDtos();
            // Null means GetGridDtos failed and has already shown the error.
            if (myKholaseVaziyateDaftari_DataSet == null) return;
            string tourDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KholaseVaziyateDaftari_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (tourDefaultName != "" && tourDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Looks up a design saved under the "KholaseVaziyateDaftari" report key.
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("KholaseVaziyateDaftari", tourDefaultName);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // Here the report object is created before the try, so only the steps from Load
                // onward are covered by the catch.
                Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                try
                {
                myReport.Load(myStiUserReportDATA.StiReportFileStream);
                myReport.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                myReport.Compile();
                // Must equal the name of stiReportDataSource1 in the designer.
                myReport.RegData("جدول حسابها", myKholaseVaziyateDaftari_DataSet);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    myReport.Show();
                }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // The built-in undated design; its name, printer, data and output are set again on
                // every run.
                stiReport_KholaseVaziyateDaftari.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KholaseVaziyateDaftari.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_KholaseVaziyateDaftari.Compile();
                    stiReport_KholaseVaziyateDaftari.RegData("جدول حسابها", myKholaseVaziyateDaftari_DataSet);
                    stiReport_KholaseVaziyateDaftari.Render();
                    stiReport_KholaseVaziyateDaftari.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KholaseVaziyateDaftari.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_KholaseVaziyateDaftari.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Runs the report that matches the date and grouping boxes. The button is disabled during
        /// the run.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // An emptied balance box counts as 0 and shows it.
            if (textEdit_Mandeh.Text.Trim() == "") textEdit_Mandeh.EditValue = "0";
            if (textEdit_MandehMabyn1.Text.Trim() == "") textEdit_MandehMabyn1.EditValue = "0";
            if (textEdit_MandehMabyn2.Text.Trim() == "") textEdit_MandehMabyn2.EditValue = "0";
            // Update repaints the button at once, so the disabled state shows while the query and
            // report run.
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();
            // The dates are passed as the editors' display text. The GetGridDtos variants convert
            // that text with ShamsiToMiladi.
            if (checkEdit_WithDate.Checked)
            {
                if (checkEdit_GroupBySarfasl.Checked)
                {
                    GetDataOfDataSetAndShowWithDateGroupBySarfasl(dateEdit_Mabayn1.Text, dateEdit_Mabayn2.Text);
                }
                else
                {
                    GetDataOfDataSetAndShowWithDate(dateEdit_Mabayn1.Text, dateEdit_Mabayn2.Text);
                }
                // The report methods contain no await, so this line runs only after Print or Show
                // has returned.
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                return;
            }

            // Without a date range, the grouping box plays no part, because it can only be checked
            // while dates are on.
            GetDataOfDataSetAndShow();
            simpleButton_Taeed.Enabled = true;
            simpleButton_Taeed.Update();
        }

        /// <summary>
        /// Builds the undated filter with the code as a command parameter, runs the query, and
        /// returns a filled DataSet, or null after showing the error.
        /// </summary>
        private stiDataSet.KholaseVaziyateDaftari_DataSet GetGridDtos()
        {
            // Overwrites any WHERE text left by an earlier click.
            myWhereSTR = "Where (1=1) ";

            if (checkEdit_SarfaslCode.Checked && textEdit_SarfaslCode.Text.Trim() != "")
            {
                switch (comboBoxEdit_SarfaslCode.SelectedIndex)
                {
                    case 0://مساوی
						{
                        // Here the code travels as @SarfaslCode, not as text inside the SQL.
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.SarfaslCode=@SarfaslCode)";
                        break;
						}
                    case 1://مخالف
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.SarfaslCode <> @SarfaslCode)";
                        break;
						}
                    case 2://شامل باشد
						{
                        // SQL joins the % signs to the parameter, so "101" gives the pattern
                        // %101%.
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.SarfaslCode Like '%' + @SarfaslCode + '%')";
                        break;
						}
                    case 3://شامل نباشد
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.SarfaslCode NOT Like '%' + @SarfaslCode + '%')";
                        break;
						}
                }
            }
            if (checkEdit_Mandeh.Checked)
            {
                switch (comboBoxEdit_Mandeh.SelectedIndex)
                {
                    case 0://مساوی
						{
                        // The balance value is still written into the text as a decimal literal.
                        // The earlier empty-box reset makes sure that Convert.ToDecimal gets "0"
                        // rather than empty text.
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes =" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 1://مخالف
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes <>" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 2://بزرگتر مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes >=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 3://کوچکتر مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes <=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                }
            }
            if (checkEdit_MandehMabyn.Checked)
            {

                // An inclusive range, as in the list path. For example, bounds of 0 and 0 keep
                // only rows whose sumBed equals sumBes.
                myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes >=" + Convert.ToDecimal(textEdit_MandehMabyn1.EditValue) + ") AND (dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes <=" + Convert.ToDecimal(textEdit_MandehMabyn2.EditValue) + ")";
            }

            // The same "=/<>" and 1/2/3 mapping as the list path, applied to the SarfaslType
            // column of the query.
            if (checkEdit_SarfaslType.Checked)
            {
                switch (comboBoxEdit_SarfaslType.SelectedIndex)
                {
                    case 0://مساوی
						{
                        switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                        {
                            case 0://حساب کل
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 1)";
                                break;
						        }
                            case 1://حساب معین
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 2)";
                                break;
						        }
                            case 2://حساب تفضیلی
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 3)";
                                break;
						        }
                        }
						break;
						}
                    case 1://مخالف
						{
                        switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                        {
                            case 0://حساب کل
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 1)";
                                break;
						        }
                            case 1://حساب معین
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 2)";
                                break;
						        }
                            case 2://حساب تفضیلی
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 3)";
                                break;
						        }
                        }
						break;
						}
                }
            }
            // A new typed DataSet is created for each call, so rows from earlier runs never mix
            // in.
            stiDataSet.KholaseVaziyateDaftari_DataSet myKholaseVaziyateDaftari_DataSet = new stiDataSet.KholaseVaziyateDaftari_DataSet();

            // The connection string comes from SplashForm.ConStr. The using blocks close the
            // connection even when Fill throws.
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Selects one row per SarfaslMandeh row joined to its name in Sarfasl, ordered
                    // by code.
                    myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.SarfaslMandeh.Col_Code,dbo.SarfaslMandeh.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SarfaslMandeh.sumBed, dbo.SarfaslMandeh.sumBes, ";
                    // SumMandehOrginal keeps the sign, and SumMandeh drops it. For example, -2500
                    // gives -2500 and 2500, and Tashkhis gets 'بس'; a positive sum gets 'بد', and
                    // zero gets '---'.
                    myCmd.CommandText += " dbo.SarfaslMandeh.sum_mandeh AS SumMandehOrginal,  ABS(dbo.SarfaslMandeh.sum_mandeh) AS SumMandeh,  CAST(CASE WHEN dbo.SarfaslMandeh.sum_mandeh < 0 THEN 'بس'";
                    myCmd.CommandText += "            WHEN dbo.SarfaslMandeh.sum_mandeh > 0 THEN 'بد'            ELSE '---' END AS varchar(5)) AS Tashkhis";
                    // Derives the type from the code length: 3 gives 1, 7 gives 2, and 11 gives 3.
                    // For example, 1010203 has 7 characters and gets 2. Any other length gets
                    // NULL, and such rows fail both "=" and "<>" type tests.
                    myCmd.CommandText += " , CASE WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 3 THEN 1 WHEN len(dbo.SarfaslMandeh.SarfaslCode)      = 7 THEN 2 WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 11 THEN 3 END AS SarfaslType ";
                    // The INNER JOIN drops balance rows whose code has no matching row in Sarfasl.
                    myCmd.CommandText += " FROM         dbo.SarfaslMandeh INNER JOIN  dbo.Sarfasl ON dbo.SarfaslMandeh.SarfaslCode = dbo.Sarfasl.SarfaslCode ";
                    myCmd.CommandText += myWhereSTR;
                    myCmd.CommandText += " Order By dbo.SarfaslMandeh.SarfaslCode ";






                    // The parameter is added on every run. When the code filter is off, the text
                    // never names it.
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@SarfaslCode", textEdit_SarfaslCode.Text.Trim());
                    try
                    {
                        // The connection is opened before Fill, so the adapter uses it as it is,
                        // and the using block closes it afterwards.
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Rows go into a table named "جدول حسابها" inside the typed DataSet.
                            da.Fill(myKholaseVaziyateDaftari_DataSet, "جدول حسابها");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // Null tells the caller that the error has already been shown and no
                        // report should be made.
                        return null;
                    }
                }
            }
            return myKholaseVaziyateDaftari_DataSet;
        }

        /// <summary>
        /// Same as GetGridDtos, but against SarfaslMandehWithDate with an inclusive date range
        /// taken from the arguments.
        /// </summary>
        private stiDataSet.KholaseVaziyateDaftariWithDate_DataSet GetGridDtosWithDate(string ShamsiDate1, string ShamsiDate2)
        {
            myWhereSTR = "Where (1=1) ";

            // These dates come from the arguments, not from the editors. The same yyyy/MM/dd
            // invariant format is used for both bounds.
            myWhereSTR = myWhereSTR + " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + m_CommonDA.ShamsiToMiladi(ShamsiDate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            myWhereSTR = myWhereSTR + " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + m_CommonDA.ShamsiToMiladi(ShamsiDate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";

            // The code filter uses the @SarfaslCode parameter, as in the undated query.
            if (checkEdit_SarfaslCode.Checked && textEdit_SarfaslCode.Text.Trim() != "")
            {
                switch (comboBoxEdit_SarfaslCode.SelectedIndex)
                {
                    case 0://مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode=@SarfaslCode)";
                        break;
						}
                    case 1://مخالف
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode <> @SarfaslCode)";
                        break;
						}
                    case 2://شامل باشد
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode Like '%' + @SarfaslCode + '%')";
                        break;
						}
                    case 3://شامل نباشد
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode NOT Like '%' + @SarfaslCode + '%')";
                        break;
						}
                }
            }
            // The balance test applies to each dated row on its own, not to a total over the
            // range.
            if (checkEdit_Mandeh.Checked)
            {
                switch (comboBoxEdit_Mandeh.SelectedIndex)
                {
                    case 0://مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes =" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 1://مخالف
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <>" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 2://بزرگتر مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes >=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 3://کوچکتر مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                }
            }
            // An inclusive range, checked per dated row.
            if (checkEdit_MandehMabyn.Checked)
            {

                myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes >=" + Convert.ToDecimal(textEdit_MandehMabyn1.EditValue) + ") AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <=" + Convert.ToDecimal(textEdit_MandehMabyn2.EditValue) + ")";
            }

            // Compares with the SarfaslType value derived from the code length in the SELECT.
            if (checkEdit_SarfaslType.Checked)
            {
                switch (comboBoxEdit_SarfaslType.SelectedIndex)
                {
                    case 0://مساوی
						{
                        switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                        {
                            case 0://حساب کل
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 1)";
                                break;
						        }
                            case 1://حساب معین
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 2)";
                                break;
						        }
                            case 2://حساب تفضیلی
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 3)";
                                break;
						        }
                        }
						break;
						}
                    case 1://مخالف
						{
                        switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                        {
                            case 0://حساب کل
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 1)";
                                break;
						        }
                            case 1://حساب معین
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 2)";
                                break;
						        }
                            case 2://حساب تفضیلی
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 3)";
                                break;
						        }
                        }
						break;
						}
                }
            }
            // A new dated DataSet is created for each call.
            stiDataSet.KholaseVaziyateDaftariWithDate_DataSet myKholaseVaziyateDaftariWithDate_DataSet = new stiDataSet.KholaseVaziyateDaftariWithDate_DataSet();

            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;

                    // Adds SanadDate to the columns, so one account can return several rows, one
                    // per row of SarfaslMandehWithDate inside the range.
                    myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.SarfaslMandehWithDate.Col_Code, dbo.SarfaslMandehWithDate.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SarfaslMandehWithDate.SanadDate, ";
                    myCmd.CommandText += " dbo.SarfaslMandehWithDate.sumBed, dbo.SarfaslMandehWithDate.sumBes, ";
                    myCmd.CommandText += " dbo.SarfaslMandehWithDate.sum_mandeh AS SumMandehOrginal,  ABS(dbo.SarfaslMandehWithDate.sum_mandeh) AS SumMandeh,  CAST(CASE WHEN dbo.SarfaslMandehWithDate.sum_mandeh < 0 THEN 'بس'";
                    myCmd.CommandText += "            WHEN dbo.SarfaslMandehWithDate.sum_mandeh > 0 THEN 'بد'            ELSE '---' END AS varchar(5)) AS Tashkhis";
                    // Uses the same length-to-type CASE as the undated query, based on
                    // SarfaslMandehWithDate.SarfaslCode.
                    myCmd.CommandText += " , CASE WHEN len(dbo.SarfaslMandehWithDate.SarfaslCode) = 3 THEN 1 WHEN len(dbo.SarfaslMandehWithDate.SarfaslCode)      = 7 THEN 2 WHEN len(dbo.SarfaslMandehWithDate.SarfaslCode) = 11 THEN 3 END AS SarfaslType ";
                    myCmd.CommandText += " FROM         dbo.SarfaslMandehWithDate INNER JOIN  dbo.Sarfasl ON dbo.SarfaslMandehWithDate.SarfaslCode = dbo.Sarfasl.SarfaslCode ";
                    myCmd.CommandText += myWhereSTR;
                    myCmd.CommandText += " Order By dbo.SarfaslMandehWithDate.SarfaslCode ";

                    myCmd.Parameters.Clear();
                    // The parameter is added whether or not the code filter named it.
                    myCmd.Parameters.AddWithValue("@SarfaslCode", textEdit_SarfaslCode.Text.Trim());
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // This also fills a table named "جدول حسابها", while the report
                            // registers the whole DataSet under the dated data-source name.
                            da.Fill(myKholaseVaziyateDaftariWithDate_DataSet, "جدول حسابها");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            return myKholaseVaziyateDaftariWithDate_DataSet;
        }

        /// <summary>
        /// Filters dated rows the same way, then sums them per account, so each code gives one row
        /// for the whole range.
        /// </summary>
        private stiDataSet.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet GetGridDtosWithDateGroupBySarfasl(string ShamsiDate1, string ShamsiDate2)
        {
            myWhereSTR = "Where (1=1) ";

            // The date bounds are written into the inner query, so only rows inside the range
            // reach the sums.
            myWhereSTR = myWhereSTR + " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + m_CommonDA.ShamsiToMiladi(ShamsiDate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            myWhereSTR = myWhereSTR + " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + m_CommonDA.ShamsiToMiladi(ShamsiDate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";

            // The code filter uses the @SarfaslCode parameter inside the derived table.
            if (checkEdit_SarfaslCode.Checked && textEdit_SarfaslCode.Text.Trim() != "")
            {
                switch (comboBoxEdit_SarfaslCode.SelectedIndex)
                {
                    case 0://مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode=@SarfaslCode)";
                        break;
						}
                    case 1://مخالف
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode <> @SarfaslCode)";
                        break;
						}
                    case 2://شامل باشد
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode Like '%' + @SarfaslCode + '%')";
                        break;
						}
                    case 3://شامل نباشد
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.SarfaslCode NOT Like '%' + @SarfaslCode + '%')";
                        break;
						}
                }
            }
            // The balance conditions sit inside the derived table, so they pick single dated rows
            // before summing, not whole accounts by their total.
            if (checkEdit_Mandeh.Checked)
            {
                switch (comboBoxEdit_Mandeh.SelectedIndex)
                {
                    case 0://مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes =" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 1://مخالف
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <>" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 2://بزرگتر مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes >=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                    case 3://کوچکتر مساوی
						{
                        myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <=" + Convert.ToDecimal(textEdit_Mandeh.EditValue) + ")";
                        break;
						}
                }
            }
            if (checkEdit_MandehMabyn.Checked)
            {

                // For example, with a range of 0 to 1000, a row of 1500 is dropped before summing,
                // even if the account's total would fall inside the range.
                myWhereSTR = myWhereSTR + " AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes >=" + Convert.ToDecimal(textEdit_MandehMabyn1.EditValue) + ") AND (dbo.SarfaslMandehWithDate.sumBed - dbo.SarfaslMandehWithDate.sumBes <=" + Convert.ToDecimal(textEdit_MandehMabyn2.EditValue) + ")";
            }

            // The type condition goes inside the derived table along with the rest of myWhereSTR.
            if (checkEdit_SarfaslType.Checked)
            {
                switch (comboBoxEdit_SarfaslType.SelectedIndex)
                {
                    case 0://مساوی
						{
                        switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                        {
                            case 0://حساب کل
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 1)";
                                break;
						        }
                            case 1://حساب معین
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 2)";
                                break;
						        }
                            case 2://حساب تفضیلی
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType = 3)";
                                break;
						        }
                        }
						break;
						}
                    case 1://مخالف
						{
                        switch (comboBoxEdit_SarfaslTypeValue.SelectedIndex)
                        {
                            case 0://حساب کل
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 1)";
                                break;
						        }
                            case 1://حساب معین
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 2)";
                                break;
						        }
                            case 2://حساب تفضیلی
						        {
                                myWhereSTR = myWhereSTR + " AND (SarfaslType <> 3)";
                                break;
						        }
                        }
						break;
						}
                }
            }
            // A new grouped DataSet is created for each call.
            stiDataSet.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet myKholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet = new stiDataSet.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet();

            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;

                    // Outer totals over the filtered rows. For example, two rows with sumBed 100
                    // and 300, sumBes 50 and 400, and sum_mandeh 50 and -100 give TotalSumBed 400,
                    // TotalSumBes 450, TotalSumMandehOrginal -50, TotalSumMandeh 50, and Tashkhis
                    // 'بس'.
                    myCmd.CommandText = "SELECT    Col_Code, SarfaslCode, SarfaslName, SUM(sumBed) AS TotalSumBed,  SUM(sumBes) AS TotalSumBes,  SUM(sum_mandeh) AS TotalSumMandehOrginal, ABS(SUM(sum_mandeh)) AS TotalSumMandeh,  CAST(CASE WHEN SUM(sum_mandeh) < 0 THEN 'بس' WHEN SUM(sum_mandeh) > 0 THEN 'بد' ELSE '---' END AS varchar(5)) AS Tashkhis ";
                    myCmd.CommandText += " FROM (SELECT     TOP(100) PERCENT dbo.SarfaslMandehWithDate.Col_Code,dbo.SarfaslMandehWithDate.SarfaslCode, dbo.Sarfasl.SarfaslName, ";
                    myCmd.CommandText += "                  dbo.SarfaslMandehWithDate.sumBed, dbo.SarfaslMandehWithDate.sumBes, ";
                    myCmd.CommandText += "                 dbo.SarfaslMandehWithDate.sum_mandeh       FROM  dbo.SarfaslMandehWithDate INNER JOIN ";
                    // myWhereSTR is placed inside the derived table derivedtbl_1, so its column
                    // prefixes refer to the joined tables rather than to the grouped result.
                    myCmd.CommandText += "            dbo.Sarfasl ON dbo.SarfaslMandehWithDate.SarfaslCode = dbo.Sarfasl.SarfaslCode " + myWhereSTR + " ) AS derivedtbl_1 ";
                    // Grouping uses Col_Code and SarfaslName as well as SarfaslCode, so one code
                    // produces separate rows if those values differ.
                    myCmd.CommandText += " GROUP BY Col_Code, SarfaslCode, SarfaslName ";

                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@SarfaslCode", textEdit_SarfaslCode.Text.Trim());
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // This also fills the table named "جدول حسابها".
                            da.Fill(myKholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet, "جدول حسابها");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }

            }
            return myKholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet;
        }

        /// <summary>
        /// Opens the design manager for the report variant that matches the boxes. The key strings
        /// are the ones the report methods pass to GetByReportName.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The grouping box counts only while dates are on, the same as in
            // simpleButton_Taeed_Click.
            if (checkEdit_WithDate.Checked)
            {
                if (checkEdit_GroupBySarfasl.Checked)
                {
                    using (KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm myKholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm = new KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm("KholaseVaziyateDaftariWithDateGroupBySarfasl"))
                        myKholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm.ShowDialog();
                }
                else
                {
                    using (KholaseVaziyateDaftariWithDate_stiUserReportForm myKholaseVaziyateDaftariWithDate_stiUserReportForm = new KholaseVaziyateDaftariWithDate_stiUserReportForm("KholaseVaziyateDaftariWithDate"))
                        myKholaseVaziyateDaftariWithDate_stiUserReportForm.ShowDialog();
                }
                // Returns so the undated design form below does not open as well.
                return;
            }
            using (KholaseVaziyateDaftari_stiUserReportForm myKholaseVaziyateDaftari_stiUserReportForm = new KholaseVaziyateDaftari_stiUserReportForm("KholaseVaziyateDaftari"))
                myKholaseVaziyateDaftari_stiUserReportForm.ShowDialog();
        }

        /// <summary>
        /// Saves the flag for this host at once, then shows the printer panel and relabels the
        /// confirm button to match.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// Lets the user pick a printer, including network printers, and keeps the choice for this
        /// report and host.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // UseEXDialog false selects the classic Windows print dialog.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Saved under the per-report key, so the next constructor finds it before falling
                // back to the general printer setting.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Unlocks or locks the date range and the grouping box together, and sets the title that
        /// later becomes the report name.
        /// </summary>
        private void checkEdit_WithDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_Mabayn1.Enabled = checkEdit_WithDate.Checked;
            dateEdit_Mabayn2.Enabled = checkEdit_WithDate.Checked;
            checkEdit_GroupBySarfasl.Enabled = checkEdit_WithDate.Checked;
            if (checkEdit_WithDate.Checked)
            {
                Text = "خلاصه وضعیت دفتری با تاریخ";
            }
            else
            {
                Text = "خلاصه وضعیت دفتری";
                // Clearing the grouping box stops a later undated run from carrying a grouping
                // flag. If the box was on, its handler runs and sets the same plain title.
                checkEdit_GroupBySarfasl.Checked = false;
            }
        }

        /// <summary>
        /// Chooses among three titles from both boxes, so the report name always shows which
        /// variant is running.
        /// </summary>
        private void checkEdit_GroupBySarfasl_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_GroupBySarfasl.Checked)
            {
                Text = "خلاصه وضعیت دفتری با تاریخ - گروه بندی بر اساس سرفصل";
            }
            else
            {
                if (checkEdit_WithDate.Checked)
                {
                    Text = "خلاصه وضعیت دفتری با تاریخ";
                }
                else
                {
                    Text = "خلاصه وضعیت دفتری";
                }
            }
        }

        /// <summary>
        /// Every change to the copy count is saved at once under myFewPrintKey, including the
        /// change the constructor makes when it loads the value.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
