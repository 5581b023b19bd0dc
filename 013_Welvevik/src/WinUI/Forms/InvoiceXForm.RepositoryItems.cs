/*
 * Builds the in-cell editors for the invoice line grid. Each block creates a DevExpress repository
 * item, sets its height, fonts, mask or lookup behaviour, binds it to a gridView1 column by field
 * name, subscribes the form's handlers, and registers it in gridControl1.RepositoryItems. The
 * method relies on gridView1 already containing every column it names, and on the handler methods
 * and fields declared elsewhere in this partial class. Several amount cells share an integer
 * numeric mask. The quantity cell uses a three-decimal edit format. The warehouse, unit,
 * intermediary and product cells are lookups whose popups pass through QueryPopUp handlers. Some
 * items are registered but not bound to a column here.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {

        #region RepositoryItems
        /// <summary>
        /// Rebuilds every editor from scratch, so it can be run again without stacking old editors.
        /// It must run after gridView1's columns exist, because each block looks its column up by
        /// field name and sets ColumnEdit on the result. Handlers are attached only to the newly
        /// created items, so a second run does not double-subscribe the new editors.
        /// </summary>
        void DefinerepositoryItems()
        {
            // Empties the grid's repository first so that the Add calls below are the only items
            // left. Without this, each rebuild would leave the previous run's editors in the
            // collection.
            gridControl1.RepositoryItems.Clear();

            #region SearchByProductSerial
            {
                // The field is given a plain text editor, so this cell behaves as typed input with
                // no side buttons. The KeyDown and KeyPress handlers wired below drive the serial
                // search.
                repositoryItemButtonEdit_SearchByProductSerial = new RepositoryItemTextEdit();
                repositoryItemButtonEdit_SearchByProductSerial.AutoHeight = false;
                // Caps typed input at 50 characters, the same cap used by the product-code editors
                // below.
                repositoryItemButtonEdit_SearchByProductSerial.MaxLength = 50;
                repositoryItemButtonEdit_SearchByProductSerial.Name = "repositoryItemButtonEdit_SearchByProductSerial";
                // Binds by the column's field name. If gridView1 has no SearchByProductSerial
                // column at this point, setting ColumnEdit fails and the rest of the method does
                // not run.
                gridView1.Columns["SearchByProductSerial"].ColumnEdit = repositoryItemButtonEdit_SearchByProductSerial;
                repositoryItemButtonEdit_SearchByProductSerial.KeyDown += RepositoryItemTextEdit_SearchByProductSerial_KeyDown;
                repositoryItemButtonEdit_SearchByProductSerial.KeyPress += RepositoryItemTextEdit_SearchByProductSerial_KeyPress;

                gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_SearchByProductSerial);
            }
            #endregion SearchByProductSerial

            #region کد کالا
            {
                // This product-code editor is created and registered, but no column is bound to it
                // in this method. Any cell that uses it must be pointed at it elsewhere.
                repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
                repositoryItemTextEdit_ProductCode.AutoHeight = false;
                repositoryItemTextEdit_ProductCode.MaxLength = 50;
                repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
                // KeyDown and KeyPress are both wired so that the form sees raw key codes such as
                // Enter or arrows, and the typed characters separately.
                repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
                repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;
                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);
            }
            #endregion کد کالا

            #region ProductCode
            {
                // This is a second product-code style editor with the same 50-character limit and
                // its own key handlers. Like the one above, it is only registered here and not
                // attached to a column.
                repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
                repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
                repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
                repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
                repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
                repositoryItemTextEdit_ProductFanniCode.KeyPress += repositoryItemTextEdit_ProductFanniCode_KeyPress;
                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);
            }
            #endregion ProductCode

            #region PopupContainerProductSearchBy
            {
                // The popup container editor shows popupContainerControl_ProductCode as its
                // dropdown. TextEditStyle.Standard still lets the user type into the cell, so the
                // search can start from text or from the popup.
                repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
                repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
                repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = TextEditStyles.Standard;
                repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
                repositoryItemPopupContainerEdit_ProductCode.PopupControl = popupContainerControl_ProductCode;
                repositoryItemPopupContainerEdit_ProductCode.KeyPress += RepositoryItemPopupContainerEdit_ProductCode_KeyPress;
                // CloseUp runs when the popup closes, which is where a choice made in the
                // container can be carried back to the row. Popup runs when the popup opens.
                repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
                repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;
                repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
                gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);
                // The multi-search text editor is built and registered, but the
                // MultiSearchProductName column is bound to the popup container editor instead,
                // two lines down.
                repositoryItemTextEdit_MultiSearchProductName = new RepositoryItemTextEdit();
                repositoryItemTextEdit_MultiSearchProductName.AutoHeight = false;
                repositoryItemTextEdit_MultiSearchProductName.MaxLength = 50;
                repositoryItemTextEdit_MultiSearchProductName.Name = "repositoryItemTextEdit_MultiSearchProductName";
                // The MultiSearchProductName column gets the popup container editor, not
                // repositoryItemTextEdit_MultiSearchProductName.
                gridView1.Columns["MultiSearchProductName"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MultiSearchProductName);
            }
            #endregion PopupContainerProductSearchBy

            #region تعدادکالا
            {
                repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
                repositoryItemTextEdit_Few.AutoHeight = false;
                // The "N3" numeric edit format makes the value read with three decimals while the
                // cell is being edited. For example, 2.5 appears as 2.500, with separators that
                // depend on the culture. No mask is set, so these settings do not restrict what
                // can be typed.
                repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
                repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
                repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
                gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
                // EditValueChanged fires on each change of the quantity while editing, so
                // dependent values can be recalculated before the cell is committed.
                repositoryItemTextEdit_Few.EditValueChanged += repositoryItemTextEdit_Few_EditValueChanged;
                repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;

                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);
            }
            #endregion تعدادکالا

            #region قیمت
            {
                repositoryItemTextEdit_Price = new RepositoryItemTextEdit();
                // The font is set for both the normal and focused appearance, each with UseFont
                // enabled, so the cell keeps Tahoma 8.25pt whether or not it has focus. The same
                // pair of settings recurs in the blocks below.
                repositoryItemTextEdit_Price.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
                repositoryItemTextEdit_Price.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit_Price.AutoHeight = false;
                // Only UseMaskAsDisplayFormat and MaxLength are set on this editor, and no
                // EditMask or MaskType is assigned here. Price input is therefore limited to 13
                // characters, and any character filtering is left to the KeyPress handler.
                repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit_Price.MaxLength = 13;
                repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
                gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
                repositoryItemTextEdit_Price.EditValueChanged += repositoryItemTextEdit_Price_EditValueChanged;
                repositoryItemTextEdit_Price.KeyPress += repositoryItemTextEdit_Price_KeyPress;

                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);
            }
            #endregion قیمت

            #region درصدتخفیف
            {
                // No mask, MaxLength or font is set on the discount-percent editor. Only the
                // EditValueChanged and KeyPress handlers act on its input.
                repositoryItemTextEdit_DiscountPercent = new RepositoryItemTextEdit();
                repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
                repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
                gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;
                repositoryItemTextEdit_DiscountPercent.EditValueChanged += repositoryItemTextEdit_DiscountPercent_EditValueChanged;
                repositoryItemTextEdit_DiscountPercent.KeyPress += repositoryItemTextEdit_DiscountPercent_KeyPress;

                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);
            }
            #endregion درصدتخفیف

            #region مبلغتخفیف
            {
                repositoryItemTextEdit_DiscountValue = new RepositoryItemTextEdit();
                repositoryItemTextEdit_DiscountValue.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
                repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit_DiscountValue.AutoHeight = false;
                // BeepOnError makes the editor beep when a keystroke is rejected by the mask.
                repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
                // A numeric "N0" mask accepts whole numbers only and shows group separators.
                // UseMaskAsDisplayFormat applies the same pattern when the cell is not being
                // edited. For example, 1234567 displays as 1,234,567 in a culture that uses
                // commas.
                repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
                repositoryItemTextEdit_DiscountValue.Mask.MaskType = MaskType.Numeric;
                repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
                // Caps the text at 13 characters. The amount editors below use this same limit.
                repositoryItemTextEdit_DiscountValue.MaxLength = 13;
                repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
                gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;
                // The discount amount gets its own EditValueChanged, alongside the discount
                // percent one, so a change in either cell reaches the form as it happens.
                repositoryItemTextEdit_DiscountValue.EditValueChanged += repositoryItemTextEdit_DiscountValue_EditValueChanged;
                repositoryItemTextEdit_DiscountValue.KeyPress += repositoryItemTextEdit_DiscountValue_KeyPress;

                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);
            }
            #endregion مبلغتخفیف

            #region مالیات
            {
                repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
                repositoryItemTextEdit_Maliat.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
                repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit_Maliat.AutoHeight = false;
                // Uses the same integer mask, beep and 13-character cap as the discount amount
                // cell.
                repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
                repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
                repositoryItemTextEdit_Maliat.Mask.MaskType = MaskType.Numeric;
                repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit_Maliat.MaxLength = 13;
                repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
                gridView1.Columns["Maliat"].ColumnEdit = repositoryItemTextEdit_Maliat;
                // EditValueChanged is wired for this cell, as it is for the other amount cells
                // that feed a recalculation.
                repositoryItemTextEdit_Maliat.EditValueChanged += repositoryItemTextEdit_Maliat_EditValueChanged;
                repositoryItemTextEdit_Maliat.KeyPress += repositoryItemTextEdit_Maliat_KeyPress;

                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);
            }
            #endregion مالیات

            #region عوارض
            {
                repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
                repositoryItemTextEdit_Avarez.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
                repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit_Avarez.AutoHeight = false;
                // Same integer mask setup as the cells above.
                repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
                repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
                repositoryItemTextEdit_Avarez.Mask.MaskType = MaskType.Numeric;
                repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit_Avarez.MaxLength = 13;
                repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
                gridView1.Columns["Avarez"].ColumnEdit = repositoryItemTextEdit_Avarez;
                repositoryItemTextEdit_Avarez.EditValueChanged += repositoryItemTextEdit_Avarez_EditValueChanged;
                repositoryItemTextEdit_Avarez.KeyPress += repositoryItemTextEdit_Avarez_KeyPress;

                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);
            }
            #endregion عوارض

            #region مهلت تسویه
            {
                repositoryItemTextEdit_MohlatTasviyeh = new RepositoryItemTextEdit();
                repositoryItemTextEdit_MohlatTasviyeh.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_MohlatTasviyeh.Appearance.Options.UseFont = true;
                repositoryItemTextEdit_MohlatTasviyeh.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_MohlatTasviyeh.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit_MohlatTasviyeh.AutoHeight = false;
                // Uses the same integer mask, so only whole numbers can be entered.
                repositoryItemTextEdit_MohlatTasviyeh.Mask.BeepOnError = true;
                repositoryItemTextEdit_MohlatTasviyeh.Mask.EditMask = "N0";
                repositoryItemTextEdit_MohlatTasviyeh.Mask.MaskType = MaskType.Numeric;
                repositoryItemTextEdit_MohlatTasviyeh.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit_MohlatTasviyeh.MaxLength = 13;
                repositoryItemTextEdit_MohlatTasviyeh.Name = "repositoryItemTextEdit_MohlatTasviyeh";
                gridView1.Columns["MohlatTasviyeh"].ColumnEdit = repositoryItemTextEdit_MohlatTasviyeh;
                // Unlike the neighbouring amount cells, only KeyPress is wired here. Editing this
                // value raises no EditValueChanged handler from this editor.
                repositoryItemTextEdit_MohlatTasviyeh.KeyPress += repositoryItemTextEdit_MohlatTasviyeh_KeyPress;
                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MohlatTasviyeh);
            }
            #endregion مهلت تسویه

            #region ProductSerial
            {
                // A button editor bound to ProductSerial. It is the only item in this method
                // created as a RepositoryItemButtonEdit.
                repositoryItemButtonEdit_ProductSerial = new RepositoryItemButtonEdit();
                repositoryItemButtonEdit_ProductSerial.AutoHeight = false;
                repositoryItemButtonEdit_ProductSerial.Name = "repositoryItemButtonEdit_ProductSerial";
                gridView1.Columns["ProductSerial"].ColumnEdit = repositoryItemButtonEdit_ProductSerial;
                // HideTextEditor removes the text box, so the cell cannot be typed into. Its
                // buttons, handled by ButtonClick below, are the only way to interact with it.
                repositoryItemButtonEdit_ProductSerial.TextEditStyle = TextEditStyles.HideTextEditor;

                repositoryItemButtonEdit_ProductSerial.ButtonClick += repositoryItemButtonEdit_ProductSerial_ButtonClick;

                gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_ProductSerial);
            }
            #endregion ProductSerial

            #region واسطه
            {

                repositoryItemLookUpEdit_Vaseteh = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_Vaseteh.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemLookUpEdit_Vaseteh.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit_Vaseteh.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemLookUpEdit_Vaseteh.AppearanceFocused.Options.UseFont = true;
                repositoryItemLookUpEdit_Vaseteh.AutoHeight = false;
                // BestFitResizePopup widens the dropdown to fit its content.
                repositoryItemLookUpEdit_Vaseteh.BestFitMode = BestFitMode.BestFitResizePopup;
                // AutoComplete search matches typed text against the lookup column at zero-based
                // index 2, the third column of the lookup's Columns collection. The columns
                // themselves are not defined in this method.
                repositoryItemLookUpEdit_Vaseteh.SearchMode = SearchMode.AutoComplete;
                repositoryItemLookUpEdit_Vaseteh.AutoSearchColumnIndex = 2;
                repositoryItemLookUpEdit_Vaseteh.Name = "repositoryItemLookUpEdit_Vaseteh";
                // The cell is bound to VasetehId, so the lookup stores the selected row's value in
                // that field rather than the displayed text.
                gridView1.Columns["VasetehId"].ColumnEdit = repositoryItemLookUpEdit_Vaseteh;
                repositoryItemLookUpEdit_Vaseteh.DropDownItemHeight = 25;
                // QueryPopUp is a cancel event: if the handler sets Cancel, the dropdown does not
                // open. EditValueChanged reacts to each new selection.
                repositoryItemLookUpEdit_Vaseteh.QueryPopUp += repositoryItemLookUpEdit_Vaseteh_QueryPopUp;
                repositoryItemLookUpEdit_Vaseteh.EditValueChanged += repositoryItemLookUpEdit_Vaseteh_EditValueChanged;

                gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Vaseteh);
            }
            #endregion واسطه

            #region مبلغ سهم واسطه

            {
                // The intermediary-share editor gets only AutoHeight and a name here. It has no
                // mask, font or MaxLength.
                repositoryItemTextEdit_SahmVaseteh = new RepositoryItemTextEdit()
                {
                    AutoHeight = false,
                    Name = "repositoryItemTextEdit_SahmVaseteh"
                };
                gridView1.Columns["SahmVaseteh"].ColumnEdit = repositoryItemTextEdit_SahmVaseteh;
                // NullText and NullValuePrompt both show "0", so an empty share cell reads as zero
                // while its stored value stays empty.
                repositoryItemTextEdit_SahmVaseteh.NullText = "0";
                repositoryItemTextEdit_SahmVaseteh.NullValuePrompt = "0";
                // EditValueChanged and KeyPress are both wired for the share amount, matching the
                // intermediary lookup above that also reacts to changes.
                repositoryItemTextEdit_SahmVaseteh.EditValueChanged += repositoryItemTextEdit_SahmVaseteh_EditValueChanged;
                repositoryItemTextEdit_SahmVaseteh.KeyPress += repositoryItemTextEdit_SahmVaseteh_KeyPress;
                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_SahmVaseteh);
            }
            #endregion مبلغ سهم واسطه

            #region مبلغ پورسانت
            {
                repositoryItemTextEdit_Porsant = new RepositoryItemTextEdit();
                repositoryItemTextEdit_Porsant.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_Porsant.Appearance.Options.UseFont = true;
                repositoryItemTextEdit_Porsant.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_Porsant.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit_Porsant.AutoHeight = false;
                // Uses the same integer mask and 13-character cap as the other amount cells.
                repositoryItemTextEdit_Porsant.Mask.BeepOnError = true;
                repositoryItemTextEdit_Porsant.Mask.EditMask = "N0";
                repositoryItemTextEdit_Porsant.Mask.MaskType = MaskType.Numeric;
                repositoryItemTextEdit_Porsant.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit_Porsant.MaxLength = 13;
                repositoryItemTextEdit_Porsant.Name = "repositoryItemTextEdit_Porsant";
                gridView1.Columns["Porsant"].ColumnEdit = repositoryItemTextEdit_Porsant;
                // Only KeyPress is wired, so edits here trigger no EditValueChanged handler from
                // this editor.
                repositoryItemTextEdit_Porsant.KeyPress += repositoryItemTextEdit_Porsant_KeyPress;

                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Porsant);
            }
            #endregion مبلغ پورسانت


            #region نام انبار
            {
                repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_AnbarName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
                repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
                repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
                // The warehouse lookup writes to AnbarId. Its autocomplete searches the lookup
                // column at zero-based index 1, the second column.
                gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
                repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
                repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
                repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
                repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
                // QueryPopUp can cancel opening the warehouse list. Validating can set Cancel to
                // keep the editor active until the choice passes the handler's checks.
                repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_AnbarName_QueryPopUp);
                repositoryItemLookUpEdit_AnbarName.Validating += new System.ComponentModel.CancelEventHandler(RepositoryItemLookUpEdit_AnbarName_Validating);
                gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);
            }
            #endregion نام انبار

            #region واحد اندازه گیری
            {
                repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_UOMName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
                repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit_UOMName.AutoHeight = false;
                repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
                // The unit lookup writes to UOMId, with autocomplete on the second lookup column
                // and 25-pixel dropdown rows, the same settings as the warehouse lookup.
                gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
                repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFitResizePopup;
                repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
                repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
                repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
                repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_UOMName_QueryPopUp);
                // EditValueChanged fires when a different unit is selected, so dependent values
                // can be updated.
                repositoryItemLookUpEdit_UOMName.EditValueChanged += new System.EventHandler(repositoryItemLookUpEdit_UOMName_EditValueChanged);
                gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);
            }
            #endregion واحد اندازه گیری

            #region تعدادکالا
            {
                // The box count editor uses the integer "N0" mask. Box counts are therefore whole
                // numbers, unlike the three-decimal Few quantity.
                repositoryItemTextEdit_FewBox = new RepositoryItemTextEdit();
                repositoryItemTextEdit_FewBox.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_FewBox.Appearance.Options.UseFont = true;
                repositoryItemTextEdit_FewBox.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemTextEdit_FewBox.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit_FewBox.AutoHeight = false;
                repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
                repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
                repositoryItemTextEdit_FewBox.Mask.MaskType = MaskType.Numeric;
                repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit_FewBox.MaxLength = 13;
                repositoryItemTextEdit_FewBox.Name = "repositoryItemTextEdit_FewBox";
                gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;
                // Both EditValueChanged and KeyPress are wired, as they are for the Few quantity
                // cell.
                repositoryItemTextEdit_FewBox.EditValueChanged += RepositoryItemTextEdit_FewBox_EditValueChanged;
                repositoryItemTextEdit_FewBox.KeyPress += RepositoryItemTextEdit_FewBox_KeyPress;
                gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);
            }
            #endregion تعدادکالا

            #region (خدمات مشتریان) کالاها
            {
                // A grid-style lookup bound to Product_AnbarId. Its dropdown is a full grid view
                // with its own events and row height.
                repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
                repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
                repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
                // AutoHeight is true here, while every other editor in this method sets it to
                // false.
                repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
                repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = TextEditStyles.Standard;
                // StartsWith filtering keeps only popup rows whose text begins with what was
                // typed. For example, typing "ab" keeps rows starting "ab" and hides rows that
                // merely contain it. Standard text style makes that typing possible.
                repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
                repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
                // NullText sets the Persian placeholder shown in the cell while no product is
                // selected.
                repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
                repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
                gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
                repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = BestFitMode.BestFitResizePopup;
                repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
                repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
                // CustomColumnDisplayText lets the handler change the text shown in the popup
                // grid's cells without changing their values. CustomDrawRowIndicator lets the
                // handler paint the popup's row indicator cells.
                repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
                repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
                repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
                // QueryProcessKey lets the handler decide whether a key is handled by this editor
                // or passed on to the grid. Enter runs when the editor receives focus.
                repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
                // Sets the popup grid's rows to 30 pixels, taller than the 25-pixel rows of the
                // simple lookups above.
                repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
                gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);
            }
            #endregion (خدمات مشتریان) کالاها
        }
        #endregion RepositoryItems
    }
}
