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
    /// The open items of the deposits taken in, filtered by the where text the preview built (values
    /// written in).
    /// </summary>
    public partial class MandehAmaniIn_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myWhere;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MandehAmaniIn_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\MandehAmaniIn_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public MandehAmaniIn_previewReportResultForm(string _myWhere)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myWhere = _myWhere;
            this.Text = "گزارش مانده امانی دریافتی";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void MandehAmaniIn_previewReportResultForm_Load(object sender, EventArgs e)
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
        /// The preview's query over the deposit items with its where text.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات مانده امانی دریافتی");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TimeUser, dbo.PreInvoice.Description, "
                            + "   dbo.Customer.CustomerCode, dbo.Customer.FullName  AS CustomerName, dbo.Product.ProductName, "
                            + "   dbo.PreInvoiceItem.ProductCode, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "
                            + "   CASE WHEN dbo.Product.Model = '#*Not_Article*#' THEN 'کار خدماتی' WHEN dbo.Product.Model = '' THEN 'کالا' ELSE dbo. Product .Model END AS Model, "
                            + "    dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.FirstFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Description AS PreInvoiceItemDescription, "
                            + "    dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.Price AS FewPrice, dbo.PreInvoiceItem.Few * dbo.Product.PurchasePrice AS FewPurchasePrice, "
                            + "   dbo.Users.UserName, dbo.UOM.UOMName "
                            + " FROM         dbo.PreInvoice INNER JOIN "
                            + "   dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN "
                            + "   dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                            + "   dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.PreInvoiceItem.ProductId AND "
                            + "   dbo.Product_Anbar.AnbarId = dbo.PreInvoiceItem.AnbarId INNER JOIN "
                            + "   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                            + "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                            + "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                            + "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                            + "   dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId INNER JOIN "
                            + "   dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId " + myWhere;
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

        private void MandehAmaniIn_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
