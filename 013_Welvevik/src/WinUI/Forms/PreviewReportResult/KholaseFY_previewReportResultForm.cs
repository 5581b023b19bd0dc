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
    /// The sales summary of a date range as a list: sales, returns and the net, from the totals the
    /// preview computed.
    /// </summary>
    public partial class KholaseFY_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private decimal myTotalForosh;
        private decimal myTotalBargasht;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\KholaseFY_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\KholaseFY_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public KholaseFY_previewReportResultForm(string _Mabayn1, string _Mabayn2, decimal _TotalForosh, decimal _TotalBargasht, string _Condition)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myTotalForosh = _TotalForosh;
            myTotalBargasht = _TotalBargasht;
            this.Text = "خلاصه فروش و برگشت از تاریخ " + _Mabayn1 + " تا تاریخ " + _Mabayn2 + " - " + _Condition;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void KholaseFY_previewReportResultForm_Load(object sender, EventArgs e)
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

        /// <summary>The three rows of the summary: sales, returns and sales less returns.</summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات فاکتور");
            myTable.Columns.Add("Title", typeof(string));
            myTable.Columns.Add("Value", typeof(decimal));
            myTable.Rows.Add("فروش", myTotalForosh);
            myTable.Rows.Add("برگشت از فروش", myTotalBargasht);
            myTable.Rows.Add("خالص", myTotalForosh - myTotalBargasht);
            return myTable;
        }

        private void KholaseFY_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
