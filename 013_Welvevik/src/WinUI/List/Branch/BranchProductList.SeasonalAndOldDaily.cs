/*
 * Two async loaders gather sales rows for one product across the selected branches, bind the
 * merged rows to gridView1, and build a dashboard with a pie and a chart over the same rows. For
 * each branch serial, a loader finds the branch record and gets a tested remote connection string.
 * It then resolves that branch's own product id from the product code through up to three lookups
 * and fetches rows through a helper that stamps branch and period fields onto each row. A branch
 * that fails any step raises an alert queued to the UI thread and adds no rows. The helpers pass
 * the form's myInvoiceFDateWhereStr and myInvoiceSDateWhereStr to the data layer as they stand.
 */
using DevExpress.DashboardCommon;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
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
        /// Loads season-grouped sales of the product in myProductSimpleDTO for every branch in
        /// mySelectedBranchList into myFasllyGroupByDateProductList, then shows them in gridView1
        /// and in a new dashboard. The try block below wraps only the layout and dashboard steps,
        /// not the background fetch.
        /// </summary>
        private async void RefreshInvoiceFSFasllyGroupByDateGrid()
        {
            // The loading panel stays up through the whole background fetch and is hidden only
            // after the grid has been rebound.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // A fresh empty list is set first, so if every branch is skipped the grid binds to an
            // empty list rather than to the previous result.
            myFasllyGroupByDateProductList = new List<BranchProductInInvoiceFasllyDTO>();
            // The branch loop runs on a thread-pool thread so the database calls do not block the
            // form; every control access inside it goes through BeginInvoke.
            await Task.Run(() =>
            {
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    // The serial is declared inside the loop body, so each alert lambda captures
                    // its own iteration's value even though the lambda runs later on the UI
                    // thread.
                    string mySerial = mySelectedBranchList[i].BranchSerial;
                    var branches = m_BranchesDA.GetByBranchSerialByDapper(mySerial);
                    // A null result means the serial has no branch record; the user is alerted and
                    // the branch contributes no rows.
                    if (branches == null)
                    {
                        // BeginInvoke queues the alert on the UI thread without waiting, so the
                        // loop moves on to the next branch at once.
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo alertInfo = new AlertInfo("شعبه " + mySerial + " در سسیستم معرفی نشده است ", " سریال شعبه = " + mySerial);
                            alertControl_Message.Show(this, alertInfo);
                        }));
                        continue;
                    }
                    // An empty string means the connection test failed; error then carries the
                    // reason, which is shown in the alert together with the serial.
                    var mybranchConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(branches, out string error);
                    if (mybranchConnectionString == "")
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo alertInfo = new AlertInfo("شعبه " + branches.BranchName + " خارج از دسترس ", error + Environment.NewLine + " سریال شعبه = " + mySerial);
                            alertControl_Message.Show(this, alertInfo);
                        }));
                        continue;
                    }
                    // A branch database may give the product a different id, so the product code
                    // is resolved per branch: first through m_ProductDA, then ProductCodeDA, then
                    // Pro_UOMDA. A result of zero from any lookup means not found and moves on to
                    // the next one.
                    var mybranchProductId = m_ProductDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode);
                    if (mybranchProductId == 0)
                    {
                        ProductCodeDA ProductCodeDA = new ProductCodeDA();
                        mybranchProductId = ProductCodeDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode);
                        if (mybranchProductId == 0)
                        {
                            Pro_UOMDA uom_DA = new Pro_UOMDA();
                            mybranchProductId = uom_DA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode);
                            // The branch is reported and skipped only when all three lookups
                            // return zero.
                            if (mybranchProductId == 0)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    AlertInfo alertInfo = new AlertInfo("شعبه " + branches.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + mySerial);
                                    alertControl_Message.Show(this, alertInfo);
                                }));
                                continue;
                            }
                        }
                    }
                    // Rows come back already tagged with branch serial, branch name, season name
                    // and season index by the helper below.
                    var mybranchinvData = GetProductInInvoiceFSFasllyGroupByDate(branches, mybranchProductId, mybranchConnectionString);

                    // For index 0, the returned list becomes the result itself, and later branches
                    // append to it. If branch 0 was skipped, the result is still the empty list
                    // created above. Example: with branches A, B and C where A fails, the result
                    // starts empty, then B's rows and C's rows are added in that order.
                    if (i == 0)
                        myFasllyGroupByDateProductList = mybranchinvData;
                    else
                        for (int ii = 0; ii < mybranchinvData.Count; ii++)
                        {
                            myFasllyGroupByDateProductList.Add(mybranchinvData[ii]);
                        }
                }
            });
            // After the await, execution resumes on the context that started the refresh, and the
            // grid is bound there.
            gridControl1.DataSource = myFasllyGroupByDateProductList;
            gridControl1.ForceInitialize();
            // PopulateColumns regenerates the columns from the bound row type's properties. The
            // saved layout is therefore applied after it, so that it is not overwritten.
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {
                // A saved layout is applied only when its file exists; otherwise the generated
                // columns stay as they are.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

                // InvoiceNumber is hidden after the layout restore, and showing and filtering it
                // are disabled, so a saved layout cannot bring the column back into view.
                gridView1.Columns["InvoiceNumber"].Visible = false;
                gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;

                // A new dashboard is built on each refresh and replaces the viewer's previous one
                // at the end.
                Dashboard dashboard = new DevExpress.DashboardCommon.Dashboard();
                dashboard.Title.Text = "نمودار فروش رسمی و یا تایید شده و فروش فوری فصلی شعب";

                // The data source holds no rows itself; its name is the key the loading handler
                // checks, so this string and the one in the handler must stay equal.
                DashboardObjectDataSource objectDataSource = new DashboardObjectDataSource("Data Source 1");
                // The handler reads myFasllyGroupByDateProductList when the viewer asks for data,
                // so it supplies whatever that field holds at ReloadData or at any later reload.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = myFasllyGroupByDateProductList;
                    }
                });

                dashboard.DataSources.Add(objectDataSource);
                PieDashboardItem pieDashboardItem1 = new PieDashboardItem();
                pieDashboardItem1.DataSource = dashboard.DataSources[0];

                // These names are property names of the row type, and the dashboard binds to them
                // by name: BranchName, SumFewProduct, FaslName and FaslIndex.
                Dimension dimension1 = new Dimension("BranchName");
                Measure measure1 = new Measure("SumFewProduct");
                Dimension dimension2 = new Dimension("FaslName");
                // Summarising FaslIndex with Min gives each season group one numeric key, so
                // seasons are ordered by index rather than alphabetically by name. Example: a
                // season whose rows all have index 2 gets key 2 and is placed after the season
                // with key 1.
                Measure measure2 = new Measure("FaslIndex", SummaryType.Min);

                // The pie shows SumFewProduct split by branch, with one pie for each season.
                pieDashboardItem1.Values.Add(measure1);
                pieDashboardItem1.Arguments.Add(dimension1);

                // The index measure is added to the item as a hidden measure so that a dimension
                // of this item can sort by it without it being displayed.
                pieDashboardItem1.HiddenMeasures.Add(measure2);
                dimension2.SortByMeasure = measure2;
                dimension2.SortOrder = DimensionSortOrder.Ascending;
                pieDashboardItem1.SeriesDimensions.Add(dimension2);

                // The chart swaps roles with the pie: seasons run along the axis and each branch
                // becomes its own series.
                ChartDashboardItem chartDashboardItem1 = new ChartDashboardItem();
                chartDashboardItem1.DataSource = dashboard.DataSources[0];
                chartDashboardItem1.Arguments.Add(dimension2);

                // The chart needs its own hidden copy of the index measure for the season
                // dimension to sort by.
                chartDashboardItem1.HiddenMeasures.Add(measure2);
                dimension2.SortByMeasure = measure2;
                dimension2.SortOrder = DimensionSortOrder.Ascending;
                chartDashboardItem1.SeriesDimensions.Add(dimension1);

                // A chart item draws series only inside a pane; the series built below is added to
                // this first pane.
                chartDashboardItem1.Panes.Add(new ChartPane());
                SimpleSeries simpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                // The combo box index picks the series type in the fixed order 0 to 15 listed
                // here. Any other index, including -1 when nothing is selected, falls to the
                // default Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;
                    default:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }
                // The series value is a new measure on SumFewProduct, which sums by default. The
                // chart therefore totals the same field that the pie shows.
                simpleSeries1.Value = new Measure("SumFewProduct");
                chartDashboardItem1.Panes[0].Series.Add(simpleSeries1);
                dashboard.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
                pieDashboardItem1,
                chartDashboardItem1});
                // Assigning the dashboard replaces the previous one. ReloadData then makes the
                // viewer request data again, which runs the loading handler registered above.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
            }
            catch (Exception exc)
            {
                // A failure in layout restore or dashboard setup is shown as a message box, and
                // the grid stays bound because binding happened before the try.
                XtraMessageBox.Show(this, exc.Message);
            }
        }
        /// <summary>
        /// Fetches month-grouped rows for one branch through
        /// GetProductInInvoiceFSMonthlyGroupByDateAndNumberList, filtered by the form's two date
        /// filter strings. It then tags each row with the branch and with a month name and month
        /// index derived from its InvoiceDate.
        /// </summary>
        private List<BranchProductInInvoiceMonthlyDTO> GetProductInInvoiceFSMonthlyGroupByDateAndNumber(BranchesDATA myBranches_Data, int MyBranchProductId, string MyBranchConnectionString)
        {
            List<BranchProductInInvoiceMonthlyDTO> listInvoice = m_InvoiceDA.GetProductInInvoiceFSMonthlyGroupByDateAndNumberList(MyBranchConnectionString, MyBranchProductId, myInvoiceFDateWhereStr, myInvoiceSDateWhereStr);
            // Rows are updated in place, and the same list object returned by the data layer is
            // handed back; an empty list is returned unchanged.
            for (int I = 0; I < listInvoice.Count; I++)
            {
                listInvoice[I].BranchSerial = myBranches_Data.BranchSerial;
                listInvoice[I].BranchName = myBranches_Data.BranchName;
                // MonthIndex gives a numeric key that can sort months by order rather than by
                // their display name.
                listInvoice[I].MonthName = m_CommonDA.SayMonthName(listInvoice[I].InvoiceDate);
                listInvoice[I].MonthIndex = m_CommonDA.SayMonthIndex(listInvoice[I].InvoiceDate);
            }
            return listInvoice;
        }
        /// <summary>
        /// Season counterpart of the method above: it fetches rows through
        /// GetProductInInvoiceFSFasllyGroupByDateAndNumberList and tags each row with the branch
        /// and with a season name and season index from its InvoiceDate.
        /// </summary>
        private List<BranchProductInInvoiceFasllyDTO> GetProductInInvoiceFSFasllyGroupByDateAndNumber(BranchesDATA myBranches_Data, int MyBranchProductId, string MyBranchConnectionString)
        {
            List<BranchProductInInvoiceFasllyDTO> listInvoice = m_InvoiceDA.GetProductInInvoiceFSFasllyGroupByDateAndNumberList(MyBranchConnectionString, MyBranchProductId, myInvoiceFDateWhereStr, myInvoiceSDateWhereStr);
            for (int I = 0; I < listInvoice.Count; I++)
            {
                listInvoice[I].BranchSerial = myBranches_Data.BranchSerial;
                listInvoice[I].BranchName = myBranches_Data.BranchName;
                // FaslIndex is the field the dashboards sort season names by, through a Min
                // summary.
                listInvoice[I].FaslName = m_CommonDA.SayFaslName(listInvoice[I].InvoiceDate);
                listInvoice[I].FaslIndex = m_CommonDA.SayFaslIndex(listInvoice[I].InvoiceDate);
            }
            return listInvoice;
        }
        /// <summary>
        /// Month-grouped fetch without the invoice-number grouping of the method above; it tags
        /// rows with the branch and the month fields in the same way.
        /// </summary>
        private List<BranchProductInInvoiceMonthlyDTO> GetProductInInvoiceFSMonthlyGroupByDate(BranchesDATA myBranches_Data, int MyBranchProductId, string MyBranchConnectionString)
        {
            List<BranchProductInInvoiceMonthlyDTO> listInvoice = m_InvoiceDA.GetProductInInvoiceFSMonthlyGroupByDateList(MyBranchConnectionString, MyBranchProductId, myInvoiceFDateWhereStr, myInvoiceSDateWhereStr);
            for (int I = 0; I < listInvoice.Count; I++)
            {
                listInvoice[I].BranchSerial = myBranches_Data.BranchSerial;
                listInvoice[I].BranchName = myBranches_Data.BranchName;
                listInvoice[I].MonthName = m_CommonDA.SayMonthName(listInvoice[I].InvoiceDate);
                listInvoice[I].MonthIndex = m_CommonDA.SayMonthIndex(listInvoice[I].InvoiceDate);
            }
            return listInvoice;
        }
        /// <summary>
        /// Season-grouped fetch that RefreshInvoiceFSFasllyGroupByDateGrid calls once per branch
        /// that passes the lookups. Each returned row carries the branch and season fields that the
        /// grid and dashboard bind to.
        /// </summary>
        private List<BranchProductInInvoiceFasllyDTO> GetProductInInvoiceFSFasllyGroupByDate(BranchesDATA myBranches_Data, int MyBranchProductId, string MyBranchConnectionString)
        {
            List<BranchProductInInvoiceFasllyDTO> listInvoice = m_InvoiceDA.GetProductInInvoiceFSFasllyGroupByDateList(MyBranchConnectionString, MyBranchProductId, myInvoiceFDateWhereStr, myInvoiceSDateWhereStr);
            for (int I = 0; I < listInvoice.Count; I++)
            {
                listInvoice[I].BranchSerial = myBranches_Data.BranchSerial;
                listInvoice[I].BranchName = myBranches_Data.BranchName;
                listInvoice[I].FaslName = m_CommonDA.SayFaslName(listInvoice[I].InvoiceDate);
                listInvoice[I].FaslIndex = m_CommonDA.SayFaslIndex(listInvoice[I].InvoiceDate);
            }
            return listInvoice;
        }
        /// <summary>
        /// Follows the same branch loop, grid and dashboard steps as the seasonal loader, but fills
        /// myDaylyGroupByDateProductList with day-grouped rows and charts them by DayName, sorted
        /// by DayIndex. Unlike the seasonal loader, it leaves the InvoiceNumber column as the
        /// layout sets it.
        /// </summary>
        private async void RefreshOldInvoiceSDaylyGroupByDateAndNumberGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // The result is reset to an empty list before the fetch, so a run in which every
            // branch is skipped shows no rows.
            myDaylyGroupByDateProductList = new List<BranchProductInInvoiceDaylyDTO>();
            await Task.Run(() =>
            {
                // Branches are processed one after another, so the merged rows follow the order of
                // mySelectedBranchList.
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    string mySerial = mySelectedBranchList[i].BranchSerial;
                    var branches = m_BranchesDA.GetByBranchSerialByDapper(mySerial);
                    if (branches == null)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo alertInfo = new AlertInfo("شعبه " + mySerial + " در سسیستم معرفی نشده است ", " سریال شعبه = " + mySerial);
                            alertControl_Message.Show(this, alertInfo);
                        }));
                        continue;
                    }

                    // As in the seasonal loader, an empty connection string marks an unreachable
                    // branch, and error holds the message shown to the user.
                    var mybranchConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(branches, out string error);
                    if (mybranchConnectionString == "")
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo alertInfo = new AlertInfo("شعبه " + branches.BranchName + " خارج از دسترس ", error + Environment.NewLine + " سریال شعبه = " + mySerial);
                            alertControl_Message.Show(this, alertInfo);
                        }));
                        continue;
                    }
                    // The same three-step product id lookup as the seasonal loader; zero after the
                    // third lookup skips the branch.
                    var mybranchProductId = m_ProductDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode);
                    if (mybranchProductId == 0)
                    {
                        ProductCodeDA ProductCodeDA = new ProductCodeDA();
                        mybranchProductId = ProductCodeDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode);
                        if (mybranchProductId == 0)
                        {
                            Pro_UOMDA uom_DA = new Pro_UOMDA();
                            mybranchProductId = uom_DA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode);
                            if (mybranchProductId == 0)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    AlertInfo alertInfo = new AlertInfo("شعبه " + branches.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + mySerial);
                                    alertControl_Message.Show(this, alertInfo);
                                }));
                                continue;
                            }
                        }
                    }
                    // Rows for this branch come from
                    // GetProductInOldInvoiceSDaylyGroupByDateAndNumber.
                    var mybranchinvData = GetProductInOldInvoiceSDaylyGroupByDateAndNumber(branches, mybranchProductId, mybranchConnectionString);

                    // The first branch's list becomes the result, and later branches append to it;
                    // if branch 0 was skipped, rows are appended to the empty list set above.
                    if (i == 0)
                        myDaylyGroupByDateProductList = mybranchinvData;
                    else
                        for (int ii = 0; ii < mybranchinvData.Count; ii++)
                        {
                            myDaylyGroupByDateProductList.Add(mybranchinvData[ii]);
                        }
                }
            });
            // Binding happens after the await, once all branches have been processed.
            gridControl1.DataSource = myDaylyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {
                // The saved layout is shared with the seasonal view through
                // SavedGridViewLayoutFileName.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

                Dashboard dashboard = new DevExpress.DashboardCommon.Dashboard();
                dashboard.Title.Text = "نمودار بایگانی فروش فوری روزانه شعب";

                // Same source name as in the seasonal dashboard; the handler below must match it
                // for the viewer to receive rows.
                DashboardObjectDataSource objectDataSource = new DashboardObjectDataSource("Data Source 1");
                // This handler supplies the daily list instead of the seasonal one.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = myDaylyGroupByDateProductList;
                    }
                });

                dashboard.DataSources.Add(objectDataSource);
                PieDashboardItem pieDashboardItem1 = new PieDashboardItem();
                pieDashboardItem1.DataSource = dashboard.DataSources[0];

                Dimension dimension1 = new Dimension("BranchName");
                Measure measure1 = new Measure("SumFewProduct");
                Dimension dimension2 = new Dimension("DayName");
                // Taking the Min of DayIndex gives each day name one numeric sort key, so days are
                // ordered by index rather than by name.
                Measure measure2 = new Measure("DayIndex", SummaryType.Min);

                // The pie shows SumFewProduct per branch, with one pie for each day.
                pieDashboardItem1.Values.Add(measure1);
                pieDashboardItem1.Arguments.Add(dimension1);

                pieDashboardItem1.HiddenMeasures.Add(measure2);
                dimension2.SortByMeasure = measure2;
                dimension2.SortOrder = DimensionSortOrder.Ascending;
                pieDashboardItem1.SeriesDimensions.Add(dimension2);

                ChartDashboardItem chartDashboardItem1 = new ChartDashboardItem();
                chartDashboardItem1.DataSource = dashboard.DataSources[0];
                // In the chart, days run along the axis and each branch is drawn as a series.
                chartDashboardItem1.Arguments.Add(dimension2);

                chartDashboardItem1.HiddenMeasures.Add(measure2);
                dimension2.SortByMeasure = measure2;
                dimension2.SortOrder = DimensionSortOrder.Ascending;
                chartDashboardItem1.SeriesDimensions.Add(dimension1);

                chartDashboardItem1.Panes.Add(new ChartPane());
                SimpleSeries simpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                // Same index-to-type mapping as the seasonal chart; an index outside 0 to 15 gives
                // Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;
                    default:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }
                // The series totals SumFewProduct, the same field the pie uses.
                simpleSeries1.Value = new Measure("SumFewProduct");
                chartDashboardItem1.Panes[0].Series.Add(simpleSeries1);
                dashboard.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
                pieDashboardItem1,
                chartDashboardItem1});
                // Replaces the viewer's dashboard, and ReloadData pulls the daily rows through the
                // handler.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
            }
            catch (Exception exc)
            {
                // Errors from layout restore or dashboard setup are shown to the user, and the
                // bound grid is kept.
                XtraMessageBox.Show(this, exc.Message);
            }
        }
    }
}
