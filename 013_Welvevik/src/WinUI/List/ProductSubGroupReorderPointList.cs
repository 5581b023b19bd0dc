/*
 * Shows product subgroup reorder-point rows in a read-only DevExpress grid and lets the user add,
 * edit and delete them through a dialog form. Rows load on a thread-pool task, and the grid is
 * filled back on the UI thread. Three per-user XML files keep the grid layout, the bar layout and
 * the window bounds. Load restores the bar layout and bounds, RefreshGrid restores the grid layout
 * after every reload, and FormClosed writes all three back unless restore-to-default was chosen.
 * Each insert, update or delete reloads the grid with the focused row handle it had before.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    public class ProductSubGroupReorderPointList : Welvevik.WinUI.List.MySimpleBaseList
    {
        #region ProductSubGroupReorderPoint_Data
        /// <summary>
        /// Holds the row last read by GetById in Edit or the delete handler; it stays null until
        /// one of them runs.
        /// </summary>
        public ProductSubGroupReorderPointDATA ProductSubGroupReorderPoint_Data = null ;
        #endregion

        #region Declare
        ProductSubGroupReorderPointDA m_ProductSubGroupReorderPointDA ;
        SoftwareSettingDA m_SoftwareSettingDA ;
        SetupNetDA m_SetupNetDA ;

        /// <summary>
        /// Set only by restore-to-default just before it closes the form, so FormClosed does not
        /// write back the layout files it has just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Each path joins the shared layout folder, a form-specific prefix and the current user's
        /// id, so every user keeps separate files. Field initializers run before the constructor
        /// body, so CurrentUser_Data must already be set when this form is created.
        /// </summary>
        string SavedGridViewLayoutFileName = Welvevik.WinUI.Forms.SplashForm.mySaveLayoutPath + @"\ProductSubGroupReorderPointListGridView" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = Welvevik.WinUI.Forms.SplashForm.mySaveLayoutPath + @"\barManagerInProductSubGroupReorderPointList" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = Welvevik.WinUI.Forms.SplashForm.mySaveLayoutPath + @"\ProductSubGroupReorderPointListLayout" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion

        #region Constructor
        /// <summary>
        /// viewBottomPanel decides whether the bottom panel is visible and whether its two buttons
        /// are enabled.
        /// </summary>
        public ProductSubGroupReorderPointList(bool viewBottomPanel)
        {
            InitializeComponent();

            #region Init and assign components
            m_ProductSubGroupReorderPointDA = new ProductSubGroupReorderPointDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            #endregion

           
           
            this.Text = "نقطه سفارش گروه فرعی کالا";
            // RefreshGrid is async void and returns at its first await, so the constructor goes on
            // while the data loads. Passing 0 focuses the first row once rows arrive.
            RefreshGrid(0);
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled= viewBottomPanel;

        }
        #endregion

        #region ProductSubGroupReorderPointList_Load
        private void ProductSubGroupReorderPointList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;

            // The saved bar layout is applied only if its file exists; otherwise the designer
            // layout stays.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            // New, Edit and Delete are hidden and disabled when the database name has an
            // underscore after its first character. An underscore only at index 0, or none at all,
            // keeps them available.
            if (Welvevik.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                barButtonItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_New.Enabled = false;
                barButtonItem_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_Edit.Enabled = false;
                barButtonItem_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_Delete.Enabled = false;

            }
            else
            {
                barButtonItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItem_New.Enabled = true;
                barButtonItem_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItem_Edit.Enabled = true;
                barButtonItem_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItem_Delete.Enabled = true;
            }


            //Read_ProductSubGroupReorderPointListLayout_XML
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;

            // The stored bounds are applied only when height and width both come back positive;
            // otherwise the designer position and size stay.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                // A negative left or top is clamped to 0, so -8 becomes 0, while the stored size
                // is used unchanged.
                this.Left = (myLeft < 0 ? 0 : myLeft);
                this.Top = (myTop < 0 ? 0 : myTop);
                this.Height = myHeight;
                this.Width = myWidth;
            }

            // The match must start after index 0 of _Kit, so "TopMost" at the very start of the
            // string does not set TopMost.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        #endregion

        #region Async_RefreshGrid
        /// <summary>
        /// بارگیری مجدد گرید لیست
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            // The loading panel covers the grid while GetData runs on the thread pool. Execution
            // then resumes on the form's UI thread, where the controls are assigned.
            gridView1.ShowLoadingPanel();
      
            gridView1.ViewCaption = this.Text;
            var mylistData = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = mylistData;
            gridControl1.ForceInitialize();
            // Columns are rebuilt from the new data source, and then the saved layout is applied
            // on top of them, so user column settings survive a reload.
            gridView1.PopulateColumns(gridControl1.DataSource);

            // Any exception from restoring the layout, setting up columns or reading the setting
            // is shown in a message box, and the data already bound stays.
            try
            {
                
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // These lines run after the layout restore, so a saved layout cannot make the id
                // column visible again. The user also cannot show or filter it.
                gridView1.Columns["ProductSubGroupReorderPointId"].Visible = false;
                gridView1.Columns["ProductSubGroupReorderPointId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductSubGroupReorderPointId"].OptionsFilter.AllowFilter = false;



                #region SoftwareSetting
                // The number returned for this setting name becomes the row indicator width.
                int integerr = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = integerr;
                #endregion

                
                if (gridView1.DataRowCount > 0)
                {
                    // A handle equal to the new row count means the focused last row is gone. For
                    // example, with 5 rows and handle 4 focused, deleting leaves 4 rows and focus
                    // moves to handle 3. Any other handle is used as passed.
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
        #endregion  

        #region GetData
        private List<ProductSubGroupReorderPointDTO> GetData()
        {
            return m_ProductSubGroupReorderPointDA.FindDTO(" ");
        }
        #endregion

        #region Events

        #region ProductSubGroupReorderPointList_FormClosed
        private void ProductSubGroupReorderPointList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Restore-to-default has deleted the files, so nothing is saved and the next opening
            // uses designer defaults.
            if (_RestoreFormClick) return;

            // The three saves run in order, so an exception in an earlier one skips the later
            // ones.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // The X, Y, Height and Width order matches the left, top, height and width outputs
                // that Load reads back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

                barManager1.SaveLayoutToXml(myBarLayout);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region barButtonItem_PreviewGrid_ItemClick
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Print options are read from settings on every preview, so a settings change applies
            // without reopening the form.
            GridViewOptionPrintDATA myGridViewOptionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = myGridViewOptionPrintDATA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = myGridViewOptionPrintDATA.GridViewExpandAllGroups ;
            gridView1.OptionsPrint.AllowMultilineHeaders = myGridViewOptionPrintDATA.GridViewAllowMultilineHeaders ;
            gridView1.OptionsPrint.AutoWidth = myGridViewOptionPrintDATA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceOddRow ;
            gridView1.OptionsPrint.PrintDetails = myGridViewOptionPrintDATA.GridViewPrintDetails ;
            gridView1.OptionsPrint.PrintFilterInfo  = myGridViewOptionPrintDATA.GridViewPrintFilterInfo ;
            gridView1.OptionsPrint.PrintFooter = myGridViewOptionPrintDATA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = myGridViewOptionPrintDATA.GridViewPrintGroupFooter ;
            gridView1.OptionsPrint.PrintHeader = myGridViewOptionPrintDATA.GridViewPrintHeader ;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = myGridViewOptionPrintDATA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = myGridViewOptionPrintDATA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = myGridViewOptionPrintDATA.GridViewPrintVertLines ;
            gridView1.ShowRibbonPrintPreview();
        }
        #endregion

        #region barButtonItem_New_ItemClick
        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProductSubGroupReorderPointForm myForm = new ProductSubGroupReorderPointForm();

            // Only an OK result inserts the object the dialog built; Cancel changes nothing.
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                m_ProductSubGroupReorderPointDA.Insert(myForm.my_ProductSubGroupReorderPoint);
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }
        #endregion

        #region barButtonItem_Edit_ItemClick
        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty grid skips Edit; Edit itself checks which kind of row has focus.
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }
        #endregion

        #region Edit
        /// <summary>
        /// ویرایش کالا
        /// </summary>
        private void Edit()
        {
            int rowhandle = gridView1.FocusedRowHandle;

            // This excludes an invalid handle (int.MinValue), the auto-filter row and group rows,
            // so only real data rows get an id.
            if (rowhandle != int.MinValue && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                && gridView1.IsDataRow(rowhandle))
            {
                // The id comes from the hidden column, which is still in the data source though
                // not shown.
                int id = Convert.ToInt32(gridView1.GetRowCellValue(rowhandle, "ProductSubGroupReorderPointId"));

                // The row is read again by id so that one deleted by another user returns null.
                // The user is then told and the grid is reloaded.
                ProductSubGroupReorderPoint_Data = m_ProductSubGroupReorderPointDA.GetById(id);
                if (ProductSubGroupReorderPoint_Data == null)
                {
                    XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }

                ProductSubGroupReorderPointForm myForm = new ProductSubGroupReorderPointForm(ProductSubGroupReorderPoint_Data);

                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    // The edited object from the dialog is written, then the grid reloads at the
                    // same handle.
                    m_ProductSubGroupReorderPointDA.Update(myForm.my_ProductSubGroupReorderPoint);
                    RefreshGrid(gridView1.FocusedRowHandle);
                } 

            }
        }
        #endregion

        #region barButtonItem_Delete_ItemClick
        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowhandle = gridView1.FocusedRowHandle;

            if (rowhandle != int.MinValue && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                && gridView1.IsDataRow(rowhandle))
            {
                int id = Convert.ToInt32(gridView1.GetRowCellValue(rowhandle, "ProductSubGroupReorderPointId"));

                ProductSubGroupReorderPoint_Data = m_ProductSubGroupReorderPointDA.GetById(id);
                if (ProductSubGroupReorderPoint_Data == null)
                {
                    XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }

                if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The row is read again after confirmation, because the question box can stay
                    // open while another user deletes the row.
                    ProductSubGroupReorderPoint_Data = m_ProductSubGroupReorderPointDA.GetById(id);
                    if (ProductSubGroupReorderPoint_Data == null)
                    {
                        XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid(gridView1.FocusedRowHandle);
                        return;
                    }
                    // The grid reloads only when Delete returns true; false leaves the grid as it
                    // was with no message.
                    if (m_ProductSubGroupReorderPointDA.Delete(id) == true)
                    {
                        RefreshGrid(gridView1.FocusedRowHandle);
                    }
                }
            }
        }
        #endregion

        #region barButtonItem_RestoreToDefault_ItemClick
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
           "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file. If any delete throws, the
                    // flag stays false and the form stays open.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(myBarLayout);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the grid layout is saved here; the bar layout and window bounds are saved
                // on close.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex) 
            {
               XtraMessageBox.Show(this, ex.Message);
            }

        }

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region WindowsDesigner
        /// <summary>
        /// Can stay null, which is why Dispose checks it before disposing.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Designer setup. Load, FormClosed and the restore-to-default and save-layout clicks are
        /// subscribed here. New, Edit, Delete and preview are overrides of base handlers. Both grid
        /// views are read-only, so changes happen only through the dialog forms.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSubGroupReorderPointList));
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).BeginInit();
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
            this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 491);
            this.panelControl_Bottom.Size = new System.Drawing.Size(800, 53);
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
            this.barStaticItem_Today.Caption = "امروز : دوشنبه  1403/07/30";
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
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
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
            this.gridControl1.Size = new System.Drawing.Size(792, 436);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            //
            //اضافه نمودن دستورات زیر برف فرم لیست جی دی لیست کلی
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            // 
            // Find_FormatRules
            // 
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            // 
            // OPrint
            // 
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            // 
            // OView
            // 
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
            this.barCheckItem_GridStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(800, 444);
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Size = new System.Drawing.Size(0, 0);
            // 
            // gridView_Down
            // 
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            //
            //اضافه نمودن دستورات زیر برف فرم لیست جی دی لیست کلی
            this.gridView_Down.OptionsLayout.StoreAppearance = true;
            this.gridView_Down.OptionsLayout.StoreFormatRules = true;
            // 
            // Find_FormatRules
            // 
            this.gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Down.OptionsMenu.ShowGroupSummaryEditorItem = true;
            // 
            // OPrint
            // 
            this.gridView_Down.OptionsPrint.PrintDetails = true;
            // 
            // OView
            // 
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
            this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            // 
            // ProductSubGroupReorderPointList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 587);
            this.Name = "ProductSubGroupReorderPointList";
            this.Text = "ProductSubGroupReorderPointList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductSubGroupReorderPointList_FormClosed);
            this.Load += new System.EventHandler(this.ProductSubGroupReorderPointList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
