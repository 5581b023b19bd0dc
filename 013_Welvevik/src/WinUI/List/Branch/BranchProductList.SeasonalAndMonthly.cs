/*
 * Reports sales of one product, identified by myProductSimpleDTO.ProductCode, across the branches
 * in mySelectedBranchList, grouped either by FaslName or by MonthName. For each branch, a
 * background loop finds the branch record, tests its remote connection and resolves the product id
 * on that branch's database. It then fetches the grouped rows and merges them into a form-level
 * list. Back on the UI thread, that list is bound to gridView1, a saved layout is restored, and a
 * dashboard with a pie and a chart is built over the same list. The dashboard reads the list field
 * only when it loads data, so the list must be filled before ReloadData is called.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using DevExpress.DashboardCommon;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Fills myFasllyGroupByDateProductList from every selected branch, shows it in the grid
        /// and builds a dashboard grouped by FaslName. Being async void, callers cannot await it,
        /// and exceptions from the background loop are not caught by the try block below.
        /// </summary>
        private async void RefreshInvoiceFSFasllyGroupByDateAndNumberGrid()
        {
            // The loading panel stays visible during the whole per-branch loop and is hidden only
            // after the merged list is bound.
            this.gridView1.ShowLoadingPanel();
            this.gridView1.ViewCaption = this.Text;
            // The list is recreated on every refresh, so rows from an earlier run never mix in. It
            // also remains the accumulator if the first branch is skipped.
            this.myFasllyGroupByDateProductList = new List<BranchProductInInvoiceFasllyDTO>();
            // The loop runs on a thread-pool thread, so every alert below is posted to the UI
            // thread with BeginInvoke instead of being shown directly.
            await Task.Run(() =>
            {
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    var proId = 0;
                    var branchSerial = mySelectedBranchList[i].BranchSerial;
                    // A null result means the serial is not registered; the branch only raises an
                    // alert and contributes no rows.
                    var myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(branchSerial, false);
                    // BeginInvoke queues the alert without waiting, so the loop moves straight on
                    // to the next branch.
                    if (myBranches_Data == null)
                        this.BeginInvoke(new Action(() =>
                        {
                            alertControl_Message.Show(this, new AlertInfo("شعبه " + branchSerial + " در سسیستم معرفی نشده است ", " سریال شعبه = " + branchSerial));
                        }));
                    else
                    {
                        var em = "";
                        // An empty connection string signals that the connection test failed, and
                        // em carries the reason that the alert shows.
                        var connectionString = this.m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out em);
                        if (connectionString == "")
                            this.BeginInvoke(new Action(() =>
                            {
                                alertControl_Message.Show(this, new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", em + Environment.NewLine + " سریال شعبه = " + branchSerial));

                            }));
                        else
                        {
                            // The product id is looked up in three sources in turn, and each
                            // returns 0 for not found. For example, a code missing from the
                            // product lookup but present in ProductCodeDA gives that id, and
                            // Pro_UOMDA is never queried.
                            proId = this.m_ProductDA.GetProductIdByProductCodeDapper(connectionString, myProductSimpleDTO.ProductCode,false);
                            if (proId == 0)
                            {
                                var myProductCodeDA = new ProductCodeDA();
                                proId = myProductCodeDA.GetProductIdByProductCodeDapper(connectionString, myProductSimpleDTO.ProductCode, false);
                                if (proId == 0)
                                {
                                    var myProduct_UOMDA = new Pro_UOMDA();
                                    proId = myProduct_UOMDA.GetProductIdByProductCodeDapper(connectionString, myProductSimpleDTO.ProductCode, false);
                                    if (proId == 0)
                                    {
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            alertControl_Message.Show(this, new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + branchSerial));

                                        }));
                                        // Skips only this branch when all three lookups return 0;
                                        // the remaining branches are still processed.
                                        continue;
                                    }
                                }
                            }

                            var list = GetProductInInvoiceFSFasllyGroupByDateAndNumber(myBranches_Data, proId, connectionString);
                            // The first branch's list becomes the accumulator itself, and later
                            // branches are appended to it. If branch 0 is skipped, rows go into
                            // the empty list created above. With branches of 3, 0 and 5 rows,
                            // where the second is unreachable, the result holds 8 rows.
                            if (i == 0)
                            {
                                myFasllyGroupByDateProductList = list;
                            }
                            else
                            {
                                for (int k = 0; k < list.Count; k++)
                                {
                                    myFasllyGroupByDateProductList.Add(list[k]);
                                }
                            }


                        }
                    }

                }
            });



            // After the await, execution is back on the UI thread, so the grid can be touched
            // here.
            gridControl1.DataSource = myFasllyGroupByDateProductList;
            this.gridControl1.ForceInitialize();
            // Columns are generated from the row properties of the bound list, so the column set
            // follows the DTO.
            this.gridView1.PopulateColumns(this.gridControl1.DataSource);
            this.gridView1.HideLoadingPanel();

            try
            {
                // The layout is restored after the columns exist, so the saved settings can be
                // applied to them; without the file, the generated columns are kept.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                Dashboard myDashboard = new Dashboard();
                myDashboard.Title.Text = "نمودار فروش رسمی و یا تایید شده و فروش فوری فصلی شعب";
                // The name given here must match the name tested in the loading handler, or the
                // dashboard receives no data.
                DashboardObjectDataSource dashboardObjectDataSource = new DashboardObjectDataSource("Data Source 1");
                // The handler reads the field when the dashboard asks for data, not when it is
                // registered, so it sees whatever list the field holds at load time.
                SetDashboardDataLoading((object s, DataLoadingEventArgs ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = myFasllyGroupByDateProductList;
                });


                myDashboard.DataSources.Add(dashboardObjectDataSource);

                PieDashboardItem pieItem = new PieDashboardItem();
                pieItem.DataSource = myDashboard.DataSources[0];
                // The pie gets one slice per BranchName, sized by the SumFewProduct measure.
                Dimension branchNameGroup = new Dimension("BranchName");
                Measure sumFewProduct = new Measure("SumFewProduct");


                pieItem.Values.Add(sumFewProduct);
                pieItem.Arguments.Add(branchNameGroup);


                Dimension faslGroup = new Dimension("FaslName");

                // FaslIndex is summarised as Max and added as a hidden measure, so it can order
                // FaslName without being shown.
                Measure faslGroupIndex = new Measure("FaslIndex", DevExpress.DashboardCommon.SummaryType.Max);
                pieItem.HiddenMeasures.Add(faslGroupIndex);

                faslGroup.SortByMeasure = faslGroupIndex;
                faslGroup.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;

                // As a series dimension, FaslName splits the pie into one pie per FaslName value.
                pieItem.SeriesDimensions.Add(faslGroup);

                // The chart puts FaslName on the argument axis and draws one series per branch,
                // the reverse of the pie's layout.
                ChartDashboardItem chartItem = new ChartDashboardItem();
                chartItem.DataSource = myDashboard.DataSources[0];
                chartItem.Arguments.Add(faslGroup);
                chartItem.HiddenMeasures.Add(faslGroupIndex);

                // faslGroup is the same Dimension object the pie uses, so these assignments repeat
                // the sort settings already made and change nothing.
                faslGroup.SortByMeasure = faslGroupIndex;
                faslGroup.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;

                chartItem.SeriesDimensions.Add(branchNameGroup);
                chartItem.Panes.Add(new ChartPane());


                // This initial Bar series is always replaced by the switch below.
                var series1 = new SimpleSeries(SimpleSeriesType.Bar);
                // Combo indexes 0 to 15 map to the series types in this order; any other index,
                // such as -1 when nothing is selected, falls back to Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        series1 = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        series1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        series1 = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        series1 = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        series1 = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        series1 = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        series1 = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        series1 = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        series1 = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        series1 = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        series1 = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        series1 = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        series1 = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        series1 = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        series1 = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        series1 = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        series1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }
                // Each bar or point plots the SumFewProduct measure for its FaslName and branch.
                series1.Value = new Measure("SumFewProduct");
                chartItem.Panes[0].Series.Add(series1);

                myDashboard.Items.AddRange(new DashboardItem[] { pieItem, chartItem });
                // The viewer receives the finished dashboard only after both items are configured.
                this.dashboardViewer1.Dashboard = myDashboard;
                // Reloading makes the viewer request "Data Source 1", which runs the loading
                // handler registered above.
                this.dashboardViewer1.ReloadData();
            }

            catch (Exception e)
            {

                // Only failures from layout restore or dashboard building reach this message box;
                // the grid has already been bound by this point.
                XtraMessageBox.Show(this, e.Message);
            }


        }
        /// <summary>
        /// Same flow as the method above, but fills myMonthlyGroupByDateProductList from the
        /// monthly query and groups the dashboard by MonthName ordered by MonthIndex.
        /// </summary>
        private async void RefreshInvoiceFSMonthlyGroupByDateGrid()
        {
            this.gridView1.ShowLoadingPanel();
            this.gridView1.ViewCaption = this.Text;
            // The list is reset on each refresh and also serves as the accumulator when the first
            // branch yields nothing.
            this.myMonthlyGroupByDateProductList = new List<BranchProductInInvoiceMonthlyDTO>();
            await Task.Run(() =>
            {
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    var proId = 0;
                    var branchSerial = mySelectedBranchList[i].BranchSerial;
                    var myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(branchSerial, false);
                    // An unknown serial only produces an alert; the branch adds no rows.
                    if (myBranches_Data == null)
                        this.BeginInvoke(new Action(() =>
                        {
                            alertControl_Message.Show(this, new AlertInfo("شعبه " + branchSerial + " در سسیستم معرفی نشده است ", " سریال شعبه = " + branchSerial));
                        }));
                    else
                    {
                        var em = "";
                        var connectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out em);
                        // An empty string means the remote connection test failed; em holds the
                        // message passed to the alert.
                        if (connectionString == "")
                            this.BeginInvoke(new Action(() =>
                            {
                                alertControl_Message.Show(this, new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", em + Environment.NewLine + " سریال شعبه = " + branchSerial));

                            }));
                        else
                        {
                            // The same three-step id lookup is used: product, then ProductCodeDA,
                            // then Pro_UOMDA, with 0 meaning not found at each step.
                            proId = m_ProductDA.GetProductIdByProductCodeDapper(connectionString, myProductSimpleDTO.ProductCode,false);
                            if (proId == 0)
                            {
                                var myProductCodeDA = new ProductCodeDA();
                                proId = myProductCodeDA.GetProductIdByProductCodeDapper(connectionString, myProductSimpleDTO.ProductCode, false);
                                if (proId == 0)
                                {
                                    var myProduct_UOMDA = new Pro_UOMDA();
                                    proId = myProduct_UOMDA.GetProductIdByProductCodeDapper(connectionString, myProductSimpleDTO.ProductCode, false);
                                    if (proId == 0)
                                    {
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            alertControl_Message.Show(this, new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + branchSerial));

                                        }));
                                        // Skips this branch once no lookup has found the product
                                        // code.
                                        continue;
                                    }
                                }
                            }

                            var list = GetProductInInvoiceFSMonthlyGroupByDate(myBranches_Data, proId, connectionString);
                            // The first branch's list is taken as-is, and later branches append to
                            // it one row at a time.
                            if (i == 0)
                            {
                                myMonthlyGroupByDateProductList = list;
                            }
                            else
                            {
                                for (int k = 0; k < list.Count; k++)
                                {
                                    myMonthlyGroupByDateProductList.Add(list[k]);
                                }
                            }


                        }
                    }

                }
            });



            // This runs on the UI thread after the background loop has finished.
            gridControl1.DataSource = myMonthlyGroupByDateProductList;
            this.gridControl1.ForceInitialize();
            this.gridView1.PopulateColumns(this.gridControl1.DataSource);
            this.gridView1.HideLoadingPanel();

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    // Any saved layout is applied over the columns generated from the monthly DTO.
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // These settings run after the layout restore, so InvoiceNumber stays hidden and
                // unfilterable even if the saved layout showed it. They rely on a column with that
                // name existing in the grid.
                gridView1.Columns["InvoiceNumber"].Visible = false;
                gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;

                Dashboard myDashboard = new Dashboard();
                myDashboard.Title.Text = "نمودار فروش رسمی و یا تایید شده و فروش فوری ماهانه شعب";
                // This name must equal the one checked in the handler below for the monthly list
                // to reach the dashboard.
                DashboardObjectDataSource dashboardObjectDataSource = new DashboardObjectDataSource("Data Source 1");
                SetDashboardDataLoading((object s, DataLoadingEventArgs ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = myMonthlyGroupByDateProductList;
                });


                myDashboard.DataSources.Add(dashboardObjectDataSource);

                PieDashboardItem pieItem = new PieDashboardItem();
                pieItem.DataSource = myDashboard.DataSources[0];
                // Pie slices are per BranchName, sized by SumFewProduct.
                Dimension branchNameGroup = new Dimension("BranchName");
                Measure sumFewProduct = new Measure("SumFewProduct");


                pieItem.Values.Add(sumFewProduct);
                pieItem.Arguments.Add(branchNameGroup);


                Dimension monthGroup = new Dimension("MonthName");

                // Max of MonthIndex gives each MonthName one sort key, kept hidden, so months
                // appear in index order rather than alphabetically.
                Measure monthGroupIndex = new Measure("MonthIndex", DevExpress.DashboardCommon.SummaryType.Max);
                pieItem.HiddenMeasures.Add(monthGroupIndex);

                monthGroup.SortByMeasure = monthGroupIndex;
                monthGroup.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;

                pieItem.SeriesDimensions.Add(monthGroup);

                ChartDashboardItem chartItem = new ChartDashboardItem();
                chartItem.DataSource = myDashboard.DataSources[0];
                // The chart shows months along the axis and one series per branch.
                chartItem.Arguments.Add(monthGroup);
                chartItem.HiddenMeasures.Add(monthGroupIndex);

                // monthGroup is shared with the pie, so these lines restate the sort already set
                // on it.
                monthGroup.SortByMeasure = monthGroupIndex;
                monthGroup.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;

                chartItem.SeriesDimensions.Add(branchNameGroup);
                chartItem.Panes.Add(new ChartPane());


                var series1 = new SimpleSeries(SimpleSeriesType.Bar);
                // Indexes 0 to 15 select the series type, and anything else falls back to Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        series1 = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        series1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        series1 = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        series1 = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        series1 = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        series1 = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        series1 = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        series1 = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        series1 = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        series1 = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        series1 = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        series1 = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        series1 = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        series1 = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        series1 = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        series1 = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        series1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }
                // The series value is the SumFewProduct measure per month and branch.
                series1.Value = new Measure("SumFewProduct");
                chartItem.Panes[0].Series.Add(series1);

                myDashboard.Items.AddRange(new DashboardItem[] { pieItem, chartItem });
                this.dashboardViewer1.Dashboard = myDashboard;
                // Reloading triggers the loading handler, which hands over the monthly list.
                this.dashboardViewer1.ReloadData();
            }

            catch (Exception e)
            {

                // Shows errors from the layout, column or dashboard steps; rows already bound to
                // the grid stay visible.
                XtraMessageBox.Show(this, e.Message);
            }


        }
    }
}
