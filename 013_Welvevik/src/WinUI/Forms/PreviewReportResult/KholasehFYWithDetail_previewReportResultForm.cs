using DevExpress.XtraBars;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The detailed sales summary of a date range for one kind of sale (0 old quick sales, 1 quick
    /// sales, 2 invoices), a user and a broker (0 = all), leaving out the given customers.
    /// </summary>
    public partial class KholasehFYWithDetail_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myMabayn1, myMabayn2;
        private int myUserId, myVasetehId, myDetailType;
        private IList<int> myNotCustomers;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\KholasehFYWithDetail_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\KholasehFYWithDetail_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public KholasehFYWithDetail_previewReportResultForm(string _Mabayn1, string _Mabayn2, int _UserId, int _VasetehId, IList<int> _NotCustomers, int _DetailType, string _Title)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myMabayn1 = _Mabayn1;
            myMabayn2 = _Mabayn2;
            myUserId = _UserId;
            myVasetehId = _VasetehId;
            myNotCustomers = _NotCustomers;
            myDetailType = _DetailType;
            this.Text = "خلاصه فروش و برگشت با جزئیات - " + _Title;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void KholasehFYWithDetail_previewReportResultForm_Load(object sender, EventArgs e)
        {
            OpenSavedPlace(mListLayout);
        }

        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text + " - تاریخ تهیه گزارش : " + m_CommonDA.MiladiToShamsi(DateTime.Now);
            gridView1.ShowLoadingPanel();
            DataTable myTable = await Task.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();

            gridControl1.DataSource = myTable;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>The detail rows the kind of sale's data access gives for the range and filters.</summary>
        private DataTable GetData()
        {
            DateTime dateFrom = m_CommonDA.ShamsiToMiladi(myMabayn1);
            DateTime dateTo = m_CommonDA.ShamsiToMiladi(myMabayn2);
            DataSet dataTableFY = new DataSet();
            switch (myDetailType)
            {
                case 0:
                    dataTableFY = new OldSpeedInvoiceDA().KholaseFYWithDetail(dateFrom, dateTo, myUserId, myVasetehId, myNotCustomers);
                    break;
                case 1:
                    dataTableFY = new SpeedInvoiceDA().KholaseFYWithDetail(dateFrom, dateTo, myUserId, myVasetehId, myNotCustomers);
                    break;
                case 2:
                    dataTableFY = new InvoiceDA().KholaseFYWithDetail(dateFrom, dateTo, myUserId, myVasetehId, myNotCustomers);
                    break;
            }
            return dataTableFY.Tables.Count > 0 ? dataTableFY.Tables[0] : new DataTable();
        }

        private void KholasehFYWithDetail_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            SaveGridAndPlace(SavedGridViewLayoutFileName, mListLayout);
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SavedLayouts.DeleteOnYes(this, SavedGridViewLayoutFileName, mListLayout))
            {
                _RestoreFormClick = true;
                Close();
            }
        }
    }
}
