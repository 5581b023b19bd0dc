/*
 * Shows product age groups in a read-only grid and, depending on how it is constructed, works
 * either as a maintenance list with New, Edit and Delete, or as a picker whose confirm button
 * loads the chosen record into ProductAgeGroup_Data. The constructor starts RefreshGrid, which
 * fetches rows on a worker thread and then rebuilds the columns, reapplies the saved grid layout
 * and restores the focused row. Load restores the toolbar layout and the window bounds, and
 * FormClosed writes them back together with the grid layout. All three layout files are named per
 * user, and RestoreToDefault deletes them and sets a flag so that closing does not write them
 * again.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.List
{
    public partial class ProductAgeGroupList : MySimpleBaseList
    {

        /// <summary>
        /// Holds the last record fetched by ID through confirm, edit or delete; confirm leaves the
        /// selected row here.
        /// </summary>
        public ProductAgeGroupDATA ProductAgeGroup_Data;
        private ProductAgeGroupDA m_ProductAgeGroupDA;
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set in the constructor: true when no bottom panel is shown, so a double-click opens the
        /// edit form instead of confirming.
        /// </summary>
        private bool DoubleClickIsForEdit;


        /// <summary>
        /// Set only by RestoreToDefault so that FormClosed skips saving and the deleted layout
        /// files stay gone.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// Static, so it is shared by every instance: each constructor overwrites it, and it points
        /// at the grid of the most recently created list.
        /// </summary>
        public static GridControl DvGridControl;
        public static GridView DvDataGridView;



        /// <summary>
        /// Field initializers run before the constructor, so HomePageForm.CurrentUser_Data must be
        /// non-null when the form is created or construction throws; the user ID makes each layout
        /// file per user.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductAgeGroupList" +
                              HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductAgeGroupListLayout" +
                             HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductAgeGroupListGridView" +
                                                  HomePageForm.CurrentUser_Data.UserId + ".xml";



        /// <summary>
        /// Passing true makes this a picker: the bottom panel and its buttons are shown and
        /// enabled, and a double-click confirms. Passing false hides them and makes a double-click
        /// edit.
        /// </summary>
        public ProductAgeGroupList(bool viewBottomPanel)
        {
            InitializeComponent();
            m_ProductAgeGroupDA = new ProductAgeGroupDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            ProductAgeGroup_Data = new ProductAgeGroupDATA();
            Text = "گروه سنی کالا";
            // RefreshGrid is async void, so the constructor returns before the data arrives; the
            // grid fills in later on the UI thread.
            RefreshGrid(0);

            DvGridControl = gridControl1;
            DvDataGridView = gridView1;




            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
            DoubleClickIsForEdit = !viewBottomPanel;

        }

        private void ProductAgeGroupList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = Text;
            // The toolbar layout is applied only if a file was saved earlier; otherwise the
            // designer layout stays.
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // IndexOf greater than 0 means an underscore appears after the first character; one at
            // position 0 does not count, so such a name keeps the editing buttons.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {


                barButtonItem_New.Visibility = BarItemVisibility.Never;
                barButtonItem_New.Enabled = false;
                barButtonItem_Edit.Visibility = BarItemVisibility.Never;
                barButtonItem_Edit.Enabled = false;
                barButtonItem_Delete.Visibility = BarItemVisibility.Never;
                barButtonItem_Delete.Enabled = false;

            }
            else
            {


                barButtonItem_New.Visibility = BarItemVisibility.Always;
                barButtonItem_New.Enabled = true;
                barButtonItem_Edit.Visibility = BarItemVisibility.Always;
                barButtonItem_Edit.Enabled = true;
                barButtonItem_Delete.Visibility = BarItemVisibility.Always;
                barButtonItem_Delete.Enabled = true;

            }

            int l;
            int t;
            int h;
            int w;
            ReadFromXML(mListLayout, out l, out t, out h, out w);
            // A zero or negative height or width means no usable saved bounds, so the designer
            // size is kept; negative positions are clamped, so a saved Left of -8 becomes 0.
            if (h > 0 && w > 0)
            {
                Left = (l < 0) ? 0 : l;
                Top = (t < 0) ? 0 : t;
                Height = h;
                Width = w;
            }
            // As with the underscore check, "TopMost" at position 0 is not matched.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }



        }

        /// <summary>
        /// The handle passed in is the row to focus again after reloading, usually the focus the
        /// grid had before the refresh.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // GetData runs on the thread pool, and the await brings execution back to the UI
            // thread before any control is touched.
            var x = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = x;


            gridControl1.ForceInitialize();
            // Columns are rebuilt from the new data source first, so the saved layout can then be
            // applied over a fresh column set.
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {

                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }


                // Hidden after the layout restore so a saved layout cannot make the ID column
                // visible; later code still reads this column by name.
                gridView1.Columns["ProductAgeGroupId"].Visible = false;
                gridView1.Columns["ProductAgeGroupId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductAgeGroupId"].OptionsFilter.AllowFilter = false;



                //---------------------------start: Width of movable indicator
                int iIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = iIndicatorWidth;
                //---------------------------------end: Width of movable indicator

                //-----------------------------start: dar sorati ke akharin satr selected bashad , jeleye grid ba harekat element ta akharin record pish miravad
                if (gridView1.DataRowCount > 0)
                {
                    // After deleting the last row the old handle equals the new row count: with 5
                    // rows, focus on handle 4 and one row removed, the count becomes 4, so focus
                    // moves to 3.
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                    }
                }
                //-------------------------------------end:




            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message);


            }
        }

        /// <summary>
        /// Runs off the UI thread, so it must not touch any control.
        /// </summary>
        private System.Collections.Generic.List<ProductAgeGroupDTO> GetData()
        {


            return m_ProductAgeGroupDA.FindDTO(" ");

        }

        private void ProductAgeGroupList_FormClosed(object sender, FormClosedEventArgs e)
        {

            // The layout files were just deleted, so saving them here would undo the reset.
            if (_RestoreFormClick)
            {

                return;
            }
            try
            {


                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);





                // Saves the window's position and size to the per-user file that Load reads on the
                // next open.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(myBarLayout);



            }



            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);

            }
        }

        /// <summary>
        /// Print options are reloaded from stored settings on every preview, so changes to those
        /// settings apply without reopening the list.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {

            GridViewOptionPrintDATA gvopData = m_SetupNetDA.GetGridViewOptionPrintDATA();

            gridView1.OptionsPrint.ExpandAllDetails = gvopData.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = gvopData.GridViewExpandAllGroups;

            gridView1.OptionsPrint.AllowMultilineHeaders = gvopData.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = gvopData.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = gvopData.GridViewEnableAppearanceEvenRow;

            gridView1.OptionsPrint.EnableAppearanceOddRow = gvopData.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = gvopData.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = gvopData.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = gvopData.GridViewPrintFooter;

            gridView1.OptionsPrint.PrintGroupFooter = gvopData.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = gvopData.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = gvopData.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = gvopData.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = gvopData.GridViewPrintVertLines;
            gridView1.ShowRibbonPrintPreview();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            // Handles equal to int.MinValue or to the second constant are skipped, and IsDataRow
            // then rejects every other non-data row, such as group rows.
            if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646)
            {
                if (!gridView1.IsDataRow(focusedRowHandle))
                {
                    return;
                }
                var id =
                    Convert.ToInt32(
                        gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductAgeGroupId"));
                // The record is only stored in the public field; nothing here checks it for null
                // or closes the form.
                ProductAgeGroup_Data = m_ProductAgeGroupDA.GetById(id);


            }

        }


        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProductAgeGroupForm a = new ProductAgeGroupForm();
            a.ShowDialog();

            RefreshGrid(gridView1.FocusedRowHandle);
        }

        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty grid has no row to edit, so the click is ignored.
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }

        private void Edit()
        {

            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646)
            {
                if (!gridView1.IsDataRow(focusedRowHandle))
                {
                    return;
                }
                var id =
                   Convert.ToInt32(
                       gridView1.GetRowCellValue(focusedRowHandle, "ProductAgeGroupId"));
                ProductAgeGroup_Data = m_ProductAgeGroupDA.GetById(id);
                // A null result means the row no longer exists, so the grid is reloaded to drop
                // it.
                if (ProductAgeGroup_Data == null)
                {
                    XtraMessageBox.Show(this, "گروه سنی کالا مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }
                ProductAgeGroupForm a = new ProductAgeGroupForm(ProductAgeGroup_Data);
                a.ShowDialog();

                // Refreshes after the dialog closes, whatever its result, to show any changes
                // saved in it.
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }

        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {

            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646)
            {
                if (!gridView1.IsDataRow(focusedRowHandle))
                {
                    return;
                }
                var id =
                   Convert.ToInt32(
                       gridView1.GetRowCellValue(focusedRowHandle, "ProductAgeGroupId"));
                ProductAgeGroup_Data = m_ProductAgeGroupDA.GetById(id);
                if (ProductAgeGroup_Data == null)
                {
                    XtraMessageBox.Show(this, "گروه سنی کالا مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }
                // The first lookup rejects rows already gone before asking; the lookup after
                // confirmation catches a row removed while the question was open.
                if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {


                    ProductAgeGroup_Data = m_ProductAgeGroupDA.GetById(id);
                    if (ProductAgeGroup_Data == null)
                    {
                        XtraMessageBox.Show(this, "گروه سنی کالا مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid(gridView1.FocusedRowHandle);
                        return;
                    }
                    // When Delete returns false the grid is not refreshed and no message is shown.
                    if (m_ProductAgeGroupDA.Delete(id))
                    {
                        RefreshGrid(gridView1.FocusedRowHandle);
                        return;
                    }

                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (DoubleClickIsForEdit)
            {
                Edit();
                return;
            }
            // Focusing the confirm button and sending Enter presses it, so a double-click acts
            // like clicking confirm.
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");


        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {

                    // File.Delete does not fail when a file is missing, so a reset works even if
                    // only some layouts were saved.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(myBarLayout);
                    System.IO.File.Delete(mListLayout);

                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception e1)
                {
                    XtraMessageBox.Show(e1.Message);
                }
            }
        }

        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {

                // Saves only the grid layout; the toolbar and window bounds are saved only when
                // the form closes.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);




            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

    }
}
