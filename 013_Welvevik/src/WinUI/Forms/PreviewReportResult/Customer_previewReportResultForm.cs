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
    /// The parties the preview's conditions select (its where text, values written in), with their
    /// details, broker and balance.
    /// </summary>
    public partial class Customer_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private string strWhere;
        private bool myMandehDate;
        private DateTime myMandehTa;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Customer_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\Customer_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public Customer_previewReportResultForm(string _strWhere, bool _MandehDate, DateTime _MandehTa)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            strWhere = _strWhere;
            myMandehDate = _MandehDate;
            myMandehTa = _MandehTa;
            this.Text = "گزارش طرف حسابها";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        private void Customer_previewReportResultForm_Load(object sender, EventArgs e)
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
                gridView1.Columns["CustomerId"].Visible = false;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The preview's party query with its where text; when a past date is given the balance is
        /// each party's balance at that date.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("اطلاعات طرف حساب");
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCmd = new SqlCommand())
            {
                myCmd.Connection = myCon;
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = "SELECT    DISTINCT  TOP (100) PERCENT C.CustomerId, C.FirstName, C.LastName, C.FirstName + ' ' + C.LastName AS CustomerName, C.CustomerCode, C.AliasName, C.OfficeTel, ";
                myCmd.CommandText += "  C.FaxNo, C.OfficeMobile, C.NationCode, C.Email, C.WebSite, C.Address, C.EconomicCode, C.Etebar,  ";
                myCmd.CommandText += "   CASE WHEN c.kharid = 1 THEN 'خ -' ELSE '' END + CASE WHEN c.foroosh = 1 THEN 'ف -' ELSE '' END + CASE WHEN c.vaseteh = 1 THEN 'و -' ELSE '' END  ";
                myCmd.CommandText += "   + CASE WHEN c.personel = 1 THEN 'ک -' ELSE '' END AS NoeTarafHesab, C.Description, C.TakhfifPersent, C.Porsant,  C.FirstBedBes,  ";
                myCmd.CommandText += "   C.Col_Code_Bed + C.Moien_Code_Bed + C.Tafzili_Code_Bed AS SarfaslCode_Bed,  ";
                myCmd.CommandText += "   C.Col_Code_Bes + C.Moien_Code_Bes + C.Tafzili_Code_Bes AS SarfaslCode_Bes, C.ConnectCustName, C.ContactDate, C.ConnectCustTel,  ";
                myCmd.CommandText += "   C.ConnectCustMobile, C1.FirstName + ' ' + C1.LastName AS VasetehName, C1.CustomerCode AS VasetehCodeN, C1.OfficeTel AS VasetehTel, ";
                myCmd.CommandText += "  C1.Porsant AS VasetehPorsant, C1.Description AS VasetehComment,  ";
                myCmd.CommandText += "   ISNULL(dbo.CustomerDT.sum_mandeh, 0) AS CustomerMandeh,  ";
                myCmd.CommandText += "   ISNULL(CustomerDT_1.sum_mandeh, 0) AS VasetehMandeh,ISNULL(dbo.Region.RegionName, '') AS RegionName , ";
                myCmd.CommandText += "  dbo.CustomerGroup.CustomerGroupName, dbo.CustomerWorkType.CustomerWorkTypeName, dbo.CustomerWork.CustomerWorkName,  ";
                myCmd.CommandText += "  dbo.PakhshCenter.PakhshCenterName, dbo.PakhshZone.PakhshZoneName, dbo.AndroidMasir.MasirName , ";
                myCmd.CommandText += " ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName ";
                myCmd.CommandText += "  FROM         dbo.Customer AS C LEFT OUTER JOIN ";
                myCmd.CommandText += "   dbo.City ON C.CityCode = dbo.City.CityCode LEFT OUTER JOIN ";
                myCmd.CommandText += "  dbo.CustomerGroup ON C.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN ";
                myCmd.CommandText += "  dbo.CustomerWorkType ON C.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN ";
                myCmd.CommandText += "  dbo.CustomerWork ON C.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN ";
                myCmd.CommandText += "   dbo.PakhshCenter ON C.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN ";
                myCmd.CommandText += "   dbo.PakhshZone ON C.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN ";
                myCmd.CommandText += "   dbo.AndroidMasir ON C.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN ";
                myCmd.CommandText += "   dbo.Region ON C.RegionId = dbo.Region.RegionId LEFT OUTER JOIN  ";
                myCmd.CommandText += "  dbo.CustomerDT  ON C.CustomerId = CustomerDT.CustomerId LEFT OUTER JOIN ";
                myCmd.CommandText += "  dbo.Customer AS C1 ON C.VasetehCode = C1.CustomerId LEFT OUTER JOIN ";
                myCmd.CommandText += "  dbo.CustomerDT AS CustomerDT_1 ON C1.CustomerId = CustomerDT_1.CustomerId LEFT OUTER JOIN ";
                        // The filter text from GetWhereStr or the id list is appended directly after
                        // this last join, so it must begin with a space or with WHERE.
                myCmd.CommandText += "  dbo.MalekGroupItems ON C.CustomerId = dbo.MalekGroupItems.MalekId ";
    
                myCmd.CommandText += strWhere;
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
            if (myMandehDate && myTable.Columns.Contains("CustomerMandeh"))
            {
                DateTime dtToday = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                if (myMandehTa < dtToday)
                {
                    CustomerDA m_CustomerDA = new CustomerDA();
                    myTable.Columns["CustomerMandeh"].ReadOnly = false;
                    foreach (DataRow row in myTable.Rows)
                    {
                        row["CustomerMandeh"] = m_CustomerDA.RetMandehHesabByEndDate(Convert.ToInt32(row["CustomerId"]), myMandehTa);
                    }
                }
            }
            return myTable;
        }

        private void Customer_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
