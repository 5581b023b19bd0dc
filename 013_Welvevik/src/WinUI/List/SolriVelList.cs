/*
 * Lists the scale records in a grid where the user can add, edit and delete them through
 * SolriVelForm, or pick one when the bottom panel is shown. The constructor starts RefreshGrid,
 * which fetches rows off the UI thread through GetData and then restores the saved grid layout and
 * the focused row. Load restores the toolbar layout, the window bounds and the New/Edit/Delete
 * buttons. Taeed, Edit and Delete all read the focused row's SolriVelId and store the fetched
 * record in SolriVel_Data. On close, the grid, toolbar and window bounds are written to three
 * per-user XML files, unless Restore to Default has deleted them and set _RestoreFormClick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.SolriVelForms;
using SolriVel;
using NewDLL;
using TosanProtocol;

namespace Welvevik.WinUI.List
{
    public partial class SolriVelList : MySimpleBaseList
    {
        /// <summary>
        /// Holds the last record read by Taeed, Edit or Delete. It starts as an empty SolriVelDATA,
        /// but Edit and Delete set it to null when GetById finds no row.
        /// </summary>
        public SolriVelDATA SolriVel_Data;
        SolriVelDA m_SolriVelDA;
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set once in the constructor as the inverse of viewBottomPanel; gridView1_DoubleClick
        /// branches on it.
        /// </summary>
        bool DoubleClickIsForEdit;
        /// <summary>
        /// Set only by Restore to Default, so that FormClosed skips saving and does not re-create
        /// the layout files just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        SolriVel.SolriVel.UpdatingStates state;
        /// <summary>
        /// Static, so one instance is shared by every open list; FormClosed disposes it.
        /// </summary>
        public static NewSolriVel solriVel;
        Boolean isNewProtocol;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set. For example, UserId 7 gives SolriVelListGridView7.xml under
        /// mySaveLayoutPath, which keeps each user's layout separate.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SolriVelListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSolriVelList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\SolriVelListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// With the bottom panel shown, the list is used to pick a scale: Taeed loads the focused
        /// record into SolriVel_Data and double-click acts through Taeed. Without it,
        /// double-click opens the edit form.
        /// </summary>
        public SolriVelList(bool viewBottomPanel)
        {
            InitializeComponent();
            m_SolriVelDA = new SolriVelDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            SolriVel_Data = new SolriVelDATA();
            Text = "لیست ترازوهای محک";
            // RefreshGrid is async void, so the constructor returns once the load has started, and
            // the rows arrive after the background fetch completes.
            RefreshGrid(0);
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
            DoubleClickIsForEdit = !viewBottomPanel;
        }

        private void SolriVelList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            // The toolbar layout is restored only when a saved file exists, so the first open
            // keeps the designer layout.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            // The check is IndexOf > 0, not >= 0. "Shop_B" gives 4 and hides New, Edit and Delete,
            // while a name that starts with "_" gives 0 and keeps them.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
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

            int mLeft;
            int mTop;
            int mHieght;
            int mWidth;
            // Height and width must both be positive before any saved bounds are applied, so a
            // missing or empty layout leaves the default size. A negative left or top is clamped
            // to 0.
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHieght, out mWidth);
            if (mHieght > 0 && mWidth > 0)
            {
                this.Left = mLeft < 0 ? 0 : mLeft;
                this.Top = mTop < 0 ? 0 : mTop;
                this.Height = mHieght;
                this.Width = mWidth;
            }

            // As with the database name, a match at position 0 returns 0 and does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        async void RefreshGrid(int focusedRowHandle)
        {
            // The loading panel covers the grid while GetData runs on a pool thread.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // GetData runs inside Task.Run, so it must only touch the data layer and never the
            // controls.
            var StoreList = await Task.Run(() =>
           {
               return GetData();
           });
            gridView1.HideLoadingPanel();
            // Columns are rebuilt from the new data source before the saved layout is restored, so
            // the layout is applied to columns that exist.
            gridControl1.DataSource = StoreList;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // The hidden id column still supplies the key that Taeed, Edit and Delete read. If
                // it is missing, the exception is caught below and the indicator width is not
                // applied.
                gridView1.Columns["SolriVelId"].Visible = false;
                gridView1.Columns["SolriVelId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SolriVelId"].OptionsFilter.AllowFilter = false;

                int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = myGridIndicatorWidth;


                // The caller passes the focus taken before the reload. If the last row was
                // deleted, the count drops below it: for example, 5 rows focused at 4 become 4
                // rows, handle 4 equals the count, and focus moves to 3.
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
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        List<SolriVelDTO> GetData()
        {
            var mahakDTOS = m_SolriVelDA.FindDTO(" ");
            return mahakDTOS;
        }

        private void SolriVelList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exceptions from Dispose are swallowed so that the layout save below still runs.
            if (solriVel != null)
            {
                try
                {
                    solriVel.Dispose();
                }
                catch (Exception exception)
                {
                    // ignored
                }

                try
                {
                    solriVel.Dispose();
                }
                catch (Exception exception)
                {
                    // ignored
                }
            }

            // After Restore to Default, saving here would write back the files that were just
            // deleted.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                // The grid, bounds and toolbar are saved in that order inside one try, so a
                // failure stops the later saves and shows the message.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Print options are read from the settings on each preview, so a changed setting
            // applies the next time the preview is opened.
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

        /// <summary>
        /// SolriVel_Data is only replaced when a data row is focused, so it keeps its previous
        /// value in any other case.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int Index = gridView1.FocusedRowHandle;
            // int.MinValue and the other excluded handle are rejected first; IsDataRow then
            // rejects group rows.
            if (Index != int.MinValue && Index != -2147483646)
            {
                if (gridView1.IsDataRow(Index))
                {
                    // The key is read from the row focused at click time, and the record is
                    // fetched fresh from the database rather than taken from the grid's cached
                    // row.
                    int id = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "SolriVelId"));
                    SolriVel_Data = m_SolriVelDA.GetById(id);
                }
            }
        }

        protected override void barButtonItem_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            // The record is inserted only when the dialog returns OK; cancelling leaves the grid
            // untouched.
            SolriVelForm frmSolriVel = new SolriVelForm();
            if (frmSolriVel.ShowDialog() == DialogResult.OK)
            {
                m_SolriVelDA.Insert(frmSolriVel.my_SolriVel);
                RefreshGrid(gridView1.FocusedRowHandle);
            }
        }

        protected override void barButtonItem_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no rows there is nothing to edit, so the button does nothing.
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }

        private void Edit()
        {
            // Edit is shared by the Edit button and double-click in list mode, so both apply the
            // same focus and existence checks.
            int Index = gridView1.FocusedRowHandle;
            if (Index != int.MinValue && Index != -2147483646)
            {
                if (gridView1.IsDataRow(Index))
                {
                    int id = Convert.ToInt32(gridView1.GetRowCellValue(Index, "SolriVelId"));
                    SolriVel_Data = m_SolriVelDA.GetById(id);
                    // A null result means the row is gone from the database; the grid reloads to
                    // drop it instead of opening an empty form.
                    if (SolriVel_Data == null)
                    {
                        XtraMessageBox.Show(this, "ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid(gridView1.FocusedRowHandle);
                        return;
                    }
                    SolriVelForm frmSolriVel = new SolriVelForm(SolriVel_Data);
                    if (frmSolriVel.ShowDialog() == DialogResult.OK)
                    {
                        int NumberOfEffectedRow = 0;
                        m_SolriVelDA.Update(frmSolriVel.my_SolriVel, out NumberOfEffectedRow);
                        if (NumberOfEffectedRow != 0)
                        {
                            XtraMessageBox.Show(this, "ترازوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ترازو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                        }
                        // The grid reloads after any OK, keeping the same focus index.
                        RefreshGrid(gridView1.FocusedRowHandle);
                    }
                }
            }
        }

        protected override void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int Index = gridView1.FocusedRowHandle;
            if (Index != int.MinValue && Index != -2147483646)
            {
                if (gridView1.IsDataRow(Index))
                {

                    int id = Convert.ToInt32(gridView1.GetRowCellValue(Index, "SolriVelId"));
                    SolriVel_Data = m_SolriVelDA.GetById(id);
                    if (SolriVel_Data == null)
                    {
                        XtraMessageBox.Show(this, "ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid(gridView1.FocusedRowHandle);
                        return;
                    }
                    if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The record is fetched again after the confirmation because the dialog
                        // can stay open while another user deletes it.
                        SolriVel_Data = m_SolriVelDA.GetById(id);
                        if (SolriVel_Data == null)
                        {
                            XtraMessageBox.Show(this, "ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshGrid(gridView1.FocusedRowHandle);
                            return;
                        }
                        // The grid reloads only when Delete reports success; on false the stale
                        // row stays visible.
                        if (m_SolriVelDA.Delete(id))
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
            }
            else
            {
                // Focusing Taeed and sending Enter makes the button run its Click handler as if
                // pressed, so double-click and Taeed share one path.
                simpleButton_Taeed.Focus();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so a partly saved layout
                    // still resets. The flag is set before Close so that FormClosed skips saving.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only the grid layout is saved here; the toolbar layout and window bounds are
                // saved only when the form closes.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_SolriVelCommands_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both command windows open modally, and the list is not reloaded when they close.
            SolriVelMainWindowForm frm = new SolriVelMainWindowForm();
            frm.ShowDialog();
        }

        private void barButtonItem_ProductUpdateForSolriVel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProductUpdateForSolriVelForm frm = new ProductUpdateForSolriVelForm();
            frm.ShowDialog();
        }
    }
}
