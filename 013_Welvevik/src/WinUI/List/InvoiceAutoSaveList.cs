/*
 * Lists auto-saved invoices of one invoice type in a grid that the user filters by date, and lets
 * them preview, delete or clear them. A date choice in the side panel becomes a SQL WHERE fragment
 * in myWhereStr, which GetData or GetTopData pass to m_InvoiceAutoSaveDA on a worker thread. The
 * stored GridviewListStyle setting picks the display: 0 shows one grid whose rows expand into a
 * nested item view, and 1 shows a master grid on top and an item grid below that reloads for each
 * focused row. Grid, bar and window layouts are restored from per-user XML files when the data
 * loads and saved when the form closes, unless the user has just reset them to defaults.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceAutoSaveList : MySimpleBaseList
    {
        /// <summary>
        /// The invoice type character is kept in myInvoiceType and used both in the WHERE filter
        /// and to choose which item list the confirm button fills.
        /// </summary>
        public InvoiceAutoSaveList(char _InvoiceType)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_CommonDA = new CommonDA();
            Text = "فاکتورهای موجود در حافظه";
            myInvoiceType = _InvoiceType;
            barStaticItem_FormCaption.Caption = Text;
            // Every date editor starts at the current date, so whichever comparison the user picks
            // already has a value to convert.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // Index 0 is the "equal" comparison, so a freshly opened form is set to filter on a
            // single date.
            radioGroup_Date.SelectedIndex = 0;
        }

        /// <summary>
        /// Enables only the editors the selected comparison uses: 0 equal, 1 less than, 2 greater
        /// than, 3 both range editors, and 4 ("all") leaves every editor disabled.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        /// <summary>
        /// Persists the grid, bar and window layouts to the per-user XML paths built in the field
        /// initialisers, and persists the splitter position through m_SetupNetDA.
        /// </summary>
        private void InvoiceAutoSaveList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset to defaults the layout files have just been deleted, and saving here
            // would write them straight back.
            if (_RestoreFormClick) return;
            try
            {
                gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // The nested detail view exists only in the single-grid style, so its layout is
                // saved only then.
                if (GridviewListStyle == 0) //نمایش به صورت گرید ویو
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }
                // In the master/detail style the lower grid's layout and the splitter position are
                // saved instead; the splitter value is stored per user id.
                if (GridviewListStyle == 1)//نمایش به صورت مستر دیتیل
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceAutoSaveListSplitterPosition", splitContainerControl1.SplitterPosition);
                }
                // Writes the window position and size, which InvoiceAutoSaveList_Load reads back
                // through ReadFromXML.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                //به دلیل حذف از جدول فاکتورها ممکن است خطا ایجاد شود
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// F5 runs the same refresh as the side panel's refresh button.
        /// </summary>
        private void InvoiceAutoSaveList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                RefreshButtonClick();
        }
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }
        /// <summary>
        /// Loads the stored print options, copies each one onto gridView1.OptionsPrint, and then
        /// opens the ribbon print preview.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The options are read again on every preview, so settings changed elsewhere apply
            // without reopening the form.
            var dt = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = dt.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = dt.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = dt.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = dt.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = dt.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = dt.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = dt.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = dt.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = dt.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = dt.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = dt.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = dt.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = dt.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = dt.GridViewPrintVertLines;

            gridView1.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// After a Yes answer, deletes this form's layout files and closes the form, so the next
        /// opening falls back to the designer and code defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                                                               "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // Set before Close so InvoiceAutoSaveList_FormClosed skips saving and does not
                    // recreate the files removed below.
                    _RestoreFormClick = true;
                    // File.Delete does not throw when the file is missing, so resetting a form
                    // whose layouts were never saved still reaches Close.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myProductSerialLevel1GridLayoutFileName);
                    // Only the item-grid layout of the active style is removed; the other style's
                    // file stays.
                    if (GridviewListStyle == 0) //نمایش به صورت گرید ویو
                    {
                        File.Delete(SavedGridViewDetailLayoutFileName);
                    }
                    else
                    {
                        File.Delete(SavedDownGridViewLayoutFileName);
                    }
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    // The closing form saves nothing because _RestoreFormClick is set, and the
                    // defaults apply the next time the form opens.
                    Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Switches between the two display styles, stores the choice in the shared
        /// GridviewListStyle setting, and reloads the data in the new style.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Unchecked means style 0: the lower split panel is hidden and RefreshGrid builds the
            // nested detail view.
            if (!barCheckItem_GridStyle.Checked)
            {
                GridviewListStyle = 0;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                RefreshGrid();
            }
            else
            {
                GridviewListStyle = 1;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                // Style 1 shows both panels; RefreshTopGrid(0) reloads the master grid and focuses
                // its first row, which fills the lower grid.
                RefreshTopGrid(0);
            }
        }
        /// <summary>
        /// Deletes the auto-saved invoice on the focused row after confirmation, then reloads the
        /// list in the active style.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowIndex = gridView1.FocusedRowHandle;
            // The focused handle is used only when it is not Int32.MinValue, not -2147483646 and
            // is a data row, so group rows and other special rows are skipped.
            if (rowIndex != Int32.MinValue && rowIndex != -2147483646 && gridView1.IsDataRow(rowIndex))
            {
                // The id is read from the underlying cell value before the dialog opens, so it is
                // the row that was focused when Delete was clicked.
                var InvoiceAutoSaveId = Convert.ToInt64(gridView1.GetRowCellValue(rowIndex, "InvoiceAutoSaveId"));
                if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟",
               " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Deletes the stored invoice by its id and then reloads the list in the active
                    // style.
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    // Passing the old handle lets RefreshTopGrid put focus back at the same
                    // position; when the deleted row was last, that position is one past the end,
                    // and RefreshTopGrid moves the focus up one row.
                    if (GridviewListStyle == 1) RefreshTopGrid(rowIndex);
                    else RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Restores the bar and window layouts, applies the user's permissions, sets the splitter
        /// for the master/detail style, and runs the first filtered load.
        /// </summary>
        private void InvoiceAutoSaveList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = Text;
            // The bar layout is restored only when a saved file exists, so a first run keeps the
            // designer layout.
            if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);
            int _Xcoordinate = 0, _Ycoordinate = 0, _Height = 0, _Width = 0;
            // The four values stay 0 when nothing is read, and the check below then leaves the
            // designer size and position in place.
            ReadFromXML(mListLayout, out _Xcoordinate, out _Ycoordinate, out _Height, out _Width);
            // A saved height and width must both be positive before the stored bounds are applied.
            if (_Height > 0 && _Width > 0)
            {
                // Negative saved coordinates are clamped to 0; for example a saved X of -8 places
                // the form at Left 0.
                Left = _Xcoordinate < 0 ? 0 : _Xcoordinate;
                Top = _Ycoordinate < 0 ? 0 : _Ycoordinate;
                Height = _Height;
                Width = _Width;
            }
            //جهت تبعیت از دسترسی های هر کاربر در فرم
            barButtonItem_Delete.Enabled = HomePageForm.CurrentUser_Data.DeleteInvoice || HomePageForm.CurrentUser_Data.SuperVisor;
            // Delete and preview follow the user's invoice rights, and any supervisor gets both;
            // clearing all stored invoices needs either the SuperVisor or the UserMiani flag.
            barButtonItem_PreviewGrid.Enabled = HomePageForm.CurrentUser_Data.PrintInvoice || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_DeleteAllInvoiceAutoSave.Enabled = HomePageForm.CurrentUser_Data.SuperVisor || HomePageForm.CurrentUser_Data.UserMiani;

            // The style is read from the shared setting before the first load, so the splitter is
            // prepared before the lower grid is filled.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1) //نمایش به صورت مستر دیتیل
            {
                var Idd = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "InvoiceAutoSaveListSplitterPosition");
                // A stored position of 0 means no position was saved for this user, and 250 pixels
                // is used instead.
                if (Idd == 0) splitContainerControl1.SplitterPosition = 250;
                else splitContainerControl1.SplitterPosition = Idd;
            }
            //جهت ایجاد کردن فیلتر مبانی در شروع فرم
            RefreshButtonClick();
            // The form stays on top only when "TopMost" is found in SplashForm._Kit at an index
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
        /// <summary>
        /// Builds myWhereStr from the invoice type and the selected date comparison, then reloads
        /// the grids in the style stored in the settings.
        /// </summary>
        private void RefreshButtonClick()
        {
            // Always restricts the list to the form's invoice type; for type 'P' the fragment
            // starts as " Where (dbo.InvoiceAutoSave.InvoiceType='P')  ".
            myWhereStr = " Where (dbo.InvoiceAutoSave.InvoiceType='" + myInvoiceType.ToString() + "')  ";
            // SelectedIndex follows the order of the radio items, and each case reads only the
            // editor that radioGroup_Date_SelectedIndexChanged enabled for it.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0://مساوی
                    // The editor text goes through m_CommonDA.ShamsiToMiladi, and the resulting
                    // DateTime is written as yyyy/MM/dd inside quotes for the SQL comparison.
                    myWhereStr += " AND ( dbo.InvoiceAutoSave.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1://کمتر از 
                    myWhereStr += " AND ( dbo.InvoiceAutoSave.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2://بیشتر از
                    myWhereStr += " AND ( dbo.InvoiceAutoSave.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 3://مابین
                    // The range includes both ends (>= first editor, <= second editor); if the
                    // first date is later than the second, the filter matches no rows.
                    myWhereStr += " AND ( dbo.InvoiceAutoSave.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')" +
                                  "  AND ( dbo.InvoiceAutoSave.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                // Index 4 adds no date condition, so only the invoice-type filter applies.
                case 4://همه بازه ها
                    break;
            }
            // The style is read again from the settings rather than from the field, so a change
            // stored elsewhere since the last load is picked up.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            switch (GridviewListStyle)
            {
                case 0: //نمایش به صورت گرید ویو
                    barCheckItem_GridStyle.Checked = false;
                    GridviewListStyle = 0;
                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    RefreshGrid();
                    break;
                case 1: //نمایش به صورت مستر دیتیل
                    barCheckItem_GridStyle.Checked = true;
                    // RefreshedTopGrid stays true while a master load is awaiting, so a second
                    // master load is not started on top of it.
                    if (!RefreshedTopGrid)
                        RefreshTopGrid(gridView1.FocusedRowHandle);
                    break;
            }
        }
        /// <summary>
        /// Runs on a worker thread through Task.Run in RefreshGrid, and returns the master and item
        /// tables for the current myWhereStr.
        /// </summary>
        private DataSet GetData()
        {
            return m_InvoiceAutoSaveDA.FindDataSetDTO(myWhereStr);
        }
        /// <summary>
        /// Loads the single-grid style: master rows from InvoiceAutoSaveDT, with items from
        /// InvoiceItemAutoSaveDT nested under each row through a DataSet relation.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // The query runs off the UI thread while the loading panel shows; the code after the
            // await resumes on the UI thread, which lets it touch the grid controls.
            var Ds = await System.Threading.Tasks.Task.Run(() => GetData());
            // If either table is missing, the loading panel is hidden and the grid keeps whatever
            // data it showed before.
            if (Ds.Tables["InvoiceAutoSaveDT"] == null || Ds.Tables["InvoiceItemAutoSaveDT"] == null)
            {
                gridView1.HideLoadingPanel();
                return;
            }

            // Master and item rows are linked by the shared InvoiceAutoSaveId column.
            DataColumn parentColumn = Ds.Tables["InvoiceAutoSaveDT"].Columns["InvoiceAutoSaveId"];
            DataColumn childColumn = Ds.Tables["InvoiceItemAutoSaveDT"].Columns["InvoiceAutoSaveId"];
            // The relation name "MasterDetail" must match the LevelTree node added below, or the
            // grid would not use gridViewDetail for the nested rows.
            Ds.Relations.Add("MasterDetail", parentColumn, childColumn);
            gridControl1.DataSource = Ds.Tables["InvoiceAutoSaveDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            // Each refresh builds a new detail view, so the previous one is removed from the level
            // tree and disposed first; this also drops the event handlers attached to it.
            if (gridViewDetail != null)
            {
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            // The detail view is created in code on each load, so its options, handlers and
            // columns are all set here rather than in the designer.
            gridViewDetail = new GridView(gridControl1);
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
            gridViewDetail.ViewCaption = "لیست اقلام فاکتور";

            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;

            (gridViewDetail).CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(GridViewDetail_CustomColumnDisplayText);
            gridViewDetail.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(GridViewDetail_CustomDrawFooterCell);
            gridViewDetail.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridViewDetail_CustomDrawRowIndicator);
            // Columns are generated from the item table itself, so the column names used below
            // must exist in the data returned by FindDataSetDTO.
            gridViewDetail.PopulateColumns(Ds.Tables["InvoiceItemAutoSaveDT"]);
            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;
            gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;
            #region Grid Layout
            try
            {
                // Saved layouts are applied before the captions and hidden-id settings below, so
                // those code settings win over anything stored in the XML.
                if (File.Exists(SavedGridViewLayoutFileName)) gridView1.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                // Without a saved detail layout, a default set of secondary item columns starts
                // hidden; with one, the saved visibility is used.
                if (File.Exists(SavedGridViewDetailLayoutFileName)) gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                else
                {
                    gridViewDetail.Columns["AnbarName"].VisibleIndex = -1;
                    gridViewDetail.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewInUOM"].VisibleIndex = -1;
                    gridViewDetail.Columns["DiscountPercent"].VisibleIndex = -1;
                    gridViewDetail.Columns["Maliat"].VisibleIndex = -1;
                    gridViewDetail.Columns["Avarez"].VisibleIndex = -1;
                    gridViewDetail.Columns["Description"].VisibleIndex = -1;
                }
                // Captions are set on every load because PopulateColumns recreates the columns
                // with their field names as captions.
                gridView1.Columns["InvoiceAutoSaveId"].Caption = "شماره ثابت جدول ذخیره";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                gridView1.Columns["InvoiceNumber"].Caption = "شماره";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ";
                gridView1.Columns["TimeUser"].Caption = "ساعت فاکتور";
                gridView1.Columns["UserName"].Caption = "نام کاربر";
                gridView1.Columns["Description"].Caption = "توضیحات فاکتور";
                gridView1.Columns["InvoiceNumber"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.Options.UseTextOptions = true;

                // The id columns are always hidden and are removed from both the column chooser
                // and filtering, whatever the saved layout says.
                gridViewDetail.Columns["InvoiceItemAutoSaveId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceItemAutoSaveId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemAutoSaveId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["InvoiceAutoSaveId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceAutoSaveId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceAutoSaveId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["AnbarId"].VisibleIndex = -1;
                gridViewDetail.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["ProductId"].VisibleIndex = -1;
                gridViewDetail.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                // The product technical-code column is available only when "ProductFanniCode"
                // appears in SplashForm._Kit; otherwise it is hidden and locked like the id
                // columns.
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



                gridViewDetail.Columns["AnbarName"].Caption = "نام انبار";
                gridViewDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDetail.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridViewDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDetail.Columns["Few"].Caption = "تعداد";
                gridViewDetail.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridViewDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDetail.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridViewDetail.Columns["Price"].Caption = "قیمت";
                gridViewDetail.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridViewDetail.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridViewDetail.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridViewDetail.Columns["Maliat"].Caption = "مالیات";
                gridViewDetail.Columns["Avarez"].Caption = "عوارض";
                gridViewDetail.Columns["TotalPrice"].Caption = "جمع کل";
                gridViewDetail.Columns["Description"].Caption = "توضیحات";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Shows every decimal cell of the nested item view through m_CommonDA.FixedMyNumber
        /// instead of the default number text.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose ListSourceRowIndex is Int32.MinValue are skipped, and non-decimal columns
            // keep their normal text.
            if (e.ListSourceRowIndex != Int32.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString()); ;
            }
        }
        /// <summary>
        /// Replaces each footer summary's text with a label for the summary type followed by its
        /// value.
        /// </summary>
        private void GridViewDetail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            string str = "";
            // Determine the active summary's type: 
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    str = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    str = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    str = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    str = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    str = "جمع = ";
                    break;
            }
            // A null summary value is replaced with an empty string so the ToString call below
            // always has a value.
            if (e.Info.Value == null) e.Info.Value = "";

            var v = e.Info.Value.ToString();
            string valueText = v;
            // Only decimal columns go through FixedMyNumber; for example a Count of 12 on a
            // non-decimal column stays "12", giving "تعداد =  12", with two spaces because the
            // label already ends in one.
            if (e.Column.ColumnType == typeof(decimal))
            {
                valueText = m_CommonDA.FixedMyNumber(v); ;
            }
            // Summary types outside the five cases leave the label empty, so only the value shows
            // after a leading space.
            string displayText = String.Format("{0} {1}", str, valueText);
            e.Info.DisplayText = displayText;
        }
        /// <summary>
        /// Numbers the rows of the nested item view in its indicator column, starting from 1, and
        /// widens the column to fit the text.
        /// </summary>
        void GridViewDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;
            // Group rows and other negative handles, and cells outside the indicator, keep their
            // default drawing.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;

            // Row handle 0 shows "1" and handle 9 shows "10".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The width is measured as the text width plus 20 pixels; off the UI thread the
            // change is marshalled through Invoke.
            if (view.GridControl.InvokeRequired)
            {
                view.GridControl.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)Math.Ceiling(
                            e.Graphics.MeasureString(e.Info.DisplayText,
                                e.Info.Appearance.Font).Width) + 20;
                }));
            }
            else
            {
                var width = (int)Math.Ceiling(
                        e.Graphics.MeasureString(e.Info.DisplayText,
                            e.Info.Appearance.Font).Width) + 20;
                // Width is the measured text width rounded up plus 20; if "10" measures 12.4
                // pixels the width is 13 + 20 = 33, and it is applied only when wider than the
                // current indicator, so the column never shrinks here.
                if (width > view.IndicatorWidth)
                    view.IndicatorWidth = width;
            }
        }

        /// <summary>
        /// Loads the master grid for the master/detail style, fills the lower grid for the focused
        /// invoice, and then restores focus to the given row handle.
        /// </summary>
        private async void RefreshTopGrid(int focusedRowHandle)
        {
            // Set before the first await, so a RefreshButtonClick that runs while this load is
            // pending skips starting another.
            RefreshedTopGrid = true;
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;

            // GetTopData returns only the master table; items come separately through GetDownData.
            var Ds = await System.Threading.Tasks.Task.Run(() => GetTopData());
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = Ds.Tables["InvoiceAutoSaveDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            #region Grid Layout
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName)) gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                else
                {
                    gridView1.Columns["Description"].VisibleIndex = -1;
                }
                gridView1.Columns["InvoiceAutoSaveId"].Caption = "شماره ثابت جدول ذخیره";
                gridView1.Columns["FullName"].Caption = "طرف حساب";
                gridView1.Columns["InvoiceNumber"].Caption = "شماره";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ";
                gridView1.Columns["TimeUser"].Caption = "ساعت فاکتور";
                gridView1.Columns["UserName"].Caption = "نام کاربر";
                gridView1.Columns["Description"].Caption = "توضیحات فاکتور";

                // With no master rows there is no row to focus, so the lower grid is loaded with
                // id -1 to get its columns set up, and captions and default visibility applied.
                if (Ds.Tables["InvoiceAutoSaveDT"].Rows.Count == 0)//اگر فاکتوری در جدول وجود نداشت
                {
                    gridView_Down.ViewCaption = "لیست اقلام فاکتور"; ;
                    // Fetched on a worker thread like the other loads; the rest of the block runs
                    // back on the UI thread.
                    var dsDown = await System.Threading.Tasks.Task.Run(() => GetDownData(-1));
                    gridView_Down.HideLoadingPanel();
                    gridControl_Down.DataSource = dsDown.Tables["InvoiceItemAutoSaveDT"];
                    gridControl_Down.ForceInitialize();
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource);
                    #region Grid Layout
                    try
                    {
                        #region GridLayout
                        // A saved lower-grid layout replaces the default of hiding the secondary
                        // item columns.
                        if (File.Exists(SavedDownGridViewLayoutFileName)) gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                        else
                        {
                            gridView_Down.Columns["AnbarName"].VisibleIndex = -1;
                            gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                            gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                            gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                            gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                            gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                            gridView_Down.Columns["Description"].VisibleIndex = -1;
                        }
                        // The id columns are hidden and kept out of the column chooser and filter
                        // after any layout restore.
                        gridView_Down.Columns["InvoiceItemAutoSaveId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemAutoSaveId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemAutoSaveId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["InvoiceAutoSaveId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceAutoSaveId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceAutoSaveId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                        gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                        gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;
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
                        #endregion
                        gridView_Down.Columns["AnbarName"].Caption = "نام انبار";
                        gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                        gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                        gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                        gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                        gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                        gridView_Down.Columns["Few"].Caption = "تعداد";
                        gridView_Down.Columns["UOMName"].Caption = "واحد";
                        gridView_Down.Columns["Price"].Caption = "قیمت";
                        gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                        gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                        gridView_Down.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                        gridView_Down.Columns["Maliat"].Caption = "مالیات";
                        gridView_Down.Columns["Avarez"].Caption = "عوارض";
                        gridView_Down.Columns["TotalPrice"].Caption = "جمع کل";
                        gridView_Down.Columns["Description"].Caption = "توضیحات";
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                    #endregion
                }
                else
                if (GridviewListStyle == 1)//تنظیمات لازم برای نمایش به صورت مستر دیتل
                {
                    // The lower grid follows the row focused right after the master rebind; when
                    // focus is moved to a different row below, gridView1_FocusedRowChanged
                    // requests that row's items, and _downGridRequest in RefreshDownGrid keeps
                    // only the latest result.
                    var rowIndex = gridView1.FocusedRowHandle;
                    if (rowIndex != Int32.MinValue && rowIndex != -2147483646 && gridView1.IsDataRow(rowIndex))
                    {
                        var InvoiceAutoSaveId = Convert.ToInt64(gridView1.GetRowCellValue(rowIndex, "InvoiceAutoSaveId"));
                        RefreshDownGrid(InvoiceAutoSaveId);
                    }
                }
                // Focus is restored only when there are rows; for example after deleting the last
                // of 5 rows at handle 4, DataRowCount becomes 4, equal to the handle, so focus
                // moves to handle 3.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                        gridView1.RefreshRow(focusedRowHandle);
                    }
                }
                // Cleared on the normal path and again in finally, so an exception in the layout
                // code cannot leave further master loads blocked.
                RefreshedTopGrid = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            finally
            {
                RefreshedTopGrid = false;
            }
            #endregion
        }
        /// <summary>
        /// Master-only query used by RefreshTopGrid, built from the same myWhereStr as GetData.
        /// </summary>
        private DataSet GetTopData()
        {
            return m_InvoiceAutoSaveDA.FindDataSetTopInvoiceDTO(myWhereStr);
        }

        /// <summary>
        /// Item rows for one stored invoice, returned in a DataSet whose InvoiceItemAutoSaveDT
        /// table feeds the lower grid.
        /// </summary>
        private DataSet GetDownData(long InvoiceAutoSaveId)
        {
            return m_InvoiceAutoSaveDA.FindDownDTOByDapper(InvoiceAutoSaveId);
        }
        /// <summary>
        /// In the master/detail style each focus change on a data row reloads the lower grid with
        /// that invoice's items; in the single-grid style focus changes load nothing.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (GridviewListStyle == 1)//تنظیمات لازم برای نمایش به صورت مستر دیتل
            {
                var rowIndex = gridView1.FocusedRowHandle;
                if (rowIndex != Int32.MinValue && rowIndex != -2147483646 && gridView1.IsDataRow(rowIndex))
                {
                    var InvoiceAutoSaveId = Convert.ToInt32(gridView1.GetRowCellValue(rowIndex, "InvoiceAutoSaveId"));
                    RefreshDownGrid(InvoiceAutoSaveId);
                }
            }
        }

        /// <summary>
        /// Loads the item list of the focused stored invoice into the public list field that
        /// matches myInvoiceType.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            var rowIndex = gridView1.FocusedRowHandle;
            if (rowIndex != Int32.MinValue && rowIndex != -2147483646 && gridView1.IsDataRow(rowIndex))
            {
                // The id is parsed from the cell's display text, so the column's display format
                // must still yield a plain integer.
                var InvoiceAutoSaveId = Convert.ToInt64(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["InvoiceAutoSaveId"]));

                // Types R, T, U and V load nothing, as does any type character without a case; the
                // other listed types each fill only their own field.
                switch (myInvoiceType)
                {
                    case 'R':
                    case 'T':
                    case 'U':
                    case 'V':
                        break;
                    case 'P': invoicePItem = m_InvoiceAutoSaveDA.GetInvoicePItem(InvoiceAutoSaveId); break;
                    case 'F': invoiceFItem = m_InvoiceAutoSaveDA.GetInvoiceFItem(InvoiceAutoSaveId); break;
                    case 'K': invoiceKItem = m_InvoiceAutoSaveDA.GetInvoiceKItem(InvoiceAutoSaveId); break;
                    case 'Y': invoiceYItem = m_InvoiceAutoSaveDA.GetInvoiceYItem(InvoiceAutoSaveId); break;
                    case 'X': invoiceXItem = m_InvoiceAutoSaveDA.GetInvoiceXItem(InvoiceAutoSaveId); break;
                    case 'Z': invoiceZItem = m_InvoiceAutoSaveDA.GetInvoiceZItem(InvoiceAutoSaveId); break;
                    case 'Q': invoiceQItem = m_InvoiceAutoSaveDA.GetInvoiceQItem(InvoiceAutoSaveId); break;
                    case 'S': invoiceSItem = m_InvoiceAutoSaveDA.GetInvoiceSItem(InvoiceAutoSaveId); break;
                    case 'W': invoiceWItem = m_InvoiceAutoSaveDA.GetInvoiceWItem(InvoiceAutoSaveId); break;
                }
            }
        }

        /// <summary>
        /// After a Yes answer, empties the auto-save tables through TruncateTables and reloads the
        /// list with the current filter.
        /// </summary>
        private void barButtonItem_DeleteAllInvoiceAutoSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nبا اجرای این عملیات ، کلیه اطلاعات ذخیره شده در حافظه ، حذف می شوند آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The success message is shown only when TruncateTables returns true.
                if (m_InvoiceAutoSaveDA.TruncateTables())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کلیه اطلاعات ذخیره شده در حافظه ، با موفقیت حذف شدند"); ;
                }
                // The list is reloaded even when the truncate reports failure, so it shows
                // whatever remains.
                RefreshButtonClick();
            }
        }

        /// <summary>
        /// Counts lower-grid requests, so only the most recent one is applied to the grid.
        /// </summary>
        private int _downGridRequest;
        /// <summary>
        /// Loads one invoice's items into the lower grid off the UI thread and then rebuilds its
        /// columns, layout and captions.
        /// </summary>
        private async void RefreshDownGrid(long InvoiceAutoSaveId)
        {
            // Incremented on the UI thread before the await; for example focusing row A then row B
            // gives requests 1 and 2.
            var request = ++_downGridRequest;
            gridView_Down.ShowLoadingPanel();
            gridView_Down.ViewCaption = "لیست اقلام ";

            var dsDown = await System.Threading.Tasks.Task.Run(() => GetDownData(InvoiceAutoSaveId));
            // When A's request 1 finishes after B's request 2 was issued, it returns here, leaving
            // the grid and the loading panel to request 2.
            if (request != _downGridRequest) return;
            gridView_Down.HideLoadingPanel();
            gridControl_Down.DataSource = dsDown.Tables["InvoiceItemAutoSaveDT"];
            gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);
            #region Grid Layout
            try
            {
                #region GridLayout
                // The saved lower-grid layout is applied only when a file exists; otherwise a
                // default set of secondary columns is hidden.
                if (File.Exists(SavedDownGridViewLayoutFileName)) gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                else
                {
                    gridView_Down.Columns["AnbarName"].VisibleIndex = -1;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                    gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                    gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                    gridView_Down.Columns["Description"].VisibleIndex = -1;
                }
                // Id columns are forced hidden and locked after the layout restore, so a saved
                // layout cannot bring them back.
                gridView_Down.Columns["InvoiceItemAutoSaveId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceItemAutoSaveId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemAutoSaveId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["InvoiceAutoSaveId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceAutoSaveId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceAutoSaveId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                // Same rule as the nested view: the technical-code column is offered only when
                // SplashForm._Kit contains "ProductFanniCode".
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
                #endregion
                gridView_Down.Columns["AnbarName"].Caption = "نام انبار";
                gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                gridView_Down.Columns["Few"].Caption = "تعداد";
                gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView_Down.Columns["UOMName"].Caption = "واحد";
                gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView_Down.Columns["Price"].Caption = "قیمت";
                gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridView_Down.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridView_Down.Columns["Maliat"].Caption = "مالیات";
                gridView_Down.Columns["Avarez"].Caption = "عوارض";
                gridView_Down.Columns["TotalPrice"].Caption = "جمع کل";
                gridView_Down.Columns["Description"].Caption = "توضیحات";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Saves the current grid layouts and, in the master/detail style, the splitter position,
        /// without closing the form.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // As on close, only the item view of the active style is saved: the nested detail
                // view for style 0, and the lower grid with the splitter for style 1.
                if (GridviewListStyle == 0) //نمایش به صورت گرید ویو
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }
                if (GridviewListStyle == 1)//نمایش به صورت مستر دیتیل
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceAutoSaveListSplitterPosition", splitContainerControl1.SplitterPosition);
                }
            }
            catch (Exception ex)
            {
                //به دلیل حذف از جدول فاکتورها ممکن است خطا ایجاد شود
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
