/*
 * Builds two reports for one product across the user's selected branches: one grouped by day and
 * one grouped by month. Each refresh method runs a background task that walks
 * mySelectedBranchList. For each branch it resolves the branch record and a tested remote
 * connection string, finds the product's id in that branch database from
 * myProductSimpleDTO.ProductCode, and appends that branch's grouped rows to one shared list field.
 * Back on the UI thread the list is bound to gridControl1, and a saved grid layout is reapplied if
 * its file exists. A dashboard with a pie item and a chart item is then rebuilt over the same
 * list, and branches that cannot be resolved, reached or matched are skipped with an alert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using System.Linq.Expressions;

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : MySimpleBasedSizableNoButtonForm
    {
        #region Code
        /// <summary>
        /// Fills the grid and dashboard with per-day rows for the selected product, concatenated
        /// over every selected branch that passes all lookups; a failing branch only adds an alert
        /// and contributes no rows.
        /// </summary>
        private async void RefreshInvoiceFSDaylyGroupByDateAndNumberGrid()
        {
            // The loading panel stays up across the await and is hidden only once the grid has
            // been rebound below.
            gridView1.ShowLoadingPanel();
            this.gridView1.ViewCaption = this.Text;

            // A fresh list on each refresh keeps rows from an earlier run from piling up; the
            // dashboard data handler later reads this same field.
            myDaylyGroupByDateProductList = new List<BranchProductInInvoiceDaylyDTO>();


            // The database calls run off the UI thread so the form stays responsive; the code
            // after the await resumes on the UI thread, where the grid and dashboard can be
            // touched.
            await Task.Run(() =>
            {
                // An index loop is used because the position i decides below whether a branch's
                // list replaces the accumulator or is appended to it.
                for (int i = 0; i < this.mySelectedBranchList.Count; i++)
                {
                    string branchSerial = this.mySelectedBranchList[i].BranchSerial;
                    // A null result means the serial has no branch record here, so the branch is
                    // reported and skipped.
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(branchSerial);
                    if (myBranches_Data == null)
                    {
                        // Controls may only be touched on the UI thread, and this code runs on a
                        // worker; BeginInvoke posts the alert without waiting, so the loop moves
                        // straight on.
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه در سسیستم معرفی نشده است ", " سریال شعبه = " + branchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }
                    else
                    {
                        string errorMessage = "";
                        // An empty return means the branch could not be reached, and the reason
                        // arrives through errorMessage, which the alert lambda captures and shows
                        // with the serial.
                        string conectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);
                        if (conectionString == "")
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + System.Environment.NewLine + " سریال شعبه = " + branchSerial);
                                alertControl_Message.Show(this, info);
                            }));
                            continue;
                        }

                        // An id of 0 means not found, so three lookups are tried in a fixed order
                        // and the first non-zero id is used.
                        int id = m_ProductDA.GetProductIdByProductCodeDapper(conectionString, myProductSimpleDTO.ProductCode);
                        if (id == 0)
                        {
                            // Second attempt, through the ProductCodeDA lookup on the same branch
                            // connection.
                            ProductCodeDA myProductCodeDA = new ProductCodeDA();
                            id = myProductCodeDA.GetProductIdByProductCodeDapper(conectionString, myProductSimpleDTO.ProductCode);
                            if (id == 0)
                            {
                                // Last attempt, through the Pro_UOMDA lookup; only if this also
                                // returns 0 is the branch given up.
                                Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                                id = myPro_UOMDA.GetProductIdByProductCodeDapper(conectionString, myProductSimpleDTO.ProductCode);
                                if (id == 0)
                                {
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + branchSerial);
                                        alertControl_Message.Show(this, info);
                                    }));
                                    // Skips only this branch; branches before it keep their rows
                                    // and later ones are still tried.
                                    continue;
                                }
                            }
                        }
                        // The id found for this branch is used for its query, since the same
                        // product code may map to different ids in different branch databases.
                        List<BranchProductInInvoiceDaylyDTO> myBranchProductList1 = GetProductInInvoiceFSDaylyGroupByDateAndNumber(myBranches_Data, id, conectionString);
                        // For the branch at index 0, its returned list becomes the accumulator
                        // object itself, and later branches are appended into it. Example: A at
                        // i=0 gives 4 rows, B is skipped, C gives 3, so the field holds A's list
                        // with 7 rows. If A is skipped, the rows go into the empty list made
                        // before the loop.
                        if (i == 0)
                        {
                            myDaylyGroupByDateProductList = myBranchProductList1;
                        }
                        else
                        {
                            for (int j = 0; j < myBranchProductList1.Count; j++)
                            {
                                myDaylyGroupByDateProductList.Add(myBranchProductList1[j]);
                            }
                        }
                    }
                }
            });

            // Binding happens here, after the await, so the grid sees the finished list on the UI
            // thread.
            gridControl1.DataSource = myDaylyGroupByDateProductList;
            gridControl1.ForceInitialize();
            // Columns are regenerated from the DTO's properties because the same grid also shows
            // the monthly DTO, which has a different shape.
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();

            #region Dashboard

            try
            {
                // A missing layout file just leaves the generated columns as they are.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName) == true)
                {
                    // The layout is restored after PopulateColumns so the saved settings apply to
                    // the freshly generated columns instead of being replaced by them.
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // A new dashboard is built on every refresh and replaces the viewer's previous
                // one, so its items always follow the current combo box choice.
                DevExpress.DashboardCommon.Dashboard dashboard1 = new DevExpress.DashboardCommon.Dashboard();
                dashboard1.Title.Text = "نمودار فروش رسمی و یا تایید شده و فروش فوری روزانه شعب";

                // The name given here must equal the name tested in the data loading handler
                // below, or the dashboard receives no rows.
                DevExpress.DashboardCommon.DashboardObjectDataSource objDataSource1 = new DevExpress.DashboardCommon.DashboardObjectDataSource("Data Source 1");
                // The handler passes the list field itself when the viewer asks for data, so it
                // shows whatever the field holds at load time.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = myDaylyGroupByDateProductList;
                });
                dashboard1.DataSources.Add(objDataSource1);

                // Create a Pie dashboard item and invoke its Data Source Option and Data Members options.
                DevExpress.DashboardCommon.PieDashboardItem myPieDashboardItem = new DevExpress.DashboardCommon.PieDashboardItem();
                myPieDashboardItem.DataSource = dashboard1.DataSources[0];

                // Dimension and measure strings are DTO property names; renaming a property on
                // BranchProductInInvoiceDaylyDTO breaks these bindings without a compile error.
                DevExpress.DashboardCommon.Dimension arg1 = new DevExpress.DashboardCommon.Dimension("BranchName");
                DevExpress.DashboardCommon.Measure val1 = new DevExpress.DashboardCommon.Measure("SumFewProduct");
                DevExpress.DashboardCommon.Dimension seriesDimen1 = new DevExpress.DashboardCommon.Dimension("DayName");

                // DayIndex is not drawn. Taking its minimum per day gives each day a number to
                // sort by, so days follow their index order rather than the alphabetical order of
                // DayName.
                DevExpress.DashboardCommon.Measure hiddenMeasure1 = new DevExpress.DashboardCommon.Measure("DayIndex", DevExpress.DashboardCommon.SummaryType.Min);
                myPieDashboardItem.Values.Add(val1);
                myPieDashboardItem.Arguments.Add(arg1);
                myPieDashboardItem.HiddenMeasures.Add(hiddenMeasure1);

                // Example: if one day's rows carry DayIndex 2 and another's carry 5, the first
                // sorts before the second in ascending order whatever their names are.
                seriesDimen1.SortByMeasure = hiddenMeasure1;
                seriesDimen1.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;
                myPieDashboardItem.SeriesDimensions.Add(seriesDimen1);
                // The chart reuses the same dimension objects with their roles swapped: days run
                // along the argument axis and each branch becomes its own series.
                DevExpress.DashboardCommon.ChartDashboardItem myPieChartDashboardItem = new DevExpress.DashboardCommon.ChartDashboardItem();
                myPieChartDashboardItem.DataSource = dashboard1.DataSources[0];

                myPieChartDashboardItem.Arguments.Add(seriesDimen1);
                myPieChartDashboardItem.HiddenMeasures.Add(hiddenMeasure1);

                seriesDimen1.SortByMeasure = hiddenMeasure1;
                seriesDimen1.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;
                myPieChartDashboardItem.SeriesDimensions.Add(arg1);
                myPieChartDashboardItem.Panes.Add(new DevExpress.DashboardCommon.ChartPane());
                // The Bar series built here is replaced on every path of the switch below.
                DevExpress.DashboardCommon.SimpleSeries mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                // The combo box index maps in order to the 16 series types, 0 for Area through 15
                // for StepLine. Any other index, including -1 when nothing is selected, falls to
                // Bar.
                switch (this.comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;
                    default:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }


                // The series plots SumFewProduct with the measure's default summary for each day
                // and branch pair.
                mySimpleSeries1.Value = new DevExpress.DashboardCommon.Measure("SumFewProduct"); ;
                myPieChartDashboardItem.Panes[0].Series.Add(mySimpleSeries1);
                // The items are added pie first, then chart.
                dashboard1.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
             myPieDashboardItem, myPieChartDashboardItem});

                this.dashboardViewer1.Dashboard = dashboard1;
                // Reloading after the assignment makes the viewer request "Data Source 1", which
                // runs the handler set above and pulls in the new list.
                this.dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {
                // Any failure while restoring the layout or building the dashboard is shown as a
                // message box; the grid is already bound by then and stays filled.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

            #endregion Dashboard
        }

        /// <summary>
        /// Monthly counterpart of the daily refresh. It follows the same branch walk and product id
        /// fallbacks, but binds BranchProductInInvoiceMonthlyDTO rows and charts by month.
        /// </summary>
        private async void RefreshInvoiceFSMonthlyGroupByDateAndNumberGrid()
        {
            gridView1.ShowLoadingPanel();
            this.gridView1.ViewCaption = this.Text;
            // Reset on each refresh, like the daily list; the monthly dashboard handler reads this
            // field rather than the daily one.
            myMonthlyGroupByDateProductList = new List<BranchProductInInvoiceMonthlyDTO>();

            // Database work stays on a worker thread; the grid and dashboard code after the await
            // runs back on the UI thread.
            await Task.Run(() =>
            {
                for (int i = 0; i < this.mySelectedBranchList.Count; i++)
                {
                    string branchSerial = this.mySelectedBranchList[i].BranchSerial;
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(branchSerial);
                    if (myBranches_Data == null)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه در سسیستم معرفی نشده است ", " سریال شعبه = " + branchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }
                    else
                    {
                        string errorMessage = "";
                        // An empty string again signals an unreachable branch, with the reason in
                        // errorMessage for the alert.
                        string conectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);
                        if (conectionString == "")
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + System.Environment.NewLine + " سریال شعبه = " + branchSerial);
                                alertControl_Message.Show(this, info);
                            }));
                            continue;
                        }

                        // The same three-step lookup as the daily report, where 0 at each step
                        // means the next source is tried.
                        int id = m_ProductDA.GetProductIdByProductCodeDapper(conectionString, myProductSimpleDTO.ProductCode);
                        if (id == 0)
                        {
                            ProductCodeDA myProductCodeDA = new ProductCodeDA();
                            id = myProductCodeDA.GetProductIdByProductCodeDapper(conectionString, myProductSimpleDTO.ProductCode);
                            if (id == 0)
                            {
                                Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                                id = myPro_UOMDA.GetProductIdByProductCodeDapper(conectionString, myProductSimpleDTO.ProductCode);
                                if (id == 0)
                                {
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + branchSerial);
                                        alertControl_Message.Show(this, info);
                                    }));
                                    continue;
                                }
                            }
                        }
                        List<BranchProductInInvoiceMonthlyDTO> myBranchProductList1
                            = GetProductInInvoiceFSMonthlyGroupByDateAndNumber(myBranches_Data, id, conectionString);
                        // As in the daily report, the first branch's list becomes the accumulator
                        // and later branches append to it. If the branch at index 0 fails, rows
                        // are added to the empty list from the start of the method.
                        if (i == 0)
                        {
                            myMonthlyGroupByDateProductList = myBranchProductList1;
                        }
                        else
                        {
                            for (int j = 0; j < myBranchProductList1.Count; j++)
                            {
                                myMonthlyGroupByDateProductList.Add(myBranchProductList1[j]);
                            }
                        }
                    }
                }
            });

            // The grid's columns are rebuilt next because this DTO's fields differ from the daily
            // ones.
            gridControl1.DataSource = myMonthlyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();

            #region Dashboard

            try
            {
                // The same saved layout file serves both reports, so it is restored over whichever
                // columns were just generated.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName) == true)
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                DevExpress.DashboardCommon.Dashboard dashboard1 = new DevExpress.DashboardCommon.Dashboard();
                // A fresh dashboard with its own title replaces any daily or monthly dashboard
                // shown before.
                dashboard1.Title.Text = "نمودار فروش رسمی و یا تایید شده و فروش فوری ماهانه شعب";

                // This name must match the string checked in the handler, as in the daily report.
                DevExpress.DashboardCommon.DashboardObjectDataSource objDataSource1 = new DevExpress.DashboardCommon.DashboardObjectDataSource("Data Source 1");
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = myMonthlyGroupByDateProductList;
                });
                dashboard1.DataSources.Add(objDataSource1);

                // Create a Pie dashboard item and invoke its Data Source Option and Data Members options.
                DevExpress.DashboardCommon.PieDashboardItem myPieDashboardItem = new DevExpress.DashboardCommon.PieDashboardItem();
                myPieDashboardItem.DataSource = dashboard1.DataSources[0];

                DevExpress.DashboardCommon.Dimension arg1 = new DevExpress.DashboardCommon.Dimension("BranchName");
                DevExpress.DashboardCommon.Measure val1 = new DevExpress.DashboardCommon.Measure("SumFewProduct");
                // MonthName labels the series on the pie and the arguments on the chart. Like the
                // other strings, it must match a property of the monthly DTO.
                DevExpress.DashboardCommon.Dimension seriesDimen1 = new DevExpress.DashboardCommon.Dimension("MonthName");

                // The minimum MonthIndex per month orders months by index: a month whose rows have
                // index 1 comes before one with index 7.
                DevExpress.DashboardCommon.Measure hiddenMeasure1 = new DevExpress.DashboardCommon.Measure("MonthIndex", DevExpress.DashboardCommon.SummaryType.Min);
                myPieDashboardItem.Values.Add(val1);
                myPieDashboardItem.Arguments.Add(arg1);
                myPieDashboardItem.HiddenMeasures.Add(hiddenMeasure1);

                seriesDimen1.SortByMeasure = hiddenMeasure1;
                seriesDimen1.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;
                myPieDashboardItem.SeriesDimensions.Add(seriesDimen1);
                DevExpress.DashboardCommon.ChartDashboardItem myPieChartDashboardItem = new DevExpress.DashboardCommon.ChartDashboardItem();
                myPieChartDashboardItem.DataSource = dashboard1.DataSources[0];

                myPieChartDashboardItem.Arguments.Add(seriesDimen1);
                myPieChartDashboardItem.HiddenMeasures.Add(hiddenMeasure1);

                seriesDimen1.SortByMeasure = hiddenMeasure1;
                seriesDimen1.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;
                // As in the daily chart, branches become the series and months the arguments.
                myPieChartDashboardItem.SeriesDimensions.Add(arg1);
                myPieChartDashboardItem.Panes.Add(new DevExpress.DashboardCommon.ChartPane());
                DevExpress.DashboardCommon.SimpleSeries mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                // The same index-to-type mapping as the daily report, with Bar for any index
                // outside 0 to 15.
                switch (this.comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;
                    default:
                        mySimpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }


                // The measure is created anew rather than reusing val1, and it again plots
                // SumFewProduct.
                mySimpleSeries1.Value = new DevExpress.DashboardCommon.Measure("SumFewProduct"); ;
                myPieChartDashboardItem.Panes[0].Series.Add(mySimpleSeries1);
                dashboard1.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
             myPieDashboardItem, myPieChartDashboardItem});

                // Assigning the dashboard and then reloading makes the viewer pull the monthly
                // list through the handler.
                this.dashboardViewer1.Dashboard = dashboard1;
                this.dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {
                // Errors during layout restore or dashboard construction are only shown to the
                // user; the bound grid is left in place.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

            #endregion
        }
        #endregion
    }
}
