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
    /// The document lines of the accounts the preview combined (its where and order text, values
    /// written in), each with its account; the line and document descriptions shown as asked.
    /// </summary>
    public partial class SarfaslTarkibi_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string stiWhere;
        private bool mySharhBaTozihat, myProgramSharh;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SarfaslTarkibi_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\SarfaslTarkibi_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public SarfaslTarkibi_previewReportResultForm(string _stiWhere, bool _SharhBaTozihat, bool _ProgramSharh)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            stiWhere = _stiWhere;
            mySharhBaTozihat = _SharhBaTozihat;
            myProgramSharh = _ProgramSharh;
            this.Text = "گزارش سرفصل ترکیبی";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void SarfaslTarkibi_previewReportResultForm_Load(object sender, EventArgs e)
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
                gridView1.Columns["SanadId"].Visible = false;
                gridView1.Columns["CommentLine"].Visible = mySharhBaTozihat;
                gridView1.Columns["Comment"].Visible = myProgramSharh;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The preview's document-line query with its where and order text.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("جدول اسناد");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0  THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10))   + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate, dbo.Sanad.Comment,dbo.SanadDetail.CommentLine,cast( dbo.SanadDetail.Bed as decimal) as Bed, cast(dbo.SanadDetail.Bes as decimal) as Bes,   dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName   FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code " + stiWhere;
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

        private void SarfaslTarkibi_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
