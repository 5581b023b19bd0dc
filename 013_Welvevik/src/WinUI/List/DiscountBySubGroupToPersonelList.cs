/*
 * Lists discount settings by product subgroup for personnel in a read-only grid, and provides add,
 * edit, delete, print preview and per-user layout persistence. The constructor loads rows through
 * RefreshGrid, which fetches the DTO list on a worker thread and then rebuilds the grid's columns.
 * New, Edit and Delete each open a dialog or ask for confirmation, call the data-access object,
 * then call RefreshGrid with the current focused handle so the focus stays near the changed row.
 * Three per-user XML files hold the grid, bar and window layouts; FormClosed writes them unless
 * the restore-to-default action has just deleted them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.List
{
    public partial class DiscountBySubGroupToPersonelList : MySimpleBaseList
    {
        #region " Declare "
        private CommonDA m_CommonDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA;
        private SetupNetDA m_SetupNetDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Each layout file name ends with the current user's id, so every user keeps separate
        /// grid, bar and window layouts in the shared layout folder.
        /// </summary>
        private string SavedGridViewLayoutFileName = Forms.SplashForm.mySaveLayoutPath + @"\DiscountBySubGroupToPersonelListGridView" + Forms.HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string myBarLayout = Forms.SplashForm.mySaveLayoutPath + @"\barManagerInDiscountBySubGroupToPersonelList" + Forms.HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string mListLayout = Forms.SplashForm.mySaveLayoutPath + @"\DiscountBySubGroupToPersonelListLayout" + Forms.HomePageForm.CurrentUser_Data.UserId + ".xml";
        private int myGridIndicatorWidth = 0;
        /// <summary>
        /// Set from the constructor argument: true when the bottom panel is hidden, so double-click
        /// edits the row instead of confirming a selection.
        /// </summary>
        private bool DoubleClickIsForEdit = false;
        /// <summary>
        /// Set only by the restore-to-default action, so FormClosed skips saving and the deleted
        /// layout files are not written again.
        /// </summary>
        private bool _RestoreFormClick = false;
        #endregion
        #region " Constructor "
        /// <summary>
        /// viewBottomPanel chooses the mode: true shows and enables the confirm and cancel buttons
        /// for picking a row, false hides them and makes double-click open the editor.
        /// </summary>
        public DiscountBySubGroupToPersonelList(bool viewBottomPanel)
        {
            InitializeComponent();
            //******
            m_CommonDA = new CommonDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            //******
            this.Text = "تنظیمات تخفیف گروهی به پرسنل";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // Focus row 0 once the first data load finishes; the load runs asynchronously, so the
            // constructor returns before the grid is filled.
            RefreshGrid(0);
            //***
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
            DoubleClickIsForEdit = !viewBottomPanel;
        }
        #endregion
        #region " Event "
        private void DiscountBySubGroupToPersonelList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            //*****
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            int left = 0;
            int top = 0;
            int height = 0;
            int width = 0;
            // Reads the window bounds saved by FormClosed; they are applied only when both height
            // and width are positive.
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                // A negative saved position, such as left = -8 from a window pushed off screen, is
                // clamped to 0 so the form opens visible.
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }

            if (Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            // The query runs on a worker thread while the loading panel shows; the code after the
            // await runs on the form's thread again, which the grid calls need.
            var Data = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            //***
            gridControl1.DataSource = Data;
            gridControl1.ForceInitialize(); //**** بسیار اساسی و مهم
            (gridView1).PopulateColumns(gridControl1.DataSource);
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // The two id columns are hidden after the layout restore, so a saved layout cannot
                // show them, and the user cannot show or filter them. PersonelDiscountId stays in
                // the data because Edit and Delete read it from the focused row.
                gridView1.Columns["PersonelDiscountId"].Visible = false;
                gridView1.Columns["PersonelDiscountId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["PersonelDiscountId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductSubGroupId"].Visible = false;
                gridView1.Columns["ProductSubGroupId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductSubGroupId"].OptionsFilter.AllowFilter = false;
                gridView1.ViewCaption = Text;
                gridView1.IndicatorWidth = myGridIndicatorWidth;

                if (gridView1.DataRowCount > 0)
                {
                    // The requested handle can be one past the end after a delete; with 5 rows and
                    // handle 5, focus moves to 4, the last row. An empty grid keeps no focus.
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
            catch (Exception exp)
            {
                // A missing id column or a bad layout file ends up here as a message box instead
                // of an unhandled error.
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        private List<DiscountBySubGroupToPersonelDTO> GetData()
        {
            return m_DiscountBySubGroupToPersonelDA.FindDTOByDapper();
        }
        private void DiscountBySubGroupToPersonelList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the layout files were just deleted; saving here would bring
            // them back.
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // Stores the window position and size that the Load handler reads back.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region " Standard Print and preview "
            // Print options are copied from the shared setup each time before previewing, so
            // changes to the setup apply without reopening the form.
            GridViewOptionPrintDATA setupData = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = setupData.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = setupData.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = setupData.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = setupData.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = setupData.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = setupData.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = setupData.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = setupData.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = setupData.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = setupData.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = setupData.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = setupData.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = setupData.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = setupData.GridViewPrintVertLines;

            gridView1.ShowRibbonPrintPreview();
            #endregion " Standard Print and preview "
        }
        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            Forms.DiscountBySubGroupToPersonelForm f = new Forms.DiscountBySubGroupToPersonelForm();
            // The new row is inserted only when the dialog returns OK; cancelling leaves the data
            // and grid unchanged.
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_DiscountBySubGroupToPersonelDA.InsertByDapper(f.My_DiscountBySubGroupToPersonel);
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }
        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit is skipped on an empty grid; Edit itself also ignores group rows and the two
            // special handles.
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }
        private void Edit()
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle == Int32.MinValue
                || focusedRowHandle == -2147483646
                || !gridView1.IsDataRow(focusedRowHandle)
                ) return;//مثلا در هنگام گروه بندی که ما بالا میریم و گروه بالایی میایستیم و بعد دابل کلیک میکنیم

            // The row is fetched again by id rather than taken from the grid, so a row deleted
            // since the last refresh is detected before the editor opens.
            int id = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PersonelDiscountId"));
            DiscountBySubGroupToPersonelDATA _oldData = m_DiscountBySubGroupToPersonelDA.GetByIdByDapper(id);
            if (_oldData == null)
            {
                XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                RefreshGrid(gridView1.FocusedRowHandle);
                return;
            }
            Forms.DiscountBySubGroupToPersonelForm f = new Forms.DiscountBySubGroupToPersonelForm(_oldData);
            if (f.ShowDialog() == DialogResult.OK)
            {
                int updated = 0;
                m_DiscountBySubGroupToPersonelDA.UpdateByDapper(f.My_DiscountBySubGroupToPersonel, out updated);
                // A non-zero out value from the update is treated as a change by another user, and
                // a message asks the user to reopen the form; the grid is refreshed in both cases.
                if (updated != 0)
                {
                    XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }
        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard as Edit: group rows and the two special handles have no
            // PersonelDiscountId to delete.
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle == Int32.MinValue
                || focusedRowHandle == -2147483646
                || !gridView1.IsDataRow(focusedRowHandle)
                ) return;//مثلا در هنگام گروه بندی که ما بالا میریم و گروه بالایی میایستیم و بعد دابل کلیک میکنیم

            int id = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PersonelDiscountId"));
            // Confirms the row still exists before asking; if it is gone, the grid is refreshed
            // and nothing is deleted.
            DiscountBySubGroupToPersonelDATA _oldData = m_DiscountBySubGroupToPersonelDA.GetByIdByDapper(id);
            if (_oldData == null)
            {
                XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                RefreshGrid(gridView1.FocusedRowHandle);
                return;
            }

            if (XtraMessageBox.Show(@"آیا از حذف مطمئن هستید ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_DiscountBySubGroupToPersonelDA.DeleteByDapper(id);
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // In selection mode, focusing the confirm button and sending Enter makes that button
            // handle a press, so double-click acts as choosing the focused row.
            if (DoubleClickIsForEdit)
            {
                Edit();
            }
            else
            {
                simpleButton_Taeed.Focus();
                SendKeys.Send("{ENTER}");
            }
        }
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // All three per-user layout files are deleted. The form then opens with the
                    // designer defaults next time, because Load and RefreshGrid restore only files
                    // that exist.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(myBarLayout);
                    System.IO.File.Delete(mListLayout);
                    // The flag must be set before Close, because Close raises FormClosed, which
                    // would otherwise save the current layout again.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                }
            }
        }
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Saves only the grid layout; the bar and window layouts are written when the form
                // closes.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        #endregion
    }
}
