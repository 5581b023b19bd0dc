/*
 * Loads incoming invoice-item havaleh data off the UI thread and binds it to two DevExpress grids:
 * a master grid whose rows expand into a detail level, and a separate lower grid that lists one
 * havaleh's items. RefreshGrid fetches a DataSet through GetData, links its master and item tables
 * on InvoiceItemHavalehInId, binds the master table and configures the reused detail view.
 * RefreshDownGrid does the same for a single havaleh through GetDownData, and uses
 * DownGridLoadNumber to drop results from loads that a newer call has overtaken. In both methods a
 * saved XML layout is restored when its file exists, and a default set of hidden columns is
 * applied otherwise. After that, captions, hidden key columns and the columns switched by entries
 * in SplashForm._Kit are applied on top of that layout, and errors raised during loading or column
 * setup are shown in a message box.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceItemHavalehInList : Welvevik.WinUI.List.MySimpleBaseList
    {
        #region Methods...
        // Counts lower-grid loads, so only the latest one is applied to the lower grid.
        int DownGridLoadNumber;
        /// <summary>
        /// Declared async void, so callers cannot await it or see its exceptions. When it is called
        /// from the UI thread, the code after the await resumes on that thread, so the grid can be
        /// touched safely there.
        /// </summary>
        async void RefreshDownGrid(Welvevik.MODEL.DATA.InvoiceItemHavalehInDATA myInvoiceItemHavalehIn)
        {
            gridView_Down.ShowLoadingPanel();
            // The caption is set before the data arrives, so it shows the newest havaleh number
            // even while an older load is still running.
            gridView_Down.ViewCaption = "لیست اقلام حواله شماره  " + myInvoiceItemHavalehIn.HavalehNumber;
            DataSet localGetDownData;
            // Worked example: two quick calls get numbers 1 and 2. When load 1 finishes,
            // DownGridLoadNumber is already 2, so load 1 returns without binding. Its loading
            // panel stays up until load 2 hides it.
            int myDownLoadNumber = ++DownGridLoadNumber;
            try
            {
                // GetDownData runs on a thread-pool thread and receives only the havaleh id, so it
                // does not touch any control.
                localGetDownData = await Task.Run(() => GetDownData(myInvoiceItemHavalehIn.InvoiceItemHavalehInId));
            }
            catch (Exception ex)
            {
                // This failure path does not check the load number, so a failed load hides the
                // panel and shows its message even if a newer load is still in flight.
                gridView_Down.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            // A load overtaken by a newer one is dropped, so the items match the caption.
            if (myDownLoadNumber != DownGridLoadNumber)
                return;

            // The loading panel is hidden before binding. If the query throws, the await rethrows
            // into the catch above, which hides the panel and shows the message.
            gridView_Down.HideLoadingPanel();
            // The table is looked up by name, and GetDownData's DataSet must contain
            // "InvoiceItemHavalehInItemDT" for the columns below to exist.
            gridControl_Down.DataSource = localGetDownData.Tables["InvoiceItemHavalehInItemDT"];

            // ForceInitialize makes the view ready before PopulateColumns rebuilds its columns
            // from the new source. Because the columns are rebuilt on every load, every caption
            // and option below is applied again each time.
            gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);

            try
            {
                // A saved layout takes precedence over the defaults. VisibleIndex -1 hides a
                // column but still lets the user show it again, unless AllowShowHide is turned off
                // later.
                if (File.Exists(SavedDownGridViewLayoutFileName))
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                else
                {
                    gridView_Down.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView_Down.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridView_Down.Columns["Address"].VisibleIndex = -1;
                    gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }

                // Captions are set after the layout restore, so they overwrite any captions stored
                // in the layout file. FewBoxTitle supplies the box-count caption, so it matches
                // the master grid's "SumFewBox" caption.
                gridView_Down.Columns["InvoiceNumber"].Caption = "شماره فاکتور فروش";
                gridView_Down.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView_Down.Columns["TimeUser"].Caption = "زمان فاکتور";
                gridView_Down.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                gridView_Down.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                gridView_Down.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                gridView_Down.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                gridView_Down.Columns["Few"].Caption = "تعداد";
                gridView_Down.Columns["UOMName"].Caption = "واحد";
                gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView_Down.Columns["Vazn"].Caption = "وزن";
                gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                gridView_Down.Columns["Description"].Caption = "توضیحات";
                gridView_Down.Columns["AnbarName"].Caption = "نام انبار فروش";
                gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                gridView_Down.Columns["FewDarInvoiceItem"].Caption = "تعداد در فاکتور";
                gridView_Down.Columns["UOMNameDarInvoiceItem"].Caption = "نام واحد در فاکتور";
                // The three key columns are hidden and removed from the show/hide and filter
                // options on every load, whatever the saved layout holds.
                gridView_Down.Columns["InvoiceItemHavalehInId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["InvoiceItemId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                // When _Kit has no "ProductFanniCode" entry, the column is hidden and locked.
                // Otherwise it is only unlocked and its visibility is left as set above. For
                // example, with the entry present and no layout file, the column starts hidden but
                // the user can show it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }

                // Same switch as above, applied to the "Vazn" column under the "Vazn" entry.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                }

                // Same switch again, applied to the "FewBox" column under the "FewBox" entry.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = true;
                }

                gridView_Down.IndicatorWidth = myGridIndicatorWidth;

            }
            catch (Exception ex)
            {
                // Any exception in this block stops the remaining column setup for this load and
                // is shown here, but the data already bound stays in the grid.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on the thread-pool thread started by RefreshDownGrid, whatever the parameter name
        /// says. It receives the InvoiceItemHavalehInId of the chosen havaleh.
        /// </summary>
        DataSet GetDownData(int myInvoiceTahvilId)
        {
            return m_InvoiceItemHavalehInDA.FindInvoiceTahvilownDTOByDapper(myInvoiceTahvilId);
        }

        /// <summary>
        /// focusedRowHandle is the row to refocus after reloading. Unlike RefreshDownGrid, this
        /// method has no load counter, so overlapping calls each bind their result when they
        /// complete.
        /// </summary>
        async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;

            DataSet localGetData;
            try
            {
                // The DataSet must contain both "InvoiceItemHavalehInDT" and
                // "InvoiceItemHavalehInItemDT". A missing table makes the lines below throw, and
                // that exception is caught here.
                localGetData = await Task.Run(() => GetData());
                var myMasterColumn = localGetData.Tables["InvoiceItemHavalehInDT"].Columns["InvoiceItemHavalehInId"];
                var myDetailColumn = localGetData.Tables["InvoiceItemHavalehInItemDT"].Columns["InvoiceItemHavalehInId"];
                // The relation name must match the LevelTree node key added below, so that each master
                // row expands into gridViewDetail. Adding the relation throws if either table or key
                // column is absent, and that exception is caught below.
                localGetData.Relations.Add("MasterDetail", myMasterColumn, myDetailColumn);
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data source and columns.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }

            // Only the master table is bound directly, and each row's items are reached through
            // the "MasterDetail" relation.
            gridControl1.DataSource = localGetData.Tables["InvoiceItemHavalehInDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            // The panel is hidden only after the master columns exist, whereas the lower grid
            // hides its panel before binding.
            gridView1.HideLoadingPanel();

            bool isNewDetailView = gridViewDetail == null;
            // The detail view is created on the first refresh only, and later refreshes reuse it,
            // so the event handlers below are attached once. Its level node is set again on every
            // refresh, because the line-item list with issues clears the level tree.
            if (isNewDetailView)
                gridViewDetail = new GridView(gridControl1);
            // Clearing before adding keeps exactly one level node, so repeated refreshes never
            // register "MasterDetail" twice.
            gridControl1.LevelTree.Nodes.Clear();
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);

            gridViewDetail.ViewCaption = "لیست اقلام حواله";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;
            if (isNewDetailView)
            {
                gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
                gridViewDetail.CustomDrawFooterCell += GridViewDetail_CustomDrawFooterCell;
                gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;
            }
            // The detail columns are built from the item table itself, so they exist for captions
            // and layout restore before any master row is expanded.
            gridViewDetail.PopulateColumns(localGetData.Tables["InvoiceItemHavalehInItemDT"]);

            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.OptionsView.ShowGroupPanel = false;
            // The fonts are created only for a new view, so later refreshes do not allocate a new
            // Font each time.
            if (isNewDetailView)
                gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;
            if (isNewDetailView)
                gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            // RowHeight is in pixels and is set again on every refresh, together with the other
            // non-font options above.
            gridViewDetail.RowHeight = 30;

            try
            {
                // With no saved layout, seven columns are hidden and five are placed at fixed
                // positions among the visible columns.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                    gridView1.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                else
                {
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;

                    gridView1.Columns["HavalehNumber"].VisibleIndex = 1;
                    gridView1.Columns["HavalehDate"].VisibleIndex = 3;
                    gridView1.Columns["HavalehTime"].VisibleIndex = 4;
                    gridView1.Columns["AnbarName"].VisibleIndex = 5;
                    gridView1.Columns["FullName"].VisibleIndex = 6;
                }

                // The detail view has its own layout file, so its layout is restored or defaulted
                // independently of the master view.
                if (File.Exists(this.SavedGridViewDetailLayoutFileName))
                    gridViewDetail.RestoreLayoutFromXml(this.SavedGridViewDetailLayoutFileName);
                else
                {
                    gridViewDetail.Columns["OfficeTel"].VisibleIndex = -1;
                    gridViewDetail.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridViewDetail.Columns["Address"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewInUOM"].VisibleIndex = -1;
                    gridViewDetail.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridViewDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewBox"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }

                // Setting Visible to false hides the column here, with the same effect as a
                // VisibleIndex of -1 in the lower grid.
                gridView1.Columns["InvoiceItemHavalehInId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["AnbarName"].Caption = "نام انبار امانی";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله";
                gridView1.Columns["Description"].Caption = "توضیحات حواله";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";

                // The detail captions repeat those of the lower grid, so both show the same item
                // columns under the same names.
                gridViewDetail.Columns["InvoiceNumber"].Caption = "شماره فاکتور فروش";
                gridViewDetail.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridViewDetail.Columns["TimeUser"].Caption = "زمان فاکتور";
                gridViewDetail.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                gridViewDetail.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                gridViewDetail.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                gridViewDetail.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                gridViewDetail.Columns["Few"].Caption = "تعداد";
                gridViewDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDetail.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridViewDetail.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridViewDetail.Columns["Vazn"].Caption = "وزن";
                gridViewDetail.Columns["FewBox"].Caption = FewBoxTitle;
                gridViewDetail.Columns["Description"].Caption = "توضیحات";
                gridViewDetail.Columns["AnbarName"].Caption = "نام انبار فروش";
                gridViewDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDetail.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridViewDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDetail.Columns["FewDarInvoiceItem"].Caption = "تعداد در فاکتور";
                gridViewDetail.Columns["UOMNameDarInvoiceItem"].Caption = "نام واحد در فاکتور";
                gridViewDetail.Columns["InvoiceItemHavalehInId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["InvoiceItemId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                // Same switch as in the lower grid: without the "ProductFanniCode" entry the
                // column is hidden and locked, and with it the column is unlocked.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }

                // This switch has no else branch. When the entry is present, the options stay as
                // the populated or restored columns have them. When it is missing, the master
                // total and the detail column are both hidden.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["FewBox"].Visible = false;
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Same pattern for weight: both the master "TotalVazn" total and the detail "Vazn"
                // column depend on the "Vazn" entry.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["Vazn"].Visible = false;
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                // Both views use the same indicator width, so the row numbers drawn by
                // GridViewDetail_CustomDrawRowIndicator line up with the master view's.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;

                // Focus is restored only when there are rows. Example: with focusedRowHandle 5 and
                // five rows (handles 0 to 4), the handle equals DataRowCount, so focus moves to 4,
                // the new last row. Any other value is assigned unchanged.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                        gridView1.FocusedRowHandle = focusedRowHandle;
                }


            }
            catch (Exception ex)
            {
                // The data stays bound even when this setup fails part way, so the grid may show
                // some columns without their captions or hiding.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Numbers the detail rows: row handle 0 shows "1", and handle 4 shows "5".
        /// </summary>
        void GridViewDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
                return;
            // Only row indicator cells with a non-negative handle are numbered. Group rows, whose
            // handles are negative, and any other indicator cells keep their default text.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// Changes only what is displayed for decimal cells, never the stored value, so sorting,
        /// filtering and footer totals still use the raw decimals.
        /// </summary>
        void GridViewDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Cells whose ListSourceRowIndex is Int32.MinValue are left with the grid's own text.
            if (e.ListSourceRowIndex == System.Int32.MinValue)
                return;

            // Decimal cells show the text that m_CommonDA.FixedMyNumber returns for the value's
            // string form. Columns of any other type keep their default text.
            if (e.Column.ColumnType == typeof(decimal))
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }
        #endregion
    }
}
