/*
 * Lists discount codes from the database, filtered by creation date, in one of two layouts chosen
 * by the stored GridviewListStyle setting. Style 0 loads a master table and a detail table into
 * one DataSet, links them by DiscountCodeId and shows the detail rows as a nested view under each
 * master row. Style 1 shows the master rows in the top grid and loads the items of the focused row
 * into a separate lower grid. RefreshButtonClick builds the shared myWhereStr from the date panel
 * and sends control to RefreshGrid or RefreshTopGrid, and most add, edit and delete actions end by
 * calling it again. Column layouts, the toolbar layout, window bounds and the splitter position
 * are saved per user, and restored whenever the grids are repopulated.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.List
{
    public partial class DiscountCodeList : MySimpleBaseList
    {
        /// <summary>
        /// Current layout mode: 0 for the nested master-detail grid, 1 for the split top and lower
        /// grids. It is reread from the settings on load and at every refresh, and it decides which
        /// layout files are saved or deleted.
        /// </summary>
        private int GridviewListStyle;
        #region Constructor
        /// <summary>
        /// Width given to each grid's row indicator column after repopulating. It is read once from
        /// the settings in the constructor.
        /// </summary>
        private int myGridIndicatorWidth;
        /// <summary>
        /// Per-user layout file. The user id is appended to the name, so user 12 gets
        /// DiscountCodeListGridView12.xml in the layout folder, and users on one machine keep
        /// separate column layouts.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DiscountCodeListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\DiscountCodeListGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DiscountCodeListDownGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Toolbar layout. It is saved on close and restored in the Load handler only when the file
        /// exists.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInDiscountCodeList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Window position and size. CreateToXML writes them on close and ReadFromXML reads them on
        /// load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\DiscountCodeListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private Welvevik.MODEL.DA.DiscountCodeDA m_DiscountCodeDA;
        private Welvevik.MODEL.DA.DiscountCodeItemDA m_DiscountCodeItemDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Filter clause passed to the data layer. The constant (1=1) lets each date condition be
        /// appended with a leading AND. RefreshButtonClick rebuilds it before every filtered load,
        /// and GetData and GetTopData read it on a worker thread.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        private bool viewInMdiParent;
        /// <summary>
        /// Set when the user resets to defaults, so that the closing handler does not write back
        /// the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Nested detail view. It is created on the first RefreshGrid and reused afterwards, so its
        /// event handlers are attached only once. It stays null until style 0 has loaded once.
        /// </summary>
        GridView gridViewDetail;

        /// <summary>
        /// True while RefreshTopGrid is running. RefreshButtonClick checks it and does not start a
        /// second top-grid load over one in progress.
        /// </summary>
        private bool RefreshedTopGrid;
        /// <summary>
        /// Id of the discount code whose items were last requested for the lower grid.
        /// RefreshDownGrid uses it to drop results that arrive after a newer request.
        /// </summary>
        private int myDownGridDiscountCodeId;

        #endregion

        #region Ctor_DisCtor
        /// <summary>
        /// viewBottomPanel shows the bottom panel and enables its two buttons; _viewInMdiParent is
        /// only stored.
        /// </summary>
        public DiscountCodeList(bool viewBottomPanel,  bool _viewInMdiParent)
        {
            // InitializeComponent must run first, because every following line uses the controls
            // it creates.
            InitializeComponent();
            m_DiscountCodeDA = new DiscountCodeDA();
            m_DiscountCodeItemDA = new DiscountCodeItemDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            viewInMdiParent = _viewInMdiParent;
            this.Text = "کد تخفیف";

            // All five date editors start at the current date and time, and the first radio
            // option, the equality test on CreatedDate, is selected. The first load on Load
            // therefore filters with the equality condition against today's date.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;
            // The indicator width is fetched here once and then reused by every later grid load.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // The bottom panel is hidden, and simpleButton_Taeed and simpleButton_Enseraf are
            // disabled, together whenever viewBottomPanel is false.
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;

        }

        private void DiscountCodeList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            // Without a saved file the designer's toolbar arrangement stays as it is.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            int left;
            int top;
            int height;
            int width;
            // Saved bounds are applied only when both height and width come back positive, so a
            // zero for either keeps the designer size. A negative left or top is clamped to 0.
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }

            // In split mode the splitter position is stored per user. A stored 0 is treated as
            // nothing saved and falls back to 250 pixels.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                var savedSplitterPosition = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "DiscountCodeListSplitterPosition");
                if (savedSplitterPosition == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                else
                {
                    splitContainerControl1.SplitterPosition = savedSplitterPosition;
                }
            }


            // The first load focuses row handle 0.
            RefreshButtonClick(0);
            // The form is kept on top when the SplashForm._Kit string contains "TopMost" at an
            // index above 0. With this comparison, a match at index 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        #endregion

        #region PreviewGrid
        /// <summary>
        /// Copies the print options read through m_SetupNetDA into gridView1 just before opening
        /// the ribbon print preview, so a changed setting takes effect on the next preview without
        /// reopening the form. Only the top grid is set up this way; the lower grid has its own
        /// preview item.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridViewOptionPrintDATA myGridViewOptionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();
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

        #endregion

        #region GridRestoreLayOut
        /// <summary>
        /// Saves the top grid layout, then the layout of whichever mode is active: the nested
        /// detail view in style 0, or the lower grid plus the splitter position in style 1. An
        /// exception shows a message box and skips the remaining saves in the try block.
        /// </summary>
        private void DiscountCodeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset to defaults nothing is written; otherwise the files just deleted would
            // be created again from the current state.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                if (GridviewListStyle == 0)
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }
                if (GridviewListStyle == 1)
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "DiscountCodeListSplitterPosition", splitContainerControl1.SplitterPosition);
                }
                // The window position and size saved here are read back by ReadFromXML on the next
                // load.
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }

        /// <summary>
        /// After confirmation, deletes the top grid layout, the layout file of the current mode,
        /// the toolbar layout and the window layout, then closes the form with _RestoreFormClick
        /// set. File.Delete does not throw for a missing file, so a reset with nothing saved still
        /// closes the form. Defaults appear the next time the form is opened.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    if (GridviewListStyle == 0)
                    {
                        File.Delete(SavedGridViewDetailLayoutFileName);
                    }
                    else
                    {
                        File.Delete(SavedDownGridViewLayoutFileName);
                    }

                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception myExceptione)
                {
                    XtraMessageBox.Show(myExceptione.Message);
                }
            }
        }
        #endregion

        #region New
        /// <summary>
        /// Opens an empty DiscountCodeForm. The layout is saved, the new code inserted and the list
        /// reloaded only when the dialog returns OK.
        /// </summary>
        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            DiscountCodeForm myForm = new DiscountCodeForm();

            if (myForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // RefreshGrid repopulates the columns and then restores them from this file,
                    // so the layout is saved first. Otherwise column changes the user has not
                    // saved would be lost.
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                }
                catch (Exception myException)
                {
                    XtraMessageBox.Show(this, myException.Message);
                }

                m_DiscountCodeDA.Insert(myForm.my_DiscountCode);
                // The previously focused handle is passed on, so focus stays at the same position
                // after the reload.
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }
        #endregion

        #region Refreshlist

        /// <summary>
        /// Style 0 load: shows the loading panel, fetches the master and detail tables on a worker
        /// thread, links them by DiscountCodeId, binds the master table and sets up the nested
        /// view. Being async void, it hands control back to its caller at the first await.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;

            // GetData runs on a thread-pool thread. The code after the await resumes on the UI
            // thread, where the grid is touched.
            DiscountCode_DataSet dataset = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();

            // The relation is added as MasterDetail, the same name as the LevelTree node added
            // below; the grid uses that node to pick the view for the child rows. Each call
            // receives a new DataSet, so the relation is added once per DataSet.
            DataColumn parentColumn = dataset.Tables["اطلاعات اصلی کد تخفیف"].Columns["DiscountCodeId"];
            DataColumn childColumn = dataset.Tables["اطلاعات جزیی کد تخفیف"].Columns["DiscountCodeId"];
            //Prepare Datarelation for MasterDetail
            dataset.Relations.Add("MasterDetail", parentColumn, childColumn);

            // ForceInitialize runs before PopulateColumns, so the columns are built from the newly
            // bound table.
            gridControl1.DataSource = dataset.Tables["اطلاعات اصلی کد تخفیف"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            //prepare grid templates
            if (gridViewDetail == null)
            {
                // The detail view is built only on the first call. Later calls reuse it and only
                // repopulate its columns, so its two event handlers are never attached twice.
                gridViewDetail = new GridView(gridControl1);
                gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
                gridViewDetail.ViewCaption = "لیست کدهای تخفیف";
                gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridViewDetail.OptionsSelection.MultiSelect = true;
                gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
                gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;
            }

            // The detail columns are regenerated from the detail table on every load. This is why
            // the formatting below and the saved layout are applied again each time.
            gridViewDetail.PopulateColumns(dataset.Tables["اطلاعات جزیی کد تخفیف"]);

            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.OptionsView.ShowGroupPanel = false;
            gridViewDetail.OptionsView.RowAutoHeight = true;
            gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 35;

            try
            {
                // Saved layouts are restored after the columns are populated. The id columns are
                // hidden afterwards, so a restored layout cannot make them visible again.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                if (File.Exists(SavedGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }

                // The key columns are hidden and taken out of the column chooser and the filter.
                // Other handlers still read them with GetRowCellValue to find the focused code.
                gridView1.Columns["DiscountCodeId"].VisibleIndex = -1;
                gridView1.Columns["DiscountCodeId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountCodeId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["DiscountCodeId"].VisibleIndex = -1;
                gridViewDetail.Columns["DiscountCodeId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["DiscountCodeId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["DiscountCodeItemId"].VisibleIndex = -1;
                gridViewDetail.Columns["DiscountCodeItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["DiscountCodeItemId"].OptionsFilter.AllowFilter = false;

                // The indicator width from the settings is applied after the layout restore, so a
                // restored layout does not override it.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;

                // Focus returns to the row handle from before the reload. If that handle equals
                // the new row count, focus moves back one row: after the last of five rows is
                // deleted, handle 4 in a list of 4 rows becomes handle 3.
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
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }
        /// <summary>
        /// Called on a worker thread from RefreshGrid and reads the shared myWhereStr built by
        /// RefreshButtonClick.
        /// </summary>
        private DiscountCode_DataSet GetData()
        {
            return m_DiscountCodeDA.FindDataSetDTO(myWhereStr);
        }
        /// <summary>
        /// Numbers the detail rows from 1 and widens the indicator column to fit the number. The
        /// width is the text width plus 20 pixels, rounded up, so a label that measures 18.4 pixels
        /// gives a width of 39. Cells that are not row indicators, and rows with a negative handle,
        /// keep the default drawing.
        /// </summary>
        private void GridViewDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            if (e.Info.IsRowIndicator == false || e.RowHandle < 0)
                return;

            e.Info.DisplayText = (e.RowHandle + 1).ToString();

            // Calculate the RowIndicator width.
            if (view.GridControl.InvokeRequired)
            {
                // When the event is raised off the UI thread, the measuring and the width change
                // are marshalled to the grid's thread through Invoke.
                view.GridControl.Invoke(
                    new MethodInvoker(() => {
                        var sizeData = e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font);
                        var calculatedWidth = (int)Math.Ceiling(sizeData.Width + 20);
                        view.IndicatorWidth = calculatedWidth;
                    })
                );
            }
            else
            {
                var sizeData = e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font);
                view.IndicatorWidth = (int)Math.Ceiling(sizeData.Width + 20);
            }
        }

        /// <summary>
        /// Reformats only decimal columns, through m_CommonDA.FixedMyNumber. Calls whose
        /// ListSourceRowIndex is Int32.MinValue are left unchanged.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != Int32.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Builds the date filter from the selected radio option, then reloads in the stored layout
        /// mode. Index 0 tests CreatedDate for equality, 1 for less than and 2 for greater than.
        /// Index 3 tests an inclusive range from dateEdit_Mabayn1 to dateEdit_Mabayn2, and index 4
        /// adds no condition. Each editor's text goes through ShamsiToMiladi and is written as
        /// yyyy/MM/dd.
        /// </summary>
        private void RefreshButtonClick(int focusedRowHandle)
        {
            // The clause is reset on every call, so conditions from earlier refreshes do not build
            // up.
            myWhereStr = " Where (1=1) ";
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0: myWhereStr = myWhereStr + " AND ( dbo.DiscountCode.CreatedDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1: myWhereStr = myWhereStr + " AND ( dbo.DiscountCode.CreatedDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2: myWhereStr = myWhereStr + " AND ( dbo.DiscountCode.CreatedDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 3: myWhereStr = myWhereStr + " AND ( dbo.DiscountCode.CreatedDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " + 
                                                  " AND ( dbo.DiscountCode.CreatedDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 4: break;
            }

            // The mode is reread from the settings, so a value stored elsewhere applies on the
            // next refresh. A stored value other than 0 or 1 loads nothing.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            switch (GridviewListStyle)
            {
                // Style 0 hides the lower panel and writes the value back before loading the
                // nested grid.
                case 0:
                    barCheckItem_GridStyle.Checked = false;
                    GridviewListStyle = 0;
                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    RefreshGrid(focusedRowHandle);
                    break;
                // Style 1 only sets the check item here. Its load is skipped while RefreshTopGrid
                // is still running.
                case 1:
                    barCheckItem_GridStyle.Checked = true;
                    if (RefreshedTopGrid == false)
                    {
                        RefreshTopGrid(focusedRowHandle);
                    }
                    break;
            }

        }

        /// <summary>
        /// Enables only the editors that the chosen option uses: both range editors for index 3,
        /// one editor for indexes 0 to 2, and none of the five for index 4.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = (radioGroup_Date.SelectedIndex == 0);
            dateEdit_Kamtar.Enabled = (radioGroup_Date.SelectedIndex == 1);
            dateEdit_Bishtar.Enabled = (radioGroup_Date.SelectedIndex == 2);
            dateEdit_Mabayn1.Enabled = (radioGroup_Date.SelectedIndex == 3);
            dateEdit_Mabayn2.Enabled = (radioGroup_Date.SelectedIndex == 3);
        }

        #endregion

        #region Grid_Style
        /// <summary>
        /// Switching the toolbar check item stores the new mode through m_SoftwareSettingDA and
        /// reloads in that mode from row 0. The filter already held in myWhereStr is reused without
        /// being rebuilt.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_GridStyle.Checked == false)
            {
                GridviewListStyle = 0;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                RefreshGrid(0);
            }
            else
            {
                GridviewListStyle = 1;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                RefreshTopGrid(0);
            }

        }
        #region Grid_Style_Top
        /// <summary>
        /// Style 1 load: fills the top grid from GetTopData, then fills the lower grid. It gets an
        /// empty-code result when no codes match, or the items of the focused code otherwise.
        /// RefreshedTopGrid is set at the start and cleared on the returns inside the try block, at
        /// its end and in its catch.
        /// </summary>
        private async void RefreshTopGrid(int focusedRowHandle)
        {
            RefreshedTopGrid = true;
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;

            DiscountCode_DataSet dataset = await Task.Run(() => GetTopData());
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = dataset.Tables["اطلاعات اصلی کد تخفیف"];

            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                gridView1.Columns["DiscountCodeId"].VisibleIndex = -1;
                gridView1.Columns["DiscountCodeId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountCodeId"].OptionsFilter.AllowFilter = false;

                // With no matching codes, the lower grid is still rebound, to the result for id
                // -1, rather than being left with an earlier code's items.
                if (dataset.Tables["اطلاعات اصلی کد تخفیف"].Rows.Count == 0)
                {
                    gridView_Down.ViewCaption = "لیست کدهای تخفیف";

                    // This path calls GetDownDTO directly instead of RefreshDownGrid, so
                    // myDownGridDiscountCodeId is not updated.
                    DiscountCode_DataSet myDownDataSet = await Task.Run(() => GetDownDTO(-1));

                    gridView_Down.HideLoadingPanel();
                    gridControl_Down.DataSource = myDownDataSet.Tables["اطلاعات جزیی کد تخفیف"];
                    gridControl_Down.ForceInitialize();
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource);
                    try
                    {
                        if (File.Exists(SavedDownGridViewLayoutFileName))
                        {
                            gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                        }

                        gridView_Down.Columns["DiscountCodeItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["DiscountCodeItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["DiscountCodeItemId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["DiscountCodeId"].VisibleIndex = -1;
                        gridView_Down.Columns["DiscountCodeId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["DiscountCodeId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.IndicatorWidth = myGridIndicatorWidth;
                    }
                    catch (Exception myException)
                    {
                        XtraMessageBox.Show(this, myException.Message);
                    }
                }
                else
                {
                    // GridviewListStyle is read after the await, so a mode switch made during the
                    // fetch skips the lower grid.
                    if (GridviewListStyle == 1)
                    {
                        int rowHandle = gridView1.FocusedRowHandle;
                        if (rowHandle != Int32.MinValue && rowHandle != -2147483646)
                        {
                            if (gridView1.IsDataRow(rowHandle))
                            {
                                int DiscountCodeId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "DiscountCodeId"));
                                // A zero id ends the load early and clears the flag, skipping the
                                // focus restore below.
                                if (DiscountCodeId == 0)
                                {
                                    RefreshedTopGrid = false;
                                    return;
                                }
                                DiscountCodeDapperDATA myDiscountCode = m_DiscountCodeDA.GetByIdByDapper(DiscountCodeId);
                                // When the focused code has been deleted by another user, a
                                // message is shown, the flag is cleared, the top grid is reloaded
                                // at the current focus and this call ends.
                                if (myDiscountCode == null)
                                {
                                    XtraMessageBox.Show(this, "کدهای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    RefreshedTopGrid = false;
                                    RefreshTopGrid(gridView1.FocusedRowHandle);
                                    return;
                                }
                                RefreshDownGrid(myDiscountCode);
                            }
                        }
                    }
                }

                // Same order as in RefreshGrid: indicator width first, then focus.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                // Same focus rule as RefreshGrid: a handle equal to the new row count moves back
                // one row. Otherwise the row at that handle is also redrawn.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }

                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                        gridView1.RefreshRow(focusedRowHandle);
                    }

                }

                // Cleared after a normal finish, so the next refresh can start a new top-grid
                // load.
                RefreshedTopGrid = false;
            }
            catch (Exception myException)
            {
                RefreshedTopGrid = false;
                XtraMessageBox.Show(this, myException.Message);
            }
        }

        /// <summary>
        /// Same filter as GetData, read on a worker thread, but fetched through FindDataSetTopDTO.
        /// </summary>
        private DiscountCode_DataSet GetTopData()
        {
            return m_DiscountCodeDA.FindDataSetTopDTO(myWhereStr);

        }

        /// <summary>
        /// Loads the items of one discount code into the lower grid. The id is recorded before the
        /// await and compared after it; if another call has recorded a different id in the
        /// meantime, this result is dropped. For example, if code 5 and then code 7 are focused
        /// quickly, the field holds 7 when 5's data arrives, so only 7's items are bound.
        /// </summary>
        private async void RefreshDownGrid(DiscountCodeDapperDATA myDiscountCode)
        {
            gridView_Down.ShowLoadingPanel();
            gridView_Down.ViewCaption = "لیست کدهای تخفیف شماره ثابت  " + myDiscountCode.DiscountCodeId;
            myDownGridDiscountCodeId = myDiscountCode.DiscountCodeId;

            DiscountCode_DataSet myDownDataSet = await Task.Run(() => GetDownDTO(myDiscountCode.DiscountCodeId));
            // A dropped call leaves the loading panel showing; the later call hides it when its
            // own data arrives.
            if (myDownGridDiscountCodeId != myDiscountCode.DiscountCodeId)
            {
                return;
            }

            gridView_Down.HideLoadingPanel();
            gridControl_Down.DataSource = myDownDataSet.Tables["اطلاعات جزیی کد تخفیف"];
            gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);
            try
            {
                // The saved column layout is applied again after each repopulate, then both id
                // columns are hidden so the layout cannot show them.
                if (File.Exists(SavedDownGridViewLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                }

                gridView_Down.Columns["DiscountCodeItemId"].VisibleIndex = -1;
                gridView_Down.Columns["DiscountCodeItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["DiscountCodeItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["DiscountCodeId"].VisibleIndex = -1;
                gridView_Down.Columns["DiscountCodeId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["DiscountCodeId"].OptionsFilter.AllowFilter = false;

                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }

        private DiscountCode_DataSet GetDownDTO(int myDiscountCodeId)
        {
            return m_DiscountCodeDA.FindDownDTOByDapper(myDiscountCodeId);
        }


        /// <summary>
        /// In split mode every focus change reloads the lower grid for the newly focused code.
        /// Handles that are not data rows, and an id of 0, are ignored. A code deleted by another
        /// user brings up a message and a full refresh instead.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (GridviewListStyle == 1)
            {
                int rowHandle = gridView1.FocusedRowHandle;
                if (rowHandle != Int32.MinValue && rowHandle != -2147483646)
                {
                    if (gridView1.IsDataRow(rowHandle))
                    {
                        int DiscountCodeId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "DiscountCodeId"));
                        if (DiscountCodeId == 0)
                        {
                            return;
                        }
                        DiscountCodeDapperDATA myDiscountCode = m_DiscountCodeDA.GetByIdByDapper(DiscountCodeId);
                        if (myDiscountCode == null)
                        {
                            XtraMessageBox.Show(this, "کدهای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshButtonClick(gridView1.FocusedRowHandle);
                            return;
                        }
                        RefreshDownGrid(myDiscountCode);
                    }
                }
            }
        }

        #region Down
        /// <summary>
        /// Previews only the lower grid, using the print options set in the designer.
        /// </summary>
        private void barButtonItem_PreviewDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_Down.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// The context menu opens only over a data row of the lower grid, at the clicked point
        /// converted to screen coordinates.
        /// </summary>
        private void gridView_Down_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != GridHitTest.EmptyRow)
            {
                GridView myGridView = sender as GridView;
                if (myGridView == null) return;
                if (myGridView != null)
                {
                    popupMenu_Down.ShowPopup(gridControl_Down.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Copies the check item's state to the lower grid's caption visibility.
        /// </summary>
        private void barCheckItem_ViewCaption_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView_Down.OptionsView.ShowViewCaption = barCheckItem_ViewCaption.Checked;
        }

        /// <summary>
        /// Deletes the selected items of the lower grid after confirmation. Nothing happens, and no
        /// message is shown, when SplashForm.myDataBase has an underscore after its first
        /// character.
        /// </summary>
        private void barButtonItem_DeleteFromDownList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (XtraMessageBox.Show(" آیا از حذف سطرهای انتخاب شده مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Negative handles, such as group rows, are skipped. The ids are read as Int64 and
                // passed to DeleteByDapper one at a time.
                int[] selectedRowHandles = gridView_Down.GetSelectedRows();
                if (selectedRowHandles.Length == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                    return;
                }

                List<long> DiscountCodeItemList = new List<long>();
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    int selectedRowHandle = selectedRowHandles[i];
                    if (selectedRowHandle >= 0)
                    {
                        Int64 DiscountCodeItemId = Convert.ToInt64(gridView_Down.GetRowCellValue(selectedRowHandle, "DiscountCodeItemId"));
                        DiscountCodeItemList.Add(DiscountCodeItemId);
                    }
                }
                for (int i = 0; i < DiscountCodeItemList.Count; i++)
                {
                    m_DiscountCodeItemDA.DeleteByDapper(DiscountCodeItemList[i]);
                }
                // Reloads in the current mode; in split mode the lower grid follows the focused
                // code again through RefreshTopGrid.
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }
        #endregion


        #region Rat kardan , Vicharrazan

        #region Delete From Top List
        /// <summary>
        /// Uses the same underscore check as the lower-grid delete. The layout is saved before
        /// asking, so the reload keeps column changes. After confirmation the code is fetched
        /// again: one already deleted by another user gets a message and a refresh instead of a
        /// delete.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != Int32.MinValue && rowHandle != -2147483646)
            {
                if (gridView1.IsDataRow(rowHandle))
                {
                    try
                    {
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    }
                    catch (Exception myException)
                    {
                        XtraMessageBox.Show(this, myException.Message);
                    }

                    // The id is parsed with Convert.ToInt32 from the cell's display text, not from
                    // its value.
                    int DiscountCodeId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["DiscountCodeId"]));
                    if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        DiscountCodeDapperDATA myDiscountCode = m_DiscountCodeDA.GetByIdByDapper(DiscountCodeId);
                        if (myDiscountCode == null)
                        {
                            XtraMessageBox.Show(this, "کد تخفیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshButtonClick(gridView1.FocusedRowHandle);
                            return;
                        }

                        m_DiscountCodeDA.DeleteByDapper(myDiscountCode);
                        RefreshButtonClick(gridView1.FocusedRowHandle);
                    }
                }
            }
        }
        #endregion

        #region Edit
        /// <summary>
        /// Calls Edit only when the top grid has rows; Edit also checks that the focused handle is
        /// a data row.
        /// </summary>
        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }

        /// <summary>
        /// Fetches the focused code again before opening the edit form, so the form shows the
        /// database values rather than the grid's copy. A missing row gets a message and a refresh.
        /// </summary>
        private void Edit()
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != Int32.MinValue && rowHandle != -2147483646)
            {
                if (gridView1.IsDataRow(rowHandle))
                {
                    try
                    {
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    }
                    catch (Exception myException)
                    {
                        XtraMessageBox.Show(this, myException.Message);
                    }

                    int DiscountCodeId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "DiscountCodeId"));
                    DiscountCodeDapperDATA myDiscountCode = m_DiscountCodeDA.GetByIdByDapper(DiscountCodeId);
                    if (myDiscountCode == null)
                    {
                        XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick(gridView1.FocusedRowHandle);
                        return;
                    }
                    DiscountCodeForm Form = new DiscountCodeForm(myDiscountCode);

                    if (Form.ShowDialog() == DialogResult.OK)
                    {
                        int status = 0;
                        // A non-zero status from UpdateByDapper is reported to the user as a
                        // change made by another user. The list is reloaded either way.
                        m_DiscountCodeDA.UpdateByDapper(Form.my_DiscountCode, out status);
                        if (status != 0)
                        {
                            XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح این ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }

                        RefreshButtonClick(gridView1.FocusedRowHandle);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region Sayer

        /// <summary>
        /// Selects every row of the lower grid, which is set to allow multiple selection, before a
        /// delete of the selection.
        /// </summary>
        private void barButtonItem_SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_Down.SelectAll();
        }

        /// <summary>
        /// Checks that the focused top-grid code still exists, then opens DiscountCodeSMSList
        /// modally for it.
        /// </summary>
        private void barButtonItem_DiscountCodeSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != Int32.MinValue && rowHandle != -2147483646)
            {
                if (gridView1.IsDataRow(rowHandle))
                {
                    int DiscountCodeId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "DiscountCodeId"));
                    DiscountCodeDapperDATA myDiscountCode = m_DiscountCodeDA.GetByIdByDapper(DiscountCodeId);
                    if (myDiscountCode == null)
                    {
                        XtraMessageBox.Show(this, "دسته کد تخفیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick(gridView1.FocusedRowHandle);
                        return;
                    }
                    DiscountCodeSMSList Form = new DiscountCodeSMSList(false, false, myDiscountCode);
                    Form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Takes the id from the lower grid's focused item instead of the top grid. If the code
        /// still exists, DiscountCode_PreviewReport is opened modally for it.
        /// </summary>
        private void barButtonItem_StiPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView_Down.FocusedRowHandle;
            if (rowHandle != Int32.MinValue && rowHandle != -2147483646)
            {
                if (gridView_Down.IsDataRow(rowHandle))
                {
                    int DiscountCodeId = Convert.ToInt32(gridView_Down.GetRowCellValue(rowHandle, "DiscountCodeId"));
                    if (m_DiscountCodeDA.GetByIdByDapper(DiscountCodeId) == null)
                    {
                        XtraMessageBox.Show(this, "دسته کد تخفیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick(gridView1.FocusedRowHandle);
                        return;
                    }

                    DiscountCode_PreviewReport myDiscountCode_PreviewReport = new DiscountCode_PreviewReport(DiscountCodeId, false);
                    myDiscountCode_PreviewReport.ShowDialog();
                }
            }
        }

        #endregion

        #region SaveLayout

        /// <summary>
        /// Saves the same grid layouts and splitter position as closing does, but not the window
        /// bounds or the toolbar layout. They are restored the next time the grids are repopulated.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                if (GridviewListStyle == 0)
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }
                if (GridviewListStyle == 1)
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "DiscountCodeListSplitterPosition", splitContainerControl1.SplitterPosition);
                }
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }


        #endregion

        #endregion

        #endregion


    }
}
