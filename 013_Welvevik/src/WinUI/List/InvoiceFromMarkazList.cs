/*
 * Lists rows of the InvoiceFromMarkaz table filtered by invoice date, and lets the user pick one
 * row for loading or delete one. RefreshButtonClick turns the date radio group into a SQL WHERE
 * string in myWhereStr, which GetData and GetTopData hand to the data-access layer. The stored
 * setting GridviewListStyle then picks the layout: style 0 is a single master-detail grid loaded
 * by RefreshGrid; style 1 is a top grid from RefreshTopGrid plus a lower item grid that
 * gridView1_FocusedRowChanged fills through RefreshDownGrid. Data loads run under Task.Run, and
 * their results are bound on the UI thread after the await. Per-user layout files are restored on
 * load and saved on close or from the save-layout button, and simpleButton_Taeed_Click leaves the
 * chosen invoice with its items in My_InvoiceFromMarkaz.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.IO ;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceFromMarkazList : MySimpleBaseList
    {
        /// <summary>
        /// Result of the confirm button. simpleButton_Taeed_Click sets it to the focused invoice
        /// with TheInvoiceKItemGridByDapper filled. It sets it to null when the shown items belong
        /// to another invoice, when the invoice has vanished, or when reloading is refused. If no
        /// data row is focused, the field is left as it was.
        /// </summary>
        public InvoiceFromMarkazDATA My_InvoiceFromMarkaz;
        /// <summary>
        /// Detail view for style 0. RefreshGrid disposes it and builds a new one on every load, so
        /// it stays null until the first style-0 load gets past its table check.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        private SetupNetDA m_SetupNetDA;
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// WHERE clause written by RefreshButtonClick and read by GetData and GetTopData inside
        /// Task.Run. It always starts with " Where (1=1) " so that each date condition can simply
        /// be appended with AND.
        /// </summary>
        private string myWhereStr;
        /// <summary>
        /// Set by the restore-to-default action just before it closes the form. FormClosed then
        /// skips saving, so the layout files that were just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Row-indicator width, read once from the software settings in the constructor and applied
        /// to each view after its columns are built.
        /// </summary>
        int myGridIndicatorWidth;
        /// <summary>
        /// 0 is the single master-detail grid and 1 is the split top and bottom grids. It is read
        /// from, and written to, the stored software setting "GridviewListStyle".
        /// </summary>
        int GridviewListStyle;
        /// <summary>
        /// True while RefreshTopGrid is running. RefreshButtonClick will not start another top-grid
        /// load while it is set.
        /// </summary>
        bool RefreshedTopGrid;
        // Counts lower-grid loads, so only the latest one is applied to the lower grid.
        int DownGridLoadNumber;
        /// <summary>
        /// Each layout file path ends with the current user's UserId and lives under
        /// SplashForm.mySaveLayoutPath, so every user keeps a separate file per view.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceFromMarkazListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceFromMarkazListGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceFromMarkazListDownGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Bar manager layout, restored in Load and saved in FormClosed.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceFromMarkazList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Window bounds file, read by ReadFromXML in Load and written by CreateToXML in
        /// FormClosed.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceFromMarkazListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public InvoiceFromMarkazList() 
        {
            // Must run first, because the lines below set values on editors that the designer code
            // creates.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceDA = new InvoiceDA();


            this.Text = "فاکتورهای ارسالی از مرکز";
            barStaticItem_FormCaption.Caption = this.Text;
            // Read only here, so a change to this setting takes effect the next time the form is
            // constructed.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        
            // All five date editors start at the current time, so whichever mode is chosen has
            // text for ShamsiToMiladi to convert. The designer also sets AllowNullInput to false
            // on each of them.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // Starts in the first mode, the equal-date filter handled by case 0 of
            // RefreshButtonClick.
            radioGroup_Date.SelectedIndex = 0;

        }

        /// <summary>
        /// Builds myWhereStr from the selected date mode and then reloads the grids according to
        /// the stored style. Radio index 0 means equal, 1 less than, 2 greater than, 3 between
        /// (inclusive) and 4 no date filter. Each date comes from the editor's text, converted
        /// through m_CommonDA.ShamsiToMiladi and formatted as yyyy/MM/dd inside quotes.
        /// </summary>
        void RefreshButtonClick()
        {
            // Reset on every call, so conditions from an earlier refresh do not pile up.
            myWhereStr = " Where (1=1) ";
            switch (radioGroup_Date.SelectedIndex)
            {
                // Example: with the equal mode and a converted date X, the string becomes " Where
                // (1=1)  AND ( dbo.InvoiceFromMarkaz.InvoiceDate='X') ".
                case 0:
                    myWhereStr = myWhereStr + " AND ( dbo.InvoiceFromMarkaz.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1:
                    myWhereStr = myWhereStr + " AND ( dbo.InvoiceFromMarkaz.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    myWhereStr = myWhereStr + " AND ( dbo.InvoiceFromMarkaz.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 3:
                    // Both ends are inclusive: >= the first range editor and <= the second. If the
                    // first date is later than the second, no rows match.
                    myWhereStr = myWhereStr + " AND ( dbo.InvoiceFromMarkaz.InvoiceDate>='" +
                                    m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')  AND ( dbo.InvoiceFromMarkaz.InvoiceDate<='" +
                                    m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                // Leaves only "(1=1)", so every row is returned.
                case 4:
                    break;
            }

            // The style is re-read from the settings on every refresh rather than taken from the
            // field. A stored value other than 0 or 1 matches no case and leaves the grids as they
            // are.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            switch (GridviewListStyle)
            {
                case 0:
                    // Brings the toolbar check item and the split container into line with style
                    // 0, writes the setting back, and loads the master-detail grid.
                    barCheckItem_GridStyle.Checked = false;
                    GridviewListStyle = 0;
                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    RefreshGrid();
                    break;
                case 1:
                    // In style 1 only the top grid is loaded here; the lower grid follows from the
                    // focused row. A refresh asked for while a top load is still running is
                    // skipped.
                    barCheckItem_GridStyle.Checked = true;
                    if (!RefreshedTopGrid)
                    {
                        RefreshTopGrid(0);
                    }
                    break;
            }
        }

        /// <summary>
        /// Style-0 load. It fetches the master and item tables in one DataSet off the UI thread,
        /// relates them on InvoiceFromMarkazId, binds the master table to gridControl1, and shows
        /// the items through a newly built detail view. It then restores the saved layouts and
        /// applies hidden columns and captions on top of them.
        /// </summary>
        async void  RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;

            // GetData runs on a thread-pool thread and reads myWhereStr as it stands then. After
            // the await, execution is back on the UI thread, where the controls may be touched.
            DataSet myDataSet = await Task.Run(() => GetData());
            // If either table is missing, the grid keeps its previous data and only the loading
            // panel is hidden.
            if (myDataSet.Tables["InvoiceFromMarkazDT"] == null || myDataSet.Tables["InvoiceItemsFromMarkazDT"] == null)
            {
                gridView1.HideLoadingPanel();
                return;
            }
            DataColumn dtMaster = myDataSet.Tables["InvoiceFromMarkazDT"].Columns["InvoiceFromMarkazId"];
            DataColumn dtDetail = myDataSet.Tables["InvoiceItemsFromMarkazDT"].Columns["InvoiceFromMarkazId"];
            // The relation name "MasterDetail" must match the key used when the detail view is
            // added to LevelTree below; that key is what links the view to this relation.
            myDataSet.Relations.Add("MasterDetail", dtMaster, dtDetail);

            gridControl1.DataSource = myDataSet.Tables["InvoiceFromMarkazDT"];
            // ForceInitialize makes the grid take the new source before PopulateColumns rebuilds
            // gridView1's columns from the table's columns.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();

            #region DetailGrid

            // A new detail view is built on every refresh and bound to the relation through the
            // level tree; the previous view and its level node are removed first.
            if (gridViewDetail != null)
            {
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            // The new view belongs to gridControl1 and is the pattern for the detail level. Its
            // handlers are attached anew each time, because the old view was disposed above.
            gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl1);
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);

            gridViewDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;
            gridViewDetail.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(GridViewDetail_CustomColumnDisplayText);
            gridViewDetail.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(GridViewDetail_CustomDrawFooterCell);
            // The detail columns are built from the items table itself, so they exist before the
            // layout file and the captions below are applied.
            gridViewDetail.PopulateColumns(myDataSet.Tables["InvoiceItemsFromMarkazDT"]);
            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;

            gridViewDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;

            #endregion

            // The saved layouts are restored first, and the hidden key columns and captions are
            // set afterwards, so these always override whatever the XML holds. A column name that
            // is missing throws; the rest of the block is then skipped and the message is shown.
            try
            {                         
                if (File.Exists(this.SavedGridViewLayoutFileName))
                {
                    gridView1.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                if (File.Exists(this.SavedGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }

                // InvoiceFromMarkazId is the relation key. VisibleIndex -1 hides it, and with
                // AllowShowHide and AllowFilter turned off the user can neither show it again nor
                // filter on it.
                gridView1.Columns["InvoiceFromMarkazId"].VisibleIndex = -1;
                gridView1.Columns["InvoiceFromMarkazId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceFromMarkazId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["InvoiceType"].VisibleIndex = -1;
                gridView1.Columns["InvoiceType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceType"].OptionsFilter.AllowFilter = false;
              
                gridView1.Columns["InvoiceId"].Caption="شماره ثابت فاکتور مرکز";
                gridView1.Columns["BranchSerial"].Caption="سریال شعبه";
                gridView1.Columns["BranchName"].Caption="نام شعبه";
                gridView1.Columns["InvoiceNumberFromMarkaz"].Caption="شماره فاکتور مرکز";
                gridView1.Columns["InvoiceDate"].Caption="تاریخ";
                gridView1.Columns["InvoiceTime"].Caption="ساعت";
                gridView1.Columns["UserNameOfMarkaz"].Caption="نام کاربر مرکز";
                gridView1.Columns["Description"].Caption="توضیحات فاکتور";
                gridView1.Columns["LoadInvoice"].Caption="وضعیت فاکتور";
                gridView1.Columns["InvoiceDescriptionInserting"].Caption="شماره فاکتور خرید ثبت شده";
                gridView1.Columns["UserOfLoadingInvoice"].Caption="نام کاربر فراخوان کننده";
                gridView1.Columns["LastLoadingDate"].Caption="تاریخ آخرین فراخوانی";
                gridView1.Columns["LastLoadingTime"].Caption="ساعت آخرین فراخوانی";



                // The same key column is hidden in the detail view, where it links each item row
                // to its invoice.
                gridViewDetail.Columns["InvoiceFromMarkazId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceFromMarkazId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceFromMarkazId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["ProductCode"].Caption="کد کالا";
                gridViewDetail.Columns["ProductName"].Caption="نام کالا";
                gridViewDetail.Columns["Few"].Caption="تعداد";
                gridViewDetail.Columns["Price"].Caption="قیمت";
                gridViewDetail.Columns["SubTotalPrice"].Caption="جمع ناخالص";
                gridViewDetail.Columns["DiscountPercent"].Caption="درصد تخفیف";
                gridViewDetail.Columns["DiscountValue"].Caption="مقدار تخفیف";
                gridViewDetail.Columns["Maliat"].Caption="مالیات";
                gridViewDetail.Columns["Avarez"].Caption="عوارض";
                gridViewDetail.Columns["TotalPrice"].Caption="جمع خالص";
                gridViewDetail.Columns["Description"].Caption="توضیحات";




                // Applied last, so the width from the settings wins over any width stored in the
                // layout files.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, e.Message);
            }
        }

        /// <summary>
        /// Called inside Task.Run; returns the master-and-items DataSet for the current myWhereStr.
        /// </summary>
        DataSet GetData()
        {
            return m_InvoiceFromMarkazDA.FindDataSetDTO(myWhereStr);
        }

        /// <summary>
        /// Replaces the shown text of the numeric item columns with m_CommonDA.FixedMyNumber of the
        /// raw value. Only the displayed text changes; the cell values stay as they are.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Cells whose ListSourceRowIndex is int.MinValue keep their default text. For a DBNull
            // value, ToString gives an empty string, which is what gets passed to FixedMyNumber.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                switch (e.Column.FieldName)
                {
                    case "Few":
                    case "Price":
                    case "SubTotalPrice":
                    case "DiscountPercent":
                    case "DiscountValue":
                    case "Maliat":
                    case "Avarez":
                    case "TotalPrice":

                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }

            }
        }

        /// <summary>
        /// Writes each footer cell of the detail view as a label for its summary type followed by
        /// the value. Values of decimal columns go through FixedMyNumber first.
        /// </summary>
        void GridViewDetail_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem gridSummaryItem = e.Info.SummaryItem;
            string mytext = "";
            // Summary types not listed here leave the label empty, so only the value is shown.
            switch (gridSummaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    mytext = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    mytext = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    mytext = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    mytext = "حداقل = ";
                    break;               
                case DevExpress.Data.SummaryItemType.Sum:
                    mytext = "جمع = ";
                    break;
            }
            // A null summary value becomes an empty string so that ToString below has something to
            // work on. The footer then shows just the label.
            if (e.Info.Value==null)
            {
                e.Info.Value = "";
            }
            string myValue = e.Info.Value.ToString();
            string myValue2 = myValue;
            // Only decimal columns are reformatted. Example: a Sum of 1500 on a decimal column
            // shows the Sum label, a space, then FixedMyNumber("1500"). A Count on a string column
            // keeps its plain number text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                myValue2 = m_CommonDA.FixedMyNumber(myValue);
            }

            string mm = string.Format("{0} {1}", mytext, myValue2);
            e.Info.DisplayText = mm;
        }

        /// <summary>
        /// Restores the bar layout, the window bounds and, in style 1, the splitter position, and
        /// then runs the first data load through RefreshButtonClick.
        /// </summary>
        private void InvoiceFromMarkazList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;

            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            int myLeft = 0, myTop = 0, myHeight = 0, myWidth = 0;
            // The bounds are applied only when the height and width read back are both positive. A
            // negative left or top is clamped to 0, so the window never opens past the left or top
            // edge.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }

            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                // A stored position of 0 counts as unset and is replaced by 250.
                int myFreightedGridSplitterPosition = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "InvoiceFromMarkazListSplitterPosition");
                if (myFreightedGridSplitterPosition == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                else
                {
                    splitContainerControl1.SplitterPosition = myFreightedGridSplitterPosition;
                }
            }

            // The first load runs after the bounds and splitter are set, and it uses the radio
            // mode chosen in the constructor.
            RefreshButtonClick();

            // TopMost is set when SplashForm._Kit contains "TopMost" at an index above 0. A match
            // at the very start of the string does not count.
            if(SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Stores the new style in the settings, shows one or both split panels, and reloads with
        /// the method that matches the style. It uses myWhereStr from the last refresh and, unlike
        /// RefreshButtonClick, calls RefreshTopGrid without testing RefreshedTopGrid.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_GridStyle.Checked ==false)
            {
                GridviewListStyle = 0;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                GridviewListStyle = 1;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }

            if (GridviewListStyle == 0)
            {
                RefreshGrid();
            }
            else
            {
                RefreshTopGrid(0);
            }
        }

        /// <summary>
        /// Enables only the editors of the selected mode: index 3 enables both range editors, and
        /// index 4 disables all five.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        /// <summary>
        /// F5 runs the same refresh as simpleButton_RefreshList, whose caption names that key.
        /// </summary>
        private void InvoiceFromMarkazList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
        }

        /// <summary>
        /// Saves the layouts for the current style, the window bounds and the bar layout. Nothing
        /// is saved after a restore to default.
        /// </summary>
        private void InvoiceFromMarkazList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                // The top grid's layout is saved in both styles to the same file. Style 0 also
                // saves the detail view; style 1 saves the lower grid and stores the splitter
                // position per user through m_SetupNetDA.
                gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                if (GridviewListStyle == 0)
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }
                if (GridviewListStyle == 1)
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceFromMarkazListSplitterPosition", splitContainerControl1.SplitterPosition);
                }

                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                // The bar layout is written last. Any exception above shows its message and skips
                // the saves that come after it.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception myEx)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, myEx.Message);
            }
        }

        /// <summary>
        /// Copies the print options stored in GridViewOptionPrintDATA into gridView1 just before
        /// the preview opens. A change to the stored options therefore applies on the next preview
        /// without reopening the form.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridViewOptionPrintDATA myDataOption = m_SetupNetDA.GetGridViewOptionPrintDATA();

            gridView1.OptionsPrint.ExpandAllDetails = myDataOption.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = myDataOption.GridViewExpandAllGroups;

            gridView1.OptionsPrint.AllowMultilineHeaders = myDataOption.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = myDataOption.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = myDataOption.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = myDataOption.GridViewEnableAppearanceOddRow;

            gridView1.OptionsPrint.PrintDetails = myDataOption.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = myDataOption.GridViewPrintFilterInfo;

            gridView1.OptionsPrint.PrintFooter = myDataOption.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = myDataOption.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = myDataOption.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = myDataOption.GridViewPrintSelectedRowsOnly;

            gridView1.OptionsPrint.PrintHorzLines = myDataOption.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = myDataOption.GridViewPrintVertLines;

            // Only gridView1 is previewed. In style 0 its details print according to the stored
            // PrintDetails and ExpandAllDetails; in style 1 the lower grid is not part of the
            // preview.
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// After the user answers Yes, deletes the layout files and closes the form. The flag is
        /// set before Close so that FormClosed does not write them again. File.Delete does not
        /// throw for a file that is missing. Only the detail or lower-grid file of the current
        /// style is removed.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                      "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this._RestoreFormClick = true;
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
                    this.Close();
                }
                catch (Exception ex)
                {
                    // If a deletion fails, _RestoreFormClick stays true and the form stays open,
                    // so a later close skips saving.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Style-1 load of the top grid. It then loads the lower grid for the focused row, or for
        /// id -1 when the result is empty, and refocuses the row handle that was passed in, for
        /// example 0 from a refresh.
        /// </summary>
        async void RefreshTopGrid(int focusedRowHandle)
        {
            RefreshedTopGrid = true;
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // Uses the same myWhereStr as GetData, but through FindDataSetTopInvoiceDTO, which
            // returns only the invoice table that is read here.
            DataSet myDataSet = await Task.Run(() => GetTopData());
            
            gridView1.HideLoadingPanel();
            // When the table is missing, the old data stays bound and the flag is cleared so that
            // later refreshes can run again.
            if (myDataSet.Tables["InvoiceFromMarkazDT"] == null)
            {
                RefreshedTopGrid = false;
                return;
            }

            gridControl1.DataSource = myDataSet.Tables["InvoiceFromMarkazDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            // With no rows there is no focused row to drive RefreshDownGrid, so the lower grid is
            // filled from GetDownData(-1) and given its captions here. Incrementing
            // DownGridLoadNumber makes any RefreshDownGrid still waiting drop its result.
            if (myDataSet.Tables["InvoiceFromMarkazDT"].Rows.Count == 0)
            {
                gridView_Down.ViewCaption = "لیست اقلام فاکتور";
                DownGridLoadNumber++;
                DataSet myDataSetDown = await Task.Run(() => GetDownData(-1));
                gridView_Down.HideLoadingPanel();
                if (myDataSetDown.Tables["InvoiceItemsFromMarkazDT"] == null)
                {
                    RefreshedTopGrid = false;
                    return;
                }

                gridControl_Down.DataSource = myDataSetDown.Tables["InvoiceItemsFromMarkazDT"];
                gridControl_Down.ForceInitialize();

                gridView_Down.Columns["InvoiceFromMarkazId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceFromMarkazId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceFromMarkazId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                gridView_Down.Columns["Few"].Caption = "تعداد";
                gridView_Down.Columns["Price"].Caption = "قیمت";
                gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridView_Down.Columns["DiscountValue"].Caption = "مقدار تخفیف";
                gridView_Down.Columns["Maliat"].Caption = "مالیات";
                gridView_Down.Columns["Avarez"].Caption = "عوارض";
                gridView_Down.Columns["TotalPrice"].Caption = "جمع خالص";
                gridView_Down.Columns["Description"].Caption = "توضیحات";
            }
            else if (GridviewListStyle == 1)
            {
                int myfocusedRowHandle = gridView1.FocusedRowHandle;
                // Only a focused data row passes: the two fixed handle values are excluded and
                // IsDataRow must also be true.
                if (myfocusedRowHandle != -2147483648 && myfocusedRowHandle != -2147483646 && gridView1.IsDataRow(myfocusedRowHandle))
                {
                    int myInvoiceFromMarkazId = Convert.ToInt32(gridView1.GetRowCellValue(myfocusedRowHandle, "InvoiceFromMarkazId"));
                    // An id of 0 ends the whole method here, clearing the flag before the layout,
                    // caption and focus steps below.
                    if (myInvoiceFromMarkazId == 0)
                    {
                        RefreshedTopGrid = false;
                        return;
                    }

                    InvoiceFromMarkazDATA myInvoiceFromMarkaz = m_InvoiceFromMarkazDA.GetInvoiceWithoutDetailById(myInvoiceFromMarkazId);

                    // The invoice no longer exists. After the message, the top grid reloads with
                    // the current handle; the nested call does the remaining steps and clears the
                    // flag, and this call returns.
                    if (myInvoiceFromMarkaz == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshTopGrid(gridView1.FocusedRowHandle);
                        return;
                    }

                    RefreshDownGrid(myInvoiceFromMarkaz);
                }

            }

            try
            {               
                // The layout is restored after the data is bound and the columns are populated,
                // and the key columns are hidden afterwards so that they stay hidden whatever the
                // file says.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                gridView1.Columns["InvoiceFromMarkazId"].VisibleIndex = -1;
                gridView1.Columns["InvoiceFromMarkazId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceFromMarkazId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["InvoiceType"].VisibleIndex = -1;
                gridView1.Columns["InvoiceType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceType"].OptionsFilter.AllowFilter = false;
                                
                gridView1.Columns["InvoiceId"].Caption="شماره ثابت فاکتور مرکز";
                gridView1.Columns["BranchSerial"].Caption="سریال شعبه";
                gridView1.Columns["BranchName"].Caption="نام شعبه";
                gridView1.Columns["InvoiceNumberFromMarkaz"].Caption="شماره فاکتور مرکز";
                gridView1.Columns["InvoiceDate"].Caption="تاریخ";
                gridView1.Columns["InvoiceTime"].Caption="ساعت";
                gridView1.Columns["UserNameOfMarkaz"].Caption="نام کاربر مرکز";
                gridView1.Columns["Description"].Caption="توضیحات فاکتور";
                gridView1.Columns["LoadInvoice"].Caption="وضعیت فاکتور";
                gridView1.Columns["InvoiceDescriptionInserting"].Caption="شماره فاکتور خرید ثبت شده";
                gridView1.Columns["UserOfLoadingInvoice"].Caption="نام کاربر فراخوان کننده";
                gridView1.Columns["LastLoadingDate"].Caption="تاریخ آخرین فراخوانی";
                gridView1.Columns["LastLoadingTime"].Caption="ساعت آخرین فراخوانی";


                gridView1.IndicatorWidth = myGridIndicatorWidth;

                // Puts the focus back on the row handle that was passed in. A handle one past the
                // last row moves back by one: with 5 rows, handle 5 becomes 4. Any other handle is
                // focused and redrawn as it is.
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

                // This clears the flag that RefreshButtonClick tests; the catch below clears it too.
                RefreshedTopGrid = false;
            }
            catch (Exception e)
            {
                // Clears the flag on failure as well, so a bad column name does not block later
                // refreshes.
                RefreshedTopGrid = false;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, e.Message);
            }
        }

        DataSet GetTopData()
        {
            return m_InvoiceFromMarkazDA.FindDataSetTopInvoiceDTO(myWhereStr);
        }

        /// <summary>
        /// In style 1, loads the items of the newly focused invoice into the lower grid. In style 0
        /// it does nothing, since the detail view there is fed by the relation.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (GridviewListStyle == 1)
            {
                int myfocusedRowHandle = gridView1.FocusedRowHandle;
                if (myfocusedRowHandle != -2147483648 && myfocusedRowHandle != -2147483646 && gridView1.IsDataRow(myfocusedRowHandle))
                {
                    int myInvoiceFromMarkazId = Convert.ToInt32(gridView1.GetRowCellValue(myfocusedRowHandle, "InvoiceFromMarkazId"));
                    if (myInvoiceFromMarkazId == 0)
                    {
                        return;
                    }

                    // The invoice header is read synchronously on the UI thread at each focus
                    // change, before the item load starts in the background.
                    InvoiceFromMarkazDATA myInvoiceFromMarkaz = m_InvoiceFromMarkazDA.GetInvoiceWithoutDetailById(myInvoiceFromMarkazId);
                                       
                    if (myInvoiceFromMarkaz ==null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshTopGrid(gridView1.FocusedRowHandle);
                        return;
                    }
                    
                    RefreshDownGrid(myInvoiceFromMarkaz);
                }
            }
        }

        /// <summary>
        /// Loads the items of one invoice into the lower grid in the background. Each call takes
        /// the next DownGridLoadNumber. Example: focus moves to A and then B; A takes 1 and B takes
        /// 2, so when A's data arrives the counter reads 2 and A's result is thrown away.
        /// </summary>
        async void RefreshDownGrid(InvoiceFromMarkazDATA myInvoiceFromMarkaz)
        {
            gridView_Down.ShowLoadingPanel();
            gridView_Down.ViewCaption = "لیست اقلام فاکتور شماره  " + myInvoiceFromMarkaz.InvoiceNumberFromMarkaz;
            int myDownLoadNumber = ++DownGridLoadNumber;
            DataSet myDataSet = await Task.Run(() => GetDownData(myInvoiceFromMarkaz.InvoiceFromMarkazId));
            // A load overtaken by a newer one is dropped, so the items match the caption.
            if (myDownLoadNumber != DownGridLoadNumber)
                return;
            // Only the latest load reaches this point, so it hides the loading panel and binds the
            // data.
            gridView_Down.HideLoadingPanel();            

            // Binds the table, rebuilds the columns, then restores the saved layout, and finally
            // hides the key column and sets captions over it.
            gridControl_Down.DataSource = myDataSet.Tables["InvoiceItemsFromMarkazDT"];
            gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);
            try
            {              
                if (File.Exists(this.SavedDownGridViewLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                }

                gridView_Down.Columns["InvoiceFromMarkazId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceFromMarkazId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceFromMarkazId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                gridView_Down.Columns["Few"].Caption = "تعداد";
                gridView_Down.Columns["Price"].Caption = "قیمت";
                gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridView_Down.Columns["DiscountValue"].Caption = "مقدار تخفیف";
                gridView_Down.Columns["Maliat"].Caption = "مالیات";
                gridView_Down.Columns["Avarez"].Caption = "عوارض";
                gridView_Down.Columns["TotalPrice"].Caption = "جمع خالص";
                gridView_Down.Columns["Description"].Caption = "توضیحات";

                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, e.Message);
            }
        }

        /// <summary>
        /// Called inside Task.Run. RefreshTopGrid passes -1 when the top grid is empty.
        /// </summary>
        DataSet GetDownData(int myInvoiceId)
        {
            return m_InvoiceFromMarkazDA.FindDownDTOByDapper(myInvoiceId);
        }

        /// <summary>
        /// Confirms the focused invoice. The first row of the item view for the current style must
        /// carry the focused row's InvoiceFromMarkazId; otherwise the items shown belong to another
        /// invoice and the choice is refused. The header is then read again, the reload rule is
        /// checked, and the item list is attached.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int myfocusedRowHandle = gridView1.FocusedRowHandle;
            if (myfocusedRowHandle != -2147483648 && myfocusedRowHandle != -2147483646 && gridView1.IsDataRow(myfocusedRowHandle))
            {
                int myInvoiceFromMarkazId = Convert.ToInt32(gridView1.GetRowCellValue(myfocusedRowHandle, "InvoiceFromMarkazId"));                
                // Style 0 checks gridViewDetail and style 1 checks gridView_Down. An empty or null
                // view counts as a failed match, clears My_InvoiceFromMarkaz and shows a message.
                switch (GridviewListStyle)
                {
                    case 0:
                        if (gridViewDetail != null && gridViewDetail.DataRowCount > 0)
                        {
                            int myIDInvoiceFromMarkazDetail = Convert.ToInt32(gridViewDetail.GetRowCellValue(0, "InvoiceFromMarkazId"));
                            if (myInvoiceFromMarkazId != myIDInvoiceFromMarkazDetail)
                            {
                                My_InvoiceFromMarkaz = null;
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nفاکتور مرکز در فراخوانی ، بصورت صحیح انتخاب نشده است ، لطفا دوباره انتخاب نمایید");
                                return;
                            }
                        }
                        else
                        {
                            My_InvoiceFromMarkaz = null;
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nفاکتور مرکز در فراخوانی ، بصورت صحیح انتخاب نشده است ، لطفا دوباره انتخاب نمایید");
                            return;
                        }
                        break;
                    case 1:
                        if (gridView_Down !=null && gridView_Down.DataRowCount > 0)
                        {
                            int myIDInvoiceFromMarkazDetail = Convert.ToInt32(gridView_Down.GetRowCellValue(0, "InvoiceFromMarkazId"));
                            if (myInvoiceFromMarkazId != myIDInvoiceFromMarkazDetail)
                            {
                                My_InvoiceFromMarkaz = null;
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nفاکتور مرکز در فراخوانی ، بصورت صحیح انتخاب نشده است ، لطفا دوباره انتخاب نمایید");
                                return;
                            }
                        }
                        else
                        {
                            My_InvoiceFromMarkaz = null;
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nفاکتور مرکز در فراخوانی ، بصورت صحیح انتخاب نشده است ، لطفا دوباره انتخاب نمایید");
                            return;
                        }
                        break;
                }

                // The header is read fresh from the database. Null means the invoice has vanished,
                // and a full refresh follows the message.
                My_InvoiceFromMarkaz = m_InvoiceFromMarkazDA.GetInvoiceWithoutDetailById(myInvoiceFromMarkazId);
                if (My_InvoiceFromMarkaz == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshButtonClick();
                    return;
                }
                // Unless the user's LoadInvoiceFromMarkazMoreThanOne is true, an invoice whose
                // LoadInvoice is already true is refused and the field is cleared.
                if (!HomePageForm.CurrentUser_Data.LoadInvoiceFromMarkazMoreThanOne)
                {
                    if (My_InvoiceFromMarkaz.LoadInvoice)
                    {
                        My_InvoiceFromMarkaz = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور از قبل فراخوانی شده است و شما اجازه فراخوانی مجدد را ندارید");
                        return;
                    }
                }
                // The item list is fetched and attached last, so My_InvoiceFromMarkaz is complete
                // only after this line.
                List<InvoiceKItemGrid_DapperDATA> TheInvoiceKItemGrid = m_InvoiceFromMarkazDA.GetInvoiceKItem(myInvoiceFromMarkazId);

                My_InvoiceFromMarkaz.TheInvoiceKItemGridByDapper = TheInvoiceKItemGrid;
            }
        }

        /// <summary>
        /// Deletes the focused invoice. It returns at once when SplashForm.myDataBase contains "_"
        /// at an index above 0, and it needs the user's DeleteInvoice or SuperVisor right.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            int myfocusedRowHandle = gridView1.FocusedRowHandle;
            if (myfocusedRowHandle != -2147483648 && myfocusedRowHandle != -2147483646 && gridView1.IsDataRow(myfocusedRowHandle))
            {
                if (HomePageForm.CurrentUser_Data.DeleteInvoice || HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    int myInvoiceFromMarkazId = Convert.ToInt32(gridView1.GetRowCellValue(myfocusedRowHandle, "InvoiceFromMarkazId"));
                    
                    // The row is checked before the confirmation; if it has vanished, the list is
                    // rebuilt instead.
                    if (m_InvoiceFromMarkazDA.InvoiceFromMarkazIsValid(myInvoiceFromMarkazId)==false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick();
                        return;
                    }

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Deletion is allowed when InvoiceIdInserting is 0 or when
                        // m_InvoiceDA.InvoiceIsValid reports false for it. Example: 0 is deleted;
                        // an id that InvoiceIsValid reports as valid is refused with a message; an
                        // id it reports as not valid is deleted.
                        InvoiceFromMarkazDATA myInvoiceFromMarkaz = m_InvoiceFromMarkazDA.GetInvoiceWithoutDetailById(myInvoiceFromMarkazId);
                        Boolean myInvoiceIsValid = m_InvoiceDA.InvoiceIsValid(myInvoiceFromMarkaz.InvoiceIdInserting);
                        if (myInvoiceFromMarkaz.InvoiceIdInserting == 0 || myInvoiceIsValid == false)
                        {
                            m_InvoiceFromMarkazDA.Delete(myInvoiceFromMarkazId);
                            // A full refresh rebuilds the list for the current style after the row
                            // is removed.
                            RefreshButtonClick();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nشرط حذف فاکتورهای ارسالی از مرکز این است که توسط شعبه شما ، فراخوانی نشده باشد");
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Saves the same grid layouts and splitter position as FormClosed does, but not the window
        /// bounds or the bar layout.
        /// </summary>
        void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceFromMarkazListSplitterPosition", splitContainerControl1.SplitterPosition);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

    }
}
