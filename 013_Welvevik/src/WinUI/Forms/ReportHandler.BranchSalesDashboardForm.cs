/*
 * Loads the old speed invoice sales comparison into the dashboard grid, grouped by month, by day
 * of week or by season. Each of the three methods reads the branch selection, the compare type and
 * the optional Jalali date range. It then locks the refresh buttons and shows the loading panel,
 * and runs the matching data-access query against the central connection on a worker thread.
 * Finally it rebinds the grid and applies its report-specific column setup. The UI is restored in
 * a finally block whether or not the query succeeded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using System.Data;
using DevExpress.SyvoRia.Services;
using System.Threading.Tasks;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Runtime.CompilerServices;
using DevExpress.Utils;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// FOR SHOWING OLD SPEED INVOICE REPORTS
        /// </summary>
        #region SETUP OLD SPEED INVOICE
        private async Task SetGridviewOldSpeedInvoiceMonthlyAsync(
             [CallerMemberName] string name = null)
        {
            // Monthly report. All filter values are read here, before Task.Run, so the background
            // query works from a snapshot taken on the calling thread instead of touching controls
            // off the UI thread.
            string branchList = GetCheckItemsAndUnCheckItemsListOfTreelist(this.treeListDynamicFilterBranches, "Code", "True", "NE");
            string compareType = reportFilterOldSpeedInvoice.CompareTypeFilter;
            OffJalaliaDate offFromDate = reportFilterOldSpeedInvoice.FromDateTime;
            OffJalaliaDate offToDate = reportFilterOldSpeedInvoice.ToDateTime;
            // A missing Jalali date becomes a null DateTime, so the query is still called with an
            // open-ended range rather than failing on the conversion.
            DateTime? fromDate = offFromDate == null ? (DateTime?)null : JalaliToGregorian(offFromDate);
            DateTime? toDate = offToDate == null ? (DateTime?)null : JalaliToGregorian(offToDate);

            // Invoke runs this block on the form's UI thread and waits for it, which lets the
            // method be started from a non-UI thread. It also disables both buttons so a second
            // load cannot start while this one is running.
            this.Invoke(new Action(() =>
            {
                this.gridView1.ShowLoadingPanel();
                this.simpleButton_RefreshList.Enabled = false;
                this.simpleButton_GetInformationFromBranches.Enabled = false;
                this.progressBarControl_Overall.Visible = true;
            }));

            // The query is awaited inside Task.Run. Every later control access in the lambda
            // therefore has to go back through Invoke.
            await Task.Run(async () =>
            {
                try
                {
                    DataTable dt = await m_BranchesDA.GetReportOldSpeedInvoiceSalesByMonthAndBranchAsync(centralConn, branchList, compareType,
                       fromDate, toDate);

                    this.Invoke(new Action(() =>
                    {
                        // PopulateColumns rebuilds the columns from the new table, because each
                        // report returns a different column set. ForceInitialize runs first so the
                        // view is initialized before the columns are generated. The
                        // report-specific setup must come after both, since it works on the
                        // generated columns.
                        this.gridControl1.DataSource = dt;
                        this.gridControl1.ForceInitialize();
                        this.gridView1.PopulateColumns(this.gridControl1.DataSource);
                        GridviewOldSpeedInvoiceMonthlySetup(dt);
                        // Progress is reported as 100 of 100 only on success; a failed query skips
                        // this step.
                        if (OverallProgress != null)
                            OverallProgress(100, 100);
                    }));
                }
                catch (Exception ex)
                {
                    // The exception is caught inside the worker lambda and shown as a message with
                    // its text, so the awaited task completes normally instead of faulting.
                    this.Invoke(new Action(() =>
                    {
                        XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
                    }));
                }
                finally
                {
                    // The finally block undoes everything the opening Invoke did, even after an
                    // error, so the buttons are never left disabled.
                    this.Invoke(new Action(() =>
                    {
                        this.gridView1.HideLoadingPanel();
                        this.simpleButton_RefreshList.Enabled = true;
                        this.simpleButton_GetInformationFromBranches.Enabled = true;
                        this.progressBarControl_Overall.Visible = false;
                    }));
                }

            });

        }
        /// <summary>
        /// Day-of-week report. It follows the same sequence as the monthly load and differs only in
        /// the query it calls and the grid setup it applies.
        /// </summary>
        public async Task SetGridviewOldSpeedInvoiceDaillyAsync(
            [CallerMemberName] string name = null)
        {
            string branchList = GetCheckItemsAndUnCheckItemsListOfTreelist(this.treeListDynamicFilterBranches, "Code", "True", "NE");
            string compareType = reportFilterOldSpeedInvoice.CompareTypeFilter;
            OffJalaliaDate offFromDate = reportFilterOldSpeedInvoice.FromDateTime;
            OffJalaliaDate offToDate = reportFilterOldSpeedInvoice.ToDateTime;
            DateTime? fromDate = offFromDate == null ? (DateTime?)null : JalaliToGregorian(offFromDate);
            DateTime? toDate = offToDate == null ? (DateTime?)null : JalaliToGregorian(offToDate);

            this.Invoke(new Action(() =>
            {
                this.gridView1.ShowLoadingPanel();
                this.simpleButton_RefreshList.Enabled = false;
                this.simpleButton_GetInformationFromBranches.Enabled = false;
                this.progressBarControl_Overall.Visible = true;
            }));

            await Task.Run(async () =>
            {
                try
                {
                    // The same branch list, compare type and nullable dates are passed to the
                    // day-of-week query.
                    DataTable dt = await m_BranchesDA.GetReportOldSpeedInvoiceSalesByDayOfWeekAndBranchAsync(centralConn, branchList, compareType,
                       fromDate, toDate);

                    this.Invoke(new Action(() =>
                    {
                        this.gridControl1.DataSource = dt;
                        this.gridControl1.ForceInitialize();
                        this.gridView1.PopulateColumns(this.gridControl1.DataSource);
                        // The daily setup runs on the freshly populated columns of this table.
                        GridviewOldSpeedInvoiceDaillySetup(dt);

                        if (OverallProgress != null)
                            OverallProgress(100, 100);

                    }));

                }
                catch (Exception ex)
                {
                    // After the message is shown, execution still continues into the finally block
                    // that restores the UI.
                    this.Invoke(new Action(() =>
                    {
                        XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
                        return;
                    }));
                }
                finally
                {
                    // The loading panel, buttons and progress bar are restored whether or not the
                    // load succeeded.
                    this.Invoke(new Action(() =>
                    {
                        this.gridView1.HideLoadingPanel();
                        this.simpleButton_RefreshList.Enabled = true;
                        this.simpleButton_GetInformationFromBranches.Enabled = true;
                        this.progressBarControl_Overall.Visible = false;
                    }));
                }
            });
        }
        /// <summary>
        /// Seasonal report. Its steps match the other two loads, with the season query and the
        /// seasonal grid setup.
        /// </summary>
        public async Task SetGridviewOldSpeedInvoiceSeasonlyAsync(
             [CallerMemberName] string name = null)
        {
            string branchList = GetCheckItemsAndUnCheckItemsListOfTreelist(this.treeListDynamicFilterBranches, "Code", "True", "NE");
            string compareType = reportFilterOldSpeedInvoice.CompareTypeFilter;
            OffJalaliaDate offFromDate = reportFilterOldSpeedInvoice.FromDateTime;
            OffJalaliaDate offToDate = reportFilterOldSpeedInvoice.ToDateTime;
            DateTime? fromDate = offFromDate == null ? (DateTime?)null : JalaliToGregorian(offFromDate);
            DateTime? toDate = offToDate == null ? (DateTime?)null : JalaliToGregorian(offToDate);

            this.Invoke(new Action(() =>
            {
                this.gridView1.ShowLoadingPanel();
                this.simpleButton_RefreshList.Enabled = false;
                this.simpleButton_GetInformationFromBranches.Enabled = false;
                this.progressBarControl_Overall.Visible = true;
            }));

            await Task.Run(async () =>
            {
                try
                {
                    // The season query receives the filter snapshot that was captured before the
                    // worker thread started.
                    DataTable dt = await m_BranchesDA.GetReportOldSpeedInvoiceSalesBySeasonAndBranchAsync(centralConn, branchList, compareType,
                       fromDate, toDate);

                    this.Invoke(new Action(() =>
                    {
                        this.gridControl1.DataSource = dt;
                        this.gridControl1.ForceInitialize();
                        this.gridView1.PopulateColumns(this.gridControl1.DataSource);
                        // The seasonal column setup is applied only after PopulateColumns has
                        // created the columns from this table.
                        GridviewOldSpeedInvoiceSeasonlySetup(dt);
                        if (OverallProgress != null)
                            OverallProgress(100, 100);
                    }));
                }
                catch (Exception ex)
                {
                    this.Invoke(new Action(() =>
                    {
                        XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
                    }));
                }
                finally
                {
                    // This is the same cleanup as the other loads, so the form always returns to
                    // an idle, clickable state.
                    this.Invoke(new Action(() =>
                    {
                        this.gridView1.HideLoadingPanel();
                        this.simpleButton_RefreshList.Enabled = true;
                        this.simpleButton_GetInformationFromBranches.Enabled = true;
                        this.progressBarControl_Overall.Visible = false;
                    }));
                }
            });
        }
        #endregion
    }
}
