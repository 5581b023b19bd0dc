/*
 * Sets up a sizable form for comparing products and service items across the other active
 * branches, with a grid, a dashboard and filter controls. The constructor builds per-user layout
 * file paths, creates the data-access objects, and fills the branch checked combo and the product
 * lookup from the database. It then sets report type index 0, which hides the filter controls and
 * the second split panel. On Load the form restores the saved bar layout and splitter position for
 * the current user, and may make itself TopMost. A title-bar toolbar item on the dashboard reloads
 * its data on demand.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;




#endregion

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : MySimpleBasedSizableNoButtonForm
    {
        #region Definition
        /// <summary>
        /// Each data-access object is created once in the constructor, after InitializeComponent,
        /// and kept for the life of the form.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private BranchesDA m_BranchesDA;
        private CommonDA m_CommonDA;
        private InvoiceDA m_InvoiceDA;
        private OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private ProductCodeDA m_ProductCodeDA;
        private Pro_UOMDA m_Pro_UOMDA;
        private ProductDA m_ProductDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SavedGridViewLayoutDA m_SavedGridViewLayoutDA;
        private UserDA m_UserDA;
        #endregion
        /// <summary>
        /// Plain flag with no initializer, so it starts false.
        /// </summary>
        bool _RestoreFormClick;
        string SavedGridViewLayoutFileName;
        string myBarLayout;


        /// <summary>
        /// One result list per date grouping (hourly, Dayly, monthly, Faslly). None are assigned in
        /// the constructor or Load, so each starts null.
        /// </summary>
        List<BranchProductInInvoiceHourlyDTO> myHourlyGroupByDateProductList;
        List<BranchProductInInvoiceDaylyDTO> myDaylyGroupByDateProductList;
        List<BranchProductInInvoiceMonthlyDTO> myMonthlyGroupByDateProductList;
        List<BranchProductInInvoiceFasllyDTO> myFasllyGroupByDateProductList;
        /// <summary>
        /// Created empty in the constructor, so it is never null once the form exists.
        /// </summary>
        List<BranchesSimpleDTO> mySelectedBranchList;


        /// <summary>
        /// All three where-clause fragments are set to empty strings in the constructor, so they
        /// start non-null.
        /// </summary>
        string myInvoiceFDateWhereStr;
        string myInvoiceSDateWhereStr;
        string myOldInvoiceSDateWhereStr;
        ProductSimpleDTO myProductSimpleDTO;

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Status;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewer1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraEditors.LabelControl labelControl_Branches;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Branches;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar_Status;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_FormCaption;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ReportType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SimpleSeriesType;
        private DevExpress.XtraEditors.LabelControl labelControl_SimpleSeriesType;
        private DevExpress.XtraEditors.LabelControl labelControl_Product;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GroupByInvoiceDateAndNumber;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_InvoiceType;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeControliSpecification;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SaveGridLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_UpdateGridLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DeleteGridLayout;
        private DevExpress.XtraBars.BarEditItem barEditItem_GridLayoutList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        #endregion Controls

        #region Constructors
        public BranchProductList()
        {
            // Each path joins SplashForm.mySaveLayoutPath, a fixed prefix and the current UserId.
            // For user 7 the grid file ends in \BranchProductListGridView7.xml, so every user
            // keeps separate layouts. This runs before InitializeComponent and needs
            // HomePageForm.CurrentUser_Data to be set already.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchProductListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBranchProductList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            this.myInvoiceFDateWhereStr = "";
            this.myInvoiceSDateWhereStr = "";
            this.myOldInvoiceSDateWhereStr = "";
            // Must run before any control is touched, because every control assignment below
            // depends on the designer-created instances.
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_BranchesDA = new BranchesDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SavedGridViewLayoutDA = new SavedGridViewLayoutDA();
            m_UserDA = new UserDA();

            this.Text = "کالا و کارهای خدماتی شعبات";
            mySelectedBranchList = new List<BranchesSimpleDTO>();
            // Picks only active branches whose BranchSerial differs from SplashForm._Serial, so
            // the branch matching that serial never appears in the list.
            string whereStr = " Where (BranchSerial <>'" + SplashForm._Serial + "')  AND (IsActive=1) ";
            List<BranchesSimpleDTO> myBranchList = m_BranchesDA.FindSimpleDTOByDapper(whereStr);
            // BranchSerial is the value member, so checked items yield branch serials, while the
            // combined serial-and-name field is what the user sees.
            this.checkedComboBoxEdit_Branches.Properties.DataSource = myBranchList.ToArray();
            this.checkedComboBoxEdit_Branches.Properties.DisplayMember = "BranchSerial_BranchName";
            this.checkedComboBoxEdit_Branches.Properties.ValueMember = "BranchSerial";
            // Object data sources in the dashboard are loaded as they are in the document.
            this.dashboardViewer1.DataSourceOptions.ObjectDataSourceLoadingBehavior = DevExpress.DataAccess.DocumentLoadingBehavior.LoadAsIs;
            this.dashboardViewer1.CustomizeDashboardTitle += DashboardViewer1_CustomizeDashboardTitle;
            // All five date editors start at the current date and time, so whichever date option
            // is chosen already has a value.
            this.dateEdit_Mosavi.EditValue = DateTime.Now;
            this.dateEdit_Kamtar.EditValue = DateTime.Now;
            this.dateEdit_Bishtar.EditValue = DateTime.Now;

            this.dateEdit_Mabayn1.EditValue = DateTime.Now;
            this.dateEdit_Mabayn2.EditValue = DateTime.Now;
            // Report type and invoice type start at their first entries, and the series type at
            // its second.
            this.comboBoxEdit_ReportType.SelectedIndex = 0;
            this.comboBoxEdit_InvoiceType.SelectedIndex = 0;
            this.comboBoxEdit_SimpleSeriesType.SelectedIndex = 1;

            // The invoice type, product, series type, grouping checkbox and date group show only
            // when the report type is not index 0. The index was set to 0 just above, so they all
            // start hidden. These lines read the index once and do not track later changes on
            // their own.
            this.comboBoxEdit_InvoiceType.Visible = (this.comboBoxEdit_ReportType.SelectedIndex != 0);
            this.labelControl_InvoiceType.Visible = (this.comboBoxEdit_ReportType.SelectedIndex != 0);
            this.labelControl_Product.Visible = (this.comboBoxEdit_ReportType.SelectedIndex != 0);
            this.lookUpEdit_Product.Visible = (this.comboBoxEdit_ReportType.SelectedIndex != 0);
            this.comboBoxEdit_SimpleSeriesType.Visible = (this.comboBoxEdit_ReportType.SelectedIndex != 0);
            this.labelControl_SimpleSeriesType.Visible = (this.comboBoxEdit_ReportType.SelectedIndex != 0);
            this.checkEdit_GroupByInvoiceDateAndNumber.Visible = (this.comboBoxEdit_ReportType.SelectedIndex != 0);
            this.groupControl_Date.Visible = (this.comboBoxEdit_ReportType.SelectedIndex != 0);
            this.radioGroup_Date.SelectedIndex = 0;

            // Index 0 shows only Panel1, and any other index shows both panels. With index 0 set
            // above, the constructor always takes the first branch.
            if (comboBoxEdit_ReportType.SelectedIndex == 0)
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }

            // Limits the product lookup to Product_Anbar rows with AnbarId 1, queried through
            // SplashForm.ConStr.
            var sanadWhereStr = " Where (dbo.Product_Anbar.AnbarId = 1) ";
            List<ProductSimpleDTO> copmList = m_Product_AnbarDA.FindAllProductSimpleByDapper(SplashForm.ConStr, sanadWhereStr);
            this.lookUpEdit_Product.Properties.DataSource = copmList.ToArray();
            this.lookUpEdit_Product.Properties.DisplayMember = "ProductName";
            this.lookUpEdit_Product.Properties.ValueMember = "ProductId";
            // The first product is preselected when any exist. An empty list leaves the lookup
            // null.
            if (copmList.Count > 0)
            {
                this.lookUpEdit_Product.EditValue = copmList[0].ProductId;
            }
            else
            {
                this.lookUpEdit_Product.EditValue = null;
            }
            // Runs last, after the controls and data-access objects exist.
            RefreshGridLayoutList();

        }
        #endregion Constructors
        /// <summary>
        /// Adds a toolbar item to the dashboard title whose click calls ReloadData. Its caption and
        /// tooltip use the same text.
        /// </summary>
        private void DashboardViewer1_CustomizeDashboardTitle(object sender, DevExpress.DashboardWin.CustomizeDashboardTitleEventArgs e)
        {
            e.Items.Add(new DevExpress.DashboardWin.DashboardToolbarItem("Load Data", (args) =>
            {
                dashboardViewer1.ReloadData();
            })
            { Caption = "نوسازی اطلاعات", Tooltip = "نوسازی اطلاعات" })
            ;
        }

        #region Events
        private void BranchProductList_Load(object sender, EventArgs e)
        {
            // Copies the caption set in the constructor into the bar's static caption item.
            barStaticItem_FormCaption.Caption = this.Text;


            // The layout is restored only when the per-user file exists. Otherwise the designer's
            // bar layout stays.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            // Reads this user's stored value under the given key. A result of 0 is treated as
            // nothing saved and gives 250. For example, a stored 320 gives a splitter at 320, and
            // a stored 0 gives 250.
            int myAmount1 = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "BranchProductListSplitterPosition");
            if (myAmount1 == 0)
            {
                splitContainerControl1.SplitterPosition = 250;
            }
            else
            {
                splitContainerControl1.SplitterPosition = myAmount1;
            }
            // The check needs IndexOf to return above 0, so "TopMost" must appear after the first
            // character of SplashForm._Kit. A _Kit that starts with "TopMost" returns 0 and leaves
            // TopMost unchanged.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }
        #endregion Events
    }
}
