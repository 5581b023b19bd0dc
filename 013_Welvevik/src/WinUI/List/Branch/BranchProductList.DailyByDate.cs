/*
 * Loads one product's per-day quantities from every selected branch into the form's grid and
 * dashboard, in two variants that differ only in which per-branch query they call and in the
 * dashboard title. Each refresh shows the grid's loading panel, then on a background task walks
 * mySelectedBranchList, resolves each branch, opens its remote connection and maps
 * myProductSimpleDTO.ProductCode to that branch's product id, collecting the rows into the shared
 * field myDaylyGroupByDateProductList. A branch that cannot be resolved, reached or matched is
 * skipped with an alert. Back on the UI thread the list is bound to the grid, the saved layout is
 * restored, and a new dashboard with a pie and a chart is built whose data-loading handler reads
 * the same field.
 */
using DevExpress.DashboardCommon;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.SyvoRia.Layout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : MySimpleBasedSizableNoButtonForm
    {

        /// <summary>
        /// تازه سازی جدول 
        /// </summary>
        async private void RefreshInvoiceFSDaylyGroupByDateGrid()
        {
            // Being async void, the method returns to its caller at the first await, so the caller
            // cannot wait for the refresh to finish; the loading panel stays up until the
            // background loop ends and the new data source is bound.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;

            // لیست کالاها
            myDaylyGroupByDateProductList = new List<BranchProductInInvoiceDaylyDTO>();

            // نمایش اطلاعات  استان 
            await Task.Run(() =>
            {
                // The field was set to a new empty list just above, so if every branch is skipped
                // the grid and dashboard bind to an empty list.
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    string myBranchSerial = mySelectedBranchList[i].BranchSerial;
                    // The branch is looked up again by serial in the local database, so the
                    // selection only needs to carry BranchSerial.
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(myBranchSerial);

                    if (myBranches_Data == null)
                    {
                        // This loop runs on a thread-pool thread, so each alert is posted to the
                        // UI thread with BeginInvoke, which does not wait for it to show; continue
                        // then moves straight on to the next branch.
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه در سسیستم معرفی نشده است ", " سریال شعبه = " + myBranchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }

                    string errorMessage = "";
                    // An empty string is the failure signal tested below, and errorMessage carries
                    // the reason into that branch's alert.
                    string myRemoteConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);

                    if (myRemoteConnectionString == "")
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + Environment.NewLine + " سریال شعبه = " + myBranchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }

                    // A product id of 0 means not found, and the code is tried against three
                    // lookups in turn until one returns non-zero. Example: if the first lookup
                    // gives 0 and the ProductCodeDA lookup gives 57, then 57 is used and the
                    // Pro_UOMDA lookup is never run.
                    int myProductId = m_ProductDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode);
                    if (myProductId == 0)
                    {
                        // The fallback data-access objects are created fresh for each branch that
                        // needs them rather than taken from form fields.
                        ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
                        myProductId = m_ProductCodeDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode);
                        if (myProductId == 0)
                        {
                            Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
                            myProductId = m_Pro_UOMDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode);
                            if (myProductId == 0)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + myBranchSerial);
                                    alertControl_Message.Show(this, info);
                                }));
                                continue;
                            }
                        }
                    }

                    // The rows come from this branch's remote database through its own connection
                    // string, so each branch is queried separately and in order.
                    List<BranchProductInInvoiceDaylyDTO> myList = GetProductInInvoiceFSDaylyGroupByDate(myBranches_Data, myProductId, myRemoteConnectionString);

                    // When i is 0 the first branch's list becomes the field itself, and later
                    // branches append into it. If the first branch was skipped, the field is still
                    // the empty list made before the task and later rows are appended to that.
                    // Example: A skipped, B with 3 rows and C with 2 rows give 5 rows.
                    if (i == 0)
                    {
                        myDaylyGroupByDateProductList = myList;
                    }
                    else
                    {
                        for (int j = 0; j < myList.Count; j++)
                        {
                            myDaylyGroupByDateProductList.Add(myList[j]);
                        }
                    }
                }

            });

            // After the await, execution is back on the UI thread, so the grid can be touched
            // directly. PopulateColumns creates columns from the bound list before the saved
            // layout is applied to them.
            gridControl1.DataSource = myDaylyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            try
            {
                // The layout is restored only after the columns exist, so the saved column
                // settings have columns to apply to.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // InvoiceNumber is hidden after the layout restore so a saved layout cannot show
                // it again, and the user is stopped from re-showing or filtering it.
                gridView1.Columns["InvoiceNumber"].Visible = false;
                gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;

                // A new dashboard is built on each refresh, so the chart type chosen in the combo
                // box takes effect each time.
                Dashboard dashboard = new Dashboard();
                dashboard.Title.Text = "نمودار فروش رسمی و یا تایید شده و فروش فوری روزانه شعب";
                // The name "Data Source 1" is what ties this source to the DataLoading handler
                // below; renaming one without the other leaves the dashboard without data.
                DashboardObjectDataSource dataSource = new DashboardObjectDataSource("Data Source 1");

                // The DataLoading handler replaces the one from the previous refresh. It checks
                // the source name and assigns the current list field.
                SetDashboardDataLoading((object s, DataLoadingEventArgs ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = myDaylyGroupByDateProductList;
                    }
                });

                dashboard.DataSources.Add(dataSource);

                PieDashboardItem pieDashboardItem1 = new PieDashboardItem();
                // DataSources[0] is the source just added, because the dashboard is new and holds
                // no other source.
                pieDashboardItem1.DataSource = dashboard.DataSources[0];

                // Dimension and measure names bind by property name to the rows in the list, so
                // they must match the members of BranchProductInInvoiceDaylyDTO.
                Dimension dimension1 = new Dimension("BranchName");
                Measure measure1 = new Measure("SumFewProduct");

                Dimension dimension3 = new Dimension("DayName");
                // Taking the Max of DayIndex gives each DayName group one number to sort by, so
                // days are ordered by DayIndex rather than alphabetically by name. Example: a day
                // whose rows carry DayIndex 1 comes before one whose rows carry 3.
                Measure HiddenMeasure1 = new Measure("DayIndex", DevExpress.DashboardCommon.SummaryType.Max);

                pieDashboardItem1.Values.Add(measure1);
                // In the pie each branch is a slice sized by SumFewProduct, and the DayName series
                // dimension set below yields one pie per day.
                pieDashboardItem1.Arguments.Add(dimension1);

                pieDashboardItem1.HiddenMeasures.Add(HiddenMeasure1);
                dimension3.SortByMeasure = HiddenMeasure1;
                dimension3.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;

                pieDashboardItem1.SeriesDimensions.Add(dimension3);

                ChartDashboardItem chartDashboardItem1 = new ChartDashboardItem();
                chartDashboardItem1.DataSource = dashboard.DataSources[0];
                // The chart swaps the roles of the pie: days run along the argument axis and each
                // branch becomes a series, reusing the same DayName dimension and hidden sort
                // measure.
                chartDashboardItem1.Arguments.Add(dimension3);

                chartDashboardItem1.HiddenMeasures.Add(HiddenMeasure1);
                dimension3.SortByMeasure = HiddenMeasure1;
                dimension3.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;

                chartDashboardItem1.SeriesDimensions.Add(dimension1);

                chartDashboardItem1.Panes.Add(new ChartPane());

                // Sets simple series settings.
                SimpleSeries SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);

                // SelectedIndex picks a series type in combo-box order; -1 (nothing selected) or
                // any index above 15 falls to the default bar, and the Bar series created above is
                // always replaced by one of these cases.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }

                // The series plots SumFewProduct, the same field that sizes the pie slices.
                SimpleSeries1.Value = new Measure("SumFewProduct");
                chartDashboardItem1.Panes[0].Series.Add(SimpleSeries1);

                dashboard.Items.AddRange(
                    new DevExpress.DashboardCommon.DashboardItem[] {
                pieDashboardItem1,
                chartDashboardItem1,
                    });

                // ReloadData makes the viewer request its data, which raises the DataLoading
                // handler that hands it myDaylyGroupByDateProductList.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {
                // An exception from the layout restore, the column setup or the dashboard build is
                // shown as a message, while the grid keeps the data already bound above.
                XtraMessageBox.Show(this, ex.Message);
            }

        }


        /// <summary>
        /// تازه سازی جدول 
        /// </summary>
        async private void RefreshOldInvoiceSDaylyGroupByDateGrid()
        {
            // Follows the same steps as RefreshInvoiceFSDaylyGroupByDateGrid, differing only in
            // the per-branch query and in the dashboard title.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;

            // لیست کالاها
            myDaylyGroupByDateProductList = new List<BranchProductInInvoiceDaylyDTO>();

            // نمایش اطلاعات  استان 
            await Task.Run(() =>
            {
                // Branches are handled one at a time in selection order, so the rows of the
                // combined list are grouped by branch in that order.
                for (int i = 0; i < mySelectedBranchList.Count; i++)
                {
                    string myBranchSerial = mySelectedBranchList[i].BranchSerial;
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(myBranchSerial);

                    if (myBranches_Data == null)
                    {
                        // The alert is marshalled to the UI thread because this code runs inside
                        // Task.Run, and the loop carries on without waiting for it.
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه در سسیستم معرفی نشده است ", " سریال شعبه = " + myBranchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }

                    string errorMessage = "";
                    // An empty connection string marks a branch that failed the connection test,
                    // and that branch is skipped with the reason in the alert.
                    string myRemoteConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);

                    if (myRemoteConnectionString == "")
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + Environment.NewLine + " سریال شعبه = " + myBranchSerial);
                            alertControl_Message.Show(this, info);
                        }));
                        continue;
                    }

                    // The same three-step id lookup as in the other refresh: product, then product
                    // code, then unit of measure, with 0 meaning not found at each step.
                    int myProductId = m_ProductDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode);
                    if (myProductId == 0)
                    {
                        ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
                        myProductId = m_ProductCodeDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode);
                        if (myProductId == 0)
                        {
                            Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
                            myProductId = m_Pro_UOMDA.GetProductIdByProductCodeDapper(myRemoteConnectionString, myProductSimpleDTO.ProductCode);
                            if (myProductId == 0)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + myBranchSerial);
                                    alertControl_Message.Show(this, info);
                                }));
                                continue;
                            }
                        }
                    }

                    // Rows here come from GetProductInOldInvoiceSDaylyGroupByDate, the only data
                    // difference from the other refresh.
                    List<BranchProductInInvoiceDaylyDTO> myList = GetProductInOldInvoiceSDaylyGroupByDate(myBranches_Data, myProductId, myRemoteConnectionString);

                    // The first branch's list is taken as the field itself and later lists are
                    // appended into it; a skipped first branch leaves the empty list in place for
                    // the others to append to.
                    if (i == 0)
                    {
                        myDaylyGroupByDateProductList = myList;
                    }
                    else
                    {
                        for (int j = 0; j < myList.Count; j++)
                        {
                            myDaylyGroupByDateProductList.Add(myList[j]);
                        }
                    }
                }

            });

            // Binding happens on the UI thread after the await, and PopulateColumns creates
            // columns for the new list before the layout restore.
            gridControl1.DataSource = myDaylyGroupByDateProductList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            try
            {
                // A missing layout file is simply skipped and the generated columns are kept.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // Hiding InvoiceNumber after the restore keeps it hidden whatever the saved layout
                // says.
                gridView1.Columns["InvoiceNumber"].Visible = false;
                gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;

                Dashboard dashboard = new Dashboard();
                dashboard.Title.Text = "نمودار بایگانی فروش فوری روزانه شعب";
                // This source name must match the DataSourceName tested in the handler.
                DashboardObjectDataSource dataSource = new DashboardObjectDataSource("Data Source 1");

                // The handler replaces the one from the previous refresh. It returns the current
                // list field for "Data Source 1".
                SetDashboardDataLoading((object s, DataLoadingEventArgs ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = myDaylyGroupByDateProductList;
                    }
                });

                dashboard.DataSources.Add(dataSource);

                PieDashboardItem pieDashboardItem1 = new PieDashboardItem();
                // The dashboard is new, so index 0 is the object source just added.
                pieDashboardItem1.DataSource = dashboard.DataSources[0];

                Dimension dimension1 = new Dimension("BranchName");
                Measure measure1 = new Measure("SumFewProduct");

                Dimension dimension3 = new Dimension("DayName");
                // Ranking each day name by its largest DayIndex keeps days in index order in both
                // the pie and the chart.
                Measure HiddenMeasure1 = new Measure("DayIndex", DevExpress.DashboardCommon.SummaryType.Max);

                pieDashboardItem1.Values.Add(measure1);
                pieDashboardItem1.Arguments.Add(dimension1);

                pieDashboardItem1.HiddenMeasures.Add(HiddenMeasure1);
                dimension3.SortByMeasure = HiddenMeasure1;
                dimension3.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;

                pieDashboardItem1.SeriesDimensions.Add(dimension3);

                ChartDashboardItem chartDashboardItem1 = new ChartDashboardItem();
                chartDashboardItem1.DataSource = dashboard.DataSources[0];
                // The chart puts days on the argument axis and branches into series, the reverse
                // of the pie.
                chartDashboardItem1.Arguments.Add(dimension3);

                chartDashboardItem1.HiddenMeasures.Add(HiddenMeasure1);
                dimension3.SortByMeasure = HiddenMeasure1;
                dimension3.SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending;

                chartDashboardItem1.SeriesDimensions.Add(dimension1);

                chartDashboardItem1.Panes.Add(new ChartPane());

                // Sets simple series settings.
                SimpleSeries SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);

                // Index -1 or anything above 15 falls back to a bar series.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        SimpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }
                // Both the chart series and the pie values use SumFewProduct.
                SimpleSeries1.Value = new Measure("SumFewProduct");
                chartDashboardItem1.Panes[0].Series.Add(SimpleSeries1);

                dashboard.Items.AddRange(
                    new DevExpress.DashboardCommon.DashboardItem[] {
                pieDashboardItem1,
                chartDashboardItem1,
                    });

                // Reloading makes the viewer fetch rows through the DataLoading handler set above.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {
                // Errors in building the layout or dashboard reach the user as a message, and the
                // grid keeps its bound rows.
                XtraMessageBox.Show(this, ex.Message);
            }

        }


    }
}
