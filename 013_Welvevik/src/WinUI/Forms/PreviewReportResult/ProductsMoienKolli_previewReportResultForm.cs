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
    /// The products sold under the preview's filter, summed as its whole-range products ledger report sums them.
    /// </summary>
    public partial class ProductsMoienKolli_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myWhereStr;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductsMoienKolli_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductsMoienKolli_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public ProductsMoienKolli_previewReportResultForm(string _Mabayn1, string _Mabayn2, string _myWhereStr, string _Caption)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myWhereStr = _myWhereStr;
            this.Text = "معین کالاها کلی از تاریخ " + _Mabayn1 + " تا تاریخ " + _Mabayn2 + " " + _Caption;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void ProductsMoienKolli_previewReportResultForm_Load(object sender, EventArgs e)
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
        /// The preview's whole-range products ledger query with its where text (values written in).
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات فاکتور");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT     TOP (100) PERCENT  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                    " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode, SUM(dbo.InvoiceItem.Few) AS Few, " +
                    " dbo.UOM.UOMName, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.SubTotalPrice) AS SubTotalPrice, dbo.InvoiceItem.DiscountPercent,  " +
                    " SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.TotalPrice) AS TotalPrice " +
                    " FROM         dbo.Invoice INNER JOIN " +
                    " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                    " dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId AND dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId INNER JOIN " +
                    " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                    " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN " +
                    " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                    " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                    " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                myCmd.CommandText += myWhereStr;
                myCmd.CommandText += " GROUP BY  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                   " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode,  dbo.UOM.UOMName,dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent ";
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

        private void ProductsMoienKolli_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
