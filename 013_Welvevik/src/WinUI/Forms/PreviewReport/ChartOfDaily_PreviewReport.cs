using System;
using System.Data;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Daily sales chart of one month of a Persian year: the list opens the daily result form, the
    /// report shows the chosen layout (or the built-in one) over one row per day.
    /// </summary>
    public partial class ChartOfDaily_PreviewReport : MyBase_PreviewReport
    {
        #region "PrivateData"

        private CommonDA m_CommonDA;
        private UserDA m_UserDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private InvoiceDA m_InvoiceDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private StiUserReportDA m_StiUserReportDA;

        private string myDirectPrintKey = "ChartOfDailyDirectPrint";
        private string mydefaultPrinterName = "DefaultChartOfDailyPrinterName";
        private string myFewPrintKey = "ChartOfDailyFewPrint";
        private string myCaption = "";

        #endregion

        public ChartOfDaily_PreviewReport()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();

            this.Text = "نمودار روزانه فروش";

            string shamsidate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            try
            {
                spinEdit_Year.Value = Convert.ToInt32(shamsidate.Substring(0, 4));
                comboBoxEdit_Month.SelectedIndex = Convert.ToInt32(shamsidate.Substring(5, 2)) - 1;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(this, x.Message);
            }

            lookUpEdit_User.Enabled = false;

            #region "Set PC Default"

            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true) { simpleButton_Taeed.Text = "چاپ  F3"; }
            else { simpleButton_Taeed.Text = "پیش نمایش  F3"; }

            string shortname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (shortname == "")
            {
                shortname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = shortname;

            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            #endregion
        }

        private void ChartOfDaily_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void checkEdit_User_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_User.Enabled = checkEdit_User.Checked;
            if (checkEdit_User.Checked == true)
            {
                DataSet myDataSet = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
                lookUpEdit_User.Properties.DataSource = myDataSet.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                lookUpEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserId;
            }
            else
            {
                lookUpEdit_User.Properties.DataSource = null;
                lookUpEdit_User.EditValue = null;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            myCaption = " سال " + Convert.ToInt32(spinEdit_Year.Value) + " ماه " + comboBoxEdit_Month.Text;
            if (checkEdit_User.Checked == true && lookUpEdit_User.EditValue != null)
            {
                myCaption = myCaption + " کاربر = " + lookUpEdit_User.Text;
            }
            else
            {
                myCaption += " همه کاربران ";
            }
            DoWork();
        }

        private async void DoWork()
        {
            Enabled = false;
            int myYear = Convert.ToInt32(spinEdit_Year.Value);
            int myMonthIndex = comboBoxEdit_Month.SelectedIndex;
            int myUserId = (checkEdit_User.Checked == true && lookUpEdit_User.EditValue != null) ? Convert.ToInt32(lookUpEdit_User.EditValue) : 0;

            ChartForoosh_DataSet myData = await Task.Run(() => GetGridDtos(myYear, myMonthIndex, myUserId));

            string DefaultRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ChartOfDaily_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            StiReport myStiReport = stiReport_ChartOfDaily;
            if (DefaultRepName != "" && DefaultRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("ChartOfDaily", DefaultRepName);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                myStiReport = new StiReport();
                myStiReport.Load(myStiUserReportDATA.StiReportFileStream);
                }
                catch (Exception x)
                {
                    XtraMessageBox.Show(x.Message);
                    Enabled = true;
                    return;
                }
            }
            try
            {
                myStiReport.ReportName = Text;
                if (checkEdit_DirectPrint.Checked == true) { myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue); }
                myStiReport.Compile();
                myStiReport["myCondition"] = myCaption;
                myStiReport.RegData("جدول اطلاعات", myData);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true) { myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue)); }
                else { myStiReport.Show(); }
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);
            }
            Enabled = true;
        }

        /// <summary>
        /// One row per day of the month (1..31 for the first six months, 1..30 after, 29 or 30 for
        /// the last), with the day's sales sum and invoice count; a user id of 0 means all users.
        /// </summary>
        private ChartForoosh_DataSet GetGridDtos(int myYear, int myMonthIndex, int myUserId)
        {
            ChartForoosh_DataSet myDataSet = new ChartForoosh_DataSet();
            int lastDay = myMonthIndex < 6 ? 31 : 30;
            for (int i = 1; i <= lastDay; i++)
            {
                string _dateStr = myYear + "/" + (myMonthIndex + 1).ToString("00") + "/" + i.ToString("00");
                DateTime _myDate;
                try { _myDate = m_CommonDA.ShamsiToMiladi(_dateStr); }
                catch (Exception) { break; }
                DataRow myNewRow = myDataSet.Tables["اطلاعات فاکتور"].NewRow();
                if (myUserId == 0)
                {
                    myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(_myDate);
                    myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(_myDate);
                }
                else
                {
                    myNewRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(_myDate, myUserId);
                    myNewRow["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(_myDate, myUserId);
                }
                myNewRow["FaslName"] = i + " - " + m_CommonDA.RetDayOfWeak(_myDate);
                myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(myNewRow);
            }
            return myDataSet;
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            int myUserId = 0;
            string myUserName = "";
            if (checkEdit_User.Checked == true && lookUpEdit_User.EditValue != null)
            {
                myUserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                myUserName = lookUpEdit_User.Text;
            }
            using (ChartOfDaily_previewReportResultForm myForm = new ChartOfDaily_previewReportResultForm(Convert.ToInt32(spinEdit_Year.Value), comboBoxEdit_Month.SelectedIndex, comboBoxEdit_Month.Text, myUserId, myUserName))
                myForm.ShowDialog();
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (ChartOfDaily_stiUserReportForm myForm = new ChartOfDaily_stiUserReportForm("ChartOfDaily"))
                myForm.ShowDialog();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
