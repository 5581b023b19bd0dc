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
    /// The overall movement of every product (purchases, sales, returns, waste and use, quantity and
    /// value) from the ProductGardesh view, within the preview's date range when one is given.
    /// </summary>
    public partial class GardeshKoliKala_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myWhereStr;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\GardeshKoliKala_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\GardeshKoliKala_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public GardeshKoliKala_previewReportResultForm(string _myWhereStr, string _Caption)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myWhereStr = _myWhereStr;
            this.Text = "گردش کلی کالاها " + _Caption;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void GardeshKoliKala_previewReportResultForm_Load(object sender, EventArgs e)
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
                XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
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
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The preview's movement query with its where text.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات کالا");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT     TOP (100) PERCENT ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, UOMName, " +
                                    " CAST(SUM(SumFewKharid) AS decimal(24, 6)) AS SumFewKharid, CAST(SUM(SumPriceKharid) AS decimal(24, 6)) AS SumPriceKharid, " +
                                    " CAST(SUM(SumFewForoosh) AS decimal(24, 6)) AS SumFewForoosh, CAST(SUM(SumPriceForoosh) AS decimal(24, 6)) AS SumPriceForoosh, " +
                                    " CAST(SUM(SumFewBarKharid) AS decimal(24, 6)) AS SumFewBarKharid, CAST(SUM(SumPriceBarKharid) AS decimal(24, 6)) AS SumPriceBarKharid, " +
                                    " CAST(SUM(SumFewBarForoosh) AS decimal(24, 6)) AS SumFewBarForoosh, CAST(SUM(SumPriceBarForoosh) AS decimal(24, 6)) AS SumPriceBarForoosh, " +
                                    " CAST(SUM(SumFewZayeat) AS decimal(24, 6)) AS SumFewZayeat, CAST(SUM(SumPriceZayeat) AS decimal(24, 6)) AS SumPriceZayeat, AvePurchasePrice, " +
                                    " PurchasePrice, SalePrice, ProductCode, CAST(SUM(SumFewMasrafi) AS decimal(24, 6)) AS SumFewMasrafi, CAST(SUM(SumPriceMasrafi) AS decimal(24, 6)) AS SumPriceMasrafi ";
                myCmd.CommandText += "   FROM         dbo.ProductGardesh ";
                // This text goes between FROM and GROUP BY, so it must be blank or begin with Where.
                myCmd.CommandText += myWhereStr;
                myCmd.CommandText += "   GROUP BY ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, UOMName, " +
                                     " AvePurchasePrice, PurchasePrice, SalePrice, " +
                                    "            ProductCode  ";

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

        private void GardeshKoliKala_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
