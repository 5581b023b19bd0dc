/*
 * Lists edited sale invoice records filtered by their StartDate, each with its item rows in a
 * nested detail grid, and fills a second grid through RefreshGrid_DestEdited. On Load the form
 * restores per-user bar, window, radio and splitter settings, then refreshes both grids.
 * RefreshButtonClick turns the date radio choice into a WHERE fragment kept in myWhereStr.
 * RefreshGrid then runs GetTopData off the UI thread, links the header and item tables, rebuilds
 * the detail view and hides columns by user role, software settings and kit. myWhereStr must be
 * built before RefreshGrid runs, because the background fetch reads that field.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using DevExpress.XtraBars;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceDEditedList : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Data-access objects used by this form. All are created once in the constructor and kept
        /// for the form's lifetime.
        /// </summary>
        private Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        private Welvevik.MODEL.DA.UserDA m_UserDA;
        /// <summary>
        /// WHERE clause handed to FindDataSetDTO. RefreshButtonClick writes it on the UI thread and
        /// GetTopData reads it on a thread-pool thread, so it has to be complete before RefreshGrid
        /// starts.
        /// </summary>
        private string myWhereStr = "";
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.SpeedInvoiceEditedSourceDA m_SpeedInvoiceEditedSourceDA;
        private Welvevik.MODEL.DA.SpeedInvoiceEditedDestDA m_SpeedInvoiceEditedDestDA;
        private Welvevik.MODEL.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.CityDA m_CityDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.KalamDA m_KalamDA;
        private Welvevik.MODEL.DA.SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private Welvevik.MODEL.DA.SpeedInvoiceAdjustmentEditedSourceDA m_SpeedInvoiceAdjustmentEditedSourceDA;
        private Welvevik.MODEL.DA.SpeedInvoiceAdjustmentEditedDestDA m_SpeedInvoiceAdjustmentEditedDestDA;
        /// <summary>
        /// Detail view for the item rows under each main-grid row. RefreshGrid disposes and
        /// replaces it on every refresh, so no reference to it should be kept across refreshes.
        /// </summary>
        private GridView gridViewMainDetail;
        private GridView gridViewDestDetail;
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user layout files, named by user id. For user 7 this is
        /// mySaveLayoutPath\SpeedInvoiceDEditedListMainGridView7.xml. Field initializers run before
        /// the constructor body, so HomePageForm.CurrentUser_Data must already be set when this
        /// form is created.
        /// </summary>
        private string SavedMainGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceDEditedListMainGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedMainDetailGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceDEditedListMainDetailGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedDestGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceDEditedListDestGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedDestDetailGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceDEditedListDestDetailGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Per-user files for the bar manager layout and for the window position and size that
        /// ReadFromXML reads on Load.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSpeedInvoiceDEditedList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceDEditedListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Caption for the FewBox detail column. The constructor reads it once from software
        /// settings, and each refresh reuses it.
        /// </summary>
        string FewBoxTitle = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.GroupControl groupControl_SpeedInvoiceEditedListShowType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_SpeedInvoiceEditedListShowType;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl_Top;
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraEditors.GroupControl groupControl_Down;
        private DevExpress.XtraGrid.GridControl gridControl_Dest;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Dest;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar MainMenu;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreDefault;
        private DevExpress.XtraBars.Bar StatusBar;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_FormCaption;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected DevExpress.XtraBars.BarSubItem barSubItem_New;
        protected DevExpress.XtraBars.BarButtonItem barSubItem_New1;
        protected DevExpress.XtraBars.BarButtonItem barSubItem_New2;
        protected DevExpress.XtraBars.BarButtonItem barSubItem_New3;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_New;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_Edit;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_Delete;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        protected DevExpress.XtraBars.BarSubItem barSubItem_Sayer;
        private Stimulsoft.Report.StiReport stiReport_SpeedInvoiceDEditedSource;
        private Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedSource_DataSet speedInvoiceDEditedSource_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.StiReport stiReport_SpeedInvoiceDEditedDest;
        private Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceSEditedDest_DataSet speedInvoiceSEditedDest_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        public SpeedInvoiceDEditedList()
        {
            // The designer controls must exist before the date edits and radio group below are
            // assigned values.
            InitializeComponent();
            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            m_UserDA = new Welvevik.MODEL.DA.UserDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_SpeedInvoiceEditedSourceDA = new Welvevik.MODEL.DA.SpeedInvoiceEditedSourceDA();
            m_SpeedInvoiceEditedDestDA = new Welvevik.MODEL.DA.SpeedInvoiceEditedDestDA();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            m_SpeedInvoiceDA = new Welvevik.MODEL.DA.SpeedInvoiceDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_CityDA = new Welvevik.MODEL.DA.CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_KalamDA = new KalamDA();
            m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_SpeedInvoiceAdjustmentEditedSourceDA = new Welvevik.MODEL.DA.SpeedInvoiceAdjustmentEditedSourceDA();
            m_SpeedInvoiceAdjustmentEditedDestDA = new Welvevik.MODEL.DA.SpeedInvoiceAdjustmentEditedDestDA();


            this.Text = "فاکتورهای ویرایش شده فروش فوری";
            // All five date edits start at today, and index 0 selects the "equal" filter. The
            // first refresh therefore shows only records whose StartDate is today.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;
            // Read once here rather than on every refresh. A change to the setting shows only
            // after the form is reopened.
            FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
        }
        
        private void SpeedInvoiceDEditedList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            // The status bar shows the Shamsi date from MiladiToShamsi and the weekday name from
            // RetDayOfWeak.
            string tShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(System.DateTime.Today) + " " + tShamsiDate;


            // A saved bar layout is applied only if the per-user file exists. Otherwise the
            // designer layout stays.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            int mLeft, mTop, mHg, mWd;
            // ReadFromXML fills the four values from the per-user layout file. They are applied
            // only when both height and width are positive, which keeps the designer size when
            // nothing usable was read. A negative left or top is clamped to 0, so a stored left of
            // -8 becomes 0.
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHg, out mWd);
            if (mHg > 0 && mWd > 0)
            {
                Left = (mLeft < 0) ? 0 : mLeft;
                Top = (mTop < 0) ? 0 : mTop;
                Height = mHg;
                Width = mWd;
            }

            // The show-type choice and splitter position are per-user values read through
            // SetupNetDA.GetIdByName.
            radioGroup_SpeedInvoiceEditedListShowType.SelectedIndex = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoiceEditedListShowType");
            int splitterPosition = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoiceEditedListSplitterPosition");
            // A stored value of 0 is treated as "no saved position", and the splitter falls back
            // to 250. Any nonzero value is used as it is.
            if (splitterPosition == 0)
            {
                splitContainerControl1.SplitterPosition = 250;
            }
            else
            {
                splitContainerControl1.SplitterPosition = splitterPosition;
            }

            // The second grid is loaded before the main grid. RefreshButtonClick then loads the
            // main grid with the default "today" filter.
            gridView_Dest.ShowLoadingPanel();
            RefreshGrid_DestEdited(-1);
            RefreshButtonClick();

            // TopMost is turned on only when IndexOf finds "TopMost" in SplashForm._Kit at a
            // position greater than zero, using an ordinal comparison.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        
        /// <summary>
        /// Enables only the date edit or edits that the chosen filter uses. Indexes 0–2 each use
        /// one edit, 3 uses both range edits, and 4 disables all five.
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
        /// Builds myWhereStr from the selected date filter and then starts RefreshGrid. "(1=1)"
        /// lets each case simply append " AND ..." conditions.
        /// </summary>
        private void RefreshButtonClick()
        {
            myWhereStr = " Where (1=1) ";
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    // Each date edit's Shamsi text goes through ShamsiToMiladi and is formatted as
                    // yyyy/MM/dd for comparison with SpeedInvoiceEditedSource.StartDate.
                    myWhereStr = myWhereStr + " AND ( dbo.SpeedInvoiceEditedSource.StartDate ='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1:
                    myWhereStr = myWhereStr + " AND ( dbo.SpeedInvoiceEditedSource.StartDate <'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    myWhereStr = myWhereStr + " AND ( dbo.SpeedInvoiceEditedSource.StartDate >'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                // The range filter is inclusive at both ends. With Mabayn1 and Mabayn2 on the same
                // day, it matches that day only, like case 0.
                case 3:
                    myWhereStr = myWhereStr + " AND ( dbo.SpeedInvoiceEditedSource.StartDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                        " AND ( dbo.SpeedInvoiceEditedSource.StartDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                // Index 4 adds no date condition, so every record matched by "(1=1)" is returned.
                case 4:
                    break;
            }
            RefreshGrid();
        }

        /// <summary>
        /// Because this is async void, callers do not wait for it. The loading panel shows while
        /// GetTopData runs on the thread pool. The code after the await resumes on the UI thread,
        /// so it can touch the grid controls.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView_Main.ShowLoadingPanel();
            DataSet myDataSet = await Task.Run(() => GetTopData());

            gridView_Main.HideLoadingPanel();
            try
            {
            // The header table and item table are linked by SpeedInvoiceEditedSourceId in a
            // relation named "MasterDetail". The grid shows a detail level only when a LevelTree
            // node has that same relation name.
            DataColumn parentId = myDataSet.Tables["SpeedInvoiceEditedSourceDT"].Columns["SpeedInvoiceEditedSourceId"];
            DataColumn childid = myDataSet.Tables["SpeedInvoiceEditedSourceItemDT"].Columns["SpeedInvoiceEditedSourceId"];
            myDataSet.Relations.Add("MasterDetail", parentId, childid);
            gridControl_Main.DataSource = myDataSet.Tables["SpeedInvoiceEditedSourceDT"];
            // ForceInitialize makes the main view create its columns from the bound table. Without
            // it, the Columns["..."] lookups below would not find the columns.
            gridControl_Main.ForceInitialize();
            // A new detail view is built on every refresh. Its handlers and options are set again
            // each time; the previous view and its "MasterDetail" node are removed and disposed
            // first.
            if (gridViewMainDetail != null)
            {
                GridLevelNode oldNode = gridControl_Main.LevelTree.Nodes["MasterDetail"];
                if (oldNode != null)
                    gridControl_Main.LevelTree.Nodes.Remove(oldNode);
                gridViewMainDetail.CustomColumnDisplayText -= GridViewMainDetailCustomColumnDisplayText;
                gridViewMainDetail.CustomDrawCell -= GridViewMainDetailCustomDrawCell;
                gridViewMainDetail.Dispose();
            }
            // Passing gridControl_Main ties the new view to that grid. Adding it under
            // "MasterDetail" in LevelTree makes it the view for each invoice's expanded item rows.
            gridViewMainDetail = new GridView(gridControl_Main);
            gridControl_Main.LevelTree.Nodes.Add("MasterDetail", gridViewMainDetail);
            gridViewMainDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewMainDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewMainDetail.CustomColumnDisplayText += GridViewMainDetailCustomColumnDisplayText;
            gridViewMainDetail.CustomDrawCell += GridViewMainDetailCustomDrawCell;
            // Columns come from the item table before the saved layout is restored, so the restore
            // has matching columns to apply to.
            gridViewMainDetail.PopulateColumns(myDataSet.Tables["SpeedInvoiceEditedSourceItemDT"]);
            gridViewMainDetail.OptionsView.ShowFooter = true;
            gridViewMainDetail.Appearance.Row.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewMainDetail.OptionsBehavior.Editable = false;
            gridViewMainDetail.OptionsBehavior.ReadOnly = true;
            gridViewMainDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewMainDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridViewMainDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            // Rows start 30 pixels high. With RowAutoHeight they can grow to fit longer text.
            gridViewMainDetail.RowHeight = 30;
            gridViewMainDetail.OptionsView.RowAutoHeight = true;

                // A saved main-grid layout wins when it exists. Only the first time do Description
                // and TotalVazn start hidden.
                if (File.Exists(SavedMainGridViewLayoutFileName))
                {
                    gridControl_Main.MainView.RestoreLayoutFromXml(SavedMainGridViewLayoutFileName);
                }
                else
                {
                    gridView_Main.Columns["Description"].VisibleIndex = -1;
                    gridView_Main.Columns["TotalVazn"].VisibleIndex = -1;
                }

                // The same rule applies to the detail grid: without a saved file, Vazn and FewBox
                // start hidden.
                if (File.Exists(SavedMainDetailGridViewLayoutFileName))
                    gridViewMainDetail.RestoreLayoutFromXml(SavedMainDetailGridViewLayoutFileName);
                else
                {
                    gridViewMainDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewMainDetail.Columns["FewBox"].VisibleIndex = -1;
                }
                // Captions are set after any layout restore, so the captions written here are the
                // ones shown, whatever the saved file holds.
                gridView_Main.Columns["SpeedInvoiceEditedSourceId"].Caption = "شماره ثابت فاکتور ویرایش شده مبدأ";
                gridView_Main.Columns["SpeedInvoiceId"].Caption = "شماره فاکتور";
                gridView_Main.Columns["CustomerName"].Caption = "طرف حساب";
                gridView_Main.Columns["StartDate"].Caption = "تاریخ";
                gridView_Main.Columns["StartTime"].Caption = "ساعت";
                gridView_Main.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView_Main.Columns["TotalProduct"].Caption = "جمع تعدادی";
                gridView_Main.Columns["SumTakhfifSatri"].Caption = "جمع تخفیف سطری";
                gridView_Main.Columns["TotalPrice"].Caption = "جمع خالص";
                gridView_Main.Columns["Description"].Caption = "توضیحات";
                gridView_Main.Columns["FNaghd"].Caption = "نقد";
                gridView_Main.Columns["FNesieh"].Caption = "نسیه";
                gridView_Main.Columns["Fcart"].Caption = "کارت";
                gridView_Main.Columns["BankAccountName"].Caption = "حساب پوز";
                gridView_Main.Columns["UserName"].Caption = "نام کاربر";
                gridView_Main.Columns["StatusName"].Caption = "وضعیت";
                gridView_Main.Columns["Outer_Order"].Caption = "بیرون بر";
                gridView_Main.Columns["EditedByPcName"].Caption = "نام کامپیوتر";
                gridView_Main.Columns["TotalVazn"].Caption = "جمع وزن";

                // The key column only links items to their invoice. It is hidden, and it cannot be
                // re-shown or filtered by the user.
                gridViewMainDetail.Columns["SpeedInvoiceEditedSourceId"].VisibleIndex = -1;
                gridViewMainDetail.Columns["SpeedInvoiceEditedSourceId"].OptionsColumn.AllowShowHide = false;
                gridViewMainDetail.Columns["SpeedInvoiceEditedSourceId"].OptionsFilter.AllowFilter = false;

                gridViewMainDetail.Columns["AnbarName"].Caption = "نام انبار";
                gridViewMainDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewMainDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewMainDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewMainDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewMainDetail.Columns["Few"].Caption = "تعداد";
                gridViewMainDetail.Columns["UOMName"].Caption = "واحد";
                gridViewMainDetail.Columns["Price"].Caption = "قیمت";
                gridViewMainDetail.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridViewMainDetail.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridViewMainDetail.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridViewMainDetail.Columns["Maliat"].Caption = "مالیات";
                gridViewMainDetail.Columns["Avarez"].Caption = "عوارض";
                gridViewMainDetail.Columns["TotalPrice"].Caption = "جمع کل";
                gridViewMainDetail.Columns["Description"].Caption = "توضیحات";
                gridViewMainDetail.Columns["Vazn"].Caption = "وزن";
                gridViewMainDetail.Columns["FewBox"].Caption = FewBoxTitle;

                // These four settings, together with the user's SuperVisor and UserMiani flags,
                // decide which money columns remain visible.
                bool ElseOfModirCanSeeNaghdColValue = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol");
                bool ElseOfModirCanSeeNesiehColValue = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNesiehCol");
                bool ElseOfModirCanSeeCartColValue = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol");
                bool PriceViewJustForModirInForiValue = m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori");

                // The column is hidden only when the user is neither SuperVisor nor UserMiani and
                // the setting is false. Turning off AllowShowHide and AllowFilter keeps the user
                // from bringing it back through column customization or filtering. This runs after
                // the layout restore, so a saved layout cannot re-show it.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !ElseOfModirCanSeeNaghdColValue)
                {
                    gridView_Main.Columns["FNaghd"].VisibleIndex = -1;
                    gridView_Main.Columns["FNaghd"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["FNaghd"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !ElseOfModirCanSeeNesiehColValue)
                {
                    gridView_Main.Columns["FNesieh"].VisibleIndex = -1;
                    gridView_Main.Columns["FNesieh"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["FNesieh"].OptionsFilter.AllowFilter = false;
                }

                // The card setting controls two columns: Fcart and the POS account name,
                // BankAccountName.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !ElseOfModirCanSeeCartColValue)
                {
                    gridView_Main.Columns["Fcart"].VisibleIndex = -1;
                    gridView_Main.Columns["Fcart"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["Fcart"].OptionsFilter.AllowFilter = false;

                    gridView_Main.Columns["BankAccountName"].VisibleIndex = -1;
                    gridView_Main.Columns["BankAccountName"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["BankAccountName"].OptionsFilter.AllowFilter = false;
                }

                // Under the same role test, a false PriceViewJustForModirInFori hides the gross
                // and net totals in both the main grid and the detail grid.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !PriceViewJustForModirInForiValue)
                {
                    gridView_Main.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView_Main.Columns["SubTotalPrice"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["SubTotalPrice"].OptionsFilter.AllowFilter = false;

                    gridView_Main.Columns["TotalPrice"].VisibleIndex = -1;
                    gridView_Main.Columns["TotalPrice"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["TotalPrice"].OptionsFilter.AllowFilter = false;

                    gridViewMainDetail.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridViewMainDetail.Columns["SubTotalPrice"].OptionsColumn.AllowShowHide = false;
                    gridViewMainDetail.Columns["SubTotalPrice"].OptionsFilter.AllowFilter = false;

                    gridViewMainDetail.Columns["TotalPrice"].VisibleIndex = -1;
                    gridViewMainDetail.Columns["TotalPrice"].OptionsColumn.AllowShowHide = false;
                    gridViewMainDetail.Columns["TotalPrice"].OptionsFilter.AllowFilter = false;

                }


                // Kit checks run last and use Visible = false. FewBox, TotalVazn and Vazn
                // therefore stay hidden whenever SplashForm._Kit lacks the matching text, even if
                // a saved layout showed them.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridViewMainDetail.Columns["FewBox"].Visible = false;
                    gridViewMainDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewMainDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Main.Columns["TotalVazn"].Visible = false;
                    gridView_Main.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridViewMainDetail.Columns["Vazn"].Visible = false;
                    gridViewMainDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridViewMainDetail.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread through Task.Run. It only reads myWhereStr and calls the
        /// data-access object, and touches no controls.
        /// </summary>
        private DataSet GetTopData()
        {
            return m_SpeedInvoiceEditedSourceDA.FindDataSetDTO(myWhereStr);
        }

        /// <summary>
        /// Formats decimal detail cells through FixedMyNumber. Rows whose ListSourceRowIndex is
        /// int.MinValue, which map to no list row, keep their default text, and so do non-decimal
        /// columns.
        /// </summary>
        private void GridViewMainDetailCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.ListSourceRowIndex == int.MinValue) || (e.Column.ColumnType != typeof(decimal))) return;
            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }
    }
}
