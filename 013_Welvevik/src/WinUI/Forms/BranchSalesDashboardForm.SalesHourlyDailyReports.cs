/*
 * Builds the branch sales dashboard's hourly, daily and monthly sales reports. Each LoadReports_
 * method resets the grid, hides its column headers, disables the two buttons and shows the
 * progress bar. It then turns the selected branches and the date radio group into a branch list, a
 * compare type and up to two dates, and awaits the loader for its period. The two Gridview...Setup
 * methods take a filled DataTable, set grid captions, and build a dashboard holding a pie and a
 * chart. The viewer gets that table through a handler passed to SetDashboardDataLoading. Each
 * setup method shows the column headers again in its finally block, whether or not it fails.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;

using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;

using System.IO;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.DashboardCommon.Native;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Loads hourly sales per branch for the selected branches and date condition, then builds
        /// the grid captions and the pie and chart views. The buttons are disabled here, and the
        /// progress bar is shown, before LoadDataAsync reads the central database.
        /// </summary>
        private async Task LoadReports_InvoiceFHourly()
        {
            // The loading panel is the first step, so it is already visible while the old data is
            // cleared and the new data is loaded.
            gridView1.ShowLoadingPanel();

            gridView1.ViewCaption = this.Text;
            // Unbinds the previous table and drops its columns, so no column from an earlier
            // report stays in the view; GC.Collect runs only after the grid no longer refers to
            // that table.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridView1.RefreshData();
            GC.Collect();

            // Headers stay hidden until a setup method's finally block sets ShowColumnHeaders back
            // to true; the two buttons are disabled here and nothing in this method enables them
            // again.
            gridControl1.UseEmbeddedNavigator = false;
            gridView1.OptionsView.ShowColumnHeaders = false;
            simpleButton_RefreshList.Enabled = false;
            simpleButton_GetInformationFromBranches.Enabled = false;

            // OverallProgress is a delegate field, so the ?. call is skipped when nothing is
            // assigned; it is given 0 and 100 before the bar becomes visible.
            OverallProgress?.Invoke(0, 100);
            progressBarControl_Overall.Visible = true;

            // Selected branch serials are comma-joined, so three branches give "1,2,5". With none
            // selected the value is null, and every branch is read.
            string branchList = mySelectedBranchList.Count > 0 ? String.Join(",", mySelectedBranchList.Select(b => b.BranchSerial).ToList()) : null;
            // All is only a starting value; every case below, except default, sets compareType
            // again.
            string compareType = "All";
            // Every case below overwrites these values except default. When no radio item is
            // selected (index -1), the report is read as "All" with both dates set to now.
            DateTime? fromDate = DateTime.Now;
            DateTime? toDate = DateTime.Now;

            // The selected radio index picks both the compare type and which date editors are
            // read; each editor's text is passed through m_CommonDA.ShamsiToMiladi before it
            // reaches the loader.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    // Equal, Less and Greater each use a single date, so toDate is set to null and
                    // the loader receives one bound only.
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
                    // Between is the only case that reads two editors, the first into fromDate and
                    // the second into toDate.
                    compareType = "Between";
                    fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                    toDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
                    break;
                case 4:
                    // Index 4 asks for all dates explicitly with both dates null, unlike default,
                    // which also sends All but keeps both dates at now.
                    compareType = "All";
                    fromDate = null;
                    toDate = null;
                    break;

                default:
                    break;
            }

            // Awaiting keeps the UI thread free while LoadDataAsync runs, and the task returned to
            // the caller completes only after that load finishes.
            await LoadDataAsync(branchList, compareType, fromDate, toDate);
        }

        /// <summary>
        /// Sets captions on the hourly grid columns and builds a pie and a chart over
        /// InvoiceHourly. The grid must already hold the columns BranchSerial, BranchName,
        /// HourOfDay, InvoiceCount and SumPrice. An exception anywhere inside the try ends the
        /// setup and shows an alert instead of reaching the caller.
        /// </summary>
        private void GridviewFHourlySetup(DataTable InvoiceHourly)
        {
            try
            {
                // The saved layout is restored first, so the captions set below override any
                // captions it stores; when the file is absent the grid keeps its current layout.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // Columns are looked up by field name, so these strings must match the table's
                // column names exactly.
                DevExpress.XtraGrid.Columns.GridColumn BranchSerial = gridView1.Columns["BranchSerial"];
                BranchSerial.Caption = "سریال شعبه";
                DevExpress.XtraGrid.Columns.GridColumn BranchName = gridView1.Columns["BranchName"];
                BranchName.Caption = "نام شعبه";
                DevExpress.XtraGrid.Columns.GridColumn HourOfDay = gridView1.Columns["HourOfDay"];
                HourOfDay.Caption = "ساعت";
                DevExpress.XtraGrid.Columns.GridColumn InvoiceCount = gridView1.Columns["InvoiceCount"];
                InvoiceCount.Caption = "تعداد فاکتور فروش";
                DevExpress.XtraGrid.Columns.GridColumn SumPrice = gridView1.Columns["SumPrice"];
                SumPrice.Caption = "جمع فروش";

                #region Dashboard
                Dashboard dashboard = new Dashboard();
                dashboard.Title.Text = "نمودار فروش رسمی و یا تایید شده ساعتی شعب";

                // Create a data source.
                DashboardObjectDataSource objDataSource = new DashboardObjectDataSource("Data Source 1");
                // The lambda captures this local, so the table stays reachable for the handler
                // even after the finally block sets the InvoiceHourly parameter to null.
                System.Data.DataTable loadedData = InvoiceHourly;
                // The handler answers a data request for Data Source 1 with the captured table; a
                // request for any other name gets nothing from it.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = loadedData;
                    }
                });

                // Add this data source to the dashboard.
                dashboard.DataSources.Add(objDataSource);

                PieDashboardItem pieDashboardItem1 = new PieDashboardItem();
                // Bind this pie item to the created data source.
                pieDashboardItem1.DataSource = dashboard.DataSources[0];

                // Specify a data member.
                Dimension dimension_BranchName = new Dimension("BranchName");
                Measure measure_growth = new Measure("SumPrice");
                
                // Branch is the pie argument and hour is the series dimension, so each hour gets
                // its own pie split into branch slices. With 3 branches and 12 hours, that gives
                // 12 pies of up to 3 slices, each slice sized by SumPrice.
                pieDashboardItem1.Arguments.Add(dimension_BranchName);
                pieDashboardItem1.SeriesDimensions.Add(new Dimension("HourOfDay"));
                pieDashboardItem1.Values.Add(measure_growth);

                // The chart puts hours along the argument axis with one series per branch; the
                // pane is added before the series because the series is placed in Panes[0].
                ChartDashboardItem chartDashboardItem = new ChartDashboardItem();
                chartDashboardItem.DataSource = dashboard.DataSources[0];
                chartDashboardItem.Arguments.Add(new Dimension("HourOfDay"));
                chartDashboardItem.SeriesDimensions.Add(new Dimension("BranchName"));
                chartDashboardItem.Panes.Add(new ChartPane());
                SimpleSeries simpleSeries;
                // Combo indexes 0 to 15 map in order to series types, so the combo's item order
                // must match this list; any other index, including -1 when nothing is selected,
                // falls back to Bar, the same type as index 1.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0: simpleSeries = new SimpleSeries(SimpleSeriesType.Area); break;
                    case 1: simpleSeries = new SimpleSeries(SimpleSeriesType.Bar); break;
                    case 2: simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedArea); break;
                    case 3: simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedBar); break;
                    case 4: simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedLine); break;
                    case 5: simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea); break;
                    case 6: simpleSeries = new SimpleSeries(SimpleSeriesType.Line); break;
                    case 7: simpleSeries = new SimpleSeries(SimpleSeriesType.Point); break;
                    case 8: simpleSeries = new SimpleSeries(SimpleSeriesType.Spline); break;
                    case 9: simpleSeries = new SimpleSeries(SimpleSeriesType.SplineArea); break;
                    case 10: simpleSeries = new SimpleSeries(SimpleSeriesType.StackedArea); break;
                    case 11: simpleSeries = new SimpleSeries(SimpleSeriesType.StackedBar); break;
                    case 12: simpleSeries = new SimpleSeries(SimpleSeriesType.StackedLine); break;
                    case 13: simpleSeries = new SimpleSeries(SimpleSeriesType.StackedSplineArea); break;
                    case 14: simpleSeries = new SimpleSeries(SimpleSeriesType.StepArea); break;
                    case 15: simpleSeries = new SimpleSeries(SimpleSeriesType.StepLine); break;
                    default: simpleSeries = new SimpleSeries(SimpleSeriesType.Bar); break;
                }

                // The series measures SumPrice, the same field the pie uses, so both items show
                // the same totals split in different ways.
                simpleSeries.Value = new Measure("SumPrice");
                chartDashboardItem.Panes[0].Series.Add(simpleSeries);

                // Both items are added before the dashboard is assigned to the viewer, and
                // ReloadData runs after that assignment so the viewer requests data for the new
                // dashboard.
                dashboard.Items.AddRange(pieDashboardItem1, chartDashboardItem);
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
                #endregion
            }
            catch (Exception ex)
            {
                // BeginInvoke queues the alert on the form's thread and returns at once, so the
                // finally block runs before the alert appears; the alert shows only the exception
                // message.
                BeginInvoke(new Action(() =>
                {
                    AlertInfo _info = new AlertInfo("خطا", ex.Message);
                    alertControl_Message.Show(this, _info);
                }));
            }
            finally
            {
                // Runs on success and on failure alike, undoing the header hiding done by the
                // loaders; nulling the parameter clears only this method's own reference, not the
                // one the lambda captured.
                gridView1.OptionsView.ShowColumnHeaders = true;
                InvoiceHourly = null;
            }
        }

        /// <summary>
        /// This is the daily version of the hourly loader. It has the same filter handling, and
        /// differs only in the loader it calls.
        /// </summary>
        private async Task LoadReports_InvoiceFDaily()
        {
            gridView1.ShowLoadingPanel();

            gridView1.ViewCaption = this.Text;
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridView1.RefreshData();
            // As in the hourly loader, collection runs only after the grid has released the
            // previous table and its columns.
            GC.Collect();

            gridControl1.UseEmbeddedNavigator = false;
            gridView1.OptionsView.ShowColumnHeaders = false;
            simpleButton_RefreshList.Enabled = false;
            simpleButton_GetInformationFromBranches.Enabled = false;

            OverallProgress?.Invoke(0, 100);
            progressBarControl_Overall.Visible = true;

            string branchList = mySelectedBranchList.Count > 0 ? String.Join(",", mySelectedBranchList.Select(b => b.BranchSerial).ToList()) : null;
            string compareType = "All";
            // Starting at now means that when no radio item is selected, the default case sends
            // All with both dates set to now, as the hourly loader does.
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

                default:
                    break;
            }

            // LoadDataDaillyAsync receives the same four arguments that the hourly loader passes
            // to LoadDataAsync.
            await LoadDataDaillyAsync(branchList, compareType, fromDate, toDate);
        }

        /// <summary>
        /// Daily counterpart of the hourly setup. Its parameter is still named InvoiceHourly but
        /// holds the daily table, whose columns must include DayIndex, DayName, DayIndex_DayName,
        /// BranchSerial, BranchName, InvoiceCount and SumPrice.
        /// </summary>
        private void GridviewFDaillySetup(DataTable InvoiceHourly)
        {
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // DayIndex and DayName are hidden, cannot be shown again from the column chooser,
                // and cannot be filtered, so DayIndex_DayName is the only day column the user
                // sees.
                DevExpress.XtraGrid.Columns.GridColumn DayIndex = gridView1.Columns["DayIndex"];
                DayIndex.Visible = false;
                DayIndex.OptionsColumn.AllowShowHide = false;
                DayIndex.OptionsFilter.AllowFilter = false;
                DevExpress.XtraGrid.Columns.GridColumn DayName = gridView1.Columns["DayName"];
                DayName.Visible = false;
                DayName.OptionsColumn.AllowShowHide = false;
                DayName.OptionsFilter.AllowFilter = false;
                DevExpress.XtraGrid.Columns.GridColumn BranchSerial = gridView1.Columns["BranchSerial"];
                BranchSerial.Caption = "سریال شعبه";
                DevExpress.XtraGrid.Columns.GridColumn BranchName = gridView1.Columns["BranchName"];
                BranchName.Caption = "نام شعبه";
                DevExpress.XtraGrid.Columns.GridColumn DayIndex_DayName = gridView1.Columns["DayIndex_DayName"];
                DayIndex_DayName.Caption = "روز";
                DevExpress.XtraGrid.Columns.GridColumn InvoiceCount = gridView1.Columns["InvoiceCount"];
                InvoiceCount.Caption = "تعداد فاکتور فروش";
                DevExpress.XtraGrid.Columns.GridColumn SumPrice = gridView1.Columns["SumPrice"];
                SumPrice.Caption = "جمع فروش";

                #region Dashboard
                Dashboard dashboard = new Dashboard();
                dashboard.Title.Text = "نمودار فروش رسمی و یا تایید شده روزانه شعب";

                // Create a data source.
                DashboardObjectDataSource objDataSource = new DashboardObjectDataSource("Data Source 1");
                // Captured by the handler for the same reason as in the hourly setup: the finally
                // block nulls only the parameter, not this local.
                System.Data.DataTable loadedData = InvoiceHourly;
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = loadedData;
                    }
                });

                // Add this data source to the dashboard.
                dashboard.DataSources.Add(objDataSource);

                PieDashboardItem pieDashboardItem1 = new PieDashboardItem();
                // Bind this pie item to the created data source.
                pieDashboardItem1.DataSource = dashboard.DataSources[0];

                // Specify a data member.
                Dimension dimension_BranchName = new Dimension("BranchName");
                Measure measure_growth = new Measure("SumPrice");

                pieDashboardItem1.Arguments.Add(dimension_BranchName);
                // Each day value gets its own pie, split by branch, in place of the hourly pies.
                pieDashboardItem1.SeriesDimensions.Add(new Dimension("DayIndex_DayName"));
                pieDashboardItem1.Values.Add(measure_growth);

                ChartDashboardItem chartDashboardItem = new ChartDashboardItem();
                chartDashboardItem.DataSource = dashboard.DataSources[0];
                // The argument axis sorts ascending by the display text of DayIndex_DayName.
                // Clearing SortByMeasure means no measure overrides that order, so the days appear
                // in the order of that column's text.
                Dimension axDimension1 = new Dimension("DayIndex_DayName");
                axDimension1.SortOrder = DimensionSortOrder.Ascending;
                axDimension1.SortByMeasure = null;
                axDimension1.SortMode = DimensionSortMode.DisplayText;
                chartDashboardItem.Arguments.Add(axDimension1);
                chartDashboardItem.SeriesDimensions.Add(new Dimension("BranchName"));
                chartDashboardItem.Panes.Add(new ChartPane());
                SimpleSeries simpleSeries;
                // Same index-to-type mapping as the hourly chart, with Bar for any index outside 0
                // to 15.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0: simpleSeries = new SimpleSeries(SimpleSeriesType.Area); break;
                    case 1: simpleSeries = new SimpleSeries(SimpleSeriesType.Bar); break;
                    case 2: simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedArea); break;
                    case 3: simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedBar); break;
                    case 4: simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedLine); break;
                    case 5: simpleSeries = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea); break;
                    case 6: simpleSeries = new SimpleSeries(SimpleSeriesType.Line); break;
                    case 7: simpleSeries = new SimpleSeries(SimpleSeriesType.Point); break;
                    case 8: simpleSeries = new SimpleSeries(SimpleSeriesType.Spline); break;
                    case 9: simpleSeries = new SimpleSeries(SimpleSeriesType.SplineArea); break;
                    case 10: simpleSeries = new SimpleSeries(SimpleSeriesType.StackedArea); break;
                    case 11: simpleSeries = new SimpleSeries(SimpleSeriesType.StackedBar); break;
                    case 12: simpleSeries = new SimpleSeries(SimpleSeriesType.StackedLine); break;
                    case 13: simpleSeries = new SimpleSeries(SimpleSeriesType.StackedSplineArea); break;
                    case 14: simpleSeries = new SimpleSeries(SimpleSeriesType.StepArea); break;
                    case 15: simpleSeries = new SimpleSeries(SimpleSeriesType.StepLine); break;
                    default: simpleSeries = new SimpleSeries(SimpleSeriesType.Bar); break;
                }
                simpleSeries.Value = new Measure("SumPrice");
                chartDashboardItem.Panes[0].Series.Add(simpleSeries);

                // As in the hourly setup, both items are added before the viewer gets the
                // dashboard and reloads its data.
                dashboard.Items.AddRange(pieDashboardItem1, chartDashboardItem);
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
                #endregion
            }
            catch (Exception ex)
            {
                // The alert is queued on the form's thread and shows only the exception message,
                // after the finally block has already run.
                BeginInvoke(new Action(() =>
                {
                    AlertInfo _info = new AlertInfo("خطا", ex.Message);
                    alertControl_Message.Show(this, _info);
                }));
            }
            finally
            {
                // Shows the headers again after success or failure, matching the loaders that hid
                // them.
                gridView1.OptionsView.ShowColumnHeaders = true;
                InvoiceHourly = null;
            }
        }

        /// <summary>
        /// Loads monthly sales with the same filter handling as the other loaders. Only the loader
        /// it calls differs.
        /// </summary>
        private async Task LoadReports_InvoiceFMonthly()
        {
            // Same reset as the other two loaders: loading panel, cleared grid, hidden headers,
            // disabled buttons and the progress bar set to 0 of 100.
            gridView1.ShowLoadingPanel();

            gridView1.ViewCaption = this.Text;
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

            // Serials of the selected branches joined with commas, so three branches give a text
            // such as "1,2,5"; with no branch selected the value is null.
            string branchList = mySelectedBranchList.Count > 0 ? String.Join(",", mySelectedBranchList.Select(b => b.BranchSerial).ToList()) : null;
            string compareType = "All";
            DateTime? fromDate = DateTime.Now;
            DateTime? toDate = DateTime.Now;

            // Same mapping as the hourly loader: indexes 0 to 2 send one date, 3 sends two, 4
            // sends none, and default sends All with both dates at now.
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

                default:
                    break;
            }

            // Only the loader differs from the other two; this method does no grid or dashboard
            // setup for the monthly data.
            await LoadDataMonthlyAsync(branchList, compareType, fromDate, toDate);
        }
    }

}
