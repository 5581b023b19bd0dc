/*
 * Builds archived speed-sale reports per branch as a grid and a DevExpress dashboard. The two
 * async loaders first read the branch selection and date-filter controls on the UI thread. They
 * then fetch a DataTable on a worker thread and marshal back through BeginInvoke to bind it and
 * run the matching setup method. Each setup method relies on PopulateColumns having already
 * created columns named after the table's columns. It then builds a new dashboard whose pie and
 * chart items share one object data source. That data source is fed by a single DataLoading
 * handler, which SetDashboardDataLoading keeps as the only one subscribed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using System.IO;
using DevExpress.DashboardCommon;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : Welvevik.WinUI.Forms.MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Handler currently attached to dashboardViewer1.DataLoading, kept so the next report
        /// build can detach it before attaching its own.
        /// </summary>
        private DataLoadingEventHandler m_DashboardDataLoadingHandler;

        /// <summary>
        /// Replaces the viewer's DataLoading handler by unsubscribing the stored one, if any, and
        /// then subscribing the new one. Without the removal, every rebuild would add another
        /// handler that assigns its own table to the same data source name. Each of those handlers
        /// would also keep its table referenced.
        /// </summary>
        private void SetDashboardDataLoading(DataLoadingEventHandler handler)
        {
            if (m_DashboardDataLoadingHandler != null)
                dashboardViewer1.DataLoading -= m_DashboardDataLoadingHandler;
            m_DashboardDataLoadingHandler = handler;
            dashboardViewer1.DataLoading += handler;
        }

        /// <summary>
        /// Expects gridView1 to hold columns populated from a table with DayIndex, DayName,
        /// BranchSerial, BranchName, DayIndex_DayName, InvoiceCount and SumPrice. An exception
        /// while configuring them or the dashboard ends in the catch and is shown as an alert
        /// instead of propagating.
        /// </summary>
        private void GridviewOldSpeedInvoiceDaillySetup(DataTable InvoiceHourly)
        {
            try
            {
                // The saved layout is restored before the settings below, so the visibility and
                // captions set here win over whatever the XML holds.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // DayIndex is hidden and also blocked from the column chooser and the filter, so
                // the user cannot bring it back.
                gridView1.Columns["DayIndex"].Visible = false;
                gridView1.Columns["DayIndex"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DayIndex"].OptionsFilter.AllowFilter = false;

                // DayName is locked away the same way, leaving the combined DayIndex_DayName
                // column as the only visible day column.
                gridView1.Columns["DayName"].Visible = false;
                gridView1.Columns["DayName"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DayName"].OptionsFilter.AllowFilter = false;

                // The captions are Persian UI text for the remaining visible columns.
                gridView1.Columns["BranchSerial"].Caption = "سریال شعبه";
                gridView1.Columns["BranchName"].Caption = "نام شعبه";
                gridView1.Columns["DayIndex_DayName"].Caption = "روز";
                gridView1.Columns["InvoiceCount"].Caption = "تعداد فاکتور فروش";
                gridView1.Columns["SumPrice"].Caption = "جمع فروش";



                // A fresh dashboard is built on every call and replaces whatever the viewer held,
                // so no items from an earlier report survive.
                Dashboard dashboard = new Dashboard();
                dashboard.Title.Text = "نمودار بایگانی فروش فوری روزانه شعب";


                // Create a data source.
                DashboardObjectDataSource objectDashboardDataSource = new DashboardObjectDataSource("Data Source 1");
                // The table is captured in the lambda, so the handler keeps serving it even after
                // the parameter is cleared in the finally block.
                System.Data.DataTable loadedData = InvoiceHourly;
                SetDashboardDataLoading((s, ev) => {
                    // Answers only for the name given to the object data source above, so the two
                    // strings must stay identical.
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = loadedData;
                    }
                });
                // This is the dashboard's only data source, so index 0 below refers to it.
                dashboard.DataSources.Add(objectDashboardDataSource);


                // Create a pie dashboard item.
                PieDashboardItem pieDashboardItem = new PieDashboardItem();
                pieDashboardItem.DataSource = dashboard.DataSources[0];
                // Specify arguments.
                Dimension argumentDimension = new Dimension("BranchName");
                // Branches form the pie's arguments and the day label is a series dimension, so
                // the viewer draws a pie per day label with one slice per branch sized by the
                // summed SumPrice.
                pieDashboardItem.Arguments.Add(argumentDimension);

                // Specify series dimensions.
                pieDashboardItem.SeriesDimensions.Add(new Dimension("DayIndex_DayName"));
                // Specify the main parameter.
                Measure totalPriceMeasure = new Measure("SumPrice");
                pieDashboardItem.Values.Add(totalPriceMeasure);



                // Create a chart dashboard item.
                ChartDashboardItem chartDashboardItem = new ChartDashboardItem();
                chartDashboardItem.DataSource = dashboard.DataSources[0];

                // Specify arguments.
                Dimension byDimensionDay = new Dimension("DayIndex_DayName");
                // Days are ordered by their displayed text rather than by a measure, so ordering
                // is textual; for example, a label starting with "10" comes before one starting
                // with "2".
                byDimensionDay.SortMode = DimensionSortMode.DisplayText;
                byDimensionDay.SortOrder = DimensionSortOrder.Ascending;
                // Clearing SortByMeasure keeps any measure-based ordering from overriding the
                // display-text sort set above.
                byDimensionDay.SortByMeasure = null;
                // In the chart, days run along the axis and each branch becomes its own series
                // through the series dimension that follows.
                chartDashboardItem.Arguments.Add(byDimensionDay);

                // Specify series dimensions.
                chartDashboardItem.SeriesDimensions.Add(new Dimension("BranchName"));
                // A single pane is added, and the series below is placed into Panes[0].
                chartDashboardItem.Panes.Add(new ChartPane());

                // Customize the series.
                SimpleSeries line;
                // Maps combo indexes 0 to 15 onto series types. Any other index, including -1 when
                // nothing is selected, falls back to Bar, which index 1 also yields.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        line = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        line = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        line = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        line = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        line = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        line = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        line = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        line = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        line = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        line = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        line = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        line = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        line = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        line = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        line = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        line = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        line = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }
                // The chart series sums the same SumPrice column as the pie, through its own
                // Measure object built from the pie measure's data member.
                line.Value = new Measure(totalPriceMeasure.DataMember);
                chartDashboardItem.Panes[0].Series.Add(line);




                // Add dashboard items to the dashboard.
                dashboard.Items.AddRange(new DashboardItem[] {pieDashboardItem,chartDashboardItem});




                // Load the dashboard into the viewer.
                dashboardViewer1.Dashboard = dashboard;
                // ReloadData makes the viewer raise DataLoading, which the handler registered
                // above answers with loadedData.
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex1)
            {
                // The alert is posted through BeginInvoke, so it appears after the current UI work
                // has finished.
                BeginInvoke(new Action(() =>
                {
                    AlertInfo info = new AlertInfo("خطا", ex1.Message);
                    alertControl_Message.Show(this, info);
                }));
                // The finally block still runs after this return.
                return;
            }
            finally
            {
                // Column headers come back on whether the setup succeeded or failed; the loader
                // hid them while loading.
                gridView1.OptionsView.ShowColumnHeaders = true;
                // Setting the parameter to null only clears this method's local reference; the
                // grid's DataSource and the captured loadedData still hold the table.
                InvoiceHourly = null;
            }
        }

        /// <summary>
        /// Monthly archived speed-sale report. The part before Task.Run touches controls directly,
        /// so it must start on the UI thread. The worker only reads fields and posts all control
        /// updates back through BeginInvoke.
        /// </summary>
        private async Task LoadReports_OldSpeedInvoiceMonthly()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // Dropping the old source and columns first means PopulateColumns later builds columns
            // from the new table alone.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridView1.RefreshData();
            // Forces a full garbage collection after the previous table and columns have been
            // released from the grid.
            GC.Collect();
            gridControl1.UseEmbeddedNavigator = false;

            // Headers stay hidden while the grid is empty; the worker's finally block and the
            // setup method turn them back on.
            gridView1.OptionsView.ShowColumnHeaders = false;

            // Both buttons are disabled until the worker's finally block re-enables them, which
            // blocks a second load from overlapping this one.
            simpleButton_RefreshList.Enabled = false;
            simpleButton_GetInformationFromBranches.Enabled = false;
            // Reports 0 of 100 to any subscriber of OverallProgress before the fetch begins.
            OverallProgress?.Invoke(0, 100);
            progressBarControl_Overall.Visible = true;

            // Branch serials are joined with commas, so serials 3 and 7 give "3,7". An empty
            // selection passes null rather than an empty string.
            string branchList = mySelectedBranchList.Count > 0 ? string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial).ToList()) : null;

            // Defaults are "All" with both dates set to now. Indexes 0 to 4 overwrite them, while
            // any other index, such as -1, keeps "All" with both dates at the current time.
            string compareType = "All";
            DateTime? fromDate = DateTime.Now;
            DateTime? toDate = DateTime.Now;
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0: //mosavi
                    compareType = "Equal";
                    // The date editor's text is converted by ShamsiToMiladi. The result becomes
                    // the single bound, and toDate is null for single-date comparisons.
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                    toDate = null;
                    break;
                case 1: //kamtar
                    compareType = "Less";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text);
                    toDate = null;
                    break;
                case 2: //Bishtar
                    compareType = "Greater";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text);
                    toDate = null;
                    break;
                case 3: //Mabayn
                    // Between is the only case that sends both bounds; their order is not checked
                    // here.
                    compareType = "Between";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                    toDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
                    break;
                case 4: //All
                    compareType = "All";
                    // All sends no dates at all.
                    fromDate = null;
                    toDate = null;
                    break;
            }

            // The fetch runs on a thread-pool thread. Blocking on the async data call there with
            // GetAwaiter().GetResult() rethrows its original exception rather than an
            // AggregateException, so the catch below sees it directly.
            await Task.Run(() =>
            {
                try
                {
                    int BranchCount = 1;
                    if (mySelectedBranchList.Count > 0)
                        BranchCount = mySelectedBranchList.Count;

                    DataTable oldSpeedInvoiceMonthly = m_BranchesDA.GetReportOldSpeedInvoiceSalesByMonthAndBranchAsync(centralConn, branchList
                                        , compareType
                                        , fromDate
                                        , toDate).GetAwaiter().GetResult();

                    // Binding and setup are queued on the UI thread before the finally block
                    // queues its own action. BeginInvoke runs them in posting order, so the setup
                    // finishes before the buttons are re-enabled.
                    BeginInvoke(new Action(() =>
                    {
                        gridControl1.DataSource = oldSpeedInvoiceMonthly;
                        // PopulateColumns creates one grid column per table column, which the
                        // setup method then looks up by name.
                        gridView1.PopulateColumns(gridControl1.DataSource);
                        GridviewOldSpeedInvoiceMonthlySetup(oldSpeedInvoiceMonthly);
                    }));

                }
                catch (Exception ex)
                {
                    // On failure the message and the log entry are written on the UI thread, and
                    // the grid stays empty with its columns cleared.
                    BeginInvoke(new Action(() =>
                    {
                        NumLblMessage("خطا در دریافت لیست فاکتورهای فروش فوری ماهانه به تفکیک ماهها");
                        Log.Error(true, "Error", ex);
                    }));
                }
                finally
                {
                    // Runs after success or failure. It restores the buttons, removes the loading
                    // panel, shows the headers again and hides the progress bar.
                    BeginInvoke(new Action(() =>
                    {
                        simpleButton_RefreshList.Enabled = true;
                        simpleButton_GetInformationFromBranches.Enabled = true;
                        gridView1.HideLoadingPanel();
                        gridView1.OptionsView.ShowColumnHeaders = true;
                        progressBarControl_Overall.Visible = false;
                    }));
                }
            });
        }

        /// <summary>
        /// Monthly counterpart of the daily setup. It expects MonthIndex, MonthName, BranchSerial,
        /// BranchName, MonthIndex_MonthName, InvoiceCount and SumPrice columns and handles errors
        /// and cleanup the same way.
        /// </summary>
        private void GridviewOldSpeedInvoiceMonthlySetup(DataTable oldSpeedInvoiceMonthly)
        {
            try
            {
                // Restoring the layout first lets the hiding and captions below take precedence
                // over the saved XML.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // MonthIndex and MonthName are hidden and locked out of the column chooser and the
                // filter, leaving MonthIndex_MonthName as the visible month column.
                gridView1.Columns["MonthIndex"].Visible = false;
                gridView1.Columns["MonthIndex"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MonthIndex"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["MonthName"].Visible = false;
                gridView1.Columns["MonthName"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MonthName"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["BranchSerial"].Caption = "سریال شعبه";
                gridView1.Columns["BranchName"].Caption = "نام شعبه";
                gridView1.Columns["MonthIndex_MonthName"].Caption = "ماه";
                gridView1.Columns["InvoiceCount"].Caption = "تعداد فاکتور فروش";
                gridView1.Columns["SumPrice"].Caption = "جمع فروش";



                Dashboard dashboard = new Dashboard();
                dashboard.Title.Text = "نمودار بایگانی فروش فوری ماهانه شعب";


                // Create a data source.
                DashboardObjectDataSource objectDashboardDataSource = new DashboardObjectDataSource("Data Source 1");
                System.Data.DataTable loadedData = oldSpeedInvoiceMonthly;
                SetDashboardDataLoading((s, ev) => {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = loadedData;
                    }
                });
                dashboard.DataSources.Add(objectDashboardDataSource);


                // Create a pie dashboard item.
                PieDashboardItem pieDashboardItem = new PieDashboardItem();
                pieDashboardItem.DataSource = dashboard.DataSources[0];
                // Specify arguments.
                Dimension argumentDimension = new Dimension("MonthIndex_MonthName");
                // The month label serves both as the pie's argument and as its series dimension,
                // so each month's pie holds only that month's slice.
                pieDashboardItem.Arguments.Add(argumentDimension);

                // Specify series dimensions.
                pieDashboardItem.SeriesDimensions.Add(new Dimension("MonthIndex_MonthName"));
                // Specify the main parameter.
                Measure totalPriceMeasure = new Measure("SumPrice");
                pieDashboardItem.Values.Add(totalPriceMeasure);



                // Create a chart dashboard item.
                ChartDashboardItem chartDashboardItem = new ChartDashboardItem();
                chartDashboardItem.DataSource = dashboard.DataSources[0];

                // Specify arguments.
                Dimension byDimensionDay = new Dimension("MonthIndex_MonthName");
                // Months are ordered by their display text, so the order follows the characters of
                // each MonthIndex_MonthName value.
                byDimensionDay.SortMode = DimensionSortMode.DisplayText;
                byDimensionDay.SortOrder = DimensionSortOrder.Ascending;
                byDimensionDay.SortByMeasure = null;
                chartDashboardItem.Arguments.Add(byDimensionDay);

                // No series dimension is set on this chart, so a single series sums SumPrice over
                // all selected branches for each month.
                chartDashboardItem.Panes.Add(new ChartPane());

                // Customize the series.
                SimpleSeries line;
                // Same mapping as in the daily setup: indexes 0 to 15 choose the type, and
                // anything else becomes Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        line = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        line = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        line = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        line = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        line = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        line = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        line = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        line = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        line = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        line = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        line = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        line = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        line = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        line = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        line = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        line = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        line = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }
                line.Value = new Measure(totalPriceMeasure.DataMember);
                chartDashboardItem.Panes[0].Series.Add(line);




                // Add dashboard items to the dashboard.
                dashboard.Items.AddRange(new DashboardItem[] { pieDashboardItem, chartDashboardItem });




                // Load the dashboard into the viewer.
                dashboardViewer1.Dashboard = dashboard;
                // Reloading raises DataLoading, which the handler registered above answers with
                // the monthly table.
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex1)
            {
                // Setup errors are shown as an alert posted to the UI thread, and the return still
                // lets the finally block run.
                BeginInvoke(new Action(() =>
                {
                    AlertInfo info = new AlertInfo("خطا", ex1.Message);
                    alertControl_Message.Show(this, info);
                }));
                return;
            }
            finally
            {
                gridView1.OptionsView.ShowColumnHeaders = true;
                // Only the local parameter is cleared; the grid and the dashboard handler still
                // reference the table.
                oldSpeedInvoiceMonthly = null;
            }
        }

        /// <summary>
        /// Seasonal version of the monthly loader. It uses the same control preparation, filter
        /// mapping and threading. Only the data call, the setup method it invokes and its error
        /// text differ.
        /// </summary>
        private async Task LoadReports_OldSpeedInvoiceSeasonly()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridView1.RefreshData();
            GC.Collect();
            gridControl1.UseEmbeddedNavigator = false;

            gridView1.OptionsView.ShowColumnHeaders = false;

            simpleButton_RefreshList.Enabled = false;
            simpleButton_GetInformationFromBranches.Enabled = false;
            OverallProgress?.Invoke(0, 100);
            progressBarControl_Overall.Visible = true;

            // The same comma-joined serial list as the monthly loader, or null when no branch is
            // selected.
            string branchList = mySelectedBranchList.Count > 0 ? string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial).ToList()) : null;

            string compareType = "All";
            DateTime? fromDate = DateTime.Now;
            DateTime? toDate = DateTime.Now;
            // The same index-to-comparison mapping as the monthly loader, with "All" and
            // current-time dates kept for any unmatched index.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0: //mosavi
                    compareType = "Equal";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                    toDate = null;
                    break;
                case 1: //kamtar
                    compareType = "Less";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text);
                    toDate = null;
                    break;
                case 2: //Bishtar
                    compareType = "Greater";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text);
                    toDate = null;
                    break;
                case 3: //Mabayn
                    compareType = "Between";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                    toDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
                    break;
                case 4: //All
                    compareType = "All";
                    fromDate = null;
                    toDate = null;
                    break;
            }

            // The data call is blocked on from the worker thread, so its own exception reaches the
            // catch below unwrapped.
            await Task.Run(() =>
            {
                try
                {
                    int BranchCount = 1;
                    if (mySelectedBranchList.Count > 0)
                        BranchCount = mySelectedBranchList.Count;

                    DataTable oldSpeedInvoiceSeasonly = m_BranchesDA.GetReportOldSpeedInvoiceSalesBySeasonAndBranchAsync(centralConn, branchList
                                        , compareType
                                        , fromDate
                                        , toDate).GetAwaiter().GetResult();

                    // Binds the seasonal table, builds its columns and runs its setup on the UI
                    // thread. This is queued ahead of the finally block's re-enable action.
                    BeginInvoke(new Action(() =>
                    {
                        gridControl1.DataSource = oldSpeedInvoiceSeasonly;
                        gridView1.PopulateColumns(gridControl1.DataSource);
                        GridviewOldSpeedInvoiceSeasonlySetup(oldSpeedInvoiceSeasonly);
                    }));

                }
                catch (Exception ex)
                {
                    // Failures are logged and reported on the UI thread, leaving the grid empty.
                    BeginInvoke(new Action(() =>
                    {
                        NumLblMessage("خطا در دریافت لیست فاکتورهای فروش فوری فصلی به تفکیک ماهها");
                        Log.Error(true, "Error", ex);
                    }));
                }
                finally
                {
                    // Restores the buttons, the loading panel, the headers and the progress bar
                    // whatever the outcome.
                    BeginInvoke(new Action(() =>
                    {
                        simpleButton_RefreshList.Enabled = true;
                        simpleButton_GetInformationFromBranches.Enabled = true;
                        gridView1.HideLoadingPanel();
                        gridView1.OptionsView.ShowColumnHeaders = true;
                        progressBarControl_Overall.Visible = false;
                    }));
                }
            });
        }
    }
}
