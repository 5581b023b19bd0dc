using System;
using System.Data;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// A user's daily sales split by intermediary (broker) group between two dates: one row per
    /// day and group, group 0 being the sales with no group. Shown through the chosen layout of
    /// the "VasetehGroupForosh" key or the built-in one.
    /// </summary>
    public partial class VasetehGroupForosh_PreviewReport : MyBase_PreviewReport
    {
        #region "PrivateData"

        private CommonDA m_CommonDA;
        private UserDA m_UserDA;
        private InvoiceDA m_InvoiceDA;
        private VasetehGroupDA m_VasetehGroupDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private StiUserReportDA m_StiUserReportDA;

        private string myDirectPrintKey = "VasetehGroupForoshDirectPrint";
        private string mydefaultPrinterName = "DefaultVasetehGroupForoshPrinterName";
        private string myFewPrintKey = "VasetehGroupForoshFewPrint";

        #endregion

        public VasetehGroupForosh_PreviewReport()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_InvoiceDA = new InvoiceDA();
            m_VasetehGroupDA = new VasetehGroupDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();

            this.Text = "گزارش فروش گروه های واسطه";

            DataSet myDataSet = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            lookUpEdit_User.Properties.DataSource = myDataSet.Tables["Users"];
            lookUpEdit_User.Properties.DisplayMember = "UserName";
            lookUpEdit_User.Properties.ValueMember = "UserId";
            lookUpEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserId;

            dateEdit_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            dateEdit_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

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

        private void VasetehGroupForosh_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private async void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_User.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا کاربر را انتخاب نمایید");
                return;
            }
            DateTime myFirstDate, mySecondDate;
            try
            {
                myFirstDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                mySecondDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
            }
            catch (Exception)
            {
                XtraMessageBox.Show(this, "لطفا تاریخ را وارد نمایید");
                return;
            }
            if (mySecondDate < myFirstDate)
            {
                XtraMessageBox.Show(this, "تاریخ دوم از تاریخ اول کوچکتر است");
                return;
            }
            int myUserId = Convert.ToInt32(lookUpEdit_User.EditValue);
            string myCaption = " از تاریخ " + dateEdit_Mabayn1.Text + " تا تاریخ " + dateEdit_Mabayn2.Text + " کاربر = " + lookUpEdit_User.Text;

            Enabled = false;
            VasetehGroupForosh_DataSet myData = await Task.Run(() => GetGridDtos(myFirstDate, mySecondDate, myUserId));

            string DefaultRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "VasetehGroupForosh_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            StiReport myStiReport = stiReport_VasetehGroupForosh;
            if (DefaultRepName != "" && DefaultRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("VasetehGroupForosh", DefaultRepName);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                myStiReport = new StiReport();
                try { myStiReport.Load(myStiUserReportDATA.StiReportFileStream); }
                catch (Exception x) { XtraMessageBox.Show(x.Message); Enabled = true; return; }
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

        /// <summary>One row per day and broker group (0 = no group) with the user's sales of that day.</summary>
        private VasetehGroupForosh_DataSet GetGridDtos(DateTime myFirstDate, DateTime mySecondDate, int myUserId)
        {
            VasetehGroupForosh_DataSet myDataSet = new VasetehGroupForosh_DataSet();
            DataTable dt = myDataSet.Tables.Add("اطلاعات فروش");
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("VasetehGroupId", typeof(int));
            dt.Columns.Add("VasetehGroupName", typeof(string));
            dt.Columns.Add("SumForoosh", typeof(decimal));

            DataTable groups = m_VasetehGroupDA.FindAllVasetehGroup("").Tables["VasetehGroup"];
            for (DateTime day = myFirstDate.Date; day <= mySecondDate.Date; day = day.AddDays(1))
            {
                string shamsi = m_CommonDA.MiladiToShamsi(day);
                dt.Rows.Add(shamsi, 0, "بدون گروه", m_InvoiceDA.SumTotalPriceOfUserForDailyChart(day, myUserId, 0));
                if (groups == null)
                {
                    continue;
                }
                foreach (DataRow g in groups.Rows)
                {
                    int groupId = Convert.ToInt32(g["VasetehGroupId"]);
                    dt.Rows.Add(shamsi, groupId, Convert.ToString(g["VasetehGroupName"]), m_InvoiceDA.SumTotalPriceOfUserForDailyChart(day, myUserId, groupId));
                }
            }
            return myDataSet;
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (VasetehGroupForosh_stiUserReportForm myForm = new VasetehGroupForosh_stiUserReportForm("VasetehGroupForosh"))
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
