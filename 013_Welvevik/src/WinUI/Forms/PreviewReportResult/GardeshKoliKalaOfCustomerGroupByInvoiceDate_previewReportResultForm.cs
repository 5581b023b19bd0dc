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
    /// The movement of each product on one party's invoices, per invoice date, within the preview's date range when one is given.
    /// </summary>
    public partial class GardeshKoliKalaOfCustomerGroupByInvoiceDate_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private int myCustomerId;
        private string myWhereStr;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\GardeshKoliKalaOfCustomerGroupByInvoiceDate_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\GardeshKoliKalaOfCustomerGroupByInvoiceDate_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public GardeshKoliKalaOfCustomerGroupByInvoiceDate_previewReportResultForm(int _CustomerId, string _myWhereStr, string _Caption)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myCustomerId = _CustomerId;
            myWhereStr = _myWhereStr;
            this.Text = "گردش کلی کالاهای طرف حساب به تفکیک تاریخ " + _Caption;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void GardeshKoliKalaOfCustomerGroupByInvoiceDate_previewReportResultForm_Load(object sender, EventArgs e)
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
        /// The party's invoice items summed per product and date; the where text adds the date range.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات کالا");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceDate, dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Product.ProductCode, " +
                    "CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('K') THEN dbo.InvoiceItem.Few ELSE 0 END) AS decimal(24, 6)) AS SumFewKharid, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('K') THEN dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceKharid, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('F','R','D') THEN dbo.InvoiceItem.Few ELSE 0 END) AS decimal(24, 6)) AS SumFewForoosh, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('F','R','D') THEN dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceForoosh, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('X') THEN dbo.InvoiceItem.Few ELSE 0 END) AS decimal(24, 6)) AS SumFewBarKharid, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('X') THEN dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceBarKharid, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('Y') THEN dbo.InvoiceItem.Few ELSE 0 END) AS decimal(24, 6)) AS SumFewBarForoosh, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('Y') THEN dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceBarForoosh, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('Z') THEN dbo.InvoiceItem.Few ELSE 0 END) AS decimal(24, 6)) AS SumFewZayeat, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('Z') THEN dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceZayeat, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('Q') THEN dbo.InvoiceItem.Few ELSE 0 END) AS decimal(24, 6)) AS SumFewMasrafi, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('Q') THEN dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceMasrafi " +
                    " FROM dbo.Invoice INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId " +
                    " INNER JOIN dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    " LEFT OUTER JOIN dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                    " WHERE (dbo.Invoice.CustomerId = @CustomerId) " + myWhereStr +
                    " GROUP BY dbo.Invoice.InvoiceDate, dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Product.ProductCode " +
                    " ORDER BY dbo.Invoice.InvoiceDate, dbo.Product.ProductName ";
                myCmd.Parameters.AddWithValue("@CustomerId", myCustomerId);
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

        private void GardeshKoliKalaOfCustomerGroupByInvoiceDate_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
