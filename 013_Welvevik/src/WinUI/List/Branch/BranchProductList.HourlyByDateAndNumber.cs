/*
 * Loads hourly sales-quantity rows for one product from each selected branch's remote database and
 * shows them in a grid and a two-item dashboard. Both methods run the same pipeline: on a
 * thread-pool task they walk mySelectedBranchList, resolve each branch record, get a tested remote
 * connection string, map the product code to that branch's product id, and fetch that branch's
 * rows into the shared field myHourlyGroupByDateProductList. A branch that fails any step raises
 * an alert on the UI thread and is skipped. Back on the UI thread the list becomes the grid's data
 * source, a saved layout is applied, and a dashboard with a pie and a chart reads the same list
 * through a data-loading handler. The two methods differ only in which fetch method supplies rows
 * and in the dashboard title.
 */
using DevExpress.DashboardCommon;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : MySimpleBasedSizableNoButtonForm
    {
         /// <summary>
         /// Rows come from GetProductInInvoiceFSHourlyGroupByDateAndNumber. The method reads
         /// myProductSimpleDTO.ProductCode and mySelectedBranchList, so both must be set before it
         /// is called. Being async void, it returns to its caller at the first await and cannot be
         /// awaited, so the grid and dashboard are filled some time after the call returns.
         /// </summary>
         private async void RefreshInvoiceFSHourlyGroupByDateAndNumberGrid()
        {
            // The loading panel stays up across the await and is hidden only after the grid has
            // its new data source.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // Starts from an empty list so that, if the first branch is skipped, later branches
            // still have a list to append to; when the first branch succeeds, this list is
            // replaced by that branch's returned list.
            myHourlyGroupByDateProductList = new List<BranchProductInInvoiceHourlyDTO>();
            // The branch loop makes blocking database calls, so it runs off the UI thread; the
            // code after the await continues on the caller's context, which for a form event
            // handler is the UI thread.
            await Task.Run(() =>
            {
                // Branches are handled one at a time in list order, and a failure for one branch
                // only skips that branch.
                for (int j = 0; j < mySelectedBranchList.Count; j++)
                {
                    string myBranchSerial = mySelectedBranchList[j].BranchSerial;
                    // A null result means the serial has no branch record, so the branch is
                    // reported and skipped.
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(myBranchSerial, false);
                    if (myBranches_Data == null)
                    {
                        // Alerts are posted with BeginInvoke because this code runs on a pool
                        // thread and controls must be touched on the thread that created them; the
                        // loop does not wait for the alert to appear.
                        BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + myBranches_Data?.BranchName + " در سسیستم معرفی نشده است ", " سریال شعبه = " + myBranchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }
                    string branchErrorMessage = "";
                    // An empty string means no connection could be made, with the reason returned
                    // in branchErrorMessage. Both locals are declared inside the loop body, so
                    // each queued alert captures its own branch's values rather than the last
                    // iteration's.
                    string myRemoteConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out branchErrorMessage);
                    if (myRemoteConnectionString == "")
                    {
                        //warning message
                        BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", $"{branchErrorMessage}{Environment.NewLine}" + " سریال شعبه = " + myBranchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }

                    // A result of 0 means the code was not found. The lookup falls back through
                    // three sources in order: the product lookup, then ProductCodeDA, then
                    // Pro_UOMDA. For example, a code that only the third source knows returns 0,
                    // 0, then its id, and the branch continues with that id.
                    int branchInputProductId = m_ProductDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode, false);
                    if (branchInputProductId == 0)
                    {
                        ProductCodeDA branchProductCodeDA = new ProductCodeDA();
                        branchInputProductId = branchProductCodeDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode, false);
                        if (branchInputProductId == 0)
                        {
                            Pro_UOMDA branchPro_UOMDA = new Pro_UOMDA();
                            branchInputProductId = branchPro_UOMDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode, false);
                            // Only when all three lookups return 0 is the branch reported as
                            // missing the product code and skipped.
                            if (branchInputProductId == 0)
                            {
                                BeginInvoke(new Action(() =>
                                {
                                    AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + myBranchSerial);
                                    alertControl_Message.Show(this, info);
                                }));
                                continue;
                            }
                        }
                    }



                    // The id is looked up per branch and passed together with that branch's
                    // connection string, so each branch is queried with the id its own database
                    // returned.
                    List <BranchProductInInvoiceHourlyDTO> branchProductList = GetProductInInvoiceFSHourlyGroupByDateAndNumber(myBranches_Data, branchInputProductId, myRemoteConnectionString);

                    // The test is on the loop index, not on whether rows were already collected.
                    // For j == 0 the returned list object itself becomes the shared list, and
                    // later branches append to it. With three branches returning 5, 0 and 3 rows,
                    // the shared list ends with 8 rows.
                    if (j == 0)
                        myHourlyGroupByDateProductList = branchProductList;
                    else
                        for (int i = 0; i < branchProductList.Count; i++) myHourlyGroupByDateProductList.Add(branchProductList[i]);
                }
            });


            // Binding the data source, forcing initialization and then populating columns, in this
            // order, makes the grid columns match the row type before the saved layout is applied
            // below.
            gridControl1.DataSource = myHourlyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            try
            {
                // The saved layout is restored only if its file exists. It runs before the
                // HourNameLTR settings, so a saved layout cannot make that column visible again.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName)) gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                // HourNameLTR is hidden, removed from the column chooser and excluded from
                // filtering; in this file it serves only as the line chart's argument.
                gridView1.Columns["HourNameLTR"].Visible = false;
                gridView1.Columns["HourNameLTR"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["HourNameLTR"].OptionsFilter.AllowFilter = false;


                var dashboard = new DevExpress.DashboardCommon.Dashboard();
                dashboard.Title.Text = @"نمودار فروش تعدادی ساعتی کالا در شعب";

                // The name "Data Source 1" must match the check in the handler below. The handler
                // hands the dashboard the same list already bound to the grid, so both views show
                // the same rows.
                var dataSource = new DashboardObjectDataSource("Data Source 1");
                // The handler passed to SetDashboardDataLoading supplies the shared list whenever
                // the dashboard requests data for a source with this name.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = myHourlyGroupByDateProductList;
                    }
                });
                dashboard.DataSources.Add(dataSource);

                // The pie splits SumFewProduct by branch, with a separate pie for each HourName
                // value.
                var chart = new PieDashboardItem();
                chart.DataSource = dashboard.DataSources[0];
                var argument = new Dimension("BranchName");
                var value = new Measure("SumFewProduct");
                chart.Arguments.Add(argument);

                chart.SeriesDimensions.Add(new Dimension("HourName"));
                chart.Values.Add(value);

                
                // The second item plots SumFewProduct against HourNameLTR, with one series per
                // branch.
                var chart2 = new ChartDashboardItem();
                chart2.DataSource = dashboard.DataSources[0];
                chart2.Arguments.Add(new Dimension("HourNameLTR"));
                chart2.SeriesDimensions.Add(new Dimension("BranchName"));

                chart2.Panes.Add(new ChartPane());
                SimpleSeries series1;
                // Maps combo box indexes 0 to 15 onto series types in the order listed. Any other
                // index, including -1 when nothing is selected, falls back to Bar, the same type
                // as index 1.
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

                // Add a value to "series1"
                series1.Value =
                    new Measure("SumFewProduct");

                // The series goes into the single pane added above, so Panes[0] exists at this
                // point.
                chart2.Panes[0].Series.Add(series1);

                dashboard.Items.AddRange(chart, chart2);


                // Calling ReloadData after assigning the dashboard makes the viewer request its
                // data, which runs the handler registered above.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {
                // Errors from the layout restore or the dashboard build are only shown to the
                // user; the grid keeps the data already bound to it.
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs the same pipeline as RefreshInvoiceFSHourlyGroupByDateAndNumberGrid, but rows come
        /// from GetProductInOldInvoiceSGroupByDateAndNumber and the dashboard title differs. Steps
        /// shared by both methods need the same change in each.
        /// </summary>
        private async void RefreshOldInvoiceSHourlyGroupByDateAndNumberGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            myHourlyGroupByDateProductList = new List<BranchProductInInvoiceHourlyDTO>();
            // As in the other method, each branch is processed on a pool thread and every UI
            // update inside the loop goes through BeginInvoke.
            await Task.Run(() =>
            {
                for (int j = 0; j < mySelectedBranchList.Count; j++)
                {
                    string myBranchSerial = mySelectedBranchList[j].BranchSerial;
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(myBranchSerial, false);
                    if (myBranches_Data == null)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + myBranches_Data?.BranchName + " در سسیستم معرفی نشده است ", " سریال شعبه = " + myBranchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }
                    string branchErrorMessage = "";
                    string myRemoteConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out branchErrorMessage);
                    if (myRemoteConnectionString == "")
                    {
                        //warning message
                        BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", $"{branchErrorMessage}{Environment.NewLine}" + " سریال شعبه = " + myBranchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }

                    // The same three-source fallback is used here, and 0 from all three skips the
                    // branch.
                    int branchInputProductId = m_ProductDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode, false);
                    if (branchInputProductId == 0)
                    {
                        ProductCodeDA branchProductCodeDA = new ProductCodeDA();
                        branchInputProductId = branchProductCodeDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode, false);
                        if (branchInputProductId == 0)
                        {
                            Pro_UOMDA branchPro_UOMDA = new Pro_UOMDA();
                            branchInputProductId = branchPro_UOMDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode, false);
                            if (branchInputProductId == 0)
                            {
                                BeginInvoke(new Action(() =>
                                {
                                    AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + myBranchSerial);
                                    alertControl_Message.Show(this, info);
                                }));
                                continue;
                            }
                        }
                    }



                    List<BranchProductInInvoiceHourlyDTO> branchProductList = GetProductInOldInvoiceSGroupByDateAndNumber(myBranches_Data, branchInputProductId, myRemoteConnectionString);

                    // The first index takes the returned list as the shared list and later
                    // branches append to it, matching the other method.
                    if (j == 0)
                        myHourlyGroupByDateProductList = branchProductList;
                    else
                        for (int i = 0; i < branchProductList.Count; i++) myHourlyGroupByDateProductList.Add(branchProductList[i]);
                }
            });


            gridControl1.DataSource = myHourlyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            try
            {
                // Layout restore again comes before the HourNameLTR settings so that those
                // settings win.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName)) gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                gridView1.Columns["HourNameLTR"].Visible = false;
                gridView1.Columns["HourNameLTR"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["HourNameLTR"].OptionsFilter.AllowFilter = false;


                var dashboard = new DevExpress.DashboardCommon.Dashboard();
                dashboard.Title.Text = @"نمودار فروش تعدادی ساعتی کالا در فروش فوری بایگانی شده شعب";

                var dataSource = new DashboardObjectDataSource("Data Source 1");
                // The source name checked here must match the one given to the
                // DashboardObjectDataSource above.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = myHourlyGroupByDateProductList;
                    }
                });
                dashboard.DataSources.Add(dataSource);

                var chart = new PieDashboardItem();
                chart.DataSource = dashboard.DataSources[0];
                var argument = new Dimension("BranchName");
                var value = new Measure("SumFewProduct");
                chart.Arguments.Add(argument);

                chart.SeriesDimensions.Add(new Dimension("HourName"));
                chart.Values.Add(value);


                var chart2 = new ChartDashboardItem();
                chart2.DataSource = dashboard.DataSources[0];
                chart2.Arguments.Add(new Dimension("HourNameLTR"));
                chart2.SeriesDimensions.Add(new Dimension("BranchName"));

                chart2.Panes.Add(new ChartPane());
                SimpleSeries series1;
                // The index-to-type mapping must stay identical to the other method's so the combo
                // box behaves the same in both views.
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

                // Add a value to "series1"
                series1.Value =
                    new Measure("SumFewProduct");

                chart2.Panes[0].Series.Add(series1);

                dashboard.Items.AddRange(chart, chart2);


                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
    }

    

}
