/*
 * Loads one branch-sales comparison report from the central connection into gridView1 and then
 * returns the form to its idle state. Each of the five methods awaits a different query on
 * m_BranchesDA (by hour, day of week, month, season, or an hourly old-speed-invoice report). It
 * then uses Invoke to bind the result on the form's UI thread. Binding follows a fixed order:
 * assign the table, force the grid to initialize, rebuild columns from the data source, run the
 * matching grid setup, and report full progress. Errors are shown in a message box. A finally
 * block always hides the loading panel, re-enables both buttons and hides the overall progress
 * bar.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : Welvevik.WinUI.Forms.MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Hourly comparison. The exception is caught inside, so the returned Task completes
        /// normally even when the query fails, and a caller cannot detect failure from it.
        /// </summary>
        private async Task LoadDataAsync(string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            try
            {
                // The branch list, comparison type and both optional dates are passed through
                // unchanged, so a null date reaches the query as null.
                var dt = await m_BranchesDA.GetReportInvoiceFSalesByHourAndBranchAsync(centralConn, branchList, compareType, fromDate, toDate);
                Invoke(new Action(() =>
                {
                    gridControl1.DataSource = dt;
                    gridControl1.ForceInitialize(); // ایجاد ستون‌ها
                    // Columns are regenerated from the newly bound table, so the grid's columns
                    // follow the shape of this report rather than one loaded earlier.
                    gridView1.PopulateColumns(gridControl1.DataSource);

                    // The setup gets the same table and runs only after the columns exist, so it
                    // can configure columns that were just created.
                    GridviewFHourlySetup(dt);

                    // Full progress is reported only on success, and the null-conditional call
                    // skips it when no handler is attached.
                    OverallProgress?.Invoke(100, 100);
                }));
            }
            catch (Exception ex)
            {
                // The message box is shown through Invoke so it is created on the form's thread.
                // Only the exception message is appended to the fixed prefix.
                Invoke(new Action(() =>
                {
                    XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
                }));
            }
            finally
            {
                // Runs after both success and failure, so the loading panel never stays visible
                // and the two buttons are never left disabled.
                Invoke(new Action(() =>
                {
                    gridView1.HideLoadingPanel();
                    simpleButton_RefreshList.Enabled = true;
                    simpleButton_GetInformationFromBranches.Enabled = true;
                    progressBarControl_Overall.Visible = false;
                }));
            }
        }

        /// <summary>
        /// Same flow as LoadDataAsync, but the query groups sales by day of week and the grid is
        /// configured by GridviewFDaillySetup.
        /// </summary>
        private async Task LoadDataDaillyAsync(string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            try
            {
                var dt = await m_BranchesDA.GetReportInvoiceFSalesByDayOfWeekAndBranchAsync(centralConn, branchList, compareType, fromDate, toDate);
                Invoke(new Action(() =>
                {
                    gridControl1.DataSource = dt;
                    gridControl1.ForceInitialize(); // ایجاد ستون‌ها
                    gridView1.PopulateColumns(gridControl1.DataSource);

                    GridviewFDaillySetup(dt);

                    OverallProgress?.Invoke(100, 100);
                }));
            }
            catch (Exception ex)
            {
                Invoke(new Action(() =>
                {
                    XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
                }));
            }
            finally
            {
                Invoke(new Action(() =>
                {
                    gridView1.HideLoadingPanel();
                    simpleButton_RefreshList.Enabled = true;
                    simpleButton_GetInformationFromBranches.Enabled = true;
                    progressBarControl_Overall.Visible = false;
                }));
            }
        }

        /// <summary>
        /// Same flow, with sales grouped by month and the grid configured by GridviewFMonthlySetup.
        /// </summary>
        private async Task LoadDataMonthlyAsync(string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            try
            {
                var dt = await m_BranchesDA.GetReportInvoiceFSalesByMonthAndBranchAsync(centralConn, branchList, compareType, fromDate, toDate);
                Invoke(new Action(() =>
                {
                    gridControl1.DataSource = dt;
                    gridControl1.ForceInitialize(); // ایجاد ستون‌ها
                    gridView1.PopulateColumns(gridControl1.DataSource);

                    GridviewFMonthlySetup(dt);

                    OverallProgress?.Invoke(100, 100);
                }));
            }
            catch (Exception ex)
            {
                Invoke(new Action(() =>
                {
                    XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
                }));
            }
            finally
            {
                Invoke(new Action(() =>
                {
                    gridView1.HideLoadingPanel();
                    simpleButton_RefreshList.Enabled = true;
                    simpleButton_GetInformationFromBranches.Enabled = true;
                    progressBarControl_Overall.Visible = false;
                }));
            }
        }
        /// <summary>
        /// Same flow, with sales grouped by season. The bind, initialize, populate and setup order
        /// is kept here too.
        /// </summary>
        private async Task LoadDataSeasonalyAsync(string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            try
            {
                var dt = await m_BranchesDA.GetReportInvoiceFSalesBySeasonAndBranchAsync(centralConn, branchList, compareType, fromDate, toDate);
                Invoke(new Action(() =>
                {
                    gridControl1.DataSource = dt;
                    gridControl1.ForceInitialize();
                    gridView1.PopulateColumns(gridControl1.DataSource);
                    GridviewFSeasonlySetup(dt);
                    OverallProgress?.Invoke(100, 100);
                }));
            }
            catch (Exception ex)
            {
                Invoke(new Action(() =>
                {
                    XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
                }));
            }
            finally
            {
                Invoke(new Action(() =>
                {
                    gridView1.HideLoadingPanel();
                    simpleButton_RefreshList.Enabled = true;
                    simpleButton_GetInformationFromBranches.Enabled = true;
                    progressBarControl_Overall.Visible = false;
                }));
            }
        }
        /// <summary>
        /// Same flow, but with the hourly old-speed-invoice query and its own grid setup, so the
        /// columns it configures come from that query's table.
        /// </summary>
        private async Task LoadDataOldSpeedInvoiceAsync(string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            try
            {
                var dt = await m_BranchesDA.GetReportOldSpeedInvoiceSalesByHourAndBranchAsync(centralConn, branchList, compareType, fromDate, toDate);
                Invoke(new Action(() =>
                {
                    gridControl1.DataSource = dt;
                    gridControl1.ForceInitialize(); // ایجاد ستون‌ها
                    gridView1.PopulateColumns(gridControl1.DataSource);

                    GridviewOldSpeedInvoiceHourlySetup(dt);

                    OverallProgress?.Invoke(100, 100);
                }));
            }
            catch (Exception ex)
            {
                Invoke(new Action(() =>
                {
                    XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
                }));
            }
            finally
            {
                Invoke(new Action(() =>
                {
                    gridView1.HideLoadingPanel();
                    simpleButton_RefreshList.Enabled = true;
                    simpleButton_GetInformationFromBranches.Enabled = true;
                    progressBarControl_Overall.Visible = false;
                }));
            }
        }
    }
}
