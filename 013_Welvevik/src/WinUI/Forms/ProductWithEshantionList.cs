/*
 * Shows a two-level grid of products that have giveaway items, with each product row expanding
 * into its giveaway rows, and lets the user edit, delete or open a product kardex from a context
 * menu. On load, the saved window bounds are applied and RefreshGrid fills the grid off the UI
 * thread. RefreshGrid links the two tables in one DataSet, rebuilds the detail view, and then
 * either restores each view's saved layout or applies default hidden columns. On close, both grid
 * layouts and the window bounds go to per-user XML files. The restore button deletes those files
 * and sets a flag so closing does not write them again.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductWithEshantionList : MyBasedSizableWithGridViewNoButtonForm
    {
        #region LayoutSetting
        /// <summary>
        /// Every layout path ends in the current user's id, so each user keeps separate window,
        /// master-grid and detail-grid settings in the same folder.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductWithEshantionListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductWithEshantionListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductWithEshantionListGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Created by RefreshGrid on every refresh, and saved to its own file when the form closes.
        /// </summary>
        private GridView gridViewDetail;
        #endregion
        private int myGridIndicatorWidth;
        /// <summary>
        /// Set only by the restore-to-default action so that FormClosed skips saving and the
        /// deleted layout files stay deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        private ProductEshantionDA m_ProductEshantionDA = null;
        private CommonDA m_CommonDA = null;
        private SoftwareSettingDA m_SoftwareSettingDA = null;
        private Product_AnbarDA m_Product_AnbarDA = null;

        public ProductWithEshantionList()
        {
            InitializeComponent();

            m_ProductEshantionDA = new ProductEshantionDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            // Read once here and applied to the indicator column width of both grid views on every
            // refresh.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // This caption also becomes the master view's caption in RefreshGrid.
            Text = "کالاهای دارای اشانتیون";
        }
        private void ProductWithEshantionList_Load(object sender, EventArgs e)
        {
            int myLeftStart = 0, myTopStart = 0, myHeightStart = 0, myWidthStart = 0;
            ReadFromXML(mListLayout, out myLeftStart, out myTopStart, out myHeightStart, out myWidthStart);

            // Saved bounds are applied only when both height and width are positive; a negative
            // left or top is clamped to 0, so a saved Left of -8 opens at 0.
            if (myHeightStart > 0 && myWidthStart > 0)
            {
                Left = ((myLeftStart < 0) ? 0 : myLeftStart);
                Top = ((myTopStart < 0) ? 0 : myTopStart);
                Height = myHeightStart;
                Width = myWidthStart;
            }
            // Passes the current focused handle so that a later refresh can return focus to the
            // same row.
            RefreshButtonClick();

            // When the kit string contains the TopMost token, the form is kept above other
            // windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        private void RefreshButtonClick()
        {
            RefreshGrid(gridView1.FocusedRowHandle);
        }
        /// <summary>
        /// async void keeps the UI thread free while data loads; everything after the await runs
        /// back on the UI thread; an error from GetData is shown and the refresh stops.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            DataSet dataSet;
            try
            {
                dataSet = await Task.Run(() =>
                {
                    return GetData();
                });
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            // If either table is missing, the loading panel is hidden and the grid keeps its
            // previous data without any message.
            if (dataSet.Tables["ProductEshantionDT"] == null || dataSet.Tables["ProductEshantionItemsDT"] == null)
            {
                gridView1.HideLoadingPanel();
                return;
            }

            DataColumn dataColumnMaster = dataSet.Tables["ProductEshantionDT"].Columns["ProductEshantionId"];
            DataColumn dataColumnDetail = dataSet.Tables["ProductEshantionItemsDT"].Columns["ProductEshantionId"];
            // The relation name must match the key used for the level tree node below, because
            // that is how the grid links each master row to its detail rows.
            dataSet.Relations.Add("MasterDetail", dataColumnMaster, dataColumnDetail);

            // ForceInitialize makes the master columns exist now, so the column lookups by name
            // further down can find them.
            gridControl1.DataSource = dataSet.Tables["ProductEshantionDT"];
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();

            // The previous detail view is disposed and its level tree node removed before a view
            // with the same relation name is registered again.
            if (gridViewDetail != null)
            {
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            gridViewDetail = new GridView(gridControl1);
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
            gridViewDetail.ViewCaption = "لیست اشانتیون ها";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;
            gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
            gridViewDetail.CustomDrawFooterCell += GridViewDetail_CustomDrawFooterCell;
            gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;
            // The detail columns are built from the detail table here, so the lookups by name
            // further down depend on these table columns.
            gridViewDetail.PopulateColumns(dataSet.Tables["ProductEshantionItemsDT"]);
            gridViewDetail.OptionsView.ShowGroupPanel = false;
            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;
            gridViewDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;
            // An absent column name makes one of the lookups below fail; the catch then shows the
            // message, and the remaining setup steps, including focus restore, are skipped.
            try
            {
                //اگر فایل وجود داشت آن را فراخوانی می کنیم در غیر این صورت ایجاد می شود
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    // MainView is gridView1, so this restores the master layout; the defaults in
                    // the else branch are used only until a layout file has been written on close.
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["AnbarName"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView1.Columns["Exist"].VisibleIndex = -1;
                    gridView1.Columns["UserName"].VisibleIndex = -1;
                }

                //اگر فایل وجود داشت آن را فراخوانی می کنیم در غیر این صورت ایجاد می شود
                if (File.Exists(SavedGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }
                else
                {
                    gridViewDetail.Columns["AnbarName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["Exist"].VisibleIndex = -1;
                }
                this.gridView1.ViewCaption = this.Text;

                // Id columns are hidden on every refresh, even after a restored layout, and cannot
                // be shown or filtered by the user; edit, delete and kardex still read them from
                // the row.
                this.gridView1.Columns["ProductEshantionId"].VisibleIndex = -1;
                this.gridView1.Columns["ProductEshantionId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["ProductEshantionId"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["AnbarId"].VisibleIndex = -1;
                this.gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["ProductId"].VisibleIndex = -1;
                this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                //نمایش ستونها در حالت اول
                gridView1.Columns["AnbarName"].Caption = "نام انبار";
                gridView1.Columns["ProductMainGroupName"].Caption = "نام گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "نام گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد کالا";
                gridView1.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["Few"].Caption = "تعداد";
                gridView1.Columns["UOMName"].Caption = "نام واحد";
                gridView1.Columns["Exist"].Caption = "موجودی";
                gridView1.Columns["UserName"].Caption = "نام کاربر";

                this.gridViewDetail.Columns["ProductEshantionId"].VisibleIndex = -1;
                this.gridViewDetail.Columns["ProductEshantionId"].OptionsColumn.AllowShowHide = false;
                this.gridViewDetail.Columns["ProductEshantionId"].OptionsFilter.AllowFilter = false;
                this.gridViewDetail.Columns["AnbarId"].VisibleIndex = -1;
                this.gridViewDetail.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                this.gridViewDetail.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                this.gridViewDetail.Columns["ProductId"].VisibleIndex = -1;
                this.gridViewDetail.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                this.gridViewDetail.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["AnbarName"].Caption = "نام انبار";
                gridViewDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDetail.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridViewDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDetail.Columns["Few"].Caption = "تعداد";
                gridViewDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDetail.Columns["Exist"].Caption = "موجودی";
                // When the kit string does not contain ProductFanniCode, the technical code column
                // is hidden in both views and locked; otherwise the user may show and filter it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                    this.gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    this.gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }

                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;

                // Restores focus after a refresh: if row 5 was focused and a delete leaves 5 rows
                // (handles 0–4), focus moves to handle 4; any other handle is reused as is.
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
                // MultiSelect is on, so old selections are cleared, leaving only the focused row
                // selected.
                gridView1.ClearSelection();
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private DataSet GetData()
        {
            return m_ProductEshantionDA.FindDataSetDTO();
        }
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose list index is int.MinValue keep their default text; for other rows, only
            // decimal columns are reformatted through FixedMyNumber.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// Prefixes each footer value with a label for its summary type; any other type gets an
        /// empty label, so the text begins with the separator space.
        /// </summary>
        private void GridViewDetail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string text = "";
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    text = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    text = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    text = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    text = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    text = "جمع = ";
                    break;
            }
            // A null summary value becomes an empty string so the ToString call below cannot
            // throw; for example, a decimal Sum of 1500 shows the Sum label, then
            // FixedMyNumber("1500").
            if (e.Info.Value == null) e.Info.Value = "";
            string FooterCellValue = e.Info.Value.ToString();
            string TransFormFooterCellValue = FooterCellValue;
            if (e.Column.ColumnType == typeof(decimal))
            {
                TransFormFooterCellValue = m_CommonDA.FixedMyNumber(FooterCellValue);
            }
            var DisplayText = string.Format("{0} {1}", text, TransFormFooterCellValue);
            e.Info.DisplayText = DisplayText;
        }
        private void GridViewDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
                return;
            // Group and other negative handles keep their default indicator; data row handle 0
            // shows 1, handle 1 shows 2, and so on.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();// this time it is a normal row, so draw the row number.
        }
        private void ProductWithEshantionList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a restore-to-default the files were just deleted, so saving here would bring
            // the old layout back.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                // Detail and master layouts are saved separately because RefreshGrid restores each
                // one from its own file.
                this.gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                this.gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a Yes answer proceeds; the delete calls and the close run inside the try, so an
            // error shows its message and leaves the form open.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // The flag must be set before Close, because Close raises FormClosed, which
                    // checks it.
                    _RestoreFormClick = true;
                    File.Delete(this.SavedGridViewLayoutFileName);
                    File.Delete(this.SavedGridViewDetailLayoutFileName);
                    File.Delete(mListLayout);
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        private void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works on every selected row, not just the focused one; an empty selection stops with
            // a message.
            int[] selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int RId = selectedRows[i];
                    // Negative handles such as group rows are skipped, so only data rows are
                    // deleted.
                    if (RId >= 0)
                    {
                        // The id is parsed from the hidden column's display text; each record is
                        // deleted with its own call, and a single refresh follows once the loop
                        // ends.
                        int ProductEshantionId = Convert.ToInt32(gridView1.GetRowCellDisplayText(RId, gridView1.Columns["ProductEshantionId"]));
                        m_ProductEshantionDA.Delete(ProductEshantionId);
                    }
                }
                // The refresh reuses the focused handle, and RefreshGrid moves it back one row
                // when it now points just past the last row.
                RefreshButtonClick();
            }
        }
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only over a data row cell, not over the row indicator or empty space,
            // so edit, delete and kardex always have a row to act on.
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != GridHitTest.RowIndicator)
            {
                if (sender is GridView)
                {
                    this.popupMenu1.ShowPopup(this.gridControl1.PointToScreen(e.Point));
                }
            }
        }
        private void barButtonItem_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myEdit();
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The hit test uses the current cursor position, so double-clicking headers, footers
            // or empty space does not open the editor.
            if (!gridView1.CalcHitInfo(gridControl1.PointToClient(Cursor.Position)).InDataRow) return;

            myEdit();
        }
        /// <summary>
        /// Shared by the Edit button and double-click; it acts on the focused row only, ignoring
        /// other selected rows.
        /// </summary>
        private void myEdit()
        {
            int rowHandle = gridView1.FocusedRowHandle;
            // The auto-filter row, invalid handles and non-data rows such as group rows are
            // ignored without a message.
            if ((rowHandle != int.MinValue) && (rowHandle != GridControl.AutoFilterRowHandle) && (gridView1.IsDataRow(rowHandle)))
            {
                int ProductEshantionId = Convert.ToInt32(gridView1.GetRowCellDisplayText(rowHandle, gridView1.Columns["ProductEshantionId"]));
                // The record is fetched again by id rather than taken from the grid, so a row
                // removed since the last refresh is detected here.
                ProductEshantionDATA dTO = m_ProductEshantionDA.GetById(ProductEshantionId);
                if (dTO != null)
                {
                    // The product-in-warehouse record matching the giveaway's warehouse and
                    // product is passed to the edit form along with the giveaway itself.
                    var p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(dTO.AnbarId, dTO.ProductId);
                    ProductEshantionForm myForm = new ProductEshantionForm(p, dTO);
                    myForm.ShowDialog();
                    // Refreshes after the modal form closes, whatever the user did in it, so saved
                    // changes appear in the grid.
                    RefreshButtonClick();
                    return;
                }
                else
                {
                    XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ");
                    return;
                }
            }
        }
        private void barButtonItem_ProductKrdex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Proceeds only for users with kardex permission or supervisor rights; others get no
            // message.
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            int RowHandle = gridView1.FocusedRowHandle;
            if ((RowHandle != int.MinValue) && (RowHandle != GridControl.AutoFilterRowHandle) && (gridView1.IsDataRow(RowHandle)))
            {
                // Warehouse and product ids come from hidden master columns and together identify
                // the product-in-warehouse record that the kardex report needs.
                int AnbarId = Convert.ToInt32(gridView1.GetRowCellDisplayText(RowHandle, gridView1.Columns["AnbarId"]));
                int ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(RowHandle, gridView1.Columns["ProductId"]));
                Product_AnbarDATA Product_AnbarDataByAnbarIDProductID = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                if (Product_AnbarDataByAnbarIDProductID != null)
                {
                    ProductKardex_PreviewReport ProductKardex_PreviewReport = new ProductKardex_PreviewReport(Product_AnbarDataByAnbarIDProductID, false);
                    ProductKardex_PreviewReport.ShowDialog();
                    return;
                }
                else
                {
                    // When the record is no longer found, the grid is refreshed after the message
                    // so the stale row disappears.
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshButtonClick();
                    return;
                }
            }
        }
    }
}
