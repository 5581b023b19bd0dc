/*
 * Partial form code that loads invoice item lists into a shared grid, builds a seasonal sales
 * dashboard, and handles several editor, font and grid events. Each list loader clears gridView1,
 * fetches a DataTable from _dataService (one page or the whole filtered view), binds it, and then
 * hands it to a matching setup method. The setup method turns columns into the user's selected
 * set, with display captions and in the selected order. gridControl1, gridView1, myWhereStr,
 * _currentPage and reportNameSeleted are shared form state, so the loaders expect the filter, page
 * and report to be set before they are called.
 */
using Welvevik.CentralSync.Sync;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : Forms.MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Shows the seasonal sales table in gridView1 and builds a dashboard from the same table:
        /// a pie of SumPrice by branch, split per season, and a chart with one series per branch
        /// across seasons.
        /// </summary>
        private void GridviewOldSpeedInvoiceSeasonlySetup(System.Data.DataTable oldSpeedInvoiceSeasonly)
        {
            try
            {
               
                // زمانی استفاده می شود که بخواهد نمای گرید خاصی باز تشکیل شود
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    //Load the layout
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // Any saved layout restored from file comes first, so the hiding and captions
                // below override what it set for these columns.
                gridView1.Columns["SeasonIndex"].Visible = false;
                gridView1.Columns["SeasonIndex"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SeasonIndex"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["SeasonName"].Visible = false;
                gridView1.Columns["SeasonName"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SeasonName"].OptionsFilter.AllowFilter = false;


                // Captions are assigned by field name, so the table must contain these columns;
                // any exception in these steps goes to the catch, which shows an alert.
                gridView1.Columns["BranchSerial"].Caption = "سریال شعبه";
                gridView1.Columns["BranchName"].Caption = "نام شعبه";
                gridView1.Columns["SeasonIndex_SeasonName"].Caption = "فصل";
                gridView1.Columns["InvoiceCount"].Caption = "تعداد فاکتور فروش";
                gridView1.Columns["SumPrice"].Caption = "جمع فروش";

               

                // Create a dashboard. 
                DevExpress.DashboardCommon.Dashboard dashboard1 = new DevExpress.DashboardCommon.Dashboard();

                dashboard1.Title.Text = "نمودار بایگانی فروش فوری فصلی شعب";
                // Create a data source.
                DevExpress.DashboardCommon.DashboardObjectDataSource objectDataSource1 = new DevExpress.DashboardCommon.DashboardObjectDataSource("Data Source 1");

                // The handler passed below checks ev.DataSourceName and answers only for "Data
                // Source 1", the name given to objectDataSource1, so the two strings must stay
                // identical.
                System.Data.DataTable seasonlyData = oldSpeedInvoiceSeasonly;
                SetDashboardDataLoading((s, ev) => {
                    if (ev.DataSourceName == "Data Source 1")
                        ev.Data = seasonlyData;
                });
                // Add a data source to the dashboard.
                dashboard1.DataSources.Add(objectDataSource1);


                // Arguments give one slice per BranchName, SumPrice sets the slice size, and the
                // series dimension draws a separate pie for each SeasonIndex_SeasonName value.
                DevExpress.DashboardCommon.PieDashboardItem pieDashboardItem1 = new DevExpress.DashboardCommon.PieDashboardItem();
                pieDashboardItem1.DataSource = dashboard1.DataSources[0];


                DevExpress.DashboardCommon.Dimension dimension1 = new DevExpress.DashboardCommon.Dimension("BranchName");
                DevExpress.DashboardCommon.Measure measure1 = new DevExpress.DashboardCommon.Measure("SumPrice");
                // Populate the Arguments collection, add a series dimension, and populate the Values collection
                pieDashboardItem1.Arguments.Add(dimension1);
                pieDashboardItem1.SeriesDimensions.Add(new DevExpress.DashboardCommon.Dimension("SeasonIndex_SeasonName"));
                pieDashboardItem1.Values.Add(measure1);



                // The chart uses the same data source, with seasons along the argument axis and
                // branches as series.
                DevExpress.DashboardCommon.ChartDashboardItem chartDashboardItem = new DevExpress.DashboardCommon.ChartDashboardItem();
                chartDashboardItem.DataSource = dashboard1.DataSources[0];
                // Seasons are sorted ascending by their display text rather than by a measure.
                DevExpress.DashboardCommon.Dimension chartArgument1 = new DevExpress.DashboardCommon.Dimension("SeasonIndex_SeasonName") { SortOrder = DevExpress.DashboardCommon.DimensionSortOrder.Ascending, SortByMeasure = null, SortMode = DevExpress.DashboardCommon.DimensionSortMode.DisplayText };
                chartDashboardItem.Arguments.Add(chartArgument1);
                chartDashboardItem.SeriesDimensions.Add(new DevExpress.DashboardCommon.Dimension("BranchName"));
                chartDashboardItem.Panes.Add(new DevExpress.DashboardCommon.ChartPane());


                // This Bar instance is always replaced by the switch below.
                DevExpress.DashboardCommon.SimpleSeries simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                // The combo's item order must match these cases: SelectedIndex 0 gives Area, 15
                // gives StepLine, and -1 (nothing chosen) or any index above 15 falls to default.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:// "Area":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:// "Bar":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:// "FullStackedArea":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:// "FullStackedBar":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:// "FullStackedLine":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:// "FullStackedSplineArea":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:// "Line":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:// "Point":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:// "Spline":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:// "SplineArea":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:// "StackedArea":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:// "StackedBar":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:// "StackedLine":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:// "StackedSplineArea":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:// "StepArea":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:// "StepLine":
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;

                    default:
                        simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }

                // The series plots SumPrice in the only pane added above, Panes[0].
                simpleSeries1.Value = new DevExpress.DashboardCommon.Measure("SumPrice");
                chartDashboardItem.Panes[0].Series.Add(simpleSeries1);
               


                // Add the dashboard item to the dashboard. 
                dashboard1.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] { pieDashboardItem1, chartDashboardItem });


                // Setting Dashboard replaces whatever dashboard the viewer showed before;
                // ReloadData then makes it request its data again.
                dashboardViewer1.Dashboard = dashboard1;
               
                dashboardViewer1.ReloadData();




            }
            catch (Exception ex)
            {
                // BeginInvoke queues the alert on the form's UI thread rather than showing it
                // inside the catch.
                this.BeginInvoke(new Action(() =>
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", ex.Message);
                    alertControl_Message.Show(this, info);
                }));
            }
            finally
            {
                // Runs on success and on failure; the list loaders below hide column headers while
                // loading, and this turns them back on.
                gridView1.OptionsView.ShowColumnHeaders = true;
                oldSpeedInvoiceSeasonly = null;  // برای جلوگیری از نشت حافظه
            }
        }

        /// <summary>
        /// Loads invoice items into gridView1, either one page or the whole filtered view, then
        /// configures the columns. The returned task finishes without waiting for the column setup,
        /// because GridviewFListiSetup is async void.
        /// </summary>
        private async Task LoadInvoicesFListiAsync(bool usePaging, List<string> columnsSelected)
        {
            // Starts as an empty table, so if the fetch throws, the finally still passes this
            // non-null empty table to the setup before the exception reaches the caller.
            System.Data.DataTable dataTable = new DataTable();

            try
            {
                gridView1.ShowLoadingPanel();
                gridView1.ViewCaption = this.Text;
                gridControl1.DataSource = null;
                // Removing the old columns before rebinding keeps columns of a previous report
                // from surviving into the new one.
                gridView1.Columns.Clear();
                gridView1.RefreshData();
                GC.Collect();  //زبالهروب

                // Headers stay hidden and editing stays off while loading; only the seasonal setup
                // above turns headers back on.
                gridView1.OptionsView.ShowColumnHeaders = false;
                gridView1.OptionsBehavior.Editable = false;
                if (usePaging)
                {
                    // حالت تقسیم بندی صفحات
                    gridControl1.UseEmbeddedNavigator = true; // نمایش دکمه های پرش



                    // Fetches page _currentPage of size pageSizeOfBranchSaleInPagedGrid, limited
                    // to columnsSelected and filtered by myWhereStr.
                    dataTable = await _dataService.GetInvoiceItemsPagedAsync(
                    _currentPage,
                    pageSizeOfBranchSaleInPagedGrid,
                    columnsSelected:
                    columnsSelected,
                    whereStr: myWhereStr);
                  
                }
                else
                {
                    // حالت بارگیری همه داده ها

                    gridControl1.UseEmbeddedNavigator = false; //  نمایش دکمه های پرش صفحات

                    // Without paging, the whole filtered view is fetched for the selected columns
                    // and the navigator is hidden.
                    dataTable = await _dataService.GetInvoiceItemsViewAsync(
                    columnsSelected,
                    whereStr: myWhereStr);
                }
                // ForceInitialize makes the grid apply the new source now, before PopulateColumns
                // creates one grid column per DataTable column.
                gridControl1.DataSource = dataTable;
                gridControl1.ForceInitialize();
               
                gridView1.PopulateColumns(gridControl1.DataSource);
                
               
            }
            //in Error , block exexuted
            finally
            {
                // The loading panel is hidden even when the fetch fails.
                gridView1.HideLoadingPanel();

                if (dataTable != null)
                {
                    GridviewFListiSetup(
                        dataTable,
                        usePaging,
                    columnsSelected);
                }

            }


        }

        /// <summary>
        /// Shows only the columns in columnsSelected, captioned from the report's column list and
        /// ordered as in columnsSelected, then hides three fields unless SplashForm._Kit names
        /// them. The isPaging and dataTable parameters are not read here.
        /// </summary>
        private async void GridviewFListiSetup(System.Data.DataTable dataTable, bool isPaging,
        List<string> columnsSelected)
        {
            // در گزارش فاکتور فروش
            List<(string FieldName, string DisPlayName)> availableColumns = await m_ReportColumnsDA.LoadAvailableColumns(reportNameSeleted); // جمع آوری به زوج Field و DisPlay 

            // LoadAvailableColumns above runs outside this try, so the catch below does not cover
            // it.
            try
            {
                
                // زمانی استفاده می شود که بخواهد نمای گرید خاصی باز تشکیل شود
                RestoreGridViewLayoutFromStream();

                // Every column is first hidden and locked from the column chooser and filter, so
                // only selected names become visible below.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                {
                    col.VisibleIndex = -1;
                    col.OptionsColumn.AllowShowHide = false;
                    col.OptionsFilter.AllowFilter = false;
                }

                // Names in columnsSelected that have no grid column are skipped.
                foreach (var colName in columnsSelected)
                {
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn;
                    gridColumn = gridView1.Columns[colName];
                    if (gridColumn != null)               {
                        gridColumn.Visible = true;
                        gridColumn.OptionsColumn.AllowShowHide = true;
                        gridColumn.OptionsFilter.AllowFilter = true;
                        // With no matching FieldName, FirstOrDefault returns a default tuple whose
                        // DisPlayName is null, so the column keeps its existing caption.
                        var displayName = availableColumns.FirstOrDefault(c => c.FieldName == colName).DisPlayName;
                        // اگر مقدار پیدا شده خالی نبود مقدار فیلد را  با مقدارش یکی می کند 
                        if (!string.IsNullOrEmpty(displayName))
                        {
                            gridColumn.Caption = displayName;
                        }
                    }
                }

                //  ترتیب قرار گیری
                int visibleIndex = 0;
                // Visible positions follow the list order and skip missing names: for
                // ["A","X","B"] with no X column, A gets 0 and B gets 1.
                foreach (var fieldName in columnsSelected)
                {
                    DevExpress.XtraGrid.Columns.GridColumn col = gridView1.Columns[fieldName];
                    if (col != null)
                        col.VisibleIndex = visibleIndex++;
                }


                // اجبار پنهان سازی ستونها
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                {
                    //مثل مثال های قبلی که از روش جداگانه مقدار عوض شده دارند بتوان این شرط را نیز قرار داد
                    if (SplashForm._Kit.IndexOf("Vazn", StringComparison.OrdinalIgnoreCase) < 0 && col.FieldName.Equals("Vazn", StringComparison.OrdinalIgnoreCase))
                    {
                        // For example, a column named "vazn" in any case is hidden unless
                        // SplashForm._Kit contains "Vazn", ignoring case; this runs after the
                        // ordering above, so it wins over the user's selection.
                        col.VisibleIndex = -1;
                        col.OptionsColumn.AllowShowHide = false;
                        col.OptionsFilter.AllowFilter = false;
                    }
                    else if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) < 0 && col.FieldName.Equals("FewBox", StringComparison.OrdinalIgnoreCase))
                    {
                        col.VisibleIndex = -1;
                        col.OptionsColumn.AllowShowHide = false;
                        col.OptionsFilter.AllowFilter = false;
                    }
                    else if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.OrdinalIgnoreCase) < 0 && col.FieldName.Equals("ProductFanniCode", StringComparison.OrdinalIgnoreCase))
                    {
                        col.VisibleIndex = -1;
                        col.OptionsColumn.AllowShowHide = false;
                        col.OptionsFilter.AllowFilter = false;
                    }
                }
            }
            catch (Exception ex)
            {
                  this.BeginInvoke(new Action(() =>
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", ex.Message);
                    alertControl_Message.Show(this, info);
                }));
            }
            finally
            {
                // The refresh button is enabled again whatever the outcome, and Update repaints it
                // at once.
                simpleButton_RefreshList.Enabled = true;
                simpleButton_RefreshList.Update();
                
            }
        }

        /// <summary>
        /// Same flow as LoadInvoicesFListiAsync, but reads the old speed invoice items and hands
        /// them to GridviewOldSpeedInvoiceListiSetup; that setup is not awaited either.
        /// </summary>
        private async Task LoadOldSpeedInvoicesListiAsync(bool usePaging,
        List<string> columnsSelected)
        {
            // As in the invoice loader, an empty table is passed to the setup if the fetch throws.
            System.Data.DataTable dataTable = new DataTable();

            try
            {
                gridView1.ShowLoadingPanel();
                gridView1.ViewCaption = this.Text;
                gridControl1.DataSource = null;
                gridView1.Columns.Clear();
                gridView1.RefreshData();
                GC.Collect();  //زبالهروب

                gridView1.OptionsView.ShowColumnHeaders = false;
                gridView1.OptionsBehavior.Editable = false;
                if (usePaging)
                {
                    // حالت تقسیم بندی صفحات
                    gridControl1.UseEmbeddedNavigator = true; // نمایش دکمه های پرش



                    // Same paging arguments as the invoice loader: _currentPage,
                    // pageSizeOfBranchSaleInPagedGrid, columnsSelected and the myWhereStr filter.
                    dataTable = await _dataService.GetOldSpeedInvoiceItemsPagedAsync(
                    _currentPage,
                    pageSizeOfBranchSaleInPagedGrid,
                    columnsSelected:
                    columnsSelected,
                    whereStr: myWhereStr);

                }
                else
                {
                    // حالت بارگیری همه داده ها

                    gridControl1.UseEmbeddedNavigator = false; //  نمایش دکمه های پرش صفحات

                    dataTable = await _dataService.GetOldSpeedInvoiceItemsViewAsync(
                    columnsSelected,
                    whereStr: myWhereStr);
                }
                gridControl1.DataSource = dataTable;
                gridControl1.ForceInitialize();

                gridView1.PopulateColumns(gridControl1.DataSource);


            }
            //in Error , block exexuted
            finally
            {
                gridView1.HideLoadingPanel();

                if (dataTable != null)
                {
                    GridviewOldSpeedInvoiceListiSetup(
                        dataTable,
                        usePaging,
                    columnsSelected);
                }

            }


        }

        /// <summary>
        /// Identical column rules to GridviewFListiSetup: hide all columns, show and caption the
        /// selected ones, order them as selected, and hide Vazn, FewBox and ProductFanniCode unless
        /// SplashForm._Kit names them.
        /// </summary>
        private async void GridviewOldSpeedInvoiceListiSetup(System.Data.DataTable dataTable, bool isPaging,
        List<string> columnsSelected)
        {
            // در گزارش فاکتور فروش
            List<(string FieldName, string DisPlayName)> availableColumns = await m_ReportColumnsDA.LoadAvailableColumns(reportNameSeleted); // جمع آوری به زوج Field و DisPlay 

            try
            {

                // زمانی استفاده می شود که بخواهد نمای گرید خاصی باز تشکیل شود
                RestoreGridViewLayoutFromStream();

                // Resetting every column first means an earlier layout or report cannot leave
                // extra columns visible.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                {
                    col.VisibleIndex = -1;
                    col.OptionsColumn.AllowShowHide = false;
                    col.OptionsFilter.AllowFilter = false;
                }

                foreach (var colName in columnsSelected)
                {
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn;
                    gridColumn = gridView1.Columns[colName];
                    if (gridColumn != null)
                    {
                        gridColumn.Visible = true;
                        gridColumn.OptionsColumn.AllowShowHide = true;
                        gridColumn.OptionsFilter.AllowFilter = true;
                        // A missing entry yields a null DisPlayName, so the caption is not
                        // changed.
                        var displayName = availableColumns.FirstOrDefault(c => c.FieldName == colName).DisPlayName;
                        // اگر مقدار پیدا شده خالی نبود مقدار فیلد را  با مقدارش یکی می کند 
                        if (!string.IsNullOrEmpty(displayName))
                        {
                            gridColumn.Caption = displayName;
                        }
                    }
                }

                //  ترتیب قرار گیری
                int visibleIndex = 0;
                // Order follows columnsSelected; names without a grid column do not take up a
                // position.
                foreach (var fieldName in columnsSelected)
                {
                    DevExpress.XtraGrid.Columns.GridColumn col = gridView1.Columns[fieldName];
                    if (col != null)
                        col.VisibleIndex = visibleIndex++;
                }


                // اجبار پنهان سازی ستونها
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                {
                    //مثل مثال های قبلی که از روش جداگانه مقدار عوض شده دارند بتوان این شرط را نیز قرار داد
                    if (SplashForm._Kit.IndexOf("Vazn", StringComparison.OrdinalIgnoreCase) < 0 && col.FieldName.Equals("Vazn", StringComparison.OrdinalIgnoreCase))
                    {
                        // A column matches at most one of the three field names, so the else-if
                        // chain gives the same result as separate checks.
                        col.VisibleIndex = -1;
                        col.OptionsColumn.AllowShowHide = false;
                        col.OptionsFilter.AllowFilter = false;
                    }
                    else if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) < 0 && col.FieldName.Equals("FewBox", StringComparison.OrdinalIgnoreCase))
                    {
                        col.VisibleIndex = -1;
                        col.OptionsColumn.AllowShowHide = false;
                        col.OptionsFilter.AllowFilter = false;
                    }
                    else if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.OrdinalIgnoreCase) < 0 && col.FieldName.Equals("ProductFanniCode", StringComparison.OrdinalIgnoreCase))
                    {
                        col.VisibleIndex = -1;
                        col.OptionsColumn.AllowShowHide = false;
                        col.OptionsFilter.AllowFilter = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.BeginInvoke(new Action(() =>
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", ex.Message);
                    alertControl_Message.Show(this, info);
                }));
            }
            finally
            {
                simpleButton_RefreshList.Enabled = true;
                simpleButton_RefreshList.Update();

            }
        }

        /// <summary>
        /// Attaches the OK-click handler each time the popup opens; removing it first keeps the
        /// popup form at one subscription, so one click runs the handler once.
        /// </summary>
        private void checkedComboBoxEdit_ProductSubGroup_Popup(object sender, EventArgs e)
        {
            var editor = sender as DevExpress.XtraEditors.CheckedComboBoxEdit;
            var form = editor.GetPopupEditForm();
            form.OkButton.Click -= checkedComboBoxEdit_ProductSubGroupOkButton_Click;
            form.OkButton.Click += checkedComboBoxEdit_ProductSubGroupOkButton_Click;
        }

        /// <summary>
        /// Rebuilds mySelectedProductSubGroupList from the checked items only; with nothing checked
        /// it becomes an empty list, never null.
        /// </summary>
        private void checkedComboBoxEdit_ProductSubGroupOkButton_Click(object sender, EventArgs e)
        {
            var values = checkedComboBoxEdit_ProductSubGroup.Properties.Items
                    .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => item.Value)
                    .ToArray();
            mySelectedProductSubGroupList = new List<AllSubMainDTO>();
                AllSubMainDTO allSubMainDTO;
            for (int i = 0; i <values.Length; i++)
            {
                allSubMainDTO = new AllSubMainDTO(); 
                // Each checked item's Value must convert to an int; only ProductSubGroupId is
                // filled on each DTO.
                allSubMainDTO.ProductSubGroupId = Convert.ToInt32(values[i]);
                mySelectedProductSubGroupList.Add(allSubMainDTO);
            }
        }

        /// <summary>
        /// Same remove-then-add pattern as the subgroup popup, so the column save runs once per OK
        /// click.
        /// </summary>
        private void checkedComboBoxEdit_SelectedReportColumns_Popup(object sender, EventArgs e)
        {
            var editor = sender as DevExpress.XtraEditors.CheckedComboBoxEdit;
            var form = editor.GetPopupEditForm();
            form.OkButton.Click -= checkedComboBoxEdit_SelectedReportColumnsOkButton_Click;
            form.OkButton.Click += checkedComboBoxEdit_SelectedReportColumnsOkButton_Click;
        }

        /// <summary>
        /// Writes 1-based row numbers in the row indicator: RowHandle 0 shows "1", RowHandle 4
        /// shows "5".
        /// </summary>
        private void gridView_Log_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView gridView))
                return;

            // Negative handles, such as group or special rows, keep their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Lets the user choose one font for the rows of both grids; cancelling the dialog changes
        /// nothing.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is preset to Tahoma 8.25 each time, so it opens at this font rather than
            // the last choice.
            System.Drawing.Font FieldFont = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular);
            fontDialog1.Font = FieldFont;
            DialogResult result = fontDialog1.ShowDialog(); // show font dialog

            // The chosen font goes to gridView1's row, focused cell and selected row, and to
            // gridView_Log's row, focused row and selected row.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_Log.Appearance.Row.Font = fontDialog1.Font;
                gridView_Log.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_Log.Appearance.SelectedRow.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Saves the checked report columns for the current user and the selected report, replacing
        /// the choice with whatever is checked when OK is clicked.
        /// </summary>
        private async void checkedComboBoxEdit_SelectedReportColumnsOkButton_Click(object sender, EventArgs e)
        {
            // With no report selected the click does nothing and nothing is saved.
            if (reportNameSeleted == "")
                return;

            // دریافت مقادیر چک‌شده از کامبو باکس
            var selectedValues = checkedComboBoxEdit_SelectedReportColumns.Properties.Items
                .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                .Where(x => x.CheckState == CheckState.Checked)
                .Select(x => x.Value.ToString())
                .ToList();

            // ذخیره در دیتابیس
            await m_UserReportColumnsDA.SaveUserColumns(HomePageForm.CurrentUser_Data.UserId, reportNameSeleted, selectedValues);
        }

        /// <summary>
        /// Releases designer components only when called from Dispose rather than from a finalizer;
        /// the base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
