/*
 * Builds the in-cell editors for the invoice line grid. Each editor is created, given its font,
 * mask, length limit or lookup behaviour, wired to its key, value-change or popup handlers, and
 * registered in gridControl1's repository. Most editors are also bound by field name to a
 * gridView1 column. The product code text and popup editors and both price editors are only
 * registered, so they take effect only where a column or cell is later pointed at them. The price
 * lookup reads the current user's flags while it is being built, so a change of user shows only
 * after the method runs again.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Clears the repository first, so a repeat call replaces the editor set instead of
        /// stacking duplicates, and every editor is a fresh instance whose handlers hang off the
        /// new object only. gridView1 must already hold the columns Few, DiscountPercent,
        /// DiscountValue, Maliat, Avarez, AnbarId, UOMId, FewBox and Product_AnbarId, because each
        /// binding looks its column up by field name. popupContainerControl_ProductCode must also
        /// exist first.
        /// </summary>
        private void DefinerepositoryItems()
        {
            //********************************************************************
            this.gridControl1.RepositoryItems.Clear();

            //********************************************************************
            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // With AutoHeight off, the editor fits the grid row's height instead of sizing the row
            // to its own content. Every editor here does this except the product grid lookup at
            // the end.
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            // Caps a typed code at 50 characters. There is no mask on this editor, so its KeyDown
            // and KeyPress handlers are the only other input checks attached here.
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
            this.repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

            //********************************************************************
            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // Configured like the first code editor (no mask, 50-character limit) but routed to
            // its own KeyDown and KeyPress handlers, so the two code editors can react to keys
            // independently.
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);


            //********************************************************************
            repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            // The Standard text style lets the user type a code straight into the cell as well as
            // open the popup. PopupControl names the container shown when the popup opens, which
            // is why that control has to be created before this method runs.
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += RepositoryItemPopupContainerEdit_ProductCode_KeyPress;
            // CloseUp is raised as the popup closes, the point at which a pick made inside the
            // container can be acted on. Popup is raised as it opens, and KeyDown and KeyPress
            // cover typing in the cell itself.
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;

            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;

            this.repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;

            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);

            // Quantity editor limited to 13 characters. Unlike the amount editors below, no mask
            // type is set, so the typed text is not restricted by a numeric mask. EditFormat only
            // shapes how the value looks while the cell is being edited.
            repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
            {
                AutoHeight = false,
                MaxLength = 13,
                Name = "repositoryItemTextEdit_Few"
            };
            repositoryItemTextEdit_Few.Mask.BeepOnError = true;
            // A numeric format type with N3 shows the value with three decimals in edit mode. For
            // example, 2.5 appears as 2.500, with separator characters following the current
            // culture.
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Binding by field name: a column named Few must exist in gridView1 or this assignment
            // fails.
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;

            // EditValueChanged is raised as the value changes during editing, not only when the
            // cell is committed, so the handler sees intermediate values while the user types.
            this.repositoryItemTextEdit_Few.EditValueChanged += repositoryItemTextEdit_Few_EditValueChanged;
            this.repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);

            //********************************************************************

            repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // Tahoma 8.25pt regular with gdiCharSet 0 is applied to both the normal and the
            // focused appearance. Each UseFont flag has to be true, otherwise the appearance
            // ignores the font. The same pair of settings recurs on the other amount editors and
            // on the lookups below.
            repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";

            repositoryItemTextEdit_Price.Mask.BeepOnError = true;
            // The numeric mask N0 accepts whole numbers only, and a refused key makes the editor
            // beep. With UseMaskAsDisplayFormat the same grouped format is kept when the cell is
            // not being edited. For example, 1500000 is displayed as 1,500,000 under a culture
            // that groups digits with commas.
            repositoryItemTextEdit_Price.Mask.EditMask = "N0";
            repositoryItemTextEdit_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;

            this.repositoryItemTextEdit_Price.EditValueChanged += repositoryItemTextEdit_Price_EditValueChanged;
            this.repositoryItemTextEdit_Price.KeyPress += repositoryItemTextEdit_Price_KeyPress;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);

            //********************************************************************
            repositoryItemLookUpEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_Price.AutoHeight = false;
            repositoryItemLookUpEdit_Price.MaxLength = 13;
            this.repositoryItemLookUpEdit_Price.Name = "repositoryItemLookUpEdit_Price";
            // The price is picked from a dropdown whose items are 25 pixels high.
            // BestFitResizePopup sizes the columns to their content and resizes the popup to
            // match. Auto-complete matches typed text against the dropdown's second column
            // (zero-based index 1).
            repositoryItemLookUpEdit_Price.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_Price.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_Price.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_Price.AutoSearchColumnIndex = 1;
            // Typing a price freely is allowed only when the user has the EditPriceInFori flag or
            // the SuperVisor flag. With EditPriceInFori false and SuperVisor true the style is
            // Standard. With both false it is DisableTextEditor, and the value can come only from
            // the list.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFori && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }
            else
            {
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            }
            // QueryPopUp is raised just before the dropdown opens, giving the handler the chance
            // to prepare the list for the current row or to cancel the popup.
            this.repositoryItemLookUpEdit_Price.QueryPopUp += RepositoryItemLookUpEdit_Price_QueryPopUp;
            this.repositoryItemLookUpEdit_Price.EditValueChanged += RepositoryItemLookUpEdit_Price_EditValueChanged;
            this.repositoryItemLookUpEdit_Price.KeyPress += RepositoryItemLookUpEdit_Price_KeyPress;

            // ProcessNewValue is raised when the cell text matches no list item. That can only
            // happen in the Standard style granted above to permitted users, and the handler
            // decides whether the typed price is taken.
            repositoryItemLookUpEdit_Price.ProcessNewValue += RepositoryItemLookUpEdit_Price_ProcessNewValue;


            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_Price);



            //*******************************************************************
            repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // The discount percentage editor has no mask, no MaxLength and no custom font. Apart
            // from the grid's defaults, its KeyPress and EditValueChanged handlers are the only
            // controls on what is entered.
            this.repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            this.gridView1.Columns["DiscountPercent"].ColumnEdit = this.repositoryItemTextEdit_DiscountPercent;

            this.repositoryItemTextEdit_DiscountPercent.EditValueChanged += repositoryItemTextEdit_DiscountPercent_EditValueChanged;
            this.repositoryItemTextEdit_DiscountPercent.KeyPress += repositoryItemTextEdit_DiscountPercent_KeyPress;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountPercent);

            //********************************************************************
            repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AutoHeight = false;

            // Uses the same N0 whole-number mask and 13-character limit as the price text editor.
            // A discount of 250000 therefore displays as 250,000 with comma grouping.
            repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_DiscountValue.MaxLength = 13;

            this.repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            this.gridView1.Columns["DiscountValue"].ColumnEdit = this.repositoryItemTextEdit_DiscountValue;

            this.repositoryItemTextEdit_DiscountValue.EditValueChanged += repositoryItemTextEdit_DiscountValue_EditValueChanged;
            this.repositoryItemTextEdit_DiscountValue.KeyPress += repositoryItemTextEdit_DiscountValue_KeyPress;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountValue);
            //********************************************************************
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // The Maliat editor, and the Avarez editor after it, repeat the discount value
            // settings: same font, N0 mask and 13-character limit. Each has its own value-change
            // and key handlers and is bound to the gridView1 column of the same name.
            repositoryItemTextEdit_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Maliat.AutoHeight = false;

            repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
            repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
            repositoryItemTextEdit_Maliat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Maliat.MaxLength = 13;

            this.repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
            this.gridView1.Columns["Maliat"].ColumnEdit = this.repositoryItemTextEdit_Maliat;

            this.repositoryItemTextEdit_Maliat.EditValueChanged += repositoryItemTextEdit_Maliat_EditValueChanged;
            this.repositoryItemTextEdit_Maliat.KeyPress += repositoryItemTextEdit_Maliat_KeyPress;

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Maliat);


            //********************************************************************
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Avarez.AutoHeight = false;

            repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
            repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
            repositoryItemTextEdit_Avarez.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Avarez.MaxLength = 13;

            this.repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
            this.gridView1.Columns["Avarez"].ColumnEdit = this.repositoryItemTextEdit_Avarez;

            this.repositoryItemTextEdit_Avarez.EditValueChanged += repositoryItemTextEdit_Avarez_EditValueChanged;
            this.repositoryItemTextEdit_Avarez.KeyPress += repositoryItemTextEdit_Avarez_KeyPress;

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Avarez);


            //*******************************************************************
            repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // Bound to the AnbarId field, so the value this lookup commits is what the row stores
            // in that id column. Its dropdown uses the same 25-pixel items, best-fit popup and
            // auto-complete on column index 1 as the price lookup.
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            this.gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += repositoryItemLookUpEdit_AnbarName_QueryPopUp;
            // Validating runs when the cell value is being committed. The handler can set Cancel
            // on its event arguments to refuse the value and keep the editor active.
            this.repositoryItemLookUpEdit_AnbarName.Validating += RepositoryItemLookUpEdit_AnbarName_Validating;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);

            //*************************************************************
            repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // The unit lookup is bound to UOMId with the same dropdown layout as the AnbarName
            // lookup. Instead of a Validating check it raises EditValueChanged, so its handler
            // runs as soon as a different unit is picked, not only when the cell is left.
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += repositoryItemLookUpEdit_UOMName_QueryPopUp;
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += repositoryItemLookUpEdit_UOMName_EditValueChanged;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);

            //*************************************************************
            repositoryItemTextEdit_FewBox = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_FewBox.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_FewBox.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_FewBox.AppearanceFocused.Options.UseFont = true;

            this.repositoryItemTextEdit_FewBox.AutoHeight = false;

            repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
            // Whole numbers only, unlike Few, which has no mask and an N3 edit format. Typing a
            // decimal separator here is refused with a beep.
            repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            repositoryItemTextEdit_FewBox.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_FewBox.MaxLength = 13;

            this.repositoryItemTextEdit_FewBox.Name = "repositoryItemTextEdit_FewBox";
            this.gridView1.Columns["FewBox"].ColumnEdit = this.repositoryItemTextEdit_FewBox;


            this.repositoryItemTextEdit_FewBox.EditValueChanged += RepositoryItemTextEdit_FewBox_EditValueChanged;
            this.repositoryItemTextEdit_FewBox.KeyPress += RepositoryItemTextEdit_FewBox_KeyPress;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_FewBox);
            //*************************************************************
            repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // The product picker is a grid dropdown. It is the only editor here with AutoHeight
            // on. Its text can be typed, a footer is shown under the popup grid, and NullText is
            // the placeholder shown while the cell has no value.
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // StartsWith keeps only popup rows whose text begins with what was typed. For example,
            // typing ab keeps abc but drops cab.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
            // The display-text hook on PopupView, and the row-indicator drawing and 30-pixel
            // RowHeight set on View, apply to the grid inside the dropdown, not to gridView1.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
            // Enter runs when the editor gains focus. QueryProcessKey lets the handler decide, key
            // by key, whether the editor processes the key itself.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            // Registered last. Like the others, it stays in the repository until the Clear at the
            // start of the next call removes it.
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
        }
    }
}
