/*
 * Lists invoices or sanad records that match a filter so they can be moved between databases,
 * inside a DevExpress grid form that keeps its layout per user. The constructor creates the
 * data-access objects and gives the filter controls default values, and the Load handler restores
 * bar, window and splitter layout before the first refresh. RefreshButtonClick turns the filter
 * controls into a SQL WHERE fragment in myWhereStr and picks a loader based on the
 * GridviewListStyle setting. In the two-level sanad path, RefreshSanadTopGrid runs GetSanadTopData
 * on a worker thread, then binds the result, applies captions and restores focus on the UI thread.
 * The RefreshedSanadTopGrid and RefreshedInvoiceTopGrid flags stop a second top-grid load from
 * starting while one is still running.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
	public partial class TransferAsnadList : MySimpleBaseList
	{
        #region NvsDAs...
        /// <summary>
        /// Data-access objects used by this list; the constructor creates a fresh instance of each,
        /// including the three that also have field initializers.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        SetupNetDA m_SetupNetDA;
        CommonDA m_CommonDA;
        CustomerDA m_CustomerDA;
        InvoiceDA m_InvoiceDA;
        SanadDA m_SanadDA;
        SanadIndexDA m_SanadIndexDA;
        AnbarDA m_AnbarDA = new AnbarDA();
        ProductMainGroupDA m_ProductMainGroupDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        UOMDA m_UOMDA = new UOMDA();
        SarfaslDA m_SarfaslDA;
        ProductDA m_ProductDA;
        Product_AnbarDA m_Product_AnbarDA;
        AdjustmentDA m_AdjustmentDA;
        ProductCodeDA m_ProductCodeDA;
        SellTypeDA m_SellTypeDA;
        Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
        Pro_SellTypeDA m_Pro_SellTypeDA;
        BankAccountsDA m_BankAccountsDA;
        BanksDA m_BanksDA;
        CheckDA m_CheckDA;
        UserDA m_UserDA;
        ProductAgeGroupDA m_ProductAgeGroupDA;
        #endregion

        /// <summary>
        /// Read from the FewBoxTitle software setting in the constructor.
        /// </summary>
        string FewBoxTitle = "";


        /// <summary>
        /// Holds a list of transfer results for this form; nothing in this part of the class
        /// assigns or reads it.
        /// </summary>
        List<ResultOfEnteghalAsnadDTO> my_ResultOfEnteghalAsnad;

        /// <summary>
        /// Each layout path joins the shared save folder, a fixed name and the current user's id,
        /// so every user keeps a separate grid layout. Field initializers run before the
        /// constructor body, so HomePageForm.CurrentUser_Data must already be set when the form is
        /// created.
        /// </summary>
        string myTransferAsnadInvoiceGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadInvoiceListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myTransferAsnadInvoiceGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myTransferAsnadInvoiceDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadInvoiceDownGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadListProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        string myTransferAsnadGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myTransferAsnadGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myTransferAsnadDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadDownGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Layout file that RefreshSanadTopGrid restores after rebinding the sanad top grid; when
        /// the file is missing, that method hides the two sanad number part columns instead.
        /// </summary>
        string myTransferAsnadSanadGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadSanadListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myTransferAsnadSanadGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadSanadGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myTransferAsnadSanadDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TransferAsnadSanadDownGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;

        /// <summary>
        /// Grid indicator width, read once from software settings in the constructor.
        /// </summary>
        int myGridIndicatorWidth;
        bool _RestoreFormClick = false;

        /// <summary>
        /// Grid display style from software settings: 0 shows a single flat grid and 1 shows a top
        /// grid with a lower detail grid. RefreshButtonClick reads it again on every refresh, so a
        /// setting change takes effect without reopening the form.
        /// </summary>
        int GridviewListStyle;

        /// <summary>
        /// WHERE fragment that RefreshButtonClick builds on the UI thread and GetSanadTopData reads
        /// on a worker thread; it must be fully built before the background query starts.
        /// </summary>
        string myWhereStr;
        string myTargetConStr;
        bool SabtInTargetDatabase;

        /// <summary>
        /// Per-user file for the bar manager layout, restored in the Load handler when the file
        /// exists.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInTransferAsnadList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user file holding the window position and size, read by ReadFromXML in the Load
        /// handler.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\TransferAsnadListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        System.ComponentModel.IContainer components;
        DockPanel dockPanel1;
        ControlContainer dockPanel1_Container;
        ComboBoxEdit comboBoxEdit_SanadType;
        LabelControl labelControl_SanadType;
        ComboBoxEdit comboBoxEdit_InvoiceType;
        LabelControl labelControl_InvoiceType;
        GroupControl groupControl_Date;
        DateEdit dateEdit_Bishtar;
        DateEdit dateEdit_Kamtar;
        DateEdit dateEdit_Mosavi;
        DateEdit dateEdit_Mabayn1;
        LabelControl labelControl_SanadDate;
        DateEdit dateEdit_Mabayn2;
        RadioGroup radioGroup_Date;
        SimpleButton simpleButton_RefreshList;
        LookUpEdit lookUpEdit_Customer;
        CheckEdit checkEdit_Customer;
        BarButtonItem barButtonItem_DoTransfer;
        PopupMenu popupMenu1;
        DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        LabelControl labelControl_Wait;
        BarButtonItem barButtonItem_UpdateProduct_UOM_Shenaseh;
        BarButtonItem barButtonItem_CheckDeletedListInSanad;



        /// <summary>
        /// Sets up the data-access objects and default filter values; the actual data load waits
        /// until the Load event.
        /// </summary>
        public TransferAsnadList()
        {
            // Must come first, because every control assigned below is created here.
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SanadDA = new SanadDA();
            m_SanadIndexDA = new SanadIndexDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();
            m_SarfaslDA = new SarfaslDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AdjustmentDA = new AdjustmentDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_SellTypeDA = new SellTypeDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_BanksDA = new BanksDA();
            m_CheckDA = new CheckDA();
            m_UserDA = new UserDA();
            m_ProductAgeGroupDA=new ProductAgeGroupDA();

            this.Text = "انتقال اسناد";
            // Index 0 of both combo boxes selects the first list kind and the first invoice type,
            // and radio index 0 selects the "equal to date" filter; every date editor starts at
            // today.
            comboBoxEdit_SanadType.SelectedIndex = 0;
            comboBoxEdit_InvoiceType.SelectedIndex = 0;
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;
            // Both settings are read through SoftwareSettingDA by name, one as an integer id and
            // one as a string.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
            // The customer picker starts disabled; the customer filter in RefreshButtonClick only
            // applies when checkEdit_Customer is checked and a customer value is set.
            lookUpEdit_Customer.Enabled = false;
        }
        /// <summary>
        /// Copies the stored print options onto gridView1 one by one and then opens the ribbon
        /// print preview, so the preview always reflects the saved print settings and not the
        /// grid's own defaults.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridViewOptionPrintDATA D = m_SetupNetDA.GetGridViewOptionPrintDATA();

            gridView1.OptionsPrint.ExpandAllDetails = D.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = D.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = D.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = D.GridViewAutoWidth;

            gridView1.OptionsPrint.EnableAppearanceEvenRow = D.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = D.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = D.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = D.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = D.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = D.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = D.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = D.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = D.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = D.GridViewPrintVertLines;

            gridView1.ShowRibbonPrintPreview();

        }

        /// <summary>
        /// Restores the saved per-user layout, shows the first page of data and hides or shows
        /// feature buttons based on the kit string and the user's supervisor flag.
        /// </summary>
        private void TransferAsnadList_Load(object sender, EventArgs e)
        {
            labelControl_Wait.Visible = false;
            // Update repaints the label at once instead of waiting for the next message-loop pass.
            labelControl_Wait.Update();
            barStaticItem_FormCaption.Caption = this.Text;
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            int X = 0, Y = 0, Height = 0, Width = 0;

            // The saved bounds are applied only when both Height and Width are positive, so a
            // missing or empty layout file leaves the designer size in place. A negative X or Y is
            // clamped to 0: for example X = -40, Y = 120 gives Left 0, Top 120, which keeps the
            // top-left corner on screen.
            ReadFromXML(mListLayout, out X, out Y, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                this.Left = X < 0 ? 0 : X;
                this.Top = Y < 0 ? 0 : Y;
                this.Height = Height;
                this.Width = Width;
            }

            
            // The splitter position only matters in the two-level style. A stored value of 0
            // counts as "never saved" and becomes 250 pixels.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                int splitterPosition = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "TransferAsnadListSplitterPosition");
                if (splitterPosition == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                else
                {
                    splitContainerControl1.SplitterPosition = splitterPosition;
                }
            }

            // Passing 0 asks the loader to focus the first row once the data is bound.
            RefreshButtonClick(0);

            // IndexOf returning a negative value means the kit string does not contain "Moaddian",
            // so the button is both hidden and disabled.
            if (SplashForm._Kit.IndexOf("Moaddian") < 0)
            {
                barButtonItem_UpdateProduct_UOM_Shenaseh.Visibility = BarItemVisibility.Never;
                barButtonItem_UpdateProduct_UOM_Shenaseh.Enabled = false;
            }
            // Only supervisors can see and use the deleted-list check button.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)                                                              //اگر کاربر سرپرست نبود
            {
                barButtonItem_CheckDeletedListInSanad.Visibility = BarItemVisibility.Never;
                barButtonItem_CheckDeletedListInSanad.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        /// <summary>
        /// Builds myWhereStr from the filter controls and starts the loader that matches the
        /// current grid style. Combo index 0 filters dbo.Invoice rows and index 1 filters dbo.Sanad
        /// rows; any other index leaves myWhereStr and the grids unchanged. focusedRowHandle is
        /// passed through so the reload can put focus back on the same row.
        /// </summary>
        private void RefreshButtonClick(int focusedRowHandle)
        {
            switch (comboBoxEdit_SanadType.SelectedIndex)
            {
                case 0:                                                                                                         //svSanad
                    // Starting with "(1=1)" lets every later condition begin with AND, whichever
                    // conditions are added. For example, invoice type index 1 with radio index 3
                    // gives "Where (1=1) AND (InvoiceType='K') AND (InvoiceDate>=start) AND
                    // (InvoiceDate<=end)".
                    myWhereStr = " Where (1=1) ";

                    // An index outside 0–6 adds no type condition, so invoices of every type pass
                    // this step.
                    switch (comboBoxEdit_InvoiceType.SelectedIndex)
                    {
                        case 0:                                                                                                 //svFromInvoice
                            myWhereStr += " AND (dbo.Invoice.InvoiceType='F')  ";
                            break;
                        case 1:                                                                                                 //svRanandeMostaghim
                            myWhereStr += " AND (dbo.Invoice.InvoiceType='K')  ";
                            break;
                        case 2:                                                                                                 //svArnavartAforoosh
                            myWhereStr += " AND (dbo.Invoice.InvoiceType='Y')  ";
                            break;
                        case 3:                                                                                                 //svArnavartKharid
                            myWhereStr += " AND (dbo.Invoice.InvoiceType='X')  ";
                            break;
                        case 4:                                                                                                 //svNowSeparhayExist
                            myWhereStr += " AND (dbo.Invoice.InvoiceType='Z')  ";
                            break;
                        case 5:                                                                                                 //svCheckOudYaAsnadEtebari
                            myWhereStr += " AND (dbo.Invoice.InvoiceType='Q')  ";
                            break;
                        case 6:                                                                                                 //svAll
                            // Index 6 matches any of the six individual type codes listed in cases
                            // 0 to 5.
                            myWhereStr += " AND( (dbo.Invoice.InvoiceType='F') OR " +
                                          " (dbo.Invoice.InvoiceType='K') OR " +
                                          " (dbo.Invoice.InvoiceType='Y') OR " +
                                          " (dbo.Invoice.InvoiceType='X') OR " +
                                          " (dbo.Invoice.InvoiceType='Z') OR " +
                                          " (dbo.Invoice.InvoiceType='Q') )";
                            break;
                    }

                    // Each date is read as text from its editor, converted from Shamsi to
                    // Gregorian by ShamsiToMiladi and written as yyyy/MM/dd. The range case
                    // includes both end dates, and index 4 adds no date condition.
                    switch (radioGroup_Date.SelectedIndex)
                    {
                        case 0:                                                                                                 //F01
                            myWhereStr += " AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                            break;
                        case 1:                                                                                                 //F02
                            myWhereStr += " AND ( dbo.Invoice.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                            break;
                        case 2:                                                                                                 //F03
                            myWhereStr += " AND ( dbo.Invoice.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                            break;
                        case 3:                                                                                                 //F04
                            myWhereStr += " AND ( dbo.Invoice.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                          " AND ( dbo.Invoice.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                            break;
                        case 4:                                                                                                 //F05
                            break;
                    }
                    //آیا لیست حساب خاصی حساب شود                    
                    if (checkEdit_Customer.Checked && lookUpEdit_Customer.EditValue != null)
                    {
                        // The customer id is converted to an int before it is added, so a value
                        // that cannot be converted throws here before any query runs.
                        myWhereStr += " AND (dbo.Invoice.CustomerId=" + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") ";
                    }
                    // Both branches read the style again instead of using the value loaded in the
                    // Load handler. A stored value other than 0 or 1 matches no case, and nothing
                    // is loaded.
                    GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
                    switch (GridviewListStyle)
                    {
                        case 0:                                                                                                 //GridviewListStyleDefault
                            barCheckItem_GridStyle.Checked = false;
                            GridviewListStyle = 0;
                            // Writes 0 back to the setting and shows only Panel1, so the flat
                            // layout stays selected for later refreshes.
                            m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                            RefreshInvoiceGrid(focusedRowHandle);
                            break;
                        case 1:                                                                                                 //GridviewListStyleTowLevel
                            barCheckItem_GridStyle.Checked = true;
                            // If a two-level invoice load is still in progress, this request is
                            // dropped instead of starting a second load.
                            if (!RefreshedInvoiceTopGrid)
                            {
                                RefreshInvoiceTopGrid(focusedRowHandle);
                            }
                            break;
                    }
                    break;
                case 1:                                                                                                         //svInvoice
                    // Same date logic as the invoice branch but on dbo.Sanad.SanadDate; this
                    // branch has no type or customer condition.
                    myWhereStr = " Where (1=1) ";

                    switch (radioGroup_Date.SelectedIndex)
                    {
                        case 0:                                                                                                 //F01
                            myWhereStr += " AND ( dbo.Sanad.SanadDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                            break;
                        case 1:                                                                                                 //F02
                            myWhereStr += " AND ( dbo.Sanad.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                            break;
                        case 2:                                                                                                 //F03
                            myWhereStr += " AND ( dbo.Sanad.SanadDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                            break;
                        case 3:                                                                                                 //F04
                            myWhereStr += " AND ( dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                          " AND ( dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                            break;
                        case 4:                                                                                                 //F05
                            break;
                    }

                    GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
                    switch (GridviewListStyle)
                    {
                        case 0:                                                                                                 //GridviewListStyleDefault
                            barCheckItem_GridStyle.Checked = false;
                            GridviewListStyle = 0;
                            m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                            RefreshSanadGrid(focusedRowHandle);
                            break;
                        case 1:                                                                                                 //GridviewListStyleTowLevel
                            barCheckItem_GridStyle.Checked = true;
                            // Skips the request while a RefreshSanadTopGrid call is still running;
                            // that method clears the flag on each of its exits inside the try
                            // block.
                            if (!RefreshedSanadTopGrid)
                            {
                                RefreshSanadTopGrid(focusedRowHandle);
                            }
                            break;
                    }

                    break;
            }



        }

        /// <summary>
        /// True from the start of RefreshSanadTopGrid until it finishes or returns early, so
        /// RefreshButtonClick does not start overlapping sanad loads.
        /// </summary>
        bool RefreshedSanadTopGrid;
        /// <summary>
        /// Runs the sanad query off the UI thread, then binds and formats the top grid on the UI
        /// thread. It is async void, so callers cannot wait for it; the flag above is the only sign
        /// that a load is running.
        /// </summary>
        private async void RefreshSanadTopGrid(int focusedRowHandle)
        {
            RefreshedSanadTopGrid = true;
            // The loading panel covers the grid while the query runs. The code after the await
            // continues on the UI thread, which is why it can touch the grid controls.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            DataSet Result = await Task.Run(() => GetSanadTopData());

            gridView1.HideLoadingPanel();

            try
            {
            // An empty result only resets the lower grid caption; the empty table is still bound
            // below so the top grid is cleared.
            if (Result.Tables["SanadDT"].Rows.Count == 0)
            {
                gridView_Down.ViewCaption = "لیست ردیفهای سند";
            }
            else if (GridviewListStyle == 1)
            {

                // This is the row focused before the new data is bound. It must be a real data
                // row, not the invalid handle or the auto-filter row, before a lower-grid refresh
                // is tried.
                int focusedRowHandle2 = gridView1.FocusedRowHandle;
                if (focusedRowHandle2 != GridControl.InvalidRowHandle && focusedRowHandle2 != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle2))
                {
                    // The lower grid is filled from the first row of the new result, whichever row
                    // is focused.
                    int SanadId = Convert.ToInt32(Result.Tables["SanadDT"].Rows[0]["SanadId"]);

                    // A SanadId of 0 ends the load early, and the new table is not bound to the
                    // top grid.
                    if (SanadId == 0)
                    {
                        RefreshedSanadTopGrid = false;
                        return;
                    }

                    // GetSimpleById returning null means the sanad no longer exists. The flag is
                    // cleared before RefreshButtonClick is called, because the nested refresh
                    // would otherwise be skipped by its own guard.
                    SanadDATA SanadRow = m_SanadDA.GetSimpleById(SanadId);
                    if (SanadRow == null)
                    {
                        XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshedSanadTopGrid = false;
                        RefreshButtonClick(focusedRowHandle2);
                        return;
                    }

                    RefreshSanadDownGrid(SanadRow);
                }
            }

            // PopulateColumns rebuilds the columns from the new table, so the saved layout has to
            // be restored after it; otherwise the rebuild would replace the restored layout.
            gridControl1.DataSource = Result.Tables["SanadDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

                if (File.Exists(myTransferAsnadSanadGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(myTransferAsnadSanadGridViewLayoutFileName);
                }
                else
                {
                    // Without a saved layout, the two sanad number part columns start hidden and
                    // only the combined SanadNumber column shows.
                    gridView1.Columns["SanadNumber1"].Visible = false;
                    gridView1.Columns["SanadNumber2"].Visible = false;
                }

                // Captions are set after the layout restore, so these texts always override
                // whatever captions the saved file holds. Each column name used here must exist in
                // SanadDT; a missing one throws and is reported by the catch below.
                gridView1.Columns["SanadId"].Caption = "شماره ثابت سند";
                gridView1.Columns["SanadDate"].Caption = "تاریخ سند";
                gridView1.Columns["Comment"].Caption = "شرح سند";
                gridView1.Columns["SanadNumber1"].Caption = "بخش عدد صحیح شماره سند";
                gridView1.Columns["SanadNumber2"].Caption = "بخش ممیزی شماره سند";
                gridView1.Columns["SanadNumber"].Caption = "شماره سند";
                gridView1.Columns["SaveFromInvoice"].Caption = "سند منتج از درج فاکتور";
                gridView1.Columns["SaveFromAuto"].Caption = "سند اتوماتیک";
                gridView1.Columns["UserName"].Caption = "نام کاربر";
                gridView1.Columns["StatusName"].Caption = "وضعیت";
                gridView1.Columns["AtfNumber"].Caption = "شماره عطف";
                gridView1.Columns["MergeSanad_Number"].Caption = "شماره سند ادغامی";
                gridView1.Columns["MergeSanad_Date"].Caption = "تاریخ سند ادغامی";

                gridView1.Columns["SanadId"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gridView1.Columns["SanadId"].AppearanceCell.Options.UseTextOptions = true;

                gridView1.Columns["SanadNumber"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gridView1.Columns["SanadNumber"].AppearanceCell.Options.UseTextOptions = true;

                // End_Save stays bound but is hidden, and the user cannot show it from the column
                // chooser or filter on it.
                gridView1.Columns["End_Save"].VisibleIndex = -1;
                gridView1.Columns["End_Save"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["End_Save"].OptionsFilter.AllowFilter = false;


                //اگر کت ادغام فعال نبود چندین ستون را مخفی میکند
                if (SplashForm._Kit.IndexOf("merge") < 0)
                {
                    gridView1.Columns["MergeSanad_Number"].Visible = false;
                    gridView1.Columns["MergeSanad_Number"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["MergeSanad_Number"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["MergeSanad_Date"].Visible = false;
                    gridView1.Columns["MergeSanad_Date"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["MergeSanad_Date"].OptionsFilter.AllowFilter = false;
                }

                // Focus is restored only when there are data rows. A handle equal to DataRowCount,
                // one past the last row, moves back by one: with 10 rows, handle 10 becomes 9. Any
                // other handle is used as given.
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
                // On success the flag is cleared only once binding and layout have finished, which
                // allows the next refresh to reload.
                RefreshedSanadTopGrid = false;
            }
            catch (Exception Exc)
            {
                // Clearing the flag here lets a later refresh run after a binding or column error.
                RefreshedSanadTopGrid = false;
                XtraMessageBox.Show(this, Exc.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread through Task.Run and touches no controls; it only passes the
        /// current myWhereStr to FindDataSetTopSanadDTO and returns the DataSet, whose SanadDT
        /// table the caller binds.
        /// </summary>
        private DataSet GetSanadTopData()
        {
            var t = m_SanadDA.FindDataSetTopSanadDTO(myWhereStr);
            return t;
        }

                     
        /// <summary>
        /// Guard flag for the two-level invoice load: RefreshButtonClick starts
        /// RefreshInvoiceTopGrid only while this flag is false.
        /// </summary>
        bool RefreshedInvoiceTopGrid;
    }
}
