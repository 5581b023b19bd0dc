/*
 * Shows discount groups in a DevExpress grid and lets the user add, edit and delete them; when the
 * bottom panel is shown, its confirm button loads the focused group into DiscountGroup_Data.
 * RefreshGrid loads the list from DiscountGroupDA on a background task. Every change handler calls
 * it afterwards with the focused row handle, so the selection stays near where it was. Per-user
 * layout files for the grid, the bar manager and the window's position and size are read on Load
 * and in RefreshGrid, and written on close. Each handler that triggers a refresh saves the grid
 * layout first, because RefreshGrid rebuilds the columns and reapplies the saved file.
 * Restore-to-default deletes all three files and sets a flag so the closing handler does not write
 * them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    ///<summary>
    ///<para/> تاریخ ایجاد : دی 1398
    /// <para/> نحوه همزمانی فرم : مودال
    /// </summary>
    public partial class DiscountGroupList : MySimpleBaseList
    {
        #region Database
        /// <summary>
        /// Serves the list query, insert, update and delete, and the by-id lookups that detect rows
        /// no longer in the database before editing or deleting.
        /// </summary>
        private DiscountGroupDA m_DiscountGroupDA;
        /// <summary>
        /// Read only in the print preview handler, to fetch the stored grid print options.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        #endregion

        #region SaveToXML
        /// <summary>
        /// These paths are built once at construction from the layout folder and the current user's
        /// id, so each user keeps separate files. The grid file is written before every refresh and
        /// on close. The bar and window files are read on Load and written on close.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DiscountGroupListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInDiscountGroupList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\DiscountGroupListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        #endregion
 
        #region data-member

        /// <summary>
        /// Filled by the confirm button with the focused group reloaded from the database; null
        /// until then.
        /// </summary>
        public DiscountGroupDapperDATA DiscountGroup_Data;
        private bool viewInMdiParent = false;
        /// <summary>
        /// Set by restore-to-default just before Close, so FormClosed skips saving and the deleted
        /// layout files stay deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        #endregion

        #region construction
        ///<summary>
        /// پارامتر اول: دیده شدن پنلی که دکمه های تایید و انصراف را نشان می دهد
        /// پارامتر دوم : نمایش در فرم والد
        /// </summary>
        public DiscountGroupList(bool viewBottomPanel, bool _viewInMdiParent)
        {
            InitializeComponent();

            m_DiscountGroupDA = new DiscountGroupDA();
            m_SetupNetDA = new SetupNetDA();

            viewInMdiParent = _viewInMdiParent;
            Text = "گروه تخفیف";
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
            // RefreshGrid is async void, so the constructor returns at its first await and the
            // grid is filled later, after the background query finishes.
            RefreshGrid(0);
        }
        #endregion 

        #region method
        /// <summary>
        /// Loads the list off the UI thread and rebuilds the grid. focusedRowHandle is the row to
        /// refocus. When it equals the new row count because the old last row was deleted, focus
        /// moves back one. For example, with 5 rows and handle 4 focused, a delete leaves 4 rows,
        /// so row 3 gets focus. Exceptions are shown in a message box, not rethrown.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
  
            List<DiscountGroupDapperDTO> dtSource;
            try
            {
                // GetData runs on a thread pool thread, and the await resumes on the form's
                // thread, so the grid updates below happen there.
                dtSource = await Task.Run(() => GetData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }

            gridView1.HideLoadingPanel();
            
            gridControl1.DataSource = dtSource;
            gridControl1.ForceInitialize();
            // Columns are regenerated from the DTO properties on every refresh, which drops any
            // in-memory column setup. That is why callers save the layout file first, and why it
            // is restored right after this.
            gridView1.PopulateColumns(gridControl1.DataSource );

            try
            {
                // A saved layout overrides the defaults. Without one, a fixed set of columns is
                // hidden by setting VisibleIndex to -1, while they stay in the column collection.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["DiscountTarhDescription"].VisibleIndex = -1;
                    gridView1.Columns["FewMasraf"].VisibleIndex = -1;
                    gridView1.Columns["Expireday"].VisibleIndex = -1;
                    gridView1.Columns["DiscountByPercent"].VisibleIndex = -1;
                    gridView1.Columns["BaseValue"].VisibleIndex = -1;
                    gridView1.Columns["MaxTotalPrice"].VisibleIndex = -1;
                    gridView1.Columns["CreateDate"].VisibleIndex = -1;
                    gridView1.Columns["CreateTime"].VisibleIndex = -1;
                }

                // Applied after any restored layout, so the id column stays hidden, cannot be
                // shown again by the user and is excluded from filtering, whatever the file holds;
                // the handlers still read the id from it.
                gridView1.Columns["DiscountGroupId"].Visible = false;
                gridView1.Columns["DiscountGroupId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountGroupId"].OptionsFilter.AllowFilter = false;

                // Skipped for an empty list, so no handle is assigned when there are no rows.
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
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it must not touch controls; it passes a single-space
        /// argument to FindDTOByDapper.
        /// </summary>
        private List<DiscountGroupDapperDTO> GetData()
        {
            return m_DiscountGroupDA.FindDTOByDapper(" ");
        }

        /// <summary>
        /// Restores the bar layout and the saved window position and size. If ReadFromXML yields a
        /// nonpositive height or width, the designer size is kept. A negative left or top is
        /// clamped, so -8 becomes 0.
        /// </summary>
        private void DiscountGroupList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
             
            int left = 0;
            int top = 0;
            int height = 0;
            int width = 0;

            ReadFromXML(mListLayout, out left, out top, out height, out width);

            if (height > 0 && width > 0)
            {
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }

            // TopMost is turned on only when _Kit contains the text after its first character; a
            // match at index 0 gives 0 and is not counted.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        #endregion

        #region barButtonItem_New_ItemClick
        /// <summary>
        /// Opens an empty DiscountGroupForm. Only on OK is the grid layout saved, the form's
        /// my_DiscountGroup inserted and the list reloaded with the same focused handle. A failed
        /// layout save is only reported, and the insert still runs.
        /// </summary>
        protected override void barButtonItem_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DiscountGroupForm myForm = new DiscountGroupForm(); 
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }

                m_DiscountGroupDA.InsertByDapper(myForm.my_DiscountGroup);
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }
        #endregion 

        #region barButtonItem_Delete_ItemClick
        protected override void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletion is refused without any message when the database name contains an
            // underscore after its first character.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            int r = gridView1.FocusedRowHandle;
            // Proceeds only for a real data row: the two special handle values and rows that
            // IsDataRow rejects, such as group rows, are skipped.
            if (r != int.MinValue && r != -2147483646 && gridView1.IsDataRow(r) == true)
            {
                try
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }

                // The id is parsed from the cell's display text before the user is asked to
                // confirm. The record is then looked up again, so a row already gone from the
                // database gets a message and a refresh instead of a delete.
                int xDiscountGroupId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["DiscountGroupId"]));
                if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    var obj = m_DiscountGroupDA.GetByIdByDapper(xDiscountGroupId);
                    if (obj == null)
                    {
                        XtraMessageBox.Show(this, "گروه تخفیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid(gridView1.FocusedRowHandle);
                        return;
                    }

                    m_DiscountGroupDA.DeleteByDapper(xDiscountGroupId);
                    RefreshGrid(gridView1.FocusedRowHandle);
                }
            }
        }
        #endregion 

        #region barButtonItem_Edit_ItemClick
        /// <summary>
        /// The RowCount check keeps Edit from running on an empty grid; Edit also checks the
        /// focused row itself.
        /// </summary>
        protected override void barButtonItem_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }
        #endregion
         
        #region method-Edit
        /// <summary>
        /// Reloads the focused group by id before editing, so the dialog shows current database
        /// values; a missing record leads to a message and a refresh. After OK, UpdateByDapper
        /// reports through xResult. Any nonzero value is shown to the user, and the grid is
        /// refreshed in both cases.
        /// </summary>
        private void Edit()
        {
            int r = gridView1.FocusedRowHandle;
            if (r != int.MinValue && r != -2147483646 && gridView1.IsDataRow(r) == true)
            {
                try
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }

                int xDiscountGroupId = Convert.ToInt32(gridView1.GetRowCellValue(r, "DiscountGroupId"));
                DiscountGroupDapperDATA der = m_DiscountGroupDA.GetByIdByDapper(xDiscountGroupId);
                if (der == null)
                {
                    XtraMessageBox.Show(this, "گروه تخفیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }
                DiscountGroupForm myForm = new DiscountGroupForm(der);
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    int xResult = 0;
                    m_DiscountGroupDA.UpdateByDapper(myForm.my_DiscountGroup,out xResult);

                    if (xResult != 0)
                    {
                        XtraMessageBox.Show(this, "گروه تخفیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه تخفیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    RefreshGrid(gridView1.FocusedRowHandle);
                }
            }
        }
        #endregion

        #region barButtonItem_RestoreToDefault_ItemClick
        /// <summary>
        /// Asks for confirmation, then deletes the grid, bar and window layout files and closes the
        /// form. File.Delete does not throw for a file that does not exist. If a delete does throw,
        /// the flag stays false and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟" , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    // Must be set before Close, so FormClosed sees it when the form closes.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            
            }
        }
        #endregion

        #region DiscountGroupList_FormClosed
        /// <summary>
        /// Saves the grid layout, then the window location and size, then the bar layout. One try
        /// covers all three, so a failure in an earlier step skips the later ones.
        /// </summary>
        private void DiscountGroupList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width );
                barManager1.SaveLayoutToXml(myBarLayout);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this ,ex.Message);
            }
        }
        #endregion

        #region barButtonItem_PreviewGrid_ItemClick
        /// <summary>
        /// Print options are read from the setup store on every preview and copied one by one onto
        /// gridView1.OptionsPrint, replacing the designer values, before the ribbon preview opens.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var myPrintOption = m_SetupNetDA.GetGridViewOptionPrintDATA();

            gridView1.OptionsPrint.ExpandAllDetails = myPrintOption.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = myPrintOption.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = myPrintOption.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = myPrintOption.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = myPrintOption.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = myPrintOption.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = myPrintOption.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = myPrintOption.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = myPrintOption.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = myPrintOption.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = myPrintOption.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = myPrintOption.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = myPrintOption.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = myPrintOption.GridViewPrintVertLines;

            gridView1.ShowRibbonPrintPreview();
        }
        #endregion

        #region simpleButton_Taeed_Click
        /// <summary>
        /// Loads the focused group fresh from the database by its id into DiscountGroup_Data; with
        /// no data row focused, the field keeps its previous value.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int r = gridView1.FocusedRowHandle;
            if (r != int.MinValue && r != -2147483646 && gridView1.IsDataRow(r) == true)
            {
                int xDiscountGroupId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DiscountGroupId"));
                DiscountGroup_Data = m_DiscountGroupDA.GetByIdByDapper(xDiscountGroupId);
            }
        }
        #endregion

        #region barButtonItem_SaveLayout_ItemClick
        /// <summary>
        /// Saves only the grid layout, not the bar or window layout; errors are shown, not
        /// rethrown.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region InitializeComponent

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Designer setup on top of the inherited controls: fonts, images and grid options, plus
        /// one extra bar item with Id 22. It wires the Load and FormClosed handlers and the
        /// confirm, restore-to-default and save-layout buttons; the overridden toolbar handlers are
        /// not wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountGroupList));
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_Down)).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItem1 });
            // 
            // ToolBar
            // 
            ToolBar.BarAppearance.Disabled.Options.UseFont = true;
            ToolBar.BarAppearance.Hovered.Options.UseFont = true;
            ToolBar.BarAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ToolBar.BarAppearance.Normal.Options.UseFont = true;
            ToolBar.BarAppearance.Pressed.Options.UseFont = true;
            ToolBar.OptionsBar.AllowRename = true;
            ToolBar.OptionsBar.DisableClose = true;
            ToolBar.OptionsBar.DisableCustomization = true;
            barSubItem_New.ImageOptions.Image = (Image)resources.GetObject("barSubItem_New.ImageOptions.Image");
            barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
            barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            barButtonItem_New.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_New.ImageOptions.Image");
            barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem_Edit.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Edit.ImageOptions.Image");
            barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem_Delete.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Delete.ImageOptions.Image");
            barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem_PreviewGrid.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image");
            barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            barSubItem_Sayer.ImageOptions.Image = (Image)resources.GetObject("barSubItem_Sayer.ImageOptions.Image");
            barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
            barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 550);
            panelControl_Bottom.Size = new Size(896, 53);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // StatusBar
            // 
            StatusBar.BarAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            StatusBar.BarAppearance.Normal.Options.UseFont = true;
            StatusBar.OptionsBar.AllowQuickCustomization = false;
            StatusBar.OptionsBar.AllowRename = true;
            StatusBar.OptionsBar.DisableClose = true;
            StatusBar.OptionsBar.DisableCustomization = true;
            StatusBar.OptionsBar.DrawDragBorder = false;
            StatusBar.OptionsBar.DrawSizeGrip = true;
            StatusBar.OptionsBar.UseWholeRow = true;
            barStaticItem_UserName.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_UserName.ImageOptions.Image");
            barStaticItem_UserName.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem_Today.Caption = "امروز : سه شنبه  1402/01/15";
            barStaticItem_Today.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_Today.ImageOptions.Image");
            barStaticItem_Today.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem_FormCaption.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image");
            barStaticItem_FormCaption.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem_Filter.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Filter.ImageOptions.Image");
            barButtonItem_Filter.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage");
            barCheckItem_AutoFilterRow.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image");
            barCheckItem_AutoFilterRow.ImageOptions.LargeImage = (Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage");
            barCheckItem_GroupPanel.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image");
            barCheckItem_GroupPanel.ImageOptions.LargeImage = (Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage");
            barCheckItem_FindPanel.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image");
            barCheckItem_FindPanel.ImageOptions.LargeImage = (Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage");
            barButtonItem_RestoreToDefault.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image");
            barButtonItem_RestoreToDefault.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage");
            barButtonItem_RestoreToDefault.ItemClick += barButtonItem_RestoreToDefault_ItemClick;
            // 
            // MainMenu
            // 
            MainMenu.BarAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MainMenu.BarAppearance.Normal.Options.UseFont = true;
            MainMenu.OptionsBar.DisableClose = true;
            MainMenu.OptionsBar.DisableCustomization = true;
            barButtonItem_ExportToPDF.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image");
            barButtonItem_ExportToPDF.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage");
            // 
            // gridControl1
            // 
            gridControl1.Size = new Size(888, 495);
            // 
            // gridView1
            // 
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.ClearOnClose;
            gridView1.OptionsLayout.StoreAppearance = true;
            gridView1.OptionsLayout.StoreFormatRules = true;
            gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridView1.OptionsPrint.ExpandAllDetails = true;
            gridView1.OptionsPrint.PrintDetails = true;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupedColumns = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            barCheckItem_GridStyle.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image");
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Location = new Point(0, 47);
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            splitContainerControl1.Size = new Size(896, 503);
            // 
            // gridControl_Down
            // 
            gridControl_Down.Size = new Size(0, 0);
            // 
            // gridView_Down
            // 
            gridView_Down.OptionsBehavior.Editable = false;
            gridView_Down.OptionsBehavior.ReadOnly = true;
            gridView_Down.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.ClearOnClose;
            gridView_Down.OptionsLayout.StoreAppearance = true;
            gridView_Down.OptionsLayout.StoreFormatRules = true;
            gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView_Down.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridView_Down.OptionsPrint.PrintDetails = true;
            gridView_Down.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView_Down.OptionsView.ShowChildrenInGroupPanel = true;
            gridView_Down.OptionsView.ShowFooter = true;
            gridView_Down.OptionsView.ShowGroupPanel = false;
            gridView_Down.OptionsView.ShowViewCaption = true;
            barButtonItem_Font.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Font.ImageOptions.Image");
            barButtonItem_SaveLayout.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image");
            barButtonItem_SaveLayout.ItemClick += barButtonItem_SaveLayout_ItemClick;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "تولید کد تخفیف";
            barButtonItem1.Id = 22;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // DiscountGroupList
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(896, 646);
            Name = "DiscountGroupList";
            Text = "DiscountGroupList";
            FormClosed += DiscountGroupList_FormClosed;
            Load += DiscountGroupList_Load;
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_Down)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
