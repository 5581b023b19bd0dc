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
    /// Sales (F and R invoices) per product grouped by main and sub-group, under the preview's filter;
    /// optionally with the stock before and after.
    /// </summary>
    public partial class UserForoshGroupedByProductMainAndSubGroup_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string myWhereStr;
        private string myMabayn1;
        private bool myCalcExist;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\UserForoshGroupedByProductMainAndSubGroup_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\UserForoshGroupedByProductMainAndSubGroup_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public UserForoshGroupedByProductMainAndSubGroup_previewReportResultForm(string _myWhereStr, string _Mabayn1, bool _CalcExist)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myWhereStr = _myWhereStr;
            myMabayn1 = _Mabayn1;
            myCalcExist = _CalcExist;
            this.Text = "گزارش  گروه بندی شده فروش بر اساس گروه اصلی و فرعی";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void UserForoshGroupedByProductMainAndSubGroup_previewReportResultForm_Load(object sender, EventArgs e)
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
                XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// The preview's grouped sales query with its " AND " filter (values written in); with the
        /// stock asked for, each row gets the warehouse stock the day before the start date
        /// (OldExist) and what is left after the row's quantity (NewExist).
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات فاکتور");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName,    dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupName,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, ISNULL( dbo.Product.Shenaseh,'') AS Shenaseh,    dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice,     dbo.InvoiceItem.DiscountPercent,SUM( dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.Maliat) AS Maliat, SUM(dbo.InvoiceItem.Avarez) AS Avarez,     SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price)     - SUM( dbo.InvoiceItem.DiscountValue) + SUM(dbo.InvoiceItem.Maliat) + SUM(dbo.InvoiceItem.Avarez) AS TotalPrice     FROM         dbo.Invoice INNER JOIN    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN    dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN    dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " + myWhereStr + @" GROUP BY dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupId,  dbo.ProductSubGroup.ProductSubGroupName,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.Product.Shenaseh, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.DiscountPercent  ORDER BY dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupId,  dbo.ProductSubGroup.ProductSubGroupName,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.Product.Shenaseh, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.DiscountPercent ";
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
            if (myCalcExist && myTable.Columns.Contains("SumFew"))
            {
                Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
                DateTime d = m_CommonDA.ShamsiToMiladi(myMabayn1).AddDays(-1);
                myTable.Columns.Add("OldExist", typeof(decimal));
                myTable.Columns.Add("NewExist", typeof(decimal));
                foreach (DataRow row in myTable.Rows)
                {
                    decimal OldExist = m_Product_AnbarDA.MandehOfProductAnbarAtDate(Convert.ToInt32(row["AnbarId"]), Convert.ToInt32(row["ProductId"]), d);
                    row["OldExist"] = OldExist;
                    row["NewExist"] = OldExist - Convert.ToDecimal(row["SumFew"]);
                }
            }
            return myTable;
        }

        private void UserForoshGroupedByProductMainAndSubGroup_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
