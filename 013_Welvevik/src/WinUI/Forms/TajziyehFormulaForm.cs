/*
 * Declares the fields of this part of the formula-definition form and runs its constructor, which
 * fills the header lookups and binds the grid for the formula's item rows. The constructor first
 * loads warehouses and product main groups into the header lookups and preselects the first row of
 * each. It then binds the grid to the form's TolidFormulaDATA items and prepares its repository
 * editors. Finally it feeds unit and warehouse lists into the grid's in-cell lookups, narrowing
 * the warehouse list when the kit string names InvoiceTahvil.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.IO.Ports;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Stimulsoft.Report;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using System.Media;
namespace Welvevik.WinUI.Forms
{
    public partial class TajziyehFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// The repository editors for grid cells have no initializers here, so each must be created
        /// before the constructor assigns its DataSource, DisplayMember or ValueMember; otherwise
        /// those assignments throw NullReferenceException.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        int Last_Product_AnbarId_Selected = 0;
        bool FewOneAtInvoice = false;
        bool DontShowSearchProduct = false;
        private TolidFormulaDA m_TolidFormulaDA = new TolidFormulaDA();
        private TolidFormulaItemDA m_TolidFormulaItemDA = new TolidFormulaItemDA();
        private AnbarDA m_AnbarDA = new AnbarDA();
        private ProductMainGroupDA m_ProductMainGroupDA = new ProductMainGroupDA();
        private ProductSubGroupDA m_ProductSubGroupDA = new ProductSubGroupDA();
        private ProductDA m_ProductDA = new ProductDA();
        private Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        private UOMDA m_UOMDA = new UOMDA();
        private CommonDA m_CommonDA = new CommonDA();
        private Pro_UOMDA m_ProUOMDA = new Pro_UOMDA();
        private ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        /// <summary>
        /// Starts as an empty Product_AnbarDATA rather than null, so code that reads it before any
        /// product is chosen gets an object, not a null reference.
        /// </summary>
        private Product_AnbarDATA ProAnbarData_Current = new Product_AnbarDATA();
        private bool NewMode = true;
        /// <summary>
        /// Public and created with the form, so the grid binding in the constructor always has an
        /// item collection to read, even before any formula is loaded.
        /// </summary>
        public TolidFormulaDATA my_TolidFormulaDATA = new TolidFormulaDATA();
        private SetupNetDA m_SetupNetDA = new SetupNetDA();
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private char _TypeLine = 'J';
        private TolidFormula_HazinehSarfaslDA m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
        /// <summary>
        /// Declared without a value, so it stays null until something assigns a list.
        /// </summary>
        private IList<TolidFormula_HazinehSarfaslDTO> myTolidFormula_HazinehSarfaslList;
        private SarfaslDA m_SarfaslDA = new SarfaslDA();
        private InvoiceDA m_InvoiceDA = new InvoiceDA();
        private Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
        private Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
        private StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        private bool UseBarCodeReader = false;
        /// <summary>
        /// Never set before the constructor reads it, so during construction it holds the int
        /// default of 0.
        /// </summary>
        private int AnbarAmaniId_InvoiceTahvil;
        private bool _RestoreFormClick = false;
        private SoundPlayer Player = new SoundPlayer();
        #region GridViewePersonalLayout
        /// <summary>
        /// Each layout path joins the save folder, a fixed form-specific prefix, the current user's
        /// id and ".xml", giving every user separate layouts; for user id 7 this becomes the folder
        /// followed by "\TajziyehFormulaFormGridView7.xml". These initializers run before the
        /// constructor body, so SplashForm.mySaveLayoutPath and HomePageForm.CurrentUser_Data must
        /// already be set when the form is created, or reading UserId throws.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TajziyehFormulaFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\TajziyehFormulaFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml"; 
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TajziyehFormulaFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TajziyehFormulaFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";



        #endregion  // GridViewePersonalLayout

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_Mahsool;
        private DevExpress.XtraEditors.TextEdit textEdit_BaseUOMName;
        private DevExpress.XtraEditors.LabelControl labelControl_BaseUOMName;
        private DevExpress.XtraEditors.TextEdit textEdit_Exist;
        private DevExpress.XtraEditors.LabelControl labelControl_Exist;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Product;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.LabelControl labelControl_Product;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Anbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_TitleText;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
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
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private Stimulsoft.Report.StiReport stiReport_TolidFormulJ;
        private Welvevik.WinUI.Forms.stiDataSet.TolidFormulJ_DataSet tolidFormulJ_DataSet1;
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

        /// <summary>
        /// The steps run in a fixed order because later ones rely on earlier ones.
        /// InitializeComponent must create the controls first. The grid is then bound and
        /// initialized before its repository items are defined, and those items must exist before
        /// their data sources are attached.
        /// </summary>
        public TajziyehFormulaForm()
        {
            InitializeComponent();

            this.Text = "تعریف فرمول";
            groupControl_Mahsool.Text = "   تجزیه کالا   ";
            gridView1.ViewCaption = "ورود لیست مواد اولیه تولیدی به ازای یک واحد از تجزیه کالا ";
            // The new DataSet is replaced by FindAllAnbar's result on the next line. The lookup
            // reads the table named "Anbar" from that result; if the table is absent, the indexer
            // returns null and the Rows access below throws.
            System.Data.DataSet DS_ComboTmp = new System.Data.DataSet();
            DS_ComboTmp = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = DS_ComboTmp.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            if (DS_ComboTmp.Tables["Anbar"].Rows.Count > 0)
            {
                // Preselects the first warehouse row so the header starts with a valid choice;
                // with no rows the editor is left empty instead.
                lookUpEdit_Anbar.EditValue = DS_ComboTmp.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            else
            {
                lookUpEdit_Anbar.EditValue = null;
            }
            // Drops only the local reference; the lookup keeps its own reference to the table
            // through DataSource.
            DS_ComboTmp = null;
            System.Data.DataSet DS_ProductMainGroup = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = DS_ProductMainGroup.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (DS_ProductMainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                // Selecting the first main group gives the header a starting group whenever at
                // least one exists.
                lookUpEdit_MainGroup.EditValue = DS_ProductMainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                // With no main groups, the sub-group lookup is also cleared so it cannot keep a
                // selection that belongs to no main group.
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            DS_ProductMainGroup = null;

            // ToArray hands the grid a separate array, so items added to or removed from the
            // collection afterwards do not appear until the grid is given a new data source.
            gridControl1.DataSource = my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
            // ForceInitialize makes the grid build its view and columns now rather than when its
            // handle is created, so the column-dependent setup that follows has columns to work
            // with.
            this.gridControl1.ForceInitialize();
            DefinerepositoryItems();

            // Runs after DefinerepositoryItems, so any repository product editor it fills already
            // exists.
            RefreshNewModeProductListInRepositoryProductId();

            // The unit lookup shows UOMName in each cell but stores UOMId in the row.
            List<Welvevik.MODEL.DapperDTO.UOMDTO> UOMDTOList = m_UOMDA.FindDTOByDapper(string.Empty);
            repositoryItemLookUpEdit_UOMName.DataSource = UOMDTOList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One more row than there are items lets the whole list open without scrolling; with 5
            // units the drop-down shows 6 rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMDTOList.Count + 1;

            // "(1=1)" is always true, so by default every warehouse is returned.
            string AnbarWhereClause =" Where (1=1)";
            // IndexOf returns -1 when the text is absent and 0 when it starts the string, so this
            // branch runs only when "InvoiceTahvil" occurs after the first character of the kit
            // string. In that case the clause excludes the warehouse whose id is
            // AnbarAmaniId_InvoiceTahvil, which is 0 at this point in the constructor.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            { AnbarWhereClause = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil.ToString() + ")"; }
            // The where clause is concatenated into the text passed to FindDTOByDapper, so its
            // form depends on the exact string built above.
            List<Welvevik.MODEL.DapperDTO.AnbarDTO> AnbarDTOList = m_AnbarDA.FindDTOByDapper(AnbarWhereClause);
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarDTOList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            // As with the units, the warehouse drop-down is sized to one row more than the count;
            // an empty result still gives a one-row drop-down.
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarDTOList.Count + 1;
            

        }
    }
}
