using DevExpress.XtraEditors;
using System;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public class ChartOfFasli_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ChartOfFasli_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ChartOfFasli_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;

        private String myUser;
        private String myWhereStr;
        private String myCaption;
        private int myInvoiceTypeIndex;
        private int myYear;
        private int myUserId;
        private bool _RestoreFormClick;
        private System.ComponentModel.IContainer components = null;

        private int myGridIndicatorWidth;
        public ChartOfFasli_previewReportResultForm(int _InvoiceTypeIndex, int _myYear, int _myUserId, string _myUser)
        {
            this.InitializeComponent();
            m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();

            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            this.Text = "نمودار فصلی  ";
            myInvoiceTypeIndex = _InvoiceTypeIndex;
            myYear = _myYear;
            myUserId = _myUserId;
            myUser = _myUser;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            this.RefreshGrid();
        }

        private void ChartOfFasli_previewReportResultForm_Load(object sender, EventArgs e)
        {
            int mp_x = 0;
            int mp_y = 0;
            int mp_h = 0;
            int mp_w = 0;

            ReadFromXML(mListLayout, out mp_x, out mp_y, out mp_h, out mp_w);
            if (mp_h > 0 && mp_w > 0)
            {
                this.Left = mp_x < 0 ? 0 : mp_x;
                this.Top = mp_y < 0 ? 0 : mp_y;
                this.Height = mp_h;
                this.Width = mp_w;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();

            var Dtos_ = await System.Threading.Tasks.Task.Run(() => GetGridDtos());

            gridControl1.DataSource = Dtos_.Tables[0];

            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                myCaption = this.Text;
                switch (myInvoiceTypeIndex)
                {
                    case 0:
                        myCaption += " فروش ";
                        break;
                    case 1:
                        myCaption += " خرید ";
                        break;
                }
                myCaption += " سال " + myYear;
                if (myUser != "")
                {
                    myCaption += " کاربر = " + myUser;
                }
                else
                {
                    myCaption += " همه کاربران ";
                }
                gridView1.ViewCaption = myCaption;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private Welvevik.WinUI.Forms.stiDataSet.ChartForoosh_DataSet GetGridDtos()
        {
            var Dtos_ = new Welvevik.WinUI.Forms.stiDataSet.ChartForoosh_DataSet();
            var startDate = "";
            var endDate = "";
            System.DateTime myStart;
            System.DateTime myEnd;
            int mySwitch = myInvoiceTypeIndex;
            switch (mySwitch)
            {
                case 0:
                    for (int i = 0; i < 12; i++)
                    {
                        var row_ = Dtos_.Tables["اطلاعات فاکتور"].NewRow();
                        switch (i)
                        {
                            case 0:
                                startDate = myYear + "/01/01";
                                endDate = myYear + "/01/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "فروردین";
                                break;
                            case 1:
                                startDate = myYear + "/02/01";
                                endDate = myYear + "/02/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "اردیبهشت";
                                break;
                            case 2:
                                startDate = myYear + "/03/01";
                                endDate = myYear + "/03/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "خرداد";
                                break;
                            case 3:
                                startDate = myYear + "/04/01";
                                endDate = myYear + "/04/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "تیر";
                                break;
                            case 4:
                                startDate = myYear + "/05/01";
                                endDate = myYear + "/05/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "مرداد";
                                break;
                            case 5:
                                startDate = myYear + "/06/01";
                                endDate = myYear + "/06/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "شهریور";
                                break;
                            case 6:
                                startDate = myYear + "/07/01";
                                endDate = myYear + "/07/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "مهر";
                                break;
                            case 7:
                                startDate = myYear + "/08/01";
                                endDate = myYear + "/08/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "آبان";
                                break;
                            case 8:
                                startDate = myYear + "/09/01";
                                endDate = myYear + "/09/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "آذر";
                                break;
                            case 9:
                                startDate = myYear + "/10/01";
                                endDate = myYear + "/10/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "دی";
                                break;
                            case 10:
                                startDate = myYear + "/11/01";
                                endDate = myYear + "/11/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "بهمن";
                                break;
                            case 11:
                                startDate = myYear + "/12/01";
                                endDate = myYear + "/12/30";
                                if (!m_CommonDA.ShamsiDateIsTrue(endDate))
                                {
                                    endDate = myYear + "/12/29";
                                }
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "اسفند";
                                break;
                        }
                        Dtos_.Tables["اطلاعات فاکتور"].Rows.Add(row_);
                    }
                    break;
                case 1:
                    for (int i = 0; i < 12; i++)
                    {
                        var row_ = Dtos_.Tables["اطلاعات فاکتور"].NewRow();
                        switch (i)
                        {
                            case 0:
                                startDate = myYear + "/01/01";
                                endDate = myYear + "/01/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "فروردین";
                                break;
                            case 1:
                                startDate = myYear + "/02/01";
                                endDate = myYear + "/02/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "اردیبهشت";
                                break;
                            case 2:
                                startDate = myYear + "/03/01";
                                endDate = myYear + "/03/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "خرداد";
                                break;
                            case 3:
                                startDate = myYear + "/04/01";
                                endDate = myYear + "/04/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "تیر";
                                break;
                            case 4:
                                startDate = myYear + "/05/01";
                                endDate = myYear + "/05/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "مرداد";
                                break;
                            case 5:
                                startDate = myYear + "/06/01";
                                endDate = myYear + "/06/31";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "شهریور";
                                break;
                            case 6:
                                startDate = myYear + "/07/01";
                                endDate = myYear + "/07/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "مهر";
                                break;
                            case 7:
                                startDate = myYear + "/08/01";
                                endDate = myYear + "/08/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "آبان";
                                break;
                            case 8:
                                startDate = myYear + "/09/01";
                                endDate = myYear + "/09/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "آذر";
                                break;
                            case 9:
                                startDate = myYear + "/10/01";
                                endDate = myYear + "/10/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "دی";
                                break;
                            case 10:
                                startDate = myYear + "/11/01";
                                endDate = myYear + "/11/30";
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "بهمن";
                                break;
                            case 11:
                                startDate = myYear + "/12/01";
                                endDate = myYear + "/12/30";
                                if (!m_CommonDA.ShamsiDateIsTrue(endDate))
                                {
                                    endDate = myYear + "/12/29";
                                }
                                myStart = m_CommonDA.ShamsiToMiladi(startDate);
                                myEnd = m_CommonDA.ShamsiToMiladi(endDate);
                                if (myUserId == 0)
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(myStart, myEnd);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfAllUserForDailyChart(myStart, myEnd);
                                }
                                else
                                {
                                    row_["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                    row_["CountOfInvoice"] = m_InvoiceDA.SumCountKharidOfUserForDailyChart(myStart, myEnd, myUserId);
                                }
                                row_["FaslName"] = "اسفند";
                                break;
                        }
                        Dtos_.Tables["اطلاعات فاکتور"].Rows.Add(row_);
                    }
                    break;
            }
            return Dtos_;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var diagResult = XtraMessageBox.Show(this,
               "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
               "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
               System.Windows.Forms.MessageBoxDefaultButton.Button1);
            if (diagResult == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void ChartOfFasli_previewReportResultForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == System.Windows.Forms.FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartOfFasli_previewReportResultForm));
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(800, 407);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Dynamic;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // ChartOfFasli_previewReportResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "ChartOfFasli_previewReportResultForm";
            this.Text = "ChartOfFasli_previewReportResultForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChartOfFasli_previewReportResultForm_FormClosed);
            this.Load += new System.EventHandler(this.ChartOfFasli_previewReportResultForm_Load);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
