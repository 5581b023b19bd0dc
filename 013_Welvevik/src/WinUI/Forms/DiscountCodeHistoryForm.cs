/*
 * Shows where one discount code item was used, as a grid of the bills read from a branch database,
 * in one of two modes chosen by a check box. The master-detail mode links each bill row to its
 * item lines through a "MasterDetail" relation. The flat mode ("listi") shows one row per item
 * line. A refresh from Load, the button or F5 loads the data off the UI thread, then rebuilds the
 * columns and captions, restores the user's saved layout or hides default columns, and refocuses
 * the earlier row. On close, the shown mode's grid layouts, the window bounds and the dock layout
 * go to per-user XML files, which Restore to default deletes before closing without saving.
 */
namespace Welvevik.WinUI.Forms
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DapperDATA;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class DiscountCodeHistoryForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Data access objects, created once in the constructor and used by every refresh and by
        /// the display-text handlers.
        /// </summary>
        private DiscountCodeFinalDA m_DiscountCodeFinalDA;
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Connection string passed to both data loads, so the history comes from that branch's
        /// database and not from a default one.
        /// </summary>
        private string branchConnectionString;
        private long discountCodeItemId;
        /// <summary>
        /// Child view for the relation's rows; null until the first master-detail refresh, then
        /// replaced by a new instance on each such refresh.
        /// </summary>
        private GridView gridViewDetail;
        /// <summary>
        /// Indicator width read once from software settings by name, then applied to gridView1 and
        /// to each new detail view after its layout is restored.
        /// </summary>
        private int myGridIndicatorWidth;
        /// <summary>
        /// Records which mode is actually loaded, which can differ from the check box if it was
        /// toggled without a refresh; FormClosed uses this flag to pick which layout files to
        /// write.
        /// </summary>
        private bool listiShown;


        /// <summary>
        /// Each layout path joins the shared save folder, a fixed name and the current user's id,
        /// so every user keeps separate layouts; field initializers run before the constructor
        /// body.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\DiscountCodeHistoryFormGridView" + HomePageForm.CurrentUser_Data.UserId + @".xml";
        private string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + @"\DiscountCodeHistoryFormGridViewDetail" + HomePageForm.CurrentUser_Data.UserId + @".xml";

        /// <summary>
        /// Only the flat mode restores and saves this file, because its columns differ from the
        /// master view's.
        /// </summary>
        private string SavedGridViewListiLayoutFileName = SplashForm.mySaveLayoutPath + @"\DiscountCodeHistoryFormGridViewListi" + HomePageForm.CurrentUser_Data.UserId + @".xml";

        /// <summary>
        /// Dock panel layout, restored in Load and saved on close.
        /// </summary>
        private string myDockLayout = SplashForm.mySaveLayoutPath + @"\DockManagerInDiscountCodeHistoryForm" + HomePageForm.CurrentUser_Data.UserId + @".xml";

        /// <summary>
        /// Window position and size, written by CreateToXML and read back by ReadFromXML in Load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\DiscountCodeHistoryFormLayout" + HomePageForm.CurrentUser_Data.UserId + @".xml";


        /// <summary>
        /// Set only by Restore to default just before Close, so FormClosed does not write back the
        /// files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private CheckEdit checkEdit_ShowListi;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the title and fields are
        /// set; the code item supplies both the id used in queries and the code text added to the
        /// caption.
        /// </summary>
        public DiscountCodeHistoryForm(DiscountCodeItemDapperDATA DiscountCodeItemData, string _branchConnectionString)
        {
            this.InitializeComponent();
            m_DiscountCodeFinalDA = new DiscountCodeFinalDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            branchConnectionString = _branchConnectionString;
            discountCodeItemId = DiscountCodeItemData.DiscountCodeItemId;
            this.Text = "تاریخچه مصرف کد تخفیف " + DiscountCodeItemData.DiscountCode;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }

        private void DiscountCodeHistoryForm_Load(object sender, EventArgs e)
        {
            // A missing dock file leaves the designer layout in place.
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            int mLeft, mTop, mHeight, mWidth;
            mLeft = mTop = mHeight = mWidth = 0;

            // The saved bounds are applied only when both the height and width read back are
            // positive. Negative left or top values are clamped to 0, so a saved left of -8 opens
            // at 0.
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);
            if (mHeight > 0 && mWidth > 0)
            {
                this.Left = mLeft < 0 ? 0 : mLeft;
                this.Top = mTop < 0 ? 0 : mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }


            // The first load follows the check box, which the designer leaves unchecked, so the
            // master-detail mode loads first unless the box is changed.
            RefreshButtonClick();

            // Ordinal search; the form becomes topmost only when IndexOf returns a position
            // greater than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        private void DiscountCodeHistoryForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped after Restore to default so the deleted layouts stay deleted and the next
            // open uses the defaults.
            if (_RestoreFormClick) return;

            try
            {
                // The files written depend on the view shown at close time. Only the layouts of the view
                // now showing are saved, and the other mode's files are left as they were.
                if (listiShown)
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewListiLayoutFileName);
                }
                else
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }

                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Stored as X, Y, Height, Width, the same order Load reads them back as left, top,
                // height, width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception ex)
            {
                // A failed save is shown to the user; the form still closes.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        private void DiscountCodeHistoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
        }

        /// <summary>
        /// Passes the current focused row handle so the rebuilt grid can focus the same position;
        /// the mode is taken from the check box at call time.
        /// </summary>
        private void RefreshButtonClick()
        {
            if (checkEdit_ShowListi.Checked)
            {
                RefreshGridListi(gridView1.FocusedRowHandle);
            }
            else
            {
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Async void handler: GetData runs on a pool thread, and after the await the rest runs on
        /// the UI thread, where grid controls may be touched.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {

            gridView1.ShowLoadingPanel();

            DataSet dataSet = await Task.Run(() =>
            {
                return GetData();
            });

            // The relation name must match the level tree node name added below, which is how the
            // grid picks gridViewDetail to show a bill's child rows.
            DataColumn ParentRelationColumn = dataSet.Tables["DiscountCodeFinalDT"].Columns["DiscountCodeFinalId"];
            DataColumn ChildRelationColumn = dataSet.Tables["DiscountCodeFinalItemDT"].Columns["DiscountCodeFinalId"];
            dataSet.Relations.Add("MasterDetail", ParentRelationColumn, ChildRelationColumn);


            // Columns are rebuilt from the new table because the flat mode may have replaced them
            // with its own set.
            gridControl1.DataSource = dataSet.Tables["DiscountCodeFinalDT"];
            listiShown = false;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            // Clearing the level tree and disposing the earlier detail view keeps repeated
            // refreshes from stacking views and their event handlers.
            if (gridViewDetail != null)
            {
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            gridViewDetail = new GridView(gridControl1);
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);

            gridViewDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;
            gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
            gridViewDetail.CustomDrawFooterCell += GridViewDetail_CustomDrawFooterCell;
            gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;

            // Columns come from the child table itself, so the captions below can be set before
            // any row is expanded.
            gridViewDetail.PopulateColumns(dataSet.Tables["DiscountCodeFinalItemDT"]);

            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;
            gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;

            // Captions are set before the saved layout is restored, so a saved layout can still
            // override them.
            gridView1.Columns["FullName"].Caption = "نام مشتری";
            gridView1.Columns["UsedMobileNumber"].Caption = "شماره موبایل";
            gridView1.Columns["TotalPriceBeforeDiscount"].Caption = "جمع فاکتور قبل از تخفیف";
            gridView1.Columns["DiscountByPercent"].Caption = "نوع تخفیف";
            gridView1.Columns["DiscountPercent"].Caption = "درصد تخفیف";
            gridView1.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
            gridView1.Columns["TotalPriceAfterDiscount"].Caption = "جمع فاکتور بعد از تخفیف";
            gridView1.Columns["UsedBranchSerial"].Caption = "شماره سریال شعبه استفاده شده";
            gridView1.Columns["BranchName"].Caption = "نام شعبه استفاده شده";
            gridView1.Columns["UsedUserName"].Caption = "نام کاربر شعبه";
            gridView1.Columns["UsedDate"].Caption = "تاریخ استفاده";
            gridView1.Columns["UsedTime"].Caption = "ساعت استفاده";
            gridView1.Columns["TotalProduct"].Caption = "جمع تعدادی فاکتور";
            gridView1.Columns["SumMaliat"].Caption = "جمع مالیات";
            gridView1.Columns["SumAvarez"].Caption = "جمع عوارض";
            gridView1.Columns["Description"].Caption = "توضیحات فاکتور";

            gridViewDetail.Columns["ProductCode"].Caption = "کد کالا";
            gridViewDetail.Columns["ProductName"].Caption = "نام کالا";
            gridViewDetail.Columns["BaseUOMName"].Caption = "نام واحد سنجش";
            gridViewDetail.Columns["UOMName"].Caption = "نام واحد";
            gridViewDetail.Columns["FewInUOM"].Caption = "تعداد در واحد";
            gridViewDetail.Columns["Few"].Caption = "تعداد";
            gridViewDetail.Columns["Price"].Caption = "قیمت";
            gridViewDetail.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
            gridViewDetail.Columns["DiscountPercent"].Caption = "درصد تخفیف";
            gridViewDetail.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
            gridViewDetail.Columns["Maliat"].Caption = "مالیات";
            gridViewDetail.Columns["Avarez"].Caption = "عوارض";
            gridViewDetail.Columns["TotalPrice"].Caption = "جمع خالص";
            gridViewDetail.Columns["Description"].Caption = "توضیحات";

            try
            {
                // A saved layout replaces the whole column arrangement; without one, the listed
                // columns are hidden as the default view.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["DiscountByPercent"].VisibleIndex = -1;
                    gridView1.Columns["UsedBranchSerial"].VisibleIndex = -1;
                    gridView1.Columns["UsedUserName"].VisibleIndex = -1;
                    gridView1.Columns["UsedTime"].VisibleIndex = -1;
                    gridView1.Columns["TotalProduct"].VisibleIndex = -1;
                    gridView1.Columns["SumMaliat"].VisibleIndex = -1;
                    gridView1.Columns["SumAvarez"].VisibleIndex = -1;
                    gridView1.Columns["Description"].VisibleIndex = -1;
                }

                if (File.Exists(SavedGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }
                else
                {
                    gridViewDetail.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridViewDetail.Columns["UOMName"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewInUOM"].VisibleIndex = -1;
                    gridViewDetail.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridViewDetail.Columns["DiscountPercent"].VisibleIndex = -1;
                    gridViewDetail.Columns["DiscountValue"].VisibleIndex = -1;
                    gridViewDetail.Columns["Maliat"].VisibleIndex = -1;
                    gridViewDetail.Columns["Avarez"].VisibleIndex = -1;
                    gridViewDetail.Columns["Description"].VisibleIndex = -1;
                }

                // The id columns are hidden and locked after any restore, so a saved layout or the
                // column chooser cannot show or filter them.
                gridView1.Columns["DiscountCodeFinalId"].VisibleIndex = -1;
                gridView1.Columns["DiscountCodeFinalId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountCodeFinalId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["DiscountCodeItemId"].VisibleIndex = -1;
                gridView1.Columns["DiscountCodeItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountCodeItemId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["DiscountCodeFinalId"].VisibleIndex = -1;
                gridViewDetail.Columns["DiscountCodeFinalId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["DiscountCodeFinalId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["DiscountCodeFinalItemId"].VisibleIndex = -1;
                gridViewDetail.Columns["DiscountCodeFinalItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["DiscountCodeFinalItemId"].OptionsFilter.AllowFilter = false;

                gridView1.ViewCaption = Text;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;
                

                // Worked case: focus was on handle 5 and the reload has 5 rows (handles 0 to 4),
                // so focus moves to 4; any other handle is reused as given.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures while setting up columns or layouts are shown in a message box, and the
                // rows already bound stay in the grid.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Same load pattern as RefreshGrid, but the single table already joins bill and item
        /// fields, so there is no relation or detail view.
        /// </summary>
        private async void RefreshGridListi(int focusedRowHandle)
        {

            gridView1.ShowLoadingPanel();

            DataSet dataSet = await Task.Run(() =>
            {
                return GetListiData();
            });

            // Setting listiShown before the column setup means a later close saves to the flat
            // mode's layout file even if setup below fails.
            gridControl1.DataSource = dataSet.Tables["DiscountCodeFinalListiDT"];
            listiShown = true;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            gridView1.Columns["FullName"].Caption = "نام مشتری";
            gridView1.Columns["UsedMobileNumber"].Caption = "شماره موبایل";
            gridView1.Columns["TotalPriceBeforeDiscount"].Caption = "جمع فاکتور قبل از تخفیف";
            gridView1.Columns["DiscountByPercent"].Caption = "نوع تخفیف";
            gridView1.Columns["DiscountPercent"].Caption = "درصد تخفیف";
            gridView1.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
            gridView1.Columns["TotalPriceAfterDiscount"].Caption = "جمع فاکتور بعد از تخفیف";
            gridView1.Columns["UsedBranchSerial"].Caption = "شماره سریال شعبه استفاده شده";
            gridView1.Columns["BranchName"].Caption = "نام شعبه استفاده شده";
            gridView1.Columns["UsedUserName"].Caption = "نام کاربر شعبه";
            gridView1.Columns["UsedDate"].Caption = "تاریخ استفاده";
            gridView1.Columns["UsedTime"].Caption = "ساعت استفاده";
            gridView1.Columns["TotalProduct"].Caption = "جمع تعدادی فاکتور";
            gridView1.Columns["SumMaliat"].Caption = "جمع مالیات";
            gridView1.Columns["SumAvarez"].Caption = "جمع عوارض";
            gridView1.Columns["Description"].Caption = "توضیحات فاکتور";

            gridView1.Columns["ProductCode"].Caption = "کد کالا";
            gridView1.Columns["ProductName"].Caption = "نام کالا";
            gridView1.Columns["BaseUOMName"].Caption = "نام واحد سنجش";
            gridView1.Columns["UOMName"].Caption = "نام واحد";
            gridView1.Columns["FewInUOM"].Caption = "تعداد در واحد";
            gridView1.Columns["Few"].Caption = "تعداد";
            gridView1.Columns["Price"].Caption = "قیمت";
            gridView1.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
            // Item-level discount and description use prefixed column names, so they do not
            // collide with the bill-level DiscountPercent, DiscountValue and Description in the
            // same table.
            gridView1.Columns["DiscountCodeFinalItemDiscountPercent"].Caption = "درصد تخفیف سطری";
            gridView1.Columns["DiscountCodeFinalItemDiscountValue"].Caption = "مبلغ تخفیف سطری";
            gridView1.Columns["Maliat"].Caption = "مالیات";
            gridView1.Columns["Avarez"].Caption = "عوارض";
            gridView1.Columns["TotalPrice"].Caption = "جمع خالص";
            gridView1.Columns["DiscountCodeFinalItemDescription"].Caption = "توضیحات سطری";

            try
            {
                // Without a saved flat layout, both the master view's default hidden columns and
                // the detail view's are hidden here.
                if (File.Exists(SavedGridViewListiLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewListiLayoutFileName);
                }
                else
                {
                    gridView1.Columns["DiscountByPercent"].VisibleIndex = -1;
                    gridView1.Columns["UsedBranchSerial"].VisibleIndex = -1;
                    gridView1.Columns["UsedUserName"].VisibleIndex = -1;
                    gridView1.Columns["UsedTime"].VisibleIndex = -1;
                    gridView1.Columns["TotalProduct"].VisibleIndex = -1;
                    gridView1.Columns["SumMaliat"].VisibleIndex = -1;
                    gridView1.Columns["SumAvarez"].VisibleIndex = -1;
                    gridView1.Columns["Description"].VisibleIndex = -1;
                    gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView1.Columns["UOMName"].VisibleIndex = -1;
                    gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView1.Columns["DiscountCodeFinalItemDiscountPercent"].VisibleIndex = -1;
                    gridView1.Columns["DiscountCodeFinalItemDiscountValue"].VisibleIndex = -1;
                    gridView1.Columns["Maliat"].VisibleIndex = -1;
                    gridView1.Columns["Avarez"].VisibleIndex = -1;
                    gridView1.Columns["DiscountCodeFinalItemDescription"].VisibleIndex = -1;
                }
                

                // As in master-detail mode, the id columns are hidden and locked after any
                // restore.
                gridView1.Columns["DiscountCodeFinalId"].VisibleIndex = -1;
                gridView1.Columns["DiscountCodeFinalId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountCodeFinalId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["DiscountCodeItemId"].VisibleIndex = -1;
                gridView1.Columns["DiscountCodeItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountCodeItemId"].OptionsFilter.AllowFilter = false;


                gridView1.Columns["DiscountCodeFinalItemId"].VisibleIndex = -1;
                gridView1.Columns["DiscountCodeFinalItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountCodeFinalItemId"].OptionsFilter.AllowFilter = false;

                gridView1.ViewCaption = Text;
                gridView1.IndicatorWidth = myGridIndicatorWidth;

                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Attached only to the detail view. Cells whose ListSourceRowIndex is int.MinValue keep
        /// their default text; Decimal cells show their value's string after it passes through
        /// FixedMyNumber.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(Decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Builds the footer text as a prefix chosen by summary type, a space, then the value. Each
        /// prefix already ends in a space, so a Sum of 1500 shows the Sum prefix, two spaces, then
        /// the formatted 1500; None and other types give an empty prefix.
        /// </summary>
        private void GridViewDetail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            var beforeValue = "";

            switch (summaryItem.SummaryType)
            {
                case SummaryItemType.Average:
                    beforeValue = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    beforeValue = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    beforeValue = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    beforeValue = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    beforeValue = "جمع = ";
                    break;
                case SummaryItemType.None:
                    break;
                default:
                    break;
            }

            // A null summary value becomes an empty string so the ToString call below can run.
            if (e.Info.Value == null) e.Info.Value = "";

            string value = e.Info.Value.ToString();
            string infoValue = value;
            // Only Decimal columns go through FixedMyNumber; other footer values show as their
            // plain string.
            if (e.Column.ColumnType == typeof(Decimal))
            {
                infoValue = m_CommonDA.FixedMyNumber(value);
            }

            string displayText = string.Format("{0} {1}", beforeValue, infoValue);

            e.Info.DisplayText = displayText;
        }

        /// <summary>
        /// Numbers detail rows from 1 (handle 0 shows "1") and skips negative handles and
        /// non-indicator cells.
        /// </summary>
        private void GridViewDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // Widens the indicator to fit the number: the measured text width is rounded up and 20
            // is added, so text measuring 24.3 gives 45. Off the UI thread, the change is
            // marshalled through Invoke.
            if (view.GridControl.InvokeRequired)
            {
                view.GridControl.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            }
            else
            {
                view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }
        }

        private DataSet GetData()
        {
            // Both loads go to the branch connection string given to the constructor, and read only the given code's bills.
            return m_DiscountCodeFinalDA.FindDataSetDTO(" WHERE (dbo.DiscountCodeFinal.DiscountCodeItemId = @DiscountCodeItemId) ", branchConnectionString, discountCodeItemId);
        }
        
        private DataSet GetListiData()
        {
            // Same filter, parameter and connection as GetData; the returned set must hold a table
            // named DiscountCodeFinalListiDT.
            return m_DiscountCodeFinalDA.FindListiDataSetDTO(" WHERE (dbo.DiscountCodeFinal.DiscountCodeItemId = @DiscountCodeItemId) ", branchConnectionString, discountCodeItemId);
        }

        /// <summary>
        /// After the user confirms, deletes the layout files of the mode the check box selects,
        /// plus the window and dock files, then closes. The flag stops FormClosed from writing them
        /// again, so the next open starts from the defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, @"کاربر گرامی : " + "\n\n" + @"با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + @"آیا از برگشت به پیش فرض مطمئن هستید ؟", @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    if (checkEdit_ShowListi.Checked)
                    {
                        File.Delete(SavedGridViewListiLayoutFileName);
                    }
                    else
                    {
                        File.Delete(SavedGridViewLayoutFileName);
                        File.Delete(SavedGridViewDetailLayoutFileName);
                    }
                    File.Delete(mListLayout);

                    File.Delete(myDockLayout);

                    _RestoreFormClick = true;

                    this.Close();
                }
                catch (Exception exc)
                {
                    // An error while deleting is shown, and the flag is left unset so the form
                    // stays open.
                    XtraMessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing from code, then hands off to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the grid options, the bar item images, the right-docked filter panel
        /// with the refresh button and the flat-mode check box, and the form's Load, FormClosed and
        /// KeyDown handlers. StoreAppearance and StoreFormatRules make the saved grid XML include
        /// appearance and conditional formatting. Of the bar items configured here, only Restore to
        /// default gets a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountCodeHistoryForm));
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ShowListi = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(687, 570);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            // 
            // barCheckItem_ShowViewCaption
            // 
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // dockManager1
            // 
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // dockPanel1
            // 
            this.dockPanel1.AutoScroll = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("4134bc27-2680-41ec-a265-f277e355d20e");
            this.dockPanel1.Location = new System.Drawing.Point(687, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(247, 200);
            this.dockPanel1.Size = new System.Drawing.Size(247, 570);
            this.dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.checkEdit_ShowListi);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(238, 543);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(21, 67);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(187, 33);
            this.simpleButton_RefreshList.TabIndex = 197;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // checkEdit_ShowListi
            // 
            this.checkEdit_ShowListi.Location = new System.Drawing.Point(119, 21);
            this.checkEdit_ShowListi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowListi.Name = "checkEdit_ShowListi";
            this.checkEdit_ShowListi.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowListi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowListi.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowListi.Properties.AutoWidth = true;
            this.checkEdit_ShowListi.Properties.Caption = "نمایش لیستی";
            this.checkEdit_ShowListi.Size = new System.Drawing.Size(89, 19);
            this.checkEdit_ShowListi.TabIndex = 198;
            // 
            // DiscountCodeHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 613);
            this.Controls.Add(this.dockPanel1);
            this.Name = "DiscountCodeHistoryForm";
            this.Text = "DiscountCodeHistoryForm";
            this.Load += new System.EventHandler(this.DiscountCodeHistoryForm_Load);
            this.FormClosed += new FormClosedEventHandler(DiscountCodeHistoryForm_FormClosed);
            this.KeyDown += new KeyEventHandler(DiscountCodeHistoryForm_KeyDown);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
