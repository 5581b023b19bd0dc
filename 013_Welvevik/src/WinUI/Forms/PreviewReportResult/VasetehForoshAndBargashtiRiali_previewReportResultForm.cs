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
    /// Values the broker sold and took back, and the net, per product between the two dates.
    /// </summary>
    public partial class VasetehForoshAndBargashtiRiali_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private int myVasetehId, myVasetehType;
        private DateTime myFromDate, myToDate;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\VasetehForoshAndBargashtiRiali_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\VasetehForoshAndBargashtiRiali_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public VasetehForoshAndBargashtiRiali_previewReportResultForm(int _VasetehId, string _VasetehName, DateTime _FromDate, DateTime _ToDate, int _VasetehType)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myVasetehId = _VasetehId;
            myFromDate = _FromDate;
            myToDate = _ToDate;
            myVasetehType = _VasetehType;
            this.Text = "گزارش ریالی فروش و برگشتی واسطه " + _VasetehName + " از تاریخ " + m_CommonDA.MiladiToShamsi(_FromDate) + " تا تاریخ " + m_CommonDA.MiladiToShamsi(_ToDate);
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void VasetehForoshAndBargashtiRiali_previewReportResultForm_Load(object sender, EventArgs e)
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
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Values the broker sold and took back, and the net, per product between the two dates. The broker is the line's (type 0) or the whole invoice's (type 1).
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات فروش");
            string vasetehWhere = myVasetehType == 0
                ? " (dbo.InvoiceItem.VasetehId = @VasetehId) "
                : " (dbo.Invoice.InvoiceId IN (SELECT InvoiceId FROM dbo.InvoiceVaseteh WHERE VasetehId = @VasetehId)) ";
            string groupCols = "dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName";
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT " + groupCols + ", " +
                    "CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('F', 'R') THEN dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceForoosh, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType = 'Y' THEN dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceBargasht, CAST(SUM(CASE WHEN dbo.Invoice.InvoiceType IN ('F', 'R') THEN dbo.InvoiceItem.TotalPrice WHEN dbo.Invoice.InvoiceType = 'Y' THEN -dbo.InvoiceItem.TotalPrice ELSE 0 END) AS decimal(24, 6)) AS SumPriceKhales " +
                    " FROM dbo.Invoice INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                    " INNER JOIN dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId " +
                    " LEFT OUTER JOIN dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
                    " LEFT OUTER JOIN dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                    " WHERE (dbo.Invoice.InvoiceType IN ('F', 'R', 'Y')) AND (dbo.Invoice.InvoiceDate >= @FromDate) AND (dbo.Invoice.InvoiceDate <= @ToDate) AND " + vasetehWhere +
                    " GROUP BY " + groupCols + " ORDER BY " + groupCols;
                myCmd.Parameters.AddWithValue("@VasetehId", myVasetehId);
                myCmd.Parameters.AddWithValue("@FromDate", myFromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                myCmd.Parameters.AddWithValue("@ToDate", myToDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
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

        private void VasetehForoshAndBargashtiRiali_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
