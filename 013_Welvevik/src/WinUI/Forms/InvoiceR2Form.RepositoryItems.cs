/*
 * Builds every in-place cell editor that gridControl1 uses for invoice rows, and rebuilds the
 * whole set from scratch on each call by first emptying the grid's repository. Each editor follows
 * the same recipe: create it, set its font, height, length cap and any numeric mask or format,
 * attach handlers defined elsewhere in this partial class, then register it with gridControl1.
 * Nine editors are also attached here to gridView1 columns by field name: Few, DiscountPercent,
 * DiscountValue, Maliat, Avarez, MasrafkonandehPrice, AnbarId, UOMId and Product_AnbarId. The two
 * product-code text editors, the product-code popup and both price editors are only registered
 * here and are not given to a column in this method. Before the call, gridView1 must already hold
 * columns with those field names, and popupContainerControl_ProductCode must already exist.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SolriVel;
using NewDLL;
using PcPosClassLibrary;
using SadrPosScale;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Windows.Forms;
using VPCPOS;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Every call makes brand-new editor instances and stores them in the form's fields, so
        /// handlers end up attached only to the newest set. Column bindings are made in the same
        /// pass, so calling this again rebinds each listed column to its fresh editor.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Clearing first means a repeated call does not leave earlier editor instances
            // registered beside the new ones. It also drops any editors registered before this
            // method ran, so all later registrations come from this method.
            this.gridControl1.RepositoryItems.Clear();

            #region RepositoryItemTextEdit_ProductCode
            // Plain text editor for the product code. AutoHeight off lets the grid row, not the
            // editor's font, set the cell height, and the same setting recurs in most editors
            // below. A typed value stops at 50 characters.
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            // KeyDown and KeyPress are both needed because KeyDown also sees non-character keys
            // such as Enter, arrows and function keys, while KeyPress sees only the characters
            // typed.
            this.repositoryItemTextEdit_ProductCode.KeyDown += new KeyEventHandler(RepositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);
            #endregion

            #region RepositoryItemTextEdit_ProductFanniCode
            // Text editor for the FanniCode variant of the product code. It uses the same
            // 50-character cap and the same KeyDown/KeyPress pairing as the product-code editor
            // above, with its own handlers.
            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new KeyEventHandler(RepositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);
            #endregion

            #region RepositoryItemPopupContainerEdit_ProductCode
            // Product-code editor that opens a popup panel. The Standard text style keeps the cell
            // typeable, so a code can be keyed in directly or chosen from the popup.
            this.repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // The popup shows whatever popupContainerControl_ProductCode holds. That control must
            // be constructed before this method runs, or the editor has nothing to open.
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new KeyPressEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            // Popup fires as the panel opens and CloseUp as it closes. The two handlers bracket
            // one selection session and can prepare or read the panel's state.
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new KeyEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);
            #endregion

            #region RepositoryItemTextEdit_Few
            // Editor for the Few column. MaxLength caps the typed text at 13 characters, and any
            // separators typed count toward that cap.
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            this.repositoryItemTextEdit_Few.MaxLength = 13;
            // While the cell is in edit mode, the Numeric format "N3" shows the value with three
            // decimal places. For example, a stored 2.5 appears as 2.500, using the current
            // culture's separators. There is no input mask, so key filtering is left to the
            // KeyPress handler.
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            // Attaching the editor to the column before registering it is harmless, because adding
            // to the repository only records the instance. The binding itself depends on the Few
            // column already existing.
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            // EditValueChanged fires while the user is still editing, not only after the cell is
            // committed, so its handler can react to each change in the quantity text.
            this.repositoryItemTextEdit_Few.EditValueChanged += new EventHandler(RepositoryItemTextEdit_Few_EditValueChanged);
            this.repositoryItemTextEdit_Few.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);
            #endregion

            #region RepositoryItemTextEdit_Price
            // Text editor for prices, with a 13-character cap. Font settings take effect only
            // because the matching Options.UseFont flags are set. The focused appearance repeats
            // the same Tahoma 8.25 font so the text does not change style when the cell gets
            // focus.
            this.repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            // Unlike the discount and tax editors below, this one has no numeric mask. What the
            // user may type is therefore decided only by the KeyPress handler, and
            // EditValueChanged reacts to each change.
            this.repositoryItemTextEdit_Price.EditValueChanged += new EventHandler(RepositoryItemTextEdit_Price_EditValueChanged);
            this.repositoryItemTextEdit_Price.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_Price_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);
            #endregion

            #region RepositoryItemLookUpEdit_Price
            // Drop-down price editor that lets the user pick a value from a list or type one in.
            // It uses the same font pattern and 13-character cap as the plain price editor.
            this.repositoryItemLookUpEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_Price.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_Price.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_Price.AutoHeight = false;
            this.repositoryItemLookUpEdit_Price.MaxLength = 13;
            this.repositoryItemLookUpEdit_Price.Name = "repositoryItemLookUpEdit_Price";
            // BestFitResizePopup sizes the drop-down's columns to their content and widens the
            // popup to fit them. DropDownItemHeight fixes each list row at 25 pixels.
            this.repositoryItemLookUpEdit_Price.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_Price.DropDownItemHeight = 25;
            // AutoComplete search matches typed text against column index 1, which is the second
            // column, because the index is zero-based. A matching entry's text is completed in the
            // edit box as the user types.
            this.repositoryItemLookUpEdit_Price.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_Price.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // QueryPopUp is a cancelable event, so its handler can stop the list from opening, for
            // example when the row is not ready for a price choice.
            this.repositoryItemLookUpEdit_Price.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemLookUpEdit_Price_QueryPopUp);
            this.repositoryItemLookUpEdit_Price.EditValueChanged += new EventHandler(RepositoryItemLookUpEdit_Price_EditValueChanged);
            this.repositoryItemLookUpEdit_Price.KeyPress += new KeyPressEventHandler(RepositoryItemLookUpEdit_Price_KeyPress);
            // ProcessNewValue fires when the typed text matches no list entry. Its handler decides
            // whether that text becomes the value, so prices outside the list depend on it.
            this.repositoryItemLookUpEdit_Price.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(RepositoryItemLookUpEdit_Price_ProcessNewValue);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_Price);
            #endregion
            #region RepositoryItemTextEdit_DiscountPercent
            // Editor for DiscountPercent. It has no MaxLength and no mask, so the editor itself
            // sets no limit on length or content, and only the KeyPress handler restricts input.
            this.repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            this.repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            this.gridView1.Columns["DiscountPercent"].ColumnEdit = this.repositoryItemTextEdit_DiscountPercent;
            // EditValueChanged lets the row's other discount fields be updated as soon as the
            // percent changes. What it recalculates is up to that handler.
            this.repositoryItemTextEdit_DiscountPercent.EditValueChanged += RepositoryItemTextEdit_DiscountPercent_EditValueChanged;
            this.repositoryItemTextEdit_DiscountPercent.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_DiscountPercent_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountPercent);
            #endregion

            #region RepositoryItemTextEdit_DiscountValue
            // Editor for DiscountValue, using the same font and 13-character pattern as the price
            // editors, plus a numeric mask.
            this.repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            // The Numeric mask "N0" allows whole numbers only and shows group separators. For
            // example, typing 12500 displays as 12,500. Characters the mask rejects cause a beep.
            this.repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // UseMaskAsDisplayFormat applies the same N0 formatting while the cell is not being
            // edited, so the edited and displayed forms match.
            this.repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            this.repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            this.gridView1.Columns["DiscountValue"].ColumnEdit = this.repositoryItemTextEdit_DiscountValue;
            // Discount value and discount percent each have their own change handler. Keeping the
            // two in step, if wanted, is the job of those handlers.
            this.repositoryItemTextEdit_DiscountValue.EditValueChanged += RepositoryItemTextEdit_DiscountValue_EditValueChanged;
            this.repositoryItemTextEdit_DiscountValue.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_DiscountValue_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountValue);
            #endregion

            #region RepositoryItemTextEdit_Maliat
            // Editor for the Maliat column. It has the same whole-number N0 mask, beep-on-error,
            // display formatting, Tahoma fonts and 13-character cap as DiscountValue.
            this.repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Maliat.AutoHeight = false;
            this.repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Maliat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Maliat.MaxLength = 13;
            this.repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
            // The Maliat column gets this editor. Its EditValueChanged handler runs on each change
            // while editing, and KeyPress adds filtering on top of the mask.
            this.gridView1.Columns["Maliat"].ColumnEdit = this.repositoryItemTextEdit_Maliat;
            this.repositoryItemTextEdit_Maliat.EditValueChanged += RepositoryItemTextEdit_Maliat_EditValueChanged;
            this.repositoryItemTextEdit_Maliat.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_Maliat_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Maliat);
            #endregion

            #region RepositoryItemTextEdit_Avarez
            // Editor for the Avarez column. It is configured the same way as Maliat: whole-number
            // N0 mask, beep on rejected characters, the same format for display, and a
            // 13-character cap.
            this.repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Avarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Avarez.AutoHeight = false;
            this.repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Avarez.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Avarez.MaxLength = 13;
            this.repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
            // Like Maliat, Avarez is bound by field name and gets both a change handler and a
            // KeyPress filter.
            this.gridView1.Columns["Avarez"].ColumnEdit = this.repositoryItemTextEdit_Avarez;
            this.repositoryItemTextEdit_Avarez.EditValueChanged += RepositoryItemTextEdit_Avarez_EditValueChanged;
            this.repositoryItemTextEdit_Avarez.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_Avarez_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Avarez);
            #endregion

            #region RepositoryItemTextEdit_MasrafkonandehPrice
            // Editor for MasrafkonandehPrice. It uses the same N0 whole-number mask and
            // 13-character cap as the discount and tax editors.
            this.repositoryItemTextEdit_MasrafkonandehPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_MasrafkonandehPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_MasrafkonandehPrice.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_MasrafkonandehPrice.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_MasrafkonandehPrice.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_MasrafkonandehPrice.AutoHeight = false;
            this.repositoryItemTextEdit_MasrafkonandehPrice.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_MasrafkonandehPrice.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_MasrafkonandehPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_MasrafkonandehPrice.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_MasrafkonandehPrice.MaxLength = 13;
            this.repositoryItemTextEdit_MasrafkonandehPrice.Name = "repositoryItemTextEdit_MasrafkonandehPrice";
            this.gridView1.Columns["MasrafkonandehPrice"].ColumnEdit = this.repositoryItemTextEdit_MasrafkonandehPrice;
            // Only KeyPress is wired here, with no EditValueChanged. Edits in this column
            // therefore trigger no immediate change handling from this editor, unlike the other
            // masked columns.
            this.repositoryItemTextEdit_MasrafkonandehPrice.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_MasrafkonandehPrice_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_MasrafkonandehPrice);
            #endregion

            #region RepositoryItemLookUpEdit_AnbarName
            // Drop-down editor bound to the AnbarId column. The cell holds whatever the lookup's
            // value member yields. The data source and the display and value members are not set
            // in this method.
            this.repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            // Popup sizing, 25-pixel rows and autocomplete on the second column follow the same
            // settings as the price lookup.
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemLookUpEdit_AnbarName_QueryPopUp);
            // Validating runs when the editor is about to lose focus. Its handler can cancel the
            // event to keep the user in the cell until an acceptable warehouse is chosen.
            this.repositoryItemLookUpEdit_AnbarName.Validating += RepositoryItemLookUpEdit_AnbarName_Validating;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);
            #endregion

            #region RepositoryItemLookUpEdit_UOMName
            // Drop-down editor bound to the UOMId column. It is configured like the AnbarId
            // lookup, with autocomplete on the second column and 25-pixel rows.
            this.repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemLookUpEdit_UOMName_QueryPopUp);
            // This lookup reacts to a changed selection through EditValueChanged instead of
            // checking on exit, so the handler runs as soon as a different unit is picked.
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += new EventHandler(RepositoryItemLookUpEdit_UOMName_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);
            #endregion

            #region RepositoryItemGridLookUpEdit_Product_AnbarId
            // Grid-style lookup bound to the Product_AnbarId column, whose drop-down is a full
            // grid view of candidates. It is the only editor here with AutoHeight on, so its
            // height follows its own content.
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            // The Standard text style lets the user type into the cell. PopupFilterMode StartsWith
            // then narrows the drop-down rows to those whose text begins with what was typed.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            // ShowFooter adds a footer band under the popup grid. NullText is the placeholder
            // shown while the cell has no value.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // QueryPopUp can cancel opening the product grid, and CloseUp lets its handler act on,
            // or reject, the row chosen when the popup closes.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            // CustomColumnDisplayText changes only the text drawn in the popup grid's cells, not
            // the underlying values, so filtering and the chosen value still use the real data.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            // Enter runs when the cell editor gets focus. QueryProcessKey lets its handler decide
            // whether a key is handled by the editor itself or passed on to the grid.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter +=RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            // Rows in the drop-down grid are 30 pixels high, taller than the 25-pixel rows of the
            // simple lookups above.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
            #endregion
        }

    }
}
