/*
 * Runs a sync of invoices from several branch databases into a central database and shows its
 * progress. The constructor creates the central invoice service and a branch-status table bound to
 * the log grid. SetupManager runs on Load and must run before either sync button is used, because
 * it creates the manager and wires its events. The manager's events update the table, progress bar
 * and label through BeginInvoke, so these changes run on the thread that owns the form. The Start
 * button runs one sync and then reloads the current page of invoices into the main grid, and the
 * navigator moves between pages.
 */
using DevExpress.XtraEditors;
using Welvevik.CentralSync.Sync;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Logger = Welvevik.CentralSync.Sync.Logger;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.CentralSync
{ 
    public partial class FormMain : MySimpleBasedSizableNoButtonForm
    {
        #region Fields

        /// <summary>
        /// Sits between _dtBranches and the log grid, so row edits made by the event handlers show
        /// up in the grid.
        /// </summary>
        private BindingSource _bsBranches = new BindingSource();
        /// <summary>
        /// The paging state read by LoadInvoicesAsync. With a page size of 1000, page 2 asks the
        /// service for the second block of 1000 rows.
        /// </summary>
        int _pageSize = 1000;
        int _currentPage = 1;

        /// <summary>
        /// Null until FormMain_Load calls SetupManager.
        /// </summary>
        private FaultTolerantManager _manager;
        private RetryWorker _retryWorker;
        /// <summary>
        /// One row per branch, keyed by BranchSerial. The status and progress handlers search this
        /// table for the row to update.
        /// </summary>
        private DataTable _dtBranches;
        /// <summary>
        /// Created in the constructor and used as the editor of the log grid's Progress column, so
        /// each integer is drawn as a bar.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private readonly InvoiceDataService _dataService;
        // the login of every connection below (User Id and Password), the program's CentralSyncLogin setting
        private readonly string _login = System.Configuration.ConfigurationManager.AppSettings["CentralSyncLogin"];

        #endregion

        #region Initialize

        public FormMain()
        {
            // Must come first, because Initialize_gridView_Log binds controls that only exist
            // after this call.
            this.InitializeComponent();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemProgressBar.Maximum = 100;
            this.repositoryItemProgressBar.Minimum = 0;
            this.repositoryItemProgressBar.Step = 1;
            this.repositoryItemProgressBar.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.repositoryItemProgressBar.ShowTitle = true;
            // With a 0 to 100 range and PercentView on, a Progress value of 40 is drawn as a bar
            // 40 percent full.
            this.repositoryItemProgressBar.PercentView = true;

            // The _login field initializer has already run before this body starts, so the
            // credentials are already part of the string.
            string centralConn = @"Data Source=.\serverwelvevik;Initial Catalog=CentralVelmeRiaDB;" + _login;
            _dataService = new InvoiceDataService(centralConn);

            Initialize_gridView_Log();
        }

        private void Initialize_gridView_Log()
        {
            _dtBranches = new DataTable();
            _dtBranches.Columns.Add("BranchSerial", typeof(string));
            _dtBranches.Columns.Add("BranchName", typeof(string));
            _dtBranches.Columns.Add("Status", typeof(string));
            _dtBranches.Columns.Add("Progress", typeof(int));

            _dtBranches.Columns["BranchSerial"].Caption = "سریال شعبه";
            _dtBranches.Columns["BranchName"].Caption = "نام شعبه";
            _dtBranches.Columns["Status"].Caption = "وضعیت";
            _dtBranches.Columns["Progress"].Caption = "درصد پیشرفت";

            // Binding through _bsBranches means the status and progress handlers only edit
            // DataRows and never touch the grid itself.
            _bsBranches.DataSource = _dtBranches;
            this.gridControl_Logs.DataSource = _bsBranches;

            this.gridView_Log.Columns["Progress"].ColumnEdit = repositoryItemProgressBar;
        }

        private void SetupManager()
        {
            // Each tuple gives a branch's connection string, serial and display name. The same
            // list goes to the manager and is used to fill _dtBranches.
            var branches = new List<(string connectionString, string branchSerial, string branchName)>
            {
                (@"Data Source=.\serverwelvevik;Initial Catalog=welvevik9;" + _login, "100948", "شعبه تنکابن"),
                (@"Data Source=.\serverwelvevik;Initial Catalog=welvevik10;" + _login, "101029", "شعبه نور"),
                (@"Data Source=.\serverwelvevik;Initial Catalog=welvevik7;" + _login, "101021", "شعبه چالوس")
            };

            string centralConn = @"Data Source=.\serverwelvevik;Initial Catalog=CentralVelmeRiaDB;" + _login;
            // maxParallel is 3, which matches the three branches in the list.
            _manager = new FaultTolerantManager(branches, centralConn, maxParallel: 3);


            //🔥 اضافه کردن شعبات به DataTable
            foreach (var (connectionString, branchSerial, branchName) in branches)
            {
                // Every branch starts at progress 0 with the waiting status until the manager
                // reports on it.
                DataRow row = _dtBranches.NewRow();
                row["BranchSerial"] = branchSerial;
                row["BranchName"] = branchName;
                row["Status"] = "منتظر شروع";
                row["Progress"] = 0;
                _dtBranches.Rows.Add(row);
            }

            // رویدادها
            _manager.StatusChanged += (branchSerial, status) =>
            {
                // UpdateBranchStatus changes a DataRow bound to the grid, so the call is posted to
                // the form's thread and not run on the thread that raised the event.
                BeginInvoke(new Action(() => UpdateBranchStatus(branchSerial, status)));
            };

            _manager.BranchProgress += (branchSerial, branchName, pct) =>
            {
                BeginInvoke(new Action(() =>
                {
                    // This is a linear search by serial. If the serial is unknown, nothing
                    // changes. If two rows share a serial, only the first one is updated.
                    var row = _dtBranches.Rows.Cast<DataRow>()
                        .FirstOrDefault(r => r["BranchSerial"].ToString() == branchSerial);
                    if (row != null)
                        row["Progress"] = pct;
                }));
            };

            _manager.OverallProgress += (done, total) =>
            {
                BeginInvoke(new Action(() =>
                {
                    // Maximum is reset on every report, so done 2 with total 3 fills two thirds of
                    // the bar.
                    progressBarControl_Overall.Properties.Maximum = total;
                    progressBarControl_Overall.EditValue = done;
                    labelControl_Overall.Text = $"پیشرفت همه شعبات : {done}/{total}";
                }));
            };

            _manager.ErrorLogged += (branchSerial, branchName, msg) =>
            {
                // The transaction id is always empty here.
                string transactionId = "";
                Logger.Error($"شعبه {branchName} - {branchSerial} : {msg}", transactionId);
                // The error is logged on the raising thread, but the message box is posted to the
                // form's thread.
                BeginInvoke(new Action(() =>
                {
                    XtraMessageBox.Show($"خطا در شعبه {branchName} - {branchSerial} : {msg}", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            };
        }

        #endregion

        #region Events

        private async void FormMain_Load(object sender, System.EventArgs e)
        {
            SetupManager();
        }

        #endregion

        #region MethodsAndFunctions

        private async Task LoadInvoicesAsync()
        {
            // گرید اصلی
            gridControl1.UseEmbeddedNavigator = true;
            gridView1.OptionsBehavior.Editable = false;

            // بارگذاری داده‌ها
            DataTable dt = await _dataService.GetInvoicesPagedAsync(_currentPage, _pageSize, new List<string>(), "");
            // Replaces the grid's data with the requested page.
            gridControl1.DataSource = dt;
        }

        private void UpdateBranchStatus(string branchSerial, string status)
        {
            // Returns null when no row has the serial, and the status update is then skipped.
            var row = _dtBranches.Rows.Cast<DataRow>().FirstOrDefault(r => r["BranchSerial"].ToString() == branchSerial);
            if (row != null)
                row["Status"] = status; // حالا در GridView نمایش داده می‌شود
        }


        #endregion

        #region ControlsEvents

        private async void simpleButton_StartSync_Click(object sender, EventArgs e)
        {
            // Stops a second click from starting another run while this one is still awaited.
            simpleButton_StartSync.Enabled = false;
            try
            {
                string criteria = " Where (1=1) AND (ISNULL(dbo.Invoice.GetFromMarkaz,0)=0)";

                await _manager.SyncCriteriaAsync(criteria, 1000);
                // Reloads only after the sync has finished, so the grid shows the rows as they are
                // after syncing.
                await LoadInvoicesAsync();

                XtraMessageBox.Show("Sync completed.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                string transactionId = "";
                Logger.Error(ex.Message, transactionId);

                XtraMessageBox.Show("Sync failed : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after both success and failure, so the button is never left disabled.
                simpleButton_StartSync.Enabled = true;
            }
        }

        private void simpleButton_CancelSync_Click(object sender, EventArgs e)
        {
            _manager.Cancel();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            _retryWorker?.Stop();
        }

        // دکمه های ناوبری گرید اصلی برای paging
        private async void gridControl1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.PrevPage:
                    // The page never goes below 1. Pressing PrevPage on page 1 just reloads page
                    // 1.
                    if (_currentPage > 1) _currentPage--;
                    break;
                case NavigatorButtonType.NextPage:
                    _currentPage++;
                    break;
            }

            // Marks the click as handled so the navigator does not also run its default action.
            // After that, the chosen page is loaded from the service.
            e.Handled = true;
            await LoadInvoicesAsync();

        }

        #endregion

    }
}
