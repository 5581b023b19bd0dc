/*
 * Shows the counted-versus-stock rows of one AnbarGardaniDATA in a grid, lets the user adjust the
 * price columns, and on confirmation turns every row with a nonzero Ekhtelaf into an item on one
 * of two invoices, which are inserted and linked back to the AnbarGardani record. The constructor
 * stores the data, fills the customer lookup and starts RefreshGrid. RefreshGrid loads rows off
 * the UI thread through GetData, binds them and attaches numeric editors, then
 * RefreshColumnBySetting uses two software settings to show one price column per side. Those
 * cached setting values are shared state: the date-change recalculation, the fill-zero menu
 * commands and simpleButton_Taeed_Click all read them to pick which column to write or price from.
 * Grid layout and window bounds are saved per user on close and restored on load unless the reset
 * button deleted them, while _Error and _IsFirstRun gate the close prompt and the date handler.
 */
using DevExpress.Data;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Works on the single AnbarGardaniDATA passed to the constructor. The grid rows are the same
    /// objects as the items of its TheAnbarGardaniTaeedGrid list, so a value edited in the grid is
    /// written into that list's item directly.
    /// </summary>
    public class AnbarGardaniTaeedForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Six editors, one per editable price column. DefinerepositoryItems replaces all of them
        /// each time it runs, so they exist only after RefreshGrid has populated the columns.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_AvePurchasePrice, repositoryItemTextEdit_PurchasePrice, repositoryItemTextEdit_SalePrice, repositoryItemTextEdit_ForoshForInvoiceK, repositoryItemTextEdit_AvePurchasePriceForInvoiceF, repositoryItemTextEdit_PurchasePriceForInvoiceF;

        /// <summary>
        /// Data-access helpers, each created once in the constructor and used for customer lookups,
        /// stock balances, price calculations, settings, invoice inserts and linking invoice ids
        /// back to the AnbarGardani record.
        /// </summary>
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CustomerDA m_CustomerDA;
        Product_AnbarDA m_Product_AnbarDA;
        ProductDA m_ProductDA;
        InvoiceDA m_InvoiceDA;
        SarfaslDA m_SarfaslDA;
        /// <summary>
        /// The AnbarGardani record being confirmed. Its AnbarGardaniId goes into the window title
        /// and receives the ids of the inserted invoices, and its row list is the grid's data.
        /// </summary>
        AnbarGardaniDATA _myAnbarGardaniData;
        AnbarGardaniDA m_AnbarGardaniDA;
        /// <summary>
        /// Cached values of two software settings, read in RefreshColumnBySetting. A value of 0, 1
        /// or 2 picks which of three price columns is shown, recalculated, filled and used as the
        /// item price: the first setting for surplus items on the F-side invoice, the second for
        /// shortage items on the K-side invoice. Any other value matches no case, so no column is
        /// switched and no price is assigned.
        /// </summary>
        int SalePriceTypeAfterInvoiceFAnbargardani, PriceTypeAfterInvoiceKAnbargardani;
        /// <summary>
        /// Set only by the reset header button just before Close, so FormClosed skips saving and
        /// the deleted layout files stay deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Per-user file for the grid view layout, built in the constructor from
        /// SplashForm.mySaveLayoutPath and the current UserId; user 7 gets a file ending in
        /// AnbarGardaniTaeedFormGridView7.xml.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user file holding window position and size. CreateToXML writes it on close and
        /// ReadFromXML reads it in the Load handler.
        /// </summary>
        string mListLayout;
        /// <summary>
        /// _Error stays true until a confirmation completes, which keeps the prompt in FormClosing
        /// active. _IsFirstRun is true only while the constructor assigns the date, so
        /// dateEdit_SabtDate_EditValueChanged ignores that assignment.
        /// </summary>
        bool _Error, _IsFirstRun;

        /// <summary>
        /// Designer container; Dispose frees the components registered in it, such as popupMenu1
        /// and barManager1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_ProductList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl_SelectOptions;
        private DevExpress.XtraEditors.LabelControl labelControl_Wait;
        private DevExpress.XtraEditors.LabelControl labelControl_Note2;
        private DevExpress.XtraEditors.LabelControl labelControl_Note1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SabtInvoiceSetting;
        private DevExpress.XtraEditors.DateEdit dateEdit_SabtDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl_SabtDate;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerName;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetPriceOfZeroPhiKharid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetPriceOfZeroPhiForosh;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetZeroPriceOfPhiKharid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetZeroPriceOfPhiForosh;

        /// <summary>
        /// The order of steps matters here. The layout paths are built before InitializeComponent.
        /// The date is assigned while _IsFirstRun is true, so no recalculation prompt appears.
        /// RefreshGrid is called last, and because it is async void the constructor returns while
        /// the rows are still loading. The columns that other handlers look up by name exist only
        /// after that load completes.
        /// </summary>
        public AnbarGardaniTaeedForm(AnbarGardaniDATA myAnbarGardaniData)
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "AnbarGardaniTaeedFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "AnbarGardaniTaeedFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            _Error = true; _IsFirstRun = true;
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_InvoiceDA = new InvoiceDA();
            m_SarfaslDA = new SarfaslDA();
            m_AnbarGardaniDA = new AnbarGardaniDA();
            m_ProductDA = new ProductDA();

            _myAnbarGardaniData = myAnbarGardaniData;
            // The window title carries the AnbarGardaniId, and RefreshGrid copies it into the grid
            // view caption so it also appears in print previews.
            this.Text = "تایید عملیات انبارگردانی - به شماره ثابت " + _myAnbarGardaniData.AnbarGardaniId;
            // The wait label is shown only while the date-driven price recalculation runs.
            labelControl_Wait.Visible = false;
            // Setting EditValue raises EditValueChanged synchronously; bracketing it with
            // _IsFirstRun makes the handler return at once instead of offering to recalculate
            // prices.
            _IsFirstRun = true;
            dateEdit_SabtDate.EditValue = myAnbarGardaniData.SabtDate;
            _IsFirstRun = false;

            // Only customers matching IsActive=1 are offered; the WHERE text is handed to
            // FindAllCustomerByDapper as written.
            var myCustomerSimpleDTOList = m_CustomerDA.FindAllCustomerByDapper(" WHERE    (IsActive=1) ");
            lookUpEdit_CustomerName.Properties.DataSource = myCustomerSimpleDTOList;
            lookUpEdit_CustomerName.Properties.DisplayMember = "CustomerName";
            lookUpEdit_CustomerName.Properties.ValueMember = "CustomerId";
            // With an empty list no customer is preselected and EditValue stays null, which
            // simpleButton_Taeed_Click rejects before building any invoice.
            if (myCustomerSimpleDTOList.Count > 0)
                lookUpEdit_CustomerName.EditValue = myCustomerSimpleDTOList[0].CustomerId;



            RefreshGrid();
        }

        /// <summary>
        /// Loads the rows off the UI thread and continues on the UI thread after the await. There
        /// it binds the rows, creates the columns and editors, restores the saved layout, and
        /// finally forces the fixed column rules. The column rules and RefreshColumnBySetting run
        /// after RestoreLayoutFromXml, so a stored layout cannot re-show the id columns, unlock the
        /// quantity columns or override the settings-driven price columns.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // GetData may query one stock balance per row, so it runs inside Task.Run and the
            // loading panel keeps animating. It reads and writes only the row list, not any
            // control.
            var tasks = Task<List<AnbarGardaniTaeedGrid_DapperDATA>>.Run(() => GetData());
            var result = await tasks;
            gridView1.HideLoadingPanel();
            // The array holds the same row objects as the list, so edits made in the grid land in
            // _myAnbarGardaniData's items.
            gridControl1.DataSource = result.ToArray();
            gridControl1.ForceInitialize();
            // PopulateColumns creates one column per public property of the row type.
            // DefinerepositoryItems and the lines below find these columns by property name, so
            // they depend on those names staying as they are.
            this.gridView1.PopulateColumns(gridControl1.DataSource);
            // Must come after PopulateColumns, because each editor is attached to an existing
            // column by its name.
            DefinerepositoryItems();

            // The layout file is absent on first use and after the reset button deletes it; the
            // freshly populated columns then stand as they are.
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            // VisibleIndex -1 hides the id columns, and turning off show/hide and filtering keeps
            // the user from bringing them back through the column chooser.
            this.gridView1.Columns["AnbarId"].VisibleIndex = -1; this.gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ProductId"].VisibleIndex = -1; this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            // The descriptive and quantity columns, including Exist, Shomaresh and the Ekhtelaf
            // that decides which invoice a row feeds, are made read-only here.
            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true; this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true; this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true; this.gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductFanniCode"].OptionsColumn.ReadOnly = true; this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true; this.gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Exist"].OptionsColumn.ReadOnly = true; this.gridView1.Columns["Exist"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Shomaresh"].OptionsColumn.ReadOnly = true; this.gridView1.Columns["Shomaresh"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Ekhtelaf"].OptionsColumn.ReadOnly = true; this.gridView1.Columns["Ekhtelaf"].OptionsColumn.AllowEdit = false;
            // Applied last so the two price settings win over whatever column visibility the
            // restored layout carried.
            RefreshColumnBySetting();


        }

        /// <summary>
        /// Returns the list handed to the constructor. When HasExistDate is set, it first
        /// overwrites each row's Exist with the stock balance of that row's AnbarId and ProductId
        /// as of ExistDate. The list is changed in place on the worker thread before the grid is
        /// bound to it. Without HasExistDate the Exist values already in the rows are kept.
        /// </summary>
        private List<AnbarGardaniTaeedGrid_DapperDATA> GetData()
        {
            if (_myAnbarGardaniData.HasExistDate)
            {
                for (int i = 0; i < _myAnbarGardaniData.TheAnbarGardaniTaeedGrid.Count; i++)
                {
                    _myAnbarGardaniData.TheAnbarGardaniTaeedGrid[i].Exist = m_Product_AnbarDA.MandehOneProductInOneDate(_myAnbarGardaniData.TheAnbarGardaniTaeedGrid[i].AnbarId, _myAnbarGardaniData.TheAnbarGardaniTaeedGrid[i].ProductId, _myAnbarGardaniData.ExistDate);
                }
            }
            return _myAnbarGardaniData.TheAnbarGardaniTaeedGrid;
        }

        /// <summary>
        /// Empties the grid's repository, then attaches a fresh numeric text editor to each of the
        /// six price columns. Each editor uses Tahoma 8.25 regular both normally and when focused,
        /// allows at most 13 characters, and filters keystrokes through its own KeyPress handler.
        /// Clearing first leaves the repository holding exactly these six editors.
        /// </summary>
        private void DefinerepositoryItems()
        {

            this.gridControl1.RepositoryItems.Clear();

            // Define repository item for AvePurchasePrice
            this.repositoryItemTextEdit_AvePurchasePrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_AvePurchasePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_AvePurchasePrice.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_AvePurchasePrice.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_AvePurchasePrice.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_AvePurchasePrice.AutoHeight = false;
            // MaxLength 13 limits the typed text, including any decimal point; 1234567890.12 is
            // the longest such entry with two decimals.
            this.repositoryItemTextEdit_AvePurchasePrice.MaxLength = 13;
            this.repositoryItemTextEdit_AvePurchasePrice.Name = "repositoryItemTextEdit_AvePurchasePrice";
            // AvePurchasePrice is the shortage price column used when
            // PriceTypeAfterInvoiceKAnbargardani is 1. The editor only shapes typing; displayed
            // text comes from gridView1_CustomColumnDisplayText.
            this.gridView1.Columns["AvePurchasePrice"].ColumnEdit = this.repositoryItemTextEdit_AvePurchasePrice;
            // Subscribing on the repository item applies the key filter to every in-place editor
            // the grid opens in this column.
            this.repositoryItemTextEdit_AvePurchasePrice.KeyPress += this.repositoryItemTextEdit_AvePurchasePrice_KeyPress;

            // Add the repository item to the grid control
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_AvePurchasePrice);

            // Define repository item for PurchasePrice
            this.repositoryItemTextEdit_PurchasePrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_PurchasePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_PurchasePrice.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_PurchasePrice.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_PurchasePrice.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_PurchasePrice.AutoHeight = false;
            this.repositoryItemTextEdit_PurchasePrice.MaxLength = 13;
            this.repositoryItemTextEdit_PurchasePrice.Name = "repositoryItemTextEdit_PurchasePrice";
            // PurchasePrice is the shortage price column shown and used when
            // PriceTypeAfterInvoiceKAnbargardani is 0.
            this.gridView1.Columns["PurchasePrice"].ColumnEdit = this.repositoryItemTextEdit_PurchasePrice;
            this.repositoryItemTextEdit_PurchasePrice.KeyPress += this.repositoryItemTextEdit_PurchasePrice_KeyPress;

            // Add the repository item to the grid control
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_PurchasePrice);

            // Define repository item for SalePrice
            this.repositoryItemTextEdit_SalePrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_SalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_SalePrice.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_SalePrice.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_SalePrice.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_SalePrice.AutoHeight = false;
            this.repositoryItemTextEdit_SalePrice.MaxLength = 13;
            this.repositoryItemTextEdit_SalePrice.Name = "repositoryItemTextEdit_SalePrice";
            // SalePrice is the surplus price column shown and used when
            // SalePriceTypeAfterInvoiceFAnbargardani is 0.
            this.gridView1.Columns["SalePrice"].ColumnEdit = this.repositoryItemTextEdit_SalePrice;
            this.repositoryItemTextEdit_SalePrice.KeyPress += this.repositoryItemTextEdit_SalePrice_KeyPress;

            // Add the repository item to the grid control
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_SalePrice);

            // Define repository item for ForoshForInvoiceK
            this.repositoryItemTextEdit_ForoshForInvoiceK = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ForoshForInvoiceK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_ForoshForInvoiceK.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_ForoshForInvoiceK.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_ForoshForInvoiceK.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_ForoshForInvoiceK.AutoHeight = false;
            this.repositoryItemTextEdit_ForoshForInvoiceK.MaxLength = 13;
            this.repositoryItemTextEdit_ForoshForInvoiceK.Name = "repositoryItemTextEdit_ForoshForInvoiceK";
            // ForoshForInvoiceK is the shortage price column shown and used when
            // PriceTypeAfterInvoiceKAnbargardani is 2.
            this.gridView1.Columns["ForoshForInvoiceK"].ColumnEdit = this.repositoryItemTextEdit_ForoshForInvoiceK;
            this.repositoryItemTextEdit_ForoshForInvoiceK.KeyPress += this.repositoryItemTextEdit_ForoshForInvoiceK_KeyPress;

            // Add the repository item to the grid control
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ForoshForInvoiceK);


            // Define repository item for AvePurchasePriceForInvoiceF
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF.AutoHeight = false;
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF.MaxLength = 13;
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF.Name = "repositoryItemTextEdit_AvePurchasePriceForInvoiceF";
            // AvePurchasePriceForInvoiceF is the surplus price column shown and used when
            // SalePriceTypeAfterInvoiceFAnbargardani is 1.
            this.gridView1.Columns["AvePurchasePriceForInvoiceF"].ColumnEdit = this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF;
            this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF.KeyPress += this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF_KeyPress;

            // Add the repository item to the grid control
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_AvePurchasePriceForInvoiceF);

            // Define repository item for PurchasePriceForInvoiceF
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF.AutoHeight = false;
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF.MaxLength = 13;
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF.Name = "repositoryItemTextEdit_PurchasePriceForInvoiceF";
            // PurchasePriceForInvoiceF is the surplus price column shown and used when
            // SalePriceTypeAfterInvoiceFAnbargardani is 2.
            this.gridView1.Columns["PurchasePriceForInvoiceF"].ColumnEdit = this.repositoryItemTextEdit_PurchasePriceForInvoiceF;
            this.repositoryItemTextEdit_PurchasePriceForInvoiceF.KeyPress += this.repositoryItemTextEdit_PurchasePriceForInvoiceF_KeyPress;

            // Add the repository item to the grid control
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_PurchasePriceForInvoiceF);
        }

        /// <summary>
        /// Accepts '.', backspace (char 8), and any character that Char.IsNumber reports as
        /// numeric, which covers more than ASCII 0 to 9. Setting Handled drops every other key, so
        /// a minus sign cannot be typed. gridView1_ValidateRow separately rejects negative values.
        /// </summary>
        private void repositoryItemTextEdit_AvePurchasePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as the AvePurchasePrice editor, applied to PurchasePrice.
        /// </summary>
        private void repositoryItemTextEdit_PurchasePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter, applied to SalePrice.
        /// </summary>
        private void repositoryItemTextEdit_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter, applied to ForoshForInvoiceK.
        /// </summary>
        private void repositoryItemTextEdit_ForoshForInvoiceK_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter, applied to AvePurchasePriceForInvoiceF.
        /// </summary>
        private void repositoryItemTextEdit_AvePurchasePriceForInvoiceF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter, applied to PurchasePriceForInvoiceF.
        /// </summary>
        private void repositoryItemTextEdit_PurchasePriceForInvoiceF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rereads both settings into the cached fields. For each side it shows the one price
        /// column the setting selects, hides the other two, and locks the hidden ones out of the
        /// column chooser and the filter. For example, PriceTypeAfterInvoiceKAnbargardani 1 shows
        /// AvePurchasePrice and hides PurchasePrice and ForoshForInvoiceK. A value other than 0, 1
        /// or 2 matches no case, so that side's columns keep their previous state while the cached
        /// field holds the new value.
        /// </summary>
        private void RefreshColumnBySetting()
        {
            // Rereading here lets the settings dialog take effect:
            // simpleButton_SabtInvoiceSetting_Click calls this method again once the dialog
            // closes.
            SalePriceTypeAfterInvoiceFAnbargardani = m_SoftwareSettingDA.GetIdByName("SalePriceTypeAfterInvoiceFAnbargardani");
            PriceTypeAfterInvoiceKAnbargardani = m_SoftwareSettingDA.GetIdByName("PriceTypeAfterInvoiceKAnbargardani");

            switch (PriceTypeAfterInvoiceKAnbargardani)
            {
                case 0:
                    this.gridView1.Columns["ForoshForInvoiceK"].VisibleIndex = -1; this.gridView1.Columns["ForoshForInvoiceK"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ForoshForInvoiceK"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["PurchasePrice"].Visible = true; this.gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = true; this.gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = true;
                    this.gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1; this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                    break;

                case 1:
                    this.gridView1.Columns["ForoshForInvoiceK"].VisibleIndex = -1; this.gridView1.Columns["ForoshForInvoiceK"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ForoshForInvoiceK"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["PurchasePrice"].VisibleIndex = -1; this.gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["AvePurchasePrice"].Visible = true; this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = true; this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = true;
                    break;

                case 2:
                    this.gridView1.Columns["ForoshForInvoiceK"].Visible = true; this.gridView1.Columns["ForoshForInvoiceK"].OptionsColumn.AllowShowHide = true; this.gridView1.Columns["ForoshForInvoiceK"].OptionsFilter.AllowFilter = true;
                    this.gridView1.Columns["PurchasePrice"].VisibleIndex = -1; this.gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1; this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                    break;
            }

            // The surplus side works the same way over SalePrice, AvePurchasePriceForInvoiceF and
            // PurchasePriceForInvoiceF.
            switch (SalePriceTypeAfterInvoiceFAnbargardani)
            {
                case 0:
                    this.gridView1.Columns["SalePrice"].Visible = true; this.gridView1.Columns["SalePrice"].OptionsColumn.AllowShowHide = true; this.gridView1.Columns["SalePrice"].OptionsFilter.AllowFilter = true;
                    this.gridView1.Columns["PurchasePriceForInvoiceF"].VisibleIndex = -1; this.gridView1.Columns["PurchasePriceForInvoiceF"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["PurchasePriceForInvoiceF"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["AvePurchasePriceForInvoiceF"].VisibleIndex = -1; this.gridView1.Columns["AvePurchasePriceForInvoiceF"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["AvePurchasePriceForInvoiceF"].OptionsFilter.AllowFilter = false;

                    break;

                case 1:
                    this.gridView1.Columns["SalePrice"].VisibleIndex = -1; this.gridView1.Columns["SalePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["SalePrice"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["PurchasePriceForInvoiceF"].VisibleIndex = -1; this.gridView1.Columns["PurchasePriceForInvoiceF"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["PurchasePriceForInvoiceF"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["AvePurchasePriceForInvoiceF"].Visible = true; this.gridView1.Columns["AvePurchasePriceForInvoiceF"].OptionsColumn.AllowShowHide = true; this.gridView1.Columns["AvePurchasePriceForInvoiceF"].OptionsFilter.AllowFilter = true;
                    break;

                case 2:
                    this.gridView1.Columns["SalePrice"].VisibleIndex = -1; this.gridView1.Columns["SalePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["SalePrice"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["PurchasePriceForInvoiceF"].Visible = true; this.gridView1.Columns["PurchasePriceForInvoiceF"].OptionsColumn.AllowShowHide = true; this.gridView1.Columns["PurchasePriceForInvoiceF"].OptionsFilter.AllowFilter = true;
                    this.gridView1.Columns["AvePurchasePriceForInvoiceF"].VisibleIndex = -1; this.gridView1.Columns["AvePurchasePriceForInvoiceF"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["AvePurchasePriceForInvoiceF"].OptionsFilter.AllowFilter = false;
                    break;

            }

        }

        /// <summary>
        /// Restores the saved window bounds when ReadFromXML yields a positive height and width. A
        /// negative Left or Top is clamped to 0, so saved Left -8 and Top 20 give Left 0 and Top
        /// 20. It then turns off user grouping, sorting and the group panel menu.
        /// </summary>
        private void AnbarGardaniTaeedForm_Load(object sender, EventArgs e)
        {
            int Left = 0, Top = 0, Height = 0, Width = 0;
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                this.Left = (Left < 0 ? 0 : Left);
                this.Top = (Top < 0 ? 0 : Top);
                this.Height = Height;
                this.Width = Width;

            }
            // Grouping and sorting from the UI are switched off here; the handlers that rewrite
            // rows still check for sorted or grouped columns before acting.
            gridView1.OptionsCustomization.AllowGroup = false; gridView1.OptionsCustomization.AllowSort = false; gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            // TopMost is set when SplashForm._Kit contains the text TopMost at an index above 0,
            // compared ordinally.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// Saves the grid layout and the window's position and size for the current user. Any
        /// failure is shown in a message and does not stop the close. Skipped after the reset
        /// button, so the files it deleted are not written again from the current layout.
        /// </summary>
        private void AnbarGardaniTaeedForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // Location.X and Location.Y are stored as Left and Top, which the Load handler
                // reads back.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message); }
        }

        /// <summary>
        /// Offers to recompute the price columns of every row as of the newly chosen date. If the
        /// grid is sorted or grouped, the user may clear that, and the handler then returns without
        /// recalculating. Declining also returns, through the two checks further down. Rows are
        /// rewritten only when there is no sorting or grouping and the user answers Yes.
        /// </summary>
        private void dateEdit_SabtDate_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the assignment made from the constructor.
            if (_IsFirstRun) return;
            GridView theg = gridView1;
            theg.GridControl.Focus();
            if (theg.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اعمال تغییرات در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // After clearing, the method returns; the user has to change the date again to
                    // start the recalculation.
                    theg.ClearSorting(); DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید عملیات را انجام دهید"); return;
                }
            }
            if (theg.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اعمال تغییرات در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theg.ClearGrouping(); DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید عملیات را انجام دهید"); return;
                }
            }

            // Reached when the user declined to clear sorting or grouping; nothing is
            // recalculated.
            if (theg.SortedColumns.Count > 0) return;
            if (theg.GroupedColumns.Count > 0) return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا مقدار ستون قیمتها بر اساس تاریخ فوق ، دوباره محاسبه گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The loop runs on the UI thread, so Update forces the wait label to paint before
                // the work starts.
                labelControl_Wait.Visible = true;
                labelControl_Wait.Update();
                // Removing filters makes DataRowCount cover every row, so row handles 0 to
                // DataRowCount-1 visit all of them.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    AnbarGardaniTaeedGrid_DapperDATA tmp = gridView1.GetRow(i) as AnbarGardaniTaeedGrid_DapperDATA;
                    int AnbarId = tmp.AnbarId; int ProductId = tmp.ProductId;
                    // Each row costs one record lookup and two price calculations. Both
                    // calculations take the date by passing the editor's text through
                    // m_CommonDA.ShamsiToMiladi.
                    Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    // Average purchase price up to the chosen date, seeded from the record's
                    // FirstExist and the product's FirstPurchasePrice.
                    decimal AvePurchasePriceInvoiceK = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(ProductId, myProduct_AnbarDATA.FirstExist, myProduct_AnbarDATA.TheProduct.FirstPurchasePrice, m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text));
                    decimal PurchasePriceInvoiceK = m_Product_AnbarDA.CalcPurchasePriceInInvoiceKBeforOneDate(ProductId, myProduct_AnbarDATA.TheProduct.FirstPurchasePrice, m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text));
                    // A zero purchase price falls back to the product's current PurchasePrice; a
                    // result of 0 with PurchasePrice 1200 writes 1200. The average has no such
                    // fallback and may be written as 0.
                    if (PurchasePriceInvoiceK == 0) PurchasePriceInvoiceK = myProduct_AnbarDATA.TheProduct.PurchasePrice;
                    // Writes only the shortage column that the K-side setting makes visible;
                    // setting 2 copies the product's current SalePrice into ForoshForInvoiceK.
                    switch (PriceTypeAfterInvoiceKAnbargardani)
                    {

                        case 0:
                            gridView1.SetRowCellValue(i, "PurchasePrice", PurchasePriceInvoiceK);
                            break;

                        case 1:
                            gridView1.SetRowCellValue(i, "AvePurchasePrice", AvePurchasePriceInvoiceK);
                            break;

                        case 2:
                            gridView1.SetRowCellValue(i, "ForoshForInvoiceK", myProduct_AnbarDATA.TheProduct.SalePrice);
                            break;

                    }

                    // The surplus column follows the F-side setting. Setting 1 reuses the average
                    // purchase price and setting 2 the purchase price after its fallback, both
                    // computed above for the shortage side.
                    switch (SalePriceTypeAfterInvoiceFAnbargardani)
                    {

                        case 0:
                            gridView1.SetRowCellValue(i, "SalePrice", myProduct_AnbarDATA.TheProduct.SalePrice);
                            break;

                        case 1:
                            gridView1.SetRowCellValue(i, "AvePurchasePriceForInvoiceF", AvePurchasePriceInvoiceK);
                            break;

                        case 2:
                            gridView1.SetRowCellValue(i, "PurchasePriceForInvoiceF", PurchasePriceInvoiceK);
                            break;

                    }

                }
                labelControl_Wait.Visible = false;
                labelControl_Wait.Update();
            }
        }

        /// <summary>
        /// Each time the popup opens, this rebuilds its columns from the data source, hides the
        /// CustomerId key column and sets the caption of CustomerName. This is needed because the
        /// lookup is bound without predefined columns.
        /// </summary>
        private void lookUpEdit_CustomerName_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lkp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lkp != null)
            {
                lkp.Properties.PopulateColumns();
                lkp.Properties.Columns["CustomerId"].Visible = false;
                lkp.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        /// <summary>
        /// For data rows of decimal columns, replaces the display text with
        /// m_CommonDA.FixedMyNumber applied to the value's string form. Other columns keep their
        /// default text. The stored value is not changed, only the text shown.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Checks the customer and the grid state and asks for confirmation, then builds two
        /// invoices from the rows. Rows with positive Ekhtelaf become items of myForoshInvoice,
        /// rows with negative Ekhtelaf become items of myKharidInvoice, and rows with Ekhtelaf 0
        /// are skipped. Each invoice's type letter and each item's price follow the software
        /// settings. If building a row throws, its row number is shown and nothing is saved.
        /// Otherwise each invoice that has items is inserted, myKharidInvoice first, and its new id
        /// is stored on the AnbarGardani record before the form closes.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Reset here so that every early return leaves the close prompt active.
            _Error = true;
            // Null when no customer is selected, for example when the list of active customers was
            // empty.
            if (lookUpEdit_CustomerName.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا طرف حساب فاکتور را مشخص نمایید"); return;
            }
            GridView theg = gridView1;
            theg.GridControl.Focus();
            if (theg.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت ثبت انبارگردانی ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theg.ClearSorting(); DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید عملیات را انجام دهید"); return;
                }
            }
            if (theg.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت ثبت انبارگردانی ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theg.ClearGrouping(); DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید عملیات را انجام دهید"); return;
                }
            }

            // Declining to clear sorting or grouping ends the confirmation here, with nothing
            // saved.
            if (theg.SortedColumns.Count > 0) return;
            if (theg.GroupedColumns.Count > 0) return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "آیا از تایید عملیات انبارگردانی مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                InvoiceData myForoshInvoice = new InvoiceData();
                InvoiceData myKharidInvoice = new InvoiceData();
                // These two settings are read at confirmation time, not cached. For the shortage
                // invoice, 0 selects type 'K' and 1 selects type 'Y'. Any other value leaves
                // InvoiceType, Description and InvoiceNumber unassigned here.
                var FactorTypeKamboodAfterAnbargardani = m_SoftwareSettingDA.GetIdByName("FactorTypeKamboodAfterAnbargardani");
                var FactorTypeMazadAfterAnbargardani = m_SoftwareSettingDA.GetIdByName("FactorTypeMazadAfterAnbargardani");
                switch (FactorTypeKamboodAfterAnbargardani)
                {
                    // The invoice number comes from m_InvoiceDA.MaxInvoiceNumber for the same type
                    // letter that the invoice gets.
                    case 0: myKharidInvoice.InvoiceType = 'K'; myKharidInvoice.Description = "فاکتور خرید انبارگردانی"; myKharidInvoice.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber('K'); break;
                    case 1: myKharidInvoice.InvoiceType = 'Y'; myKharidInvoice.Description = "فاکتور برگشت از فروش انبارگردانی"; myKharidInvoice.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber('Y'); break;
                }

                // For the surplus invoice, 0 selects type 'F' and 1 selects type 'X', each with
                // its own description and number.
                switch (FactorTypeMazadAfterAnbargardani)
                {
                    case 0: myForoshInvoice.InvoiceType = 'F'; myForoshInvoice.Description = "فاکتور فروش انبارگردانی"; myForoshInvoice.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber('F'); break;
                    case 1: myForoshInvoice.InvoiceType = 'X'; myForoshInvoice.Description = "فاکتور برگشت از خرید انبارگردانی"; myForoshInvoice.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber('X'); break;
                }

                // Both invoices share the date taken from the date editor, the selected customer,
                // the current user and the account id that GetSarfaslByCode returns for the same
                // code.
                myForoshInvoice.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text);
                myForoshInvoice.CustomerId = Convert.ToInt32(lookUpEdit_CustomerName.EditValue);
                myForoshInvoice.theCustomer = m_CustomerDA.GetByIdByDapper(myForoshInvoice.CustomerId);
                // TasviehDate is set to the current moment, not to the chosen date; EndComment
                // starts empty.
                myForoshInvoice.UserId = HomePageForm.CurrentUser_Data.UserId; myForoshInvoice.TasviehDate = DateTime.Now; myForoshInvoice.EndComment = "";
                // TimeUser comes from m_CommonDA.CurrentTimeLong, and StatusId is 1 on both
                // invoices.
                myForoshInvoice.CaschId = m_SarfaslDA.GetSarfaslByCode("1010001").SarfaslId; myForoshInvoice.TimeUser = m_CommonDA.CurrentTimeLong();
                myForoshInvoice.StatusId = 1;

                //اینتانس مربوط به جدول فاکتور خرید
                myKharidInvoice.CustomerId = Convert.ToInt32(lookUpEdit_CustomerName.EditValue);
                myKharidInvoice.theCustomer = m_CustomerDA.GetByIdByDapper(myKharidInvoice.CustomerId);
                myKharidInvoice.UserId = HomePageForm.CurrentUser_Data.UserId; myKharidInvoice.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text); myKharidInvoice.TasviehDate = DateTime.Now; myKharidInvoice.EndComment = "";
                myKharidInvoice.CaschId = m_SarfaslDA.GetSarfaslByCode("1010001").SarfaslId;
                myKharidInvoice.TimeUser = m_CommonDA.CurrentTimeLong();
                myKharidInvoice.StatusId = 1;

                #region "Save InvoiceItem"
                //اینتانس مربوط به جدول جزیئات فاکتور خرید
                InvoiceItemData newInvoiceItemK = new InvoiceItemData();
                //اینتانس مربوط به جدول جزیئات فاکتور فروش
                InvoiceItemData newInvoiceItemF = new InvoiceItemData();
                bool Error6 = false; bool Error7 = false;
                // As in the recalculation, filters are removed so the loop covers every row.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    AnbarGardaniTaeedGrid_DapperDATA tmp = gridView1.GetRow(i) as AnbarGardaniTaeedGrid_DapperDATA;
                    // Ekhtelaf decides where a row goes. A positive value goes to the surplus
                    // invoice as it is. A negative value goes to the shortage invoice as its
                    // absolute value. Zero matches no case and adds nothing.
                    var Ekhtelaf = tmp.Ekhtelaf;
                    ProductData theProduct;
                    switch (Ekhtelaf)
                    {

                        // The discard pattern with a when guard turns the switch into sign tests
                        // on Ekhtelaf.
                        case var _ when (Ekhtelaf > 0):
                            try
                            {
                                newInvoiceItemF = new InvoiceItemData();
                                newInvoiceItemF.AnbarId = tmp.AnbarId; newInvoiceItemF.ProductId = tmp.ProductId;
                                theProduct = m_ProductDA.GetByIdByDapper(newInvoiceItemF.ProductId);
                                newInvoiceItemF.TheProduct = theProduct;
                                newInvoiceItemF.ProductCode = tmp.ProductCode; newInvoiceItemF.ProductFanniCode = tmp.ProductFanniCode;
                                // Quantities stay in the product's own unit: UOMId equals
                                // BaseUOMId and FewInUOM is 1, so Few is the difference itself.
                                newInvoiceItemF.BaseUOMId = theProduct.UOMId; newInvoiceItemF.UOMId = theProduct.UOMId; newInvoiceItemF.FewInUOM = 1; newInvoiceItemF.Few = tmp.Ekhtelaf;

                                // The item price comes from the column chosen by the F-side
                                // setting; setting 0 prices the surplus at the row's SalePrice.
                                switch (SalePriceTypeAfterInvoiceFAnbargardani)
                                {

                                    case 0:
                                        newInvoiceItemF.price = tmp.SalePrice;
                                        break;
                                    case 1:
                                        newInvoiceItemF.price = tmp.AvePurchasePriceForInvoiceF;
                                        break;
                                    case 2:
                                        newInvoiceItemF.price = tmp.PurchasePriceForInvoiceF;
                                        break;

                                }

                                newInvoiceItemF.Description = "";
                                // Both cost fields are copied from the shortage-side columns
                                // whatever the F-side setting is.
                                newInvoiceItemF.AvePurchasePrice = tmp.AvePurchasePrice; newInvoiceItemF.PurchasePrice = tmp.PurchasePrice; newInvoiceItemF.TimeWork = 1;

                                // The line total is Few times price, added to the new item's
                                // starting value and then rounded by formatting with N0 and
                                // parsing the result back. For example, Few 3 at 1250.6 gives
                                // 3751.8, which formats as 3,752 and parses as 3752. Both the
                                // formatting and the parsing use the current culture.
                                newInvoiceItemF.SubTotalPrice += newInvoiceItemF.Few * newInvoiceItemF.price;
                                newInvoiceItemF.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", newInvoiceItemF.SubTotalPrice));
                                newInvoiceItemF.TotalPrice += newInvoiceItemF.Few * newInvoiceItemF.price;
                                newInvoiceItemF.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", newInvoiceItemF.TotalPrice));

                                // Invoice totals accumulate row by row and are rounded again after
                                // every addition; 3752 plus 1500 stays 5252.
                                myForoshInvoice.TotalProduct += newInvoiceItemF.Few;

                                myForoshInvoice.SubTotalPrice += newInvoiceItemF.TotalPrice;
                                myForoshInvoice.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myForoshInvoice.SubTotalPrice));
                                myForoshInvoice.TotalPrice += newInvoiceItemF.TotalPrice;
                                myForoshInvoice.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myForoshInvoice.TotalPrice));

                                newInvoiceItemF.PhiTolidKonandeh = theProduct.PhiTolidKonandeh;
                                newInvoiceItemF.TolidKonandehSoodPercent = theProduct.TolidKonandehSoodPercent;
                                newInvoiceItemF.KhordehForoshiSoodPercent = theProduct.KhordehForoshiSoodPercent;
                            }
                            catch (Exception exx)
                            {
                                // This break leaves the switch and skips the Add below. Error7
                                // then stops the row loop, and the method returns before inserting
                                // anything.
                                XtraMessageBox.Show(this, "خطا در ردیف " + (i + 1).ToString() + "\n" + exx.Message); Error7 = true; break;
                            }
                            // Reached only when the try block finished without an exception.
                            myForoshInvoice.InvoiceItem.Add(newInvoiceItemF);
                            break;
                        case var _ when (Ekhtelaf < 0):
                            try
                            {
                                newInvoiceItemK = new InvoiceItemData();
                                newInvoiceItemK.AnbarId = tmp.AnbarId; newInvoiceItemK.ProductId = tmp.ProductId;
                                ProductData myProductK = m_ProductDA.GetByIdByDapper(newInvoiceItemK.ProductId);
                                newInvoiceItemK.TheProduct = myProductK;
                                newInvoiceItemK.ProductCode = tmp.ProductCode; newInvoiceItemK.ProductFanniCode = tmp.ProductFanniCode;
                                // Math.Abs turns the shortage into a positive quantity; Ekhtelaf
                                // -4 gives Few 4.
                                newInvoiceItemK.BaseUOMId = myProductK.UOMId; newInvoiceItemK.UOMId = myProductK.UOMId; newInvoiceItemK.FewInUOM = 1; newInvoiceItemK.Few = Math.Abs(tmp.Ekhtelaf);

                                // The item price comes from the column chosen by the K-side
                                // setting; setting 2 prices the shortage at ForoshForInvoiceK.
                                switch (PriceTypeAfterInvoiceKAnbargardani)
                                {

                                    case 0:
                                        newInvoiceItemK.price = tmp.PurchasePrice;
                                        break;
                                    case 1:
                                        newInvoiceItemK.price = tmp.AvePurchasePrice;
                                        break;
                                    case 2:
                                        newInvoiceItemK.price = tmp.ForoshForInvoiceK;
                                        break;

                                }

                                newInvoiceItemK.Description = ""; newInvoiceItemK.AvePurchasePrice = tmp.AvePurchasePrice; newInvoiceItemK.PurchasePrice = tmp.PurchasePrice;
                                // The product's current SalePrice is stored on the shortage item
                                // as PhiForoshInKharidInvoice.
                                newInvoiceItemK.PhiForoshInKharidInvoice = myProductK.SalePrice;
                                newInvoiceItemK.TimeWork = 1;

                                // Same rounding as the surplus item; Few 4 at 999.5 gives 3998.0,
                                // which stays 3998.
                                newInvoiceItemK.SubTotalPrice += newInvoiceItemK.Few * newInvoiceItemK.price;
                                newInvoiceItemK.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", newInvoiceItemK.SubTotalPrice));
                                newInvoiceItemK.TotalPrice += newInvoiceItemK.Few * newInvoiceItemK.price;
                                newInvoiceItemK.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", newInvoiceItemK.TotalPrice));

                                // Shortage invoice totals, rounded after each row in the same way
                                // as the surplus side.
                                myKharidInvoice.TotalProduct += newInvoiceItemK.Few; myKharidInvoice.SubTotalPrice += newInvoiceItemK.TotalPrice; myKharidInvoice.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myKharidInvoice.SubTotalPrice));
                                myKharidInvoice.TotalPrice += newInvoiceItemK.TotalPrice; myKharidInvoice.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myKharidInvoice.TotalPrice));

                                newInvoiceItemK.PhiTolidKonandeh = myProductK.PhiTolidKonandeh;
                                newInvoiceItemK.TolidKonandehSoodPercent = myProductK.TolidKonandehSoodPercent;
                                newInvoiceItemK.KhordehForoshiSoodPercent = myProductK.KhordehForoshiSoodPercent;
                            }
                            catch (Exception exx)
                            {
                                XtraMessageBox.Show(this, "خطا در ردیف " + (i + 1).ToString() + "\n" + exx.Message); Error7 = true; break;
                            }
                            myKharidInvoice.InvoiceItem.Add(newInvoiceItemK);
                            break;

                    }
                    // Stops the loop at the first row that failed.
                    if (Error7) break;
                }
                #endregion

                // Returns before any insert once a row has failed.
                if (Error6 || Error7) return;
                // A customer on an invoice with surplus items must have the Kharid flag, and a
                // customer on one with shortage items must have the Foroosh flag. Both checks read
                // the customer loaded for myForoshInvoice, which has the same CustomerId as the
                // other invoice. Failing either check aborts before any insert.
                if (myForoshInvoice.InvoiceItem.Count > 0)
                {
                    if (!myForoshInvoice.theCustomer.Kharid)
                    {
                        XtraMessageBox.Show(this, "طرف حساب فاکتور بعنوان خریدار معرفی نشده است"); return;
                    }
                }
                if (myKharidInvoice.InvoiceItem.Count > 0)
                {
                    if (!myForoshInvoice.theCustomer.Foroosh)
                    {
                        XtraMessageBox.Show(this, "طرف حساب فاکتور بعنوان فروشنده معرفی نشده است"); return;
                    }
                }

                // The shortage invoice is inserted first, with FNesieh set to its whole
                // TotalPrice.
                if (myKharidInvoice.InvoiceItem.Count > 0)
                {
                    myKharidInvoice.FNesieh = myKharidInvoice.TotalPrice;
                    // Insert returns the new id. Only a positive id is linked to the AnbarGardani
                    // record and reported with a success message.
                    int KharidInvoiceId = m_InvoiceDA.Insert(myKharidInvoice, false, "", false);
                    if (KharidInvoiceId > 0)
                    {
                        // Stores the new invoice id on the AnbarGardani record.
                        m_AnbarGardaniDA.UpdateKharidInvoiceId(_myAnbarGardaniData.AnbarGardaniId, KharidInvoiceId);

                        // The success message follows the type setting read above: 0 shows one
                        // wording and any other value the other.
                        if (FactorTypeKamboodAfterAnbargardani == 0)
                        {
                            XtraMessageBox.Show(this, "ثبت فاکتور خرید با موفقیت انجام شد");
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "ثبت فاکتور برگشت از فروش با موفقیت انجام شد");
                        }

                    }
                }
                // The surplus invoice is inserted next, with FNesieh again equal to its
                // TotalPrice, and linked through UpdateForoshInvoiceId.
                if (myForoshInvoice.InvoiceItem.Count > 0)
                {
                    myForoshInvoice.FNesieh = myForoshInvoice.TotalPrice;
                    int ForoshInvoiceId = m_InvoiceDA.Insert(myForoshInvoice, false, "", false);
                    if (ForoshInvoiceId > 0)
                    {
                        m_AnbarGardaniDA.UpdateForoshInvoiceId(_myAnbarGardaniData.AnbarGardaniId, ForoshInvoiceId);

                        if (FactorTypeMazadAfterAnbargardani == 0)
                        {
                            XtraMessageBox.Show(this, "ثبت فاکتور فروش با موفقیت انجام شد");
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "ثبت فاکتور برگشت از خرید با موفقیت انجام شد");
                        }


                    }
                }

                // When no row has a nonzero Ekhtelaf, nothing is inserted and the user is told so;
                // the form still closes.
                if (myForoshInvoice.InvoiceItem.Count == 0 && myKharidInvoice.InvoiceItem.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "هیچ اختلافی در موجودی انبار و مقدار شمارش شده یافت نشد");
                }

                // Clearing _Error lets FormClosing close without asking.
                _Error = false;
                Close();

            }
        }

        /// <summary>
        /// Asks before closing unless a confirmation has completed or myLockForm.forceclose is set;
        /// answering No cancels the close. The reset header button also closes through here, so its
        /// close is confirmed as well.
        /// </summary>
        private void AnbarGardaniTaeedForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_Error == false || myLockForm.forceclose) return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                e.Cancel = false;
            }
            else e.Cancel = true;
        }

        /// <summary>
        /// Only sets _Error back to true, so any close that follows shows the confirmation prompt.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = true;
        }

        /// <summary>
        /// Dispatches on the header button's Tag. Tag 0 opens a ribbon print preview of the grid.
        /// Tag 1, after confirmation, deletes both per-user layout files and closes the form with
        /// _RestoreFormClick set, so FormClosed does not write them back and the next opening uses
        /// the defaults. A failed delete shows the error and leaves the form open.
        /// </summary>
        private void groupControl_ProductList_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    {
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                case 1:
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw for a file that does not exist, so a
                                // missing layout file is harmless; if the first delete throws, the
                                // second file is left in place.
                                File.Delete(SavedGridViewLayoutFileName); File.Delete(mListLayout);
                                _RestoreFormClick = true; this.Close();
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the invoice settings dialog modally and then reapplies column visibility from the
        /// reread settings; the invoice type settings are read again at confirmation in any case.
        /// </summary>
        private void simpleButton_SabtInvoiceSetting_Click(object sender, EventArgs e)
        {
            AnbargardaniFactorSettingForm anbargardaniFactorSettingForm = new AnbargardaniFactorSettingForm();
            anbargardaniFactorSettingForm.ShowDialog();
            RefreshColumnBySetting();
        }

        private void repositoryItemTextEdit_AveKharidPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void repositoryItemTextEdit_ForoshPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        #region "تنظیم عرض ستون تعداد بیرونی در گرید ها"
        /// <summary>
        /// تنظیم عرض ستون تعداد بیرونی در گرید ها
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Writes the 1-based row number into the indicator of data rows, which have handles of
            // 0 or more. It also widens the indicator to the measured text width plus 20 pixels.
            // For example, text measuring 17.3 px becomes 18 after Ceiling, giving an indicator 38
            // px wide, and the width grows as row numbers gain digits.
            GridView view = sender as GridView;
            if (view == null) return;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                // When the event arrives off the UI thread, the width change is marshalled through
                // Invoke.
                if ((gridControl1.InvokeRequired))
                {
                    gridControl1.Invoke((MethodInvoker)delegate ()
                    { view.IndicatorWidth = (Int32)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20; });
                }
                else
                {
                    view.IndicatorWidth = (Int32)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }
            }
        }
        #endregion

        /// <summary>
        /// Only a right-click inside a row opens popupMenu1. The clicked row is focused first, and
        /// the menu appears at the click point converted to screen coordinates.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow == true)
            {
                DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (v != null)
                {
                    v.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Fills the shortage price of every row whose current value is zero with one positive
        /// amount entered in FixedDecimalValueForm, leaving nonzero prices alone. It writes to the
        /// column the K-side setting makes visible, so setting 1 writes AvePurchasePrice. Sorting
        /// or grouping must be cleared first, as in the date handler, and a value of 0 or less is
        /// refused with a message.
        /// </summary>
        private void barButtonItem_SetPriceOfZeroPhiKharid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView theg = gridView1;
            theg.GridControl.Focus();
            if (theg.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اعمال تغییرات در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theg.ClearSorting(); DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید عملیات را انجام دهید"); return;
                }
            }
            if (theg.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اعمال تغییرات در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theg.ClearGrouping(); DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید عملیات را انجام دهید"); return;
                }
            }

            if (theg.SortedColumns.Count > 0) return;
            if (theg.GroupedColumns.Count > 0) return;

            FixedDecimalValueForm frm = new FixedDecimalValueForm();

            // Nothing changes unless the dialog returns OK and the user then confirms.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از تغییر فی خرید ( کسری ) سطرهای با فی خرید صفر ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (frm._FixedValue > 0)
                    {
                        gridView1.ClearColumnsFilter();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            AnbarGardaniTaeedGrid_DapperDATA tmp = gridView1.GetRow(i) as AnbarGardaniTaeedGrid_DapperDATA;

                            string theViewColumn = ""; decimal theValue = 0;
                            switch (PriceTypeAfterInvoiceKAnbargardani)
                            {
                                case 0:
                                    theValue = tmp.PurchasePrice; theViewColumn = "PurchasePrice";
                                    break;

                                case 1:
                                    theValue = tmp.AvePurchasePrice; theViewColumn = "AvePurchasePrice";
                                    break;

                                case 2:
                                    theValue = tmp.ForoshForInvoiceK; theViewColumn = "ForoshForInvoiceK";
                                    break;

                            }

                            // With an entered value of 5000, a row at 0 becomes 5000 and a row at
                            // 1200 stays 1200.
                            if (theValue == 0)
                            {
                                // SetRowCellValue goes through the view, so the grid shows the
                                // change at once and the row object receives it.
                                gridView1.SetRowCellValue(i, theViewColumn, frm._FixedValue);
                            }

                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "قیمت خرید باید عدد بزرگتر از صفر باشد");
                    }
                }
            }

        }

        /// <summary>
        /// Same procedure for the surplus price column chosen by the F-side setting; with setting 0
        /// it fills zero SalePrice values.
        /// </summary>
        private void barButtonItem_SetPriceOfZeroPhiForosh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView theg = gridView1;
            theg.GridControl.Focus();
            if (theg.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اعمال تغییرات در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theg.ClearSorting(); DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید عملیات را انجام دهید"); return;
                }
            }
            if (theg.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اعمال تغییرات در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theg.ClearGrouping(); DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید عملیات را انجام دهید"); return;
                }
            }

            if (theg.SortedColumns.Count > 0) return;
            if (theg.GroupedColumns.Count > 0) return;

            FixedDecimalValueForm frm = new FixedDecimalValueForm();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از تغییر فی فروش ( مازاد ) سطرهای با فی فروش صفر ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (frm._FixedValue > 0)
                    {
                        gridView1.ClearColumnsFilter();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            AnbarGardaniTaeedGrid_DapperDATA tmp = gridView1.GetRow(i) as AnbarGardaniTaeedGrid_DapperDATA;

                            string theViewColumn = ""; decimal theValue = 0;
                            switch (SalePriceTypeAfterInvoiceFAnbargardani)
                            {
                                case 0:
                                    theValue = tmp.SalePrice; theViewColumn = "SalePrice";
                                    break;

                                case 1:
                                    theValue = tmp.AvePurchasePriceForInvoiceF; theViewColumn = "AvePurchasePriceForInvoiceF";
                                    break;

                                case 2:
                                    theValue = tmp.PurchasePriceForInvoiceF; theViewColumn = "PurchasePriceForInvoiceF";
                                    break;


                            }

                            if (theValue == 0)
                            {
                                gridView1.SetRowCellValue(i, theViewColumn, frm._FixedValue);
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "قیمت فروش باید عدد بزرگتر از صفر باشد");
                    }
                }
            }
        }

        /// <summary>
        /// Sets all three shortage price fields of every row to 0, whichever one the K-side setting
        /// shows. It then rebinds the grid to a list of the same objects so the grid displays the
        /// values changed on them directly. Because the objects are edited rather than the view, no
        /// sort or group check is made.
        /// </summary>
        private void barButtonItem_SetZeroPriceOfPhiKharid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا صفر نمودن فی خرید ( کسری ) همه سطرها ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView1.ClearColumnsFilter();
                // The cast to IEnumerable of the row type works both on the array bound first and
                // on a list bound by an earlier zeroing.
                var itemsSource = (gridControl1.DataSource as IEnumerable<AnbarGardaniTaeedGrid_DapperDATA>).ToList();
                foreach (AnbarGardaniTaeedGrid_DapperDATA item in itemsSource)
                {
                    item.AvePurchasePrice = 0; item.PurchasePrice = 0; item.ForoshForInvoiceK = 0;
                }

                gridControl1.DataSource = itemsSource;
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// Same as the shortage version, clearing SalePrice, AvePurchasePriceForInvoiceF and
        /// PurchasePriceForInvoiceF on every row and rebinding the grid.
        /// </summary>
        private void barButtonItem_SetZeroPriceOfPhiForosh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا صفر نمودن فی فروش ( مازاد ) همه سطرها ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView1.ClearColumnsFilter();

                var itemsSource = (gridControl1.DataSource as IEnumerable<AnbarGardaniTaeedGrid_DapperDATA>).ToList();

                foreach (AnbarGardaniTaeedGrid_DapperDATA item in itemsSource)
                {
                    item.SalePrice = 0; item.AvePurchasePriceForInvoiceF = 0; item.PurchasePriceForInvoiceF = 0;
                }

                gridControl1.DataSource = itemsSource;
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// Rejects leaving a row when any of its six price fields is negative, which keeps the user
        /// on that row and shows the error text. A PurchasePrice of -5 fails. Zero passes, and zero
        /// prices are what the fill commands look for.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!(sender is GridView)) return;

            int rowHandle = e.RowHandle;
            AnbarGardaniTaeedGrid_DapperDATA tmp = gridView1.GetRow(rowHandle) as AnbarGardaniTaeedGrid_DapperDATA;
            // GetRow gives null for handles without a row object; such rows are not checked.
            if (tmp == null) return;

            if (tmp.AvePurchasePrice < 0 ||
                tmp.AvePurchasePriceForInvoiceF < 0 ||
                tmp.ForoshForInvoiceK < 0 ||
                tmp.PurchasePrice < 0 ||
                tmp.PurchasePriceForInvoiceF < 0 ||
                tmp.SalePrice < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست " + "\n ";

            }
        }

        /// <summary>
        /// Disposes the designer components container, which owns popupMenu1 and barManager1,
        /// before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It builds the options panel with the customer lookup, the date editor,
        /// the notes and the settings button, and the grid panel with two header buttons whose
        /// click handler dispatches on Tag values 0 and 1. It adds a popup menu of four commands
        /// managed by barManager1, positions panelControl_Bottom, simpleButton_Taeed and
        /// simpleButton_Enseraf (used here but not declared in this class), and wires every event
        /// handler of the form. The grid is created without columns; RefreshGrid creates them at
        /// run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnbarGardaniTaeedForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl_ProductList = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_SelectOptions = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_Wait = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Note2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Note1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_SabtInvoiceSetting = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_SabtDate = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEdit_CustomerName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SabtDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_SetPriceOfZeroPhiKharid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SetPriceOfZeroPhiForosh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SetZeroPriceOfPhiKharid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SetZeroPriceOfPhiForosh = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductList)).BeginInit();
            this.groupControl_ProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SelectOptions)).BeginInit();
            this.groupControl_SelectOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 504);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(864, 55);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(168, 6);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(158, 43);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(146, 43);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_ProductList
            // 
            this.groupControl_ProductList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductList.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductList.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductList.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ProductList.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.groupControl_ProductList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("برگشت به پیش فرض", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1)});
            this.groupControl_ProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_ProductList.Location = new System.Drawing.Point(0, 90);
            this.groupControl_ProductList.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_ProductList.Name = "groupControl_ProductList";
            this.groupControl_ProductList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ProductList.Size = new System.Drawing.Size(864, 414);
            this.groupControl_ProductList.TabIndex = 189;
            this.groupControl_ProductList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_ProductList_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(860, 367);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // groupControl_SelectOptions
            // 
            this.groupControl_SelectOptions.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SelectOptions.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SelectOptions.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SelectOptions.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SelectOptions.Controls.Add(this.labelControl_Wait);
            this.groupControl_SelectOptions.Controls.Add(this.labelControl_Note2);
            this.groupControl_SelectOptions.Controls.Add(this.labelControl_Note1);
            this.groupControl_SelectOptions.Controls.Add(this.simpleButton_SabtInvoiceSetting);
            this.groupControl_SelectOptions.Controls.Add(this.dateEdit_SabtDate);
            this.groupControl_SelectOptions.Controls.Add(this.lookUpEdit_CustomerName);
            this.groupControl_SelectOptions.Controls.Add(this.labelControl_SabtDate);
            this.groupControl_SelectOptions.Controls.Add(this.labelControl_CustomerName);
            this.groupControl_SelectOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_SelectOptions.Location = new System.Drawing.Point(0, 0);
            this.groupControl_SelectOptions.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_SelectOptions.Name = "groupControl_SelectOptions";
            this.groupControl_SelectOptions.Size = new System.Drawing.Size(864, 90);
            this.groupControl_SelectOptions.TabIndex = 188;
            this.groupControl_SelectOptions.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // labelControl_Wait
            // 
            this.labelControl_Wait.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Wait.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Wait.Appearance.Options.UseBackColor = true;
            this.labelControl_Wait.Appearance.Options.UseFont = true;
            this.labelControl_Wait.Location = new System.Drawing.Point(200, 67);
            this.labelControl_Wait.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Wait.Name = "labelControl_Wait";
            this.labelControl_Wait.Size = new System.Drawing.Size(179, 13);
            this.labelControl_Wait.TabIndex = 197;
            this.labelControl_Wait.Text = "لطفا تا پایان محاسبه قیمت منتظر بمانید";
            // 
            // labelControl_Note2
            // 
            this.labelControl_Note2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Note2.Appearance.Options.UseFont = true;
            this.labelControl_Note2.Location = new System.Drawing.Point(11, 44);
            this.labelControl_Note2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Note2.Name = "labelControl_Note2";
            this.labelControl_Note2.Size = new System.Drawing.Size(198, 13);
            this.labelControl_Note2.TabIndex = 196;
            this.labelControl_Note2.Text = "نکته : تاریخ فوق در تعیین قیمت ، مؤثر است";
            // 
            // labelControl_Note1
            // 
            this.labelControl_Note1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Note1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Note1.Appearance.Options.UseFont = true;
            this.labelControl_Note1.Location = new System.Drawing.Point(322, 44);
            this.labelControl_Note1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Note1.Name = "labelControl_Note1";
            this.labelControl_Note1.Size = new System.Drawing.Size(518, 13);
            this.labelControl_Note1.TabIndex = 195;
            this.labelControl_Note1.Text = "نکته : موجودی ، مقدار شمارش شده ،  فی کمبود  ،  فی مازاد  و  اختلاف مقدار - بر حسب واحد سنجش می باشد";
            // 
            // simpleButton_SabtInvoiceSetting
            // 
            this.simpleButton_SabtInvoiceSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SabtInvoiceSetting.Appearance.Options.UseFont = true;
            this.simpleButton_SabtInvoiceSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SabtInvoiceSetting.ImageOptions.Image")));
            this.simpleButton_SabtInvoiceSetting.Location = new System.Drawing.Point(11, 61);
            this.simpleButton_SabtInvoiceSetting.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SabtInvoiceSetting.Name = "simpleButton_SabtInvoiceSetting";
            this.simpleButton_SabtInvoiceSetting.Size = new System.Drawing.Size(169, 25);
            this.simpleButton_SabtInvoiceSetting.TabIndex = 57;
            this.simpleButton_SabtInvoiceSetting.Text = "تنظیمات ثبت فاکتور";
            this.simpleButton_SabtInvoiceSetting.Click += new System.EventHandler(this.simpleButton_SabtInvoiceSetting_Click);
            // 
            // dateEdit_SabtDate
            // 
            this.dateEdit_SabtDate.EditValue = null;
            this.dateEdit_SabtDate.Location = new System.Drawing.Point(11, 21);
            this.dateEdit_SabtDate.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit_SabtDate.Name = "dateEdit_SabtDate";
            this.dateEdit_SabtDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_SabtDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SabtDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SabtDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SabtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SabtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SabtDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SabtDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SabtDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SabtDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SabtDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SabtDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_SabtDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SabtDate.Size = new System.Drawing.Size(106, 20);
            this.dateEdit_SabtDate.TabIndex = 58;
            this.dateEdit_SabtDate.EditValueChanged += new System.EventHandler(this.dateEdit_SabtDate_EditValueChanged);
            // 
            // lookUpEdit_CustomerName
            // 
            this.lookUpEdit_CustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_CustomerName.Location = new System.Drawing.Point(372, 20);
            this.lookUpEdit_CustomerName.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_CustomerName.Name = "lookUpEdit_CustomerName";
            this.lookUpEdit_CustomerName.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_CustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_CustomerName.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CustomerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CustomerName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_CustomerName.Size = new System.Drawing.Size(293, 20);
            this.lookUpEdit_CustomerName.TabIndex = 189;
            this.lookUpEdit_CustomerName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CustomerName_QueryPopUp);
            // 
            // labelControl_SabtDate
            // 
            this.labelControl_SabtDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SabtDate.Appearance.Options.UseFont = true;
            this.labelControl_SabtDate.Location = new System.Drawing.Point(122, 24);
            this.labelControl_SabtDate.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SabtDate.Name = "labelControl_SabtDate";
            this.labelControl_SabtDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_SabtDate.TabIndex = 187;
            this.labelControl_SabtDate.Text = "تاریخ ثبت :";
            // 
            // labelControl_CustomerName
            // 
            this.labelControl_CustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerName.Location = new System.Drawing.Point(671, 23);
            this.labelControl_CustomerName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_CustomerName.Name = "labelControl_CustomerName";
            this.labelControl_CustomerName.Size = new System.Drawing.Size(170, 13);
            this.labelControl_CustomerName.TabIndex = 186;
            this.labelControl_CustomerName.Text = "انتخاب طرف حساب جهت ثبت فاکتور :";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetPriceOfZeroPhiKharid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetPriceOfZeroPhiForosh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetZeroPriceOfPhiKharid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetZeroPriceOfPhiForosh)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_SetPriceOfZeroPhiKharid
            // 
            this.barButtonItem_SetPriceOfZeroPhiKharid.Caption = "تنظیم فی خرید جدید برای کالاهایی که با فی خرید ( کسری ) صفر ثبت شده است";
            this.barButtonItem_SetPriceOfZeroPhiKharid.Id = 0;
            this.barButtonItem_SetPriceOfZeroPhiKharid.Name = "barButtonItem_SetPriceOfZeroPhiKharid";
            this.barButtonItem_SetPriceOfZeroPhiKharid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetPriceOfZeroPhiKharid_ItemClick);
            // 
            // barButtonItem_SetPriceOfZeroPhiForosh
            // 
            this.barButtonItem_SetPriceOfZeroPhiForosh.Caption = "تنظیم فی فروش جدید برای کالاهایی که با فی فروش ( مازاد ) صفر ثبت شده است";
            this.barButtonItem_SetPriceOfZeroPhiForosh.Id = 1;
            this.barButtonItem_SetPriceOfZeroPhiForosh.Name = "barButtonItem_SetPriceOfZeroPhiForosh";
            this.barButtonItem_SetPriceOfZeroPhiForosh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetPriceOfZeroPhiForosh_ItemClick);
            // 
            // barButtonItem_SetZeroPriceOfPhiKharid
            // 
            this.barButtonItem_SetZeroPriceOfPhiKharid.Caption = "صفر نمودن مقدار فی خرید ( کسری ) همه سطرها";
            this.barButtonItem_SetZeroPriceOfPhiKharid.Id = 2;
            this.barButtonItem_SetZeroPriceOfPhiKharid.Name = "barButtonItem_SetZeroPriceOfPhiKharid";
            this.barButtonItem_SetZeroPriceOfPhiKharid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetZeroPriceOfPhiKharid_ItemClick);
            // 
            // barButtonItem_SetZeroPriceOfPhiForosh
            // 
            this.barButtonItem_SetZeroPriceOfPhiForosh.Caption = "صفر نمودن مقدار فی فروش ( مازاد ) همه سطرها";
            this.barButtonItem_SetZeroPriceOfPhiForosh.Id = 3;
            this.barButtonItem_SetZeroPriceOfPhiForosh.Name = "barButtonItem_SetZeroPriceOfPhiForosh";
            this.barButtonItem_SetZeroPriceOfPhiForosh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetZeroPriceOfPhiForosh_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_SetPriceOfZeroPhiKharid,
            this.barButtonItem_SetPriceOfZeroPhiForosh,
            this.barButtonItem_SetZeroPriceOfPhiKharid,
            this.barButtonItem_SetZeroPriceOfPhiForosh});
            this.barManager1.MaxItemId = 4;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlTop.Size = new System.Drawing.Size(864, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 559);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlBottom.Size = new System.Drawing.Size(864, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 559);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(864, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 559);
            // 
            // AnbarGardaniTaeedForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 559);
            this.Controls.Add(this.groupControl_ProductList);
            this.Controls.Add(this.groupControl_SelectOptions);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.MinimumSize = new System.Drawing.Size(863, 576);
            this.Name = "AnbarGardaniTaeedForm";
            this.Text = "AnbarGardaniTaeedForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnbarGardaniTaeedForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnbarGardaniTaeedForm_FormClosed);
            this.Load += new System.EventHandler(this.AnbarGardaniTaeedForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_SelectOptions, 0);
            this.Controls.SetChildIndex(this.groupControl_ProductList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductList)).EndInit();
            this.groupControl_ProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SelectOptions)).EndInit();
            this.groupControl_SelectOptions.ResumeLayout(false);
            this.groupControl_SelectOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
