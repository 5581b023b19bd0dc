/*
 * Loads hourly rows (BranchProductInInvoiceHourlyDTO) for one product code from each selected
 * branch's remote database, shows them in gridControl1, and builds a pie-and-chart dashboard over
 * the same rows. Each refresh method does the per-branch work on a thread-pool task. For any
 * branch it must skip, it posts an alert back to the UI thread with BeginInvoke. It collects the
 * rows into the shared field myHourlyGroupByDateProductList. After the task ends, the method binds
 * that field to the grid, restores any saved layout, hides two helper columns, and hands the same
 * field to dashboardViewer1 through a data-loading handler. The two methods differ only in the row
 * query they call and in the dashboard title.
 */
using DevExpress.DashboardCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.IO;


namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Rebuilds the grid and dashboard from GetProductInInvoiceFSGroupByDate, run against each
        /// selected branch. It must start on the UI thread: it touches gridView1 before the await,
        /// and the code after the await binds controls, which relies on resuming on that thread. A
        /// branch that cannot be found, reached or matched to the product is skipped with an alert,
        /// and the other branches still load. An exception thrown inside the task ends the whole
        /// refresh with a message box.
        /// </summary>
        private async void RefreshInvoiceFSHourlyGroupByDateGrid()
        {

            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // The list is replaced rather than cleared before the task starts, so a refresh never
            // appends to the rows of an earlier one. If every branch is skipped, this empty list
            // is what gets bound.
            myHourlyGroupByDateProductList = new List<BranchProductInInvoiceHourlyDTO>();
            try
            {
            // The branch loop runs off the UI thread so the database calls do not block the form.
            // The only thing it shows, the alerts, goes through BeginInvoke instead of touching
            // controls directly.
            await Task.Run(() =>
            {
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    string BranchSerial = mySelectedBranchList[i].BranchSerial;
                    // A null result means no branch record exists for this serial, and the branch
                    // is skipped before any connection is tried.
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(BranchSerial, false);
                    if (myBranches_Data == null)
                    {
                        // BeginInvoke queues the alert on the UI thread and returns at once, so
                        // the loop does not wait for the user. The return inside the delegate only
                        // ends the delegate; the continue below is what skips the branch.
                        // BranchSerial is declared inside the loop, so each queued delegate shows
                        // its own branch's serial rather than the last one.
                        this.BeginInvoke(new Action(() =>
                        {
                            DevExpress.XtraBars.Alerter.AlertInfo Info = new DevExpress.XtraBars.Alerter.AlertInfo("شعبه " + BranchSerial + " در سسیستم معرفی نشده است ", " سریال شعبه = " + BranchSerial);
                            this.alertControl_Message.Show(this, Info);
                            return;
                        }));
                        continue;
                    }
                    string errormessage = "";
                    // An empty string means no working connection was obtained; errormessage then
                    // holds the reason shown in the alert body. Both errormessage and
                    // myBranches_Data are declared per iteration, so the queued delegate reads
                    // this branch's values even though it runs later.
                    string remoteconstr = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out  errormessage);
                    if (remoteconstr == "")
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            DevExpress.XtraBars.Alerter.AlertInfo Info = new DevExpress.XtraBars.Alerter.AlertInfo(
                                "شعبه " + myBranches_Data.BranchName + " خارج از دسترس ",
                                errormessage + Environment.NewLine + " سریال شعبه = " + BranchSerial);
                            this.alertControl_Message.Show(this, Info);
                            return;
                        }));
                        continue;
                    }
                    // The product code is looked up in up to three places in turn, and zero means
                    // not found at each step: m_ProductDA first, then ProductCodeDA, then
                    // Pro_UOMDA. The first nonzero ID wins. For example, if m_ProductDA returns 0
                    // and ProductCodeDA returns 42, Pro_UOMDA is never asked and 42 is passed to
                    // the row query.
                    int productID = m_ProductDA.GetProductIdByProductCodeDapper(remoteconstr, myProductSimpleDTO.ProductCode, false);
                    if (productID == 0)
                    {
                        ProductCodeDA myProductCodeDA = new ProductCodeDA();
                        productID = myProductCodeDA.GetProductIdByProductCodeDapper(remoteconstr, myProductSimpleDTO.ProductCode, false);
                        if (productID == 0)
                        {
                            Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                            productID = myPro_UOMDA.GetProductIdByProductCodeDapper(remoteconstr, myProductSimpleDTO.ProductCode, false);
                            if (productID == 0)
                            {
                                // Only when all three lookups return zero is the branch reported
                                // and skipped.
                                this.BeginInvoke(new Action(() =>
                                {
                                    DevExpress.XtraBars.Alerter.AlertInfo Info = new DevExpress.XtraBars.Alerter.AlertInfo(
                                        "شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ",
                                        " سریال شعبه = " + BranchSerial);
                                    this.alertControl_Message.Show(this, Info);
                                    return;
                                }));
                                continue;
                            }
                        }
                    }

                    // Rows are merged by loop index, not by whether earlier branches succeeded. At
                    // i == 0 the returned list itself becomes the field, and later branches append
                    // to it. Example: branch 0 gives 4 rows and branch 1 gives 5, so the field is
                    // branch 0's list grown to 9 rows. If branch 0 was skipped, the field is still
                    // the empty list made before the task, and branch 1's 5 rows are appended to
                    // that.
                    List<BranchProductInInvoiceHourlyDTO> ListBranchProduct = GetProductInInvoiceFSGroupByDate(myBranches_Data, productID, remoteconstr);
                    if (i == 0)
                    {
                        myHourlyGroupByDateProductList = ListBranchProduct;
                    }
                    else
                    {
                        for (int j = 0; j < ListBranchProduct.Count; j++)
                        {
                            myHourlyGroupByDateProductList.Add(ListBranchProduct[j]);
                        }

                    }
                }
            });
            }
            catch (Exception ex)
            {
                // The await rethrows an exception from the task here. The refresh stops before
                // binding, so the grid keeps its previous data source and the dashboard is not
                // rebuilt. The field may already hold rows from branches that finished before the
                // failure.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            // The task has completed at this point, so the field holds the rows of every branch
            // that was not skipped. ForceInitialize finishes the grid's setup so that
            // PopulateColumns can rebuild the view's columns from the properties of the newly
            // bound list.
            gridControl1.DataSource = myHourlyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();


            try
            {
                // A saved layout is applied only if its file exists; otherwise the columns keep
                // the order PopulateColumns gave them. Any exception from here on, whether from
                // the layout file, the column settings or the dashboard, ends in the message box
                // below after the grid is already bound.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // These settings come after the layout restore so that a saved layout cannot make
                // the two columns visible again. Users also lose the menu options to show or
                // filter them. HourNameLTR stays in the data because the chart below uses it as
                // its argument axis.
                gridView1.Columns["HourNameLTR"].Visible = false;
                gridView1.Columns["HourNameLTR"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["HourNameLTR"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["InvoiceNumber"].Visible = false;
                gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;


                // The dashboard is built anew on every refresh. Its only data source is an object
                // data source named Data Source 1. The data-loading handler matches on that name,
                // so the two strings must stay equal or the viewer gets no rows.
                DevExpress.DashboardCommon.Dashboard dashboard1 = new DevExpress.DashboardCommon.Dashboard();
                dashboard1.Title.Text = "نمودار فروش تعدادی ساعتی کالا در شعب";
                DevExpress.DashboardCommon.DashboardObjectDataSource dataSource1 = new DevExpress.DashboardCommon.DashboardObjectDataSource("Data Source 1");

                // The handler replaces the one from the previous refresh on dashboardViewer1. It
                // reads the field, not a captured list, so it supplies the list from the latest
                // refresh.
                SetDashboardDataLoading((s, ev) => {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = myHourlyGroupByDateProductList;
                    }
                });

                // The source is added before the items below read DataSources[0], which is this
                // source because it is the only one.
                dashboard1.DataSources.Add(dataSource1);


                // With HourName as a series dimension, the pie item draws one pie per hour value.
                // Each pie has a slice per BranchName, sized by the SumFewProduct measure.
                DevExpress.DashboardCommon.PieDashboardItem pieDashboardItem3 = new DevExpress.DashboardCommon.PieDashboardItem();
                pieDashboardItem3.DataSource = dashboard1.DataSources[0];
                DevExpress.DashboardCommon.Dimension DimensionBranchName = new DevExpress.DashboardCommon.Dimension("BranchName");
                DevExpress.DashboardCommon.Measure MeasureSumFewProduct = new DevExpress.DashboardCommon.Measure("SumFewProduct");
                pieDashboardItem3.Arguments.Add(DimensionBranchName);
                pieDashboardItem3.SeriesDimensions.Add(new DevExpress.DashboardCommon.Dimension("HourName"));
                pieDashboardItem3.Values.Add(MeasureSumFewProduct);


                // The chart puts HourNameLTR on the argument axis and draws one series per
                // BranchName in a single pane. Counts of different branches for the same hour
                // therefore appear together at one argument value, grouped or stacked depending on
                // the series type chosen below.
                DevExpress.DashboardCommon.ChartDashboardItem chartDashboardItem1 = new DevExpress.DashboardCommon.ChartDashboardItem();
                chartDashboardItem1.DataSource = dashboard1.DataSources[0];
                chartDashboardItem1.Arguments.Add(new DevExpress.DashboardCommon.Dimension("HourNameLTR"));
                chartDashboardItem1.SeriesDimensions.Add(new DevExpress.DashboardCommon.Dimension("BranchName"));
                chartDashboardItem1.Panes.Add(new DevExpress.DashboardCommon.ChartPane());

                // This Bar series is always replaced by the switch, whose default case also gives
                // Bar. The combo's selected index maps to the enum in the order of the cases, from
                // 0 for Area to 15 for StepLine. Any other index, including -1 when nothing is
                // selected, falls to Bar.
                DevExpress.DashboardCommon.SimpleSeries sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        // Area
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:
                        // Bar
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:
                        // FullStackedArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        // FullStackedBar
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        // FullStackedLine
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        // FullStackedSplineArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        // Line
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:
                        // Point
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:
                        // Spline
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:
                        // SplineArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        // StackedArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        // StackedBar
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        // StackedLine
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        // StackedSplineArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        // StepArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        // StepLine
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;
                    default:
                        //bar
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }

        
                // The series plots SumFewProduct, the same field the pie measures. Panes[0] is the
                // single pane added above.
                sv.Value = new DevExpress.DashboardCommon.Measure("SumFewProduct");
                chartDashboardItem1.Panes[0].Series.Add(sv);


                // The pie is added before the chart, so it is the first item in the dashboard's
                // item collection.
                dashboard1.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
            pieDashboardItem3,
            chartDashboardItem1});

                // The dashboard is assigned first and then reloaded, so the viewer asks for data
                // under the new dashboard's source name, which the handler set above answers with
                // the field.
                dashboardViewer1.Dashboard = dashboard1;
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {

                // Only the steps after binding are lost here. The grid keeps the new rows, and its
                // loading panel is already hidden.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }


        }
        /// <summary>
        /// Follows the same flow as the method above, but each branch's rows come from
        /// GetProductInOldInvoiceSHourlyGroupByDate and the dashboard gets its own title. The
        /// skipping, merging, layout and chart rules are the same, so a change to one method
        /// usually needs the same change in the other.
        /// </summary>
        private async void RefreshOldInvoiceSHourlyGroupByDateGrid()
        {

            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // Both methods write this one field, and each replaces it at the start. Switching
            // between them therefore never mixes their rows in one list.
            myHourlyGroupByDateProductList = new List<BranchProductInInvoiceHourlyDTO>();
            try
            {
            await Task.Run(() =>
            {
                // Runs on a thread-pool thread; the loop body must not touch controls except
                // through BeginInvoke.
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    string BranchSerial = mySelectedBranchList[i].BranchSerial;
                    // A null result means the serial has no branch record; the branch is skipped
                    // with an alert.
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(BranchSerial, false);
                    if (myBranches_Data == null)
                    {
                        // Queued without waiting. The continue below, not the delegate's return,
                        // is what skips the branch.
                        this.BeginInvoke(new Action(() =>
                        {
                            DevExpress.XtraBars.Alerter.AlertInfo Info = new DevExpress.XtraBars.Alerter.AlertInfo("شعبه " + BranchSerial + " در سسیستم معرفی نشده است ", " سریال شعبه = " + BranchSerial);
                            this.alertControl_Message.Show(this, Info);
                            return;
                        }));
                        continue;
                    }
                    string errormessage = "";
                    string remoteconstr = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out  errormessage);
                    // An empty string means the connection test failed. The alert shows
                    // errormessage, which is captured per iteration.
                    if (remoteconstr == "")
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            DevExpress.XtraBars.Alerter.AlertInfo Info = new DevExpress.XtraBars.Alerter.AlertInfo(
                                "شعبه " + myBranches_Data.BranchName + " خارج از دسترس ",
                                errormessage + Environment.NewLine + " سریال شعبه = " + BranchSerial);
                            this.alertControl_Message.Show(this, Info);
                            return;
                        }));
                        continue;
                    }
                    // The same three-step lookup as above, with zero meaning not found and the
                    // first nonzero ID being used.
                    int productID = m_ProductDA.GetProductIdByProductCodeDapper(remoteconstr, myProductSimpleDTO.ProductCode, false);
                    if (productID == 0)
                    {
                        ProductCodeDA myProductCodeDA = new ProductCodeDA();
                        productID = myProductCodeDA.GetProductIdByProductCodeDapper(remoteconstr, myProductSimpleDTO.ProductCode, false);
                        if (productID == 0)
                        {
                            Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                            productID = myPro_UOMDA.GetProductIdByProductCodeDapper(remoteconstr, myProductSimpleDTO.ProductCode, false);
                            if (productID == 0)
                            {
                                // The branch is reported only after all three lookups return zero.
                                this.BeginInvoke(new Action(() =>
                                {
                                    DevExpress.XtraBars.Alerter.AlertInfo Info = new DevExpress.XtraBars.Alerter.AlertInfo(
                                        "شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ",
                                        " سریال شعبه = " + BranchSerial);
                                    this.alertControl_Message.Show(this, Info);
                                    return;
                                }));
                                continue;
                            }
                        }
                    }

                    // Merged by index as above: at i == 0 this list becomes the field, and later
                    // lists are appended to it.
                    List<BranchProductInInvoiceHourlyDTO> ListBranchProduct = GetProductInOldInvoiceSHourlyGroupByDate(myBranches_Data, productID, remoteconstr);
                    if (i == 0)
                    {
                        myHourlyGroupByDateProductList = ListBranchProduct;
                    }
                    else
                    {
                        for (int j = 0; j < ListBranchProduct.Count; j++)
                        {
                            myHourlyGroupByDateProductList.Add(ListBranchProduct[j]);
                        }

                    }
                }
            });
            }
            catch (Exception ex)
            {
                // A failure in any branch's query ends the refresh here, before binding, so the
                // grid keeps its previous data source.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            // Binding and the column rebuild happen only after every branch has been processed.
            gridControl1.DataSource = myHourlyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();


            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // Hidden after the layout restore so that the saved layout cannot override it.
                // HourNameLTR still feeds the chart's argument axis.
                gridView1.Columns["HourNameLTR"].Visible = false;
                gridView1.Columns["HourNameLTR"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["HourNameLTR"].OptionsFilter.AllowFilter = false;



                gridView1.Columns["InvoiceNumber"].Visible = false;
                gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;


                // Built fresh on each refresh. The data source name must match the one the handler
                // checks.
                DevExpress.DashboardCommon.Dashboard dashboard1 = new DevExpress.DashboardCommon.Dashboard();
                dashboard1.Title.Text = "نمودار فروش تعدادی ساعتی کالا در فروش فوری بایگانی شده شعب";
                DevExpress.DashboardCommon.DashboardObjectDataSource dataSource1 = new DevExpress.DashboardCommon.DashboardObjectDataSource("Data Source 1");

                // The handler replaces the one from the previous refresh on the viewer. It reads
                // the field, so it supplies the newest list.
                SetDashboardDataLoading((s, ev) => {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = myHourlyGroupByDateProductList;
                    }
                });

                dashboard1.DataSources.Add(dataSource1);


                // One pie per HourName value, with a slice per branch sized by SumFewProduct.
                DevExpress.DashboardCommon.PieDashboardItem pieDashboardItem3 = new DevExpress.DashboardCommon.PieDashboardItem();
                pieDashboardItem3.DataSource = dashboard1.DataSources[0];
                DevExpress.DashboardCommon.Dimension DimensionBranchName = new DevExpress.DashboardCommon.Dimension("BranchName");
                DevExpress.DashboardCommon.Measure MeasureSumFewProduct = new DevExpress.DashboardCommon.Measure("SumFewProduct");
                pieDashboardItem3.Arguments.Add(DimensionBranchName);
                pieDashboardItem3.SeriesDimensions.Add(new DevExpress.DashboardCommon.Dimension("HourName"));
                pieDashboardItem3.Values.Add(MeasureSumFewProduct);


                // One series per branch across the HourNameLTR axis, drawn in the single pane
                // added here.
                DevExpress.DashboardCommon.ChartDashboardItem chartDashboardItem1 = new DevExpress.DashboardCommon.ChartDashboardItem();
                chartDashboardItem1.DataSource = dashboard1.DataSources[0];
                chartDashboardItem1.Arguments.Add(new DevExpress.DashboardCommon.Dimension("HourNameLTR"));
                chartDashboardItem1.SeriesDimensions.Add(new DevExpress.DashboardCommon.Dimension("BranchName"));
                chartDashboardItem1.Panes.Add(new DevExpress.DashboardCommon.ChartPane());

                DevExpress.DashboardCommon.SimpleSeries sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                // The index maps to the series type as in the method above; anything outside 0 to
                // 15 gives Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        // Area
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:
                        // Bar
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:
                        // FullStackedArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        // FullStackedBar
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        // FullStackedLine
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        // FullStackedSplineArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        // Line
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:
                        // Point
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:
                        // Spline
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:
                        // SplineArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        // StackedArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        // StackedBar
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        // StackedLine
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        // StackedSplineArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        // StepArea
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        // StepLine
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;
                    default:
                        //bar
                        sv = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }


                sv.Value = new DevExpress.DashboardCommon.Measure("SumFewProduct");
                chartDashboardItem1.Panes[0].Series.Add(sv);


                dashboard1.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
            pieDashboardItem3,
            chartDashboardItem1});

                // Assigning and then reloading makes the viewer request Data Source 1, which the
                // handler fills from the field.
                dashboardViewer1.Dashboard = dashboard1;
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {

                // The loading panel was already hidden before this try block, so only the message
                // is needed here.
                XtraMessageBox.Show(this, ex.Message);
            }


        }

    }
}
