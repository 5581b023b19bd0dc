/*
 * Shows the DibalScaleDTO records from DibalScaleDA in a read-only grid and lets the user add,
 * edit and delete records through DibalScaleForm dialogs, reloading the grid after each change.
 * Loading runs on a worker thread and the results are bound back on the UI thread. Grid, toolbar
 * and window-position layouts are stored in XML files per user. They are restored when the form
 * loads and saved when it closes, unless the user has chosen to reset them to defaults. New, Edit
 * and Delete are hidden when the database name contains an underscore after its first character.
 */
namespace Welvevik.WinUI.List
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using Welvevik.MODEL.DTO;
    using Welvevik.WinUI.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class DibalScaleList : MySimpleBaseList
    {
        public DibalScaleDATA DibalScale_Data;
        private DibalScaleDA m_DibalScaleDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set only by the restore-to-default action, so the FormClosed handler skips saving and
        /// does not recreate the layout files it just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Indicator width read from the software settings on every grid refresh.
        /// </summary>
        private int myGridIndicatorWidth;
        private IContainer components;
        private BarButtonItem barButtonItem_ProductUpdateForDibal;
        /// <summary>
        /// These three paths are built in field initializers, which run before the constructor
        /// body, so HomePageForm.CurrentUser_Data must already be set when the form is created; for
        /// user 7 this gives DibalScaleListGridView7.xml in the layout folder.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DibalScaleListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInDibalScaleList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\DibalScaleListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public DibalScaleList(bool viewBottomPanel)
        {
            this.InitializeComponent();
            this.m_DibalScaleDA = new DibalScaleDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_SetupNetDA = new SetupNetDA();
            this.DibalScale_Data = new DibalScaleDATA();
            
            this.Text = "ترازوهای دیبال";
            // RefreshGrid is async void and not awaited, so the constructor returns while data is
            // still loading; RefreshGrid hides this panel once the data arrives.
            this.gridView1.ShowLoadingPanel();
            this.RefreshGrid();

            // The bottom panel and its two buttons are shown and enabled only when the caller
            // passes true.
            this.panelControl_Bottom.Visible = viewBottomPanel;
            this.simpleButton_Taeed.Enabled = viewBottomPanel;
            this.simpleButton_Enseraf.Enabled = viewBottomPanel;
        }

        /// <summary>
        /// Fetches rows on a thread-pool thread, then resumes on the UI thread to rebind the grid,
        /// so the control calls after the await do not need Invoke. Every add, edit and delete path
        /// calls this again to reload.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;
            var dibalScaleDTO = await Task.Run(() =>
            {
                return this.GetData();
            });
            this.gridView1.HideLoadingPanel();

            // Binds a fresh array, then regenerates the columns from it so they match the DTO
            // properties before any saved layout is applied.
            this.gridControl1.DataSource = dibalScaleDTO.ToArray();
            this.gridControl1.ForceInitialize();
            this.gridView1.PopulateColumns(this.gridControl1.DataSource);

            try
            {
                // The saved layout is restored after the columns are created so it can reorder and
                // resize them. The ID column is hidden after the restore, so a saved layout cannot
                // make it visible. If the ID column is missing, the exception skips the
                // indicator-width step and its message is shown instead.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }

                this.gridView1.Columns["ID"].Visible = false;
                this.gridView1.Columns["ID"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["ID"].OptionsFilter.AllowFilter = false;
               
                // The integer that GetIdByName returns for this setting name is used directly as a
                // pixel width.
                this.myGridIndicatorWidth = this.m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                this.gridView1.IndicatorWidth = this.myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((IWin32Window)this, ex.Message);
            }
        }

        /// <summary>
        /// Runs off the UI thread inside RefreshGrid, so it must not touch any control.
        /// </summary>
        private System.Collections.Generic.List<DibalScaleDTO> GetData()
        {
            return this.m_DibalScaleDA.FindDTO(" ");
        }

        private void DibalScaleList_Load(object sender, EventArgs e)
        {
            this.barStaticItem_FormCaption.Caption = this.Text;

            // The toolbar layout is restored before the visibility rules below, so those rules
            // override any saved visibility for New, Edit and Delete.
            if (File.Exists(this.myBarLayout))
            {
                this.barManager1.RestoreLayoutFromXml(this.myBarLayout);
            }
            // IndexOf must be greater than zero, so an underscore at index 0 does not count; for
            // example, "Shop_B" gives 4 and hides the three items.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.barButtonItem_New.Visibility = BarItemVisibility.Never;
                this.barButtonItem_New.Enabled = false;
                this.barButtonItem_Edit.Visibility = BarItemVisibility.Never;
                this.barButtonItem_Edit.Enabled = false;
                this.barButtonItem_Delete.Visibility = BarItemVisibility.Never;
                this.barButtonItem_Delete.Enabled = false;
            }
            else
            {
                this.barButtonItem_New.Visibility = BarItemVisibility.Always;
                this.barButtonItem_New.Enabled = true;
                this.barButtonItem_Edit.Visibility = BarItemVisibility.Always;
                this.barButtonItem_Edit.Enabled = true;
                this.barButtonItem_Delete.Visibility = BarItemVisibility.Always;
                this.barButtonItem_Delete.Enabled = true;
            }

            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;

            // Reads the bounds that FormClosed saved. They are applied only when both height and
            // width are positive, and a negative left or top is clamped to 0; for example, saved
            // values -8, -8, 600, 900 place the form at 0, 0 with height 600 and width 900.
            this.ReadFromXML(this.mListLayout, out Left, out Top, out Height, out Width);

            if (Height > 0 && Width > 0)
            {
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // Applies the same underscore rule again after the bounds are read.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.barButtonItem_New.Visibility = BarItemVisibility.Never;
                this.barButtonItem_New.Enabled = false;
                this.barButtonItem_Edit.Visibility = BarItemVisibility.Never;
                this.barButtonItem_Edit.Enabled = false;
                this.barButtonItem_Delete.Visibility = BarItemVisibility.Never;
                this.barButtonItem_Delete.Enabled = false;
            }
            // Ordinal search that needs "TopMost" after the first character of _Kit; a value that
            // starts with it does not match.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Saves grid, window and toolbar layouts on every normal close. One failure shows its
        /// message and skips the saves after it.
        /// </summary>
        private void DibalScaleList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick)
            {
                return;
            }
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // Arguments are X, Y, height and width, the order that Load reads back as left,
                // top, height and width.
                this.CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
                this.barManager1.SaveLayoutToXml(this.myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((IWin32Window)this, ex.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On Yes, deletes all three layout files and sets the flag before Close so FormClosed
            // returns without saving. The next time the form opens, it uses the designer defaults.
            if (XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(this.SavedGridViewLayoutFileName);
                    File.Delete(this.myBarLayout);
                    File.Delete(this.mListLayout);
                    this._RestoreFormClick = true;

                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// F3 focuses the confirm button and sends Enter to it, which acts like clicking it.
        /// </summary>
        private void DibalScaleList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                this.simpleButton_Taeed.Focus();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Copies the stored print settings onto the grid before each preview, so any change to
        /// those settings applies on the next preview without reopening the form.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridViewOptionPrintDATA gridViewOptionPrintDATA = this.m_SetupNetDA.GetGridViewOptionPrintDATA();

            this.gridView1.OptionsPrint.ExpandAllDetails = gridViewOptionPrintDATA.GridViewExpandAllDetails;
            this.gridView1.OptionsPrint.ExpandAllGroups = gridViewOptionPrintDATA.GridViewExpandAllGroups;
            this.gridView1.OptionsPrint.AllowMultilineHeaders = gridViewOptionPrintDATA.GridViewAllowMultilineHeaders;
            this.gridView1.OptionsPrint.AutoWidth = gridViewOptionPrintDATA.GridViewAutoWidth;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = gridViewOptionPrintDATA.GridViewEnableAppearanceEvenRow;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = gridViewOptionPrintDATA.GridViewEnableAppearanceOddRow;
            this.gridView1.OptionsPrint.PrintDetails = gridViewOptionPrintDATA.GridViewPrintDetails;
            this.gridView1.OptionsPrint.PrintFilterInfo = gridViewOptionPrintDATA.GridViewPrintFilterInfo;
            this.gridView1.OptionsPrint.PrintFooter = gridViewOptionPrintDATA.GridViewPrintFooter;
            this.gridView1.OptionsPrint.PrintGroupFooter = gridViewOptionPrintDATA.GridViewPrintGroupFooter;
            this.gridView1.OptionsPrint.PrintHeader = gridViewOptionPrintDATA.GridViewPrintHeader;
            this.gridView1.OptionsPrint.PrintSelectedRowsOnly = gridViewOptionPrintDATA.GridViewPrintSelectedRowsOnly;
            this.gridView1.OptionsPrint.PrintHorzLines = gridViewOptionPrintDATA.GridViewPrintHorzLines;
            this.gridView1.OptionsPrint.PrintVertLines = gridViewOptionPrintDATA.GridViewPrintVertLines;
            this.gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// The record is inserted only when the dialog returns OK; cancelling leaves the database
        /// and grid unchanged.
        /// </summary>
        protected override void barButtonItem_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DibalScaleForm dibalScaleForm = new DibalScaleForm();
            if (dibalScaleForm.ShowDialog() == DialogResult.OK)
            {
                this.m_DibalScaleDA.InsertByDapper(dibalScaleForm.DibalScale_Data);
                this.RefreshGrid();
            }
        }

        protected override void barButtonItem_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns on an empty grid; Edit also rejects group rows and special row handles.
            if (this.gridView1.RowCount <= 0)
            {
                return;
            }
            this.Edit();
        }

        private void Edit()
        {
            int num = this.gridView1.FocusedRowHandle;
            // Rejects the two special row handles and any row that is not a data row, such as a
            // group row, before reading an ID.
            if (num == int.MinValue || num == -2147483646 || !this.gridView1.IsDataRow(num))
            {
                return;
            }
            // The ID comes from the display text of the hidden ID column and is converted back to
            // an int.
            int id = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ID"]));
            // The record is fetched again from the database instead of using the grid row, so
            // edits start from current values. A null result means the row is gone, and the grid
            // is reloaded to drop it.
            DibalScaleDATA dibalScaleDATA = this.m_DibalScaleDA.GetById(id);
            if (dibalScaleDATA == null)
            {
                XtraMessageBox.Show((IWin32Window)this, "ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.RefreshGrid();
            }
            else
            {
                DibalScaleForm dibalScaleForm = new DibalScaleForm(dibalScaleDATA);
                if (dibalScaleForm.ShowDialog() == DialogResult.OK)
                {
                    this.m_DibalScaleDA.UpdateByDapper(dibalScaleForm.DibalScale_Data);
                    this.RefreshGrid();
                }
            }
        }

        protected override void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int num = this.gridView1.FocusedRowHandle;
            if (num == int.MinValue || num == -2147483646 || !this.gridView1.IsDataRow(num))
            {
                return;
            }
            // Checks that the record still exists before asking for confirmation, so a record
            // already removed elsewhere gets a message instead of a delete.
            int id = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ID"]));
            if (this.m_DibalScaleDA.GetById(id) == null)
            {
                XtraMessageBox.Show((IWin32Window)this, "ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.RefreshGrid();
            }
            else if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                this.m_DibalScaleDA.DeleteByDapper(id);
                this.RefreshGrid();
            }
        }

        /// <summary>
        /// Saves only the grid layout; the toolbar layout and window bounds are saved only when the
        /// form closes.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((IWin32Window)this, ex.Message);
            }
        }

        /// <summary>
        /// Opens modally; the grid is not reloaded afterwards.
        /// </summary>
        private void barButtonItem_ProductUpdateForDibal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new ProductUpdateForDibalByDibaServiceForm().ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets fonts, images and options on the toolbars, grids and panels, adds the extra toolbar
        /// button, and wires the Load, FormClosed, KeyDown and item-click handlers. The constructor
        /// calls this first, before creating the data-access objects.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DibalScaleList));
            ((ISupportInitialize)this.barManager1).BeginInit();
            ((ISupportInitialize)this.panelControl_Bottom).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)this.dockManager1).BeginInit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            ((ISupportInitialize)this.splitContainerControl1).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)this.gridControl_Down).BeginInit();
            ((ISupportInitialize)this.gridView_Down).BeginInit();
            this.SuspendLayout();
            this.ToolBar.BarAppearance.Disabled.Options.UseFont = true;
            this.ToolBar.BarAppearance.Hovered.Options.UseFont = true;
            this.ToolBar.BarAppearance.Normal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ToolBar.BarAppearance.Normal.Options.UseFont = true;
            this.ToolBar.BarAppearance.Pressed.Options.UseFont = true;
            this.ToolBar.OptionsBar.AllowRename = true;
            this.ToolBar.OptionsBar.DisableClose = true;
            this.ToolBar.OptionsBar.DisableCustomization = true;
            this.barSubItem_New.ImageOptions.Image = (Image)resources.GetObject("barSubItem_New.ImageOptions.Image");
            this.barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_New.Visibility = BarItemVisibility.Never;
            this.barButtonItem_New.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_New.ImageOptions.Image");
            this.barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Edit.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Edit.ImageOptions.Image");
            this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Delete.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Delete.ImageOptions.Image");
            this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image");
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.ImageOptions.Image = (Image)resources.GetObject("barSubItem_Sayer.ImageOptions.Image");
            this.barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.Visibility = BarItemVisibility.Never;
            this.barButtonItem_ProductUpdateForDibal = new BarButtonItem();
            this.barManager1.Items.Add(this.barButtonItem_ProductUpdateForDibal);
            this.ToolBar.LinksPersistInfo.Add(new LinkPersistInfo(this.barButtonItem_ProductUpdateForDibal));
            this.barButtonItem_ProductUpdateForDibal.Caption = "اصلاح کالاها در ترازوی دیبال توسط سرویس دیبا";
            this.barButtonItem_ProductUpdateForDibal.Name = "barButtonItem_ProductUpdateForDibal";
            this.barButtonItem_ProductUpdateForDibal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductUpdateForDibal_ItemClick);
            this.panelControl_Bottom.Location = new Point(0, 354);
            this.panelControl_Bottom.Size = new Size(800, 53);
            this.simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            this.simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            this.StatusBar.BarAppearance.Normal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.StatusBar.BarAppearance.Normal.Options.UseFont = true;
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.AllowRename = true;
            this.StatusBar.OptionsBar.DisableClose = true;
            this.StatusBar.OptionsBar.DisableCustomization = true;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.DrawSizeGrip = true;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            this.barStaticItem_UserName.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_UserName.ImageOptions.Image");
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Caption = "امروز : سه شنبه  1403/03/29";
            this.barStaticItem_Today.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_Today.ImageOptions.Image");
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_FormCaption.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image");
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Filter.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Filter.ImageOptions.Image");
            this.barButtonItem_Filter.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage");
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image");
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = (Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage");
            this.barCheckItem_GroupPanel.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image");
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = (Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage");
            this.barCheckItem_FindPanel.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image");
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = (Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage");
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image");
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage");
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.MainMenu.BarAppearance.Normal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.MainMenu.OptionsBar.DisableClose = true;
            this.MainMenu.OptionsBar.DisableCustomization = true;
            this.barButtonItem_ExportToPDF.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image");
            this.barButtonItem_ExportToPDF.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage");
            this.gridControl1.Size = new Size(792, 299);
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
            this.barCheckItem_GridStyle.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image");
            this.splitContainerControl1.Location = new Point(0, 47);
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new Size(800, 307);
            this.gridControl_Down.Size = new Size(0, 0);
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
            this.barButtonItem_Font.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Font.ImageOptions.Image");
            this.barButtonItem_SaveLayout.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image");
            this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Name = "DibalScaleList";
            this.Text = "DibalScaleList";
            this.FormClosed += new FormClosedEventHandler(this.DibalScaleList_FormClosed);
            this.Load += new EventHandler(this.DibalScaleList_Load);
            this.KeyDown += new KeyEventHandler(this.DibalScaleList_KeyDown);
            ((ISupportInitialize)this.barManager1).EndInit();
            ((ISupportInitialize)this.panelControl_Bottom).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)this.dockManager1).EndInit();
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            ((ISupportInitialize)this.splitContainerControl1).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)this.gridControl_Down).EndInit();
            ((ISupportInitialize)this.gridView_Down).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
