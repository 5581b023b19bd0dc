/*
 * Records or edits a production invoice built from a formula whose product is chosen from the
 * formula list. Both constructors follow the same steps. They build per-user layout file paths,
 * create the data-access objects and read the "PhiMavadAvvaliyehInTolid" setting into a combo.
 * They then prepare the form through SetNewInvoiceForm or SetEditInvoiceForm and fill the product
 * lookup from FindAllFormulaId('J'). Each prepare method binds gridControl1 to the formula item
 * list of my_Invoice_TolidDATA and calls DefinerepositoryItems to build fresh AnbarId and UOMId
 * lookup editors. Only after that does it fill those editors with the unit and Anbar lists,
 * because the editors are recreated on every call.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using MODEL.DapperDTO;
    using MODEL.DTO;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;

    public partial class InvoiceTajziyehFromFormulaForm : MySimpleBasedSizableForm
    {
        IList<TolidFormula_HazinehSarfaslDTO> myTolidFormula_HazinehSarfaslList;
        IList<Invoice_TolidHazinehSarfaslDTO> myInvoice_TolidHazinehSarfaslList;
        TolidFormulaDATA my_TolidFormulaDATA;

        /// <summary>
        /// The invoice the form is working on. SetNewInvoiceForm replaces it with a new empty
        /// object, and SetEditInvoiceForm points it at the object passed in. The grid is bound to
        /// an array made from its formula item list, not to the list itself.
        /// </summary>
        Invoice_TolidDATA my_Invoice_TolidDATA;
        CommonDA m_CommonDA;
        AnbarDA m_AnbarDA;
        ProductMainGroupDA m_MainDA;
        ProductSubGroupDA m_SubDA;
        Product_AnbarDA m_Product_AnbarDA;
        ProductDA m_ProductDA;
        CustomerDA m_CustomerDA;
        SanadDA m_SanadDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CityDA m_CityDA;
        InvoiceDA m_InvoiceDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        Product_AnbarDATA ProAnbarData_Current;

        /// <summary>
        /// These lookup editors are recreated by DefinerepositoryItems each time a prepare method
        /// runs. Code that holds one of them across such a call keeps an editor that the grid no
        /// longer uses.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_Few;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;

        #region For Barcode
        Pro_UOMDA m_ProUOMDA;
        UOMDA m_UOMDA;
        ProductCodeDA m_ProductCodeDA;
        SarfaslDA m_SarfaslDA;
        Invoice_TolidDA m_Invoice_TolidDA;
        Invoice_TolidItemDA m_Invoice_TolidItemDA;
        Invoice_TolidHazinehSarfaslDA m_Invoice_TolidHazinehSarfaslDA;
        TolidFormulaDA m_TolidFormulaDA;
        TolidFormula_HazinehSarfaslDA m_TolidFormula_HazinehSarfaslDA;
        StiUserReportDA m_StiUserReportDA;


        /// <summary>
        /// Set to true only by the parameterless constructor. Both the editing constructor and
        /// SetEditInvoiceForm set it to false.
        /// </summary>
        bool NewMode;
        #endregion

        bool _RestoreFormClick;
        /// <summary>
        /// Per-user XML file names for the grid layout and the form layout, built in each
        /// constructor from the layout folder and the current user id.
        /// </summary>
        string SavedGridViewLayoutFileName;
        string mListLayout;

        private IContainer components;
        private PanelControl panelControl_BottomInvoice;
        private LabelControl labelControl_Comment;
        private TextEdit textEdit_Comment;
        private PanelControl panelControl1;
        private TextEdit textEdit_SubName;
        private TextEdit textEdit_MainName;
        private TextEdit textEdit_AnbarName;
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
        private PopupMenu popupMenu1;
        private BarSubItem barSubItem_EstelamPrice;
        private BarButtonItem barButtonItem_EstelamPriceF;
        private BarButtonItem barButtonItem_EstelamPriceK;
        private BarSubItem barSubItem_ReplaceRow;
        private BarButtonItem barButtonItem_GotoFirstRow;
        private BarButtonItem barButtonItem_GotoLastRow;
        private BarButtonItem barButtonItem_GotoCustomRow;
        private BarButtonItem barButtonItem_MoveUp;
        private BarButtonItem barButtonItem_MoveDown;
        private BarButtonItem barButtonItem_SoftwareSetting;
        private BarButtonItem barButtonItem_PrintBarcode;
        private BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private BarButtonItem barButtonItem_DefineInOtherAnbar;
        private BarButtonItem barButtonItem_Calculator;
        private BarButtonItem barButtonItem_Kardex;
        private BarButtonItem barButtonItem_DelRowComment;
        private BarButtonItem barButtonItem_PrintBarcodeListi;
        private BarManager barManager1;
        private Bar bar1;
        private BarStaticItem barStaticItem_TitleText;
        private BarStaticItem barStaticItem_Today;
        private BarStaticItem barStaticItem_UserName;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem_PreInvoiceToInvoice;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        private BarButtonItem barButtonItem_EstelamPriceFCustomer;
        private BarButtonItem barButtonItem_EstelamPriceKCustomer;
        private BarButtonItem barButtonItem_SelectFromListMenu;
        private BarButtonItem barButtonItem_SelectVaseteh;
        private BarButtonItem barButtonItem_DelOneRow;
        private BarButtonItem barButtonItem_DelAllRow;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        private BarButtonItem barButtonItem_GetProductListFromExcellFile;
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
        private BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        private BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        private BarButtonItem barButtonItem_Sabegheh;
        private BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private BarButtonItem barButtonItem_LoadFromSefareshChap;
        private BarButtonItem barButtonItem_MoienOfCustomer;
        private BarButtonItem barButtonItem1;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private CheckEdit checkEdit_PrintInvoice;
        private BarCheckItem barCheckItem_AutoFilterRow;
        private BarCheckItem barCheckItem_FindPanel;
        private BarCheckItem barCheckItem_GroupPanel;
        private BarButtonItem barButtonItem_RestoreToDefault;
        private BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private StiReport stiReport_InvoiceTolid_J_Fromformul;
        private stiDataSet.InvoiceTolid_J_FromFormul_DataSet invoiceTolid_J_FromFormul_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;

        /// <summary>
        /// Opens the form for a new invoice. Paths and data-access objects are set up before the
        /// settings and grid steps, because those steps call into m_SoftwareSettingDA, m_UOMDA,
        /// m_AnbarDA and m_TolidFormulaDA.
        /// </summary>
        public InvoiceTajziyehFromFormulaForm()
        {
            // For user id 7 this yields the layout folder followed by
            // \InvoiceTajziyehFromFormulaFormGridView7.xml, so each user keeps a separate grid
            // layout.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceTajziyehFromFormulaFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceTajziyehFromFormulaFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // Must run before any control is touched below, since it creates
            // comboBoxEdit_PhiMavadAvvaliyeh, gridControl1, lookUpEdit_Product and the other
            // designer controls.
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

            Text = "ثبت فاکتور تجزیه طبق فرمول";

            NewMode = true;

            // The setting is used directly as the combo's selected index. Any value other than 0
            // or 1 falls back to 0, so a stored 5 or -1 selects the first entry.
            int i = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (i != 0 && i != 1)
                i = 0;
            comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex = i;
            // Runs after the combo is set, and it creates the empty invoice, binds the grid and
            // fills the grid lookups.
            SetNewInvoiceForm();

            System.Data.DataSet theDataSet = new System.Data.DataSet();
            // Formulas are fetched with the 'J' argument. The product lookup shows ProductName and
            // stores ProductId, both read from the "TolidFormula" table of the returned DataSet.
            theDataSet = m_TolidFormulaDA.FindAllFormulaId('J');
            lookUpEdit_Product.Properties.DataSource = theDataSet.Tables["TolidFormula"];
            lookUpEdit_Product.Properties.DisplayMember = "ProductName";
            lookUpEdit_Product.Properties.ValueMember = "ProductId";
            // When at least one formula exists, the first row's product is preselected. With an
            // empty table the lookup is left with no value.
            if (theDataSet.Tables["TolidFormula"].Rows.Count > 0)
            {
                lookUpEdit_Product.EditValue = theDataSet.Tables["TolidFormula"].Rows[0]["ProductId"];
            }
            theDataSet = null;
        }
        /// <summary>
        /// Opens the form to edit the given invoice. The setup matches the parameterless
        /// constructor, except that the title is the edit-mode caption, NewMode is false and the
        /// fields are loaded from _Invoice_Tolid.
        /// </summary>
        public InvoiceTajziyehFromFormulaForm(Invoice_TolidDATA _Invoice_Tolid)
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceTajziyehFromFormulaFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceTajziyehFromFormulaFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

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
            #region For Barcode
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
            #endregion
            Text = "اصلاح فاکتور تجزیه طبق فرمول";

            NewMode = false;

            int i = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (i != 0 && i != 1)
                i = 0;
            comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex = i;
            SetEditInvoiceForm(_Invoice_Tolid);
            // Sets the same date that SetEditInvoiceForm already put into the editor from the same
            // object.
            dateEdit_InvoiceDate.EditValue = _Invoice_Tolid.InvoiceDate;
            System.Data.DataSet theDataSet = new System.Data.DataSet();
            theDataSet = m_TolidFormulaDA.FindAllFormulaId('J');
            lookUpEdit_Product.Properties.DataSource = theDataSet.Tables["TolidFormula"];
            lookUpEdit_Product.Properties.DisplayMember = "ProductName";
            lookUpEdit_Product.Properties.ValueMember = "ProductId";
            // The product lookup is set to the invoice's ProductId rather than to the first
            // formula row, so the edited invoice keeps its own product selected.
            lookUpEdit_Product.EditValue = _Invoice_Tolid.ProductId;
            theDataSet = null;
            // This replaces the value SetEditInvoiceForm wrote with FixedMyNumber_Dot, so after
            // construction the quantity box holds the FixedMyNumber form of Few.
            textEdit_TedadTolidi.EditValue = m_CommonDA.FixedMyNumber(_Invoice_Tolid.Few.ToString());
        }


        /// <summary>
        /// Prepares the form for a new invoice. It creates an empty Invoice_TolidDATA, sets today's
        /// date, binds the grid to that object's formula items and rebuilds the grid editors. It
        /// then sets the produced quantity to 1 and loads the unit and Anbar lookups.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            my_Invoice_TolidDATA = new Invoice_TolidDATA();
            dateEdit_InvoiceDate.EditValue = DateTime.Now;
            // The grid receives an array copy made by ToArray. Grid changes to row membership do
            // not flow back into the list inside my_Invoice_TolidDATA, although edits to existing
            // row objects go through the same references the array holds.
            gridControl1.DataSource = my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
            // Applies the new data source at once, so that gridView1.Columns contains AnbarId and
            // UOMId when DefinerepositoryItems looks them up by name. If either column is absent,
            // the indexer returns null and the ColumnEdit assignment throws.
            gridControl1.ForceInitialize();

            // Has to come before the DataSource assignments below, because it replaces the
            // repository item fields with new instances. Anything assigned to the old instances
            // would be lost.
            DefinerepositoryItems();

            #region For Edit
            textEdit_TedadTolidi.EditValue = 1;
            #endregion

            #region UOMList
            // The empty filter string is passed to fetch the unit list. The editor stores UOMId in
            // the grid cell and shows UOMName.
            List<Welvevik.MODEL.DapperDTO.UOMDTO> UOMDTOList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMDTOList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The dropdown is sized to one row more than the list length, so with 4 units it shows
            // 5 rows and every unit is visible without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMDTOList.Count + 1;
            #endregion

            #region Anbar
            // Anbar list for the AnbarId column. The cell stores AnbarId and the dropdown shows
            // AnbarName, with the same Count + 1 sizing as the unit list.
            List<Welvevik.MODEL.DapperDTO.AnbarDTO> AnbarDTOList = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarDTOList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarDTOList.Count + 1;
            #endregion
        }
        /// <summary>
        /// Replaces all of the grid's repository editors with two new lookup editors. One serves
        /// the AnbarId column and the other serves the UOMId column. Both use 8.25 pt Tahoma for
        /// the cell and the dropdown, best-fit column widths, 25-pixel dropdown rows and
        /// autocomplete search. No data source is set here, so the callers must fill DataSource,
        /// ValueMember and DisplayMember afterwards.
        /// </summary>
        void DefinerepositoryItems()
        {
            // Clearing first means repeated calls, one from each prepare method, do not pile up
            // editors in the grid's collection.
            gridControl1.RepositoryItems.Clear();
            #region Anbar
            repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // The editor is attached to the column before the rest of its setup. This works
            // because the column holds the same instance that the following lines configure.
            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // Autocomplete matches typed text against dropdown column index 1, the second column
            // of the lookup's dropdown, and not against the first.
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);
            #endregion
            #region UOMName
            repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            // Links the unit lookup to the UOMId column, which like AnbarId must exist in
            // gridView1 after the data source is bound.
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);
            #endregion
        }

        /// <summary>
        /// Loads an existing invoice into the form. It uses the passed object as the working
        /// invoice, shows its date, binds its formula items to the grid and rebuilds the editors.
        /// It then writes Few into the quantity box and reloads the unit and Anbar lookups in the
        /// same order as SetNewInvoiceForm.
        /// </summary>
        void SetEditInvoiceForm(Invoice_TolidDATA myInvoiceTolid)
        {
            // Setting NewMode here as well means the method leaves the form in edit state whoever
            // calls it, not only the editing constructor.
            NewMode = false;
            my_Invoice_TolidDATA = myInvoiceTolid;
            dateEdit_InvoiceDate.EditValue = my_Invoice_TolidDATA.InvoiceDate;
            gridControl1.DataSource = my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();
            DefinerepositoryItems();
            #region For Edit
            // Few is converted to text and passed through FixedMyNumber_Dot before display. The
            // editing constructor later overwrites this value.
            textEdit_TedadTolidi.EditValue = m_CommonDA.FixedMyNumber_Dot(my_Invoice_TolidDATA.Few.ToString());
            #endregion
            #region UOMList
            List<Welvevik.MODEL.DapperDTO.UOMDTO> UOMDTOList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMDTOList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMDTOList.Count + 1;
            #endregion
            #region Anbar
            // The Anbar lookup is filled after DefinerepositoryItems has run, for the same reason
            // as in SetNewInvoiceForm, so it targets the editor now attached to the AnbarId
            // column.
            List<Welvevik.MODEL.DapperDTO.AnbarDTO> AnbarDTOList = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarDTOList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarDTOList.Count + 1;
            #endregion
        }

    }
}
