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
    /// The accounts' balances (SarfaslMandeh) that match the filter the preview built, one row per
    /// account with its debit, credit and balance side; grouped by general account when asked.
    /// </summary>
    public partial class KholaseVaziyateDaftari_PreviewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myWhereSTR;
        private bool myGroupBySarfasl;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\KholaseVaziyateDaftari_PreviewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\KholaseVaziyateDaftari_PreviewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public KholaseVaziyateDaftari_PreviewReportResultForm(string _myWhereSTR, bool _GroupBySarfasl)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myWhereSTR = _myWhereSTR;
            myGroupBySarfasl = _GroupBySarfasl;
            this.Text = "خلاصه وضعیت دفاتر";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void KholaseVaziyateDaftari_PreviewReportResultForm_Load(object sender, EventArgs e)
        {
            OpenSavedPlace(mListLayout);
        }

        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text + " - تاریخ تهیه گزارش : " + m_CommonDA.MiladiToShamsi(DateTime.Now);
            gridView1.ShowLoadingPanel();
            DataTable myTable;
            try
            {
                myTable = await Task.Run(() => { return GetData(); });
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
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
                if (myGroupBySarfasl)
                {
                    gridView1.Columns["Col_Code"].GroupIndex = 0;
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The preview's account-balance query with its where text (values already written in).
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("جدول حسابها");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.SarfaslMandeh.Col_Code,dbo.SarfaslMandeh.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SarfaslMandeh.sumBed, dbo.SarfaslMandeh.sumBes, " +
                    " dbo.SarfaslMandeh.sum_mandeh AS SumMandehOrginal,  ABS(dbo.SarfaslMandeh.sum_mandeh) AS SumMandeh,  CAST(CASE WHEN dbo.SarfaslMandeh.sum_mandeh < 0 THEN 'بس'" +
                    "            WHEN dbo.SarfaslMandeh.sum_mandeh > 0 THEN 'بد'            ELSE '---' END AS varchar(5)) AS Tashkhis" +
                    " , CASE WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 3 THEN 1 WHEN len(dbo.SarfaslMandeh.SarfaslCode)      = 7 THEN 2 WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 11 THEN 3 END AS SarfaslType " +
                    " FROM         dbo.SarfaslMandeh INNER JOIN  dbo.Sarfasl ON dbo.SarfaslMandeh.SarfaslCode = dbo.Sarfasl.SarfaslCode " + myWhereSTR + " Order By dbo.SarfaslMandeh.SarfaslCode ";
                try
                {
                    myCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                    {
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(myTable);
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            return myTable;
        }

        private void KholaseVaziyateDaftari_PreviewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
