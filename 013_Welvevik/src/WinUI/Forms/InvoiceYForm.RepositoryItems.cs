/*
 * Sets up the in-cell editors of the invoice line grid. It builds each editor as a DevExpress
 * repository item, gives it fonts, length limits, numeric masks or lookup behaviour, attaches it
 * to a gridView1 column by its column key, subscribes the form's handlers and registers it in
 * gridControl1. Each column then edits through its own item. The form's handlers get the per-cell
 * key, value-change, popup and validation events. The method first empties the grid's repository
 * and then creates every item anew, so it can run more than once. The columns it looks up must
 * already exist in gridView1 when it runs.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.ComponentModel;
using System;
using System.Drawing;
using DevExpress.Data.Filtering;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds all repository items and attaches them in one pass. Each region follows the same
        /// steps: create the item, set its properties, attach it as the column's ColumnEdit,
        /// subscribe handlers and register it with gridControl1. Handlers subscribed on a
        /// repository item run for every in-place editor the grid makes from it, and the sender in
        /// those handlers is that in-place editor, not the item itself.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Empties the grid's repository first, because every call below creates new item
            // instances and assigns them to the same fields. Without the Clear, a second call
            // would leave the old items in the collection next to the new ones. Subscriptions
            // cannot double up, since they go on the fresh instances.
            gridControl1.RepositoryItems.Clear();

            #region repositoryItemButtonEdit_SearchByProductSerial
            // Created as a plain RepositoryItemTextEdit, so the SearchByProductSerial cell is an
            // ordinary text box with no buttons.
            this.repositoryItemButtonEdit_SearchByProductSerial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            // With AutoHeight off, the editor takes the grid row's height and does not size itself
            // to its font.
            this.repositoryItemButtonEdit_SearchByProductSerial.AutoHeight = false;
            // Caps typed input at 50 characters. Longer text cannot be entered into the cell.
            this.repositoryItemButtonEdit_SearchByProductSerial.MaxLength = 50;
            this.repositoryItemButtonEdit_SearchByProductSerial.Name = "repositoryItemButtonEdit_SearchByProductSerial";
            // The column is found by its string key. It must exist in gridView1 before this runs,
            // because the ColumnEdit assignment goes onto whatever the lookup returns.
            this.gridView1.Columns["SearchByProductSerial"].ColumnEdit = this.repositoryItemButtonEdit_SearchByProductSerial;
            // In WinForms, KeyDown comes before KeyPress and also sees non-character keys such as
            // Enter and the arrows. KeyPress below only receives the character that results.
            this.repositoryItemButtonEdit_SearchByProductSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemTextEdit_SearchByProductSerial_KeyDown);
            // KeyPress gets each typed character after KeyDown. If KeyDown sets SuppressKeyPress,
            // this handler does not fire for that key.
            this.repositoryItemButtonEdit_SearchByProductSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_SearchByProductSerial_KeyPress);
            // Registering the item in gridControl1's own repository puts it in the same collection
            // that is cleared at the start of the method.
            this.gridControl1.RepositoryItems.Add(this.repositoryItemButtonEdit_SearchByProductSerial);

            #endregion

            #region repositoryItemTextEdit_ProductCode
            // Text editor for product codes, capped at 50 characters. It is registered with the
            // grid and carries its own KeyDown and KeyPress handlers.
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";

            // Key handling for this item goes to the ProductCode handlers, separate from those of
            // the serial search item above.
            this.repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

            #endregion

            #region repositoryItemTextEdit_ProductFanniCode

            // A second 50-character text editor, built the same way as the product-code one, with
            // its own KeyDown/KeyPress pair.
            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";

            // These handlers run only in cells whose column uses this item.
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);

            #endregion

            #region repositoryItemPopupContainerEdit_ProductCode

            // A popup container editor: the cell holds a text box plus a drop-down that shows a
            // separate, existing control instead of a list.
            this.repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            // Standard style lets the user type into the cell as well as open the popup.
            // HideTextEditor would allow only the drop-down.
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // The popup shows popupContainerControl_ProductCode. That control must be created
            // before this method runs, or the field passed here has no control to show.
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;

            // Four handlers cover the editor's life cycle: KeyPress and KeyDown while typing,
            // Popup when the container opens, and CloseUp when it closes.
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            // CloseUp runs when the popup closes. Its arguments carry the value the cell will take
            // and whether it is accepted, so the handler can change or reject the result.
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            // Popup fires once the container is shown, which lets the handler prepare the embedded
            // control each time it opens.
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += new EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);


            #endregion

            #region repositoryItemTextEdit_MultiSearchProductName
            // A 50-character text editor is built and registered for MultiSearchProductName.
            this.repositoryItemTextEdit_MultiSearchProductName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_MultiSearchProductName.AutoHeight = false;
            this.repositoryItemTextEdit_MultiSearchProductName.MaxLength = 50;
            this.repositoryItemTextEdit_MultiSearchProductName.Name = "repositoryItemTextEdit_MultiSearchProductName";
            // The MultiSearchProductName column is edited through the product-code popup container
            // built above. Typing in that column therefore goes through the popup's
            // KeyPress/KeyDown handlers, and its CloseUp decides the value.
            this.gridView1.Columns["MultiSearchProductName"].ColumnEdit = this.repositoryItemPopupContainerEdit_ProductCode;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_MultiSearchProductName);
            #endregion

            #region repositoryItemTextEdit_Few
            // Editor for the Few column. Unlike the money columns below, it has no input mask, so
            // typed characters are checked by nothing except the KeyPress handler wired below.
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            // EditFormat controls how the value is written into the text box while editing. N3
            // gives three decimals with culture separators, so 2.5 appears as 2.500 and 1200 as
            // 1,200.000 under en-US.
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            // The Numeric format type makes the N3 string apply as a number format. Without it the
            // value would be shown by its default string form.
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            // Attached to Few before the handlers are added. Order does not matter here, because
            // it is the same instance.
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            // With the default firing mode, EditValueChanged fires as the value changes while
            // typing, not only when the cell is left. The handler therefore sees values that are
            // not finished.
            this.repositoryItemTextEdit_Few.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_Few_EditValueChanged);
            this.repositoryItemTextEdit_Few.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);
            #endregion

            #region repositoryItemTextEdit_Price
            // Price editor. It uses Tahoma 8.25pt both at rest and when focused, so the cell does
            // not change font on entry.
            this.repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // The last argument, 0, is the GDI character set (ANSI). Every font in this method is
            // built the same way.
            this.repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // A font set in Appearance only takes effect when UseFont is true. The same pairing
            // repeats for every font below.
            this.repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            // Price has a 13-character limit but no mask. Digits, separators and any other
            // characters are limited only by the KeyPress handler.
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            this.gridView1.Columns["Price"].ColumnEdit = this.repositoryItemTextEdit_Price;
            // Value changes and keystrokes go to separate handlers. KeyPress comes first, per
            // character, and EditValueChanged follows once the text changes the value.
            this.repositoryItemTextEdit_Price.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_Price_EditValueChanged);
            this.repositoryItemTextEdit_Price.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_Price_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);
            #endregion

            #region repositoryItemTextEdit_DiscountPercent
            // DiscountPercent has no mask, format or length limit. It relies entirely on its
            // KeyPress handler to restrict input.
            this.repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            this.repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            this.gridView1.Columns["DiscountPercent"].ColumnEdit = this.repositoryItemTextEdit_DiscountPercent;
            this.repositoryItemTextEdit_DiscountPercent.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_DiscountPercent_EditValueChanged);
            // This KeyPress handler runs before the edit value changes, so it can reject a
            // character before EditValueChanged ever fires.
            this.repositoryItemTextEdit_DiscountPercent.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_DiscountPercent_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountPercent);


            #endregion

            #region repositoryItemTextEdit_DiscountValue
            // DiscountValue uses the numeric-mask setup that Maliat, Avarez, MohlatTasviyeh,
            // Porsant and FewBox repeat below.
            this.repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            // With BeepOnError, a key the mask rejects gives a beep and leaves the text unchanged.
            this.repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            // N0 is a .NET numeric format: whole numbers with group separators and no decimals.
            // Under en-US, 1234567 is entered and shown as 1,234,567.
            this.repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            // MaskType.Numeric reads EditMask as a numeric format string rather than a regular
            // expression or date pattern.
            this.repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The N0 pattern is also used to display the value when the cell is not being edited,
            // so stored and displayed forms match outside edit mode too.
            this.repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            // The 13-character cap sits alongside the mask. The value handler and the KeyPress
            // handler below are both subscribed, so typed keys reach code even with a mask in
            // place.
            this.repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            this.repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            this.gridView1.Columns["DiscountValue"].ColumnEdit = this.repositoryItemTextEdit_DiscountValue;
            this.repositoryItemTextEdit_DiscountValue.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_DiscountValue_EditValueChanged);
            this.repositoryItemTextEdit_DiscountValue.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_DiscountValue_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountValue);
            #endregion

            #region repositoryItemTextEdit_Maliat
            // Maliat repeats the DiscountValue setup: Tahoma 8.25pt, N0 numeric mask with beep, a
            // 13-character cap, and both a value-change and a key handler.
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
            // Attached to the Maliat column. Its EditValueChanged handler is separate from the
            // DiscountValue one, although the settings are identical.
            this.gridView1.Columns["Maliat"].ColumnEdit = this.repositoryItemTextEdit_Maliat;
            this.repositoryItemTextEdit_Maliat.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_Maliat_EditValueChanged);
            this.repositoryItemTextEdit_Maliat.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_Maliat_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Maliat);
            #endregion

            #region repositoryItemTextEdit_Avarez
            // Avarez uses the same masked whole-number configuration as Maliat, with its own pair
            // of handlers.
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
            this.gridView1.Columns["Avarez"].ColumnEdit = this.repositoryItemTextEdit_Avarez;
            this.repositoryItemTextEdit_Avarez.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_Avarez_EditValueChanged);
            this.repositoryItemTextEdit_Avarez.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_Avarez_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Avarez);
            #endregion

            #region repositoryItemTextEdit_MohlatTasviyeh
            // MohlatTasviyeh uses the same N0 mask and 13-character cap as the amount columns.
            this.repositoryItemTextEdit_MohlatTasviyeh = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_MohlatTasviyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_MohlatTasviyeh.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_MohlatTasviyeh.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_MohlatTasviyeh.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_MohlatTasviyeh.AutoHeight = false;
            this.repositoryItemTextEdit_MohlatTasviyeh.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_MohlatTasviyeh.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_MohlatTasviyeh.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_MohlatTasviyeh.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_MohlatTasviyeh.MaxLength = 13;
            this.repositoryItemTextEdit_MohlatTasviyeh.Name = "repositoryItemTextEdit_MohlatTasviyeh";
            this.gridView1.Columns["MohlatTasviyeh"].ColumnEdit = this.repositoryItemTextEdit_MohlatTasviyeh;
            // Only KeyPress is subscribed here. Changing this value raises no EditValueChanged
            // handler from this item, unlike DiscountValue, Maliat or Avarez.
            this.repositoryItemTextEdit_MohlatTasviyeh.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_MohlatTasviyeh_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_MohlatTasviyeh);
            #endregion

            #region repositoryItemButtonEdit_ProductSerial
            // A button editor for ProductSerial. A RepositoryItemButtonEdit comes with one default
            // button unless its Buttons collection is changed.
            this.repositoryItemButtonEdit_ProductSerial = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit_ProductSerial.AutoHeight = false;
            this.repositoryItemButtonEdit_ProductSerial.Name = "repositoryItemButtonEdit_ProductSerial";
            this.gridView1.Columns["ProductSerial"].ColumnEdit = this.repositoryItemButtonEdit_ProductSerial;
            // HideTextEditor removes the text box. The cell shows only its button and cannot be
            // typed into, so the ButtonClick handler is the only input path.
            this.repositoryItemButtonEdit_ProductSerial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // ButtonClick passes the button that was pressed, so the handler can tell buttons
            // apart if more are added.
            this.repositoryItemButtonEdit_ProductSerial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ProductSerial_ButtonClick);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemButtonEdit_ProductSerial);

            #endregion

            #region repositoryItemLookUpEdit_Vaseteh
            // Lookup editor for VasetehId. The cell stores an id value and shows the matching row
            // of the lookup's data source, which this method does not set.
            this.repositoryItemLookUpEdit_Vaseteh = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_Vaseteh.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_Vaseteh.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_Vaseteh.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_Vaseteh.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemLookUpEdit_Vaseteh.AutoHeight = false;
            // BestFitResizePopup best-fits the drop-down's columns to their content and widens the
            // popup to fit them.
            this.repositoryItemLookUpEdit_Vaseteh.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // In AutoComplete mode, typing completes the text from the first matching row,
            // searching the column named by AutoSearchColumnIndex.
            this.repositoryItemLookUpEdit_Vaseteh.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // The index is zero-based, so 2 searches the lookup's third column. The AnbarName and
            // UOMName lookups below use 1, their second column.
            this.repositoryItemLookUpEdit_Vaseteh.AutoSearchColumnIndex = 2;
            this.repositoryItemLookUpEdit_Vaseteh.Name = "repositoryItemLookUpEdit_Vaseteh";
            this.gridView1.Columns["VasetehId"].ColumnEdit = this.repositoryItemLookUpEdit_Vaseteh;
            // Each drop-down row is 25 pixels high.
            this.repositoryItemLookUpEdit_Vaseteh.DropDownItemHeight = 25;
            // QueryPopUp fires before the list opens. Setting Cancel on its CancelEventArgs keeps
            // the list closed.
            this.repositoryItemLookUpEdit_Vaseteh.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_Vaseteh_QueryPopUp);
            // Picking an intermediary raises EditValueChanged, which lets the handler react to the
            // new id while the cell is still in edit mode.
            this.repositoryItemLookUpEdit_Vaseteh.EditValueChanged += new EventHandler(this.repositoryItemLookUpEdit_Vaseteh_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_Vaseteh);
            #endregion

            #region repositoryItemTextEdit_SahmVaseteh
            // SahmVaseteh uses a plain text editor with no mask, format or length limit. Input is
            // shaped only by its KeyPress handler.
            this.repositoryItemTextEdit_SahmVaseteh = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_SahmVaseteh.AutoHeight = false;
            this.repositoryItemTextEdit_SahmVaseteh.Name = "repositoryItemTextEdit_SahmVaseteh";
            this.gridView1.Columns["SahmVaseteh"].ColumnEdit = this.repositoryItemTextEdit_SahmVaseteh;
            // NullText shows "0" when the cell value is null or DBNull. The stored value is still
            // null, so code reading the column must not assume it holds zero.
            this.repositoryItemTextEdit_SahmVaseteh.NullText = "0";
            // NullValuePrompt shows "0" as a prompt when the editor holds no value. Like NullText,
            // it only changes what is displayed.
            this.repositoryItemTextEdit_SahmVaseteh.NullValuePrompt = "0";
            this.repositoryItemTextEdit_SahmVaseteh.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_SahmVaseteh_EditValueChanged);
            this.repositoryItemTextEdit_SahmVaseteh.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_SahmVaseteh_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_SahmVaseteh);

            #endregion

            #region repositoryItemTextEdit_Porsant
            // Porsant uses the masked whole-number setup (N0, 13 characters, Tahoma in both
            // states) like the amount columns above.
            this.repositoryItemTextEdit_Porsant = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Porsant.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Porsant.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Porsant.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Porsant.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Porsant.AutoHeight = false;
            this.repositoryItemTextEdit_Porsant.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Porsant.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Porsant.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Porsant.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Porsant.MaxLength = 13;
            this.repositoryItemTextEdit_Porsant.Name = "repositoryItemTextEdit_Porsant";
            this.gridView1.Columns["Porsant"].ColumnEdit = this.repositoryItemTextEdit_Porsant;
            // As with MohlatTasviyeh, only keystrokes are handled. No EditValueChanged handler is
            // attached to Porsant.
            this.repositoryItemTextEdit_Porsant.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_Porsant_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Porsant);
            #endregion

            #region repositoryItemLookUpEdit_AnbarName
            // Lookup for AnbarId. It sets Appearance and AppearanceDropDown fonts, while the
            // Vaseteh lookup sets AppearanceDropDown and AppearanceFocused.
            this.repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // AutoComplete searches the second column of this lookup, since the index is
            // zero-based.
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_AnbarName_QueryPopUp);
            // Validating runs when the cell editor loses focus. Setting Cancel to true keeps focus
            // in the cell and blocks leaving it.
            this.repositoryItemLookUpEdit_AnbarName.Validating += new CancelEventHandler(this.RepositoryItemLookUpEdit_AnbarName_Validating);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);

            #endregion

            #region repositoryItemLookUpEdit_UOMName
            // Lookup for UOMId, configured like the AnbarId lookup: best-fit popup, AutoComplete
            // on the second column and 25-pixel rows.
            this.repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            // Attached to the UOMId column, so the cell holds the unit's id, not its name.
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_UOMName_QueryPopUp);
            // Unlike the AnbarId lookup, this one reacts to value changes rather than validation,
            // so a unit pick reaches its handler as soon as it is chosen.
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += new EventHandler(this.repositoryItemLookUpEdit_UOMName_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);

            #endregion

            #region repositoryItemTextEdit_FewBox
            // FewBox uses the N0 numeric mask, so it takes whole numbers only. The Few column, by
            // contrast, is formatted to three decimals and has no mask.
            this.repositoryItemTextEdit_FewBox = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_FewBox.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_FewBox.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_FewBox.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_FewBox.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_FewBox.AutoHeight = false;
            this.repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_FewBox.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_FewBox.MaxLength = 13;
            this.repositoryItemTextEdit_FewBox.Name = "repositoryItemTextEdit_FewBox";
            this.gridView1.Columns["FewBox"].ColumnEdit = this.repositoryItemTextEdit_FewBox;
            // The FewBox handlers start with an upper-case "Repository", unlike the lower-case
            // handler names used for most other items.
            this.repositoryItemTextEdit_FewBox.EditValueChanged += new EventHandler(this.RepositoryItemTextEdit_FewBox_EditValueChanged);
            this.repositoryItemTextEdit_FewBox.KeyPress += new KeyPressEventHandler(this.RepositoryItemTextEdit_FewBox_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_FewBox);

            #endregion

            #region RepositoryItemGridLookUpEdit_Product_AnbarId
            // A grid lookup for Product_AnbarId. Its drop-down is a full grid view, which can be
            // filtered, have a footer and have its cells custom-drawn.
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            // This is the only item here with AutoHeight on, so its editor may size itself to its
            // font instead of the row height.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            // Standard style allows typing into the cell, and the typed text drives the popup
            // filter below.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // With StartsWith filtering, the popup keeps only rows whose searched text begins with
            // what was typed. Typing "ab" keeps "abc" but drops "cab".
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
            // Turns on the footer row of the popup grid.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // Prompt text shown in the cell while no product is selected, meaning the value is
            // null.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // QueryPopUp can set Cancel to stop the product grid opening. CloseUp then handles the
            // value when it closes.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            // CloseUp gets the selected value and an accept flag, so the handler can change or
            // discard the pick before it reaches the cell.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            // CustomColumnDisplayText rewrites the text shown in the popup grid's cells without
            // changing the underlying values.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PopupViewProduct_AnbarId_CustomColumnDisplayText);
            // The row indicator of the popup grid is custom-drawn by View_CustomDrawRowIndicator,
            // which is subscribed on the View property.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.View_CustomDrawRowIndicator);
            // Enter fires when the in-place editor receives focus.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new EventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            // QueryProcessKey asks whether the editor should handle a key itself. The handler can
            // mark a key as needed so the editor processes it instead of the grid.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
            // Popup grid rows are 30 pixels high, taller than the 25-pixel rows of the plain
            // lookups.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            // Registered last. Like every item here, it now lives in the collection that the next
            // call of this method will clear.
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
            #endregion
        }
    }
}
