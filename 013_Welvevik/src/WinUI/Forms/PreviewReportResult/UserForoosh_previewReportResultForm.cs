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
    /// The items sold under the preview's invoice filter (its where text, values written in), summed
    /// per product, price and discount, as the preview's report lists them.
    /// </summary>
    public partial class UserForoosh_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myWhereSTR;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\UserForoosh_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\UserForoosh_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public UserForoosh_previewReportResultForm(string _Caption, string _myWhereSTR)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myWhereSTR = _myWhereSTR;
            this.Text = _Caption;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void UserForoosh_previewReportResultForm_Load(object sender, EventArgs e)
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
        /// The preview's item query with its where text.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اقلام فاکتور");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,"
                            + "   dbo.InvoiceItem.ProductCode,"
                            + " dbo.Product.ProductFanniCode, dbo.Product.ProductName, ISNULL( dbo.Product.Shenaseh,'') AS Shenaseh ,  "
                            + "   CASE WHEN dbo.Product.Model = '#*Not_Article*#' THEN 'کار خدماتی' ELSE 'کالا' END AS Model ,"
                            + "  dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price,  "
                            + "  SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price ) AS SumPrice , dbo.InvoiceItem.DiscountPercent, "
                            + " SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue , "
                            + "  SUM(dbo.InvoiceItem.Maliat) AS Maliat,"
                            + "  SUM(dbo.InvoiceItem.Avarez) AS Avarez,"
                            + "  SUM(dbo.InvoiceItem.Few) * dbo.InvoiceItem.Price - SUM(dbo.InvoiceItem.DiscountValue) + "
                            + " SUM(dbo.InvoiceItem.Maliat) + " + " SUM(dbo.InvoiceItem.Avarez) AS TotalPrice , "
                            + "ISNULL(SUM(dbo.InvoiceItem.Vazn), 0.0) AS SumVazn   "
                            + "FROM         dbo.Invoice INNER JOIN "
                            + "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN "
                            + "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                            + "  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                            + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                            + "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                            + "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN "
                            + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                            + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "
                            + " " + myWhereSTR + " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                            " dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, " +
                                            " dbo.Product.ProductName, dbo.Product.Shenaseh, dbo.Product.Model, dbo.UOM.UOMName, dbo.InvoiceItem.Price , dbo.InvoiceItem.DiscountPercent ";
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

        private void UserForoosh_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
