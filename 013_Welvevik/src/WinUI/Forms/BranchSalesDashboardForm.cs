/*
 * Sets up a branch sales report screen and tracks how each branch's data download is going. The
 * user picks branches, product subgroups, a date filter and an invoice type, and the report is
 * shown in a dashboard viewer. The constructor reads settings and fills the pickers, then builds a
 * connection string for the central database. Initialize_gridView_Log creates the log grid's
 * progress editor and data service, and ClearGridControl_Logs rebuilds the DataTable bound to that
 * grid. SetupManager looks up each selected branch's connection, creates a FaultTolerantManager
 * and adds one log row per branch. Its event handlers are passed to the UI thread with BeginInvoke
 * and find rows by BranchSerial.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Sql.DataApi;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DataAccess.Sql.ServiceModel;
using DevExpress.DataAccess.Wizard.Model;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Views;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.CentralSync.Sync;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        #region Privates
        BranchesDA m_BranchesDA;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        CommonDA m_CommonDA;
        InvoiceDA m_InvoiceDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;
        OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        SavedGridViewLayoutDA m_SavedGridViewLayoutDA;
        UserDA m_UserDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        DataBaseDA m_DataBaseDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        UserReportColumnsDA m_UserReportColumnsDA;
        ReportColumnsDA m_ReportColumnsDA;
        private bool _RestoreFormClick;
        string myWhereStr = "";
        string myWhereStr_Offline = "";
        List<BranchesSimpleDTO> mySelectedBranchList;
        List<AllSubMainDTO> mySelectedProductSubGroupList;
        List<CentralSync.Models.GridColumnsModel> gridReportColumns;



        /// <summary>
        /// The layout paths read static members of SplashForm and HomePageForm when the form is
        /// created, so those must already be set. The user id is added so each user keeps a
        /// separate file: with a layout path of C:\L and user id 5 this becomes
        /// C:\L\BranchSalesDashboardFormGridView_Logs5.xml.
        /// </summary>
        string SavedGridView_LogsLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSalesDashboardFormGridView_Logs" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string reportNameSeleted = "";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\BranchSalesDashboardFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInBranchSalesDashboardForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSalesDashboardFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewListiLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSalesDashboardFormGridViewListi" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSalesDashboardFormGridViewDetail" + HomePageForm.CurrentUser_Data.UserId + ".xml";


        /// <summary>
        /// Each name prefix (plain, Speed, OldSpeed) gets its own set of grid, list and detail
        /// layout files, so saving one set never overwrites another.
        /// </summary>
        string SavedGridViewLayoutSpeedFileName = SplashForm.mySaveLayoutPath + "\\BranchSpeedSalesDashboardFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewListiLayoutSpeedFileName = SplashForm.mySaveLayoutPath + "\\BranchSpeedSalesDashboardFormGridViewListi" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewDetailLayoutSpeedFileName = SplashForm.mySaveLayoutPath + "\\BranchSpeedSalesDashboardFormGridViewDetail" + HomePageForm.CurrentUser_Data.UserId + ".xml";


        string SavedGridViewLayoutOldSpeedFileName = SplashForm.mySaveLayoutPath + "\\BranchOldSpeedSalesDashboardFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewListiLayoutOldSpeedFileName = SplashForm.mySaveLayoutPath + "\\BranchOldSpeedSalesDashboardFormGridViewListi" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewDetailLayoutOldSpeedFileName = SplashForm.mySaveLayoutPath + "\\BranchOldSpeedSalesDashboardFormGridViewDetail" + HomePageForm.CurrentUser_Data.UserId + ".xml";


        bool conditionForShowingcheckEdit_GetRealExist = false;
        string BranchOfflineDbServerName = "";
        string BranchOfflineDbPassword = "";
        Dictionary<string, string> _branchesInfo;
        #endregion Privates

        public BranchSalesDashboardForm()
        {
            InitializeComponent();            

            m_BranchesDA = new BranchesDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();
            m_SavedGridViewLayoutDA = new SavedGridViewLayoutDA();
            m_UserDA = new UserDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_DataBaseDA = new DataBaseDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_UserReportColumnsDA = new UserReportColumnsDA();
            m_ReportColumnsDA = new ReportColumnsDA();

            this.Text = "گزارش فروش شعب";

            // SqlConnectionStringBuilder property setters throw on null, so the ?? "" keeps a
            // missing setting from breaking the constructor. The result keeps the login from the
            // main connection string but uses a fixed catalog, the offline server and the offline
            // password.
            BranchOfflineDbServerName = m_SoftwareSettingDA.GetStringByName("BranchOfflineDbServerName");
            BranchOfflineDbPassword = m_SoftwareSettingDA.GetStringByName("BranchOfflineDbPassword");
            var builder = new SqlConnectionStringBuilder(SplashForm.ConStr);
            builder.InitialCatalog = "CentralVelmeRiaDB";
            builder.DataSource = BranchOfflineDbServerName ?? "";
            builder.Password = BranchOfflineDbPassword ?? "";
            // Doubled backslashes become single ones, so a server stored as SRV\\INST is used as
            // SRV\INST. centralConn is readonly, so it can be set only here.
            centralConn = builder.ConnectionString.Replace("\\\\", "\\");

            // The key is the trimmed, lower-case host name, so each machine has its own value. A
            // result of 0 is treated as not configured and replaced by 1000, because the lookup
            // overwrites the field's initial value.
            pageSizeOfBranchSaleInPagedGrid = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "PageSizeOfBranchSaleInPagedGrid");
            if (pageSizeOfBranchSaleInPagedGrid == 0)
                pageSizeOfBranchSaleInPagedGrid = 1000;
            spinEdit_PageSize.EditValue = pageSizeOfBranchSaleInPagedGrid;

            // A result of 0 falls back to 1, which means branches are fetched one at a time.
            fewParallelBranchGetInvoices = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewParallelBranchGetInvoices");
            if (fewParallelBranchGetInvoices == 0)
                fewParallelBranchGetInvoices = 1;
            spinEdit_FewParallelBranchGetInvoices.EditValue = fewParallelBranchGetInvoices;


            mySelectedBranchList = new List<BranchesSimpleDTO>();
            // Leaves out this installation's own branch and inactive branches, so only other
            // active branches can be picked.
            var myWhere = " Where (BranchSerial <>'" + SplashForm._Serial + "') AND (IsActive=1)";
            List<BranchesSimpleDTO> myList = m_BranchesDA.FindSimpleDTOByDapper(myWhere);
            checkedComboBoxEdit_Branches.Properties.DataSource = myList.ToArray();
            checkedComboBoxEdit_Branches.Properties.DisplayMember = "BranchSerial_BranchName";
            // The checked values are BranchSerial strings, and the names are shown in the list.
            checkedComboBoxEdit_Branches.Properties.ValueMember = "BranchSerial";


            mySelectedProductSubGroupList = new List<AllSubMainDTO>();
            // Subgroups are sorted by main group name, then by subgroup name, to match the MainSub
            // display text.
            List<AllSubMainDTO> myProductList = m_ProductSubGroupDA.FindAllSubMainByDapper(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
            checkedComboBoxEdit_ProductSubGroup.Properties.DataSource = myProductList.ToArray();
            checkedComboBoxEdit_ProductSubGroup.Properties.DisplayMember = "MainSub";
            checkedComboBoxEdit_ProductSubGroup.Properties.ValueMember = "ProductSubGroupId";

            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;

            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;


            // The list is cleared first so that only these two invoice types exist. Index 0 is
            // selected just below.
            comboBoxEdit_InvoiceType.Properties.Items.Clear();
            comboBoxEdit_InvoiceType.Properties.Items.Add("فروش رسمی و یا تایید شده");
            comboBoxEdit_InvoiceType.Properties.Items.Add("فروش فوری بایگانی شده");

            comboBoxEdit_ReportType.SelectedIndex = 0;
            comboBoxEdit_InvoiceType.SelectedIndex = 0;

            comboBoxEdit_SimpleSeriesType.SelectedIndex = 1;

            // The series-type picker is shown only when list mode is off. This sets the starting
            // state only.
            comboBoxEdit_SimpleSeriesType.Visible = !checkEdit_ShowListi.Checked;
            labelControl_SimpleSeriesType.Visible = !checkEdit_ShowListi.Checked;

            radioGroup_Date.SelectedIndex = 0;

            // LoadSafely sets how object data sources are loaded when a dashboard is opened in the
            // viewer.
            dashboardViewer1.DataSourceOptions.ObjectDataSourceLoadingBehavior = DevExpress.DataAccess.DocumentLoadingBehavior.LoadSafely;
            dashboardViewer1.CustomizeDashboardTitle += DashboardViewer1_CustomizeDashboardTitle;

            // The product-name filter and subgroup picker start visible only for report type 0 in
            // list mode. The column picker needs only report type 0.
            labelControl_ProductNameContainOf.Visible = comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked;
            textEdit_ProductNameContainOf.Visible = comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked;

            labelControl_ProductSubGroup.Visible = comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked;
            checkedComboBoxEdit_ProductSubGroup.Visible = comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked;


            checkedComboBoxEdit_SelectedReportColumns.Visible = comboBoxEdit_ReportType.SelectedIndex == 0;
            labelControl_SelectedReportColumns.Visible = comboBoxEdit_ReportType.SelectedIndex == 0;

            RefreshGridLayoutList();

            // This runs last because it creates the data service from centralConn, which is
            // assigned earlier in this constructor.
            Initialize_gridView_Log();
        }

        #region LogsLayout
        RepositoryItemProgressBar repositoryItemProgressBar;
        private Welvevik.CentralSync.Sync.InvoiceDataService _dataService;
        readonly string centralConn = "";
        int pageSizeOfBranchSaleInPagedGrid = 1000;
        int totalRecords;
        int totalPages;
        int _currentPage;
        int fewParallelBranchGetInvoices = 1;
        /// <summary>
        /// These form-level events are raised by SetupManager with ?.Invoke, so nothing happens
        /// when no one subscribes.
        /// </summary>
        public event Action<int, int> OverallProgress;
        public event Action<string, string ,int> BranchProgress;
        /// <summary>
        /// A new table is made for each run, and _bsBranches is not bound in this code.
        /// </summary>
        DataTable _dtBranches;
        BindingSource _bsBranches = new BindingSource();
        /// <summary>
        /// SetupManager replaces this with a new manager each time it runs.
        /// </summary>
        FaultTolerantManager _manager;
        private void Initialize_gridView_Log()
        {
            // The progress editor must exist before ClearGridControl_Logs runs, because that
            // method assigns it to the Progress column.
            repositoryItemProgressBar = new RepositoryItemProgressBar();
            repositoryItemProgressBar.Maximum = 100;
            repositoryItemProgressBar.Minimum = 0;
            repositoryItemProgressBar.Step = 1;
            repositoryItemProgressBar.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            repositoryItemProgressBar.ShowTitle = true;
            repositoryItemProgressBar.PercentView = true;

            _dataService = new InvoiceDataService(centralConn);


            ClearGridControl_Logs();       



            // Before a run, both outer panels are shown and the inner splitter shows only Panel1.
            // SetupManager switches both to Panel2.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            splitContainerControl_DownIn.PanelVisibility = SplitPanelVisibility.Panel1;
        }
        private void ClearGridControl_Logs()
        {
            // Making a new table throws away the rows from any earlier run, and rebinding the grid
            // shows the empty table.
            _dtBranches = new DataTable();
            _dtBranches.Columns.Add("BranchSerial", typeof(string));
            _dtBranches.Columns.Add("BranchName", typeof(string));
            _dtBranches.Columns.Add("Status", typeof(string));
            _dtBranches.Columns.Add("TimeElapsed", typeof(string));
            _dtBranches.Columns.Add("Progress", typeof(int));

            _dtBranches.Columns["BranchSerial"].Caption = "سریال شعبه";
            _dtBranches.Columns["BranchName"].Caption = "نام شعبه";
            _dtBranches.Columns["Status"].Caption = "وضعیت";
            _dtBranches.Columns["TimeElapsed"].Caption = "زمان سپری شده";
            _dtBranches.Columns["Progress"].Caption = "درصد پیشرفت";

            gridControl_Logs.DataSource = _dtBranches;

            gridView_Log.Columns["Progress"].ColumnEdit = repositoryItemProgressBar;
            // The row-indicator width comes from a shared software setting, not a per-machine one.
            int mtWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView_Log.IndicatorWidth = mtWidth;
        }
        /// <summary>
        /// Gets the manager and the UI ready for a run and returns once all handlers are attached.
        /// It depends on mySelectedBranchList already being filled.
        /// </summary>
        private async Task SetupManager()
        {
            ClearGridControl_Logs();

            var branchList = new List<(string ConStr, string BranchSerial, string BranchName)>();
            foreach (var Branch in mySelectedBranchList)
            {
                // Each branch's connection is awaited one after another, which makes one lookup
                // per selected branch. Item1 is the branch name and Item2 is its connection
                // string.
                var conn = await m_BranchesDA.GetBranchConnectionStringAsync(Branch.BranchSerial);
                var BranchName = conn.Item1;
                var connBranch = conn.Item2;
                branchList.Add((connBranch, Branch.BranchSerial, BranchName));
                // This fires before any log rows exist, so the progress it reports is 0.
                BranchProgress?.Invoke(Branch.BranchSerial, BranchName, 0);

            }
            // fewParallelBranchGetInvoices is passed to the manager along with every branch's
            // connection.
            _manager = new FaultTolerantManager(branchList, centralConn, fewParallelBranchGetInvoices);
            foreach (var b in branchList)
            {
                // Rows follow the order of the selected branches. If two entries share a serial,
                // every later lookup updates only the first row.
                var row = _dtBranches.NewRow();
                row["BranchSerial"] = b.BranchSerial;
                row["BranchName"] = b.BranchName;
                row["Status"] = "منتظر شروع";
                row["TimeElapsed"] = "00:00:00";
                row["Progress"] = 0;

                _dtBranches.Rows.Add(row);
            }


            // Manager events may arrive on other threads, so each handler posts its work to the UI
            // thread with BeginInvoke instead of touching the DataTable or controls directly.
            _manager.StatusChanged += (b, s) =>
            BeginInvoke(new Action(() =>
            {
                UpdateBranchStatus(b, s);
            }));
            _manager.TimeElapsedOfBranchChanged += (b, t) =>
                BeginInvoke(new Action(() =>
                {
                    // t.Elapsed is formatted with FormatTime before it is written to the branch's
                    // row.
                    UpdateBranchElapsedTime(b, FormatTime(t.Elapsed));
                }));

            _manager.TimeElapsedOfAllBranchChanged += (t) =>
                BeginInvoke(new Action(() =>
                {
                    labelControl_TimeElapsed.Text = "زمان سپری شده : " + FormatTime(t.Elapsed);
                }));

            _manager.BranchProgress += (branchSerial, branchName, pct) =>
            BeginInvoke(new Action(() =>
            {
                // Finds the branch's row by serial. If no row matches, the percentage is ignored.
                var row = _dtBranches.Rows
                            .Cast<DataRow>()
                            .FirstOrDefault(r => r["BranchSerial"].ToString() == branchSerial);
                if (row != null)
                    row["Progress"] = pct;

            }));

            _manager.OverallProgress += (done, total) =>
                BeginInvoke(new Action(() =>
                {
                    // Maximum is set before Position so the position is checked against the new
                    // total. For done=3 and total=8 the label ends with 3/8.
                    progressBarControl_Overall.Properties.Maximum = total;
                    progressBarControl_Overall.EditValue = done;
                    progressBarControl_Overall.Position = done;
                    labelControl_Overall.Text = $"پیشرفت همه شعبات : {done}/{total}";
                }));

            // The whole handler is marshalled, so the title is built from the controls and
            // Logger.Error is called on the UI thread.
            _manager.ErrorLogged += (branchSerial, branchName, msg) =>
            BeginInvoke(new Action(() =>
            {
                // The title is built from the invoice type and the date mode. Indexes 0 to 3 add
                // the matching date fields, 4 adds all-dates text, and any other index adds
                // nothing.
                var title = "دریافت اطلاعات " + comboBoxEdit_InvoiceType.Text;
                if (radioGroup_Date.SelectedIndex == 0)
                {
                    title += " - تاریخ مساوی " + dateEdit_Mosavi.Text;
                }
                else if (radioGroup_Date.SelectedIndex == 1)
                {
                    title += " - تاریخ کمتر از " + dateEdit_Kamtar.Text;
                }
                else if (radioGroup_Date.SelectedIndex == 2)
                {
                    title += " - تاریخ بیشتر از " + dateEdit_Bishtar.Text;
                }
                else if (radioGroup_Date.SelectedIndex == 3)
                {
                    title += " - تاریخ مابین " + dateEdit_Mabayn1.Text + " و " + dateEdit_Mabayn2.Text;
                }
                else if (radioGroup_Date.SelectedIndex == 4)
                {
                    title += " - همه تاریخ ها ";
                }

                Logger.Error($"شعبه {branchName} - {branchSerial} : {msg}", title);

                // This second BeginInvoke puts the status update behind the current UI message. It
                // replaces the branch's status with the full error text.
                BeginInvoke(new Action(() =>
                {
                    var row = _dtBranches.Rows
                                .Cast<DataRow>()
                                .FirstOrDefault(r => r["BranchSerial"].ToString() == branchSerial);
                    if (row != null)
                        row["Status"] = $"شعبه {branchName} - {branchSerial} : {msg}";

                }));
            }));

            // This raises the form's own event, not the manager's, with a starting value of 0 out
            // of 100.
            OverallProgress?.Invoke(0, 100);



            // Hides the outer Panel1 and the inner Panel1 so the log grid and overall progress
            // take up the view while the run is going.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            splitContainerControl_DownIn.PanelVisibility = SplitPanelVisibility.Panel2;


            progressBarControl_Overall.Visible = true;
            labelControl_Overall.Visible = true;
            labelControl_TimeElapsed.Visible = true;
        }
        /// <summary>
        /// Hours come from (int)TotalHours, so they do not wrap at 24. For example, 26h 5m 7s gives
        /// 26:05:07, and partial seconds are dropped.
        /// </summary>
        string FormatTime(TimeSpan time)
        {
            return string.Format("{0:D2}:{1:D2}:{2:D2}", (int)time.TotalHours, time.Minutes, time.Seconds);
        }
        /// <summary>
        /// Searches every row for the serial. If none matches, nothing changes. Callers run on the
        /// UI thread through BeginInvoke.
        /// </summary>
        private void UpdateBranchElapsedTime(string branchSerial, string time)
        {
            var row = _dtBranches.Rows
                        .Cast<DataRow>()
                        .FirstOrDefault(r => r["BranchSerial"].ToString() == branchSerial);

            if (row != null)
                row["TimeElapsed"] = time;
        }
        /// <summary>
        /// Uses the same lookup by serial as UpdateBranchElapsedTime. The status text replaces
        /// whatever the row held before, including error text.
        /// </summary>
        private void UpdateBranchStatus(string branchSerial, string status)
        {
            var row = _dtBranches.Rows
                        .Cast<DataRow>()
                        .FirstOrDefault(r => r["BranchSerial"].ToString() == branchSerial);

            if (row != null)
                row["Status"] = status;
        }
        #endregion
    }
}
