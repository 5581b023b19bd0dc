using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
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
    /// The ledger of one account (col/moien/tafzili codes) as a list: the carried-over balance
    /// first (unless the caller asks for none), then each approved document line in date order,
    /// with the running balance.
    /// </summary>
    public partial class MoienOfSandogh_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private SarfaslDA m_SarfaslDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        private string myColCode, myMoienCode, myTafziliCode;
        private bool mySharhBaTozihat, myProgramSharh, myShowSanadId, myManghoolZero, myNoShowBedBes;
        private int myReportType, myMHazinehId;
        private string myUpDate, myMabayn1, myMabayn2, mySanadNumber1, mySanadNumber2;

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MoienOfSandogh_previewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\MoienOfSandogh_previewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        /// <summary>
        /// ReportType: 0 all, 1 one day (UpDate), 2 between two dates, 3 between two document
        /// numbers; dates are Persian display text. MHazinehId above 0 limits to one expense center.
        /// </summary>
        public MoienOfSandogh_previewReportResultForm(string SarfaslName, string ColCode, string MoienCode, string TafziliCode,
            bool SharhBaTozihat, bool ProgramSharh, bool ShowSanadId, bool ManghoolZero, bool NoShowBedBes,
            int ReportType, string UpDate, string Mabayn1, string Mabayn2, string SanadNumber1, string SanadNumber2, int MHazinehId)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myColCode = ColCode ?? "";
            myMoienCode = MoienCode ?? "";
            myTafziliCode = TafziliCode ?? "";
            mySharhBaTozihat = SharhBaTozihat;
            myProgramSharh = ProgramSharh;
            myShowSanadId = ShowSanadId;
            myManghoolZero = ManghoolZero;
            myNoShowBedBes = NoShowBedBes;
            myReportType = ReportType;
            myUpDate = UpDate;
            myMabayn1 = Mabayn1;
            myMabayn2 = Mabayn2;
            mySanadNumber1 = SanadNumber1;
            mySanadNumber2 = SanadNumber2;
            myMHazinehId = MHazinehId;
            this.Text = "گزارش معین - " + SarfaslName;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }

        private void MoienOfSandogh_previewReportResultForm_Load(object sender, EventArgs e)
        {
            int mLeft = 0, mTop = 0, mHeight = 0, mWidth = 0;
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);
            if (mHeight > 0 && mWidth > 0)
            {
                this.Left = mLeft < 0 ? 0 : mLeft;
                this.Top = mTop < 0 ? 0 : mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
            // read once a derived list has set its own account filter too
            RefreshGrid();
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
                gridView1.Columns["SanadId"].Visible = myShowSanadId;
                gridView1.Columns["CommentLine"].Visible = mySharhBaTozihat;
                gridView1.Columns["Comment"].Visible = myProgramSharh;
                gridView1.Columns["Bed"].Visible = !myNoShowBedBes;
                gridView1.Columns["Bes"].Visible = !myNoShowBedBes;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary> the tables the lines are read from: the documents and their lines </summary>
        protected virtual string AccountFrom()
        {
            return " FROM dbo.Sanad INNER JOIN dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";
        }

        /// <summary> the lines of the account: its col/moien/tafzili codes, an empty code taking every line under it </summary>
        protected virtual string AccountWhere(List<SqlParameter> myParameters)
        {
            myParameters.Add(new SqlParameter("@ColCode", myColCode));
            myParameters.Add(new SqlParameter("@MoienCode", myMoienCode));
            myParameters.Add(new SqlParameter("@TafziliCode", myTafziliCode));
            return " AND (dbo.SanadDetail.Col_Code=@ColCode) AND (@MoienCode='' OR dbo.SanadDetail.Moien_Code=@MoienCode) AND (@TafziliCode='' OR dbo.SanadDetail.Tafzili_Code=@TafziliCode) ";
        }

        /// <summary>
        /// The account's document lines for the chosen range, preceded by the balance carried from
        /// before the range, and the running balance (Bed - Bes) on every row.
        /// </summary>
        private DataTable GetData()
        {
            DataTable myTable = new DataTable("جدول اسناد");
            string myRange = "";
            string myBefore = "";
            var myParameters = new List<SqlParameter>();
            switch (myReportType)
            {
                case 1:
                    myRange = " AND dbo.Sanad.SanadDate=@UpDate";
                    myBefore = " AND dbo.Sanad.SanadDate<@UpDate";
                    myParameters.Add(new SqlParameter("@UpDate", m_CommonDA.ShamsiToMiladi(myUpDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                    break;
                case 2:
                    myRange = " AND dbo.Sanad.SanadDate>=@Mabayn1 AND dbo.Sanad.SanadDate<=@Mabayn2";
                    myBefore = " AND dbo.Sanad.SanadDate<@Mabayn1";
                    myParameters.Add(new SqlParameter("@Mabayn1", m_CommonDA.ShamsiToMiladi(myMabayn1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                    myParameters.Add(new SqlParameter("@Mabayn2", m_CommonDA.ShamsiToMiladi(myMabayn2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                    break;
                case 3:
                    myRange = " AND dbo.Sanad.SanadNumber1>=@SanadNumber1 AND dbo.Sanad.SanadNumber1<=@SanadNumber2";
                    myBefore = " AND dbo.Sanad.SanadNumber1<@SanadNumber1";
                    myParameters.Add(new SqlParameter("@SanadNumber1", mySanadNumber1 ?? ""));
                    myParameters.Add(new SqlParameter("@SanadNumber2", mySanadNumber2 ?? ""));
                    break;
            }
            string myWhere = " WHERE (dbo.Sanad.StatusId = 1) " + AccountWhere(myParameters);
            if (myMHazinehId > 0)
            {
                myWhere = myWhere + " AND (dbo.SanadDetail.ExpenseCenterId=@ExpenseCenterId) ";
                myParameters.Add(new SqlParameter("@ExpenseCenterId", myMHazinehId));
            }

            decimal manghoolBed = 0, manghoolBes = 0;
            using (var mySqlConnection = new SqlConnection(SplashForm.ConStr))
            using (var mySqlCommand = new SqlCommand())
            {
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandText = "SELECT dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, " +
                    " CAST(dbo.SanadDetail.Bed AS decimal) AS Bed, CAST(dbo.SanadDetail.Bes AS decimal) AS Bes " +
                    AccountFrom() + myWhere + myRange +
                    " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2 ";
                mySqlCommand.Parameters.AddRange(myParameters.ToArray());
                try
                {
                    mySqlConnection.Open();
                    using (var myAdapter = new SqlDataAdapter(mySqlCommand))
                    {
                        myAdapter.Fill(myTable);
                    }
                    if (!myManghoolZero && myBefore != "")
                    {
                        mySqlCommand.CommandText = "SELECT ISNULL(SUM(dbo.SanadDetail.Bed), 0) AS SumBed, ISNULL(SUM(dbo.SanadDetail.Bes), 0) AS SumBes " +
                            AccountFrom() + myWhere + myBefore;
                        using (SqlDataReader dr = mySqlCommand.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                manghoolBed = Convert.ToDecimal(dr["SumBed"]);
                                manghoolBes = Convert.ToDecimal(dr["SumBes"]);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            if (!myTable.Columns.Contains("Bed"))
            {
                return myTable;
            }
            myTable.Columns.Add("ShamsiDate", typeof(string));
            myTable.Columns.Add("Mandeh", typeof(decimal));
            if (manghoolBed != 0 || manghoolBes != 0)
            {
                DataRow manghool = myTable.NewRow();
                manghool["Comment"] = "منقول از قبل";
                manghool["Bed"] = manghoolBed;
                manghool["Bes"] = manghoolBes;
                myTable.Rows.InsertAt(manghool, 0);
            }
            decimal mandeh = 0;
            foreach (DataRow row in myTable.Rows)
            {
                mandeh += Convert.ToDecimal(row["Bed"]) - Convert.ToDecimal(row["Bes"]);
                row["Mandeh"] = mandeh;
                if (row["SanadDate"] != DBNull.Value)
                {
                    row["ShamsiDate"] = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(row["SanadDate"]));
                }
            }
            return myTable;
        }

        private void MoienOfSandogh_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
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
