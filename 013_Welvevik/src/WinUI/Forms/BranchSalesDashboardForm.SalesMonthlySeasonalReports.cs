/*
 * Fills the branch sales dashboard form with monthly, seasonal and light invoice views, all
 * sharing gridControl1/gridView1, dashboardViewer1, the saved grid layout file and the branch
 * selection in mySelectedBranchList. The two setup methods run once the grid already holds a
 * DataTable: they restore the saved layout, hide the index and name helper columns, set captions,
 * and then build a new DevExpress dashboard with a pie and a chart item over one object data
 * source. That data source gets its table through the handler passed to SetDashboardDataLoading.
 * LoadReports_InvoiceFSeasonly resets the grid, turns the date radio choice into a compare type
 * with Gregorian dates, and awaits LoadDataSeasonalyAsync. LoadOldSpeedInvoicesAsync adds the
 * branch filter to myWhereStr, fetches paged or full data into the grid, and passes the result to
 * GridviewOldSpeedInvoiceSetup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;

using Welvevik.CentralSync.Sync;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        #region - Graph
        /// <summary>
        /// Expects the grid to already have the columns MonthIndex, MonthName, BranchSerial,
        /// BranchName, MonthIndex_MonthName, InvoiceCount and SumPrice. If any one is absent, the
        /// column access below fails, nothing after it runs, and the error is only shown as an
        /// alert.
        /// </summary>
        private void GridviewFMonthlySetup(System.Data.DataTable InvoiceHourly)
        {
            try
            {
                // The saved layout is restored first, so the hidden flags and captions set
                // afterwards override whatever the stored XML holds for these columns.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                
                // The raw month index and name are hidden, and can't be brought back from the
                // column chooser or filtered. The combined MonthIndex_MonthName column shows the
                // month instead.
                gridView1.Columns["MonthIndex"].Visible = false;
                gridView1.Columns["MonthIndex"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MonthIndex"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["MonthName"].Visible = false;
                gridView1.Columns["MonthName"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MonthName"].OptionsFilter.AllowFilter = false;

                // These Persian captions replace the field names as column headers; the keys must
                // match the DataTable column names exactly.
                gridView1.Columns["BranchSerial"].Caption = "سریال شعبه";
                gridView1.Columns["BranchName"].Caption = "نام شعبه";
                gridView1.Columns["MonthIndex_MonthName"].Caption = "ماه";
                gridView1.Columns["InvoiceCount"].Caption = "تعداد فاکتور فروش";
                gridView1.Columns["SumPrice"].Caption = "جمع فروش";

                // instantiate a new Dashboard
                var dashboard1 = new Dashboard();

                // set a Title for our dashboard
                dashboard1.Title.Text = "نمودار فروش رسمی و یا تایید شده ماهانه شعب";

                // create a binding to a specified Dashboard data source
                DashboardObjectDataSource dod1 = new DashboardObjectDataSource("Data Source 1");
                // The table is copied into a local so the lambda holds its own reference. The
                // finally block nulls the parameter, but the handler still serves this table
                // whenever the dashboard reloads.
                System.Data.DataTable loadedData = InvoiceHourly;
                SetDashboardDataLoading((s, ev) =>
                {
                    // The name checked here must equal the name given to the
                    // DashboardObjectDataSource above. If one is renamed without the other, the
                    // dashboard gets no data and its items stay empty.
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = loadedData;
                    }
                });

                // add the data source to Dashboard
                dashboard1.DataSources.Add(dod1);

                // create a Pie Dashboard Item
                PieDashboardItem pieDashboardItem1 = new PieDashboardItem();

                // bind the current pie item to the data source
                pieDashboardItem1.DataSource = dashboard1.DataSources[0];

                // create a new dimension by the "BranchName" data source field
                Dimension dim1 = new Dimension("BranchName");

                // create a new measure by the "SumPrice" data source field
                Measure m1 = new Measure("SumPrice");

                // specify that this dimension is a pie's argument
                pieDashboardItem1.Arguments.Add(dim1);

                // specify that this dimension is the pie's series
                pieDashboardItem1.SeriesDimensions.Add(new Dimension("MonthIndex_MonthName"));

                // specify that this measure is the pie's value
                pieDashboardItem1.Values.Add(m1);

                // create a ChartDashboardItem
                ChartDashboardItem chartDashboardItem1 = new ChartDashboardItem();

                // bind the item to a data source
                chartDashboardItem1.DataSource = dashboard1.DataSources[0];

                // create a new dimension by the "MonthIndex_MonthName" data source field
                var dim2 = new Dimension("MonthIndex_MonthName")
                {
                    SortOrder = DimensionSortOrder.Ascending,
                    SortByMeasure = null,
                    SortMode = DimensionSortMode.DisplayText,
                };

                // specify that this dimension is the chart's argument
                chartDashboardItem1.Arguments.Add(dim2);

                // create a new dimension by the "BranchName" data source field
                Dimension dim3 = new Dimension("BranchName");

                // specify that this dimension is the chart's series
                chartDashboardItem1.SeriesDimensions.Add(dim3);

                // add a pane for the current chart
                chartDashboardItem1.Panes.Add(new ChartPane());

                // This Bar series is only a starting value, because every branch of the switch
                // below replaces it.
                SimpleSeries simpleSeries = new SimpleSeries(SimpleSeriesType.Bar);

                // The combo index picks the chart type in this fixed order, so the combo items
                // must be listed in the same order. For example, index 11 gives StackedBar. No
                // selection (-1) or any index above 15 falls back to Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        simpleSeries = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }
                // Every series plots SumPrice against the month argument, one series per
                // BranchName, so with three branches and twelve months the chart has three series
                // of twelve points each.
                simpleSeries.Value = new Measure("SumPrice");
                chartDashboardItem1.Panes[0].Series.Add(simpleSeries);

                // add the current items to the Dashboard
                dashboard1.Items.AddRange(pieDashboardItem1, chartDashboardItem1);

                // assign this Dashboard to the dashboard viewer
                dashboardViewer1.Dashboard = dashboard1;

                // load dashboard
                dashboardViewer1.ReloadData();
            }
            catch (System.Exception ex)
            {
                // The alert is queued onto the form's UI thread with BeginInvoke, and the lambda
                // captures the exception so its message is still there when the alert is shown.
                BeginInvoke(new Action(() =>
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", ex.Message);
                    alertControl_Message.Show((Form)this, info);
                }));
            }
            finally
            {
                // Headers are hidden while a report loads. Turning them back on in finally
                // restores them even when the setup above threw part way through.
                gridView1.OptionsView.ShowColumnHeaders = true;

                // Assigning null to the parameter only clears this method's copy of the reference.
                // The caller and the captured loadedData still hold the table.
                InvoiceHourly = null;
            }   

        }

        /// <summary>
        /// Prepares the grid for the seasonal report, builds the filter arguments from the form
        /// controls, and hands them to LoadDataSeasonalyAsync. GridviewFSeasonlySetup later
        /// re-enables the column headers that are hidden here.
        /// </summary>
        private async Task LoadReports_InvoiceFSeasonly()
        {
            gridView1.ShowLoadingPanel();

            gridView1.ViewCaption = this.Text;
            // The old data source and columns are dropped before the new query, so columns from
            // the previous report don't carry over into the seasonal result. GC.Collect then
            // forces a collection so the old table's memory can be reclaimed.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridView1.RefreshData();
            System.GC.Collect();

            gridControl1.UseEmbeddedNavigator = false;
            // Headers stay hidden while the grid is empty; the setup method shows them again once
            // the columns exist.
            gridView1.OptionsView.ShowColumnHeaders = false;

            // Both buttons are disabled while a load is under way, so a second click can't start
            // an overlapping request from this form.
            simpleButton_RefreshList.Enabled = false;
            simpleButton_GetInformationFromBranches.Enabled = false;

            // The null-conditional call reports 0 out of 100 only when some handler is attached to
            // OverallProgress.
            OverallProgress?.Invoke(0, 100);
            progressBarControl_Overall.Visible = true;

            // A null branchList means no branch filter. Otherwise the serials are joined with
            // commas, so serials 3, 7 and 12 become "3,7,12".
            string branchList = null;
            if (mySelectedBranchList.Count > 0)
                branchList = string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial).ToList());
            
            // These defaults only survive when SelectedIndex is outside 0–4, such as -1. In that
            // case compareType is "All" while both dates stay at the current time instead of null.
            string compareType = "All";
            DateTime? fromDate = DateTime.Now;
            DateTime? toDate = DateTime.Now;
            switch (radioGroup_Date.SelectedIndex)
            {
                // The single-date modes (Equal, Less, Greater) convert one Shamsi date from its
                // own editor to Gregorian with ShamsiToMiladi and always pass a null toDate.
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
                    // Only Between uses both editors, with the first as the lower bound and the
                    // second as the upper.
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
            // The call is awaited, so any exception from LoadDataSeasonalyAsync comes back through
            // this method's task to whoever awaits it.
            await LoadDataSeasonalyAsync(branchList, compareType, fromDate, toDate);
        }
        
        /// <summary>
        /// The seasonal counterpart of the monthly setup. It needs the SeasonIndex, SeasonName and
        /// SeasonIndex_SeasonName columns in place of the month ones, and it fails into the catch
        /// block the same way if any expected column is missing.
        /// </summary>
        private void GridviewFSeasonlySetup(System.Data.DataTable invoiceSeasonly)
        {
            try
            {
                // As in the monthly view, the layout is restored before the column changes so that
                // those changes take priority over the saved XML.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // The separate season index and name are hidden and locked out of show/hide and
                // filtering, leaving the combined season column as the visible label.
                gridView1.Columns["SeasonIndex"].Visible = false;
                gridView1.Columns["SeasonIndex"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SeasonIndex"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["SeasonName"].Visible = false;
                gridView1.Columns["SeasonName"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SeasonName"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["BranchSerial"].Caption = "سریال شعبه";
                gridView1.Columns["BranchName"].Caption = "نام شعبه";
                gridView1.Columns["SeasonIndex_SeasonName"].Caption = "فصل";
                gridView1.Columns["InvoiceCount"].Caption = "تعداد فاکتور فروش";
                gridView1.Columns["SumPrice"].Caption = "جمع فروش";

                // instantiate a new Dashboard
                var dashboard1 = new Dashboard();

                // set a Title for our dashboard
                dashboard1.Title.Text = "نمودار فروش رسمی و یا تایید شده فصلی شعب";

                // create a binding to a specified Dashboard data source
                DashboardObjectDataSource dod1 = new DashboardObjectDataSource("Data Source 1");
                // The table is held in a local so the data-loading handler keeps it after the
                // parameter is nulled in finally.
                System.Data.DataTable loadedData = invoiceSeasonly;
                SetDashboardDataLoading((s, ev) =>
                {
                    // This must match the name passed to the DashboardObjectDataSource
                    // constructor, otherwise the handler never supplies the table.
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = loadedData;
                    }
                });

                // add the data source to Dashboard
                dashboard1.DataSources.Add(dod1);

                // create a Pie Dashboard Item
                PieDashboardItem pieDashboardItem1 = new PieDashboardItem();

                // bind the current pie item to the data source
                pieDashboardItem1.DataSource = dashboard1.DataSources[0];

                // create a new dimension by the "BranchName" data source field
                Dimension dim1 = new Dimension("BranchName");

                // create a new measure by the "SumPrice" data source field
                Measure m1 = new Measure("SumPrice");

                // specify that this dimension is a pie's argument
                pieDashboardItem1.Arguments.Add(dim1);

                // specify that this dimension is the pie's series
                pieDashboardItem1.SeriesDimensions.Add(new Dimension("SeasonIndex_SeasonName"));

                // specify that this measure is the pie's value
                pieDashboardItem1.Values.Add(m1);

                // create a ChartDashboardItem
                ChartDashboardItem chartDashboardItem1 = new ChartDashboardItem();

                // bind the item to a data source
                chartDashboardItem1.DataSource = dashboard1.DataSources[0];

                // create a new dimension by the "SeasonIndex_SeasonName" data source field
                var dim2 = new Dimension("SeasonIndex_SeasonName")
                {
                    SortOrder = DimensionSortOrder.Ascending,
                    SortByMeasure = null,
                    SortMode = DimensionSortMode.DisplayText,
                };

                // specify that this dimension is the chart's argument
                chartDashboardItem1.Arguments.Add(dim2);

                // create a new dimension by the "BranchName" data source field
                Dimension dim3 = new Dimension("BranchName");

                // specify that this dimension is the chart's series
                chartDashboardItem1.SeriesDimensions.Add(dim3);

                // add a pane for the current chart
                chartDashboardItem1.Panes.Add(new ChartPane());

                SimpleSeries simpleSeries = new SimpleSeries(SimpleSeriesType.Bar);

                // Uses the same index-to-type order as the monthly chart, with Bar as the
                // fallback. For example, index 0 gives Area and index 15 gives StepLine.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;
                    default:
                        simpleSeries = new SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }
                simpleSeries.Value = new Measure("SumPrice");
                chartDashboardItem1.Panes[0].Series.Add(simpleSeries);

                // add the current items to the Dashboard
                dashboard1.Items.AddRange(pieDashboardItem1, chartDashboardItem1);

                // assign this Dashboard to the dashboard viewer
                dashboardViewer1.Dashboard = dashboard1;

                // load dashboard
                dashboardViewer1.ReloadData();
            }
            catch (System.Exception ex)
            {
                // The failure is shown asynchronously on the UI thread with the exception message;
                // it is not rethrown, so callers see this method finish normally.
                BeginInvoke(new Action(() =>
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", ex.Message);
                    alertControl_Message.Show((Form)this, info);
                }));
            }
            finally
            {
                // Column headers are re-enabled on both the success and the failure path.
                gridView1.OptionsView.ShowColumnHeaders = true;

                // Only clears the local parameter; the table stays referenced by the grid and by
                // the captured loadedData.
                invoiceSeasonly = null;
            }

        }

        #endregion

        #region - Light
        /// <summary>
        /// Loads the light invoice view, either one page or the whole result, using the chosen
        /// columns and the shared where clause. There is no catch here, so a failure propagates to
        /// the caller after finally hides the loading panel.
        /// </summary>
        private async Task LoadOldSpeedInvoicesAsync(bool usePaging, List<string> columnsSelected)
        {
            // Starts as an empty table, so if the fetch throws, finally still sees a non-null dt
            // and runs the column setup on this empty table. Setup is skipped only when the
            // service returns null.
            DataTable dt = new DataTable();
            try
            {
                gridView1.ShowLoadingPanel();
                gridView1.ViewCaption = this.Text;

                // The grid is cleared of data and columns first, because PopulateColumns below
                // rebuilds them from whatever schema the new table has.
                gridControl1.DataSource = null;
                gridView1.Columns.Clear();
                gridView1.RefreshData();
                System.GC.Collect();
                gridView1.OptionsView.ShowColumnHeaders = false;
                gridView1.OptionsBehavior.Editable = false;


                // The branch clause is appended to the myWhereStr field itself, so the field still
                // carries it after this call. For example, serials 3 and 7 add " AND BranchSerial
                // IN (3,7)".
                if (mySelectedBranchList.Count > 0)
                    myWhereStr = myWhereStr + " AND BranchSerial IN (" + string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial)) + ")";
                // In paging mode the embedded navigator is shown, and one page is requested using
                // _currentPage and pageSizeOfBranchSaleInPagedGrid. Otherwise the full view is
                // loaded with no navigator.
                if (usePaging)
                {
                    gridControl1.UseEmbeddedNavigator = true;
                    dt = await _dataService.GetOldSpeedInvoicesPagedAsync(_currentPage, pageSizeOfBranchSaleInPagedGrid, columnsSelected, myWhereStr);
                }
                else
                {
                    gridControl1.UseEmbeddedNavigator = false;
                    dt = await _dataService.GetOldSpeedInvoicesViewAsync(columnsSelected, myWhereStr);
                }


                // ForceInitialize makes the grid set up its view for the new source before
                // PopulateColumns creates one grid column per DataTable column.
                gridControl1.DataSource = dt;
                gridControl1.ForceInitialize();
                gridView1.PopulateColumns(gridControl1.DataSource);
            }
            finally
            {
                // The loading panel is hidden whether the load succeeded or threw.
                gridView1.HideLoadingPanel();

                // Column setup also runs on the failure path as long as dt isn't null, receiving
                // the same paging flag and column list as the fetch.
                if (dt != null)
                {
                    GridviewOldSpeedInvoiceSetup(dt, usePaging, columnsSelected);
                }
            }
        }

        #endregion

    }
}
