/*
 * Lists in a DevExpress grid the SMS texts stored for one discount code, and lets the user add,
 * edit and delete them through DiscountCodeSMSForm. On load the form restores the toolbar layout
 * and window bounds from per-user XML files. RefreshGrid then loads rows off the UI thread through
 * GetData, which filters by the discount code given to the constructor, and reapplies the saved
 * column layout. Add, edit and delete go through DiscountCodeSMSDA and end with a RefreshGrid call
 * that tries to keep the focused row. On close the grid, window and toolbar layouts are written
 * back, unless RestoreToDefault has just deleted them and closed the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.IO;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    public class DiscountCodeSMSList : MySimpleBaseList
    {
        #region  Variables
        /// <summary>
        /// Each layout path joins the shared layout folder, a fixed prefix for its kind of layout
        /// and the current user's id, so every user keeps a separate grid, toolbar and window
        /// layout. The paths are built when the field initializers run, so they use the user id
        /// current when the form is constructed.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DiscountCodeSMSListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInDiscountCodeSMSList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\DiscountCodeSMSListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        bool viewInMdiParent;
        /// <summary>
        /// Set only by RestoreToDefault just before closing, so that FormClosed skips saving and
        /// does not rewrite the layout files it has just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        Welvevik.MODEL.DA.DiscountCodeSMSDA m_DiscountCodeSMSDA;
        Welvevik.MODEL.DA.DiscountCodeDA m_DiscountCodeDA;
        /// <summary>
        /// The discount code whose SMS rows are listed; its DiscountCodeId filters GetData and is
        /// passed to the dialog for new rows.
        /// </summary>
        Welvevik.MODEL.DapperDATA.DiscountCodeDapperDATA my_DiscountCode;
        #endregion

        #region Get Data

        /// <summary>
        /// ایجاد کننده متن لیست پیامک کدهای تخفیف
        /// </summary>
        /// <param name="viewBottomPanel">نمایش ناحیه پایینی</param>
        /// <param name="_viewInMdiParent">نمایش بصورت تودرتو در فرم اصلی</param>
        public DiscountCodeSMSList(bool viewBottomPanel, bool _viewInMdiParent, Welvevik.MODEL.DapperDATA.DiscountCodeDapperDATA myDiscountCode)
        {
            InitializeComponent();

            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            m_DiscountCodeSMSDA = new Welvevik.MODEL.DA.DiscountCodeSMSDA();
            m_DiscountCodeDA = new Welvevik.MODEL.DA.DiscountCodeDA();
            viewInMdiParent = _viewInMdiParent;
            my_DiscountCode = myDiscountCode;
            //----Resources
            this.Text = "متن پیامک کد تخفیف";
            // One flag both shows the bottom panel and enables its two buttons; when false they
            // are hidden and disabled together.
            this.panelControl_Bottom.Visible = viewBottomPanel;
            this.simpleButton_Taeed.Enabled = viewBottomPanel;
            this.simpleButton_Enseraf.Enabled = viewBottomPanel;
        }

        private void DiscountCodeSMSList_Load(object sender, EventArgs e)
        {
            this.barStaticItem_FormCaption.Caption = this.Text;

            if (System.IO.File.Exists(myBarLayout))
                this.barManager1.RestoreLayoutFromXml(myBarLayout);

            int left = 0;
            int top = 0;
            int height = 0;
            int width = 0;
            // ReadFromXML fills the four out values from the window layout file.
            this.ReadFromXML(mListLayout, out left, out top, out height, out width);

            // Saved bounds are applied only when both height and width are positive, so a missing
            // or empty layout keeps the designer size. Negative left or top values are clamped to
            // 0, so a saved left of -8 becomes 0.
            if (height > 0 && width > 0)
            {
                this.Left = (left < 0 ? 0 : left);
                this.Top = (top < 0 ? 0 : top);
                this.Height = height;
                this.Width = width;
            }
            // Handle 0 focuses the first row after the first load.
            this.RefreshGrid(0);



        }

        /// <summary>
        /// تابع نمایش لیست ردیف های جدول خانه فرم
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();

            gridView1.ViewCaption = this.Text;
            // The query runs on the thread pool so the window stays responsive while the loading
            // panel shows. Work after the await resumes on the UI thread. Errors from the query and
            // from the try block below are reported in a message box.
            List<Welvevik.MODEL.DapperDTO.DiscountCodeSMSDapperDTO> myData;
            try
            {
                // GetData runs on a pool thread, so it must not touch controls; it reads only
                // my_DiscountCode and the data-access object.
                myData = await Task.Run(() => GetData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridView1.HideLoadingPanel();


            // Columns are generated from the DTO list before the saved layout is restored, so the
            // restored layout can find those columns by name.
            this.gridControl1.DataSource = myData;
            this.gridControl1.ForceInitialize();
            this.gridView1.PopulateColumns(this.gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

                // The two id columns are hidden and locked after the layout restore, so a saved
                // layout cannot bring them back; Edit and Delete still read DiscountCodeSMSId from
                // the hidden column. Any exception in this block is shown in a message box and
                // leaves the grid as loaded.
                this.gridView1.Columns["DiscountCodeSMSId"].Visible = false;
                this.gridView1.Columns["DiscountCodeSMSId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["DiscountCodeSMSId"].OptionsFilter.AllowFilter = false;

                this.gridView1.Columns["DiscountCodeId"].Visible = false;
                this.gridView1.Columns["DiscountCodeId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["DiscountCodeId"].OptionsFilter.AllowFilter = false;


                if (this.gridView1.DataRowCount > 0)
                {
                    // A handle equal to DataRowCount points one past the last row, as after
                    // deleting the last row: with 5 rows left, handle 5 becomes 4. Any other value
                    // is assigned unchanged.
                    if (focusedRowHandle == this.gridView1.DataRowCount)
                        this.gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                        this.gridView1.FocusedRowHandle = focusedRowHandle;

                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private List<Welvevik.MODEL.DapperDTO.DiscountCodeSMSDapperDTO> GetData()
        {
            // The where clause keeps only rows whose DiscountCodeId equals the id of the discount
            // code passed to the constructor.
            var finalData = m_DiscountCodeSMSDA.FindDTOByDapper(@" where (dbo.DiscountCodeSMS.DiscountCodeId=" + my_DiscountCode.DiscountCodeId + ") ");

            return finalData;
        }
        private void DiscountCodeSMSList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick)
                return;
            try
            {
                // Saves the grid layout first, then the window bounds, then the toolbar; an
                // exception stops the remaining saves and is shown.
                this.gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                this.CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                this.barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }



        #endregion

        #region New , Edit , Delete

        /// <summary>
        /// دکمه ثبت جدید
        /// </summary>
        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is given the parent discount code id; only on OK is its
            // my_DiscountCodeSMS inserted and the grid reloaded, keeping the current focus handle.
            Welvevik.WinUI.Forms.DiscountCodeSMSForm frm = new Welvevik.WinUI.Forms.DiscountCodeSMSForm(my_DiscountCode.DiscountCodeId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_DiscountCodeSMSDA.InsertByDapper(frm.my_DiscountCodeSMS);
                this.RefreshGrid(this.gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// دکمه ویرایش
        /// </summary>
        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {

            // With no rows there is nothing to edit, so Edit is not called.
            if (this.gridView1.RowCount <= 0)
                return;

            Edit();
        }

        /// <summary>
        /// تابع ویرایش 
        /// </summary>
        private void Edit()
        {
            int rowHandle = this.gridView1.FocusedRowHandle;
            // Only a real data row is handled; an invalid handle, the auto-filter row and group
            // rows are ignored without a message.
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(rowHandle))
            {
                int selectedHandle = Convert.ToInt32(this.gridView1.GetRowCellValue(rowHandle, "DiscountCodeSMSId"));

                // The row is read again by id from the database rather than from grid cells, so
                // the dialog edits current data; null means it no longer exists, and the grid is
                // reloaded.
                var my_DiscountCodeSMS = m_DiscountCodeSMSDA.GetByIdByDapper(selectedHandle);
                if (my_DiscountCodeSMS == null)
                {
                    XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshGrid(this.gridView1.FocusedRowHandle);
                    return;
                }
                var frm = new Welvevik.WinUI.Forms.DiscountCodeSMSForm(my_DiscountCodeSMS);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int rows = 0;
                    m_DiscountCodeSMSDA.UpdateByDapper(frm.my_DiscountCodeSMS, out rows);
                    if (rows != 0)
                    {
                        XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح این ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // The grid is reloaded whatever count UpdateByDapper returned.
                    this.RefreshGrid(this.gridView1.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// دکمه حذف
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            //با دیتابیس آزمایشی قادر به حذف اطلاعات نمیباشید
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            int rowHandle = this.gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(rowHandle))
            {
                int selectedHandle = Convert.ToInt32(this.gridView1.GetRowCellValue(rowHandle, "DiscountCodeSMSId"));

                // Nothing is deleted unless the user answers Yes; Yes is the default button.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The row is read again just before deleting, so a row already removed
                    // elsewhere gives a message and a reload instead of a delete.
                    var my_DiscountCodeSMS = m_DiscountCodeSMSDA.GetByIdByDapper(selectedHandle);
                    if (my_DiscountCodeSMS == null)
                    {
                        XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.RefreshGrid(this.gridView1.FocusedRowHandle);
                        return;
                    }
                    m_DiscountCodeSMSDA.DeleteByDapper(my_DiscountCodeSMS);
                    this.RefreshGrid(this.gridView1.FocusedRowHandle);

                }

            }
        }
        #endregion

        #region Toolbar Functions

        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Print options are read from setup on every preview, so changes take effect without
            // reopening the form.
            var myGridPrintOption = m_SetupNetDA.GetGridViewOptionPrintDATA();

            this.gridView1.OptionsPrint.ExpandAllDetails = myGridPrintOption.GridViewExpandAllDetails;
            this.gridView1.OptionsPrint.ExpandAllGroups = myGridPrintOption.GridViewExpandAllGroups;
            this.gridView1.OptionsPrint.AllowMultilineHeaders = myGridPrintOption.GridViewAllowMultilineHeaders;
            this.gridView1.OptionsPrint.AutoWidth = myGridPrintOption.GridViewAutoWidth;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = myGridPrintOption.GridViewEnableAppearanceEvenRow;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = myGridPrintOption.GridViewEnableAppearanceOddRow;
            this.gridView1.OptionsPrint.PrintDetails = myGridPrintOption.GridViewPrintDetails;
            this.gridView1.OptionsPrint.PrintFilterInfo = myGridPrintOption.GridViewPrintFilterInfo;
            this.gridView1.OptionsPrint.PrintFooter = myGridPrintOption.GridViewPrintFooter;
            this.gridView1.OptionsPrint.PrintGroupFooter = myGridPrintOption.GridViewPrintGroupFooter;
            this.gridView1.OptionsPrint.PrintHeader = myGridPrintOption.GridViewPrintHeader;
            this.gridView1.OptionsPrint.PrintSelectedRowsOnly = myGridPrintOption.GridViewPrintSelectedRowsOnly;
            this.gridView1.OptionsPrint.PrintHorzLines = myGridPrintOption.GridViewPrintHorzLines;
            this.gridView1.OptionsPrint.PrintVertLines = myGridPrintOption.GridViewPrintVertLines;



            this.gridView1.ShowRibbonPrintPreview();
        }
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when a file is absent, so a missing layout file
                    // does not stop the reset. The form then closes without saving, and the
                    // defaults apply the next time it is opened.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    this._RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Unlike the other messages in this form, this one has no owner window.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Saves only the grid layout; the toolbar and window bounds are saved when the
                // form closes.
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        #endregion

        #region InitializeComponents
        private IContainer components;

        /// <summary>
        /// Disposes the component container when one was created, then lets the base form dispose
        /// its controls.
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
        /// Styles controls declared in the base list form, loads their images from this form's
        /// resources, and wires Load, FormClosed, RestoreToDefault and SaveLayout. The New, Edit,
        /// Delete and Preview handlers are overrides and are not wired here. The main grid is
        /// read-only, and the split container shows only its first panel, with the lower grid sized
        /// to zero.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountCodeSMSList));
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

            this.ToolBar.BarAppearance.Disabled.Options.UseFont = true;
            this.ToolBar.BarAppearance.Hovered.Options.UseFont = true;
            this.ToolBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBar.BarAppearance.Normal.Options.UseFont = true;
            this.ToolBar.BarAppearance.Pressed.Options.UseFont = true;
            this.ToolBar.OptionsBar.AllowRename = true;
            this.ToolBar.OptionsBar.DisableClose = true;
            this.ToolBar.OptionsBar.DisableCustomization = true;
            this.barSubItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_New.ImageOptions.Image")));
            this.barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_New.ImageOptions.Image")));
            this.barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Edit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Edit.ImageOptions.Image")));
            this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Delete.ImageOptions.Image")));
            this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_Sayer.ImageOptions.Image")));
            this.barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 506);
            this.panelControl_Bottom.Size = new System.Drawing.Size(951, 53);
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.StatusBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBar.BarAppearance.Normal.Options.UseFont = true;
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.AllowRename = true;
            this.StatusBar.OptionsBar.DisableClose = true;
            this.StatusBar.OptionsBar.DisableCustomization = true;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.DrawSizeGrip = true;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Caption = "امروز : پنج شنبه  1402/01/24";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_FormCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image")));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.Image")));
            this.barButtonItem_Filter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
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
            this.barButtonItem_ExportToPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image")));
            this.barButtonItem_ExportToPDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage")));
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(943, 451);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.VisualAndSearch;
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




            this.barCheckItem_GridStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(951, 459);
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Size = new System.Drawing.Size(0, 0);
            // 
            // gridView_Down
            // 
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.VisualAndSearch;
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
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            // 
            // DiscountCodeSMSList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 602);
            this.Name = "DiscountCodeSMSList";
            this.Text = "DiscountCodeSMSList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DiscountCodeSMSList_FormClosed);
            this.Load += new System.EventHandler(this.DiscountCodeSMSList_Load);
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
