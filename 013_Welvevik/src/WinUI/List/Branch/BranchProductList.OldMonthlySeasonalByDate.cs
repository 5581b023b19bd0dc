/*
 * Collects sales figures for one product, selected by its code, from the remote database of each
 * selected branch, and shows them in a grid and a dashboard. Each refresh method walks the branch
 * list on a worker thread. For each branch it looks up the branch record, opens a tested
 * connection and resolves the product id, trying three lookups in turn, then appends the branch's
 * grouped rows to one shared list. Branches that fail at any step raise a UI alert and are
 * skipped. Back on the calling thread, the list is bound to the grid and fed to a pie and a chart
 * through the viewer's DataLoading handler, which SetDashboardDataLoading keeps to a single
 * subscription. The helper methods build hourly rows by querying 24 one-hour windows, or daily
 * rows stamped with their weekday.
 */
using DevExpress.DashboardCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using Welvevik.MODEL.DA;
using System.Threading.Tasks;
using Welvevik.MODEL;
using System.Net.NetworkInformation;

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : Forms.MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// The DataLoading handler now attached to dashboardViewer1, kept so the next refresh can
        /// detach it. It is null until the first refresh, which is why the removal is guarded.
        /// </summary>
        private DataLoadingEventHandler m_DashboardDataLoadingHandler;

        /// <summary>
        /// Swaps the viewer's data handler: it detaches the stored one, then stores and attaches
        /// the new one. Without the removal, every refresh would add another lambda, and older ones
        /// could overwrite ev.Data with the other report's list.
        /// </summary>
        private void SetDashboardDataLoading(DataLoadingEventHandler handler)
        {
            if (m_DashboardDataLoadingHandler != null)
                dashboardViewer1.DataLoading -= m_DashboardDataLoadingHandler;
            m_DashboardDataLoadingHandler = handler;
            dashboardViewer1.DataLoading += handler;
        }

        /// <summary>
        /// Monthly refresh. It is async void, so exceptions from the worker loop are not caught by
        /// the try below, and callers cannot await it. The try only covers layout and dashboard
        /// building.
        /// </summary>
        private async void RefreshOldInvoiceSMonthlyGroupByDateGrid()
        {
            gridView1.ShowLoadingPanel();
            // The grid caption follows the form's title text.
            gridView1.ViewCaption = Text;
            // A fresh list is made before the worker starts. If every branch is skipped, this
            // empty list is what gets bound and charted.
            myMonthlyGroupByDateProductList = new List<BranchProductInInvoiceMonthlyDTO>();

            // The branch loop runs off the UI thread, so any UI work inside it, such as the
            // alerts, is posted back with BeginInvoke.
            await Task.Run(() =>
            {
                for (int SelectedBranchList_I = 0; SelectedBranchList_I < mySelectedBranchList.Count; SelectedBranchList_I++)
                {
                    // The serial is declared inside the loop, so each queued alert lambda captures
                    // that iteration's value rather than the last one.
                    string mybranchSerial = mySelectedBranchList[SelectedBranchList_I].BranchSerial;
                    // A null result means the serial has no branch record. An alert is shown and
                    // the branch is skipped.
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(mybranchSerial, false);

                    if (myBranches_Data == null)
                    {
                        // BeginInvoke queues the alert without blocking, so the loop moves on at
                        // once and alerts may appear after later branches have been processed.
                        BeginInvoke(new Action(() =>
                            {
                                AlertInfo info = new AlertInfo("شعبه " + mybranchSerial + " در سسیستم معرفی نشده است ", " سریال شعبه = " + mybranchSerial);
                                alertControl_Message.Show(this, info);
                            }));

                        continue;
                    }

                    string errorMessage = "";
                    // An empty connection string is the failure signal from the connection test.
                    // errorMessage then holds the reason, which is shown in the alert.
                    string mybranchConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);
                    if (mybranchConnectionString == "")
                    {
                        BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + Environment.NewLine + " سریال شعبه = " + mybranchSerial);
                            alertControl_Message.Show(this, info);
                        }));

                        continue;
                    }

                    // Zero means the code was not found. The lookup then falls back to
                    // ProductCodeDA and then Pro_UOMDA on the same branch database, and the first
                    // nonzero id wins.
                    int ProductId = m_ProductDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode,false);
                    if (ProductId == 0)
                    {
                        ProductCodeDA myProductCodeDA = new ProductCodeDA();
                        ProductId = myProductCodeDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode, false);
                        if (ProductId == 0)
                        {
                            Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                            ProductId = myPro_UOMDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode, false);
                            if (ProductId == 0)
                            {
                                // All three lookups returned zero, so the branch is reported and
                                // skipped, and none of its rows are added.
                                BeginInvoke(new Action(() =>
                                {
                                    AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + mybranchSerial);
                                    alertControl_Message.Show(this, info);
                                }));
                                continue;
                            }
                        }
                    }


                    // The rows for this branch come from the archived-invoice monthly query,
                    // filtered by the resolved product id.
                    List<BranchProductInInvoiceMonthlyDTO> BranchproductList = GetProductInOldInvoiceSMonthlyGroupByDate(myBranches_Data, ProductId, mybranchConnectionString);

                    // The index test checks the loop position, not whether a branch was already
                    // added. When branch 0 succeeds, its returned list becomes the shared list and
                    // later branches append to it. When branch 0 is skipped, the empty list from
                    // before the loop is kept and every later branch appends to it.
                    if (SelectedBranchList_I==0)
                    {
                        myMonthlyGroupByDateProductList = BranchproductList;
                    }
                    else
                    {
                        for (int gridI = 0; gridI < BranchproductList.Count; gridI++)
                        {
                            myMonthlyGroupByDateProductList.Add(BranchproductList[gridI]);
                        }
                    }
                   
                   
                }


            });

            // When the method is started from the UI thread, this resumes there after the await,
            // so the controls can be touched directly.
            gridControl1.DataSource = myMonthlyGroupByDateProductList;
            // ForceInitialize makes the grid build its view before the columns are regenerated
            // from the bound list.
            gridControl1.ForceInitialize();
            // Columns are rebuilt from the element type's properties, so switching between the
            // monthly and Faslly reports swaps the column set.
            gridView1.PopulateColumns(gridControl1.DataSource);

            // The loading panel is hidden before the layout and dashboard work, so an exception in
            // the try does not leave it showing.
            gridView1.HideLoadingPanel();

            try
            {
                // A saved layout, if any, is applied over the freshly populated columns.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // InvoiceNumber is hidden after the layout restore, so a saved layout cannot bring
                // it back. The user can neither re-show it nor filter on it.
                gridView1.Columns["InvoiceNumber"].Visible = false;
                gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;

                //------------------DashboardPart
                Dashboard dashboard = new Dashboard();
                // The dashboard is rebuilt from scratch on every refresh and replaces the viewer's
                // previous one.
                dashboard.Title.Text = "نمودار بایگانی فروش فوری ماهانه شعب";

                // The object source is created without data. The name "Data Source 1" must match
                // the check in the handler below, or the viewer gets no rows.
                DashboardObjectDataSource objectDataSource = new DashboardObjectDataSource("Data Source 1");
                // The handler from the previous refresh is removed before the new one is added,
                // so only one handler runs on each load.
                SetDashboardDataLoading((s, ev) =>
                {
                    // The lambda reads the field when the viewer loads, not when the lambda is
                    // created, so it always hands over the list as bound at that moment.
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = myMonthlyGroupByDateProductList;
                });

                dashboard.DataSources.Add(objectDataSource);

                // The pie takes its values from SumFewProduct with one slice per BranchName, and
                // MonthName is used as the series dimension.
                PieDashboardItem pi = new PieDashboardItem();
                pi.DataSource = dashboard.DataSources[0];

                Dimension dimension2 = new Dimension("BranchName");
                Measure lstMeasures2 = new Measure("SumFewProduct");

                Dimension dimension = new Dimension("MonthName");

                // The Max of MonthIndex is attached as a hidden measure and named as the sort key
                // of the month dimension, with SortOrder set to None.
                Measure measure = new Measure("MonthIndex", SummaryType.Max);

                pi.Values.Add(lstMeasures2);
                pi.Arguments.Add(dimension2);
                pi.HiddenMeasures.Add(measure);
                dimension.SortByMeasure = measure;
                dimension.SortOrder = DimensionSortOrder.None;
                // The same Dimension and Measure objects are reused by the chart below, so any
                // change to them affects both items.
                pi.SeriesDimensions.Add(dimension);


                #region chart test
                //---------------- chart test
                ChartDashboardItem chartDashboardItem1 = new ChartDashboardItem();
                chartDashboardItem1.DataSource = dashboard.DataSources[0];

                chartDashboardItem1.Arguments.Add(dimension);
                chartDashboardItem1.HiddenMeasures.Add(measure);
                dimension.SortByMeasure = measure;
                dimension.SortOrder = DimensionSortOrder.None;
                chartDashboardItem1.SeriesDimensions.Add(dimension2);
              

                //create a new pane
                chartDashboardItem1.Panes.Add(new ChartPane());

                // This starting value is replaced in every branch of the switch.
                SimpleSeries simpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);

                // The combo index maps to a series type: 0 is Area, 1 is Bar and so on up to 15,
                // StepLine. An index of -1, when nothing is selected, or anything above 15 falls
                // through to Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }


                // The series plots SumFewProduct, the same field that sizes the pie slices.
                simpleSeries1.Value = new Measure("SumFewProduct");
                chartDashboardItem1.Panes[0].Series.Add(simpleSeries1);


                //---------------- chart test
                #endregion

                dashboard.Items.AddRange(new DashboardItem[] { pi, chartDashboardItem1 });

                // Assigning the dashboard and then calling ReloadData raises DataLoading, where
                // the handler above supplies the list.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();


                //------------------DashboardPart
            }
            catch (Exception exception)
            {
                // Any failure in layout restore, column setup or dashboard building is only shown
                // as a message, and the rest of the dashboard steps are skipped.
                XtraMessageBox.Show(this, exception.Message);
            }
        }
        /// <summary>
        /// Faslly refresh. It has the same flow, skip rules and list merging as the monthly
        /// refresh, but uses the Faslly DTO list, the Faslly query, and FaslName and FaslIndex in
        /// place of the month fields.
        /// </summary>
        private async void RefreshOldInvoiceSFasllyGroupByDateGrid()
        {

            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // The Faslly list is reset here. The monthly list is left untouched, but only the
            // handler set below reads from it.
            myFasllyGroupByDateProductList = new List<BranchProductInInvoiceFasllyDTO>();

            await Task.Run(() =>
            {
                // The branch loop keeps the same rules as the monthly refresh: an unknown serial,
                // a failed connection or an unresolved product code each post an alert and skip
                // the branch.
                for (int SelectedBranchList_I = 0; SelectedBranchList_I < mySelectedBranchList.Count; SelectedBranchList_I++)
                {
                    string mybranchSerial = mySelectedBranchList[SelectedBranchList_I].BranchSerial;
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(mybranchSerial, false);

                    if (myBranches_Data == null)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + mybranchSerial + " در سسیستم معرفی نشده است ", " سریال شعبه = " + mybranchSerial);
                            alertControl_Message.Show(this, info);
                        }));

                        continue;
                    }

                    string errorMessage = "";
                    // As before, an empty string means the connection test failed, and
                    // errorMessage carries the reason for the alert.
                    string mybranchConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);
                    if (mybranchConnectionString == "")
                    {
                        BeginInvoke(new Action(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + Environment.NewLine + " سریال شعبه = " + mybranchSerial);
                            alertControl_Message.Show(this, info);
                        }));

                        continue;
                    }

                    // The same three-step id fallback applies, and zero from the last lookup drops
                    // the branch.
                    int ProductId = m_ProductDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode,false);
                    if (ProductId == 0)
                    {
                        ProductCodeDA myProductCodeDA = new ProductCodeDA();
                        ProductId = myProductCodeDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode, false);
                        if (ProductId == 0)
                        {
                            Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                            ProductId = myPro_UOMDA.GetProductIdByProductCodeDapper(mybranchConnectionString, myProductSimpleDTO.ProductCode, false);
                            if (ProductId == 0)
                            {
                                BeginInvoke(new Action(() =>
                                {
                                    AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", " سریال شعبه = " + mybranchSerial);
                                    alertControl_Message.Show(this, info);
                                }));
                                continue;
                            }
                        }
                    }



                    // The rows for this branch come from the archived-invoice Faslly query for the
                    // resolved product id.
                    List<BranchProductInInvoiceFasllyDTO> BranchproductList = GetProductInOldInvoiceSFasllyGroupByDate(myBranches_Data, ProductId, mybranchConnectionString);

                    // As in the monthly refresh, a skipped first branch leaves the pre-loop list
                    // in place, and the branches that follow append to it.
                    if (SelectedBranchList_I == 0)
                    {
                        myFasllyGroupByDateProductList = BranchproductList;
                    }
                    else
                    {
                        for (int gridI = 0; gridI < BranchproductList.Count; gridI++)
                        {
                            myFasllyGroupByDateProductList.Add(BranchproductList[gridI]);
                        }
                    }


                }


            });

            gridControl1.DataSource = myFasllyGroupByDateProductList;
            gridControl1.ForceInitialize();
            // Columns are regenerated from the Faslly DTO properties, replacing any monthly
            // columns.
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // The InvoiceNumber column is forced hidden after the layout restore, as in the
                // monthly refresh.
                gridView1.Columns["InvoiceNumber"].Visible = false;
                gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;

                //------------------DashboardPart
                Dashboard dashboard = new Dashboard();
                dashboard.Title.Text = "نمودار بایگانی فروش فوری فصلی شعب";

                // The source name must again match the string tested in the handler.
                DashboardObjectDataSource objectDataSource = new DashboardObjectDataSource("Data Source 1");
                // This replaces the handler from the previous refresh, monthly or seasonal, with
                // one that reads myFasllyGroupByDateProductList.
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = myFasllyGroupByDateProductList;
                });

                dashboard.DataSources.Add(objectDataSource);

                PieDashboardItem pi = new PieDashboardItem();
                pi.DataSource = dashboard.DataSources[0];

                Dimension dimension2 = new Dimension("BranchName");
                Measure lstMeasures2 = new Measure("SumFewProduct");

                Dimension dimension = new Dimension("FaslName");

                // The Max of FaslIndex is the hidden sort key for the FaslName dimension,
                // following the monthly pattern.
                Measure measure = new Measure("FaslIndex", SummaryType.Max);

                pi.Values.Add(lstMeasures2);
                pi.Arguments.Add(dimension2);
                pi.HiddenMeasures.Add(measure);
                dimension.SortByMeasure = measure;
                dimension.SortOrder = DimensionSortOrder.None;
                pi.SeriesDimensions.Add(dimension);

                #region chart test
                //---------------- chart test
                ChartDashboardItem chartDashboardItem1 = new ChartDashboardItem();
                chartDashboardItem1.DataSource = dashboard.DataSources[0];

                // The chart swaps roles as in the monthly version: Fasl names are the arguments
                // and branches are the series.
                chartDashboardItem1.Arguments.Add(dimension);
                chartDashboardItem1.HiddenMeasures.Add(measure);
                dimension.SortByMeasure = measure;
                dimension.SortOrder = DimensionSortOrder.None;
                chartDashboardItem1.SeriesDimensions.Add(dimension2);


                //create a new pane
                chartDashboardItem1.Panes.Add(new ChartPane());

                SimpleSeries simpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);

                // Same index mapping as the monthly chart, with Bar for -1 or any index above 15.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Area);
                        break;
                    case 1:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                    case 2:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Line);
                        break;
                    case 7:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Point);
                        break;
                    case 8:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Spline);
                        break;
                    case 9:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.StepLine);
                        break;
                    default:
                        simpleSeries1 = new SimpleSeries(SimpleSeriesType.Bar);
                        break;
                }


                simpleSeries1.Value = new Measure("SumFewProduct");
                chartDashboardItem1.Panes[0].Series.Add(simpleSeries1);


                //---------------- chart test
                #endregion

                dashboard.Items.AddRange(new DashboardItem[] { pi, chartDashboardItem1 });

                // ReloadData triggers the Faslly handler, which supplies
                // myFasllyGroupByDateProductList.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();


                //------------------DashboardPart
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }



        /// <summary>
        /// Returns every product row of the branch, read through its remote connection.
        /// </summary>
        private List<BranchesProductDTO> Getproduct(BranchesDATA myBranches_Data, string mybranchConnectionString)
        {
            return m_BranchesDA.FindAllBranchProductByDapper(myBranches_Data, mybranchConnectionString);
        }

        /// <summary>
        /// Builds hourly rows for one branch and product by running one query per one-hour window,
        /// filtered by both invoice date strings held in fields. Hour h covers h to h+1, so 24
        /// calls are made in sequence on the given connection.
        /// </summary>
        private List<BranchProductInInvoiceHourlyDTO> GetProductInInvoiceFSGroupByDate(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceHourlyDTO> result = new List<BranchProductInInvoiceHourlyDTO>();

            for (int hour = 0; hour < 24; hour++)
            {
                // Hour labels are padded to two digits. For hour 9, From is "09" and To is "10",
                // giving HourName "09-10" and HourNameLTR "10-09". Hour 23 gives "23-24".
                string From = hour.ToString();
                if (hour < 10)
                {
                    From = "0" + From;
                }

                string To = (hour + 1).ToString();
                if ((hour + 1) < 10)
                {
                    To = "0" + To;
                }

                List<BranchProductInInvoiceHourlyDTO> itemList = new List<BranchProductInInvoiceHourlyDTO>();
                // A new labelled DTO is made for each hour and passed to the query call together
                // with that window.
                BranchProductInInvoiceHourlyDTO tempBranchProductInInvoiceHourlyDTO = new BranchProductInInvoiceHourlyDTO();
                tempBranchProductInInvoiceHourlyDTO.BranchSerial = myBranches_Data.BranchSerial;
                tempBranchProductInInvoiceHourlyDTO.BranchName = myBranches_Data.BranchName;
                tempBranchProductInInvoiceHourlyDTO.HourName = From + "-" + To;
                tempBranchProductInInvoiceHourlyDTO.HourNameLTR = To + "-" + From;


                itemList = m_InvoiceDA.GetProductInInvoiceFSHourlyGroupByDateList(mybranchConnectionString, ProductId, myInvoiceFDateWhereStr, myInvoiceSDateWhereStr, hour, hour + 1, tempBranchProductInInvoiceHourlyDTO);

                // The list from hour 0 becomes the result, and the lists from later hours are
                // appended to it in hour order.
                if (hour == 0)
                {
                    result = itemList;
                }
                else
                {
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        result.Add(itemList[i]);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same 24-window hourly loop, but it queries the archived invoices through
        /// m_OldSpeedInvoiceDA with the single old-invoice date filter.
        /// </summary>
        private List<BranchProductInInvoiceHourlyDTO> GetProductInOldInvoiceSHourlyGroupByDate(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceHourlyDTO> result = new List<BranchProductInInvoiceHourlyDTO>();

            for (int hour = 0; hour < 24; hour++)
            {
                string From = hour.ToString();
                if (hour < 10)
                {
                    From = "0" + From;
                }

                string To = (hour + 1).ToString();
                if ((hour + 1) < 10)
                {
                    To = "0" + To;
                }

                List<BranchProductInInvoiceHourlyDTO> itemList = new List<BranchProductInInvoiceHourlyDTO>();
                BranchProductInInvoiceHourlyDTO tempBranchProductInInvoiceHourlyDTO = new BranchProductInInvoiceHourlyDTO();
                tempBranchProductInInvoiceHourlyDTO.BranchSerial = myBranches_Data.BranchSerial;
                tempBranchProductInInvoiceHourlyDTO.BranchName = myBranches_Data.BranchName;
                tempBranchProductInInvoiceHourlyDTO.HourName = From + "-" + To;
                tempBranchProductInInvoiceHourlyDTO.HourNameLTR = To + "-" + From;


                // Only myOldInvoiceSDateWhereStr is applied here. The two date strings used by the
                // other hourly methods play no part.
                itemList = m_OldSpeedInvoiceDA.GetProductInOldInvoiceSGroupByDateList(mybranchConnectionString, ProductId, myOldInvoiceSDateWhereStr, hour, hour + 1, tempBranchProductInInvoiceHourlyDTO);

                if (hour == 0)
                {
                    result = itemList;
                }
                else
                {
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        result.Add(itemList[i]);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Same 24-window hourly loop as the first hourly method, with the same two date filters,
        /// but it calls the query that groups by date and number.
        /// </summary>
        private List<BranchProductInInvoiceHourlyDTO> GetProductInInvoiceFSHourlyGroupByDateAndNumber(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceHourlyDTO> result = new List<BranchProductInInvoiceHourlyDTO>();

            for (int hour = 0; hour < 24; hour++)
            {
                string From = hour.ToString();
                if (hour < 10)
                {
                    From = "0" + From;
                }

                string To = (hour + 1).ToString();
                if ((hour + 1) < 10)
                {
                    To = "0" + To;
                }

                List<BranchProductInInvoiceHourlyDTO> itemList = new List<BranchProductInInvoiceHourlyDTO>();
                BranchProductInInvoiceHourlyDTO tempBranchProductInInvoiceHourlyDTO = new BranchProductInInvoiceHourlyDTO();
                tempBranchProductInInvoiceHourlyDTO.BranchSerial = myBranches_Data.BranchSerial;
                tempBranchProductInInvoiceHourlyDTO.BranchName = myBranches_Data.BranchName;
                tempBranchProductInInvoiceHourlyDTO.HourName = From + "-" + To;
                tempBranchProductInInvoiceHourlyDTO.HourNameLTR = To + "-" + From;


                // Each window is queried with the same labelled DTO pattern, and the results are
                // appended in hour order as before.
                itemList = m_InvoiceDA.GetProductInInvoiceFSHourlyGroupByDateAndNumberList(mybranchConnectionString, ProductId, myInvoiceFDateWhereStr, myInvoiceSDateWhereStr, hour, hour + 1, tempBranchProductInInvoiceHourlyDTO);

                if (hour == 0)
                {
                    result = itemList;
                }
                else
                {
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        result.Add(itemList[i]);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Daily rows come from a single query with both date filters. Each returned row is then
        /// stamped in place with the branch and with a weekday name and index derived from its
        /// InvoiceDate by m_CommonDA.
        /// </summary>
        private List<BranchProductInInvoiceDaylyDTO> GetProductInInvoiceFSDaylyGroupByDate(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {

            List<BranchProductInInvoiceDaylyDTO> list = m_InvoiceDA.GetProductInInvoiceFSDaylyGroupByDateList(mybranchConnectionString, ProductId, myInvoiceFDateWhereStr, myInvoiceSDateWhereStr);


            // The loop changes the returned objects themselves, so the list that comes back is the
            // query's own list with these fields filled in.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].BranchSerial = myBranches_Data.BranchSerial;
                list[i].BranchName = myBranches_Data.BranchName;
                list[i].DayName = m_CommonDA.RetDayOfWeak(list[i].InvoiceDate);
                list[i].DayIndex = m_CommonDA.RetIndexDayOfWeak(list[i].InvoiceDate);
            }


            return list;
        }



    }
}
