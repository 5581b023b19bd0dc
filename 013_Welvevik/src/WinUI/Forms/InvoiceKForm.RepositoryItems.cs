/*
 * Builds the DevExpress editors for the invoice grid (gridControl1 / gridView1) and handles their
 * events. DefinerepositoryItems clears the grid's repository and rebuilds each editor in the same
 * order of steps: create it, set its length, mask, font and lookup behaviour, bind it to a
 * gridView1 column by field name, attach handlers, then register it. A product reaches the invoice
 * by one of two paths. The first is a popup container whose search grid is filled in the
 * background by product code, technical code or partial name. The second is a grid lookup on
 * Product_AnbarId. Both paths end in InsertChosenProduct, which checks the product and adds a row
 * through insertProductIntoGridview. State shared across handlers includes
 * focusedColumnInpopupContainerControl, which Popup and KeyDown write and the refresh methods
 * read, and Last_Product_AnbarId_Selected. Layout XML files hold the popup grids' and serial
 * detail views' column layouts, saved on close and restored on expand.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebuilds every grid editor from scratch, so it can run more than once. Each region
        /// reassigns its field to a new instance and hooks handlers on that new instance. Columns
        /// are reached as gridView1.Columns["name"] and dereferenced at once, so every field name
        /// used here must already be a column of gridView1 when this runs.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Emptying the repository first keeps a repeat call from leaving the previous editors
            // registered next to the new ones added at the end of each region.
            gridControl1.RepositoryItems.Clear();
            #region RepositoryItemButtonEdit_SearchByProductSerial
            // A plain RepositoryItemTextEdit is built here and serves the SearchByProductSerial
            // column; typing is capped at 50 characters and its key handlers receive the input.
            repositoryItemButtonEdit_SearchByProductSerial = new RepositoryItemTextEdit();
            this.repositoryItemButtonEdit_SearchByProductSerial.AutoHeight = false;
            this.repositoryItemButtonEdit_SearchByProductSerial.MaxLength = 50;
            this.repositoryItemButtonEdit_SearchByProductSerial.Name = "repositoryItemButtonEdit_SearchByProductSerial";
            gridView1.Columns["SearchByProductSerial"].ColumnEdit = repositoryItemButtonEdit_SearchByProductSerial;
            repositoryItemButtonEdit_SearchByProductSerial.KeyDown += RepositoryItemTextEdit_SearchByProductSerial_KeyDown;
            repositoryItemButtonEdit_SearchByProductSerial.KeyPress += RepositoryItemTextEdit_SearchByProductSerial_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_SearchByProductSerial);
            #endregion

            #region repositoryItemTextEdit_ProductCode
            repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductCode.AutoHeight = false;
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
            repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);
            #endregion

            #region repositoryItemTextEdit_ProductFanniCode
            repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
            repositoryItemTextEdit_ProductFanniCode.KeyPress += repositoryItemTextEdit_ProductFanniCode_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);
            #endregion

            #region repositoryItemPopupContainerEdit_ProductCode
            // Standard TextEditStyle lets the user type into the cell as into a text box.
            // PopupControl makes popupContainerControl_ProductCode the panel that drops down when
            // the editor opens.
            repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
            repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            // Four handlers split the work. KeyPress turns '+' into a quantity change, KeyDown
            // runs a search on Return, Popup sets the search label, and CloseUp inserts the chosen
            // row.
            repositoryItemPopupContainerEdit_ProductCode.KeyPress += RepositoryItemPopupContainerEdit_ProductCode_KeyPress;
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;
            repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
            gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);
            #endregion

            #region repositoryItemTextEdit_MultiSearchProductName
            repositoryItemTextEdit_MultiSearchProductName = new RepositoryItemTextEdit();
            repositoryItemTextEdit_MultiSearchProductName.AutoHeight = false;
            repositoryItemTextEdit_MultiSearchProductName.MaxLength = 50;
            repositoryItemTextEdit_MultiSearchProductName.Name = "repositoryItemTextEdit_MultiSearchProductName";
            // The MultiSearchProductName column is given the popup container editor, so it shares
            // the popup path with the code columns. The Popup and KeyDown handlers tell the
            // columns apart by gridView1.FocusedColumn.FieldName.
            gridView1.Columns["MultiSearchProductName"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MultiSearchProductName);
            #endregion

            #region repositoryItemTextEdit_Few
            repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Few.AutoHeight = false;
            // Quantity text is capped at 13 characters. EditFormat "N3" makes the numeric value
            // show with three decimals while editing, so 2.5 appears as 2.500 under the current
            // culture's separators.
            repositoryItemTextEdit_Few.MaxLength = 13;
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            // EditValueChanged reacts to every change of the quantity, and KeyPress screens typed
            // characters.
            repositoryItemTextEdit_Few.EditValueChanged += repositoryItemTextEdit_Few_EditValueChanged;
            repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);
            #endregion

            #region repositoryItemTextEdit_Price
            repositoryItemTextEdit_Price = new RepositoryItemTextEdit();
            // The same Tahoma 8.25 point font is set for the normal and focused appearance.
            // UseFont must be true on each, or the grid's own appearance font would be used
            // instead.
            repositoryItemTextEdit_Price.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Price.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Price.AutoHeight = false;
            repositoryItemTextEdit_Price.MaxLength = 13;
            repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            repositoryItemTextEdit_Price.EditValueChanged += repositoryItemTextEdit_Price_EditValueChanged;
            repositoryItemTextEdit_Price.KeyPress += repositoryItemTextEdit_Price_KeyPress;
            // Enter fires when the price cell's editor gains focus, in addition to the change and
            // key handlers.
            repositoryItemTextEdit_Price.Enter += RepositoryItemTextEdit_Price_Enter;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);
            #endregion

            #region repositoryItemTextEdit_PhiForoshInKharidInvoice
            // This column has only a KeyPress handler and no EditValueChanged. ChangeSpecification
            // writes a product's SalePrice straight into this field with SetRowCellValue.
            repositoryItemTextEdit_PhiForoshInKharidInvoice = new RepositoryItemTextEdit();
            repositoryItemTextEdit_PhiForoshInKharidInvoice.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_PhiForoshInKharidInvoice.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_PhiForoshInKharidInvoice.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_PhiForoshInKharidInvoice.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_PhiForoshInKharidInvoice.AutoHeight = false;
            repositoryItemTextEdit_PhiForoshInKharidInvoice.MaxLength = 13;
            repositoryItemTextEdit_PhiForoshInKharidInvoice.Name = "repositoryItemTextEdit_PhiForoshInKharidInvoice";
            gridView1.Columns["PhiForoshInKharidInvoice"].ColumnEdit = repositoryItemTextEdit_PhiForoshInKharidInvoice;
            repositoryItemTextEdit_PhiForoshInKharidInvoice.KeyPress += repositoryItemTextEdit_PhiForoshInKharidInvoice_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_PhiForoshInKharidInvoice);
            #endregion

            #region repositoryItemTextEdit_DiscountPercent
            // No MaxLength, font or mask is set, so the discount percent editor keeps the library
            // defaults for these.
            repositoryItemTextEdit_DiscountPercent = new RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;
            repositoryItemTextEdit_DiscountPercent.EditValueChanged += repositoryItemTextEdit_DiscountPercent_EditValueChanged;
            repositoryItemTextEdit_DiscountPercent.KeyPress += repositoryItemTextEdit_DiscountPercent_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);
            #endregion

            #region repositoryItemTextEdit_DiscountValue
            repositoryItemTextEdit_DiscountValue = new RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountValue.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            // BeepOnError beeps when a keystroke does not fit the mask. A Numeric mask "N0" allows
            // whole numbers with group separators, and UseMaskAsDisplayFormat shows the same
            // format outside editing, so 1234567 displays as 1,234,567 under a culture using
            // commas.
            repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;
            repositoryItemTextEdit_DiscountValue.EditValueChanged += repositoryItemTextEdit_DiscountValue_EditValueChanged;
            repositoryItemTextEdit_DiscountValue.KeyPress += repositoryItemTextEdit_DiscountValue_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);
            #endregion

            #region repositoryItemTextEdit_Maliat
            // Same numeric N0 mask, font and 13-character cap as the discount value editor, with
            // change and key handlers.
            repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Maliat.AutoHeight = false;
            repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
            repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
            repositoryItemTextEdit_Maliat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Maliat.MaxLength = 13;
            repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
            gridView1.Columns["Maliat"].ColumnEdit = repositoryItemTextEdit_Maliat;
            repositoryItemTextEdit_Maliat.EditValueChanged += repositoryItemTextEdit_Maliat_EditValueChanged;
            repositoryItemTextEdit_Maliat.KeyPress += repositoryItemTextEdit_Maliat_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);
            #endregion

            #region repositoryItemTextEdit_Avarez
            // Same numeric N0 mask, font and 13-character cap as the discount value editor, with
            // change and key handlers.
            repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Avarez.AutoHeight = false;
            repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
            repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
            repositoryItemTextEdit_Avarez.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Avarez.MaxLength = 13;
            repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
            gridView1.Columns["Avarez"].ColumnEdit = repositoryItemTextEdit_Avarez;
            repositoryItemTextEdit_Avarez.EditValueChanged += repositoryItemTextEdit_Avarez_EditValueChanged;
            repositoryItemTextEdit_Avarez.KeyPress += repositoryItemTextEdit_Avarez_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);
            #endregion

            #region repositoryItemTextEdit_MohlatTasviyeh
            // Same numeric N0 mask, font and 13-character cap as the discount value editor, with
            // change and key handlers.
            repositoryItemTextEdit_MohlatTasviyeh = new RepositoryItemTextEdit();
            repositoryItemTextEdit_MohlatTasviyeh.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_MohlatTasviyeh.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_MohlatTasviyeh.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_MohlatTasviyeh.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_MohlatTasviyeh.AutoHeight = false;
            repositoryItemTextEdit_MohlatTasviyeh.Mask.BeepOnError = true;
            repositoryItemTextEdit_MohlatTasviyeh.Mask.EditMask = "N0";
            repositoryItemTextEdit_MohlatTasviyeh.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_MohlatTasviyeh.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_MohlatTasviyeh.MaxLength = 13;
            repositoryItemTextEdit_MohlatTasviyeh.Name = "repositoryItemTextEdit_MohlatTasviyeh";
            gridView1.Columns["MohlatTasviyeh"].ColumnEdit = repositoryItemTextEdit_MohlatTasviyeh;
            repositoryItemTextEdit_MohlatTasviyeh.EditValueChanged += repositoryItemTextEdit_MohlatTasviyeh_EditValueChanged;
            repositoryItemTextEdit_MohlatTasviyeh.KeyPress += repositoryItemTextEdit_MohlatTasviyeh_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MohlatTasviyeh);
            #endregion

            #region repositoryItemButtonEdit_ProductSerial
            repositoryItemButtonEdit_ProductSerial = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit_ProductSerial.AutoHeight = false;
            repositoryItemButtonEdit_ProductSerial.Name = "repositoryItemButtonEdit_ProductSerial";
            gridView1.Columns["ProductSerial"].ColumnEdit = repositoryItemButtonEdit_ProductSerial;
            // HideTextEditor shows only the editor's buttons with no typing area, so the serial
            // cell is driven entirely through ButtonClick.
            repositoryItemButtonEdit_ProductSerial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit_ProductSerial.ButtonClick += repositoryItemButtonEdit_ProductSerial_ButtonClick;
            gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_ProductSerial);
            #endregion

            #region repositoryItemLookUpEdit_Vaseteh
            repositoryItemLookUpEdit_Vaseteh = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Vaseteh.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Vaseteh.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_Vaseteh.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Vaseteh.AppearanceFocused.Options.UseFont = true;
            repositoryItemLookUpEdit_Vaseteh.AutoHeight = false;
            // BestFitResizePopup sizes the drop-down to fit its columns. AutoComplete completes
            // typed text against the lookup's column at index 2, the third column of its list.
            repositoryItemLookUpEdit_Vaseteh.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_Vaseteh.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_Vaseteh.AutoSearchColumnIndex = 2;
            repositoryItemLookUpEdit_Vaseteh.Name = "repositoryItemLookUpEdit_Vaseteh";
            gridView1.Columns["VasetehId"].ColumnEdit = repositoryItemLookUpEdit_Vaseteh;
            // Each drop-down row is 25 pixels high. QueryPopUp takes a CancelEventArgs, so its
            // handler can stop the list from opening by setting Cancel.
            repositoryItemLookUpEdit_Vaseteh.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_Vaseteh_QueryPopUp);
            repositoryItemLookUpEdit_Vaseteh.EditValueChanged += repositoryItemLookUpEdit_Vaseteh_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Vaseteh);
            #endregion

            #region repositoryItemTextEdit_SahmVaseteh
            repositoryItemTextEdit_SahmVaseteh = new RepositoryItemTextEdit();
            repositoryItemTextEdit_SahmVaseteh.AutoHeight = false;
            repositoryItemTextEdit_SahmVaseteh.Name = "repositoryItemTextEdit_SahmVaseteh";
            gridView1.Columns["SahmVaseteh"].ColumnEdit = repositoryItemTextEdit_SahmVaseteh;
            // NullText and NullValuePrompt both set to "0" make an empty share cell display 0
            // rather than a blank.
            repositoryItemTextEdit_SahmVaseteh.NullText = "0";
            repositoryItemTextEdit_SahmVaseteh.NullValuePrompt = "0";
            repositoryItemTextEdit_SahmVaseteh.EditValueChanged += repositoryItemTextEdit_SahmVaseteh_EditValueChanged;
            repositoryItemTextEdit_SahmVaseteh.KeyPress += repositoryItemTextEdit_SahmVaseteh_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_SahmVaseteh);
            #endregion

            #region repositoryItemTextEdit_Porsant
            // Same numeric N0 mask, font and 13-character cap as the other money fields, but only
            // a KeyPress handler is attached.
            repositoryItemTextEdit_Porsant = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Porsant.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Porsant.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Porsant.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Porsant.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Porsant.AutoHeight = false;
            repositoryItemTextEdit_Porsant.Mask.BeepOnError = true;
            repositoryItemTextEdit_Porsant.Mask.EditMask = "N0";
            repositoryItemTextEdit_Porsant.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Porsant.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Porsant.MaxLength = 13;
            repositoryItemTextEdit_Porsant.Name = "repositoryItemTextEdit_Porsant";
            gridView1.Columns["Porsant"].ColumnEdit = repositoryItemTextEdit_Porsant;
            repositoryItemTextEdit_Porsant.KeyPress += repositoryItemTextEdit_Porsant_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Porsant);
            #endregion

            #region repositoryItemLookUpEdit_AnbarName
            // Lookup for the AnbarId column. Autocomplete matches on its column at index 1, the
            // second column of the list, and the drop-down best-fits its size.
            repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_AnbarName_QueryPopUp);

            // Validating runs before the chosen warehouse value is committed to the cell, so its
            // handler can reject the entry.
            repositoryItemLookUpEdit_AnbarName.Validating += RepositoryItemLookUpEdit_AnbarName_Validating;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);
            #endregion

            #region repositoryItemLookUpEdit_UOMName
            // Lookup for the UOMId column with the same autocomplete on column index 1, best-fit
            // sizing and 25-pixel rows as the warehouse lookup; EditValueChanged reacts to a new
            // unit.
            repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_UOMName_QueryPopUp);
            repositoryItemLookUpEdit_UOMName.EditValueChanged += repositoryItemLookUpEdit_UOMName_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);
            #endregion

            #region repositoryItemTextEdit_FewBox
            // Whole-number box count: an N0 mask, a KeyPress filter that lets only digits and
            // backspace through, and an EditValueChanged handler that turns an emptied cell into
            // 0.
            repositoryItemTextEdit_FewBox = new RepositoryItemTextEdit();
            repositoryItemTextEdit_FewBox.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_FewBox.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_FewBox.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AutoHeight = false;
            repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
            repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            repositoryItemTextEdit_FewBox.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_FewBox.MaxLength = 13;
            repositoryItemTextEdit_FewBox.Name = "repositoryItemTextEdit_FewBox";
            gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;
            repositoryItemTextEdit_FewBox.EditValueChanged += RepositoryItemTextEdit_FewBox_EditValueChanged;
            repositoryItemTextEdit_FewBox.KeyPress += RepositoryItemTextEdit_FewBox_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);
            #endregion

            #region RepositoryItemGridLookUpEdit_Product_AnbarId
            repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            // Unlike the other editors, AutoHeight is true here. Standard TextEditStyle lets the
            // user type into the cell.
            repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = TextEditStyles.Standard;
            // StartsWith filtering keeps only the popup rows whose text begins with what was
            // typed. ShowFooter shows the popup grid's footer.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
            repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // NullText is what the cell shows while it holds no product.
            repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // QueryPopUp and CloseUp wrap the list's opening and closing. CustomColumnDisplayText
            // formats the price and stock columns. CustomDrawRowIndicator numbers the rows. Enter
            // and QueryProcessKey open the list as soon as the cell is entered or typed in.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            // Popup grid rows are 30 pixels high.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);
            #endregion
        }

        #region Product code / name popup

        /// <summary>
        /// Fires as the popup opens, whether from KeyDown's ShowPopup or from the editor's own
        /// drop-down. Any sender that is not a PopupContainerEdit is ignored.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit)) return;
            // the column that opened the popup decides which search its text box runs
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            // ProductCode and MultiSearchProductName share one label text, and ProductFanniCode
            // gets another. Any other column leaves the label empty.
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                case "MultiSearchProductName":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        /// <summary> '+' on a row holding a product asks for its new quantity </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A sender that is not a PopupContainerEdit ends the handler.
            if (!(sender is PopupContainerEdit)) return;
            int rowHandle = gridView1.FocusedRowHandle;
            // Rows without a valid handle and the auto-filter row have no invoice line to change,
            // so they end the handler before the key is checked.
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle) return;
            if (e.KeyChar != '+') return;

            // Marking '+' handled here, before the row check, keeps the character out of the cell
            // even when no dialog opens.
            e.Handled = true;
            // Only a row already holding an InvoiceKItemGrid_DapperDATA has a quantity to change,
            // so the empty new-item row stops here.
            if (!(gridView1.GetRow(rowHandle) is InvoiceKItemGrid_DapperDATA)) return;
            ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result applies the new quantity, through CallFewChanged, and then
                // moves focus back to the grid's new-item row, ready for the next product.
                CallFewChanged(rowHandle, frm.myNewFew);
                gridControl1.Focus();
                gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                gridView1.SelectRow(GridControl.NewItemRowHandle);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // whatever the result.
            frm.Dispose();
        }

        /// <summary>
        /// Return in an empty row opens the popup on the typed text: a name search from the name
        /// column, else a code (or technical code) search. The popup takes this computer's saved size.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return on a PopupContainerEdit starts a search.
            if (!(sender is PopupContainerEdit edit) || e.KeyCode != Keys.Return) return;
            // A row that already holds an invoice item is not searched from, so Return on a filled
            // row does nothing here.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceKItemGrid_DapperDATA) return;
            // Convert.ToString gives "" for a null EditValue, so both an empty and a null cell end
            // the handler below without a search.
            string text = Convert.ToString(edit.EditValue);
            if (text == "") return;

            // The saved popup size is looked up by this computer's lower-cased host name. The
            // popup is resized only when both numbers are positive; a zero or negative value
            // leaves the current size.
            string host = System.Net.Dns.GetHostName().ToLower();
            int width = m_MyPcDefaultDA.GetIdByName(host, "InvoiceKpopupContainerControl_ProductCodeWidth");
            int height = m_MyPcDefaultDA.GetIdByName(host, "InvoiceKpopupContainerControl_ProductCodeHeight");
            if (width > 0 && height > 0)
            {
                popupContainerControl_ProductCode.Width = width;
                popupContainerControl_ProductCode.Height = height;
            }

            // The focused column is read again here because the Popup handler only sets it once
            // ShowPopup below runs.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
            {
                // The typed text is copied into the popup's name box before opening, then the
                // popup shows and the background search starts.
                // RefreshpopupGridByPartialProductName is async void, so KeyDown returns before
                // the rows arrive.
                textEdit_ProductCodeInpopupContainerControlProductName.EditValue = text;
                edit.ShowPopup();
                RefreshpopupGridByPartialProductName(text);
            }
            else
            {
                // The code path does the same with the code box: it copies the text, opens the
                // popup, then runs the code or technical-code search chosen by the focused column.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = text;
                edit.ShowPopup();
                RefreshpopupGridByProductCode(text);
            }
        }

        /// <summary> an accepted popup row goes into the invoice as one of its own unit </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Only a normal close that accepts its value inserts anything. Any other close mode,
            // or a declined value, leaves the invoice as it was.
            if (e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue) return;
            int rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            // IsDataRow rejects group rows, so only a real product row of the search grid can be
            // inserted.
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle
                || !gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle)) return;

            int product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
            string productCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));
            // The chosen Product_AnbarId is recorded before the insert, on this path and on the
            // lookup path alike.
            Last_Product_AnbarId_Selected = product_AnbarId;
            // The full record is fetched by Product_AnbarId and passed on with the code shown in
            // the popup row.
            InsertChosenProduct(m_Product_AnbarDA.GetByIdByDapper(product_AnbarId), productCode);
            try
            {
                // The search grid's layout is written only after an accepted pick, since earlier
                // returns skip this. A failure to write is shown as a message and does not undo
                // the insert.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// A product picked from a search: a missing one is reported (with this computer's warning
        /// sound when SystemBeep is on), an inactive one refused, else a row of one of its own unit.
        /// </summary>
        private void InsertChosenProduct(Product_AnbarDATA product, string productCode)
        {
            // A null product comes either from a fetch that found nothing or from the lookup path
            // when the warehouse and product pair no longer match a record.
            if (product == null)
            {
                // The warning sound is a per-computer setting, read by the trimmed, lower-cased
                // host name.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                {
                    // Any exception from setting or playing the sound file in the startup folder
                    // is swallowed, so the warning message below still appears.
                    try
                    {
                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An inactive product is refused, with its name in the message, and no row is added.
            if (!product.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + product.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The row is added in the product's own UOMId with a quantity of 1. Both pick paths
            // pass the same fixed values for the remaining arguments. SelectActiveRowAndColumn
            // then moves the grid's focus.
            insertProductIntoGridview(product, product.TheProduct.UOMId, 1, productCode, true, false, 0, false, 0, false, 0, 0, null);
            SelectActiveRowAndColumn();
        }

        /// <summary> the code search of the popup (the name search column searches by code, as its label says); a column other than these clears it </summary>
        private async void RefreshpopupGridByProductCode(string productCode)
        {
            // The loading panel appears at once, before the query starts.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // Copying the field into a local fixes the column for this call. The background lambda
            // then reads this value even if a later keystroke changes
            // focusedColumnInpopupContainerControl.
            string column = focusedColumnInpopupContainerControl;
            // The query runs on the thread pool, and await resumes on the UI thread, where the
            // grid can be touched. For example, "ProductFanniCode" with text "12" runs the
            // technical-code query, while a column such as "Price" yields an empty list.
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> rows = await Task.Run(() =>
                column == "ProductCode" || column == "MultiSearchProductName" ? m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(productCode)
                : column == "ProductFanniCode" ? m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(productCode)
                : new List<ProductSearchInInvoiceFPopupContainerDapperDTO>());
            // ProductSearchPopupGrid.Show receives the popup grid, the rows and the layout file
            // name shared with the CloseUp save.
            ProductSearchPopupGrid.Show(gridView_PopupContainerEdit_ProductCode, rows, SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
        }

        /// <summary> the name search of the popup (all words or any word, by the radio group) </summary>
        private async void RefreshpopupGridByPartialProductName(string partialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // The radio group is read on the UI thread before Task.Run. Index 0 means all words
            // must match; any other index means any word.
            bool allWords = radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0;
            // Only the name query runs in the background, and the result goes to the same popup
            // grid and layout file as the code search.
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> rows = await Task.Run(() =>
                m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(partialProductName, allWords));
            ProductSearchPopupGrid.Show(gridView_PopupContainerEdit_ProductCode, rows, SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
        }

        #endregion

        #region Product lookup (Product_AnbarId)

        /// <summary>
        /// BeginInvoke posts ShowPopup to the message queue, so the list opens after the Enter
        /// event has finished, not during it.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            if (sender is GridLookUpEdit editor)
            {
                BeginInvoke(new Action(() => editor.ShowPopup()));
            }
        }

        /// <summary> typing into an empty product cell opens its list after the key is handled </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            // Only an empty product cell opens its list on a keystroke. A cell that already holds
            // a product stays closed while the user types into it.
            if (sender is GridLookUpEdit editor && editor.EditValue == null)
            {
                BeginInvoke(new Action(() => editor.ShowPopup()));
            }
        }

        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows with an invalid list index keep their default display text.
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle) return;
            // The price and stock columns show their values through m_CommonDA.FixedMyNumber on
            // the value's string form. Other columns keep the grid's own text.
            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    e.DisplayText = m_CommonDA.FixedMyNumber(Convert.ToString(e.Value));
                    break;
            }
        }

        /// <summary>
        /// The popup layout is saved on every close; a normally accepted product other than the row's
        /// own goes into the invoice.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            // A sender that is not a GridLookUpEdit ends the handler.
            if (!(sender is GridLookUpEdit editor)) return;
            try
            {
                // The popup view's layout is saved before the close mode is checked, so it is kept
                // on every close, including a cancelled one. A failure to write is shown and the
                // handler goes on.
                editor.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            // A null value, a close mode other than normal, or a declined value ends here without
            // inserting.
            if (e.Value == null || e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue) return;
            // GetRowByKeyValue turns the chosen key back into the popup's row object. Anything
            // that is not a ProductSearchInInvoiceKDapperDTO ends the handler.
            if (!(editor.Properties.GetRowByKeyValue(e.Value) is ProductSearchInInvoiceKDapperDTO chosen)) return;
            // Picking the product the focused row already has adds nothing. For example, a row
            // with Product_AnbarId 15 and a choice of 15 returns here, while a choice of 22 goes
            // on.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceKItemGrid_DapperDATA row && row.Product_AnbarId == chosen.Product_AnbarId) return;

            Last_Product_AnbarId_Selected = chosen.Product_AnbarId;
            // The record is fetched by its AnbarId and ProductId pair rather than by
            // Product_AnbarId. A null result passes an empty code, and InsertChosenProduct reports
            // it as not found.
            Product_AnbarDATA product = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(chosen.AnbarId, chosen.ProductId);
            InsertChosenProduct(product, product == null ? "" : product.TheProduct.ProductCode);
        }

        #endregion

        #region Box count, row numbers

        /// <summary> whole boxes only: digits and backspace </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every other key is swallowed by setting Handled. char.IsNumber also accepts numeric
            // characters beyond 0-9, such as Arabic-Indic digits.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary> an emptied box count becomes 0 </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString maps null to "", so both a cleared and a null value become 0.
            // Setting 0 fires this event again, but "0" is not "", so it stops there.
            if (sender is TextEdit textEdit && Convert.ToString(textEdit.EditValue) == "")
            {
                textEdit.EditValue = 0;
            }
        }

        /// <summary> the product list's rows are numbered from 1 </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as the new-item row and group rows, get no number. Handle 0
            // shows as 1, handle 1 as 2, and so on.
            if (sender is GridView && e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        #endregion

        #region Product card (F5) and the serial details

        /// <summary>
        /// Opens the focused row's product (or service) card for users who may edit products, unless
        /// this is a sub-server; a sale price changed there comes back into the row's sale price when
        /// the row is in the product's own unit.
        /// </summary>
        private void ChangeSpecification()
        {
            // Only users with EditProduct or SuperVisor rights can open the card.
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            // A positive IndexOf for "SubServer" in the kit string ends the method before any card
            // opens.
            if (SplashForm._Kit.IndexOf("SubServer") > 0) return;

            object anbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // A row without a warehouse id or product id, where null converts to "", has no
            // product to open.
            if (Convert.ToString(anbarId) == "" || Convert.ToString(productId) == "") return;

            // The product is fetched again from the database. A null result means it is no longer
            // found, and the user is told instead of shown a card.
            Product_AnbarDATA product = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(anbarId), Convert.ToInt32(productId));
            if (product == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // A Model equal to the "#*Not_Article*#" marker opens ProductKhadamatForm; any other
            // model opens ProductForm. Both are given the same fetched object.
            Form card = product.TheProduct.Model == "#*Not_Article*#"
                ? (Form)new ProductKhadamatForm(product, true)
                : new ProductForm(product, true);
            // The card is modal. The code after it reads SalePrice from the same product object
            // the card was given.
            card.ShowDialog();
            // The sale price is copied back only when the row uses the product's own unit. For
            // example, a product with UOMId 3 and a row with UOMId 3 gets the new price, while a
            // row with UOMId 5 keeps its price.
            if (product.TheProduct.UOMId == Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId")))
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", product.TheProduct.SalePrice);
            }
        }

        /// <summary>
        /// A row's serials open read-only, in the user's saved layout with the ids hidden; a serial's
        /// own detail (its invoices) opens below it.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Only a GridView sender with a GridView detail for this row and relation goes on.
            if (!(sender is GridView view) || !(view.GetDetailView(e.RowHandle, e.RelationIndex) is GridView detail)) return;
            // The saved serial layout is restored only when its file exists. It is applied before
            // the id columns are hidden below, so those stay hidden whatever the file says.
            if (File.Exists(myProductSerialLevel1GridLayoutFileName))
            {
                detail.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
            }
            // Expanding a serial row inside this detail opens its own detail through
            // DetailView_MasterRowExpanded.
            detail.MasterRowExpanded += DetailView_MasterRowExpanded;
            ShowDetailReadOnly(view, detail, "لیست شماره سریالها");
            // The three id columns are removed from view. VisibleIndex -1 hides each one,
            // AllowShowHide false keeps it out of the column chooser, and AllowFilter false blocks
            // filtering on it. Each name must exist in the detail view's columns.
            foreach (string name in new[] { "Product_SerialId", "AnbarId", "ProductId" })
            {
                detail.Columns[name].VisibleIndex = -1;
                detail.Columns[name].OptionsColumn.AllowShowHide = false;
                detail.Columns[name].OptionsFilter.AllowFilter = false;
            }
        }

        private void DetailView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // The second level, a serial's invoices, gets the same read-only setup with its own
            // caption.
            if (sender is GridView view && view.GetDetailView(e.RowHandle, e.RelationIndex) is GridView detail)
            {
                ShowDetailReadOnly(view, detail, "لیست شماره فاکتورهای سریال");
            }
        }

        /// <summary>
        /// Detail tabs are turned off on the parent view, the detail view gets a visible caption,
        /// and DetailHeight int.MaxValue lifts the height limit on the detail view. The view prints
        /// with its details and is both read-only and not editable.
        /// </summary>
        private static void ShowDetailReadOnly(GridView view, GridView detail, string caption)
        {
            view.OptionsDetail.ShowDetailTabs = false;
            detail.OptionsView.ShowViewCaption = true;
            detail.ViewCaption = caption;
            detail.DetailHeight = int.MaxValue;
            detail.OptionsPrint.PrintDetails = true;
            detail.OptionsBehavior.ReadOnly = true;
            detail.OptionsBehavior.Editable = false;
        }

        /// <summary> the serials' layout is kept when a row closes </summary>
        private void gridView1_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
        {
            // Collapsing saves the serial view's layout to the file that expanding restores from.
            // A write failure is shown as a message and the row still collapses.
            if (!(sender is GridView view) || !(view.GetDetailView(e.RowHandle, e.RelationIndex) is GridView detail)) return;
            try
            {
                detail.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion
    }
}
