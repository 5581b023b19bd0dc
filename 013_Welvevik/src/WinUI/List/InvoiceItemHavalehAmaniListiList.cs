using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceItemHavalehAmaniListiList : MySimpleBaseList
    {
        #region Constructors

        /// <summary>
        /// Builds the designer controls first, since every later statement here touches them. The
        /// viewBottomPanel argument decides both whether the bottom panel shows and whether its two
        /// buttons are enabled, so a caller that passes false gets a list with no confirm or cancel
        /// action.
        /// </summary>
        public InvoiceItemHavalehAmaniListiList(bool viewBottomPanel)
        {
            InitializeComponent();

            // The four data-access objects are created before anything reads settings; the two
            // setting reads at the end of the constructor and every loader depend on them being
            // non-null.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();


            // The same text becomes the form caption, the status-bar caption and, in each loader,
            // the upper grid's ViewCaption.
            Text= "حواله ورود و خروج انبار امانی اقلام فاکتور فروش";
            barStaticItem_FormCaption.Caption = Text;

            // All five date editors start at the current date, so whichever one the radio group
            // enables already holds a value that ShamsiToMiladi can convert when
            // RefreshButtonClick runs.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // Index 0 selects the equality filter, so the first load on Load lists only rows whose
            // HavalehDate equals the date in dateEdit_Mosavi.
            radioGroup_Date.SelectedIndex = 0;

            // Both values are read once through m_SoftwareSettingDA, so a change to either setting
            // takes effect the next time the form is opened. myGridIndicatorWidth is applied to
            // every grid view after each load, and FewBoxTitle is inserted into the FewBox and
            // SumFewBox captions.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");

            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
        }

        #endregion

        #region Members

        /// <summary>
        /// Width given to the row indicator column of every grid view after each load.
        /// </summary>
        private int myGridIndicatorWidth;
        /// <summary>
        /// Caption text for the FewBox columns; it is also combined into the captions of the
        /// SumFewBox and HavalehOutSumFewBox columns.
        /// </summary>
        string FewBoxTitle = "";
        /// <summary>
        /// Set by restore-to-default just before it closes the form, so FormClosed skips saving and
        /// the layout files it deleted are not written back.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// WHERE clause rebuilt by RefreshButtonClick on every refresh and read by GetData,
        /// GetTopData and GetDataListi on a worker thread; it has to be assigned before any of
        /// those loaders starts.
        /// </summary>
        private string myWhereStr ;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Detail view for the master-detail layout, replaced with a new instance on every
        /// RefreshGrid call and null until the first such call.
        /// </summary>
        private GridView gridViewDetail;
        /// <summary>
        /// 0 means master-detail in one grid and 1 means the split upper and lower view; the value
        /// is re-read from settings on each refresh and decides which layout files are saved,
        /// deleted and restored.
        /// </summary>
        private int GridviewListStyle;
        // Counts lower-grid loads, so only the latest one is applied to the lower grid.
        private int DownGridLoadNumber;
        /// <summary>
        /// Data-access objects created in the constructor: m_SoftwareSettingDA for global settings,
        /// m_SetupNetDA for the per-user splitter position and the print options, m_CommonDA for
        /// date conversion, number formatting and PDF export, and m_InvoiceItemHavalehInDA for all
        /// four list queries.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private InvoiceItemHavalehInDA m_InvoiceItemHavalehInDA;
        private GroupControl groupControl_Date;
        private DateEdit dateEdit_Bishtar;
        private DateEdit dateEdit_Kamtar;
        private DateEdit dateEdit_Mosavi;
        private DateEdit dateEdit_Mabayn1;
        private LabelControl labelControl_SanadDate;
        private DateEdit dateEdit_Mabayn2;
        private RadioGroup radioGroup_Date;
        private SimpleButton simpleButton_RefreshList;
        private CheckEdit checkEdit_ShowListi;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each layout file path ends in the current user's id, so every user keeps separate
        /// layouts. Each view mode and each grid has its own file, and every path is built from
        /// SplashForm.mySaveLayoutPath when the form is constructed.
        /// </summary>
        private string SavedListiGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehAmaniListiListGridViewListi" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehAmaniListiListGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehAmaniListiListDownGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehAmaniListiListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// myBarLayout holds the toolbar arrangement and mListLayout the window position and size
        /// written by CreateToXML.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceItemHavalehAmaniListiList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehAmaniListiListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion

        #region UI Events

        /// <summary>
        /// Restores the saved toolbar arrangement, window bounds and splitter position, then
        /// performs the first load with focus on row handle 0.
        /// </summary>
        private void InvoiceItemHavalehAmaniListiList_Load(object sender, EventArgs e)
        {

            // Restoring is skipped when no file exists yet, which is the case on first use and
            // after restore-to-default.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            int Al = 0, At = 0, Ah = 0, Aw = 0;
            // ReadFromXML fills left, top, height and width in the same order in which FormClosed
            // passes them to CreateToXML.
            ReadFromXML(mListLayout, out Al, out At, out Ah, out Aw);
            // Bounds are applied only when both the saved height and width are positive; otherwise
            // the size and position from InitializeComponent stay.
            if (Ah > 0 && Aw > 0)
            {
                // Set the window's position to the saved location or the default position.
                Left = Al < 0 ? 0 : Al;
                // Negative values are clamped to 0 for both coordinates, so a saved top of -8
                // opens the form at 0.
                Top = At < 0 ? 0 : At;
                Height = Ah;
                Width = Aw;
            }
            // The style is read here only to decide whether to apply the splitter;
            // RefreshButtonClick reads it again before loading.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                // The splitter position is stored per user through m_SetupNetDA, unlike the style
                // itself; 0 means nothing has been saved yet, and 250 is used instead.
                var savedSplitterPosition = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "InvoiceItemHavalehAmaniListiListSplitterPosition");
                if (savedSplitterPosition == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                else
                {
                    splitContainerControl1.SplitterPosition = savedSplitterPosition;
                }
            }

            // The first load focuses row handle 0 and uses the equality date filter chosen in the
            // constructor.
            RefreshButtonClick(0);
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Enables only the editors that the chosen comparison reads in RefreshButtonClick: index 0
        /// uses dateEdit_Mosavi, 1 dateEdit_Kamtar, 2 dateEdit_Bishtar, 3 both Mabayn editors, and
        /// 4 or any other index none.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    {
                        dateEdit_Mosavi.Enabled = true;
                        dateEdit_Kamtar.Enabled = false;
                        dateEdit_Bishtar.Enabled = false;
                        dateEdit_Mabayn1.Enabled = false;
                        dateEdit_Mabayn2.Enabled = false;
                        break;
                    }
                case 1:
                    {
                        dateEdit_Mosavi.Enabled = false;
                        dateEdit_Kamtar.Enabled = true;
                        dateEdit_Bishtar.Enabled = false;
                        dateEdit_Mabayn1.Enabled = false;
                        dateEdit_Mabayn2.Enabled = false;
                        break;
                    }
                case 2:
                    {
                        dateEdit_Mosavi.Enabled = false;
                        dateEdit_Kamtar.Enabled = false;
                        dateEdit_Bishtar.Enabled = true;
                        dateEdit_Mabayn1.Enabled = false;
                        dateEdit_Mabayn2.Enabled = false;
                        break;
                    }
                case 3:
                    {
                        dateEdit_Mosavi.Enabled = false;
                        dateEdit_Kamtar.Enabled = false;
                        dateEdit_Bishtar.Enabled = false;
                        dateEdit_Mabayn1.Enabled = true;
                        dateEdit_Mabayn2.Enabled = true;
                        break;
                    }
                default:
                    {
                        dateEdit_Mosavi.Enabled = false;
                        dateEdit_Kamtar.Enabled = false;
                        dateEdit_Bishtar.Enabled = false;
                        dateEdit_Mabayn1.Enabled = false;
                        dateEdit_Mabayn2.Enabled = false;
                        break;
                    }
            }
        }
        /// <summary>
        /// F5 reloads with the current focused row handle, so the same position is focused again
        /// once the data comes back.
        /// </summary>
        private void InvoiceItemHavalehAmaniListiList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }


        /// <summary>
        /// Builds myWhereStr from the date filter and then chooses the loader. The loaders read
        /// myWhereStr on a worker thread, so the clause has to be complete before any of them is
        /// called.
        /// </summary>
        private void RefreshButtonClick(int focusedRowHandle)
        {
            // The (1=1) term lets every date condition start with AND; with index 4 nothing is
            // appended and the clause matches all rows.
            myWhereStr = " Where (1=1) ";

            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    {
                        // Each editor's text is converted by ShamsiToMiladi and written as
                        // yyyy/MM/dd inside quotes, so HavalehDate is compared against a literal
                        // date string.
                        myWhereStr = myWhereStr + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                        break;
                    }
                case 1:
                    {
                        // Less-than and greater-than are strict, so the chosen day itself is
                        // excluded; only the equality and range cases include it.
                        myWhereStr = myWhereStr + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                        break;
                    }
                case 2:
                    {
                        myWhereStr = myWhereStr + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                        break;
                    }
                case 3:
                    {
                        // The range is inclusive at both ends: with Mabayn1 giving D1 and Mabayn2
                        // giving D2 the clause becomes Where (1=1) AND (HavalehDate>='D1') AND
                        // (HavalehDate<='D2'). If D1 is later than D2, no row can match.
                        myWhereStr = myWhereStr + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") +
                                     "')  " +
                                     "AND ( dbo.InvoiceItemHavalehIn.HavalehDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                        break;
                    }
                // Index 4 adds no date condition, so every row is listed.
                case 4:
                    {
                        break;
                    }
            }

            // The flat list ignores GridviewListStyle entirely and always shows only the upper
            // panel.
            if (checkEdit_ShowListi.Checked)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                RefreshGridListi(gridView1.FocusedRowHandle);

            }
            else
            {
                // The style is re-read from settings on each refresh, so a change written by
                // barCheckItem_GridStyle_CheckedChanged is picked up here.
                GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
                switch (GridviewListStyle)
                {
                    case 0:
                        {
                            // The toolbar toggle is kept in step with the setting, and the setting
                            // is written back with the same value 0.
                            barCheckItem_GridStyle.Checked = false;
                            GridviewListStyle = 0;
                            m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                            RefreshGrid(focusedRowHandle);

                            break;
                        }
                    // Style 1 is the split view: receipts on top and the issue rows for the
                    // focused receipt below. Values other than 0 and 1 load nothing.
                    case 1:
                        {
                            // The lower panel is shown before RefreshTopGrid runs, which loads the
                            // upper grid and then the lower grid for the focused row.
                            barCheckItem_GridStyle.Checked = true;
                            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                            RefreshTopGrid(focusedRowHandle);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Saves the layouts of the grids that belong to the mode on screen, plus the window bounds
        /// and toolbar arrangement; any failure is shown in a message box and the form closes
        /// anyway.
        /// </summary>
        void InvoiceItemHavalehAmaniListiList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Restore-to-default has already deleted the files and closed the form; saving here
            // would write them back.
            if (_RestoreFormClick)
                return;
            try
            {

                // Only the list-mode file is written in list mode, so the master-detail and split
                // layouts stay as they were.
                if (checkEdit_ShowListi.Checked)
                {
                    gridView1.SaveLayoutToXml(SavedListiGridViewLayoutFileName);
                }
                else
                {
                    gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    // The detail view's layout is kept only for style 0, and the lower grid's
                    // layout plus the user's splitter position only for style 1.
                    if (GridviewListStyle == 0)
                    {
                        gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                    }
                    if (GridviewListStyle == 1)
                    {
                        gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                        m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceItemHavalehAmaniListiListSplitterPosition", splitContainerControl1.SplitterPosition);
                    }
                }
                // Location.X and Location.Y are written with Height and Width in the order
                // ReadFromXML reads them on the next Load.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Same refresh as F5, keeping the current focused row handle.
        /// </summary>
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick(gridView1.FocusedRowHandle);

        }

        /// <summary>
        /// Returns without a preview unless the user has the print permission for this list or is a
        /// supervisor.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.PrintInvoiceItemHavalehAmaniListi && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            // Print options come from stored settings and are copied onto gridView1 on every
            // preview, so a change to them applies to the next preview without reopening the form.
            var zzAA = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = zzAA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = zzAA.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = zzAA.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = zzAA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = zzAA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = zzAA.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = zzAA.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = zzAA.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = zzAA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = zzAA.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = zzAA.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = zzAA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = zzAA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = zzAA.GridViewPrintVertLines;

            // Only gridView1 is previewed. In split view the lower grid is not part of it, while
            // in master-detail mode PrintDetails and ExpandAllDetails from the settings decide
            // whether detail rows print.
            gridView1.ShowRibbonPrintPreview();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Saves only the upper grid's layout on demand; the detail and lower grid layouts and the
        /// splitter position are saved only when the form closes.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The layout is saved to the file for the view mode that is showing.
                gridControl1.MainView.SaveLayoutToXml(checkEdit_ShowListi.Checked ? SavedListiGridViewLayoutFileName : SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the saved layout files for the current mode along with
        /// the toolbar and window files, and closes the form so the defaults apply on the next
        /// open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dr = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Any answer other than Yes leaves every file in place.
            if (dr != DialogResult.Yes) return;

            try
            {
                // The flag has to be set before Close so that FormClosed does not recreate the
                // files.
                _RestoreFormClick = true;
                if (checkEdit_ShowListi.Checked)
                {
                    File.Delete(SavedListiGridViewLayoutFileName);
                }
                else
                {
                    // Style 0 removes the detail layout and any other style removes the lower grid
                    // layout. File.Delete does nothing when a file is missing, so deleting a
                    // layout that was never saved does not throw.
                    File.Delete(SavedGridViewLayoutFileName);
                    if (GridviewListStyle == 0)
                    {
                        File.Delete(SavedGridViewDetailLayoutFileName);
                    }
                    else
                    {
                        File.Delete(SavedDownGridViewLayoutFileName);
                    }
                }
                // The toolbar and window files are deleted in every mode.
                File.Delete(myBarLayout);
                File.Delete(mListLayout);

                // Closing rather than reloading means each loader applies its default column
                // visibility the next time the form opens.
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Master-detail load for style 0. It fetches both tables, relates them by
        /// InvoiceItemHavalehInItemId and binds the master table to gridView1. It then builds a
        /// fresh detail view for the relation.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            // The loading panel covers the grid while the query runs off the UI thread; the await
            // resumes on the UI thread, where the grid is then updated.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            var myDS = await Task.Run(() => GetData());
            // If either table is missing, the previous data stays bound and the method returns
            // after hiding the panel.
            if (myDS.Tables["InvoiceItemHavalehInListiDT"] == null || myDS.Tables["InvoiceItemHavalehOutListiDT"] == null)
            {
                gridView1.HideLoadingPanel();
                return;
            }

            // The relation links each master row to the detail rows with the same
            // InvoiceItemHavalehInItemId; a master row with no match has no detail rows to expand.
            var FirstDataColumn = myDS.Tables["InvoiceItemHavalehInListiDT"].Columns["InvoiceItemHavalehInItemId"];
            var SecondDataColumn = myDS.Tables["InvoiceItemHavalehOutListiDT"].Columns["InvoiceItemHavalehInItemId"];
            // The relation name MasterDetail is also the key of the level tree node added below;
            // the two must match for the detail view to be used for this relation.
            myDS.Relations.Add("MasterDetail", FirstDataColumn, SecondDataColumn);

            // Binding the master table, forcing initialization and then calling PopulateColumns
            // recreates every column from the table, which discards earlier captions and
            // visibility, so all of them are set again below.
            gridControl1.DataSource = myDS.Tables["InvoiceItemHavalehInListiDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            // A new detail view is built on every refresh, after the data is bound.
            // PopulateColumns on it further down reads the issue table directly, so its columns
            // exist even before any master row is expanded. The previous view and its level node
            // are removed first.
            if (gridViewDetail != null)
            {
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            gridViewDetail = new GridView(gridControl1);
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);


            // Caption, appearance and behavior settings are applied to each new detail view, since
            // none carry over from the disposed one.
            gridViewDetail.ViewCaption = "لیست اقلام حواله";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;
            // Because the view is new on each refresh, each handler is attached once per view.
            gridViewDetail.CustomColumnDisplayText += gridViewDetail_CustomColumnDisplayText;
            gridViewDetail.CustomDrawFooterCell += gridViewDetail_CustomDrawFooterCell;
            gridViewDetail.CustomDrawRowIndicator += gridViewDetail_CustomDrawRowIndicator;


            gridViewDetail.PopulateColumns(myDS.Tables["InvoiceItemHavalehOutListiDT"]);
            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.OptionsView.ShowGroupPanel = false;
            // Row and header fonts and the 30-pixel row height are fixed values, not read from
            // settings.
            gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);

            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;


            gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;

            try
            {
                // A saved layout replaces the defaults. Without one, the listed columns are hidden
                // by taking them out of the visible order, and the user can still show them from
                // the column chooser.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }

                // The detail view has its own layout file, independent of the master one.
                if (File.Exists(SavedGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }
                else
                {
                    gridViewDetail.Columns["OfficeTel"].VisibleIndex = -1;
                    gridViewDetail.Columns["Address"].VisibleIndex = -1;
                    gridViewDetail.Columns["TotalVazn"].VisibleIndex = -1;
                    gridViewDetail.Columns["SumFewBox"].VisibleIndex = -1;
                    gridViewDetail.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridViewDetail.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridViewDetail.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridViewDetail.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewInUOM"].VisibleIndex = -1;
                    gridViewDetail.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridViewDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewBox"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }
                // Id columns are hidden and kept out of the column chooser and the filter after
                // any restore, so a saved layout cannot bring them back.
                // InvoiceItemHavalehInItemId must stay in the table because the relation and the
                // split view's lower-grid lookup both use it.
                gridView1.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemHavalehInId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemId"].Visible = false;
                gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
                // Captions are assigned after the restore, so they override whatever a saved
                // layout holds. FullName, OfficeTel, OfficeMobile and Address get a second caption
                // further down, and that later one is what remains.
                gridView1.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله ورود";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله ورود";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله ورود";
                gridView1.Columns["Description"].Caption = "توضیحات حواله ورود";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                // The sum caption is a fixed prefix followed by FewBoxTitle from settings.
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";
               
                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور فروش";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["TimeUser"].Caption = "زمان فاکتور";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                gridView1.Columns["Few"].Caption = "تعداد";
                gridView1.Columns["UOMName"].Caption = "واحد";
                gridView1.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView1.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView1.Columns["Vazn"].Caption =  "وزن" ;
                gridView1.Columns["FewBox"].Caption =  FewBoxTitle ;
                gridView1.Columns["RowDescription"].Caption = "توضیحات سطری";
                gridView1.Columns["AnbarName"].Caption = "نام انبار فروش";

                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد کالا";
                gridView1.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["FewDarInvoiceItem"].Caption = "تعداد در فاکتور";
                gridView1.Columns["UOMNameDarInvoiceItem"].Caption = "نام واحد در فاکتور";

                // When _Kit has no "Vazn" token, the weight columns are hidden and locked out of
                // the column chooser and filter, overriding any saved layout; the FewBox and
                // ProductFanniCode checks below work the same way for their columns.
                if (SplashForm._Kit.IndexOf("Vazn")<0 )
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                // The indicator width from settings is set on the master view here and on the
                // detail view at the end of the block.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                // The detail view's id columns, including the InvoiceItemHavalehInItemId used by
                // the relation, are hidden and locked the same way.
                gridViewDetail.Columns["InvoiceItemHavalehOutItemId"].Visible = false;
                gridViewDetail.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["InvoiceItemHavalehOutId"].Visible = false;
                gridViewDetail.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridViewDetail.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridViewDetail.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridViewDetail.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridViewDetail.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                // Detail captions follow the same rules as the master ones; the HavalehIn fields
                // repeated on each detail row get their own captions below.
                gridViewDetail.Columns["HavalehNumber"].Caption = "شماره حواله خروج";
                gridViewDetail.Columns["HavalehDate"].Caption = "تاریخ حواله خروج";
                gridViewDetail.Columns["HavalehTime"].Caption = "زمان حواله خروج";
                gridViewDetail.Columns["Description"].Caption = "توضیحات حواله خروج";
                gridViewDetail.Columns["TotalVazn"].Caption = "جمع وزن";
                gridViewDetail.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;

                gridViewDetail.Columns["TahvilGirandeh"].Caption = "نام تحویل گیرنده";
                gridViewDetail.Columns["TahvilGirandehMobile"].Caption = "موبایل تحویل گیرنده";

                gridViewDetail.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridViewDetail.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridViewDetail.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";

                gridViewDetail.Columns["HavalehInNumber"].Caption = "شماره حواله ورود";
                gridViewDetail.Columns["HavalehInDate"].Caption = "تاریخ حواله ورود";
                gridViewDetail.Columns["HavalehInTime"].Caption = "زمان حواله ورود";
                gridViewDetail.Columns["Few"].Caption = "تعداد";
                gridViewDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDetail.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridViewDetail.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridViewDetail.Columns["Vazn"].Caption =  "وزن" ;
                gridViewDetail.Columns["FewBox"].Caption =  FewBoxTitle ;
                gridViewDetail.Columns["RowDescription"].Caption = "توضیحات سطری";
                gridViewDetail.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                gridViewDetail.Columns["AnbarName"].Caption = "نام انبار فروش";
                gridViewDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDetail.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridViewDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDetail.Columns["FewDarInvoiceItemHavalehInItem"].Caption = "تعداد در حواله ورود";
                gridViewDetail.Columns["UOMNameDarInvoiceItemHavalehInItem"].Caption = "نام واحد در حواله ورود";
                // The feature-token checks repeat for the detail view, which has separate column
                // objects.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridViewDetail.Columns["TotalVazn"].Visible = false;
                    gridViewDetail.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridViewDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox")<0 )
                {
                    gridViewDetail.Columns["SumFewBox"].Visible = false;
                    gridViewDetail.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridViewDetail.Columns["FewBox"].Visible = false;
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;

                // Focus is restored only when rows exist. If the handle passed in equals the row
                // count, one past the last row, focus moves to the last row; for example, with 5
                // rows a handle of 5 becomes 4. Any other handle is focused and its row redrawn.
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

              
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread from RefreshGrid and returns the two-table DataSet for the
        /// current myWhereStr.
        /// </summary>
        private DataSet GetData()
        {
            var res = m_InvoiceItemHavalehInDA.FindListiDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO(myWhereStr);
            return res;
        }

        /// <summary>
        /// Numbers the detail view's data rows from 1 in the indicator: handle 0 shows 1 and handle
        /// 9 shows 10. Negative handles, such as group rows, and cells that are not the row
        /// indicator keep their default text.
        /// </summary>
        private void gridViewDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView picView))
                return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        private void gridViewDetail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only grid summary items are handled; other footer cells keep their default text.
            if (!(e.Info.SummaryItem is GridSummaryItem gs))
                return;
            string col = "";
            // The summary type picks a text prefix; types with no case here, such as a custom
            // summary, get an empty prefix.
            switch (gs.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    {
                        col = "میانگین = ";
                        break;
                    }
                case DevExpress.Data.SummaryItemType.Count:
                    {
                        col = "تعداد = ";
                        break;
                    }
                case DevExpress.Data.SummaryItemType.Max:
                    {
                        col = "حداکثر = ";
                        break;
                    }
                case DevExpress.Data.SummaryItemType.Min:
                    {
                        col = "حداقل = ";
                        break;
                    }
                case DevExpress.Data.SummaryItemType.Sum:
                    {
                        col = "جمع = ";
                        break;
                    }
            }
            // A missing value is shown as an empty string, so ToString below never runs on null.
            if (e.Info.Value == null)
                e.Info.Value = "";
            var t1 = e.Info.Value.ToString();
            var t2 = t1;
            // Decimal columns are reformatted by FixedMyNumber; other types keep their ToString
            // text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                t2 = m_CommonDA.FixedMyNumber(t1);
            }

            // The prefix ends in a space and another space is added before the value, so a Sum
            // footer shows the sum prefix, two spaces and the formatted number.
            var totalText = $"{col}" +  $" {t2}";
            e.Info.DisplayText = totalText;
        }

        /// <summary>
        /// Reformats every decimal cell of the detail view through FixedMyNumber. List index
        /// Int32.MinValue and non-decimal columns are left with their default text.
        /// </summary>
        private void gridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == Int32.MinValue) return;
            if (e.Column.ColumnType != typeof(decimal)) return;
            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }


        /// <summary>
        /// Split-view load for style 1. It binds only the InvoiceItemHavalehIn item table to the
        /// upper grid. The InvoiceItemHavalehOut rows go to the lower grid, which is loaded for the
        /// focused upper row.
        /// </summary>
        private async void RefreshTopGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            var myDS = await Task.Run(() => GetTopData());
            gridView1.HideLoadingPanel();

            // PopulateColumns rebuilds the upper grid's columns, so captions and hidden columns
            // are applied again below on every load.
            gridControl1.DataSource = myDS.Tables["InvoiceItemHavalehInListiDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);


            try
            {
                // The upper grid here shares SavedGridViewLayoutFileName with RefreshGrid's master
                // view.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }

                // Id columns are hidden and locked as in RefreshGrid; InvoiceItemHavalehInItemId
                // is still read from the focused row to load the lower grid.
                gridView1.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemHavalehInId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemId"].Visible = false;
                gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
                // As in RefreshGrid, the later caption for FullName and the contact columns is the
                // one kept.
                gridView1.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله ورود";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله ورود";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله ورود";
                gridView1.Columns["Description"].Caption = "توضیحات حواله ورود";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";

                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور فروش";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["TimeUser"].Caption = "زمان فاکتور";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                gridView1.Columns["Few"].Caption = "تعداد";
                gridView1.Columns["UOMName"].Caption = "واحد";
                gridView1.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView1.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView1.Columns["Vazn"].Caption = "وزن" ;
                gridView1.Columns["FewBox"].Caption = FewBoxTitle ;
                gridView1.Columns["RowDescription"].Caption = "توضیحات سطری";
                gridView1.Columns["AnbarName"].Caption = "نام انبار فروش";

                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد کالا";
                gridView1.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["FewDarInvoiceItem"].Caption = "تعداد در فاکتور";
                gridView1.Columns["UOMNameDarInvoiceItem"].Caption = "نام واحد در فاکتور";


                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox")<0 )
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;

                // With no upper rows there is no focused row to follow, so the lower grid is
                // loaded with id -1 and its layout, captions and hidden columns are set as in
                // RefreshDownGrid. Bumping DownGridLoadNumber first makes any lower-grid load
                // still in flight discard its result.
                if (myDS.Tables["InvoiceItemHavalehInListiDT"].Rows.Count == 0)
                {



                    gridView_Down.ViewCaption = "لیست اقلام حواله خروج";
                    DownGridLoadNumber++;
                    // The id -1 goes to the same query RefreshDownGrid uses, and whatever it
                    // returns is bound as it is.
                    var myDS1 = await Task.Run(() => GetDownData(-1));
                    gridView_Down.HideLoadingPanel();
                    gridControl_Down.DataSource = myDS1.Tables["InvoiceItemHavalehOutListiDT"];
                    gridControl_Down.ForceInitialize();
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource);

                    try
                    {
                        // The same layout, caption and feature-token rules as in RefreshDownGrid
                        // apply here.
                        if (File.Exists(SavedDownGridViewLayoutFileName))
                        {
                            gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                        }
                        else
                        {
                            gridView_Down.Columns["OfficeTel"].VisibleIndex = -1;
                            gridView_Down.Columns["Address"].VisibleIndex = -1;
                            gridView_Down.Columns["TotalVazn"].VisibleIndex = -1;
                            gridView_Down.Columns["SumFewBox"].VisibleIndex = -1;
                            gridView_Down.Columns["LastUpdateByUser"].VisibleIndex = -1;
                            gridView_Down.Columns["LastUpdateDate"].VisibleIndex = -1;
                            gridView_Down.Columns["LastUpdateTime"].VisibleIndex = -1;
                            gridView_Down.Columns["OfficeMobile"].VisibleIndex = -1;
                            gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                            gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                        }

                        gridView_Down.Columns["InvoiceItemHavalehOutItemId"].Visible = false;
                        gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["InvoiceItemHavalehOutId"].Visible = false;
                        gridView_Down.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                        gridView_Down.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                        gridView_Down.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                        gridView_Down.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                        gridView_Down.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                        gridView_Down.Columns["HavalehNumber"].Caption = "شماره حواله خروج";
                        gridView_Down.Columns["HavalehDate"].Caption = "تاریخ حواله خروج";
                        gridView_Down.Columns["HavalehTime"].Caption = "زمان حواله خروج";
                        gridView_Down.Columns["Description"].Caption = "توضیحات حواله خروج";
                        gridView_Down.Columns["TotalVazn"].Caption = "جمع وزن";
                        gridView_Down.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;

                        gridView_Down.Columns["TahvilGirandeh"].Caption = "نام تحویل گیرنده";
                        gridView_Down.Columns["TahvilGirandehMobile"].Caption = "موبایل تحویل گیرنده";

                        gridView_Down.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                        gridView_Down.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                        gridView_Down.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";

                        gridView_Down.Columns["HavalehInNumber"].Caption = "شماره حواله ورود";
                        gridView_Down.Columns["HavalehInDate"].Caption = "تاریخ حواله ورود";
                        gridView_Down.Columns["HavalehInTime"].Caption = "زمان حواله ورود";
                        gridView_Down.Columns["Few"].Caption = "تعداد";
                        gridView_Down.Columns["UOMName"].Caption = "واحد";
                        gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                        gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                        gridView_Down.Columns["Vazn"].Caption =  "وزن" ;
                        gridView_Down.Columns["FewBox"].Caption =  FewBoxTitle;
                        gridView_Down.Columns["RowDescription"].Caption = "توضیحات سطری";
                        gridView_Down.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                        gridView_Down.Columns["AnbarName"].Caption = "نام انبار فروش";
                        gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                        gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                        gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                        gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                        gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                        gridView_Down.Columns["FewDarInvoiceItemHavalehInItem"].Caption = "تعداد در حواله ورود";
                        gridView_Down.Columns["UOMNameDarInvoiceItemHavalehInItem"].Caption = "نام واحد در حواله ورود";
                        if (SplashForm._Kit.IndexOf("Vazn") < 0)
                        {
                            gridView_Down.Columns["TotalVazn"].Visible = false;
                            gridView_Down.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                        }
                        if (SplashForm._Kit.IndexOf("FewBox")<0 )
                        {
                            gridView_Down.Columns["SumFewBox"].Visible = false;
                            gridView_Down.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                            gridView_Down.Columns["FewBox"].Visible = false;
                            gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                        }
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                        }
                        gridView_Down.IndicatorWidth = myGridIndicatorWidth;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }
                else if (GridviewListStyle == 1)
                {
                    // Row handles Int32.MinValue and -2147483646 are rejected first, then
                    // IsDataRow rules out any other non-data row, such as a group row.
                    var rowhandle = gridView1.FocusedRowHandle;
                    if (rowhandle != Int32.MinValue && rowhandle != -2147483646)
                    {
                        if (gridView1.IsDataRow(rowhandle))
                        {
                            var InvoiceItemHavalehInItemId = Convert.ToInt64(gridView1.GetRowCellValue(rowhandle, "InvoiceItemHavalehInItemId"));
                            if (InvoiceItemHavalehInItemId == 0) return;
                            RefreshDownGrid(InvoiceItemHavalehInItemId);
                        }
                    }
                }



                // Setting FocusedRowHandle to a different row raises FocusedRowChanged, which
                // starts another lower-grid load; DownGridLoadNumber ensures only the last of
                // these binds.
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
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Worker-thread query for the split view's upper grid, filtered by the current myWhereStr.
        /// </summary>
        private DataSet GetTopData()
        {
            var res = m_InvoiceItemHavalehInDA.FindListiTopDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO(myWhereStr);
            return res;
        }
        /// <summary>
        /// This loads the issue rows for one receipt item into the lower grid. It is called on
        /// every focus change in split view; of overlapping calls only the latest one binds.
        /// </summary>
        private async void RefreshDownGrid(long InvoiceItemHavalehInItemId)
        {
            gridView_Down.ShowLoadingPanel();
            // The caption set here differs from the one RefreshTopGrid sets when the upper grid
            // has no rows.
            gridView_Down.ViewCaption = "لیست اقلام حواله  ";
            // The pre-incremented counter value identifies this load; a newer call increments it
            // again before this one's query returns.
            int myDownLoadNumber = ++DownGridLoadNumber;
            var myDS = await Task.Run(() => GetDownData(InvoiceItemHavalehInItemId));
            // A load overtaken by a newer one is dropped, so the items match the caption.
            if (myDownLoadNumber != DownGridLoadNumber)
                return;

            // The loading panel is hidden only by the load that binds, so an overtaken load leaves
            // it showing for the newer one.
            gridView_Down.HideLoadingPanel();

            // Each load rebinds and rebuilds the lower grid's columns, so the saved lower layout
            // or the default hidden columns are applied again on every focus change.
            gridControl_Down.DataSource = myDS.Tables["InvoiceItemHavalehOutListiDT"];
            gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);

            try
            {
                if (File.Exists(SavedDownGridViewLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                }
                else
                {
                    gridView_Down.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView_Down.Columns["Address"].VisibleIndex = -1;
                    gridView_Down.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView_Down.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView_Down.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView_Down.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView_Down.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridView_Down.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }

                // Id columns are hidden and locked, including InvoiceItemHavalehInItemId, which
                // links each row to the upper grid.
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].Visible = false;
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["InvoiceItemHavalehOutId"].Visible = false;
                gridView_Down.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView_Down.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView_Down.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView_Down.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView_Down.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView_Down.Columns["HavalehNumber"].Caption = "شماره حواله خروج";
                gridView_Down.Columns["HavalehDate"].Caption = "تاریخ حواله خروج";
                gridView_Down.Columns["HavalehTime"].Caption = "زمان حواله خروج";
                gridView_Down.Columns["Description"].Caption = "توضیحات حواله خروج";
                gridView_Down.Columns["TotalVazn"].Caption = "جمع وزن";
                gridView_Down.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;

                gridView_Down.Columns["TahvilGirandeh"].Caption = "نام تحویل گیرنده";
                gridView_Down.Columns["TahvilGirandehMobile"].Caption = "موبایل تحویل گیرنده";

                gridView_Down.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView_Down.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView_Down.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";

                gridView_Down.Columns["HavalehInNumber"].Caption = "شماره حواله ورود";
                gridView_Down.Columns["HavalehInDate"].Caption = "تاریخ حواله ورود";
                gridView_Down.Columns["HavalehInTime"].Caption = "زمان حواله ورود";
                gridView_Down.Columns["Few"].Caption = "تعداد";
                gridView_Down.Columns["UOMName"].Caption = "واحد";
                gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView_Down.Columns["Vazn"].Caption =  "وزن" ;
                gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                gridView_Down.Columns["RowDescription"].Caption = "توضیحات سطری";
                gridView_Down.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                gridView_Down.Columns["AnbarName"].Caption = "نام انبار فروش";
                gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                gridView_Down.Columns["FewDarInvoiceItemHavalehInItem"].Caption = "تعداد در حواله ورود";
                gridView_Down.Columns["UOMNameDarInvoiceItemHavalehInItem"].Caption = "نام واحد در حواله ورود";
                // Columns whose feature token is missing from _Kit are hidden here too, overriding
                // the lower layout just restored.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["TotalVazn"].Visible = false;
                    gridView_Down.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["SumFewBox"].Visible = false;
                    gridView_Down.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridView_Down.Columns["FewBox"].Visible = false;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                // The indicator width is set last, after the layout restore.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Worker-thread query for the InvoiceItemHavalehOut rows of one InvoiceItemHavalehIn item
        /// id.
        /// </summary>
        private DataSet GetDownData(long InvoiceItemHavalehInItemId)
        {
            var res = m_InvoiceItemHavalehInDA.FindListiDownDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO(InvoiceItemHavalehInItemId);
            return res;
        }
        /// <summary>
        /// Exports only gridView1, the upper or master grid; the lower grid is not part of the PDF.
        /// </summary>
        private void barButtonItem_ExportToPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            m_CommonDA.SaveGridToPdf(gridView1, "InvoiceItemHavalehAmaniListiList");
        }

        /// <summary>
        /// Writes the new style to settings before refreshing, because RefreshButtonClick reads the
        /// style back from settings; without the write, the refresh would use the old style and
        /// reset the check item. The refresh focuses row 0.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_GridStyle.Checked == false)
            {
                // Style 0 hides the lower panel at once; the refresh below then loads
                // master-detail data.
                GridviewListStyle = 0;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            else
            {
                GridviewListStyle = 1;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility =SplitPanelVisibility.Both;
            }

            RefreshButtonClick(0);
        }
        /// <summary>
        /// In split view, each focus change loads the lower grid for the newly focused row; style 0
        /// does nothing here, since its detail rows come through the relation.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (GridviewListStyle == 1)
            {
                var rowhandle = gridView1.FocusedRowHandle;
                // The same row-handle checks as in RefreshTopGrid keep non-data rows from being
                // read.
                if (rowhandle != Int32.MinValue && rowhandle != -2147483646)
                {
                    if (gridView1.IsDataRow(rowhandle))
                    {
                        var InvoiceItemHavalehInItemId = Convert.ToInt64(gridView1.GetRowCellValue(rowhandle, "InvoiceItemHavalehInItemId"));
                        // A zero id leaves the lower grid showing its previous rows.
                        if (InvoiceItemHavalehInItemId == 0) return;
                        RefreshDownGrid(InvoiceItemHavalehInItemId);
                    }
                }
            }
        }




        /// <summary>
        /// Flat list load: one table with both InvoiceItemHavalehIn and InvoiceItemHavalehOut
        /// fields on each row, bound to gridView1 with its own layout file, so list mode and the
        /// other modes keep separate layouts.
        /// </summary>
        private async void RefreshGridListi(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            var myDS = await Task.Run(() => GetDataListi());

            gridView1.HideLoadingPanel();

            // The table name differs from the other modes, and no relation or detail view is set
            // up in this mode.
            gridControl1.DataSource = myDS.Tables["InvoiceItemHavalehInOutListiDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                // Uses the list-mode layout file, which FormClosed and restore-to-default also
                // handle only in list mode.
                if (File.Exists(SavedListiGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedListiGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }

                // Both the InvoiceItemHavalehIn and InvoiceItemHavalehOut id columns are hidden
                // and locked, since each row carries both.
                gridView1.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemHavalehInId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemId"].Visible = false;
                gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemHavalehOutItemId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                // Here the Havaleh columns get general captions, while the HavalehOut fields get
                // their own captions below.
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله";
                gridView1.Columns["Description"].Caption = "توضیحات حواله";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";

                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور فروش";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["TimeUser"].Caption = "زمان فاکتور";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                gridView1.Columns["Few"].Caption = "تعداد";
                gridView1.Columns["UOMName"].Caption = "واحد";
                gridView1.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView1.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView1.Columns["Vazn"].Caption =  "وزن" ;
                gridView1.Columns["FewBox"].Caption =  FewBoxTitle ;
                gridView1.Columns["RowDescription"].Caption = "توضیحات سطری";
                gridView1.Columns["AnbarName"].Caption = "نام انبار فروش";

                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد کالا";
                gridView1.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["FewDarInvoiceItem"].Caption = "تعداد در فاکتور";
                gridView1.Columns["UOMNameDarInvoiceItem"].Caption = "نام واحد در فاکتور";


                // HavalehOut fields carry that prefix in this table, which keeps them apart from
                // the InvoiceItemHavalehIn columns of the same row.
                gridView1.Columns["HavalehOutNumber"].Caption = "شماره حواله خروج";
                gridView1.Columns["HavalehOutDate"].Caption = "تاریخ حواله خروج";
                gridView1.Columns["HavalehOutTime"].Caption = "زمان حواله خروج";
                gridView1.Columns["HavalehOutDescription"].Caption = "توضیحات حواله خروج";

                gridView1.Columns["TahvilGirandeh"].Caption = "نام تحویل گیرنده";
                gridView1.Columns["TahvilGirandehMobile"].Caption = "موبایل تحویل گیرنده";

                // Both HavalehOut totals are subject to the same _Kit checks as TotalVazn and
                // SumFewBox below.
                gridView1.Columns["HavalehOutTotalVazn"].Caption = "وزن در حواله خروج";
                gridView1.Columns["HavalehOutSumFewBox"].Caption = FewBoxTitle + " در حواله خروج";

                // Without the "Vazn" token, the HavalehOut weight total is hidden along with the
                // other weight columns; the FewBox check below does the same for its HavalehOut
                // sum.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["HavalehOutTotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["HavalehOutTotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["HavalehOutTotalVazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["HavalehOutSumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["HavalehOutSumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["HavalehOutSumFewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                // The indicator width is set after the layout restore, as in the other loaders.
                gridView1.IndicatorWidth = myGridIndicatorWidth;



                // Focus is restored the same way as in the other loaders.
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
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Worker-thread query for the flat list, filtered by the current myWhereStr.
        /// </summary>
        private DataSet GetDataListi()
        {
            var res = m_InvoiceItemHavalehInDA.FindDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutListiDTO(myWhereStr);
            return res;
        }





        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only when it is not
            // null; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceItemHavalehAmaniListiList));
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.checkEdit_ShowListi = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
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
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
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
            this.barButtonItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_Edit
            // 
            this.barButtonItem_Edit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Edit.ImageOptions.Image")));
            this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Delete.ImageOptions.Image")));
            this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 564);
            this.panelControl_Bottom.Size = new System.Drawing.Size(666, 53);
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
            // dockManager1
            // 
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : سه شنبه  1403/10/25";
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
            this.barButtonItem_ExportToPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ExportToPDF_ItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(658, 251);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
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
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // barCheckItem_GridStyle
            // 
            this.barCheckItem_GridStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
            this.barCheckItem_GridStyle.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barCheckItem_GridStyle.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GridStyle_CheckedChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl1.Size = new System.Drawing.Size(666, 517);
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Size = new System.Drawing.Size(658, 249);
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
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
            this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            // 
            // dockPanel1
            // 
            this.dockPanel1.AutoScroll = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("7abcce50-a507-4afc-9290-5591d722b9ac");
            this.dockPanel1.Location = new System.Drawing.Point(666, 47);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(299, 200);
            this.dockPanel1.Size = new System.Drawing.Size(299, 570);
            this.dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.checkEdit_ShowListi);
            this.dockPanel1_Container.Controls.Add(this.groupControl_Date);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(290, 543);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // checkEdit_ShowListi
            // 
            this.checkEdit_ShowListi.Location = new System.Drawing.Point(156, 202);
            this.checkEdit_ShowListi.MenuManager = this.barManager1;
            this.checkEdit_ShowListi.Name = "checkEdit_ShowListi";
            this.checkEdit_ShowListi.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowListi.Properties.AutoWidth = true;
            this.checkEdit_ShowListi.Properties.Caption = "نمایش بصورت لیستی";
            this.checkEdit_ShowListi.Size = new System.Drawing.Size(122, 19);
            this.checkEdit_ShowListi.TabIndex = 216;
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_Bishtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Kamtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(8, 13);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(272, 184);
            this.groupControl_Date.TabIndex = 198;
            this.groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_Bishtar
            // 
            this.dateEdit_Bishtar.EditValue = null;
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(107, 95);
            this.dateEdit_Bishtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Bishtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Bishtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Bishtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Bishtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Bishtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Bishtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Bishtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Bishtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Bishtar.TabIndex = 40;
            // 
            // dateEdit_Kamtar
            // 
            this.dateEdit_Kamtar.EditValue = null;
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(107, 64);
            this.dateEdit_Kamtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Kamtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Kamtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Kamtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Kamtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Kamtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Kamtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Kamtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Kamtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Kamtar.TabIndex = 39;
            // 
            // dateEdit_Mosavi
            // 
            this.dateEdit_Mosavi.EditValue = null;
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(107, 32);
            this.dateEdit_Mosavi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mosavi.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mosavi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mosavi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mosavi.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mosavi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mosavi.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mosavi.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mosavi.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(107, 125);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(98, 128);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(7, 125);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(268, 162);
            this.radioGroup_Date.TabIndex = 37;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(10, 226);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(269, 44);
            this.simpleButton_RefreshList.TabIndex = 199;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // InvoiceItemHavalehAmaniListiList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 660);
            this.Controls.Add(this.dockPanel1);
            this.Name = "InvoiceItemHavalehAmaniListiList";
            this.Text = "InvoiceItemHavalehAmaniListiList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceItemHavalehAmaniListiList_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceItemHavalehAmaniListiList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceItemHavalehAmaniListiList_KeyDown);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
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
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
