/*
 * Lets the user pick Sarfasl accounts and a date range or a Sanad-number range, then prints or
 * previews a Stimulsoft report, or opens a list view, over the matching Sanad and SanadDetail rows
 * with StatusId 1. When the picker's OK button is clicked, the checked ids become the SQL fragment
 * SarfaslWhereSTR. Both report buttons refuse to run while it is empty, and they append it after
 * their own WHERE clause. Checking a single item and select-all both refuse accounts that still
 * have child accounts. The radio group index (0 to 3) decides which editors are enabled and which
 * filter GetGridDtos and simpleButton_ShowListi_Click add. Direct print, printer name and copy
 * count are loaded in the constructor and saved by their change handlers; simpleButton_Taeed_Click
 * renders either a user report saved as this host's default or the report built into the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class SarfaslTarkibiReport_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers, created once in the constructor and reused by every handler for
        /// lookups and for saving settings.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        private CommonDA m_CommonDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private StiUserReportDA m_StiUserReportDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Set to true in the constructor and never changed here, so previews and the advanced form
        /// open under Form.ActiveForm rather than as standalone or modal windows.
        /// </summary>
        private bool UseMdiParent;
        #region " Searchable Multi Selecting "
        /// <summary>
        /// Full account list bound to the picker; CheckedListBox_ItemChecking indexes into it with
        /// the list box item index.
        /// </summary>
        private List<SarfaslSimpleNameWithCodeDapperDTO> mySarfaslList;

        /// <summary>
        /// True while select-all is changing the check states, so CheckedListBox_ItemChecking skips
        /// its per-item validation and message boxes.
        /// </summary>
        private bool selectAllClicked = false;
        /// <summary>
        /// Either empty, meaning no account is chosen and both report buttons refuse to run, or a
        /// fragment starting with " AND (" that must follow an existing WHERE clause.
        /// </summary>
        private string SarfaslWhereSTR = "";
        #endregion " Searchable Multi Selecting "

        /// <summary>
        /// Settings keys; each is assigned in the constructor before the handlers that save under
        /// it can run.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        /// <summary>
        /// Seeds the filter editors, loads the account picker and restores the saved print settings
        /// for this machine.
        /// </summary>
        public SarfaslTarkibiReport_PreviewReport()
        {
            InitializeComponent();

            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            this.Text = "گزارش ترکیبی سرفصلهای حسابداری";

            UseMdiParent = true;

            checkEdit_ProgramSharh.Checked = true;

            dateEdit_UpDate.EditValue = DateTime.Now;
            // Builds the first day of the current month from the displayed date: the first eight
            // characters of the text, in the form YYYY/MM/, get "01" appended, and the result goes
            // through ShamsiToMiladi.
            dateEdit_Mabayn1.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            textEdit_SanadNumber1.EditValue = 1;
            textEdit_SanadNumber2.EditValue = 100;

            // Index 0 shows the whole ledger, so every range editor starts disabled; the same
            // mapping is repeated in radioGroup_ReportType_SelectedIndexChanged.
            radioGroup_ReportType.SelectedIndex = 0;
            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;

            #region " Searchable Multi Selecting "

            mySarfaslList = m_SarfaslDA.FindSarfaslNameWithCodeByDapper(" ");
            
            // The picker stores items as objects; these selectors tell it to use SarfaslId as each
            // item's value and SarfaslNameWithCode as its text.
            searchableCheckedComboPopup1.GetValueFunc = (x) =>
                ((SarfaslSimpleNameWithCodeDapperDTO)x).SarfaslId;
            searchableCheckedComboPopup1.GetTextFunc = (x) =>
                ((SarfaslSimpleNameWithCodeDapperDTO)x).SarfaslNameWithCode;

            searchableCheckedComboPopup1.SetDataSource(mySarfaslList);

            // These handlers reject accounts that have children, both when an item is checked and
            // during select-all; OK turns the selection into SarfaslWhereSTR.
            searchableCheckedComboPopup1.checkedListBox.ItemChecking += CheckedListBox_ItemChecking;
            searchableCheckedComboPopup1.chkSelectAll.CheckedChanged += ChkSelectAll_CheckedChanged;
            searchableCheckedComboPopup1.QueryPopUp += SearchableCheckedComboPopup1_QueryPopUp;

            searchableCheckedComboPopup1.btnOk.Click += BtnOk_Click;
            #endregion " Searchable Multi Selecting "

            #region checkEdit_DirectPrint
            myDirectPrintKey = "SarfaslTarkibiDirectPrint";
            // Direct print is stored per machine, keyed by the trimmed, lower-cased host name.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The panel and button caption are set here and again by the CheckedChanged handler,
            // which also saves the choice.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            #endregion  checkEdit_DirectPrint

            #region PrinterName
            mydefaultPrinterName = "DefaultSarfaslTarkibiPrinterName";
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty form-specific printer name falls back to the machine's general
            // "DefaultPrinterName" entry.
            if (defaultPrinterName == "")
            {
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = defaultPrinterName;
            #endregion PrinterName

            #region FewPrint
            myFewPrintKey = "SarfaslTarkibiFewPrint";
            // The copy count is read by key alone, not per host, so it is shared by every machine
            // using this settings store.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored 0 becomes 1. Because EditValueChanged is already wired, this assignment
            // also saves the 1 back.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            #endregion FewPrint
        }

        #region لیست سرفصسلها

        /// <summary>
        /// Turns the checked ids into an OR of exact Col_Code, Moien_Code and Tafzili_Code matches
        /// on SanadDetail; the report buttons only see the selection once OK is clicked.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            List<string> idList = searchableCheckedComboPopup1.GetSelectedIds();
            SarfaslWhereSTR = " AND (";

            for (int i = 0; i < idList.Count; i++)
            {
                int sarfaslId = Convert.ToInt32(idList[i]);
                // Only the three code parts are used here; fullCode and name are discarded.
                var (b, m, t, fullCode, name) = m_SarfaslDA.GetSarfaslCode(sarfaslId);

                SarfaslWhereSTR = SarfaslWhereSTR + "( dbo.SanadDetail.Col_Code ='" + b + "'" + "  AND  dbo.SanadDetail.Moien_Code='" + m + "'" + " AND  dbo.SanadDetail.Tafzili_Code='" + t + "')  OR ";
            }
            if (idList.Count > 0)
            {
                // Drops the last four characters of the trailing ")  OR " and closes the group.
                // For example, two ids give " AND ((...)  OR (...) )".
                SarfaslWhereSTR = SarfaslWhereSTR.Substring(0, SarfaslWhereSTR.Length - 4) + ")";
            }
            else
            {
                // With nothing checked the fragment is cleared, which makes both report buttons
                // show the "select at least one" message.
                SarfaslWhereSTR = "";
            }
        }

        /// <summary>
        /// Resets the flag each time the popup opens, so later single clicks are validated again
        /// even if a select-all pass was interrupted.
        /// </summary>
        private void SearchableCheckedComboPopup1_QueryPopUp(object sender, CancelEventArgs e)
        {
            selectAllClicked = false;
        }

        /// <summary>
        /// Selecting all checks only the items that IsValidForSelecting accepts; clearing all
        /// unchecks every item. The flag stops ItemChecking from validating and showing a message
        /// for every row.
        /// </summary>
        private void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CheckEdit;
            if (cb == null)
            {
                return;
            }

            if (cb.Checked)
            {
                // انتخاب همه فقط حساب‌های معتبر
                selectAllClicked = true;
                foreach (CheckedListBoxItem item in searchableCheckedComboPopup1.checkedListBox.Items)
                {
                    // The item's Value is the SarfaslId, set through GetValueFunc in the
                    // constructor.
                    int code = Convert.ToInt32(item.Value);
                    bool isValid = IsValidForSelecting(code);

                    // اگر قابل انتخاب نبود، تیک نخورد (ولی در لیست باقی می‌ماند تا مشاهده شود)
                    item.CheckState = isValid ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            else
            {
                selectAllClicked = false;
                foreach (var obj in searchableCheckedComboPopup1.checkedListBox.Items)
                {
                    ((CheckedListBoxItem)obj).CheckState = CheckState.Unchecked;
                }
            }
        }


        /// <summary>
        /// Blocks checking an account that has child accounts. The length of the full code shows
        /// its level: 3 for a Col account, 7 for a Moien account and 11 for a Tafzili account.
        /// Unchecking is never blocked.
        /// </summary>
        private void CheckedListBox_ItemChecking(object sender, ItemCheckingEventArgs e)
        {
            if (selectAllClicked)
            {
                return;
            }
            if (e.NewValue == CheckState.Checked)
            {
                // Relies on the list box item at e.Index being the same account as
                // mySarfaslList[e.Index].
                int sarfaslId = mySarfaslList[e.Index].SarfaslId;
                var (b, m, t, fullCode, name) = m_SarfaslDA.GetSarfaslCode(sarfaslId);

                bool hasChild = false;
                switch (fullCode.Length)
                {
                    case 3: // آیتم، حساب کل هست
                        hasChild = m_SarfaslDA.HasSarfaslDetail(b, "", "");
                        if (hasChild)
                        {
                            XtraMessageBox.Show(this, "بعلت اینکه ، این حساب کل ، حساب معین دارد ، \n نمیتوانید مستقیما از حساب کل استفاده کنید\n کد سرفصل=" + fullCode + "\nنام سرفصل=" + name);
                        }
                        break;
                    case 7: // آیتم، حساب معین هست
                        hasChild = m_SarfaslDA.HasSarfaslDetail(b, m, "");
                        if (hasChild)
                        {
                            XtraMessageBox.Show(this, "بعلت اینکه ، این حساب معین ، حساب تفضیلی دارد ، \n نمیتوانید مستقیما از حساب معین استفاده کنید\n کد سرفصل=" + fullCode + "\nنام سرفصل=" + name);
                        }
                        break;
                    // A Tafzili account with details is rejected without a message box; any other
                    // code length leaves hasChild false and allows the check.
                    case 11: // آیتم، حساب تفضیلی هست
                        hasChild = m_SarfaslDA.HasSarfaslDetail(b, m, t);
                        break;
                }
                if (hasChild)
                {
                    // Cancelling and forcing Unchecked together keep the item unticked.
                    e.Cancel = true;
                    e.NewValue = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Same level-by-length check as CheckedListBox_ItemChecking, but silent, for use during
        /// select-all. Code lengths other than 3, 7 or 11 count as selectable.
        /// </summary>
        private bool IsValidForSelecting(int sarfaslId)
        {
            var (b, m, t, fullCode, name) = m_SarfaslDA.GetSarfaslCode(sarfaslId);

            bool hasChild = false;
            switch (fullCode.Length)
            {
                case 3: // آیتم، حساب کل هست
                    hasChild = m_SarfaslDA.HasSarfaslDetail(b, "", "");
                    break;
                case 7: // آیتم، حساب معین هست
                    hasChild = m_SarfaslDA.HasSarfaslDetail(b, m, "");
                    break;
                case 11: // آیتم، حساب تفضیلی هست
                    hasChild = m_SarfaslDA.HasSarfaslDetail(b, m, t);
                    break;
            }
            return !hasChild;

        }


        #endregion


        private void SarfaslTarkibiReport_PreviewReport_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enables only the editors the chosen filter reads: 1 uses the single date, 2 uses the two
        /// dates, 3 uses the two Sanad numbers, and 0 uses none.
        /// </summary>
        private void radioGroup_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;
        }

        /// <summary>
        /// Fills the table "جدول اسناد" for printing. On a query error it shows the message and
        /// returns null, and the caller renders nothing.
        /// </summary>
        private SarfaslTarkibi_DataSet GetGridDtos()
        {
            SarfaslTarkibi_DataSet stiSet = new SarfaslTarkibi_DataSet();
          
            string stiWhere = "";

            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // SanadNumber shows SanadNumber1 alone when SanadNumber2 is 0, and otherwise
                    // joins them with a slash; for example, 125 and 3 give "125/3".
                    myCommand.CommandText = "SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0  THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10))   + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate, dbo.Sanad.Comment,dbo.SanadDetail.CommentLine,cast( dbo.SanadDetail.Bed as decimal) as Bed, cast(dbo.SanadDetail.Bes as decimal) as Bes,   dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName   FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";

                    // Only Sanad rows with StatusId 1 are included for every report type; the
                    // filters below are added to this with AND.
                    stiWhere = " WHERE  (dbo.Sanad.StatusId = 1) ";
                    switch (radioGroup_ReportType.SelectedIndex)
                    {
                        case 0: //کل سند
                            stiWhere = stiWhere + "";
                            break;
                        case 1: //در تاریخ
                            // Dates are formatted with the invariant culture so the separator is
                            // always '/' whatever the current culture; the converted date must
                            // equal SanadDate exactly.
                            stiWhere = stiWhere + " AND dbo.Sanad.SanadDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            break;
                        case 2: //مابین دو تاریخ
                            stiWhere = stiWhere + " AND dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' AND dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            break;
                        case 3: //مابین دو شماره سند
                            // Only this case uses the two parameters, but they are added below for
                            // every case.
                            stiWhere = stiWhere + " AND dbo.Sanad.SanadNumber1>=@SanadNumber1 AND dbo.Sanad.SanadNumber1<=@SanadNumber2";
                            break;
                    }

                    myCommand.CommandText += stiWhere;
                    // Must come after stiWhere, because the fragment starts with AND and needs a
                    // WHERE in front of it.
                    myCommand.CommandText += SarfaslWhereSTR;
                    myCommand.CommandText += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2 ";


                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", textEdit_SanadNumber1.Text);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", textEdit_SanadNumber2.Text);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(myCommand))
                        {
                            myDA.SelectCommand = myCommand;
                            // A timeout of 0 lets the query run without a time limit, for large
                            // ledgers.
                            myDA.SelectCommand.CommandTimeout = 0;
                            // The table name must match the one used by RegData in
                            // simpleButton_Taeed_Click and by the designer's data source.
                            myDA.Fill(stiSet, "جدول اسناد");
                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            return stiSet;
        }

        #region printer control area 

        /// <summary>
        /// A printer picked here is saved under the form-specific key, so the constructor prefers
        /// it over the general default next time.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Saves the copy count on every change, including the assignments made in the constructor.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Saves the choice for this host, shows the printer panel only for direct print, and
        /// switches the confirm button caption between print and preview.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";

        }
        #endregion printer control area 


        #region advancedreport

        /// <summary>
        /// With UseMdiParent set, the designer form opens without blocking as a child of the active
        /// form; otherwise it is shown modally and disposed when closed.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            SarfaslTarkibi_stiUserReportForm frm = new SarfaslTarkibi_stiUserReportForm("SarfaslTarkibi");
            if (UseMdiParent)
            {
                frm.MdiParent = Form.ActiveForm;
                frm.Show();
            }
            else
            {
                frm.ShowDialog();
                frm.Dispose();
            }

        }



        #endregion advancedreport

        #region ShowListi
        /// <summary>
        /// Builds the same filter as GetGridDtos, ORDER BY included, and hands the whole text to
        /// the list form. Because the list form receives only a string, the Sanad-number range is
        /// inlined as invariant-culture integers rather than passed as parameters.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            if (SarfaslWhereSTR == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا حداقل یک سرفصل را مشخص نمایید");
                return;
            }

            var stiWhere = " WHERE  (dbo.Sanad.StatusId = 1) ";
            switch (radioGroup_ReportType.SelectedIndex)
            {
                case 0: // کل سند
                    stiWhere = stiWhere + "";
                    break;
                case 1: // در تاریخ
                    stiWhere = stiWhere + " AND dbo.Sanad.SanadDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                    break;
                case 2: // مابین دو تاریخ
                    stiWhere = stiWhere + " AND dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' AND dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                    break;
                case 3: // مابین دو شماره سند
                    // Convert.ToInt64 reads the editor values and not the masked text, so display
                    // formatting does not reach the SQL.
                    long sanadNumber1 = Convert.ToInt64(textEdit_SanadNumber1.EditValue);
                    long sanadNumber2 = Convert.ToInt64(textEdit_SanadNumber2.EditValue);
                    stiWhere = stiWhere + " AND dbo.Sanad.SanadNumber1>=" + sanadNumber1.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND dbo.Sanad.SanadNumber1<=" + sanadNumber2.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    break;
            }

            stiWhere += SarfaslWhereSTR;
            stiWhere += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2 ";


            using (SarfaslTarkibi_previewReportResultForm frm = new SarfaslTarkibi_previewReportResultForm(stiWhere,
              checkEdit_SharhBaTozihat.Checked,
              checkEdit_ProgramSharh.Checked))
                frm.ShowDialog();
        }
        #endregion ShowListi

        #region taeed
        /// <summary>
        /// Runs the query, then renders either the user report saved as this host's default or the
        /// built-in report, and prints it directly or shows a preview.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (SarfaslWhereSTR == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا حداقل یک سرفصل را مشخص نمایید");
                return;
            }

            // The work runs on the UI thread, so the button is disabled and repainted at once to
            // stop a second click while it runs; every early return re-enables it.
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();

            SarfaslTarkibi_DataSet stiSet = GetGridDtos();
            if (stiSet == null)
            {
                simpleButton_Taeed.Enabled = true;
                return;
            }

            string stiReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SarfaslTarkibi_RepDefaultName");
            // Keeps the report designer from asking to save changes.
            StiDesigner.DontAskSaveReport = true;

            // An empty name or the default-layout name uses the built-in stiReport_SarfaslTarkibi
            // below; any other name loads that user report from storage.
            if (stiReportName != "" && stiReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                var sti = m_StiUserReportDA.GetByReportName("SarfaslTarkibi", stiReportName);
                if (sti == null)
                {
                    // The saved default name points to a report that no longer exists, so nothing
                    // is rendered.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    simpleButton_Taeed.Enabled = true;
                    return;
                }

                StiReport sr = new StiReport();
                sr.ReportName = this.Text;
                sr.Load(sti.StiReportFileStream);
                if (checkEdit_DirectPrint.Checked)
                {
                    sr.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // Compile comes before the variable assignments and RegData so that they apply to
                // the compiled report that Render uses.
                sr.Compile();
                sr["ProgramSharh"] = checkEdit_ProgramSharh.Checked;
                sr["SharhBaTozihat"] = checkEdit_SharhBaTozihat.Checked;

                sr.RegData("جدول اسناد", stiSet);
                sr.Render();
                sr.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // The false argument prints without a print dialog, using the printer set
                    // above and the spin edit's copy count.
                    sr.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    if (UseMdiParent)
                    {
                        sr.Show(Form.ActiveForm);
                    }
                    else
                    {
                        sr.Show();
                    }
                }

                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                return;
            }

            // The built-in report is a single instance owned by the form and is reused on every
            // click.
            stiReport_SarfaslTarkibi.ReportName = this.Text;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_SarfaslTarkibi.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_SarfaslTarkibi.Compile();
                stiReport_SarfaslTarkibi["ProgramSharh"] = checkEdit_ProgramSharh.Checked;
                stiReport_SarfaslTarkibi["SharhBaTozihat"] = checkEdit_SharhBaTozihat.Checked;
                stiReport_SarfaslTarkibi.RegData("جدول اسناد", stiSet);
                stiReport_SarfaslTarkibi.Render();
                stiReport_SarfaslTarkibi.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_SarfaslTarkibi.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    if (UseMdiParent)
                    {
                        stiReport_SarfaslTarkibi.Show(Form.ActiveForm);
                    }
                    else
                    {
                        stiReport_SarfaslTarkibi.Show();
                    }
                }

                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
            }
            catch (Exception exc)
            {
                // Any failure here shows the message and closes the whole form instead of
                // re-enabling the button.
                XtraMessageBox.Show(exc.Message);
                this.Close();
            }
        }
        #endregion taeed
    }
}
