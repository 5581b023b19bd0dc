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
    /// Quantities sold per product, unit, price and customer under the preview's conditions (its
    /// where text, values written in).
    /// </summary>
    public partial class ProductSumTedadi_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myWhereStr;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductSumTedadi_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductSumTedadi_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public ProductSumTedadi_previewReportResultForm(string _ReportName, string _myWhereStr, string _Condition)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myWhereStr = _myWhereStr;
            this.Text = _ReportName + (_Condition.Trim() != "" ? " - " + _Condition : "");
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void ProductSumTedadi_previewReportResultForm_Load(object sender, EventArgs e)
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
                gridView1.Columns["ProductId"].Visible = false;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The preview's quantity query with its where text.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("جدول اطلاعات");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.Product.ProductName,  dbo.Product.ProductCode, SUM(dbo.InvoiceItem.Few) AS SumFew,  dbo.UOM.UOMName, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.Few) * dbo.InvoiceItem.Price AS SumTotalPrice, dbo.Customer.FullName "
                    + "   FROM         dbo.InvoiceItem INNER JOIN               dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN               dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN               dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN               dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + myWhereStr
                    + " GROUP BY dbo.Product.ProductId, dbo.Product.ProductName,     dbo.Product.ProductCode, dbo.UOM.UOMName , dbo.InvoiceItem.Price, dbo.Customer.FullName "
                    + " ORDER BY dbo.Product.ProductId, dbo.Product.ProductName,  dbo.Product.ProductCode, dbo.UOM.UOMName , dbo.InvoiceItem.Price, dbo.Customer.FullName ";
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

        private void ProductSumTedadi_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
