/*
 * A product-selection dialog, shown as one part of a partial class, with two constructors that
 * each prepare the form for one kind of invoice item list. Each constructor builds per-user layout
 * file paths and creates its data-access objects. It keeps the caller's list object itself (not a
 * copy) in a public field and sets invoiceType to pick the mode. It then fills the warehouse and
 * product main-group lookups with a preselected first entry. Finally it calls RefreshButtonClick
 * followed by a mode-specific lower-grid refresh, RefreshGridFDown for 'F' or RefreshGridRDown for
 * 'R'.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using SolriVel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        #region Variable
        /// <summary>
        /// Repository lookup editors for the warehouse, unit and the two Sarfasl grid columns; they
        /// start null and neither constructor assigns them.
        /// </summary>
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName = null;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName = null;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat = null;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi = null;
        #endregion

        #region InvoiceFItemGrid Object
        /// <summary>
        /// Item list for invoice type 'F'; the first constructor stores the caller's list object
        /// here, so both sides share the same list.
        /// </summary>
        public List<InvoiceFItemGrid_DapperDATA> invoiceFItemGridList = null;
        #endregion

        #region InvoiceRItemGrid Object
        /// <summary>
        /// Item list for invoice type 'R', filled only by the second constructor; in 'F' mode it
        /// stays null.
        /// </summary>
        public List<InvoiceRItemGrid_DapperDATA> invoiceRItemGridList = null;
        #endregion

        #region InvoicePItemGrid Object
        /// <summary>
        /// This and the following item lists (K, X, Y, Z, Q and the Havaleh in/out lists) are set
        /// by neither constructor and are null after construction.
        /// </summary>
        public List<InvoicePItemGrid_DapperDATA> invoicePItemGridList = null;
        #endregion

        #region InvoiceKItemGrid Object
        public List<InvoiceKItemGrid_DapperDATA> invoiceKItemGridList = null;
        #endregion

        #region InvoiceXItemGrid Object
        public List<InvoiceXItemGrid_DapperDATA> invoiceXItemGridList = null;
        #endregion

        #region InvoiceYItemGrid Object
        public List<InvoiceYItemGrid_DapperDATA> invoiceYItemGridList = null;
        #endregion

        #region InvoiceZItemGrid Object
        public List<InvoiceZItemGrid_DapperDATA> invoiceZItemGridList = null;
        #endregion

        #region InvoiceQItemGrid Object
        public List<InvoiceQItemGrid_DapperDATA> invoiceQItemGridList = null;
        #endregion

        #region InvoiceItemHavalehInItemGrid Object
        public List<InvoiceItemHavalehInItemGridDATA> invoiceItemHavalehInItemGridList = null;
        #endregion
        #region InvoiceItemHavalehOutItemGrid Object
        public List<InvoiceItemHavalehOutItemGridDATA> invoiceItemHavalehOutItemGridList = null;
        #endregion

        #region Variable
        string myWhereStr;
        public InvoiceData myInvoiceData;
        AnbarDA m_AnbarDA;
        ProductMainGroupDA m_MainDA;
        ProductSubGroupDA m_SubDA;
        Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Starts null but both constructors replace it with a new instance.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA = null;
        CommonDA m_CommonDA;
        InvoiceDA m_InvoiceDA;
        ProductDA m_ProductDA;
        UOMDA m_UOMDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoiceItemDA m_InvoiceItemDA;
        /// <summary>
        /// Neither constructor creates this or m_InvoiceItemHavalehInItemDA, so both are null right
        /// after construction.
        /// </summary>
        SarfaslDA m_SarfaslDA;
        InvoiceItemHavalehInItemDA m_InvoiceItemHavalehInItemDA;

        /// <summary>
        /// Warehouse id read from software settings by name; the constructors use it to leave that
        /// warehouse out of the warehouse lookup when the kit string names InvoiceTahvil.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil;
        /// <summary>
        /// Grid indicator width read from software settings by name in both constructors.
        /// </summary>
        int myGridIndicatorWidth;
        bool _RestoreFormClick;
        /// <summary>
        /// Set to false by both constructors.
        /// </summary>
        bool isXY;
        int myCustomerId;
        /// <summary>
        /// Invoice header passed to the 'F' constructor; the 'R' constructor never sets it, so it
        /// is null in that mode.
        /// </summary>
        InvoiceData myInvoiceF;
        /// <summary>
        /// This and m_Pro_SellTypeDA are created only by the 'F' constructor and are null in 'R'
        /// mode.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        Pro_SellTypeDA m_Pro_SellTypeDA;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Top;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Top;
        private DevExpress.XtraEditors.GroupControl groupControl_InvoiceItemTahvili;
        private DevExpress.XtraGrid.GridControl gridControl_Down;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Down;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Anbar;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.LabelControl labelControl_Invoice;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_Invoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Preview;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the form in 'F' mode from an invoice header and the caller's 'F' item list, then
        /// loads the lookups and both grids.
        /// </summary>
        public SelectProductFromListForm(InvoiceData my_InvoiceF, List<InvoiceFItemGrid_DapperDATA> invoiceFItem)
        {
            // Layout paths are save folder + backslash + fixed prefix + current user id + ".xml".
            // For user id 7 this gives "...\SelectProductFromListFormGridViewTop7.xml", so each
            // user keeps separate grid, dock and list layouts. They are assigned before
            // InitializeComponent.
            SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewTop" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewDown" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mydockLayout = SplashForm.mySaveLayoutPath + "\\dockManagerInSelectProductFromListForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            SavedGridViewTopXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewTopXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridViewDownXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewDownXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            SavedGridViewTopILayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewTopI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridViewDownILayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewDownI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            SavedGridViewTopOLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewTopO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridViewDownOLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewDownO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            mydockLayoutXY = SplashForm.mySaveLayoutPath + "\\dockManagerInSelectProductFromListFormXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayoutXY = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormLayoutXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridViewgridLookUpEdit_InvoiceFileName = SplashForm.mySaveLayoutPath + "\\gridLookUpEdit_InvoiceGridViewInSelectProductFromListFormXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            // invoiceType is set again to the same 'F' under Configuration below.
            invoiceType = 'F';
            Player = new System.Media.SoundPlayer();
            // Every control access in this constructor comes after this call.
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            // Only this constructor creates m_SetupNetDA and m_Pro_SellTypeDA.
            m_SetupNetDA = new SetupNetDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();

            #region Configuration
            this.Text = "انتخاب کالا";
            // Keeps the header and the caller's list object; no copy is made.
            myInvoiceF = my_InvoiceF;
            invoiceFItemGridList = invoiceFItem;
            invoiceType = 'F';
            isXY = false;
            // The date filter group, the invoice picker and the invoice date editor are hidden in
            // this mode.
            groupControl_Date.Visible = false;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            labelControl_Invoice.Visible = false;
            gridLookUpEdit_Invoice.Visible = false;
            labelControl_InvoiceDate.Visible = false;
            dateEdit_InvoiceDate.Visible = false;
            // " Where (1=1)" matches every row, so by default all warehouses are listed.
            string myWhereStrForAnbar = " Where (1=1)";
            // IndexOf must be greater than 0, so a match at the very start of _Kit does not apply
            // the filter. With the setting id 5 the clause becomes " Where (AnbarId<>5)".
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myWhereStrForAnbar = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> AnbarList = m_AnbarDA.FindDTOByDapper(myWhereStrForAnbar);
            lookUpEdit_Anbar.Properties.DataSource = AnbarList;
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            // One row more than the warehouse count; with 3 warehouses the drop-down shows 4 rows.
            lookUpEdit_Anbar.Properties.DropDownRows = AnbarList.Count + 1;
            // Preselects the first warehouse returned. An empty result leaves the editor null.
            if (AnbarList.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = AnbarList[0].AnbarId;
            }
            else
            {
                lookUpEdit_Anbar.EditValue = null;
            }
            // Main groups come from the "ProductMainGroup" table of the returned DataSet, bound by
            // id with the name shown.
            DataSet myDataSetForMainGroup = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = (myDataSetForMainGroup.Tables["ProductMainGroup"]);
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // With rows, the first row's id is preselected. With no rows, both the main-group and
            // sub-group editors are cleared.
            if (myDataSetForMainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = myDataSetForMainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            // Only drops this local reference; the lookup still holds the DataTable as its data
            // source.
            myDataSetForMainGroup = null;
            // Runs after the warehouse and main-group editors have their initial values, so a
            // refresh that reads them sees those preselections; the lower grid is refreshed last
            // for the 'F' list.
            RefreshButtonClick();
            RefreshGridFDown();
            #endregion
        }

        /// <summary>
        /// Builds the form in 'R' mode from the caller's 'R' item list only. It follows the same
        /// steps as the 'F' constructor, without an invoice header and without creating
        /// m_SetupNetDA or m_Pro_SellTypeDA.
        /// </summary>
        public SelectProductFromListForm(List<InvoiceRItemGrid_DapperDATA> invoiceRItem)
        {
            // Same per-user layout paths as the 'F' constructor, built as save folder + prefix +
            // user id + ".xml".
            this.SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewTop" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewDown" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mydockLayout = SplashForm.mySaveLayoutPath + "\\dockManagerInSelectProductFromListForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayout = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.SavedGridViewTopXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewTopXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewDownXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.SavedGridViewTopILayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewTopI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownILayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewDownI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.SavedGridViewTopOLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewTopO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownOLayoutFileName = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormGridViewDownO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.mydockLayoutXY = SplashForm.mySaveLayoutPath + "\\dockManagerInSelectProductFromListFormXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayoutXY = SplashForm.mySaveLayoutPath + "\\SelectProductFromListFormLayoutXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewgridLookUpEdit_InvoiceFileName = SplashForm.mySaveLayoutPath + "\\gridLookUpEdit_InvoiceGridViewInSelectProductFromListFormXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            // invoiceType is 'F' at this point and becomes 'R' only under Configuration, so
            // anything reading it during InitializeComponent sees 'F'.
            this.invoiceType = 'F';
            this.Player = new System.Media.SoundPlayer();
            // Controls are used only after this call.
            this.InitializeComponent();
            this.m_AnbarDA = new AnbarDA();
            this.m_MainDA = new ProductMainGroupDA();
            this.m_SubDA = new ProductSubGroupDA();
            this.m_Product_AnbarDA = new Product_AnbarDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_CommonDA = new CommonDA();
            this.m_InvoiceDA = new InvoiceDA();
            this.m_ProductDA = new ProductDA();
            this.m_UOMDA = new UOMDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            // Data-access creation stops here; m_SetupNetDA, m_Pro_SellTypeDA, m_SarfaslDA and
            // m_InvoiceItemHavalehInItemDA remain null in this mode.
            this.m_InvoiceItemDA = new InvoiceItemDA();



            #region Configuration
            this.Text = "انتخاب کالا";
            // Stores the caller's 'R' list object and switches the mode to 'R';
            // invoiceFItemGridList and myInvoiceF stay null.
            this.invoiceRItemGridList = invoiceRItem;
            this.invoiceType = 'R';
            this.isXY = false;
            // The same date filter group, invoice picker and invoice date controls are hidden as
            // in 'F' mode.
            groupControl_Date.Visible = false;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            this.labelControl_Invoice.Visible = false;
            this.gridLookUpEdit_Invoice.Visible = false;
            this.labelControl_InvoiceDate.Visible = false;
            this.dateEdit_InvoiceDate.Visible = false;
            // Same warehouse filter as the 'F' constructor: every warehouse unless _Kit contains
            // "InvoiceTahvil" after its first character. In that case the settings warehouse id is
            // excluded.
            string myWhereStrForAnbar = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myWhereStrForAnbar = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> AnbarList = m_AnbarDA.FindDTOByDapper(myWhereStrForAnbar);
            lookUpEdit_Anbar.Properties.DataSource = AnbarList;
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            // One more drop-down row than warehouses; an empty list leaves the warehouse editor
            // null below.
            lookUpEdit_Anbar.Properties.DropDownRows = AnbarList.Count + 1;
            if (AnbarList.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = AnbarList[0].AnbarId;
            }
            else
            {
                lookUpEdit_Anbar.EditValue = null;
            }
            DataSet myDataSetForMainGroup = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = (myDataSetForMainGroup.Tables["ProductMainGroup"]);
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // First main group preselected; with no groups, both the main-group and sub-group
            // editors are cleared.
            if (myDataSetForMainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = myDataSetForMainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            myDataSetForMainGroup = null;
            // Same order as in 'F' mode: lookups are filled first, then the shared refresh, then
            // the lower grid refresh for the 'R' list.
            RefreshButtonClick();
            RefreshGridRDown();
            #endregion
        }


        #endregion
    }
}
