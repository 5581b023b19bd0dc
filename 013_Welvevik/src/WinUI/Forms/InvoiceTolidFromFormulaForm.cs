/*
 * Builds a DevExpress form that records a new Invoice_Tolid from a production formula, or edits an
 * existing one. Each constructor follows the same sequence. It first builds per-user layout file
 * paths and creates its data-access objects. It then loads the PhiMavadAvvaliyehInTolid setting
 * into a combo box, prepares the form, and finally fills the product lookup from the formula
 * table. The parameterless constructor sets NewMode to true and calls SetNewInvoiceForm. The other
 * constructor sets NewMode to false, keeps the passed record and calls SetEditInvoiceForm.
 * SetNewInvoiceForm binds both grids and the grid lookup editors to freshly loaded data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Docs;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using PaintEventArgs = System.Windows.Forms.PaintEventArgs;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidFromFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Grid cell editors shared by the grid columns; the two lookups get their data source,
        /// value and display members in SetNewInvoiceForm.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;

        /// <summary>
        /// Cost rows for the grid. Each grid is bound to a ToArray copy, so adding to these lists
        /// later does not show in the grid until it is bound again.
        /// </summary>
        private IList<TolidFormula_HazinehSarfaslDTO>           myTolidFormula_HazinehSarfaslList;
        private IList<Invoice_TolidHazinehSarfaslDTO>           myInvoice_TolidHazinehSarfaslList;

        /// <summary>
        /// The record being entered or edited. SetNewInvoiceForm replaces it with an empty
        /// instance, and the edit constructor sets it to the caller's object.
        /// </summary>
        private TolidFormulaDATA                           my_TolidFormulaDATA;
        private Invoice_TolidDATA                          my_Invoice_TolidDATA;

        /// <summary>
        /// Each data-access object below is created in both constructors before any other code uses
        /// it. A new member therefore has to be created in both constructors.
        /// </summary>
        private CommonDA m_CommonDA;
        private AnbarDA m_AnbarDA;
        private ProductMainGroupDA m_MainDA;
        private ProductSubGroupDA m_SubDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private ProductDA m_ProductDA;
        private CustomerDA m_CustomerDA;
        private SanadDA m_SanadDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CityDA m_CityDA;
        private InvoiceDA m_InvoiceDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private Product_AnbarDATA ProAnbarData_Current;
        private Pro_UOMDA m_ProUOMDA;
        private UOMDA m_UOMDA;
        private ProductCodeDA m_ProductCodeDA;
        private SarfaslDA m_SarfaslDA;

        private Invoice_TolidDA m_Invoice_TolidDA;
        private Invoice_TolidItemDA m_Invoice_TolidItemDA;
        private Invoice_TolidHazinehSarfaslDA m_Invoice_TolidHazinehSarfaslDA;

        private TolidFormulaDA m_TolidFormulaDA;
        private TolidFormula_HazinehSarfaslDA m_TolidFormula_HazinehSarfaslDA;


        private StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// True when the form is opened to enter a new record, false when it is opened to edit the
        /// record given to the second constructor.
        /// </summary>
        private bool NewMode;
        private bool _RestoreFormClick;
        /// <summary>
        /// Full paths of XML layout files. Each path ends with the current user's id, so every user
        /// keeps separate grid and dock layouts.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string SavedHazinehGridViewLayoutFileName;
        private string myDockLayout;
        private string mListLayout;

        private IContainer components;
        private PanelControl panelControl_BottomInvoice;
        private TextEdit textEdit_TamamShodehKol;
        private TextEdit textEdit_TamamShodeh;
        private SimpleButton simpleButton_CalculateTamamShodeh;
        private LabelControl labelControl_TamamShodehKol;
        private LabelControl labelControl_TamamShodeh;
        private LabelControl labelControl_Comment;
        private TextEdit textEdit_Comment;
        private PanelControl panelControl1;
        private ComboBoxEdit comboBoxEdit_PhiMavadAvvaliyeh;
        private LabelControl labelControl_PhiMavadAvvaliyeh;
        private TextEdit textEdit_Exist;
        private LabelControl labelControl_Exist;
        private TextEdit textEdit_UOMName;
        private LabelControl labelControl_UOMName;
        private TextEdit textEdit_PurchasePrice;
        private LabelControl labelControl_PurchasePrice;
        private TextEdit textEdit_TedadTolidi;
        private LabelControl labelControl_TedadTolidi;
        private SimpleButton simpleButton_Product;
        private LookUpEdit lookUpEdit_Product;
        private LabelControl labelControl_Product;
        private DateEdit dateEdit_InvoiceDate;
        private LabelControl labelControl_InvoiceDate;
        private LabelControl labelControl_SubGroup;
        private LabelControl labelControl_MainGroup;
        private LabelControl labelControl_Anbar;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private TextEdit textEdit_SubName;
        private TextEdit textEdit_MainName;
        private TextEdit textEdit_AnbarName;
        private GroupControl groupControl_Hazineha;
        private GridControl gridControl_Hazineh;
        private GridView gridView_Hazineh;
        private CheckEdit checkEdit_PrintInvoice;
        private BarDockControl barDockControlLeft;
        private BarManager barManager1;
        private Bar bar1;
        private BarStaticItem barStaticItem_TitleText;
        private BarStaticItem barStaticItem_Today;
        private BarStaticItem barStaticItem_UserName;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem_PreInvoiceToInvoice;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        private BarSubItem barSubItem_EstelamPrice;
        private BarButtonItem barButtonItem_EstelamPriceF;
        private BarButtonItem barButtonItem_EstelamPriceK;
        private BarButtonItem barButtonItem_EstelamPriceFCustomer;
        private BarButtonItem barButtonItem_EstelamPriceKCustomer;
        private BarButtonItem barButtonItem_SelectFromListMenu;
        private BarButtonItem barButtonItem_SelectVaseteh;
        private BarButtonItem barButtonItem_DelOneRow;
        private BarButtonItem barButtonItem_DelAllRow;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem_SoftwareSetting;
        private BarButtonItem barButtonItem_PrintBarcode;
        private BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private BarButtonItem barButtonItem_DefineInOtherAnbar;
        private BarButtonItem barButtonItem_Calculator;
        private BarButtonItem barButtonItem_Kardex;
        private BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        private BarButtonItem barButtonItem_GetProductListFromExcellFile;
        private BarSubItem barSubItem_ReplaceRow;
        private BarButtonItem barButtonItem_GotoFirstRow;
        private BarButtonItem barButtonItem_GotoLastRow;
        private BarButtonItem barButtonItem_GotoCustomRow;
        private BarButtonItem barButtonItem_MoveUp;
        private BarButtonItem barButtonItem_MoveDown;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItem25;
        private BarSubItem barSubItem_ColumnValueChange;
        private BarButtonItem barButtonItem_FewColChange;
        private BarButtonItem barButtonItem_PriceValueChange;
        private BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private BarButtonItem barButtonItem_TakhfifPercentChange;
        private BarButtonItem barButtonItem_TakhfifValueChange;
        private BarButtonItem barButtonItem_DiscountSatriForooshInAyyam;
        private BarButtonItem barButtonItem_PrintBarcodeListi;
        private BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        private BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        private BarButtonItem barButtonItem_Sabegheh;
        private BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private BarButtonItem barButtonItem_LoadFromSefareshChap;
        private BarButtonItem barButtonItem_MoienOfCustomer;
        private BarButtonItem barButtonItem_DelRowComment;
        private BarButtonItem barButtonItem1;
        private PopupMenu popupMenu1;
        private ImageList imageList_Menu;
        private ToolTipController toolTipController_MenuButtons;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private AutoHideContainer hideContainerRight;
        private GridControl gridControl1;
        private GridView gridView1;
        private BarCheckItem barCheckItem_AutoFilterRow;
        private BarCheckItem barCheckItem_FindPanel;
        private BarCheckItem barCheckItem_GroupPanel;
        private BarButtonItem barButtonItem_RestoreToDefault;
        private BarButtonItem barButtonItem_PreviewGrid;
        /// <summary>
        /// The Stimulsoft report for this form and the typed dataset it reads through
        /// stiReportDataSource1.
        /// </summary>
        private StiReport stiReport_InvoiceTolid_T_Fromformul;
        private stiDataSet.InvoiceTolid_T_FromFormul_DataSet invoiceTolid_T_FromFormul_DataSet1;
        private StiReportDataSource stiReportDataSource1;

        #region Function-Constructors
        /// <summary>
        /// Opens the form for a new record; the product lookup starts on the first formula
        /// returned, if there is one.
        /// </summary>
        public InvoiceTolidFromFormulaForm()
        {
            // With a UserId of 7, this becomes mySaveLayoutPath +
            // "\InvoiceTolidFromFormulaFormGridView7.xml"; the other three paths follow the same
            // pattern with their own prefixes.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolidFromFormulaFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedHazinehGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolidFromFormulaFormHazinehGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInvoiceTolidFromFormulaForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceTolidFromFormulaFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            // The designer code creates every control used below, so none of the later steps can
            // move above this call.
            InitializeComponent();

            // These must exist before SetNewInvoiceForm and the lookup loading run, because both
            // read through them.
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();

            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_UOMDA = new UOMDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_SarfaslDA = new SarfaslDA();
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_Invoice_TolidItemDA = new Invoice_TolidItemDA();
            m_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            m_TolidFormulaDA = new TolidFormulaDA();
            m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();

            m_StiUserReportDA = new StiUserReportDA();

            this.Text = "ثبت فاکتور تولید طبق فرمول";
            NewMode = true;

            // The setting is used directly as the combo box index, so any value other than 0 or 1
            // falls back to 0. For example, a stored 2 selects index 0, while a stored 1 selects
            // index 1.
            int   PhiMavadAvvaliyeh = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (PhiMavadAvvaliyeh != 0 && PhiMavadAvvaliyeh != 1)
            {
                PhiMavadAvvaliyeh = 0;
            }
            comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex = PhiMavadAvvaliyeh;

            // Runs before the product lookup gets its data, so the grids and the empty record
            // already exist when a product is first selected.
            SetNewInvoiceForm();

            DataSet ds = new DataSet();
            // Replaces the empty DataSet created on the line above. The table named "TolidFormula"
            // must be present in the returned set, or the lines below fail.
            ds = m_TolidFormulaDA.FindAllFormulaId('T');

            // The user sees ProductName, and EditValue holds the ProductId of the chosen row.
            lookUpEdit_Product.Properties.DataSource = ds.Tables["TolidFormula"];
            lookUpEdit_Product.Properties.DisplayMember = "ProductName";
            lookUpEdit_Product.Properties.ValueMember = "ProductId";

            // If the formula table is empty, EditValue is left unset and no product is
            // preselected.
            if (ds.Tables["TolidFormula"].Rows.Count > 0)
            {
                lookUpEdit_Product.EditValue = ds.Tables["TolidFormula"].Rows[0]["ProductId"];
            }
            ds = null;
        }

        /// <summary>
        /// Opens the form to edit the given record. The setup matches the first constructor, except
        /// for the title, NewMode, and the call to SetEditInvoiceForm instead of SetNewInvoiceForm.
        /// </summary>
        public InvoiceTolidFromFormulaForm(Invoice_TolidDATA _Invoice_Tolid)
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolidFromFormulaFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedHazinehGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolidFromFormulaFormHazinehGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInvoiceTolidFromFormulaForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceTolidFromFormulaFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();

            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_UOMDA = new UOMDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_SarfaslDA = new SarfaslDA();
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_Invoice_TolidItemDA = new Invoice_TolidItemDA();
            m_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            m_TolidFormulaDA = new TolidFormulaDA();
            m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();


            m_StiUserReportDA = new StiUserReportDA();

            this.Text = "اصلاح فاکتور تولید طبق فرمول";
            NewMode = false;
            // Stored before SetEditInvoiceForm runs, so the form holds the same object the caller
            // passed in.
            my_Invoice_TolidDATA = _Invoice_Tolid;

            #region specific works
            // Same clamp as the new-record constructor: anything other than 0 or 1 becomes index
            // 0.
            int PhiMavadAvvaliyeh = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (PhiMavadAvvaliyeh != 0 && PhiMavadAvvaliyeh != 1)
            {
                PhiMavadAvvaliyeh = 0;
            }
            comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex = PhiMavadAvvaliyeh;
            #endregion


            // Fills the form from the record before the lookup is bound, as in the new-record
            // path.
            SetEditInvoiceForm(_Invoice_Tolid);

            DataSet ds = new DataSet();
            ds = m_TolidFormulaDA.FindAllFormulaId('T');

            lookUpEdit_Product.Properties.DataSource = ds.Tables["TolidFormula"];
            lookUpEdit_Product.Properties.DisplayMember = "ProductName";
            lookUpEdit_Product.Properties.ValueMember = "ProductId";
            // Unlike the new-record path, the lookup is set to the edited record's ProductId
            // rather than to the first formula row.
            lookUpEdit_Product.EditValue = _Invoice_Tolid.ProductId;

            ds = null;
        }
        #endregion

        #region Sub Functions
        /// <summary>
        /// Resets the form to an empty record. It binds the item grid and the cost grid to empty
        /// arrays, gives the UOM and Anbar cell lookups their data, and sets the cost grid's column
        /// visibility and captions.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            // Any record held before is dropped, so a later save works on this new empty instance.
            my_Invoice_TolidDATA = new Invoice_TolidDATA();

            // The invoice date defaults to the current local date and time.
            dateEdit_InvoiceDate.EditValue = DateTime.Now;

            // The grid gets an array copy of the formula item list. ForceInitialize makes the grid
            // create its columns now, before DefinerepositoryItems runs, instead of waiting for
            // the first paint.
            gridControl1.DataSource = my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();


            DefinerepositoryItems();

            // Sets the default TedadTolidi value to 1.
            textEdit_TedadTolidi.EditValue = 1;

            // The unit lookup stores UOMId in the cell and shows UOMName.
            List<Welvevik.MODEL.DapperDTO.UOMDTO> lUOM = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = lUOM;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One more row than there are items, so the whole list shows without scrolling. For
            // example, 4 units give 5 drop-down rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = lUOM.Count + 1;


            // The warehouse lookup works the same way: it stores AnbarId, shows AnbarName, and has
            // one drop-down row more than there are items.
            List<Welvevik.MODEL.DapperDTO.AnbarDTO> aAnbar = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = aAnbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = aAnbar.Count + 1;


            // The cost grid starts empty, but ForceInitialize still builds its columns from the
            // DTO's properties. The column names used below must therefore match
            // TolidFormula_HazinehSarfaslDTO exactly, or the indexer finds no column.
            myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
            gridControl_Hazineh.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
            gridControl_Hazineh.ForceInitialize();

            // Id columns are hidden. AllowShowHide false keeps users from showing them again
            // through column customization, and AllowFilter false removes their filter option.
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].Visible = false;
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

            // Same treatment for the formula id: hidden, cannot be shown again, and not
            // filterable.
            gridView_Hazineh.Columns["TolidFormulaId"].Visible = false;
            gridView_Hazineh.Columns["TolidFormulaId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["TolidFormulaId"].OptionsFilter.AllowFilter = false;

            // The cost heading id is hidden in the same way; its code and name columns below are
            // the ones the user sees.
            gridView_Hazineh.Columns["HazinehSarfaslId"].Visible = false;
            gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

            // RowIndex is kept in the data but hidden and locked in the same way as the id
            // columns.
            gridView_Hazineh.Columns["RowIndex"].Visible = false;
            gridView_Hazineh.Columns["RowIndex"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["RowIndex"].OptionsFilter.AllowFilter = false;

            // Only the code, name and value columns are left visible, and each gets a Persian
            // caption.
            gridView_Hazineh.Columns["HazinehSarfaslCode"].Caption = "کد سرفصل هزینه";
            gridView_Hazineh.Columns["HazinehSarfaslName"].Caption = "نام سرفصل هزینه";
            gridView_Hazineh.Columns["HazinehValue"].Caption = "مبلغ هزینه";


        }
        #endregion

     }
}
