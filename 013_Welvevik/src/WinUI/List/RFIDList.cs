/*
 * Shows every RFID record in a DevExpress grid, with new, edit and delete actions, and saves the
 * grid, toolbar and window layout to per-user XML files. The constructor starts an async load.
 * GetData runs on a worker thread, and RefreshGrid then binds the rows, restores the saved grid
 * layout and puts focus back on a row. New, Edit and Delete each re-query the record, open
 * RFIDForm modally or delete the row, then call RefreshGrid. On close, the layouts are written
 * back unless Restore to Default has just deleted them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    /// <summary>
    /// A list form built on MySimpleBaseList; the bottom confirm and cancel buttons switch it
    /// between picking a record and editing records.
    /// </summary>
    public class RFIDList : MySimpleBaseList
    {
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly SetupNetDA m_SetupNetDA;
        private readonly RFIDDA m_RFIDDA;
        /// <summary>
        /// Holds the last record read by Edit or Delete; it stays set after the dialog closes.
        /// </summary>
        public RFIDDATA My_RFID;
        /// <summary>
        /// These statics point at the grid of the most recently built instance, because each
        /// constructor overwrites them.
        /// </summary>
        public static DevExpress.XtraGrid.GridControl DvGridControl ;
        public static DevExpress.XtraGrid.Views.Grid.GridView DvDataGridView;
        private IContainer components = null;
        /// <summary>
        /// These paths are built from the current user id when the fields initialize, before the
        /// constructor body runs, so HomePageForm.CurrentUser_Data must already be set.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\RFIDListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInRFIDList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\RFIDListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private bool DoubleClickIsForEdit = false;
        private bool _RestoreFormClick = false;

        /// <summary>
        /// With viewBottomPanel true, the form picks a record: the buttons are enabled and a double
        /// click confirms. With it false, a double click opens the editor.
        /// </summary>
        public RFIDList(bool viewBottomPanel)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_RFIDDA = new RFIDDA();
            m_SetupNetDA = new SetupNetDA();
            Text = "RFID" ;
            // RefreshGrid is async void, so this call returns at its first await and the
            // constructor carries on while the data loads.
            RefreshGrid(0);
            DvGridControl = gridControl1;
            DvDataGridView = gridView1;
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
            DoubleClickIsForEdit = !viewBottomPanel;
        }

        private void RFIDList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = Text;

            #region Restore Menu
            // The bar layout is restored only if an earlier close or save wrote the file.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            #endregion

            #region ShowHierarchy

            // A database name with an underscore after its first character hides and disables New,
            // Edit and Delete; an underscore at index 0 gives IndexOf 0 and does not count.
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
            #endregion

            #region Read and Create to XML
            int defaultLeft = 0;
            int defaultTop = 0;
            int defaultHeight = 0;
            int defaultWidth = 0;

            ReadFromXML(mListLayout, out defaultLeft, out defaultTop, out defaultHeight, out defaultWidth);

            // Saved bounds are used only when both height and width are positive. A negative saved
            // position, for example Left -8, is clamped to 0.
            if (defaultHeight > 0 && defaultWidth > 0)
            {
                Left = defaultLeft < 0 ? 0 : defaultLeft;
                Top = defaultTop < 0 ? 0 : defaultTop;
                Height = defaultHeight;
                Width = defaultWidth;
            }
            #endregion

            // The test is > 0, so "TopMost" at the very start of _Kit does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }


        }

        /// <summary>
        /// Awaiting Task.Run keeps the UI responsive during the query and resumes on the UI thread
        /// before the controls are touched.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            var myList = await Task.Run(() =>
            {
                return GetData();
            });
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = myList;
            gridControl1.ForceInitialize();
            // Columns are rebuilt from the new data source before the saved layout is applied over
            // them.
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // RFIDId is hidden after the layout restore, so a saved layout cannot show it
                // again. Edit and Delete still read it from the row.
                gridView1.Columns["RFIDId"].Visible = false;
                gridView1.Columns["RFIDId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["RFIDId"].OptionsFilter.AllowFilter = false;

                var myindicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = myindicatorWidth;
                // If the old handle is now one past the end, for example after deleting the last
                // of five rows (handle 4, DataRowCount 4), focus moves to handle 3.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                        return;
                    }
                    gridView1.FocusedRowHandle = focusedRowHandle;

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread through RefreshGrid, so it must not touch any control.
        /// </summary>
        private List<RFIDDTO> GetData()
        {
            var myList = m_RFIDDA.FindDTO(" ");

            return myList;
        }

        private void RFIDList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Restore to Default sets this flag just before closing, so the layout files it
            // deleted are not written again here.
            if (_RestoreFormClick) return;
            #region SaveGridSetting

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // The window bounds are saved in the same order that ReadFromXML reads them back
                // in RFIDList_Load.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);

                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
            #endregion
        }

        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Print options are reloaded from settings on each click, so changes made elsewhere
            // apply to the next preview.
            var myGridViewOptionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = myGridViewOptionPrintDATA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = myGridViewOptionPrintDATA.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = myGridViewOptionPrintDATA.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = myGridViewOptionPrintDATA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = myGridViewOptionPrintDATA.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = myGridViewOptionPrintDATA.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = myGridViewOptionPrintDATA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = myGridViewOptionPrintDATA.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = myGridViewOptionPrintDATA.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = myGridViewOptionPrintDATA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = myGridViewOptionPrintDATA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = myGridViewOptionPrintDATA.GridViewPrintVertLines;
            gridView1.ShowRibbonPrintPreview();
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this
                    , "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟"
                    , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                #region Remove Layout Settings
                try
                {
                    // The files are deleted before the flag is set and the form is closed. If a
                    // delete throws, the form stays open and FormClosed saves as usual later.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    Close();

                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                }
                #endregion
            }
        }

        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Saves only the grid layout. The toolbar and window bounds are saved on close.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        #region AddRemove And Edit
        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rFIDForm = new RFIDForm();

            rFIDForm.ShowDialog();
            rFIDForm.Dispose();
            // The grid is reloaded after the dialog whether it was confirmed or cancelled.
            RefreshGrid(gridView1.FocusedRowHandle);
        }

        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Skips the edit when the grid view shows no rows.
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }

        private void Edit()
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            // Rejects the two fixed negative handles and any non-data row, such as a group row,
            // before reading RFIDId.
            if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
            {
                var RFIDId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RFIDId"));
                // The record is re-read by id, so a row removed by another user since the last
                // refresh shows a message and reloads the grid.
                My_RFID = m_RFIDDA.GetById(RFIDId);

                if (My_RFID == null)
                {
                    XtraMessageBox.Show(this, "کارت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }

                var rFIDForm = new RFIDForm(My_RFID);
                rFIDForm.ShowDialog();
                rFIDForm.Dispose();
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }

        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
            {
                var RFIDId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RFIDId"));
                My_RFID = m_RFIDDA.GetById(RFIDId);

                if (My_RFID == null)
                {
                    XtraMessageBox.Show(this, "کارت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }
                if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    // The record is looked up again after confirmation, because another user may
                    // have deleted it while the dialog was open.
                    My_RFID = m_RFIDDA.GetById(RFIDId);
                    if (My_RFID == null)
                    {
                        XtraMessageBox.Show(this, "کارت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid(gridView1.FocusedRowHandle);
                        return;
                    }
                    // The grid is refreshed only when Delete reports success.
                    if (m_RFIDDA.Delete(RFIDId))
                    {
                        RefreshGrid(gridView1.FocusedRowHandle);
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

            // In pick mode the confirm button gets focus and a simulated Enter presses it, so a
            // double click acts like Confirm.
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, if any, before the base form disposes the rest.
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
        /// Sets up the controls inherited from the base list: both grids are read-only, the find
        /// panel filters rows, and the layout stores appearance and format rules. It hides the two
        /// sub-menus and hooks Load, FormClosed, the grid double click, Restore to Default and Save
        /// Layout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RFIDList));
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
            this.ToolBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBar.BarAppearance.Normal.Options.UseFont = true;
            this.ToolBar.BarAppearance.Pressed.Options.UseFont = true;
            this.ToolBar.OptionsBar.AllowRename = true;
            this.ToolBar.OptionsBar.DisableClose = true;
            this.ToolBar.OptionsBar.DisableCustomization = true;
            // 
            // barSubItem_New
            // 
            this.barSubItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_New.ImageOptions.Image")));
            this.barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_New.Visibility = BarItemVisibility.Never;
            // 
            // barButtonItem_New
            // 
            this.barButtonItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_New.ImageOptions.Image")));
            this.barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Edit
            // 
            this.barButtonItem_Edit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Edit.ImageOptions.Image")));
            this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Delete.ImageOptions.Image")));
            this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barSubItem_Sayer
            // 
            this.barSubItem_Sayer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_Sayer.ImageOptions.Image")));
            this.barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.Visibility = BarItemVisibility.Never;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 556);
            this.panelControl_Bottom.Size = new System.Drawing.Size(897, 53);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            // 
            // StatusBar
            // 
            this.StatusBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : جمعه  1403/07/20";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_FormCaption
            // 
            this.barStaticItem_FormCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image")));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Filter
            // 
            this.barButtonItem_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.Image")));
            this.barButtonItem_Filter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage")));
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.ItemClick += new ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // MainMenu
            // 
            this.MainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.MainMenu.OptionsBar.DisableClose = true;
            this.MainMenu.OptionsBar.DisableCustomization = true;
            // 
            // barButtonItem_ExportToPDF
            // 
            this.barButtonItem_ExportToPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image")));
            this.barButtonItem_ExportToPDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage")));
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(889, 501);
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
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // barCheckItem_GridStyle
            // 
            this.barCheckItem_GridStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(897, 509);
            this.splitContainerControl1.SplitterPosition = 270;
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Size = new System.Drawing.Size(0, 0);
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
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // barButtonItem_SaveLayout
            // 
            this.barButtonItem_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.ItemClick += new ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            // 
            // RFIDList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 652);
            this.Name = "RFIDList";
            this.Text = "RFIDList";
            this.FormClosed += new FormClosedEventHandler(this.RFIDList_FormClosed);
            this.Load += new EventHandler(this.RFIDList_Load);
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
