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
    /// What the customers paid in through one broker (visitor) between two dates.
    /// </summary>
    public partial class SumLandevaniFromVisitor_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private int myVasetehId;
        private DateTime myFromDate, myToDate;
        private bool myGroupBySanad;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SumLandevaniFromVisitor_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\SumLandevaniFromVisitor_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public SumLandevaniFromVisitor_previewReportResultForm(int _VasetehId, string _VasetehName, DateTime _FromDate, DateTime _ToDate, bool _GroupBySanad)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myVasetehId = _VasetehId;
            myFromDate = _FromDate;
            myToDate = _ToDate;
            myGroupBySanad = _GroupBySanad;
            this.Text = "جمع دریافتی از واسطه ( بازاریاب ) " + _VasetehName;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void SumLandevaniFromVisitor_previewReportResultForm_Load(object sender, EventArgs e)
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
        /// The approved receipts from customers (voucher type 4) that carry the broker, between the
        /// two dates, as credited to the customer's account (its debtor code, as a receipt is
        /// posted, or its creditor code): one row per voucher when asked, else one row per customer.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات دریافتی");
            string groupCols = myGroupBySanad
                ? "dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.Customer.CustomerCode, dbo.Customer.FullName"
                : "dbo.Customer.CustomerCode, dbo.Customer.FullName";
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT " + groupCols + ", CAST(SUM(dbo.SanadDetail.Bes) AS decimal(24, 6)) AS SumLandevani " +
                    " FROM dbo.Sanad INNER JOIN dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " +
                    " INNER JOIN dbo.Customer ON (dbo.SanadDetail.Col_Code = dbo.Customer.Col_Code_Bed AND dbo.SanadDetail.Moien_Code = dbo.Customer.Moien_Code_Bed AND dbo.SanadDetail.Tafzili_Code = dbo.Customer.Tafzili_Code_Bed) " +
                    " OR (dbo.SanadDetail.Col_Code = dbo.Customer.Col_Code_Bes AND dbo.SanadDetail.Moien_Code = dbo.Customer.Moien_Code_Bes AND dbo.SanadDetail.Tafzili_Code = dbo.Customer.Tafzili_Code_Bes) " +
                    " WHERE (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadType = @SanadType) AND (dbo.Sanad.VasetehId = @VasetehId) " +
                    " AND (dbo.Sanad.SanadDate >= @FromDate) AND (dbo.Sanad.SanadDate <= @ToDate) AND (dbo.SanadDetail.Bes > 0) " +
                    " GROUP BY " + groupCols + " ORDER BY " + groupCols;
                myCmd.Parameters.AddWithValue("@SanadType", (int)Welvevik.MODEL.Enums.SanadType.LandevanFromCustomer);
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

        private void SumLandevaniFromVisitor_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
