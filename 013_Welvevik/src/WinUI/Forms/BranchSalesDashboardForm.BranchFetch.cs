/*
 * Lets the user pull invoice data from selected branches into central storage, then page through
 * it and chart it. The sync button builds a SQL WHERE fragment from the invoice-type combo and the
 * date radio group, then runs the matching `_manager` sync with it. It keeps that fragment in the
 * `myWhereStr` field, and the grid loaders reuse it later. The grid navigator changes
 * `_currentPage` and reloads through one of four loaders, chosen by invoice type and the Listi
 * check box. `LoadInvoicesFAsync` binds the fetched table to the grid and hands it to
 * `GridviewFSetup`, which sets column visibility and order and builds a pie-and-chart dashboard
 * over the same table.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.CentralSync.Sync;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Runs the whole sync on the UI thread through awaits. It validates the selection,
        /// refreshes `_manager`, records branch names, builds a log description and the WHERE
        /// fragment, syncs, logs each branch and shows one summary alert.
        /// </summary>
        private async void simpleButton_GetInformationFromBranches_Click(object sender, EventArgs e)
        {
            // Returns before any setup, so `_manager`, `_branchesInfo` and `myWhereStr` keep their
            // values from the previous run.
            if (mySelectedBranchList.Count == 0)
            {
                string warnMessage2 = "کاربر گرامی : \n\nلطفا حداقل نام یک شعبه را انتخاب نمایید";
                XtraMessageBox.Show(this, warnMessage2);
                return;
            }

            // Awaited before `_manager` is used below, so every click goes through it first.
            await SetupManager();

            // Maps each checked item's Value string to its Description, so branch keys from
            // `_manager._branchesHasError` can be shown by name. Duplicate values make
            // `ToDictionary` throw. A key missing from this map throws inside the logging loop,
            // where the catch below reports it.
            _branchesInfo = checkedComboBoxEdit_Branches.Properties.Items
                .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                .Where(item => item.CheckState == CheckState.Checked)
                .ToDictionary(i => i.Value.ToString(), i => i.Description);

            // Only a readable summary of the chosen type and date filter, passed as criteria to
            // `Logger`. It is never sent to the database. For the between choice it holds both
            // `Mabayn` editor texts.
            string whereStrInfo = @"دریافت اطلاعات " + comboBoxEdit_InvoiceType.Text;
            // A selected index outside 0 to 4 leaves the summary with just the invoice type text.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0: //مساوی
                    whereStrInfo = whereStrInfo + @" - تاریخ مساوی " + dateEdit_Mosavi.Text;
                    break;
                case 1: //کمتر
                    whereStrInfo = whereStrInfo + @" - تاریخ کمتر از " + dateEdit_Kamtar.Text;
                    break;
                case 2: //بیشتر
                    whereStrInfo = whereStrInfo + @" - تاریخ بیشتر از " + dateEdit_Bishtar.Text;
                    break;
                case 3: //مابین
                    whereStrInfo = whereStrInfo + @" - تاریخ مابین " + dateEdit_Mabayn1.Text + @" و " + dateEdit_Mabayn2.Text;
                    break;
                case 4: //همه
                    whereStrInfo = whereStrInfo + " - همه تاریخ ها ";
                    break;
            }

            // Index 0 filters `dbo.Invoice` on `InvoiceDate`. Index 1 filters
            // `dbo.OldspeedInvoice` on `StartDate`. Any other index does nothing: no sync, no log,
            // and the buttons stay as they are.
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:

                    // The OR is wrapped in parentheses so that the AND clauses appended later
                    // apply to both invoice types, not only to the second comparison.
                    myWhereStr = @" Where (dbo.Invoice.InvoiceType='F' OR dbo.Invoice.InvoiceType='R') ";
                    switch (radioGroup_Date.SelectedIndex)
                    {
                        case 0: //مساوی
                            // Each date is the editor text passed through
                            // `m_CommonDA.ShamsiToMiladi`, then formatted yyyy/MM/dd and quoted as
                            // a string literal in the SQL text.
                            myWhereStr = myWhereStr + @" AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + @"') ";
                            break;
                        case 1: //کمتر
                            myWhereStr = myWhereStr + @" AND ( dbo.Invoice.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + @"') ";
                            break;
                        case 2: //بیشتر
                            myWhereStr = myWhereStr + @" AND ( dbo.Invoice.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + @"') ";
                            break;
                        case 3: //مابین
                            // Between is inclusive at both ends (>= and <=), while the less and
                            // greater choices are strict.
                            myWhereStr = myWhereStr + @" AND ( dbo.Invoice.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + @"')  AND ( dbo.Invoice.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + @"') ";
                            break;
                        case 4: //همه

                            // Adds no date clause, so only the type filter and the `GetFromMarkaz`
                            // filter below apply.
                            break;
                    }

                    // Appended after every date choice. `ISNULL` makes NULL count as 0, so rows
                    // with NULL or 0 pass and any other `GetFromMarkaz` value is excluded.
                    myWhereStr = myWhereStr + @" AND (ISNULL(dbo.Invoice.GetFromMarkaz,0)=0) ";

                    // Both buttons stay disabled until the finally block, which re-enables them
                    // whether the sync succeeds or throws. This keeps a second click from starting
                    // an overlapping run.
                    simpleButton_GetInformationFromBranches.Enabled = false;
                    simpleButton_RefreshList.Enabled = false;
                    try
                    {
                        // `ResetValues` is awaited first, then the criteria sync. The loop below
                        // reads `_manager._branchesHasError` only after both have finished. The
                        // 1000 argument is passed through unchanged.
                        await _manager.ResetValues();
                        await _manager.SyncCriteriaAsync(myWhereStr, 1000);

                        bool hasError = false;
                        // A false value means the branch finished without error, and gets an info
                        // log with its description. Any true value sets `hasError`. An empty
                        // dictionary leaves `hasError` false and shows the success alert.
                        foreach (var item in _manager._branchesHasError)
                        {
                            string branchId = item.Key;
                            if (!item.Value)
                            {
                                Logger.Info(
                                    message: "دریافت اطلاعات شعبه" + " [" + _branchesInfo[branchId] + "]" + Environment.NewLine + "همگام سازی با موفقیت پایان یافت",
                                    criteria: whereStrInfo);
                            }
                            else
                            {
                                hasError = true;
                            }
                        }
                        if (!hasError)
                        {
                            string warnMessage2 = "همگام سازی با موفقیت پایان یافت .";
                            // The await continuation already runs on the UI thread. `BeginInvoke`
                            // only queues the alert so it appears after this handler returns to
                            // the message loop.
                            BeginInvoke(new Action(() =>
                            {
                                DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("اطلاعیه", warnMessage2);
                                alertControl_Message.Show(this, info);
                            }));
                        }
                        else
                        {
                            // The error alert names no branch. It points the user to the log files
                            // instead.
                            string warnMessage2 = "کاربر گرامی : \n\nفایل خطاهای رخ داده شده در مسیر نصب نرم افزار در پوشه Logs قرار دارند";
                            BeginInvoke(new Action(() =>
                            {
                                DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", warnMessage2);
                                alertControl_Message.Show(this, info);
                            }));
                        }
                        // The progress controls are hidden only when the sync returns normally.
                        // After an exception they keep whatever visibility they had.
                        progressBarControl_Overall.Visible = false;
                        labelControl_Overall.Visible = false;
                        labelControl_TimeElapsed.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message and the filter summary are logged. Per-branch
                        // results from a partly finished run are not logged on this path.
                        Logger.Error(
                            message: ex.Message,
                            criteria: whereStrInfo);
                        XtraMessageBox.Show("همگام سازی با شکست مواجهه شد : " + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        simpleButton_GetInformationFromBranches.Enabled = true;
                        simpleButton_RefreshList.Enabled = true;
                    }
                    break;
                // Same flow as case 0, but on `dbo.OldspeedInvoice` with `StartDate` and
                // `SyncOldSpeedInvoiceCriteriaAsync`. Its success alert text is different.
                case 1:
                    myWhereStr = @" Where (dbo.OldspeedInvoice.InvoiceType='S' OR dbo.OldspeedInvoice.InvoiceType='D') ";
                    switch (radioGroup_Date.SelectedIndex)
                    {
                        case 0: //مساوی
                            myWhereStr = myWhereStr + @" AND ( dbo.OldspeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + @"') ";
                            break;
                        case 1: //کمتر
                            myWhereStr = myWhereStr + @" AND ( dbo.OldspeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + @"') ";
                            break;
                        case 2: //بیشتر
                            myWhereStr = myWhereStr + @" AND ( dbo.OldspeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + @"') ";
                            break;
                        case 3: //مابین
                            myWhereStr = myWhereStr + @" AND ( dbo.OldspeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + @"')  AND ( dbo.OldspeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + @"') ";
                            break;
                        case 4: //همه

                            break;
                    }

                    // Same `GetFromMarkaz` rule as case 0, applied to the `OldspeedInvoice` table.
                    myWhereStr = myWhereStr + @" AND (ISNULL(dbo.OldspeedInvoice.GetFromMarkaz,0)=0) ";

                    simpleButton_GetInformationFromBranches.Enabled = false;
                    simpleButton_RefreshList.Enabled = false;
                    try
                    {
                        await _manager.ResetValues();
                        await _manager.SyncOldSpeedInvoiceCriteriaAsync(myWhereStr, 1000);
                        bool hasError = false;
                        foreach (var item in _manager._branchesHasError)
                        {
                            string branchId = item.Key;
                            if (!item.Value)
                            {
                                // Unlike case 0, the log line puts the branch key before its
                                // description.
                                Logger.Info(
                                    message: "دریافت اطلاعات شعبه" + " [" + branchId + "-" + _branchesInfo[branchId] + "]" + Environment.NewLine + "همگام سازی با موفقیت پایان یافت",
                                    criteria: whereStrInfo);
                            }
                            else
                            {
                                hasError = true;
                            }
                        }
                        if (!hasError)
                        {
                            string warnMessage2 = "همگام سازی همه شعبات با موفقیت پایان یافت ، اطلاعات بیشتر در فایل log در پوشه logs در مسیر نصب نرم افزار قرار دارد";
                            BeginInvoke(new Action(() =>
                            {
                                DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("اطلاعیه", warnMessage2);
                                alertControl_Message.Show(this, info);
                            }));
                        }
                        else
                        {
                            string warnMessage2 = "کاربر گرامی : \n\nفایل خطاهای رخ داده شده در مسیر نصب نرم افزار در پوشه Logs قرار دارند";
                            BeginInvoke(new Action(() =>
                            {
                                DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", warnMessage2);
                                alertControl_Message.Show(this, info);
                            }));
                        }
                        progressBarControl_Overall.Visible = false;
                        labelControl_Overall.Visible = false;
                        labelControl_TimeElapsed.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(
                            message: ex.Message,
                            criteria: whereStrInfo);
                        XtraMessageBox.Show("همگام سازی با شکست مواجهه شد : " + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        simpleButton_GetInformationFromBranches.Enabled = true;
                        simpleButton_RefreshList.Enabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Does server-side paging. First sets page 0, NextPage adds one with no upper limit, and
        /// PrevPage stops at 0. For example, from page 2 NextPage gives 3, and PrevPage at 0 stays
        /// 0. Other navigator buttons leave the page as it is but still reload.
        /// </summary>
        private async void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                case DevExpress.XtraEditors.NavigatorButtonType.First:
                    _currentPage = 0;
                    break;
                case DevExpress.XtraEditors.NavigatorButtonType.NextPage:
                    _currentPage++;
                    break;
                case DevExpress.XtraEditors.NavigatorButtonType.PrevPage:
                    if (_currentPage > 0)
                        _currentPage--;
                    break;
            }
            // Marks the click as handled, so the grid does not run its own navigation; only
            // `_currentPage` moves.
            e.Handled = true;

            // Values of the checked items in picker order. `GridviewFSetup` later uses this order
            // as the visible column order.
            var columnsSelected = checkedComboBoxEdit_SelectedReportColumns.Properties.Items
                .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                .Where(x => x.CheckState == CheckState.Checked)
                .Select(x => x.Value.ToString())
                .ToList();
            // With no columns chosen, a message is shown and the method returns. `_currentPage`
            // has already changed by this point and keeps its new value.
            if (!columnsSelected.Any())
            {
                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا در قسمت انتخاب ستونهای گزارش ، ستونهایی را که می خواهید در گزارش داشته باشید را انتخاب نمایید \nنکته : هرچه تعداد ستونهای انتخاب شده کمتر باشد ، سرعت گزارشگیری بهتر می شود", "عدم انتخاب ستونهای گزارش");
                return;
            }
            // The toggle is passed as `usePaging` to every loader. Each loader filters with the
            // current `myWhereStr`, which is whatever the last sync click left there. Invoice
            // types other than 0 and 1 load nothing.
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    if (!checkEdit_ShowListi.Checked)
                    {
                        await LoadInvoicesFAsync(toggleSwitch_ShowByPaging.IsOn, columnsSelected);
                    }
                    else
                    {
                        await LoadInvoicesFListiAsync(toggleSwitch_ShowByPaging.IsOn, columnsSelected);
                    }
                    break;
                case 1:
                    if (!checkEdit_ShowListi.Checked)
                    {
                        await LoadOldSpeedInvoicesAsync(toggleSwitch_ShowByPaging.IsOn, columnsSelected);
                    }
                    else
                    {
                        await LoadOldSpeedInvoicesListiAsync(toggleSwitch_ShowByPaging.IsOn, columnsSelected);
                    }
                    break;
            }
        }

        /// <summary>
        /// Stores the page size in the field used by the next paged load, and saves it with
        /// `UpdateId` under the trimmed, lower-cased host name. `Convert.ToInt32` turns a null
        /// EditValue into 0 and rounds a decimal to the nearest integer, with halves going to even.
        /// </summary>
        private void spinEdit_PageSize_EditValueChanged(object sender, EventArgs e)
        {
            pageSizeOfBranchSaleInPagedGrid = Convert.ToInt32(spinEdit_PageSize.EditValue);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "PageSizeOfBranchSaleInPagedGrid", pageSizeOfBranchSaleInPagedGrid);
        }
        /// <summary>
        /// Stores and saves the parallel-branch count the same way as the page size. Nothing else
        /// in this file reads it.
        /// </summary>
        private void spinEdit_FewParallelBranchGetInvoices_EditValueChanged(object sender, EventArgs e)
        {
            fewParallelBranchGetInvoices = Convert.ToInt32(spinEdit_FewParallelBranchGetInvoices.EditValue);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewParallelBranchGetInvoices", fewParallelBranchGetInvoices);
        }
        /// <summary>
        /// Clears the grid, fetches one page or the whole result with `myWhereStr` and the chosen
        /// columns, binds it, and builds columns. `data` starts as an empty table, so if the fetch
        /// throws, the finally block still runs `GridviewFSetup` on that empty table and then the
        /// exception continues to propagate.
        /// </summary>
        private async Task LoadInvoicesFAsync(bool usePaging, List<string> columnsSelected)
        {
            DataTable data = new DataTable();
            try
            {
                gridView1.ShowLoadingPanel();
                gridView1.ViewCaption = Text;
                // The old source and columns are removed before fetching, so columns from a
                // previous column selection do not stay in the view.
                gridControl1.DataSource = null;
                gridView1.Columns.Clear();
                gridView1.RefreshData();
                GC.Collect();
                gridView1.OptionsView.ShowColumnHeaders = false;
                gridView1.OptionsBehavior.Editable = false;
                if (usePaging)
                {
                    gridControl1.UseEmbeddedNavigator = true;
                    // `_currentPage` is zero-based, as the navigator sets it, and
                    // `pageSizeOfBranchSaleInPagedGrid` comes from the spin edit.
                    data = await _dataService.GetInvoicesPagedAsync(_currentPage, pageSizeOfBranchSaleInPagedGrid, columnsSelected, myWhereStr);
                }
                else
                {
                    gridControl1.UseEmbeddedNavigator = false;
                    data = await _dataService.GetInvoicesViewAsync(columnsSelected, myWhereStr);
                }

                // `ForceInitialize` followed by `PopulateColumns` creates one grid column per
                // DataTable column. `GridviewFSetup` then shows or hides these by field name.
                gridControl1.DataSource = data;
                gridControl1.ForceInitialize();
                gridView1.PopulateColumns(gridControl1.DataSource);

            }
            finally
            {
                gridView1.HideLoadingPanel();
                // Skips layout and dashboard setup if the data service returned null.
                if (data != null)
                {
                    GridviewFSetup(data, usePaging, columnsSelected);
                }
            }
        }
        /// <summary>
        /// Not awaited by its caller, so `LoadInvoicesFAsync` can finish before this completes. It
        /// loads captions for `reportNameSeleted` and restores the saved layout. It then hides
        /// every column, shows the selected ones with captions and in order, applies the `_Kit`
        /// rules, and builds the dashboard from the same `dataTable`.
        /// </summary>
        private async void GridviewFSetup(DataTable dataTable, bool isPaging, List<string> columnsSelected)
        {
            var reportColumns = await m_ReportColumnsDA.LoadAvailableColumns(reportNameSeleted);
            try
            {
                // Restored before the loops, so the visibility and order set below override
                // whatever the saved layout holds.
                RestoreGridViewLayoutFromStream();

                foreach (DevExpress.XtraGrid.Columns.GridColumn myColumn in gridView1.Columns)
                {
                    // A VisibleIndex of -1 hides the column, and turning off AllowShowHide keeps
                    // the user from showing it again through column customization.
                    myColumn.VisibleIndex = -1; // Hide all columns
                    myColumn.OptionsColumn.AllowShowHide = false;
                    myColumn.OptionsFilter.AllowFilter = false;
                }
                foreach (var colName in columnsSelected)
                {
                    var col = gridView1.Columns[colName];
                    if (col != null)
                    {
                        col.Visible = true;
                        col.OptionsColumn.AllowShowHide = true;
                        col.OptionsFilter.AllowFilter = true;
                        // Looks up the display name by field name. A null or empty result keeps
                        // the caption that `PopulateColumns` gave.
                        var persianDisplayName = reportColumns.FirstOrDefault(c => c.Item1 == colName).Item2;
                        if (!string.IsNullOrEmpty(persianDisplayName))
                            col.Caption = persianDisplayName;
                    }
                }
                // Gives consecutive indexes in selection order; for example, selecting C then A
                // gives C index 0 and A index 1. Names with no matching column are skipped without
                // using up an index.
                int visibleIndex2 = 0;
                foreach (string item in columnsSelected) // Show only selected columns in selected order
                {
                    var col2 = gridView1.Columns[item];
                    if (col2 != null)
                        col2.VisibleIndex = visibleIndex2++;
                }

                // Runs after the selection passes, so these rules win. `TotalVazn` is hidden when
                // `_Kit` lacks "Vazn", and `SumFewBox` when it lacks "FewBox", with case ignored
                // in both checks. A column has one field name, so at most one branch of the
                // if/else applies to it.
                foreach (DevExpress.XtraGrid.Columns.GridColumn myColumn in gridView1.Columns)
                {
                    if (SplashForm._Kit.IndexOf("Vazn", StringComparison.OrdinalIgnoreCase) < 0
                        && myColumn.FieldName.Equals("TotalVazn", StringComparison.OrdinalIgnoreCase))
                    {
                        myColumn.VisibleIndex = -1; // Hide !
                        myColumn.OptionsColumn.AllowShowHide = false;
                        myColumn.OptionsFilter.AllowFilter = false;
                    }
                    else if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) < 0
                        && myColumn.FieldName.Equals("SumFewBox", StringComparison.OrdinalIgnoreCase))
                    {
                        myColumn.VisibleIndex = -1; // Hide !
                        myColumn.OptionsColumn.AllowShowHide = false;
                        myColumn.OptionsFilter.AllowFilter = false;
                    }
                }

                // Create Dashboard
                DevExpress.DashboardCommon.Dashboard dashboard = new DevExpress.DashboardCommon.Dashboard();
                // Builds a new dashboard on every load, so its items always reflect the current
                // chart-type combo and branch selection.
                dashboard.Title.Text = "نمودار فروش رسمی و یا تایید شده شعب";

                // The handler given to `SetDashboardDataLoading` supplies `dataTable` only when
                // the event names this exact source. If this name were changed without the string
                // below, the source would get no data.
                DevExpress.DashboardCommon.DashboardObjectDataSource objDataSource = new DevExpress.DashboardCommon.DashboardObjectDataSource("Data Source 1");
                SetDashboardDataLoading((s, ev) =>
                {
                    if (ev.DataSourceName == "Data Source 1")
                    {
                        ev.Data = dataTable;
                    }
                });
                dashboard.DataSources.Add(objDataSource);

                // Create a pie chart dashboard item.
                DevExpress.DashboardCommon.PieDashboardItem pieChartDashboardItem = new DevExpress.DashboardCommon.PieDashboardItem();
                pieChartDashboardItem.DataSource = dashboard.DataSources[0];
                // Both pie bindings refer to fields by name, so `dataTable` needs `BranchName` and
                // `TotalPrice` columns for slices to show.
                DevExpress.DashboardCommon.Dimension argumentPie = new DevExpress.DashboardCommon.Dimension("BranchName");
                DevExpress.DashboardCommon.Measure measurePie = new DevExpress.DashboardCommon.Measure("TotalPrice");
                pieChartDashboardItem.Arguments.Add(argumentPie);
                // TopN count equals the number of selected branches, or of all branches in the
                // picker when none is selected (all are reported), so every branch can have its
                // own slice, ranked by TotalPrice.
                argumentPie.TopNOptions.Enabled = true;
                argumentPie.TopNOptions.Count = mySelectedBranchList.Count > 0 ? mySelectedBranchList.Count : checkedComboBoxEdit_Branches.Properties.Items.Count;
                argumentPie.TopNOptions.Measure = measurePie;
                pieChartDashboardItem.Values.Add(measurePie);

                // Create a chart dashboard item.
                DevExpress.DashboardCommon.ChartDashboardItem chartDashboardItem = new DevExpress.DashboardCommon.ChartDashboardItem();
                chartDashboardItem.DataSource = dashboard.DataSources[0];
                chartDashboardItem.Arguments.Add(new DevExpress.DashboardCommon.Dimension("BranchName"));

                chartDashboardItem.Panes.Add(new DevExpress.DashboardCommon.ChartPane());
                DevExpress.DashboardCommon.SimpleSeries chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                // The Bar series created above is always replaced. Indexes 0 to 15 pick the types
                // in the order listed; for example, 6 gives Line. Any other index, including -1
                // when nothing is selected, falls back to Bar.
                switch (comboBoxEdit_SimpleSeriesType.SelectedIndex)
                {
                    case 0:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Area);
                        break;
                    case 1:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                    case 2:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedArea);
                        break;
                    case 3:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedBar);
                        break;
                    case 4:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedLine);
                        break;
                    case 5:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.FullStackedSplineArea);
                        break;
                    case 6:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Line);
                        break;
                    case 7:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Point);
                        break;
                    case 8:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Spline);
                        break;
                    case 9:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.SplineArea);
                        break;
                    case 10:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedArea);
                        break;
                    case 11:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedBar);
                        break;
                    case 12:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedLine);
                        break;
                    case 13:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StackedSplineArea);
                        break;
                    case 14:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepArea);
                        break;
                    case 15:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.StepLine);
                        break;
                    default:
                        chartSeries = new DevExpress.DashboardCommon.SimpleSeries(DevExpress.DashboardCommon.SimpleSeriesType.Bar);
                        break;
                }
                // The bar/line chart and the pie each get their own `TotalPrice` measure instance,
                // split by `BranchName` as arguments.
                chartSeries.Value = new DevExpress.DashboardCommon.Measure("TotalPrice");
                chartDashboardItem.Panes[0].Series.Add(chartSeries);

                dashboard.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] { pieChartDashboardItem, chartDashboardItem });

                // The dashboard is assigned first, and `ReloadData` then raises data loading so
                // the handler supplies the current `dataTable`.
                dashboardViewer1.Dashboard = dashboard;
                dashboardViewer1.ReloadData();
            }
            catch (Exception ex)
            {
                // Errors are only shown as an alert queued to the UI loop. They are not logged,
                // unlike sync failures.
                BeginInvoke(new Action(() =>
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", ex.Message);
                    alertControl_Message.Show(this, info);
                }));
            }
            finally
            {
                // Runs on success and on failure. `Update` repaints the re-enabled button at once
                // instead of waiting for the next paint message.
                simpleButton_RefreshList.Enabled = true;
                simpleButton_RefreshList.Update();
            }
        }
    }
}
