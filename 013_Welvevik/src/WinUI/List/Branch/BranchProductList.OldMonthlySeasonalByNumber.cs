/*
 * Two async form methods gather one product's sales rows from every selected branch's remote
 * database and show them in a grid and a dashboard; one groups the rows by month and the other by
 * season. For each branch in mySelectedBranchList they find the branch record, get a tested remote
 * connection string, and resolve myProductSimpleDTO.ProductCode to a product id through up to
 * three lookups. The rows from each branch go into one shared list field, which is then bound to
 * the grid. A branch that fails any step gets an alert and is skipped. The dashboard reads the
 * same list field later through a data-loading handler keyed by data source name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using System.Data.SqlClient;
using DevExpress.DashboardCommon;
using static System.Net.Mime.MediaTypeNames;
using DevExpress.XtraBars.Alerter;

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : Welvevik.WinUI.Forms.MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Entry point for the monthly view; async void, so callers get no task to await and
        /// control returns to them at the first await.
        /// </summary>
        private async void RefreshOldInvoiceSMonthlyGroupByDateAndNumberGrid()
        {
            // The panel stays up through the whole background load and is hidden only after the
            // grid is bound.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;

            {
                // Starting from a fresh empty list means that if the first selected branch is
                // skipped, later branches append here instead of into the previous refresh's
                // results.
                myMonthlyGroupByDateProductList = new List<BranchProductInInvoiceMonthlyDTO>();
            }
            // Remote queries run on the thread pool so the form stays responsive; the code after
            // the await resumes on the UI thread through the WinForms synchronization context, so
            // it can touch the grid and the dashboard directly.
            await System.Threading.Tasks.Task.Run(() =>
            {
                // The index i matters below, because a successful branch at i == 0 replaces the
                // list instead of appending to it.
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    {
                        // Declared inside the loop, so each queued alert lambda captures this
                        // iteration's own message and not a later one.
                        string errorMessage;
                        string branchSerial = mySelectedBranchList[i].BranchSerial;

                        // A null result means the serial has no branch record here; the branch is
                        // reported and skipped.
                        var myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(branchSerial, false);
                        if (myBranches_Data == null)
                        {
                            // BeginInvoke posts the alert to the UI thread and returns at once, so
                            // the worker keeps looping without waiting for the alert to show.
                            BeginInvoke(new Action(() =>
                            {
                                AlertInfo info = new AlertInfo("شعبه " + branchSerial + " در سسیستم معرفی نشده است " , " سریال شعبه = " + branchSerial);
                                alertControl_Message.Show(this, info);
                            }));
                            continue;
                        }

                        errorMessage = "";
                        // An empty string is the failure signal for an unreachable branch, and
                        // errorMessage carries the reason shown in the alert.
                        var myBranches_Remote_ConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);
                        if (myBranches_Remote_ConnectionString == "")
                        {
                            BeginInvoke(new Action(() =>
                            {
                                AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + Environment.NewLine + " سریال شعبه = " + branchSerial);
                                alertControl_Message.Show(this, info);
                            }));
                            continue;
                        }


                        // A product id of 0 means not found, which leads to ProductCodeDA and then
                        // Pro_UOMDA against the same branch database; the first nonzero id wins.
                        // For example, if this call returns 0 and ProductCodeDA returns 57,
                        // Pro_UOMDA is never queried.
                        var productId = m_ProductDA.GetProductIdByProductCodeDapper(myBranches_Remote_ConnectionString, myProductSimpleDTO.ProductCode, false);
                        if (productId == 0)
                        {
                            var productCodeDA = new ProductCodeDA();
                            productId = productCodeDA.GetProductIdByProductCodeDapper(myBranches_Remote_ConnectionString, myProductSimpleDTO.ProductCode, false);
                            if (productId == 0)
                            {
                                var proUOMDA = new Pro_UOMDA();
                                productId = proUOMDA.GetProductIdByProductCodeDapper(myBranches_Remote_ConnectionString, myProductSimpleDTO.ProductCode, false);
                                if (productId == 0)
                                {
                                    // Reached only when all three lookups returned 0 for this
                                    // branch.
                                    BeginInvoke(new Action(() =>
                                    {
                                        AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + branchSerial);
                                        alertControl_Message.Show(this, info);
                                    }));
                                    continue;

                                }
                            }
                        }

                        // Gets this branch's rows for the resolved id.
                        var productList = GetProductInOldInvoiceSMonthlyGroupByDateAndNumber(myBranches_Data, productId, myBranches_Remote_ConnectionString);
                        // After a successful first branch, the field refers to the returned list
                        // itself and later branches are added to it. For example, branch A with 3
                        // rows, branch B unreachable and branch C with 2 rows give 5 rows in
                        // total.
                        if (i == 0)
                        {
                            myMonthlyGroupByDateProductList = productList;
                        }
                        else
                        {
                            for (int j = 0; j < productList.Count; j++)
                            {
                                myMonthlyGroupByDateProductList.Add(productList[j]);
                            }
                        }
                    }
                }

            });

            // Assigned after the await, so this runs on the UI thread.
            gridControl1.DataSource = myMonthlyGroupByDateProductList;
            gridControl1.ForceInitialize();
            // Columns are regenerated from the DTO's properties on every refresh, so the saved
            // layout restored below applies to these new columns.
            gridView1.PopulateColumns(gridControl1.DataSource);
            // Hidden before the try, so a failure in the layout or dashboard code does not leave
            // the loading panel showing.
            gridView1.HideLoadingPanel();
            try
            {
                // The saved layout is optional; without the file the generated columns are kept as
                // they are.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // Creates a data model and binds it to a visual item. 
                Dashboard dashboard1 = new Dashboard();

                dashboard1.Title.Text = "نمودار بایگانی فروش فوری ماهانه شعب";

                // Creates a data source and binds it to data.  
                DashboardObjectDataSource objectDataSource1 = new DashboardObjectDataSource("Data Source 1");
                // The handler supplies data only for the source whose name matches the one given
                // to the constructor above. It reads the field when data is requested, not when it
                // is registered, so the ReloadData call at the end gets the current list.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = myMonthlyGroupByDateProductList;
                });
                // This is the only data source on the new dashboard, which is what lets both items
                // use DataSources[0].
                dashboard1.DataSources.Add(objectDataSource1);

                DevExpress.DashboardCommon.PieDashboardItem pieDashboardItem1 = new DevExpress.DashboardCommon.PieDashboardItem();


                // Specifies a data source for the Pie dashboard item.
                pieDashboardItem1.DataSource = dashboard1.DataSources[0];


                // Specifies that the constructed Pie chart will display the sum of product sales for different branches.
                Dimension branchName = new Dimension("BranchName");
                // The object data source binds these strings by name, so they must match
                // BranchProductInInvoiceMonthlyDTO property names.
                Measure sumFewProduct = new Measure("SumFewProduct");
                Dimension monthName = new Dimension("MonthName");
                // The Max summary gives each month group a single index to sort by, and as a
                // hidden measure it is not drawn.
                Measure monthIndex = new Measure("MonthIndex", DevExpress.DashboardCommon.SummaryType.Max);

                pieDashboardItem1.Values.Add(sumFewProduct);//yVal
                pieDashboardItem1.Arguments.Add(branchName);//xVal
                pieDashboardItem1.HiddenMeasures.Add(monthIndex);//yVal

                // Sorting by the index instead of by the name keeps the months in index order
                // rather than alphabetical order of their names.
                monthName.SortByMeasure = monthIndex;
                monthName.SortOrder = DimensionSortOrder.Ascending;
                // The pie item draws one pie per month, with one slice per branch sized by
                // SumFewProduct.
                pieDashboardItem1.SeriesDimensions.Add(monthName);




                ChartDashboardItem chartDashboardItem1 = new DevExpress.DashboardCommon.ChartDashboardItem();

                // Specifies a data source for the Chart dashboard item.
                chartDashboardItem1.DataSource = dashboard1.DataSources[0];

                // The chart reuses the same monthName and monthIndex objects as the pie, and the
                // sort settings below set the same values on that shared dimension.
                chartDashboardItem1.Arguments.Add(monthName);
                chartDashboardItem1.HiddenMeasures.Add(monthIndex);
                monthName.SortByMeasure = monthIndex;
                monthName.SortOrder = DimensionSortOrder.Ascending;


                // Gives one series per branch, with the months along the argument axis.
                chartDashboardItem1.SeriesDimensions.Add(branchName);

                // Exactly one pane is created, and the Panes[0] access below depends on it.
                chartDashboardItem1.Panes.Add(new ChartPane());

                // This initial Bar series is replaced in every switch arm, including the default.
                SimpleSeries simpleSeries = new SimpleSeries(SimpleSeriesType.Bar);

                // Combo indices 0 to 15 map to series types in this fixed order; any other value,
                // such as -1 when nothing is selected, falls back to Bar. For example, index 3
                // gives FullStackedBar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area); break;
                    case 1: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar); break;
                    case 2: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea); break;
                    case 3: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar); break;
                    case 4: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine); break;
                    case 5: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea); break;
                    case 6: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line); break;
                    case 7: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point); break;
                    case 8: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline); break;
                    case 9: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea); break;
                    case 10: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea); break;
                    case 11: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar); break;
                    case 12: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine); break;
                    case 13: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea); break;
                    case 14: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea); break;
                    case 15: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine); break;
                    default: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar); break;
                }

                // Plots the same SumFewProduct field that sizes the pie slices.
                simpleSeries.Value = new DevExpress.DashboardCommon.Measure("SumFewProduct");

                chartDashboardItem1.Panes[0].Series.Add(simpleSeries);


                // Both items go on one dashboard, so they share the data source and its loaded
                // list.
                dashboard1.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
            pieDashboardItem1,
            chartDashboardItem1
            });


                // Assigning replaces any dashboard from an earlier refresh, and ReloadData
                // triggers the data-loading request that the handler above answers.
                dashboardViewer1.Dashboard = dashboard1;
                dashboardViewer1.ReloadData();
            }
            catch (System.Exception ex)
            {
                // Only the message is shown; the grid keeps the data already bound to it.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Seasonal counterpart of the monthly method. It differs in its DTO type, list field,
        /// query method, title, and the FaslName and FaslIndex fields it uses.
        /// </summary>
        private async void RefreshOldInvoiceSFasllyGroupByDateAndNumberGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;

            {
                // Reset for the same reason as the monthly list: a skipped first branch must not
                // leave old rows behind.
                myFasllyGroupByDateProductList = new List<BranchProductInInvoiceFasllyDTO>();
            }
            // Background work, with the same return to the UI thread after the await.
            await System.Threading.Tasks.Task.Run(() =>
            {

                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    {
                        string errorMessage;
                        string branchSerial = mySelectedBranchList[i].BranchSerial;

                        // A null result means the branch is unknown, so it is reported and
                        // skipped.
                        var myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(branchSerial, false);
                        if (myBranches_Data == null)
                        {
                            BeginInvoke(new Action(() =>
                            {
                                AlertInfo info = new AlertInfo("شعبه " + branchSerial + " در سسیستم معرفی نشده است " , " سریال شعبه = " + branchSerial);
                                alertControl_Message.Show(this, info);
                            }));
                            continue;
                        }

                        errorMessage = "";
                        // An empty string again means the branch could not be reached.
                        var myBranches_Remote_ConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);
                        if (myBranches_Remote_ConnectionString == "")
                        {
                            BeginInvoke(new Action(() =>
                            {
                                AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + Environment.NewLine + " سریال شعبه = " + branchSerial);
                                alertControl_Message.Show(this, info);
                            }));
                            continue;
                        }
                        // Uses the same three-step id fallback as the monthly method, where 0
                        // means not found.
                        var productId = m_ProductDA.GetProductIdByProductCodeDapper(myBranches_Remote_ConnectionString, myProductSimpleDTO.ProductCode, false);
                        if (productId == 0)
                        {
                            var productCodeDA = new ProductCodeDA();
                            productId = productCodeDA.GetProductIdByProductCodeDapper(myBranches_Remote_ConnectionString, myProductSimpleDTO.ProductCode, false);
                            if (productId == 0)
                            {
                                var proUOMDA = new Pro_UOMDA();
                                productId = proUOMDA.GetProductIdByProductCodeDapper(myBranches_Remote_ConnectionString, myProductSimpleDTO.ProductCode, false);
                                if (productId == 0)
                                {
                                    BeginInvoke(new Action(() =>
                                    {
                                        AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + branchSerial);
                                        alertControl_Message.Show(this, info);
                                    }));
                                    continue;

                                }
                            }
                        }

                        // Gets this branch's rows grouped by season.
                        var productList = GetProductInOldInvoiceSFasllyGroupByDateAndNumber(myBranches_Data, productId, myBranches_Remote_ConnectionString);
                        // Same merge rule: the first branch's returned list becomes the field, and
                        // later branches are appended to it.
                        if (i == 0)
                        {
                            myFasllyGroupByDateProductList = productList;
                        }
                        else
                        {
                            for (int j = 0; j < productList.Count; j++)
                            {
                                myFasllyGroupByDateProductList.Add(productList[j]);
                            }
                        }
                    }
                }

            });

            // Bound on the UI thread after the background loop finishes.
            gridControl1.DataSource = myFasllyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {

                // A missing layout file leaves the freshly generated columns unchanged.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // Creates a data model and binds it to a visual item. 
                Dashboard dashboard1 = new Dashboard();

                dashboard1.Title.Text = "نمودار بایگانی فروش فوری فصلی شعب";

                // Creates a data source and binds it to data.  
                DashboardObjectDataSource objectDataSource1 = new DashboardObjectDataSource("Data Source 1");

                // Supplies the seasonal list for the matching source name at load time.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = myFasllyGroupByDateProductList;
                });
                dashboard1.DataSources.Add(objectDataSource1);

                DevExpress.DashboardCommon.PieDashboardItem pieDashboardItem1 = new DevExpress.DashboardCommon.PieDashboardItem();

                // Specifies a data source for the Pie dashboard item.
                pieDashboardItem1.DataSource = dashboard1.DataSources[0];


                // Specifies that the constructed Pie chart will display the sum of product sales for different branches.
                Dimension branchName = new Dimension("BranchName");
                // The field names must match BranchProductInInvoiceFasllyDTO property names for
                // binding by name.
                Measure sumFewProduct = new Measure("SumFewProduct");
                Dimension faslName = new Dimension("FaslName");
                // Max yields one index per season group, which FaslName sorts by.
                Measure faslIndex = new Measure("FaslIndex", DevExpress.DashboardCommon.SummaryType.Max);

                pieDashboardItem1.Values.Add(sumFewProduct);//yVal
                pieDashboardItem1.Arguments.Add(branchName);//xVal
                pieDashboardItem1.HiddenMeasures.Add(faslIndex);//yVal

                faslName.SortByMeasure = faslIndex;
                faslName.SortOrder = DimensionSortOrder.Ascending;
                // Draws one pie per season, with slices per branch.
                pieDashboardItem1.SeriesDimensions.Add(faslName);




                ChartDashboardItem chartDashboardItem1 = new DevExpress.DashboardCommon.ChartDashboardItem();

                // Specifies a data source for the Chart dashboard item.
                chartDashboardItem1.DataSource = dashboard1.DataSources[0];

                // Seasons form the chart's argument axis, using the dimension object shared with
                // the pie.
                chartDashboardItem1.Arguments.Add(faslName);
                chartDashboardItem1.HiddenMeasures.Add(faslIndex);
                faslName.SortByMeasure = faslIndex;
                faslName.SortOrder = DimensionSortOrder.Ascending;


                // Gives one series per branch.
                chartDashboardItem1.SeriesDimensions.Add(branchName);

                chartDashboardItem1.Panes.Add(new ChartPane());

                SimpleSeries simpleSeries = new SimpleSeries(SimpleSeriesType.Bar);

                // Same index-to-type mapping as the monthly chart, with Bar for any index outside
                // 0 to 15.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area); break;
                    case 1: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar); break;
                    case 2: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea); break;
                    case 3: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar); break;
                    case 4: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine); break;
                    case 5: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea); break;
                    case 6: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line); break;
                    case 7: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point); break;
                    case 8: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline); break;
                    case 9: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea); break;
                    case 10: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea); break;
                    case 11: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar); break;
                    case 12: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine); break;
                    case 13: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea); break;
                    case 14: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea); break;
                    case 15: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine); break;
                    default: simpleSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar); break;
                }

                simpleSeries.Value = new DevExpress.DashboardCommon.Measure("SumFewProduct");

                // Relies on the single pane added above.
                chartDashboardItem1.Panes[0].Series.Add(simpleSeries);


                dashboard1.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
            pieDashboardItem1,
            chartDashboardItem1});


                // Replaces the previous dashboard and triggers the data request answered by the
                // handler.
                dashboardViewer1.Dashboard = dashboard1;
                dashboardViewer1.ReloadData();
            }
            catch (System.Exception ex)
            {
                // Any exception from the layout or dashboard setup is shown as a message, and the
                // grid stays bound.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

        }
    }
}
