/*
 * Sets up a window for defining a production formula: the items used up per one unit of a produced
 * product, plus a read-only grid of cost headings. The constructor first builds per-user layout
 * file paths, which need only static state. It then calls InitializeComponent, creates the
 * data-access objects, and fills the warehouse and main-group lookups, preselecting their first
 * rows. Next it binds the item grid and sets up the grid's repository editors before loading unit
 * and warehouse lists into them. Last, it binds and locks down the cost grid. Control access
 * depends on this order: every control and column touched after InitializeComponent exists only
 * once that call and the matching ForceInitialize calls have run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class TolidFormulaForm : MySimpleBasedSizableForm
    {
        private int Last_Product_AnbarId_Selected = 0;

        bool FewOneAtInvoice;
        bool DontShowSearchProduct;
        string focusedColumnInpopupContainerControl = "";


        /// <summary>
        /// Starts at 0 and is not reassigned before the constructor builds its warehouse filter, so
        /// that filter currently reads "AnbarId&lt;&gt;0" when the filter is applied.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil = 0;

        #region Const


        #endregion

        #region Fields

        private RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;

        private TolidFormulaDA m_TolidFormulaDA = null;
        private TolidFormulaItemDA m_TolidFormulaItemDA = null;
        private AnbarDA m_AnbarDA = null;
        private ProductMainGroupDA m_ProductMainGroupDA = null;
        private ProductSubGroupDA m_ProductSubGroupDA = null;
        private ProductDA m_ProductDA = null;
        private Product_AnbarDA m_Product_AnbarDA = null;
        private UOMDA m_UOMDA = null;
        private CommonDA m_CommonDA = null;
        private MODEL.DA.Pro_UOMDA m_ProUOMDA = null;
        private ProductCodeDA m_ProductCodeDA = null;
        private SoftwareSettingDA m_SoftwareSettingDA = null;



        /// <summary>
        /// Holds a fresh, empty record from construction, so code reading it never starts from
        /// null.
        /// </summary>
        Product_AnbarDATA ProAnbarData_Current = new Product_AnbarDATA();

        /// <summary>
        /// Starts as true, so the form opens in the mode for entering a new formula rather than
        /// editing a saved one.
        /// </summary>
        private bool NewMode = true;

        /// <summary>
        /// Assigned 'T' in the constructor; the default char value holds until then.
        /// </summary>
        private char _TypeLine;
        private InvoiceDA m_InvoiceDA = null;
        private Invoice_TolidDA m_Invoice_TolidDA = null;
        private Pro_UOMDA m_Pro_UOMDA = null;
        private StiUserReportDA m_StiUserReportDA = null;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        private bool _RestoreFormClick;
        private SoundPlayer Player = new SoundPlayer();
        /// <summary>
        /// This path and the four below are built in the constructor as SplashForm.mySaveLayoutPath
        /// + "\" + a fixed name + the current user's id + ".xml". For example, a save path of "L"
        /// and user id 5 give "L\TolidFormulaFormGridView5.xml", so each user gets separate layout
        /// files.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string myDockLayout;
        private string mListLayout;
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName;
        private string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName;
        #endregion

        #region My Fields
        /// <summary>
        /// Public formula record whose TheTolidFormulaItemGrid_Dapper collection feeds the item
        /// grid in the constructor.
        /// </summary>
        public TolidFormulaDATA my_TolidFormulaDATA = new TolidFormulaDATA();
        private SetupNetDA m_SetupNetDA = null;
        private MyPcDefaultDA m_MyPcDefaultDA = null;

        #endregion


        #region My Const
        #endregion


        #region Constructors

        private TolidFormula_HazinehSarfaslDA m_TolidFormula_HazinehSarfaslDA = null;
        /// <summary>
        /// Backing list for the cost grid; the constructor sets it to an empty list, so the grid
        /// starts with no rows.
        /// </summary>
        private IList<TolidFormula_HazinehSarfaslDTO> myTolidFormula_HazinehSarfaslList;
        private SarfaslDA m_SarfaslDA = null;

        /// <summary>
        /// Builds paths, creates data-access objects and binds every lookup and grid; the steps run
        /// in an order where each one uses only what earlier steps created.
        /// </summary>
        public TolidFormulaForm()
        {
            // Paths are computed before InitializeComponent because they use only SplashForm and
            // HomePageForm static data. They do need HomePageForm.CurrentUser_Data to be set
            // already, since its UserId is read here.
            string mySaveLayoutPath = SplashForm.mySaveLayoutPath;
            string arg_ = @"\TolidFormulaFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridViewLayoutFileName = mySaveLayoutPath + arg_;

            string mySaveLayoutPath1 = SplashForm.mySaveLayoutPath;
            string arg_1 = @"\dokManagerInTolidFormulaForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            myDockLayout = mySaveLayoutPath1 + arg_1;

            string mySaveLayoutPath2 = SplashForm.mySaveLayoutPath;
            string arg_2 = @"\TolidFormulaFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = mySaveLayoutPath2 + arg_2;

            string mySaveLayoutPath3 = SplashForm.mySaveLayoutPath;
            string arg_3 = @"\TolidFormulaFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = mySaveLayoutPath3 + arg_3;

            string mySaveLayoutPath4 = SplashForm.mySaveLayoutPath;
            string arg_4 = @"\TolidFormulaFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = mySaveLayoutPath4 + arg_4;

            // Must run before any control field below is used; until then the designer-declared
            // controls are null.
            InitializeComponent();

            // Each data-access object is created once here and kept for the form's lifetime, so
            // later code reuses these instances.
            m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();

            m_TolidFormulaDA = new TolidFormulaDA();
            m_TolidFormulaItemDA = new TolidFormulaItemDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_CommonDA = new CommonDA();
            m_ProUOMDA = new MODEL.DA.Pro_UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();


            m_SarfaslDA = new SarfaslDA();
            m_UOMDA = new UOMDA();

            m_InvoiceDA = new InvoiceDA();
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            _TypeLine = 'T';

            // Window and section captions are assigned in code, so they replace any text set in
            // the designer.
            this.Text = "تعریف فرمول";
            groupControl_Mahsool.Text = "   محصول تولیدی   ";
            gridView1.ViewCaption = "ورود لیست محصولات اولیه مصرفی به ازای یک واحد از محصول تولیدی ";


            // Warehouse lookup shows AnbarName and stores AnbarId from the "Anbar" table. The
            // first row is preselected; an empty table leaves the editor with no value.
            DataSet dsAnbar = new DataSet();
            dsAnbar = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = dsAnbar.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            if (dsAnbar.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = dsAnbar.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            else
            {
                lookUpEdit_Anbar.EditValue = null;
            }
            dsAnbar = null;

            // Main-group lookup follows the same pattern. On an empty table the subgroup editor is
            // also cleared, but when rows exist the subgroup is left untouched here.
            DataSet ds1 = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = ds1.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (ds1.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = ds1.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            ds1 = null;


            // The grid receives an array built from the collection at this moment, so items added
            // to the collection later do not appear until DataSource is assigned again.
            // ForceInitialize creates the grid's columns immediately rather than waiting for the
            // first paint.
            gridControl1.DataSource = my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.AsEnumerable().ToArray();
            gridControl1.ForceInitialize();


            // Repository editors are prepared first, then the product list is loaded into them.
            // The unit and warehouse lookups below write into repository item fields that nothing
            // earlier in this constructor assigns.
            DefinerepositoryItems();
            RefreshNewModeProductListInRepositoryProductId();


            // An empty where clause requests every unit. DropDownRows is the count plus one, so 4
            // units give a dropdown of 5 rows.
            var Lst_UOMId = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = Lst_UOMId;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = Lst_UOMId.Count + 1;


            // The default clause "(1=1)" matches every warehouse. The narrower filter is used only
            // when "InvoiceTahvil" is found in SplashForm._Kit at a position greater than 0; a
            // match at position 0 keeps the default.
            string WhereclauseAnbar = " Where (1=1)";
            if ((SplashForm._Kit.IndexOf("InvoiceTahvil") > 0))
            {
                // The id is concatenated into the SQL text; with the current value 0 this produces
                // " Where (AnbarId<>0)".
                WhereclauseAnbar = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            var Lst_AnbarId = m_AnbarDA.FindDTOByDapper(WhereclauseAnbar);
            repositoryItemLookUpEdit_AnbarName.DataSource = Lst_AnbarId;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            // Dropdown height follows the filtered warehouse count plus one, the same rule used
            // for units.
            repositoryItemLookUpEdit_AnbarName.DropDownRows = Lst_AnbarId.Count + 1;

            #region My Codes

            // The cost grid is bound to an array of the empty list. ForceInitialize then generates
            // columns from the DTO properties, so the name-based column lookups below depend on
            // those property names.
            myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
            gridControl_Hazineha.DataSource = (myTolidFormula_HazinehSarfaslList.AsEnumerable().ToArray());
            gridControl_Hazineha.ForceInitialize();

            // The four id columns are hidden; the two settings below also remove them from the
            // column chooser and from filtering, so users cannot bring them back.
            gridView_Hazineha.Columns["RowIndex"].Visible = false;
            gridView_Hazineha.Columns["TolidFormula_HazinehSarfaslId"].Visible = false;
            gridView_Hazineha.Columns["TolidFormulaId"].Visible = false;
            gridView_Hazineha.Columns["HazinehSarfaslId"].Visible = false;


            gridView_Hazineha.Columns["RowIndex"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineha.Columns["TolidFormula_HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineha.Columns["TolidFormulaId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineha.Columns["HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;

            gridView_Hazineha.Columns["RowIndex"].OptionsFilter.AllowFilter = false;
            gridView_Hazineha.Columns["TolidFormula_HazinehSarfaslId"].OptionsFilter.AllowFilter = false;
            gridView_Hazineha.Columns["TolidFormulaId"].OptionsFilter.AllowFilter = false;
            gridView_Hazineha.Columns["HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

            // Captions are given only to the three visible columns: cost heading code, cost
            // heading name and cost amount.
            gridView_Hazineha.Columns["HazinehSarfaslCode"].Caption = "کد سرفصل هزینه";
            gridView_Hazineha.Columns["HazinehSarfaslName"].Caption = "نام سرفصل هزینه";
            gridView_Hazineha.Columns["HazinehValue"].Caption = "مبلغ هزینه";


            // The visible columns cannot take focus, so the cell cursor skips them and no cell
            // editor opens.
            gridView_Hazineha.Columns["HazinehSarfaslCode"].OptionsColumn.AllowFocus = false;
            gridView_Hazineha.Columns["HazinehSarfaslName"].OptionsColumn.AllowFocus = false;
            gridView_Hazineha.Columns["HazinehValue"].OptionsColumn.AllowFocus = false;


            // Every column, hidden or not, is made read-only and its header centered. The grid is
            // display-only, and its rows come only from code that replaces the DataSource.
            for (int i = 0; i < gridView_Hazineha.Columns.Count; i++)
            {
                gridView_Hazineha.Columns[i].OptionsColumn.ReadOnly = true;
                gridView_Hazineha.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // Applies the column changes before the form is shown.
            gridControl_Hazineha.ForceInitialize();

            #endregion
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Group box around the produced-product fields; its caption is replaced in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_Mahsool;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Hazineha;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RestoreFromOldFormul;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Product;
        /// <summary>
        /// Editor for picking the produced product; no data source is assigned to it in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.LabelControl labelControl_Product;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Anbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        /// <summary>
        /// Warehouse picker filled from the "Anbar" table in the constructor, with its first row
        /// preselected.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.TextEdit textEdit_Exist;
        private DevExpress.XtraEditors.LabelControl labelControl_Exist;
        private DevExpress.XtraEditors.TextEdit textEdit_BaseUOMName;
        private DevExpress.XtraEditors.LabelControl labelControl_BaseUOMName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        private DevExpress.XtraEditors.GroupControl groupControl_Hazineha;
        /// <summary>
        /// Cost grid bound to myTolidFormula_HazinehSarfaslList through an array copy; every column
        /// of gridView_Hazineha is read-only.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Hazineha;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Hazineha;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        /// <summary>
        /// Item grid bound to my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper; gridView1's
        /// caption asks for the consumed products per one unit of output.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        /// <summary>
        /// Bar manager that owns bar1 and the bar and popup menu items declared below.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_TitleText;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        private DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// Stimulsoft report object kept alongside a typed data set of the matching name, for
        /// printing the formula.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_TolidFormulT;
        private stiDataSet.TolidFormulT_DataSet tolidFormulT_DataSet1;
        /// <summary>
        /// Popup container holding a product-code search grid, code and name text boxes, and a
        /// confirm button; the repositoryItemPopupContainerEdit_ProductCode field is declared to
        /// open a container of this kind.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        #endregion
    }
}
