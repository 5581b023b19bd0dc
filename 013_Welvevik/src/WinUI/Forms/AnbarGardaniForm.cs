/*
 * Sets up a grid form for entering stock-count rows for one warehouse. The constructor creates the
 * data-access objects and binds the grid to the item list. It then builds the column editors,
 * fills the warehouse lookup, and records the chosen warehouse in _SelectedAnbarid. When a
 * positive warehouse id is passed, the constructor preloads the given rows, locks the warehouse
 * choice, enables the grid and refreshes the product list. Pressing Enter in the product-code
 * popup editor copies the typed code into the popup's search box, opens the popup and reloads its
 * grid. GetproductByCode searches products by code within the warehouse held in _SelectedAnbarid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Engine;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Data;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using Newtonsoft.Json;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using System.Media;

namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        #region variables

        private int Last_Product_AnbarId_Selected = 0;
        private bool FewOneAtInvoice = false;
        private bool DontShowSearchProduct = false;

        /// <summary>
        /// The grid editors below are null until DefinerepositoryItems creates them, so any handler
        /// using them must run after the constructor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Shomaresh = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId = null;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode = null;

        private AnbargardaniTajmiTempDA m_AnbargardaniTajmiTempDA;
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private ProductDA m_ProductDA;
        private ProductCodeDA m_ProductCodeDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Warehouse id used by GetproductByCode and the product list refresh; it stays 0 when the
        /// warehouse table is empty and no id is passed.
        /// </summary>
        private int _SelectedAnbarid = 0;
        private AnbarDA m_AnbarDA;
        private AnbarGardaniDA m_AnbarGardaniDA;
        /// <summary>
        /// Set to true in the constructor for both the preloaded and the empty start.
        /// </summary>
        private bool _NewMode = false;
        private AnbarGardaniDATA myAnbarGardani_Data;
        private bool _ForceClose;
        private bool _RestoreFromAndroid = false;
        private IList<int> AnbargardaniFromAndroidIdList;
        private bool UseBarCodeReader = false;

        private bool UseDijiBarCode;
        private string FewFlagCode;
        private string VaznFlagCode;

        private int ScaleOfflineWeightStartIndex = 0;
        private int ScaleOfflineWeightLength;
        
        private int ScaleOfflineProductCodeStartIndex = 0;
        private int ScaleOfflineProductCodeLength;
        private int ScaleGeramLength = 0;

        private Boolean SetExistInShomareshColAnbargardani;

        private ProductSizeDA m_ProductSizeDA;
        private ProductColorDA m_ProductColorDA;
        private bool _RestoreFormClick;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_1Printer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_SabtDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Continue;
        private DevExpress.XtraEditors.GroupControl groupControl_ExistDateRange;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshByExistDate;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ExistDateRange;
        private DevExpress.XtraEditors.DateEdit dateEdit_SabtDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_ExistDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Tajmi;
        private DevExpress.XtraEditors.PanelControl panelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet barcodePrint_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_BarcodeLablePrint;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        #endregion

        #region costructor

        /// <summary>
        /// A positive anbarId makes the passed list the initial rows and fixes the warehouse; with
        /// 0 or a negative id the list argument is ignored and the grid stays disabled.
        /// </summary>
        public AnbarGardaniForm(int anbarId, List<AnbargardaniItemGrid_DapperDATA> myListFromAnbargardaniSayer)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AnbarDA = new AnbarDA();
            m_AnbarGardaniDA = new AnbarGardaniDA();
            m_AnbargardaniTajmiTempDA = new AnbargardaniTajmiTempDA();
            m_ProductSizeDA = new ProductSizeDA();
            m_ProductColorDA = new ProductColorDA();
            m_InvoiceDA = new InvoiceDA();
            myAnbarGardani_Data = new AnbarGardaniDATA();
            this.Text = @"ثبت انبارگردانی";
            if (anbarId > 0)
            {
                // The list is replaced only in the positive-id case, so a non-null list passed
                // with anbarId 0 has no effect.
                myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = myListFromAnbargardaniSayer;
            }
            // ToArray hands the grid a copied array, so items added to the list later do not
            // appear until DataSource is set again.
            gridControl1.DataSource = this.myAnbarGardani_Data.TheAnbargardaniItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            // Columns must exist before DefinerepositoryItems, which looks up the "Shomaresh",
            // "Product_AnbarId" and "ProductFanniCode" columns by name and would fail if they were
            // missing.
            gridView1.PopulateColumns();

            DefinerepositoryItems();

            _NewMode = true;

            dateEdit_SabtDate.EditValue = DateTime.Now;
            dateEdit_ExistDate.EditValue = DateTime.Now;
            dateEdit_ExistDate.Enabled = false;

            DataSet my_DataSet = new DataSet();
            my_DataSet = m_AnbarDA.FindAllAnbar();
            // The lookup shows each warehouse's AnbarName but stores its AnbarId as the edit
            // value.
            lookUpEdit_Anbar.Properties.DataSource = my_DataSet.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // Preselecting the first warehouse gives _SelectedAnbarid a value even when no id was
            // passed; with an empty table EditValue stays null and the id stays 0.
            if (my_DataSet.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = my_DataSet.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            my_DataSet = null;
            if (lookUpEdit_Anbar.EditValue != null)
            {
                this._SelectedAnbarid = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
            }
            groupControl_ExistDateRange.Enabled = false;
            
            // The grid stays locked by default; only the positive-id branch below unlocks it here.
            gridControl1.Enabled = false;
            // For example, with anbarId 5 the lookup is forced to 5 and disabled, Continue is
            // disabled, and the date-range group is enabled.
            if (anbarId > 0)
            {
                lookUpEdit_Anbar.EditValue = anbarId;
                gridControl1.Enabled = true;
                lookUpEdit_Anbar.Enabled = false;
                simpleButton_Continue.Enabled = false;
                groupControl_ExistDateRange.Enabled = true;


                // The id is read again after the lookup is forced, so the refresh uses warehouse 5
                // rather than the first-row default chosen above.
                this._SelectedAnbarid = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                RefreshNewModeProductListInRepositoryProductId();
            }

        }

        /// <summary>
        /// Builds the grid's five in-place editors and wires their handlers. Clearing first means a
        /// repeat call replaces the editors instead of adding duplicates alongside the old ones.
        /// </summary>
        private void DefinerepositoryItems()
        {

            this.gridControl1.RepositoryItems.Clear();
            // The product-code text editor and the popup editor below are added to the repository
            // but are not assigned to any column here.
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";

            this.repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

            this.repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // The popup shows popupContainerControl_ProductCode, whose search box and grid are
            // filled by the Enter handler further down.
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;

            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);

            // The count editor accepts at most 13 typed characters. N3 shows three decimals while
            // editing, so 12.5 appears as 12.500.
            this.repositoryItemTextEdit_Shomaresh = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Shomaresh.AutoHeight = false;
            this.repositoryItemTextEdit_Shomaresh.MaxLength = 13;
            this.repositoryItemTextEdit_Shomaresh.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Shomaresh.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Shomaresh.Name = "repositoryItemTextEdit_Shomaresh";
            this.gridView1.Columns["Shomaresh"].ColumnEdit = this.repositoryItemTextEdit_Shomaresh;
            this.repositoryItemTextEdit_Shomaresh.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_Shomaresh_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Shomaresh);

            this.repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Contains filtering lets a typed fragment match anywhere in a dropdown row, not only
            // at its start.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // This text fills the cell while no product is chosen.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;

            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            // The dropdown view's display text is adjusted per column by
            // PopupViewProduct_AnbarId_CustomColumnDisplayText.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PopupViewProduct_AnbarId_CustomColumnDisplayText);

            // Numbers the dropdown's rows through View_CustomDrawRowIndicator.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new System.EventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);

            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
    
            // Sets a fixed row height of 30 for the dropdown's own view, not for the main grid.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);

            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            // The technical-code column gets a free-text editor capped at 50 characters, with its
            // own key handlers.
            this.gridView1.Columns["ProductFanniCode"].ColumnEdit = this.repositoryItemTextEdit_ProductFanniCode;

            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);
        }

        /// <summary>
        /// Writes 1-based row numbers into the indicator column: row handle 0 shows "1" and handle
        /// 9 shows "10".
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            // Negative handles, such as group or special rows, and cells outside the indicator
            // keep their default drawing.
            if (!e.Info.IsRowIndicator || (e.RowHandle < 0))
            {
                return;
            }

            e.Info.DisplayText = ((e.RowHandle) + 1).ToString();

        }


        /// <summary>
        /// Only the Enter key triggers the product-code search; other keys pass through unchanged.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            PopupContainerEdit edit = sender as PopupContainerEdit;
            if (edit == null)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                GridView view = this.gridView1;
                // The search is skipped when the focused row already holds an
                // AnbargardaniItemGrid_DapperDATA item. It runs only when GetRow returns something
                // else, such as null.
                if (view.GetRow(this.gridView1.FocusedRowHandle) is AnbargardaniItemGrid_DapperDATA) { return; }
                string myProductCode = Convert.ToString(edit.EditValue);
                // Convert.ToString turns a null edit value into an empty string, so both an empty
                // and a null code end the handler here.
                if (myProductCode == "") { return; }
                // Copying the code into the popup's search box keeps that box in step with the
                // text typed in the cell.
                this.textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = myProductCode;


                // The popup is opened first, and RefreshpopupGrid then loads the matches for the
                // typed code into it.
                edit.ShowPopup();
                RefreshpopupGrid(myProductCode);
            }

        }

        #endregion

        #region popup

        /// <summary>
        /// Passes the current _SelectedAnbarid, which is 0 if no warehouse was ever set, together
        /// with the typed code to the product search, and returns the list unchanged.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchInHavalehBaynehAnbarhaByProductCodeInInvoiceFDTOByDapper(this._SelectedAnbarid, myProductCode);
        }

        #endregion
    }
}
