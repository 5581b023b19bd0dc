using DevExpress.XtraBars;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The warehouse products that meet the chosen condition (0-3: price or stock against the
    /// product's limits, 4: products with other prices), under the preview's warehouse and group filter.
    /// </summary>
    public partial class ProductWithCondition_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private int myConditionIndex;
        private string myWhereStr;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductWithCondition_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductWithCondition_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public ProductWithCondition_previewReportResultForm(int _ConditionIndex, string _myWhereStr, string _Condition)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myConditionIndex = _ConditionIndex;
            myWhereStr = _myWhereStr;
            this.Text = "کالاهای دارای شرط - " + _Condition;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void ProductWithCondition_previewReportResultForm_Load(object sender, EventArgs e)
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

        /// <summary>The rows of the data access method for the condition, with the preview's where text.</summary>
        private DataTable GetData()
        {
            Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
            DataSet myDataSet = myConditionIndex == 4
                ? m_Product_AnbarDA.FindAllProductInAnbarWithOtherPriceConditions(myWhereStr)
                : m_Product_AnbarDA.FindAllProductInAnbarWithMinValueConditions(myWhereStr);
            return myDataSet.Tables.Count > 0 ? myDataSet.Tables[0] : new DataTable();
        }

        private void ProductWithCondition_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
