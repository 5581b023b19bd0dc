/*
 * Shows product order comments in a grid and lets the user add, edit and delete them through
 * ProductOrderCommentsForm and ProductOrderCommentDA, reloading the grid after each change.
 * RefreshGrid loads the rows off the UI thread, binds them, restores the user's saved grid layout
 * and then hides the id column. Every edit, delete or pick reads the focused row's id back from
 * that hidden column. Grid, toolbar and window layouts are kept in per-user XML files that Load
 * restores, FormClosed saves and the restore-to-default command deletes.
 */
using DevExpress.XtraBars;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.List
{
    public class ProductOrderCommentsList : MySimpleBaseList
    {
        /// <summary>
        /// Data access objects are created once in the constructor and reused by every handler.
        /// </summary>
        private ProductOrderCommentDA m_ProductOrderCommentDA;
        private SetupNetDA m_SetupNetDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Filled by the confirm button with the record of the focused row, so a caller that shows
        /// this list with the bottom panel can read the chosen comment from here.
        /// </summary>
        public ProductOrderCommentDATA myProductOrderCommentData;

        /// <summary>
        /// Each layout path ends with the current user's id, so every user keeps their own grid,
        /// toolbar and window layout files in the shared layout folder.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductOrderCommentsListGridView" +
                                                     HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductOrderCommentsList" +
                                     HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Read once from software settings and applied after any saved layout is restored, so the
        /// stored setting wins over the width kept in the layout file.
        /// </summary>
        private int myGridIndicatorWidth = 0;

        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductOrderCommentsListLayout" +
                                     HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Set only by restore-to-default just before Close, so FormClosed skips saving and the
        /// deleted layout files stay gone until the next close.
        /// </summary>
        private bool _RestoreFormClick;

        private IContainer components = null;

        /// <summary>
        /// viewBottomPanel decides whether the confirm and cancel buttons are shown and usable,
        /// which is how the same list serves both browsing and picking a comment.
        /// </summary>
        public ProductOrderCommentsList(bool viewBottomPanel)
        {
            InitializeComponent();
            m_ProductOrderCommentDA = new ProductOrderCommentDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myProductOrderCommentData = new ProductOrderCommentDATA();
            Text = " توضیحات ثبت سفارش";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // RefreshGrid is async void and is not awaited, so the constructor returns while the
            // rows are still loading in the background.
            RefreshGrid();

            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
        }
        /// <summary>
        /// The query runs on a thread pool task; after the await, execution returns to the UI
        /// thread, so binding the grid and showing messages happen on the thread that owns the
        /// controls.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            List<ProductOrderCommentDTO> myDataList = await Task.Run(() =>
            {
                return GetData();
            });

            gridView1.HideLoadingPanel();

            gridControl1.DataSource = myDataList.ToArray();
            gridControl1.ForceInitialize();

            // Columns are rebuilt from the bound array each time, so every refresh starts from one
            // column per DTO property before the saved layout is applied.
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                // first way for SaveLayout
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                #region مخفی کردن ستون های آیدی در گرید

                // The id column is hidden after the layout restore so a saved layout cannot make
                // it visible again, and it is also blocked from the column chooser and from
                // filtering. It must still exist, because edit, delete and confirm read the record
                // id from it.
                gridView1.Columns["ProductOrderCommentId"].Visible = false;
                gridView1.Columns["ProductOrderCommentId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductOrderCommentId"].OptionsFilter.AllowFilter = false;

                #endregion

                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // Any failure here, including a missing id column, is shown as a message instead
                // of being thrown out of the async void method.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private List<ProductOrderCommentDTO> GetData()
        {
            // The single-space argument is passed unchanged to FindDTO, and its result becomes the
            // grid's full row set.
            return m_ProductOrderCommentDA.FindDTO(" ");
        }

        private void ProductOrderCommentsList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = Text;

            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            // IndexOf returns -1 when there is no underscore and 0 when the name starts with one,
            // so only an underscore after the first character counts. For example, "abc_1" gives 3
            // and hides New, Edit and Delete, while "abc" gives -1 and shows them.
            int DBName = SplashForm.myDataBase.IndexOf("_", StringComparison.Ordinal);
            if (DBName > 0)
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

            int l = 0;
            int t = 0;
            int h = 0;
            int w = 0;
            ReadFromXML(mListLayout, out l, out t, out h, out w);
            // Position and size are applied only when the stored height and width are both
            // positive. Negative left or top values are clamped to 0; for example, l = -8 becomes
            // Left = 0.
            if (h > 0 && w > 0)
            {
                Left = (l > 0) ? l : 0;
                Top = (t > 0) ? t : 0;
                Height = h;
                Width = w;
            }
            // The greater-than-zero test means "TopMost" found at index 0 of the string does not
            // count; it must come after at least one character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void ProductOrderCommentsList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default, saving here would recreate the files that were just
            // deleted.
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The print options are read from the setup data on every preview, so changes to that
            // setup take effect without reopening the list.
            GridViewOptionPrintDATA gridViewOptionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();

            gridView1.OptionsPrint.ExpandAllDetails = gridViewOptionPrintDATA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = gridViewOptionPrintDATA.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = gridViewOptionPrintDATA.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = gridViewOptionPrintDATA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = gridViewOptionPrintDATA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = gridViewOptionPrintDATA.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = gridViewOptionPrintDATA.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = gridViewOptionPrintDATA.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = gridViewOptionPrintDATA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = gridViewOptionPrintDATA.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = gridViewOptionPrintDATA.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = gridViewOptionPrintDATA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = gridViewOptionPrintDATA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = gridViewOptionPrintDATA.GridViewPrintVertLines;

            gridView1.ShowRibbonPrintPreview();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int rowhandle = gridView1.FocusedRowHandle;
            // The focused row must be a real data row. Int32.MinValue, the invalid handle and
            // group rows are all rejected, so the id cell is only read from a row that holds a
            // record.
            if (rowhandle != Int32.MinValue && rowhandle != GridGroupRowInfo.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                // The id comes from the hidden column's display text converted to int, so it
                // relies on that column showing the plain number.
                int myId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductOrderCommentId"]));
                myProductOrderCommentData = m_ProductOrderCommentDA.GetById(myId);
            }
        }

        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Repeats the Load check, so a new comment cannot be added through this handler even
            // if the button could be triggered.
            if (SplashForm.myDataBase.IndexOf("_", StringComparison.Ordinal) > 0)
            {
                return;
            }
            ProductOrderCommentsForm p = new ProductOrderCommentsForm();
            if (p.ShowDialog() == DialogResult.OK)
            {
                ProductOrderCommentDATA myProductOrderCommentData = p.myProductOrderComment_Data;
                m_ProductOrderCommentDA.Insert(myProductOrderCommentData);
                RefreshGrid();
            }
        }
        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }
        private void Edit()
        {
            int rowhandle = gridView1.FocusedRowHandle;
            if (rowhandle != Int32.MinValue && rowhandle != GridGroupRowInfo.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                // The record is loaded again before the dialog opens, so the form edits current
                // data and a record removed elsewhere is reported and the grid refreshed instead.
                int myId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductOrderCommentId"]));
                ProductOrderCommentDATA myProductOrderCommentData = m_ProductOrderCommentDA.GetById(myId);
                if (myProductOrderCommentData == null)
                {
                    XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                ProductOrderCommentsForm p = new ProductOrderCommentsForm(myProductOrderCommentData);
                if (p.ShowDialog() == DialogResult.OK)
                {
                    myProductOrderCommentData = p.myProductOrderComment_Data;
                    int myNumberOfAffectedRecord = 0;
                    // The affected-record count returned by Update decides which message, if any,
                    // is shown. The grid is refreshed in every case after OK.
                    m_ProductOrderCommentDA.Update(myProductOrderCommentData, out myNumberOfAffectedRecord);
                    if (myNumberOfAffectedRecord == 1)
                    {
                        XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیحات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    else if (myNumberOfAffectedRecord == -1)
                    {
                        XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                    RefreshGrid();
                }

            }

        }

        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_", StringComparison.Ordinal) > 0)
            {
                return;
            }

            int rowhandle = gridView1.FocusedRowHandle;
            if (rowhandle != Int32.MinValue && rowhandle != GridGroupRowInfo.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                int myId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductOrderCommentId"]));
                // The existence check comes before the confirmation so a record that is already
                // gone is reported without asking.
                if (m_ProductOrderCommentDA.GetById(myId) == null)
                {
                    XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // The check is repeated after the dialog because the record may be deleted
                    // elsewhere while the confirmation is open.
                    if (m_ProductOrderCommentDA.GetById(myId) == null)
                    {
                        XtraMessageBox.Show(this, "توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid();
                        return;
                    }
                    m_ProductOrderCommentDA.Delete(myId);
                    RefreshGrid();
                }
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // All three per-user layout files are deleted and the form closes. When it is
                    // opened again, none of the files exist, so the designer defaults are used.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Saves only the grid layout on demand; the toolbar and window layouts are still
                // written only when the form closes.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the controls that the base list provides. It wires Load, FormClosed, confirm,
        /// restore-to-default and save-layout here, while the New, Edit, Delete and preview
        /// handlers are overrides of base members. Both grid views are set to be read-only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductOrderCommentsList));
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(this.dockManager1)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl_Down)).BeginInit();
            ((ISupportInitialize)(this.gridView_Down)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolBar
            // 
            this.ToolBar.BarAppearance.Disabled.Options.UseFont = true;
            this.ToolBar.BarAppearance.Hovered.Options.UseFont = true;
            this.ToolBar.BarAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ToolBar.BarAppearance.Normal.Options.UseFont = true;
            this.ToolBar.BarAppearance.Pressed.Options.UseFont = true;
            this.ToolBar.OptionsBar.AllowRename = true;
            this.ToolBar.OptionsBar.DisableClose = true;
            this.ToolBar.OptionsBar.DisableCustomization = true;
            // 
            // barSubItem_New
            // 
            this.barSubItem_New.ImageOptions.Image = ((Image)(resources.GetObject("barSubItem_New.ImageOptions.Image")));
            this.barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_New.Visibility = BarItemVisibility.Never;
            // 
            // barButtonItem_New
            // 
            this.barButtonItem_New.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_New.ImageOptions.Image")));
            this.barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Edit
            // 
            this.barButtonItem_Edit.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Edit.ImageOptions.Image")));
            this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Delete.ImageOptions.Image")));
            this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barSubItem_Sayer
            // 
            this.barSubItem_Sayer.ImageOptions.Image = ((Image)(resources.GetObject("barSubItem_Sayer.ImageOptions.Image")));
            this.barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.Visibility = BarItemVisibility.Never;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 406);
            this.panelControl_Bottom.Size = new Size(878, 53);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new EventHandler(this.simpleButton_Taeed_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.BarAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.StatusBar.BarAppearance.Normal.Options.UseFont = true;
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.AllowRename = true;
            this.StatusBar.OptionsBar.DisableClose = true;
            this.StatusBar.OptionsBar.DisableCustomization = true;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.DrawSizeGrip = true;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1404/05/15";
            this.barStaticItem_Today.ImageOptions.Image = ((Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_FormCaption
            // 
            this.barStaticItem_FormCaption.ImageOptions.Image = ((Image)(resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image")));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Filter
            // 
            this.barButtonItem_Filter.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.Image")));
            this.barButtonItem_Filter.ImageOptions.LargeImage = ((Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage")));
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.ItemClick += new ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // MainMenu
            // 
            this.MainMenu.BarAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.MainMenu.OptionsBar.DisableClose = true;
            this.MainMenu.OptionsBar.DisableCustomization = true;
            // 
            // barButtonItem_ExportToPDF
            // 
            this.barButtonItem_ExportToPDF.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image")));
            this.barButtonItem_ExportToPDF.ImageOptions.LargeImage = ((Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage")));
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new Size(870, 351);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            // 
            // barCheckItem_GridStyle
            // 
            this.barCheckItem_GridStyle.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new Point(0, 47);
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new Size(878, 359);
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Size = new Size(0, 0);
            // 
            // gridView_Down
            // 
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsFind.Behavior = FindPanelBehavior.Filter;
            this.gridView_Down.OptionsLayout.StoreAppearance = true;
            this.gridView_Down.OptionsLayout.StoreFormatRules = true;
            this.gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Down.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_Down.OptionsPrint.PrintDetails = true;
            this.gridView_Down.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_Down.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_Down.OptionsView.ShowFooter = true;
            this.gridView_Down.OptionsView.ShowGroupPanel = false;
            this.gridView_Down.OptionsView.ShowViewCaption = true;
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // barButtonItem_SaveLayout
            // 
            this.barButtonItem_SaveLayout.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.ItemClick += new ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            // 
            // ProductOrderCommentsList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(878, 502);
            this.Name = "ProductOrderCommentsList";
            this.Text = "ProductOrderCommentsList";
            this.FormClosed += new FormClosedEventHandler(this.ProductOrderCommentsList_FormClosed);
            this.Load += new EventHandler(this.ProductOrderCommentsList_Load);
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)(this.dockManager1)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl_Down)).EndInit();
            ((ISupportInitialize)(this.gridView_Down)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
