/*
 * Previews, prints or exports the accounting rows of the MergeSanad numbers given to the
 * constructor. The constructor restores settings saved per machine: direct print, printer name,
 * copy count and chosen report design. The editors' change handlers write those settings back.
 * ShowIndex0 and GetIndex0 both run GetMergeSanadGridDtos on a thread-pool task, then continue on
 * the UI thread with the returned dataset. ShowIndex0 feeds that dataset to either a stored user
 * design or the built-in stiReport_MergeSanad, and GetIndex0 writes its row table into an Excel
 * workbook the user picks. RefreshlookUpEdit_ActiveReport rebuilds the design list at construction
 * and again after the advanced design form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MergeSanad_PreviewReport : MyBase_PreviewReport
    {
     
        private MyPcDefaultDA m_MyPcDefaultDA = null;
        private StiUserReportDA m_StiUserReportDA = null;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        private CommonDA m_CommonDA = null;
        /// <summary>
        /// Setting names used with m_MyPcDefaultDA. They are filled in by the constructor, and the
        /// handlers read them later to save changes under the same names.
        /// </summary>
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Prefix for the per-machine saved design name (reportKey + "_RepDefaultName") and the key
        /// under which user designs are listed and loaded.
        /// </summary>
        string reportKey ="MergeSanad";
        /// <summary>
        /// Numbers to query, kept as passed. GetMergeSanadGridDtos turns each entry into one SQL
        /// parameter.
        /// </summary>
        List<int> my_MergeSanadNumberList ;

        public MergeSanad_PreviewReport(List<int> MergeSanadNumberList)
        {
            // InitializeComponent attaches the change handlers first, so assigning Checked,
            // EditValue and the lookup value below can run those handlers and write the
            // just-loaded values straight back.
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_CommonDA = new CommonDA();

            this.Text = "پیش نمایش سند (های) ادغام شده ";
            my_MergeSanadNumberList = MergeSanadNumberList;
            //---------------DirectPrint----------------------'
            myDirectPrintKey = "MergeSanadDirectPrint";
            // Settings are looked up by the trimmed, lowercased host name, so each machine keeps
            // its own direct-print choice.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true) simpleButton_Taeed.Text = "چاپ  F3"; else simpleButton_Taeed.Text = "پیش نمایش  F3";

            mydefaultPrinterName = "DefaultMergeSanadPrinterName";
            // An empty result for the dedicated printer name falls back to the general
            // "DefaultPrinterName" setting for the same host.
            string SanadDefaultPrunter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (SanadDefaultPrunter == "")
                SanadDefaultPrunter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = SanadDefaultPrunter;
            //-------------------MergeSanadFewPrint--------------------------------------------'
            myFewPrintKey = "MergeSanadFewPrint";
            // A stored count of 0 is treated as unset and replaced by 1. For example, a missing
            // setting read as 0 becomes a single copy.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;
            // Must run after the settings above, because it selects the saved design and that
            // selection is persisted by lookUpEdit_ActiveReport_EditValueChanged.
            RefreshlookUpEdit_ActiveReport();//taghyir dadan nahveye namayesh reporthaye active
        }

        private void MergeSanad_PreviewReport_Load(object sender, EventArgs e)
        {
            // TopMost is set only when "TopMost" is found in the kit string at an index above
            // zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = (sender as DevExpress.XtraEditors.LookUpEdit);
            if (lookUpEdit != null)
            {
                // PopulateColumns rebuilds the columns from the data source on every popup, so the
                // hiding and caption changes below must be reapplied each time. Only ReportName is
                // left visible under a Persian caption.
                lookUpEdit.Properties.PopulateColumns();
                //نمايش يا عدم نمايش فيلدها
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;

                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the new state at once, then shows the printer panel only for direct print and
            // switches the confirm button caption between print and preview.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The chosen printer goes into the text editor and is saved under the
            // MergeSanad-specific printer name, not the general default.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the selected design name, as ReportName is both display and value member.
            // ShowIndex0 reads it back under the same key when choosing a design.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(),
              reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the copy count under myFewPrintKey. ShowIndex0 reads the spin editor's value
            // when printing directly.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            ShowIndex0();
        }
        /// <summary>
        /// async void, so nothing awaits it. The query runs on the thread pool, and the code after
        /// await resumes on the UI thread, where the report and editors are touched. A null dataset
        /// means the query already reported its error.
        /// </summary>
        private async void ShowIndex0()
        {
            var thisFormTask = Task.Run(() => GetMergeSanadGridDtos());
            MergeSanad_DataSet stiDataSet_MergeSanad = await thisFormTask;
            if (stiDataSet_MergeSanad == null)
            {
                return;
            }

            string reportDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
            reportKey + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty saved name or the default-design name uses the built-in
            // stiReport_MergeSanad. Any other name is loaded from the stored user designs.
            if (reportDefaultName != "" && reportDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA1 = m_StiUserReportDA.GetByReportName(reportKey, reportDefaultName);

                // A null result means no stored design matches the saved name, so the user is told
                // and nothing is shown or printed.
                if (stiUserReportDATA1 == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                else
                {
                    try
                    {
                    // Each run builds a fresh report from the stored stream, so changes never
                    // carry over between runs. The form's title becomes the report name.
                    Stimulsoft.Report.StiReport stiReport_Sanad_LaserTypeink1 = new Stimulsoft.Report.StiReport();
                    stiReport_Sanad_LaserTypeink1.Load(stiUserReportDATA1.StiReportFileStream);
                    stiReport_Sanad_LaserTypeink1.ReportName = this.Text;

                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_Sanad_LaserTypeink1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    // Order: compile, register the dataset under the name the designer's data
                    // source uses, render, then synchronize the dictionary. Printing or showing
                    // comes last.
                    stiReport_Sanad_LaserTypeink1.Compile();
                    stiReport_Sanad_LaserTypeink1.RegData("جدول اسناد ادغامی", stiDataSet_MergeSanad);
                    stiReport_Sanad_LaserTypeink1.Render();
                    stiReport_Sanad_LaserTypeink1.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_Sanad_LaserTypeink1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_Sanad_LaserTypeink1.Show();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Any failure while loading, compiling, rendering or printing shows the
                        // message and closes the form.
                        this.Close();
                    }
                }
            }
            else
            {
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_MergeSanad.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    // Same steps as the user-design path, but on the designer-built report whose
                    // source comes from the form's resources. This instance is reused across runs.
                    stiReport_MergeSanad.Compile();
                    stiReport_MergeSanad.RegData("جدول اسناد ادغامی", stiDataSet_MergeSanad);
                    stiReport_MergeSanad.Render();

                    stiReport_MergeSanad.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_MergeSanad.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_MergeSanad.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread through Task.Run, yet on a SQL error it shows a message box
        /// from that thread. A failed query returns null after its message, and the callers stop.
        /// </summary>
        private MergeSanad_DataSet GetMergeSanadGridDtos()
        {
            // Builds one placeholder per number. For a list of 2, the loop gives
            // "(@MergeSanadNumber0, @MergeSanadNumber1, ", Substring drops the final ", " and ")"
            // closes it.
            string MergeSanadNumbers = "(";
            for (int i = 0; i < my_MergeSanadNumberList.Count; i++)
            {
                MergeSanadNumbers += "@MergeSanadNumber" + i + ", ";
            }
            MergeSanadNumbers = MergeSanadNumbers.Substring(0, MergeSanadNumbers.Length - 2);
            MergeSanadNumbers += ")";

            MergeSanad_DataSet MergeSanadGridDataSet = new MergeSanad_DataSet();
            // Two separate connections and commands fill two named tables in the same dataset. The
            // first holds the distinct number/date pairs, the second the grouped row detail.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT  DISTINCT   TOP (100) PERCENT MergeSanad_Number, MergeSanad_Date  FROM   dbo.Sanad   WHERE (dbo.Sanad.MergeSanad_Number IN" + MergeSanadNumbers + ") ";

                    cmd.Parameters.Clear();
                    for (int i = 0; i < my_MergeSanadNumberList.Count; i++)
                        cmd.Parameters.AddWithValue("@MergeSanadNumber" + i, my_MergeSanadNumberList[i]);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd))
                        {
                            DataAdapter.SelectCommand = cmd;
                            // A timeout of 0 lets the fill wait without limit.
                            DataAdapter.SelectCommand.CommandTimeout = 0;
                            DataAdapter.Fill(MergeSanadGridDataSet, "اطلاعات سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
        
        using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                // Two grouped halves joined by UNION ALL: the first sums rows with Bed > 0, the
                // second rows with Bes > 0. Both halves are limited to Sarfasl entries with empty
                // Moien_Code and Tafzili_Code. A detail row with both amounts positive is counted
                // in both halves. The output is sorted by number, then by Bes ascending.
                cmd.CommandText = "SELECT     dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName, ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed,  ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes " +
                    "   FROM         dbo.Sanad INNER JOIN " +
                    "    dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                    "    dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                    "    WHERE   (dbo.Sanad.MergeSanad_Number IN " + MergeSanadNumbers + ")  AND (dbo.SanadDetail.Bed > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '') " +
                    "    GROUP BY dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName " +

                    "    union all " +
                    "    SELECT     dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName, ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes  " +
                    "    FROM         dbo.Sanad INNER JOIN " +
                    "    dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                    "    dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                    "    WHERE    (dbo.Sanad.MergeSanad_Number IN " + MergeSanadNumbers + ")  AND (dbo.SanadDetail.Bes > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '') " +
                    "    GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName " +
                    "    order by MergeSanad_Number ,bes ";

                cmd.Parameters.Clear();
                for (int i = 0; i < my_MergeSanadNumberList.Count; i++)
                    cmd.Parameters.AddWithValue("@MergeSanadNumber" + i, my_MergeSanadNumberList[i]);
                try
                {
                    cn.Open();
                    using (SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd))
                    {
                        DataAdapter.SelectCommand = cmd;
                        DataAdapter.SelectCommand.CommandTimeout = 0;
                        // The table name here is the one GetIndex0 reads and checks for rows.
                        DataAdapter.Fill(MergeSanadGridDataSet, "اطلاعات ردیفهای سند");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return null;
                }
            }
        }
        return MergeSanadGridDataSet;
    }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Design files are managed in the modal form. Refreshing afterwards makes added or
            // removed designs appear in the lookup.
            using (MergeSanad_stiUserReportForm f = new MergeSanad_stiUserReportForm(reportKey))
                f.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            GetIndex0();
        }

        /// <summary>
        /// async void like ShowIndex0. It uses the same query, but only the row-detail table goes
        /// to Excel.
        /// </summary>
        private async void GetIndex0()
        {
            var thisFormTask = Task.Run(() => GetMergeSanadGridDtos());
            MergeSanad_DataSet stiDataSet_Re_Part = await thisFormTask;
            if (stiDataSet_Re_Part == null)
            {
                return;
            }

            // If the table has no rows, the user gets the "empty" message and no Excel file is
            // opened.
            if (stiDataSet_Re_Part.Tables["اطلاعات ردیفهای سند"].Rows.Count > 0)
            {
                string filePath = "";

                // Only an existing .xlsx file is accepted, one at a time, starting in the
                // application folder.
                xtraOpenFileDialog1.Title = "فایل خام اکسل دفاتر قانونی سامانه مؤدیان را انتخاب نمایید";
                xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
                xtraOpenFileDialog1.Filter = "EXCEL Files(*.xlsx)|*.xlsx";
                xtraOpenFileDialog1.FileName = "";
                xtraOpenFileDialog1.CheckFileExists = true;
                xtraOpenFileDialog1.ValidateNames = true;
                xtraOpenFileDialog1.RestoreDirectory = true;
                xtraOpenFileDialog1.Multiselect = false;
                if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    filePath = xtraOpenFileDialog1.FileName;
                    try
                    {
                        //create instance of Excel app
                        var excelApp = new Microsoft.Office.Interop.Excel.Application();
                       
                        //Book name should be full path
                        var excelWorkBook = excelApp.Workbooks.Open(filePath);

                        //Acess Workbook
                        var worksheets = excelWorkBook.Sheets;

                        //Work sheet Should Exists
                        Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet1 = excelWorkBook.Sheets[1];

                        //Access Cells
                        Microsoft.Office.Interop.Excel.Range usedWorkSheet = excelWorkSheet1.UsedRange;
                        // Each dataset row i goes to range row i + 2, leaving the first row alone.
                        // Columns 1–9 hold number, converted date, Col_Code, SarfaslName, three
                        // empty cells, Bed and Bes. Offsets are relative to the used range's
                        // top-left cell, so row 0 lands on sheet row 2 only when that range starts
                        // at A1.
                        for (int i = 0; i < stiDataSet_Re_Part.Tables["اطلاعات ردیفهای سند"].Rows.Count; i++)
                        {
                            usedWorkSheet.Cells[i + 2, 1] = Convert.ToInt32(stiDataSet_Re_Part.Tables["اطلاعات ردیفهای سند"].Rows[i]["MergeSanad_Number"]);

                            // The stored date goes through CommonDA.MiladiToShamsi, and the
                            // resulting string is written as is.
                            string Sanad_Shamsi_Date_Str = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(stiDataSet_Re_Part.Tables["اطلاعات ردیفهای سند"].Rows[i]["MergeSanad_Date"]));
                            usedWorkSheet.Cells[i + 2, 2] = Sanad_Shamsi_Date_Str;
                            usedWorkSheet.Cells[i + 2, 3] = Convert.ToString(stiDataSet_Re_Part.Tables["اطلاعات ردیفهای سند"].Rows[i]["Col_Code"]);
                            usedWorkSheet.Cells[i + 2, 4] = Convert.ToString(stiDataSet_Re_Part.Tables["اطلاعات ردیفهای سند"].Rows[i]["SarfaslName"]);
                            usedWorkSheet.Cells[i + 2, 5] = "";//teafsili
                            usedWorkSheet.Cells[i + 2, 6] = "";//moiean
                            usedWorkSheet.Cells[i + 2, 7] = "";//kol
                            usedWorkSheet.Cells[i + 2, 8] = Convert.ToDecimal(stiDataSet_Re_Part.Tables["اطلاعات ردیفهای سند"].Rows[i]["Bed"]);
                            usedWorkSheet.Cells[i + 2, 9] = Convert.ToDecimal(stiDataSet_Re_Part.Tables["اطلاعات ردیفهای سند"].Rows[i]["Bes"]);
                        }
                        //save the file and close
                        excelWorkBook.Close(true);
                        // Close(true) saves the workbook in place at the chosen path before this
                        // message appears.
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nفایل اکسل انتخاب شده ذخیره شد");
                    }
                    catch (Exception ex)
                    {
                        // Any error opening, writing or saving is only shown. Nothing is retried.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("اطلاعات ردیفهای سند خالی است");
            }
        }


        /// <summary>
        /// Rebuilds the lookup source from the stored designs for reportKey.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet dt1 = new DataSet();
            dt1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // A synthetic default-design row is inserted at index 0. It has only ReportKey and
            // ReportName set, and selecting it makes ShowIndex0 use the built-in report.
            DataRow dataRow = dt1.Tables["stiUserReportDT"].NewRow();
            dataRow["ReportKey"] = reportKey;
            dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dt1.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dt1.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value members are both ReportName, so EditValue is the design's name,
            // matching what is saved and compared elsewhere.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            string i = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
               reportKey + "_RepDefaultName");
            // A saved name is restored if present. Otherwise row 0, the inserted default, is
            // chosen.
            if (i != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(i);
                return;
            }
            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
    }
}
