/*
 * Loads archived fast-sale reports per branch and presents each one as a grid plus a DevExpress
 * dashboard with a pie and a comparison chart. The two loaders reset the grid, turn the date radio
 * group and its date editors into a compare type and a date range, and fetch a table. The hourly
 * loader hands these values to LoadDataOldSpeedInvoiceAsync, while the daily loader queries
 * m_BranchesDA itself, binds the result and calls its setup method. Each setup method builds a new
 * dashboard whose single object data source gets its table through a handler registered with
 * SetDashboardDataLoading. That handler must be registered before dashboardViewer1.ReloadData asks
 * for data.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Awaits the column metadata for reportNameSeleted, restores the saved layout, hides every
        /// column, then shows, captions and orders only the names in columnsSelected. After that it
        /// hides the kit-gated columns and builds a dashboard over dataTable. Its finally block
        /// re-enables the refresh button whether or not setup succeeded.
        /// </summary>
        private async void GridviewOldSpeedInvoiceSetup(DataTable dataTable, bool isPaging, List<string> columnsSelected)
        {
            var availableColumns = await m_ReportColumnsDA.LoadAvailableColumns(reportNameSeleted);
            try
            {
                // The saved layout is restored first, so the visibility, caption and order
                // settings below take precedence over whatever it stored.
                RestoreGridViewLayoutFromStream();

                #region Grid

                // پنهان‌کردن همه ستون‌ها
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                {
                    // A VisibleIndex of -1 hides the column in XtraGrid. Clearing AllowShowHide
                    // and AllowFilter also keeps unselected columns out of the column chooser and
                    // the filter UI.
                    col.VisibleIndex = -1;
                    col.OptionsColumn.AllowShowHide = false;
                    col.OptionsFilter.AllowFilter = false;
                }

                // نمایش و تنظیم ستون‌های منتخب
                foreach (var colName in columnsSelected)
                {
                    var gridColumn = gridView1.Columns[colName];
                    if (gridColumn != null)
                    {
                        // Visible is set here, but the display position is assigned in the next
                        // loop. A name in columnsSelected that the grid does not have is skipped.
                        gridColumn.Visible = true;
                        gridColumn.OptionsColumn.AllowShowHide = true;
                        gridColumn.OptionsFilter.AllowFilter = true;

                        var caption = availableColumns
                            .FirstOrDefault(c => c.ColumnName == colName).Caption;

                        // An empty or null caption from the metadata leaves the column's current
                        // caption in place, which is the field name or the restored layout's
                        // caption.
                        if (!string.IsNullOrEmpty(caption))
                        {
                            gridColumn.Caption = caption;
                        }
                    }
                }

                // مرتب‌سازی ستون‌های منتخب برای نمایش
                int visibleIndex = 0;
                // Positions follow the order of columnsSelected, and only existing columns consume
                // an index. For example, ["BranchName", "Missing", "TotalPrice"] gives BranchName
                // index 0 and TotalPrice index 1.
                foreach (var col in columnsSelected)
                {
                    var gridColumn = gridView1.Columns[col];
                    if (gridColumn != null)
                    {
                        gridColumn.VisibleIndex = visibleIndex++;
                    }
                }


                // Runs after the ordering loop, so TotalVazn and SumFewBox stay hidden even when
                // they were selected, unless SplashForm._Kit contains "Vazn" or "FewBox"
                // respectively (case-insensitive substring match).
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                {
                    if (
                        SplashForm._Kit.IndexOf("Vazn", StringComparison.OrdinalIgnoreCase) < 0 &&
                        col.FieldName.Equals("TotalVazn", StringComparison.OrdinalIgnoreCase))
                    {
                        col.VisibleIndex = -1;
                        col.OptionsColumn.AllowShowHide = false;
                        col.OptionsFilter.AllowFilter = false;
                    }

                    if (
                        SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) < 0 &&
                        col.FieldName.Equals("SumFewBox", StringComparison.OrdinalIgnoreCase))
                    {
                        col.VisibleIndex = -1;
                        col.OptionsColumn.AllowShowHide = false;
                        col.OptionsFilter.AllowFilter = false;
                    }
                }
                #endregion

                #region report
                var dashboard = new DevExpress.DashboardCommon.Dashboard();
                dashboard.Title.Text = "نمودار بایگانی فروش فوری شعب";

                // The source carries no data of its own. Its name "Data Source 1" is the key the
                // loading handler checks before handing over dataTable.
                var dataSource = new DevExpress.DashboardCommon.DashboardObjectDataSource("Data Source 1");

                SetDashboardDataLoading((s, ev) =>
                {
                    // Data sources with any other name are left without data by this handler.
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = dataTable;
                });

                dashboard.DataSources.Add(dataSource);


                var pieItem = new PieDashboardItem();
                // Index 0 is the source just added, because the dashboard was created empty above.
                pieItem.DataSource = dashboard.DataSources[0];
                Dimension argDimention = new Dimension("BranchName");
                Measure valueMeasure = new Measure("TotalPrice");
                pieItem.Arguments.Add(argDimention);
                argDimention.TopNOptions.Enabled = true;
                // The Top-N count equals the number of selected branches, or of all branches in
                // the picker when none is selected (all are reported), so the pie keeps one slice
                // per branch ranked by TotalPrice rather than folding branches away.
                argDimention.TopNOptions.Count = mySelectedBranchList.Count > 0 ? mySelectedBranchList.Count : checkedComboBoxEdit_Branches.Properties.Items.Count;
                argDimention.TopNOptions.Measure = valueMeasure;
                pieItem.Values.Add(valueMeasure);

                #region comparison item
                var chartItem = new ChartDashboardItem();
                chartItem.DataSource = dashboard.DataSources[0];
                chartItem.Arguments.Add(new Dimension("BranchName"));
                chartItem.Panes.Add(new ChartPane());

                SimpleSeries series;
                // Indexes 0 to 15 of the series-type combo map to the series kinds below, so the
                // combo's item order must match this list. Any other index, including -1 when
                // nothing is selected, falls back to Bar, the same kind as index 1.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        series = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        series = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        series = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        series = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        series = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        series = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        series = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        series = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        series = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        series = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        series = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        series = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        series = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        series = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        series = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        series = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        series = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }

                // The chart plots TotalPrice aggregated per BranchName argument, the same measure
                // the pie uses.
                series.Value = new Measure("TotalPrice");
                chartItem.Panes[0].Series.Add(series);
                #endregion


                dashboard.Items.AddRange(new DashboardItem[] { pieItem, chartItem });

                // Assigning the dashboard and then calling ReloadData makes the viewer request its
                // data, which runs the handler registered above.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
                #endregion
            }
            catch (Exception ex)
            {
                // BeginInvoke posts the alert to the form's message queue, so it is shown after
                // the catch block has returned.
                this.BeginInvoke(new Action(() =>
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", ex.Message);
                    this.alertControl_Message.Show(this, info);
                }));
            }
            finally
            {
                simpleButton_RefreshList.Enabled = true;
                simpleButton_RefreshList.Update();
            }
        }
        /// <summary>
        /// Resets the grid and progress bar, builds the branch and date filter, and passes it to
        /// LoadDataOldSpeedInvoiceAsync. Unlike the daily loader, it neither hides the loading
        /// panel nor disables the buttons here.
        /// </summary>
        async Task LoadReports_OldSpeedInvoiceHourly()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            gridControl1.DataSource = null;

            // Columns are cleared so that the next population builds them from the new table's
            // schema rather than the previous report's.
            gridView1.Columns.Clear();
            gridView1.RefreshData();
            GC.Collect();
            gridControl1.UseEmbeddedNavigator = false;
            // Headers stay hidden while loading. GridviewOldSpeedInvoiceHourlySetup turns them
            // back on in its finally block.
            gridView1.OptionsView.ShowColumnHeaders = false;
            OverallProgress?.Invoke(0, 100);
            progressBarControl_Overall.Visible = true;

            // The selected serials are joined with commas, for example "3,7". When no branch is
            // picked, null is passed instead of a list.
            string? branchList = mySelectedBranchList.Count > 0 ? string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial).ToList()) : null;
            string compareType = "All";
            // These DateTime.Now defaults survive only when the radio index is outside 0 to 4, and
            // then they are paired with compareType "All".
            DateTime? fromDate = DateTime.Now;
            DateTime? toDate = DateTime.Now;
            // Indexes 0 to 2 use one date editor each and leave toDate null. Index 3 takes both
            // ends of the range, and index 4 clears both dates. Each editor's text goes through
            // m_CommonDA.ShamsiToMiladi.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    compareType = "Equal";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                    toDate = null;
                    break;
                case 1:
                    compareType = "Less";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text);
                    toDate = null;
                    break;
                case 2:
                    compareType = "Greater";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text);
                    toDate = null;
                    break;
                case 3:
                    compareType = "Between";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                    toDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
                    break;
                case 4:
                    compareType = "All";
                    fromDate = null;
                    toDate = null;
                    break;
            }

            await LoadDataOldSpeedInvoiceAsync(branchList, compareType, fromDate, toDate);
        }
        /// <summary>
        /// Expects a table with the columns BranchSerial, BranchName, HourOfDay, InvoiceCount and
        /// SumPrice already populated in gridView1. If a column is absent, the caption assignment
        /// fails and the catch block shows an alert. It then builds a dashboard comparing SumPrice
        /// by branch and hour.
        /// </summary>
        private void GridviewOldSpeedInvoiceHourlySetup(DataTable OldSpeedInvoiceHourly)
        {
            try
            {
                // The layout file is applied only when present, and before the captions, so the
                // captions set below always win.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.Columns["BranchSerial"].Caption = "سریال شعبه";
                gridView1.Columns["BranchName"].Caption = "نام شعبه";
                gridView1.Columns["HourOfDay"].Caption = "ساعت";
                gridView1.Columns["InvoiceCount"].Caption = "تعداد فاکتور فروش";
                gridView1.Columns["SumPrice"].Caption = "جمع فروش";

                #region report
                var dashboard = new DevExpress.DashboardCommon.Dashboard();
                dashboard.Title.Text = "نمودار بایگانی فروش فوری ساعتی شعب";

                var dataSource = new DevExpress.DashboardCommon.DashboardObjectDataSource("Data Source 1");

                // The table is copied into a local that the loading handler captures, so the
                // dashboard reads it whenever the viewer asks for data.
                System.Data.DataTable loadedData = OldSpeedInvoiceHourly;
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = loadedData;
                });

                dashboard.DataSources.Add(dataSource);


                var pieItem = new PieDashboardItem();
                pieItem.DataSource = dashboard.DataSources[0];
                Dimension argDimention = new Dimension("BranchName");
                Measure valueMeasure = new Measure("SumPrice");
                pieItem.Arguments.Add(argDimention);
                // Adding HourOfDay as a series dimension gives one pie per hour, each split into
                // slices by BranchName.
                pieItem.SeriesDimensions.Add(new Dimension("HourOfDay"));
                pieItem.Values.Add(valueMeasure);

                #region comparison item
                var chartItem = new ChartDashboardItem();
                chartItem.DataSource = dashboard.DataSources[0];
                // The axes are the reverse of the pie's: hours run along the axis, and each branch
                // becomes its own series, generated from the single series template added below.
                chartItem.Arguments.Add(new Dimension("HourOfDay"));
                chartItem.SeriesDimensions.Add(new Dimension("BranchName"));
                chartItem.Panes.Add(new ChartPane());

                SimpleSeries series;
                // Uses the same combo index to series kind mapping as the non-hourly setup.
                // Unknown indexes fall back to Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        series = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        series = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        series = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        series = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        series = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        series = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        series = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        series = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        series = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        series = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        series = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        series = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        series = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        series = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        series = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        series = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        series = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }

                series.Value = new Measure("SumPrice");
                chartItem.Panes[0].Series.Add(series);
                #endregion


                dashboard.Items.AddRange(new DashboardItem[] { pieItem, chartItem });

                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
                #endregion
            }
            catch (Exception ex)
            {
                this.BeginInvoke(new Action(() =>
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", ex.Message);
                    this.alertControl_Message.Show(this, info);
                }));
            }
            finally
            {
                // Headers come back whether setup succeeded or failed, undoing the hiding done by
                // the hourly loader.
                gridView1.OptionsView.ShowColumnHeaders = true;
                OldSpeedInvoiceHourly = null;
            }
        }
        /// <summary>
        /// Builds the same filter as the hourly loader but fetches the day-of-week report itself,
        /// binds it and runs the daily setup. Both buttons are disabled for the duration and
        /// re-enabled in finally.
        /// </summary>
        async Task LoadReports_OldSpeedInvoiceDaily()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            gridControl1.DataSource = null;

            gridView1.Columns.Clear();
            gridView1.RefreshData();
            GC.Collect();
            gridControl1.UseEmbeddedNavigator = false;
            gridView1.OptionsView.ShowColumnHeaders = false;
            // Disabling both buttons before the await keeps a second load from starting while this
            // one is still running.
            simpleButton_RefreshList.Enabled = false;
            simpleButton_GetInformationFromBranches.Enabled = false;
            OverallProgress?.Invoke(0, 100);
            progressBarControl_Overall.Visible = true;

            string? branchList = mySelectedBranchList.Count > 0 ? string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial).ToList()) : null;
            string compareType = "All";
            DateTime? fromDate = DateTime.Now;
            DateTime? toDate = DateTime.Now;
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    compareType = "Equal";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                    toDate = null;
                    break;
                case 1:
                    compareType = "Less";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text);
                    toDate = null;
                    break;
                case 2:
                    compareType = "Greater";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text);
                    toDate = null;
                    break;
                case 3:
                    compareType = "Between";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                    toDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
                    break;
                case 4:
                    compareType = "All";
                    fromDate = null;
                    toDate = null;
                    break;
            }

            try
            {
                // The query runs against centralConn with the branch list, compare type and dates
                // computed above.
                DataTable OldSpeedInvoiceDaily = await m_BranchesDA.GetReportOldSpeedInvoiceSalesByDayOfWeekAndBranchAsync(centralConn, branchList, compareType, fromDate, toDate);
                gridControl1.DataSource = OldSpeedInvoiceDaily;
                // PopulateColumns recreates the columns that were cleared above, from the new
                // table, before the setup method looks them up by name.
                gridView1.PopulateColumns(gridControl1.DataSource);
                GridviewOldSpeedInvoiceDaillySetup(OldSpeedInvoiceDaily);
            }
            catch (Exception ex)
            {
                // Failures here are reported through a message box rather than the alert control
                // that the setup methods use.
                DevExpress.XtraEditors.XtraMessageBox.Show("خطا در دریافت اطلاعات : " + ex.Message);
            }
            finally
            {
                // Runs whether or not the fetch succeeded, so the loading panel, buttons and
                // progress bar never stay in their busy state.
                gridView1.HideLoadingPanel();
                simpleButton_RefreshList.Enabled = true;
                simpleButton_GetInformationFromBranches.Enabled = true;
                progressBarControl_Overall.Visible = false;
            }
        }
    }
}
