/*
 * Lists edited invoice source records in a master grid with their item rows as a detail level,
 * filtered by StartDate. It restores the window, bar and grid layouts from per-user XML files. On
 * load the form sizes itself, applies per-user settings from SetupNetDA, then calls
 * RefreshButtonClick. RefreshButtonClick rebuilds the WHERE text in myWhereStr from the selected
 * date mode and hands off to RefreshGrid. RefreshGrid fetches the DataSet off the UI thread
 * through GetTopData, links the header and item tables by SpeedInvoiceEditedSourceId and builds a
 * new detail view. It then restores saved layouts and sets captions, hiding columns by user role,
 * software settings and the kit string.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraBars;
namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceSEditedList : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// WHERE clause text shared by RefreshButtonClick, which writes it on the UI thread, and
        /// GetTopData, which reads it on a worker thread. Once built it always starts with " Where
        /// (1=1) ", so every extra condition can be joined with a plain AND.
        /// </summary>
        private string myWhereStr = "";
        readonly CustomerDA m_CustomerDA;
        readonly UserDA m_UserDA;
        readonly CommonDA m_CommonDA;
        readonly SpeedInvoiceEditedSourceDA m_SpeedInvoiceEditedSourceDA;
        readonly SpeedInvoiceEditedDestDA m_SpeedInvoiceEditedDestDA;
        readonly SpeedInvoiceDA m_SpeedInvoiceDA;
        readonly SetupNetDA m_SetupNetDA;
        readonly SoftwareSettingDA m_SoftwareSettingDA;
        readonly CityDA m_CityDA;
        readonly InvoiceDA m_InvoiceDA;
        readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        readonly KalamDA m_KalamDA;
        readonly SpeedInvoiceAdjustmentEditedSourceDA m_SpeedInvoiceAdjustmentEditedSourceDA;
        readonly SpeedInvoiceAdjustmentEditedDestDA m_SpeedInvoiceAdjustmentEditedDestDA;

        private GridView gridViewMainDetail;
        private GridView gridViewDestDetail;

        private bool _RestoreFormClick;
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private GridView gridView_Main;
        private GroupControl groupControl_Down;
        private DevExpress.XtraGrid.GridControl gridControl_Dest;
        private GridView gridView_Dest;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private GroupControl groupControl_Date;
        private DateEdit dateEdit_Bishtar;
        private DateEdit dateEdit_Kamtar;
        private DateEdit dateEdit_Mosavi;
        private DateEdit dateEdit_Mabayn1;
        private LabelControl labelControl_SanadDate;
        private DateEdit dateEdit_Mabayn2;
        private RadioGroup radioGroup_Date;
        private SimpleButton simpleButton_RefreshList;
        private BarDockControl barDockControlLeft;
        private BarManager barManager1;
        private Bar MainMenu;
        protected BarButtonItem barButtonItem_RestoreDefault;
        private Bar StatusBar;
        protected BarStaticItem barStaticItem_UserName;
        protected BarStaticItem barStaticItem_FormCaption;
        protected BarStaticItem barStaticItem_Today;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        protected BarSubItem barSubItem_New;
        protected BarButtonItem barSubItem_New1;
        protected BarButtonItem barSubItem_New2;
        protected BarButtonItem barSubItem_New3;
        protected BarButtonItem barButtonItem_New;
        protected BarButtonItem barButtonItem_Edit;
        protected BarButtonItem barButtonItem_Delete;
        protected BarButtonItem barButtonItem_PreviewGrid;
        protected BarSubItem barSubItem_Sayer;
        private GroupControl groupControl_Top;
        private GroupControl groupControl_SpeedInvoiceEditedListShowType;
        private RadioGroup radioGroup_SpeedInvoiceEditedListShowType;
        private Stimulsoft.Report.StiReport stiReport_SpeedInvoiceSEditedSource;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private SpeedInvoiceSEditedSource_DataSet speedInvoiceSEditedSource_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_SpeedInvoiceSEditedDest;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private SpeedInvoiceSEditedDest_DataSet speedInvoiceSEditedDest_DataSet1;

        /// <summary>
        /// Each layout path is fixed at construction from the current user, with UserId appended
        /// before the extension. For example, UserId 7 gives a file name ending in
        /// SpeedInvoiceSEditedListMainGridView7.xml, so every user keeps a separate layout file.
        /// </summary>
        private string SavedMainGridViewLayoutFileName =
            SplashForm.mySaveLayoutPath + "\\SpeedInvoiceSEditedListMainGridView" +
            HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string SavedMainDetailGridViewLayoutFileName =
            SplashForm.mySaveLayoutPath + "\\SpeedInvoiceSEditedListMainDetailGridView" +
            HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string SavedDestGridViewLayoutFileName =
            SplashForm.mySaveLayoutPath + "\\SpeedInvoiceSEditedListDestGridView" +
            HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string SavedDestDetailGridViewLayoutFileName =
            SplashForm.mySaveLayoutPath + "\\SpeedInvoiceSEditedListDestDetailGridView" +
            HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Bar manager layout file, restored in Load only when the file exists.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSpeedInvoiceSEditedList" +
                                     HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Window position and size file, read by ReadFromXML during Load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceSEditedListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Read once in the constructor from the software settings and used on every refresh as the
        /// caption of the detail FewBox column.
        /// </summary>
        private string FewBoxTitle = "";

        /// <summary>
        /// Creates the data-access helpers this form calls. It then puts every date editor on the
        /// current date and selects date mode 0, so the first refresh filters on today through
        /// dateEdit_Mosavi.
        /// </summary>
        public SpeedInvoiceSEditedList()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_UserDA = new UserDA();
            m_CommonDA = new CommonDA();
            m_SpeedInvoiceEditedSourceDA = new SpeedInvoiceEditedSourceDA();
            m_SpeedInvoiceEditedDestDA = new SpeedInvoiceEditedDestDA();
            m_SetupNetDA = new SetupNetDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_KalamDA = new KalamDA();
            m_SpeedInvoiceAdjustmentEditedSourceDA = new SpeedInvoiceAdjustmentEditedSourceDA();
            m_SpeedInvoiceAdjustmentEditedDestDA = new SpeedInvoiceAdjustmentEditedDestDA();

            
            Text = @"فاکتورهای ویرایش شده فروش فوری";
            //-----------------------------------------
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;
            // Read here only, so a change to this setting shows after the form is reopened.
            FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");

        }

        /// <summary>
        /// Runs in this order: captions, then bar layout, window bounds and per-user settings, then
        /// role-based header buttons, then both grid refreshes.
        /// </summary>
        private void SpeedInvoiceEditedList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = Text;
            barStaticItem_UserName.Caption = @"نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = @"امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + @" " +
                                         today;

            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            int myLeft, myTop;
            int myWidth = 0;
            int myHeight = 0;

            // The stored bounds are applied only when both width and height come back positive, so
            // otherwise the designer size stays. Negative Left or Top values are clamped to 0; a
            // saved Left of -8 becomes 0.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);

            if ((myWidth > 0) && (myHeight > 0))
            {
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }


            // The display mode index is a per-user value kept through SetupNetDA under this name.
            radioGroup_SpeedInvoiceEditedListShowType.SelectedIndex = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoiceEditedListShowType");
            var mySplitterPosition = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoiceEditedListSplitterPosition");
            // A stored value of 0 is treated as "nothing saved", so the splitter falls back to
            // 250.
            if (mySplitterPosition == 0)
            {
                splitContainerControl1.SplitterPosition = 250;
            }
            else
            {
                splitContainerControl1.SplitterPosition = mySplitterPosition;
            }

            // Users who are not SuperVisor lose the second custom header button on both group
            // controls, so each control must have at least two such buttons.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                groupControl_Top.CustomHeaderButtons[1].Properties.Visible = false;
                groupControl_Down.CustomHeaderButtons[1].Properties.Visible = false;
            }
            // The Dest grid shows its loading panel before its own refresh. The main grid then
            // loads with the date filter set in the constructor.
            gridView_Dest.ShowLoadingPanel();
            RefreshGrid_DestEdited(-1);
            RefreshButtonClick();
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }


        /// <summary>
        /// Only the editors the selected mode reads stay enabled. Mode 3 uses both range editors,
        /// and any other index, such as 4, disables all five.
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
        /// Builds the filter from scratch on every call, so no condition from an earlier refresh
        /// survives. Each editor's Text is treated as a Shamsi date, converted with ShamsiToMiladi
        /// and written as a yyyy/MM/dd literal inside the SQL text.
        /// </summary>
        private void RefreshButtonClick()
        {
            myWhereStr = " Where (1=1) ";
            switch (radioGroup_Date.SelectedIndex)
            {
                // Equality on StartDate against the single date in dateEdit_Mosavi.
                case 0:
                    myWhereStr = myWhereStr + " AND ( dbo.SpeedInvoiceEditedSource.StartDate ='" +
                                 m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + @"') ";
                    break;
                // Strict less-than, so rows on the chosen day itself are excluded.
                case 1:
                    myWhereStr = myWhereStr + " AND ( dbo.SpeedInvoiceEditedSource.StartDate <'" +
                                 m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + @"') ";
                    break;
                // Strict greater-than, so rows on the chosen day itself are excluded.
                case 2:
                    myWhereStr = myWhereStr + " AND ( dbo.SpeedInvoiceEditedSource.StartDate >'" +
                                 m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + @"') ";
                    break;
                // Both ends are inclusive. With dates D1 and D2 the text becomes "StartDate >='D1'
                // AND StartDate <='D2'". If D1 is later than D2, no row matches.
                case 3:
                    myWhereStr = myWhereStr + " AND ( dbo.SpeedInvoiceEditedSource.StartDate >='" +
                                 m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") +
                                 @"')  AND ( dbo.SpeedInvoiceEditedSource.StartDate <='" +
                                 m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + @"') ";
                    break;
                // Mode 4 and any other index add nothing, leaving only (1=1), so every record is
                // loaded.
                case 4:
                    break;
                default:
                    break;
            }
            // RefreshGrid is async void, so this call returns before the data arrive.
            RefreshGrid();
        }


        /// <summary>
        /// Loads the master data and rebuilds the grid. Its column setup depends on the table and
        /// column names returned by FindDataSetDTO.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView_Main.ShowLoadingPanel();
            // The query runs on a thread-pool thread. The await resumes on the UI thread, so the
            // grid calls that follow run where the controls were created.
            var dataSet =
                await Task.Run(() => GetTopData());
            gridView_Main.HideLoadingPanel();
            try
            {
            // The relation name "MasterDetail" must equal the LevelTree node key added below,
            // because that match is what binds the detail view to the item rows. Each refresh gets
            // a new DataSet, so the relation is never added twice to the same set.
            DataColumn master = dataSet.Tables["SpeedInvoiceEditedSourceDT"].Columns["SpeedInvoiceEditedSourceId"];
            DataColumn detail =
                dataSet.Tables["SpeedInvoiceEditedSourceItemDT"].Columns["SpeedInvoiceEditedSourceId"];
            dataSet.Relations.Add("MasterDetail", master, detail);
            gridControl_Main.DataSource = dataSet.Tables["SpeedInvoiceEditedSourceDT"];
            // Creates the main view's columns from the table now, so the lookups by column name
            // below can find them.
            gridControl_Main.ForceInitialize();
            // A fresh detail view is created on every refresh and attached to the new level-tree
            // node, so its event handlers, captions and rights-based hiding are all set up again
            // here each time. The previous view and its node are removed and disposed first.
            if (gridViewMainDetail != null)
            {
                gridControl_Main.LevelTree.Nodes.Clear();
                gridViewMainDetail.Dispose();
            }
            gridViewMainDetail = new GridView(gridControl_Main);
            gridControl_Main.LevelTree.Nodes.Add("MasterDetail", gridViewMainDetail);
            gridViewMainDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewMainDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewMainDetail.CustomColumnDisplayText += GridViewMainDetailCustomColumnDisplayText;
            gridViewMainDetail.CustomDrawCell += GridViewMainDetailCustomDrawCell;
            // One detail column is made per column of the item table. The key column only serves
            // the relation, so it is hidden and cannot be shown again or filtered.
            gridViewMainDetail.PopulateColumns(dataSet.Tables["SpeedInvoiceEditedSourceItemDT"]);
            gridViewMainDetail.Columns["SpeedInvoiceEditedSourceId"].VisibleIndex = -1;
            gridViewMainDetail.Columns["SpeedInvoiceEditedSourceId"].OptionsColumn.AllowShowHide = false;
            gridViewMainDetail.Columns["SpeedInvoiceEditedSourceId"].OptionsFilter.AllowFilter = false;
            gridViewMainDetail.OptionsView.ShowFooter = true;
            gridViewMainDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F,
                System.Drawing.FontStyle.Regular);
            gridViewMainDetail.OptionsBehavior.Editable = false;
            gridViewMainDetail.OptionsBehavior.ReadOnly = true;

            gridViewMainDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            gridViewMainDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewMainDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewMainDetail.RowHeight = 30;
            gridViewMainDetail.OptionsView.RowAutoHeight = true;
                // A saved layout wins when present. Without one, Description and TotalVazn start
                // hidden. Restoring happens before the captions and rights rules below, so those
                // always override what the file holds.
                if (File.Exists(SavedMainGridViewLayoutFileName))
                {
                    gridControl_Main.MainView.RestoreLayoutFromXml(SavedMainGridViewLayoutFileName);
                }
                else
                {
                    gridView_Main.Columns["Description"].VisibleIndex = -1;
                    gridView_Main.Columns["TotalVazn"].VisibleIndex = -1;
                }

                // Without a saved detail layout, Vazn and FewBox start hidden.
                if (File.Exists(SavedMainDetailGridViewLayoutFileName))
                {
                    gridViewMainDetail.RestoreLayoutFromXml(SavedMainDetailGridViewLayoutFileName);
                }
                else
                {
                    gridViewMainDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewMainDetail.Columns["FewBox"].VisibleIndex = -1;
                }



                // Captions are set after the layout restore, so captions stored in the XML files
                // are always replaced by these.
                gridView_Main.Columns["SpeedInvoiceEditedSourceId"].Caption = @"شماره ثابت فاکتور ویرایش شده مبدأ";
                gridView_Main.Columns["SpeedInvoiceId"].Caption = @"شماره فاکتور";
                gridView_Main.Columns["CustomerName"].Caption = @"طرف حساب";
                gridView_Main.Columns["StartDate"].Caption = @"تاریخ";
                gridView_Main.Columns["StartTime"].Caption = @"ساعت";
                gridView_Main.Columns["SubTotalPrice"].Caption = @"جمع ناخالص";
                gridView_Main.Columns["TotalProduct"].Caption = @"جمع تعدادی";
                gridView_Main.Columns["SumTakhfifSatri"].Caption = @"جمع تخفیف سطری";
                gridView_Main.Columns["TotalPrice"].Caption = @"جمع خالص";
                gridView_Main.Columns["Description"].Caption = @"توضیحات";
                gridView_Main.Columns["FNaghd"].Caption = @"نقد";
                gridView_Main.Columns["FNesieh"].Caption = @"نسیه";
                gridView_Main.Columns["Fcart"].Caption = @"کارت";
                gridView_Main.Columns["BankAccountName"].Caption = @"حساب پوز";
                gridView_Main.Columns["UserName"].Caption = @"نام کاربر";
                gridView_Main.Columns["StatusName"].Caption = @"وضعیت";
                gridView_Main.Columns["Outer_Order"].Caption = @"بیرون بر";
                gridView_Main.Columns["EditedByPcName"].Caption = @"نام کامپیوتر";
                gridView_Main.Columns["TotalVazn"].Caption = @"جمع وزن";

                gridViewMainDetail.Columns["AnbarName"].Caption = @"نام انبار";
                gridViewMainDetail.Columns["ProductMainGroupName"].Caption = @"گروه اصلی";
                gridViewMainDetail.Columns["ProductSubGroupName"].Caption = @"گروه فرعی";
                gridViewMainDetail.Columns["ProductCode"].Caption = @"کد کالا";
                gridViewMainDetail.Columns["ProductName"].Caption = @"نام کالا";
                gridViewMainDetail.Columns["Few"].Caption = @"تعداد";
                gridViewMainDetail.Columns["UOMName"].Caption = @"واحد";
                gridViewMainDetail.Columns["Price"].Caption = @"قیمت";
                gridViewMainDetail.Columns["SubTotalPrice"].Caption = @"جمع ناخالص";
                gridViewMainDetail.Columns["DiscountPercent"].Caption = @"درصد تخفیف";
                gridViewMainDetail.Columns["DiscountValue"].Caption = @"مبلغ تخفیف";
                gridViewMainDetail.Columns["Maliat"].Caption = @"مالیات";
                gridViewMainDetail.Columns["Avarez"].Caption = @"عوارض";
                gridViewMainDetail.Columns["TotalPrice"].Caption = @"جمع کل";
                gridViewMainDetail.Columns["Description"].Caption = @"توضیحات";
                gridViewMainDetail.Columns["Vazn"].Caption = @"وزن";
                // This caption comes from the FewBoxTitle setting read in the constructor.
                gridViewMainDetail.Columns["FewBox"].Caption = FewBoxTitle;


                // These settings are read from storage on every refresh, so a changed setting
                // takes effect on the next refresh.
                bool myEFNaghd = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol");
                bool myEFNesieh = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNesiehCol");
                bool myEFCart = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol");
                bool myEPriceViewJustForModirInFori = m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori");
                // A column stays visible when the user is SuperVisor, when the user is UserMiani,
                // or when the setting is true. It is hidden only when all three are false.
                // AllowShowHide false keeps the user from restoring it through the column chooser,
                // and AllowFilter false removes filtering on it.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !myEFNaghd)
                {
                    gridView_Main.Columns["FNaghd"].VisibleIndex = -1;
                    gridView_Main.Columns["FNaghd"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["FNaghd"].OptionsFilter.AllowFilter = false;
                }
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !myEFNesieh)
                {
                    gridView_Main.Columns["FNesieh"].VisibleIndex = -1;
                    gridView_Main.Columns["FNesieh"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["FNesieh"].OptionsFilter.AllowFilter = false;
                }
                // The card setting also controls BankAccountName, so both columns are hidden or
                // shown together.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !myEFCart)
                {
                    gridView_Main.Columns["Fcart"].VisibleIndex = -1;
                    gridView_Main.Columns["Fcart"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["Fcart"].OptionsFilter.AllowFilter = false;
                    gridView_Main.Columns["BankAccountName"].VisibleIndex = -1;
                    gridView_Main.Columns["BankAccountName"].OptionsColumn.AllowShowHide = false;
                    gridView_Main.Columns["BankAccountName"].OptionsFilter.AllowFilter = false;
                }
                // The price setting hides both price sums in the master view and in the detail
                // view.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani &&
                    !myEPriceViewJustForModirInFori)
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

                // The kit string decides whether the box-count and weight columns can appear at
                // all. When the token is absent they are hidden and locked, even if a saved layout
                // shows them.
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
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Called from Task.Run, so it reads whatever myWhereStr holds when the worker runs. The
        /// caller expects tables named SpeedInvoiceEditedSourceDT and
        /// SpeedInvoiceEditedSourceItemDT in the result.
        /// </summary>
        private DataSet GetTopData()
        {
            return m_SpeedInvoiceEditedSourceDA.FindDataSetDTO(myWhereStr);
        }


        /// <summary>
        /// Rewrites only the shown text of decimal detail cells through FixedMyNumber. The cell
        /// value itself stays the raw decimal for sorting and summaries.
        /// </summary>
        private void GridViewMainDetailCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose ListSourceRowIndex equals int.MinValue, and all columns that are not
            // decimal, keep their default text.
            if ((e.ListSourceRowIndex != int.MinValue) && (e.Column.ColumnType == typeof(decimal)))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
    }
}
