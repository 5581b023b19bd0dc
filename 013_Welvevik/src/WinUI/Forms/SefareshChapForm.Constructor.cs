/*
 * Opens an existing print order for editing and prepares the editors of its item grid. The
 * constructor first builds per-user layout file paths and then calls InitializeComponent. It then
 * creates one data-access object per area, keeps the passed record and copies of its identifying
 * values, and adjusts labels and panels from the record's links. It then fills the form. The two
 * Refresh methods load the product list of the grid lookup editor from SQL filter fragments.
 * DefinerepositoryNoFormulItems discards and recreates the grid's repository editors, so a product
 * list must be loaded after it runs, not before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraLayout.Utils;
using System.Net.Http;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Sets up the form in edit mode for the given order record. The record must be non-null,
        /// because its fields are read straight away and passed to FillForm.
        /// </summary>
        public SefareshChapForm(SefareshChapDATA My_SefareshChap)
        {
            // Each layout path joins the shared layout folder, a fixed prefix and the current
            // user's id, so every user has separate saved layouts. For example, user id 7 gives
            // "<folder>\SefareshChapFormNoFormulGridView7.xml". All nine paths are assigned before
            // InitializeComponent.
            SavedGridViewLayoutNoFormulFileName = SplashForm.mySaveLayoutPath + "\\" + @"SefareshChapFormNoFormulGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridViewLayoutWithFormulFileName = SplashForm.mySaveLayoutPath + "\\" + @"SefareshChapFormWithFormulGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedHazinehGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + @"SefareshChapFormHazinehGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            myDockLayout = SplashForm.mySaveLayoutPath + "\\" + @"dokManagerSefareshChapForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            myBarLayout = SplashForm.mySaveLayoutPath + "\\" + @"barManagerInSefareshChapForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            myFormLayout = SplashForm.mySaveLayoutPath + "\\" + @"SefareshChapFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + @"SefareshChapFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + @"SefareshChapFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_KhadamatSearchInSefareshChapLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + @"SefareshChapFormGridLookUpEdit_KhadamatSearchInSefareshChapGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            // Creates the designer controls. Every later line that touches a label, panel, combo
            // or date editor depends on this call having run first.
            InitializeComponent();
            // The data-access objects are kept in fields so that the other methods of the form can
            // use them for lookups and saves.
            m_SefareshChapDA = new SefareshChapDA();
            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_AdjustmentDA = new AdjustmentDA();
            m_SanadDA = new SanadDA();
            m_TolidFormulaDA = new TolidFormulaDA();
            m_ProductDA = new ProductDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoiceDA = new InvoiceDA();
            m_SetupNetDA = new SetupNetDA();
            m_Invoice_TolidItemDA = new Invoice_TolidItemDA();
            m_AnbarDA = new AnbarDA();
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
            m_UOMDA = new UOMDA();
            m_ProductCodeDA = new ProductCodeDA();

            // Keeps a reference to the record being edited, plus separate copies of its type,
            // overall number, order number and date as they were when the form opened. Later edits
            // to the record do not change these copies.
            _mySefareshChapData = My_SefareshChap;
            _OldSefareshType = My_SefareshChap.SefareshType;
            _OldShomarehKol = My_SefareshChap.ShomarehKol;
            _OldSefareshNumber = My_SefareshChap.SefareshNumber;
            _OldSefareshDate = My_SefareshChap.SefareshDate;
            // False marks this instance as editing an existing order rather than creating one.
            NewMode = false;

            this.Text = "اصلاح برگ سفارش";

            // A positive InvoiceId means the order is linked to a sale, and its invoice number is
            // shown through TheInvoice. That property must then be loaded, or this line throws. An
            // id of zero or below hides the label instead.
            if (_mySefareshChapData.InvoiceId > 0)
            {
                labelControl_InvoiceF_Number.Text = "فروش شماره : " + _mySefareshChapData.TheInvoice.InvoiceNumber;
            }
            else
            {
                labelControl_InvoiceF_Number.Visible = false;
            }

            // The stored setting is used directly as the combo's SelectedIndex. Only 0 and 1 are
            // accepted, so a value such as 5 or -1 falls back to index 0, which avoids setting an
            // out-of-range index.
            int phiMavadAvvaliyehInTolidSettingId;
            phiMavadAvvaliyehInTolidSettingId = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (phiMavadAvvaliyehInTolidSettingId != 0 && phiMavadAvvaliyehInTolidSettingId != 1)
            {
                phiMavadAvvaliyehInTolidSettingId = 0;
            }
            comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex = phiMavadAvvaliyehInTolidSettingId;
            // Loads the record's values into the controls. It runs after the combo has been given
            // its index.
            FillForm(_mySefareshChapData);

            // Zero means no production invoice is linked, so both the formula panel and the
            // production-invoice panel are hidden.
            if (_mySefareshChapData.Invoice_TolidId == 0)
            {
                panelControl_IsTolidFormul.Visible = false;
                panelControl_TolidInvoice.Visible = false;
            }

            // Places keyboard focus on the order date when the form opens.
            dateEdit_SefareshDate.Select();
        }

        /// <summary>
        /// Loads every active product row for the lookup when no production invoice is being
        /// edited. The empty ExFilter adds no restriction tied to a particular invoice.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // The filter is raw SQL text and must begin with "where". Each later clause is
            // appended with AND.
            string Filter = " where  (Product.IsActive=1)  ";
            // Excludes rows whose Model holds the marker text, so those rows never appear as
            // selectable products.
            Filter += " AND (Model <> '#*Not_Article*#') ";
            // When IndexOf reports a position greater than zero for "InvoiceTahvil" in the kit
            // string, rows belonging to the warehouse AnbarAmaniId_InvoiceTahvil are left out. The
            // id is an integer concatenated into the SQL text.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                Filter += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            string ExFilter = "";
            List<ProductSearchInInvoiceTolidNoFormulDapperDTO> List = m_ProductDA.FindProductSearchInInvoiceTolidNoFormulDTOByDapper(Filter, ExFilter);
            // The cell stores Product_AnbarId, so one value identifies a product in a specific
            // warehouse, while the cell shows ProductName.
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = List;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // Rebuilds the popup's columns from the properties of the newly assigned list.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }
        /// <summary>
        /// Works like the new-mode loader but also passes an ExFilter restricted to the items of
        /// the given production invoice. The product filter is identical, so the two methods differ
        /// only in that second argument.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoice_TolidId)
        {
            string Filter = " where  (Product.IsActive=1)  ";
            Filter += " AND (Model <> '#*Not_Article*#') ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                Filter += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            // The invoice id is an integer concatenated into a WHERE clause. The data-access
            // method receives it as a second filter alongside the product filter.
            string ExFilter = " WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = " + invoice_TolidId + ")";
            List<ProductSearchInInvoiceTolidNoFormulDapperDTO> List = m_ProductDA.FindProductSearchInInvoiceTolidNoFormulDTOByDapper(Filter, ExFilter);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = List;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }


        /// <summary>
        /// Removes all editors from gridControl1 and creates fresh ones, each with its handlers
        /// wired. Some are bound to gridView1 columns by field name. The columns "Few", "Price",
        /// "AnbarId", "UOMId" and "Product_AnbarId" must already exist in gridView1, or the indexer
        /// returns null and the ColumnEdit assignment throws.
        /// </summary>
        private void DefinerepositoryNoFormulItems()
        {
            // Clearing first means repeated calls replace the editors instead of adding duplicates
            // to the collection.
            gridControl1.RepositoryItems.Clear();

            // Product code editor limited to 50 characters. It is registered with the grid here
            // but not bound to a column in this method.
            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

            // Technical code editor with the same 50-character limit and its own key handlers. It
            // is also registered but not bound to a column here.
            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);

            // Popup editor whose dropdown shows popupContainerControl_ProductCode, with Standard
            // style so text can also be typed directly. Its open, close and key events have
            // separate handlers. It is not bound to a column here.
            this.repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += new EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);

            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            // While editing, the quantity is formatted numerically with three decimals, so 2.5
            // appears as 2.500 with the separators of the current culture.
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            // Quantity changes and key presses go to their own handlers.
            this.repositoryItemTextEdit_Few.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Few_EditValueChanged);
            this.repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);


            this.repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            // The mask also drives the display format, so the price looks the same whether or not
            // the cell is being edited. MaxLength caps input at 13 characters.
            this.repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            gridView1.Columns["Price"].ColumnEdit = this.repositoryItemTextEdit_Price;
            // Price changes and key presses go to their own handlers.
            this.repositoryItemTextEdit_Price.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Price_EditValueChanged);
            this.repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Price_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);

            this.repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // The warehouse column shows a lookup instead of its raw AnbarId.
            gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            // AutoComplete searches the lookup's column at index 1 while the user types. The
            // dropdown is sized to fit its content, and each row is 25 pixels tall.
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            // QueryPopUp fires before the dropdown opens, which lets the handler prepare or cancel
            // it.
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_AnbarName_QueryPopUp);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);

            this.repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            // The unit column shows a lookup over UOMId, with the same AutoComplete search on
            // column index 1.
            gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_UOMName_QueryPopUp);
            // A changed unit raises EditValueChanged, which the handler uses to react to the new
            // unit.
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_UOMName_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);

            // This creates a new editor object, so a product list set earlier by
            // RefreshNewModeProductListInRepositoryProductId or
            // RefreshEditModeProductListInRepositoryProductId stays on the discarded editor. One
            // of those methods has to run after this one to fill the new editor.
            repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // StartsWith keeps only rows that begin with the typed text. The footer is shown in
            // the popup, and NullText is displayed while the cell holds no product.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
            repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            // Binds the product editor to the Product_AnbarId column, which matches the
            // ValueMember set by the Refresh methods.
            gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            // Handles display text for the popup's own view, so the popup rows can show different
            // text from the raw values of the list.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PopupViewProduct_AnbarId_CustomColumnDisplayText);
            // Enter, QueryPopUp, CloseUp and QueryProcessKey each have a handler. Together they
            // control how the product cell reacts to focus, opening, closing and key processing.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new System.EventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new QueryProcessKeyEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
            // Sets the popup grid's rows to 30 pixels before the editor is registered with
            // gridControl1.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
        }
    }
}
