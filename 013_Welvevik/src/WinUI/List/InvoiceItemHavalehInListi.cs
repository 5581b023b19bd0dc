/*
 * Loads InvoiceItemHavalehInListiDT rows and their linked InvoiceItemHavalehOutListiDT rows on a
 * thread-pool thread, joins the two through a DataSet relation, and shows them as a master grid
 * with a nested detail grid. The single method fetches through
 * GetDataListiWithInvoiceItemHavalehOut, binds the parent table to gridControl1, and then builds a
 * new detail GridView on every call. That view replaces the one held in the field
 * gridViewDetail_WithInvoiceItemHavalehOut. Saved XML layouts are restored when their files exist,
 * and default hidden columns are used otherwise. Captions, column hiding driven by _Kit and focus
 * restoration follow, and any failure is shown in a message box rather than thrown.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceItemHavalehInList : MySimpleBaseList
    {
        // نمایش حواله خروج مربوطه به هر حواله ورود در قالب جزئیات
        private async void RefreshGridListiWithInvoiceItemHavalehOut(int focusedRowHandle)
        {
            // The loading panel is shown before the await so the user sees progress while the
            // fetch runs. Both exits hide it again: the first catch hides it before returning, and
            // the normal path hides it right after binding.
            gridView1.ShowLoadingPanel();
            // The master view's caption follows the form's title text.
            this.gridView1.ViewCaption = this.Text;

            // Declared outside the try so it can be used after it. The compiler accepts this only
            // because the catch returns, which guarantees the variable is assigned on the path
            // that reaches the binding code.
            DataSet myDataSet;
            try
            {
            // Task.Run moves the data fetch off the UI thread. The await resumes on the captured
            // UI context, so every grid call after it runs on the UI thread. Any exception thrown
            // by the fetch is rethrown here and handled by the catch below.
            myDataSet = await Task.Run<DataSet>(() =>
            {
                return GetDataListiWithInvoiceItemHavalehOut();
            });

            // Both table and column lookups return null when the name is not present. A missing
            // table then fails on the Columns access, and a missing column fails in Relations.Add;
            // either exception lands in the catch.
            DataColumn dcParentDT = myDataSet.Tables["InvoiceItemHavalehInListiDT"].Columns["InvoiceItemHavalehInItemId"];
            DataColumn dcChildDT = myDataSet.Tables["InvoiceItemHavalehOutListiDT"].Columns["InvoiceItemHavalehInItemId"];
            // The relation name "MasterDetail" must match the LevelTree node name added below, or
            // the nested grid is never attached to the master rows. When a DataSet relation is
            // added with constraints, the parent column must hold unique values. Every child
            // InvoiceItemHavalehInItemId must also exist in the parent table. Otherwise Add
            // throws. Such a failure is reported to the user and the loading panel is hidden.
            myDataSet.Relations.Add("MasterDetail", dcParentDT, dcChildDT);
            }
            catch (Exception ex)
            {
                // The panel is hidden before the message box so it does not stay over the grid.
                // The return leaves the previous DataSource and detail view in place, so the grid
                // keeps showing the last successful load.
                this.gridView1.HideLoadingPanel();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                return;
            }

            // The parent DataTable is bound rather than the whole DataSet. Because the relation is
            // defined on that table, the grid can reach child rows for each master row through it.
            this.gridControl1.DataSource = myDataSet.Tables["InvoiceItemHavalehInListiDT"];
            // Forcing initialization binds the grid and creates its views now, before the control
            // repaints. Without it, PopulateColumns and the column lookups by name below could run
            // against a view that is not yet bound.
            this.gridControl1.ForceInitialize();
            // Columns are rebuilt from the table schema, replacing whatever gridView1 had before.
            // That is why the layout restore, captions and visibility settings further down must
            // all come after this call.
            this.gridView1.PopulateColumns(gridControl1.DataSource);
            this.gridView1.HideLoadingPanel();

            // The old relation-to-view mapping is removed before the new one is registered. The
            // previous detail view is then disposed, and a fresh one is created for this load.
            this.gridControl1.LevelTree.Nodes.Clear();
            if (gridViewDetail_WithInvoiceItemHavalehOut != null)
                gridViewDetail_WithInvoiceItemHavalehOut.Dispose();
            // The new detail view is created with gridControl1 as its grid. It receives its data
            // only through the level tree node added next.
            gridViewDetail_WithInvoiceItemHavalehOut = new GridView(gridControl1);
            // The node key has to equal the relation name used in Relations.Add for the nested
            // rows to appear.
            this.gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail_WithInvoiceItemHavalehOut);
            this.gridViewDetail_WithInvoiceItemHavalehOut.ViewCaption = "لیست اقلام حواله";

            // The event handlers below are attached to a view instance created on this call. Each
            // view therefore carries a single subscription of each handler.
            this.gridViewDetail_WithInvoiceItemHavalehOut.OptionsSelection.EnableAppearanceFocusedCell = false;
            // Expanded detail rows are included when the grid is printed.
            this.gridViewDetail_WithInvoiceItemHavalehOut.OptionsPrint.PrintDetails = true;
            this.gridViewDetail_WithInvoiceItemHavalehOut.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridViewDetail_WithInvoiceItemHavalehOut_CustomColumnDisplayText);
            // The footer made visible further down is drawn through this handler.
            this.gridViewDetail_WithInvoiceItemHavalehOut.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(this.gridViewDetail_WithInvoiceItemHavalehOut_CustomDrawFooterCell);
            this.gridViewDetail_WithInvoiceItemHavalehOut.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridViewDetail_WithInvoiceItemHavalehOut_CustomDrawRowIndicator);

            // The detail columns come from the child table schema. This must happen before any
            // Columns["..."] lookup on the detail view, because the indexer returns null for names
            // that are not present.
            this.gridViewDetail_WithInvoiceItemHavalehOut.PopulateColumns(myDataSet.Tables["InvoiceItemHavalehOutListiDT"]);

            // Enabling the footer gives CustomDrawFooterCell footer cells to paint.
            this.gridViewDetail_WithInvoiceItemHavalehOut.OptionsView.ShowFooter = true;

            gridViewDetail_WithInvoiceItemHavalehOut.OptionsView.ShowGroupPanel = false;
            gridViewDetail_WithInvoiceItemHavalehOut.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            // Editable false together with ReadOnly true makes the nested rows view-only.
            gridViewDetail_WithInvoiceItemHavalehOut.OptionsBehavior.Editable = false;
            gridViewDetail_WithInvoiceItemHavalehOut.OptionsBehavior.ReadOnly = true;
            gridViewDetail_WithInvoiceItemHavalehOut.OptionsBehavior.ParmidaSearchArabicSupport = false;
            this.gridViewDetail_WithInvoiceItemHavalehOut.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.gridViewDetail_WithInvoiceItemHavalehOut.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDetail_WithInvoiceItemHavalehOut.Appearance.HeaderPanel.Options.UseTextOptions = true;
            // Detail rows are drawn 30 pixels tall.
            this.gridViewDetail_WithInvoiceItemHavalehOut.RowHeight = 30;

            // A failure in this block leaves the grid bound but only partly configured. For
            // example, a missing column name makes its indexer return null, and the next property
            // access throws. Every setting after that point, including focus restoration, is
            // skipped.
            try
            {
                #region آماده سازی نمای گرید اصلی
                // A saved master layout takes the place of the default hidden-column set. Captions
                // and the _Kit checks still run after the restore, so they override whatever the
                // layout file holds for those properties.
                if (System.IO.File.Exists(SavedListiGridViewLayoutFileName))
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedListiGridViewLayoutFileName);
                else
                {
                    // A VisibleIndex of -1 hides a column but keeps it in the customization list.
                    // The user can show these columns again, unlike the key columns further down.
                    this.gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    this.gridView1.Columns["Address"].VisibleIndex = -1;
                    this.gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    this.gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    this.gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    this.gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    this.gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;

                    this.gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    this.gridView1.Columns["OfficeMobile"].VisibleIndex = -1;
                    this.gridView1.Columns["Address"].VisibleIndex = -1;
                    this.gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                    this.gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
                    this.gridView1.Columns["Vazn"].VisibleIndex = -1;
                    this.gridView1.Columns["FewBox"].VisibleIndex = -1;
                    this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    this.gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    this.gridView1.Columns["ProductCode"].VisibleIndex = -1;
                    this.gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }
                #endregion

                #region آماده سازی نمای گرید تو در تو
                // The detail layout uses its own file, independent of the master layout file.
                // Either one may exist without the other.
                if (System.IO.File.Exists(SavedGridViewDetail_WithInvoiceItemHavalehOutLayoutFileName))
                    this.gridViewDetail_WithInvoiceItemHavalehOut.RestoreLayoutFromXml(SavedGridViewDetail_WithInvoiceItemHavalehOutLayoutFileName);
                else
                {
                    // These defaults apply only when no saved detail layout exists, and they
                    // mirror the master defaults.
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["OfficeTel"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Address"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["TotalVazn"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["SumFewBox"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["LastUpdateDate"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["LastUpdateTime"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["OfficeMobile"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FewInUOM"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["BaseUOMName"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Vazn"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FewBox"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductCode"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }
                #endregion

                #region تنظیم سرستون جزئیات جدول اصلی
                // The key columns are hidden, removed from the show/hide list and excluded from
                // filtering. They must stay in the schema, though, because
                // InvoiceItemHavalehInItemId is the parent column of the relation.
                this.gridView1.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                this.gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["InvoiceItemHavalehInId"].Visible = false;
                this.gridView1.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["InvoiceItemId"].Visible = false;
                this.gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                // Captions are assigned after any layout restore, so these texts always win over
                // captions stored in a layout file.
                this.gridView1.Columns["AnbarAmani"].Caption = "نام انبار امانی";

                this.gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                this.gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                this.gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                this.gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";

                this.gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                this.gridView1.Columns["HavalehNumber"].Caption = "شماره حواله";
                this.gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله";
                this.gridView1.Columns["HavalehTime"].Caption = "زمان حواله";
                this.gridView1.Columns["Description"].Caption = "توضیحات حواله";

                this.gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                this.gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                this.gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                this.gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                this.gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";

                this.gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور فروش";
                this.gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                this.gridView1.Columns["TimeUser"].Caption = "زمان فاکتور";

                this.gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                this.gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                this.gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                this.gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";

                this.gridView1.Columns["Few"].Caption = "تعداد";
                this.gridView1.Columns["UOMName"].Caption = "واحد";
                this.gridView1.Columns["FewInUOM"].Caption = "تعداد در واحد";
                this.gridView1.Columns["BaseUOMName"].Caption = "واحد سنجش";
                this.gridView1.Columns["Vazn"].Caption = "وزن";
                this.gridView1.Columns["FewBox"].Caption = FewBoxTitle;
                this.gridView1.Columns["RowDescription"].Caption = "توضیحات سطری";
                this.gridView1.Columns["AnbarName"].Caption = "نام انبار فروش";
                this.gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                this.gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                this.gridView1.Columns["ProductCode"].Caption = "کد کالا";
                this.gridView1.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                this.gridView1.Columns["ProductName"].Caption = "نام کالا";
                this.gridView1.Columns["FewDarInvoiceItem"].Caption = "تعداد در فاکتور";
                this.gridView1.Columns["UOMNameDarInvoiceItem"].Caption = "نام واحد در فاکتور";

                // When _Kit does not contain "Vazn", the weight columns are hidden and locked.
                // This runs after the layout restore, so a saved layout cannot bring them back.
                // The FewBox and ProductFanniCode checks below work the same way.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    this.gridView1.Columns["TotalVazn"].Visible = false;
                    this.gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["Vazn"].VisibleIndex = -1;
                    this.gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                // SumFewBox is hidden through Visible = false, while FewBox is hidden through
                // VisibleIndex = -1. Both are also locked against show/hide and filtering.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    this.gridView1.Columns["SumFewBox"].Visible = false;
                    this.gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["FewBox"].VisibleIndex = -1;
                    this.gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Only ProductFanniCode depends on this _Kit entry.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    this.gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Both views use the same myGridIndicatorWidth for the row indicator column.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                #endregion

                #region تنظیم سرستون های جدول جزئیات
                // The detail keys are locked down the same way as the master keys.
                // InvoiceItemHavalehInItemId here is the child side of the relation and has to
                // remain in the table.
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehOutItemId"].Visible = false;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehOutId"].Visible = false;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                
                // Detail captions are set after the detail layout restore, so they override
                // captions stored in that file.
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["HavalehNumber"].Caption = "شماره حواله خروج";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["HavalehDate"].Caption = "تاریخ حواله خروج";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["HavalehTime"].Caption = "زمان حواله خروج";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Description"].Caption = "توضیحات حواله خروج";
                
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["TotalVazn"].Caption = "جمع وزن";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["TahvilGirandeh"].Caption = "نام تحویل گیرنده";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["TahvilGirandehMobile"].Caption = "موبایل تحویل گیرنده";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";
                
                // These columns describe the related inbound Havaleh on each detail row. Their
                // captions differ from the master's HavalehNumber and HavalehDate captions so the
                // two levels can be told apart.
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["HavalehInNumber"].Caption = "شماره حواله ورود";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["HavalehInDate"].Caption = "تاریخ حواله ورود";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["HavalehInTime"].Caption = "زمان حواله ورود";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Few"].Caption = "تعداد";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["UOMName"].Caption = "واحد";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FewInUOM"].Caption = "تعداد در واحد";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["BaseUOMName"].Caption = "واحد سنجش";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Vazn"].Caption = "وزن";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FewBox"].Caption = FewBoxTitle;
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["RowDescription"].Caption = "توضیحات سطری";

                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["AnbarName"].Caption = "نام انبار فروش";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductCode"].Caption = "کد کالا";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductName"].Caption = "نام کالا";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FewDarInvoiceItemHavalehInItem"].Caption = "تعداد در حواله ورود";
                this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["UOMNameDarInvoiceItemHavalehInItem"].Caption = "نام واحد در حواله ورود";

                // The detail view applies the same _Kit checks as the master. As a result, a
                // feature hidden on the master level is also hidden on the nested level.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["TotalVazn"].Visible = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Vazn"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["SumFewBox"].Visible = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    // In the detail view, FewBox is hidden through Visible = false and then locked
                    // against show/hide and filtering.
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FewBox"].Visible = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridViewDetail_WithInvoiceItemHavalehOut.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // The indicator width matches the master view, so the two levels line up on the
                // row indicator side.
                gridViewDetail_WithInvoiceItemHavalehOut.IndicatorWidth = myGridIndicatorWidth;
                #endregion

                // Focus is restored only when rows exist; with zero rows, focus is left as it is.
                if (this.gridView1.DataRowCount > 0)
                {
                    // Valid handles run from 0 to DataRowCount - 1. With 5 rows, a passed handle
                    // of 5 falls one past the end, so focus moves to handle 4, the last row.
                    if (focusedRowHandle == this.gridView1.DataRowCount)
                        this.gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                    {
                        // Otherwise the passed handle is focused directly and that row is redrawn.
                        // With 5 rows and a handle of 2, focus lands on the third row.
                        this.gridView1.FocusedRowHandle = focusedRowHandle;
                        this.gridView1.RefreshRow(focusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported here rather than allowed to escape. In an async void
                // method, an escaping exception could not be caught by the caller and would
                // surface on the UI context instead.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
