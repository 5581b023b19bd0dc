/*
 * Rebuilds the in-place cell editors for gridControl1: the repository is emptied, then each editor
 * is created, styled, wired to handlers on this form and added back. Some editors are also set as
 * the ColumnEdit of a named gridView1 column, so that column opens them when a cell is edited. The
 * others are only registered here and are bound to no column by this method. Each call builds new
 * editor objects, so handlers attached here land once on each object, and afterwards the form
 * fields refer to the newly built set.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Needs gridView1 to already hold the columns named below and
        /// popupContainerControl_ProductCode to exist, since it indexes columns by field name and
        /// links that control as a popup.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Emptying the collection first keeps repeated calls from piling up editors, so a
            // completed call leaves just the fourteen items added below.
            gridControl1.RepositoryItems.Clear();

            #region Line Codes

            // AutoHeight false lets the editor take the grid row's height instead of sizing itself
            // to its font. MaxLength 50 caps how many characters can be typed. This editor is
            // registered but not assigned to any column in this method.
            repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductCode.AutoHeight = false;
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
            repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);

            // Set up like the product code editor, with its own pair of key handlers, and likewise
            // registered without a column binding here.
            repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
            repositoryItemTextEdit_ProductFanniCode.KeyPress += repositoryItemTextEdit_ProductFanniCode_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);
            #endregion

            // TextEditStyle Standard lets the user type straight into the cell as well as open the
            // popup. The four handlers cover typing, keys, the popup opening and its closing.
            repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
            repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = TextEditStyles.Standard;
            repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // Every cell that uses this item shows the same popupContainerControl_ProductCode
            // instance as its dropdown.
            repositoryItemPopupContainerEdit_ProductCode.PopupControl = popupContainerControl_ProductCode;
            repositoryItemPopupContainerEdit_ProductCode.KeyPress += RepositoryItemPopupContainerEdit_ProductCode_KeyPress;
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;
            repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
            gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);

            // This text edit is only added to the collection. The MultiSearchProductName column
            // gets the popup container edit built above.
            repositoryItemTextEdit_MultiSearchProductName = new RepositoryItemTextEdit();
            repositoryItemTextEdit_MultiSearchProductName.AutoHeight = false;
            repositoryItemTextEdit_MultiSearchProductName.MaxLength = 50;
            repositoryItemTextEdit_MultiSearchProductName.Name = "repositoryItemTextEdit_MultiSearchProductName";
            // Binds the MultiSearchProductName column to the popup container edit, so editing that
            // column opens the product code popup.
            gridView1.Columns["MultiSearchProductName"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MultiSearchProductName);

            // No mask is set, so what the user may type is limited only by the KeyPress handler
            // attached below.
            repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Few.AutoHeight = false;
            // EditFormat applies while the cell is being edited. N3 with Numeric shows three
            // decimals, so a quantity of 2.5 appears as 2.500 under a culture that uses a dot as
            // the decimal separator.
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            repositoryItemTextEdit_Few.EditValueChanged += repositoryItemTextEdit_Few_EditValueChanged;
            repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);


            repositoryItemTextEdit_Price = new RepositoryItemTextEdit();
            // Both the normal and the focused appearance get Tahoma 8.25pt. The matching UseFont
            // flags are needed, or the editor keeps its default font.
            repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Price.AutoHeight = false;
            // UseMaskAsDisplayFormat is set, but no EditMask or MaskType is given here, so the
            // mask in effect is the editor's default. MaxLength 13 limits the typed length.
            repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Price.MaxLength = 13;
            repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            // This price text edit is registered without a column binding in this method, as is
            // the price lookup that follows.
            repositoryItemTextEdit_Price.EditValueChanged += this.repositoryItemTextEdit_Price_EditValueChanged;
            repositoryItemTextEdit_Price.KeyPress += repositoryItemTextEdit_Price_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);
            // Lookup alternative for the price cell, styled like the text edit, with its dropdown
            // list also in Tahoma 8.25pt.
            repositoryItemLookUpEdit_Price = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AutoHeight = false;
            repositoryItemLookUpEdit_Price.MaxLength = 13;
            repositoryItemLookUpEdit_Price.Name = "repositoryItemLookUpEdit_Price";
            // BestFitResizePopup widens the dropdown to fit its columns' content when it opens.
            repositoryItemLookUpEdit_Price.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_Price.DropDownItemHeight = 25;
            // With AutoComplete, typed text is completed from the first matching row.
            // AutoSearchColumnIndex 1 makes the match run against the lookup's second column,
            // since the index is zero-based.
            repositoryItemLookUpEdit_Price.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_Price.AutoSearchColumnIndex = 1;
            // Standard text style allows free typing. ProcessNewValue fires when the typed text
            // matches no row in the lookup's list, which lets the handler accept or reject a price
            // that is not in the list.
            repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemLookUpEdit_Price.QueryPopUp += RepositoryItemLookUpEdit_Price_QueryPopUp;
            repositoryItemLookUpEdit_Price.EditValueChanged += this.RepositoryItemLookUpEdit_Price_EditValueChanged;
            repositoryItemLookUpEdit_Price.KeyPress += RepositoryItemLookUpEdit_Price_KeyPress;
            repositoryItemLookUpEdit_Price.ProcessNewValue += RepositoryItemLookUpEdit_Price_ProcessNewValue;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Price);

            // No mask or format is set, so the discount percent value is checked only in its
            // EditValueChanged and KeyPress handlers.
            repositoryItemTextEdit_DiscountPercent = new RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;
            repositoryItemTextEdit_DiscountPercent.EditValueChanged += this.repositoryItemTextEdit_DiscountPercent_EditValueChanged;
            repositoryItemTextEdit_DiscountPercent.KeyPress += repositoryItemTextEdit_DiscountPercent_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);

            repositoryItemTextEdit_DiscountValue = new RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            // BeepOnError sounds a beep when a keystroke is rejected by the mask.
            repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            // A numeric N0 mask allows whole numbers with group separators. Because
            // UseMaskAsDisplayFormat is set, the same form is shown outside editing. For example,
            // 1234567 appears as 1,234,567 under an en-US culture, and no decimal places are kept.
            repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;
            repositoryItemTextEdit_DiscountValue.EditValueChanged += this.repositoryItemTextEdit_DiscountValue_EditValueChanged;
            repositoryItemTextEdit_DiscountValue.KeyPress += repositoryItemTextEdit_DiscountValue_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);

            // Configured the same way as the discount value editor: Tahoma font, N0 numeric mask,
            // MaxLength 13. It is bound to the Maliat column with its own change and key handlers.
            repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Maliat.AutoHeight = false;
            repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
            repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
            repositoryItemTextEdit_Maliat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Maliat.MaxLength = 13;
            repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
            gridView1.Columns["Maliat"].ColumnEdit = repositoryItemTextEdit_Maliat;
            repositoryItemTextEdit_Maliat.EditValueChanged += this.repositoryItemTextEdit_Maliat_EditValueChanged;
            repositoryItemTextEdit_Maliat.KeyPress += repositoryItemTextEdit_Maliat_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);

            // Same settings as the Maliat editor, bound to the Avarez column.
            repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Avarez.AutoHeight = false;
            repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
            repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
            repositoryItemTextEdit_Avarez.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Avarez.MaxLength = 13;
            repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
            gridView1.Columns["Avarez"].ColumnEdit = repositoryItemTextEdit_Avarez;
            repositoryItemTextEdit_Avarez.EditValueChanged += this.repositoryItemTextEdit_Avarez_EditValueChanged;
            repositoryItemTextEdit_Avarez.KeyPress += repositoryItemTextEdit_Avarez_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);

            // Lookup bound to the AnbarId column. The cell stores the lookup's value member and
            // shows its display text.
            repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // The binding is made before the search and popup options are set. This is fine
            // because all of them are properties of the same repository item object.
            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // As with the price lookup, autocomplete searches the second lookup column. Unlike the
            // price and UOM lookups, it has no EditValueChanged handler, only QueryPopUp.
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += repositoryItemLookUpEdit_AnbarName_QueryPopUp;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);

            // Lookup bound to UOMId, laid out like the AnbarId lookup.
            repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += repositoryItemLookUpEdit_UOMName_QueryPopUp;
            // EditValueChanged lets a unit change made in the cell reach the form immediately.
            repositoryItemLookUpEdit_UOMName.EditValueChanged += this.repositoryItemLookUpEdit_UOMName_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

            // Grid lookup that shows a full grid view in its dropdown for choosing a product,
            // bound to the Product_AnbarId column.
            repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            // AutoHeight is true here, unlike the other editors, so this editor sizes itself to
            // its content.
            repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = TextEditStyles.Standard;
            // StartsWith filters the popup rows to those whose text begins with what was typed,
            // for example "ab" keeps "abc" but drops "cab". ShowFooter adds the footer bar under
            // the popup grid.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
            repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // NullText is the prompt shown while the cell's value is null.
            repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
            // Both handlers act on the popup's inner grid view: one supplies custom cell text, and
            // the other draws the row indicator column.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
            // Enter and QueryProcessKey give the form control over focus arrival and over which
            // keys the editor handles itself.
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            // Rows in the popup grid are fixed at 30 pixels, taller than the 25 used by the plain
            // lookups' dropdown items.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            // Added last, completing the rebuilt repository.
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);
        }
    }
}
