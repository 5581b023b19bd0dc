/*
 * Builds the in-place cell editors used by gridControl1's line-item grid. Each block creates a
 * repository item and sets some of its length limit, mask or edit format, font and popup
 * behaviour. It then attaches the item's event handlers, binds it to a gridView1 column by field
 * name where the code does so, and registers it in the grid's repository. Handlers are subscribed
 * on the repository items, so they fire for each cell editor the grid creates from them.
 * DefinerepositoryItems needs gridView1's columns, popupContainerControl_ProductCode, the three
 * button editors and HomePageForm.CurrentUser_Data to be ready before it runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Run this once, after gridView1 holds columns with every field name used below. The
        /// column collection's string indexer yields null for an unknown field name, so the
        /// ColumnEdit assignment would then throw a NullReferenceException. A second call would
        /// create and register a fresh set of repository items and handlers next to the first.
        /// </summary>
        private void DefinerepositoryItems()
        {
            #region repositoryItemTextEdit_ProductCode

            // A repository item is an editor template. When a cell is edited, the grid builds the
            // live editor from it, so every cell using the item shares these settings.
            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // With AutoHeight off, the editor takes the grid row's height instead of computing its
            // own. Every item here does the same except the product grid lookup further down.
            repositoryItemTextEdit_ProductCode.AutoHeight = false;
            // The editor stops accepting typed characters once the text reaches 50.
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";

            // The handlers are attached to the repository item, not to a control, so they run for
            // whichever cell editor the grid creates from it. Inside those handlers the sender is
            // that live editor instance, not the repository item.
            repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(repositoryItemTextEdit_ProductCode_KeyDown);
            repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_ProductCode_KeyPress);
            // Registering the item puts it in gridControl1's own repository collection, so its
            // lifetime follows the grid.
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);

            #endregion repositoryItemTextEdit_ProductCode
            #region repositoryItemTextEdit_ProductFanniCode

            // This is the same template as the item above, with its own key handlers. The two
            // codes can react to keys differently while sharing the 50-character limit.
            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";

            repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyDown);
            repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);

            #endregion repositoryItemTextEdit_ProductFanniCode
            #region repositoryItemPopupContainerEdit_ProductCode

            // A popup container editor drops down whatever control is assigned as PopupControl
            // rather than a list. popupContainerControl_ProductCode must therefore already exist
            // when this block runs.
            repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            // Standard style keeps the text box editable, so the user can type in the cell as well
            // as open the popup.
            repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            repositoryItemPopupContainerEdit_ProductCode.PopupControl = popupContainerControl_ProductCode;

            // KeyPress and KeyDown cover typing. Popup runs when the container opens and CloseUp
            // when it closes. CloseUp's arguments carry the value being returned and whether it is
            // accepted, and the handler may change either.
            repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            repositoryItemPopupContainerEdit_ProductCode.Popup += new EventHandler(RepositoryItemPopupContainerEdit_ProductCode_Popup);
            gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);

            #endregion repositoryItemPopupContainerEdit_ProductCode
            #region repositoryItemTextEdit_MultiSearchProductName

            repositoryItemTextEdit_MultiSearchProductName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_MultiSearchProductName.AutoHeight = false;
            repositoryItemTextEdit_MultiSearchProductName.MaxLength = 50;
            repositoryItemTextEdit_MultiSearchProductName.Name = "repositoryItemTextEdit_MultiSearchProductName";
            // The MultiSearchProductName column is bound to the popup container editor, so typing
            // there runs that editor's KeyDown, KeyPress, Popup and CloseUp handlers.
            gridView1.Columns["MultiSearchProductName"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MultiSearchProductName);

            #endregion repositoryItemTextEdit_MultiSearchProductName
            #region repositoryItemTimeEdit_FirstTime

            repositoryItemTimeEdit_FirstTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            repositoryItemTimeEdit_FirstTime.AutoHeight = false;
            repositoryItemTimeEdit_FirstTime.Name = "repositoryItemTimeEdit_FirstTime";
            // TouchUI style opens a touch-friendly time picker when the dropdown is shown.
            repositoryItemTimeEdit_FirstTime.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            // Pressing Enter validates and posts the typed time straight away instead of waiting
            // for the cell to lose focus.
            repositoryItemTimeEdit_FirstTime.ValidateOnEnterKey = true;
            // In the advancing-caret mode, the caret jumps to the next time part once the current
            // one is complete. Typing the two hour digits, for example, moves the caret straight
            // to the minutes.
            repositoryItemTimeEdit_FirstTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            repositoryItemTimeEdit_FirstTime.Mask.UseMaskAsDisplayFormat = true;
            // The mask "t" is the current culture's short time pattern, so only hours and minutes
            // are entered. Because UseMaskAsDisplayFormat is on, the unfocused cell shows the
            // value in that same pattern.
            repositoryItemTimeEdit_FirstTime.EditMask = "t";
            gridView1.Columns["FirstTime"].ColumnEdit = repositoryItemTimeEdit_FirstTime;
            // EditValueChanged fires on each change inside the editor, before the value is posted
            // to the row. The handler therefore sees the editor's value, not the cell's stored
            // one.
            repositoryItemTimeEdit_FirstTime.EditValueChanged += new System.EventHandler(RepositoryItemTimeEdit_FirstTime_EditValueChanged);
            gridControl1.RepositoryItems.Add(repositoryItemTimeEdit_FirstTime);

            #endregion repositoryItemTimeEdit_FirstTime
            #region repositoryItemTimeEdit_EndTime

            // The end-time item repeats the first-time settings exactly, so both columns accept
            // and display times in the same pattern; only the change handler differs.
            repositoryItemTimeEdit_EndTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            repositoryItemTimeEdit_EndTime.AutoHeight = false;
            repositoryItemTimeEdit_EndTime.Name = "repositoryItemTimeEdit_EndTime";
            repositoryItemTimeEdit_EndTime.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            repositoryItemTimeEdit_EndTime.ValidateOnEnterKey = true;
            repositoryItemTimeEdit_EndTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            repositoryItemTimeEdit_EndTime.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeEdit_EndTime.EditMask = "t";
            gridView1.Columns["EndTime"].ColumnEdit = repositoryItemTimeEdit_EndTime;
            repositoryItemTimeEdit_EndTime.EditValueChanged += new EventHandler(RepositoryItemTimeEdit_EndTime_EditValueChanged);
            gridControl1.RepositoryItems.Add(repositoryItemTimeEdit_EndTime);

            #endregion repositoryItemTimeEdit_EndTime
            #region repositoryItemTextEdit_Few
            repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Few.AutoHeight = false;
            // Typed quantity text is limited to 13 characters.
            repositoryItemTextEdit_Few.MaxLength = 13;
            repositoryItemTextEdit_Few.Mask.BeepOnError = true;
            // No mask type is set, so input is not masked. EditFormat N3 only shapes the text
            // while the cell is being edited. For example, 2.5 appears as 2.500, and 1234 as
            // 1,234.000 in a culture that groups with commas.
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            // The Few column gets this editor, so its cells use the N3 edit format above.
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;

            // KeyPress fires before a character enters the text, so setting Handled in its handler
            // discards that character; with no mask it is the hook that sees raw keystrokes.
            repositoryItemTextEdit_Few.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Few_EditValueChanged);

            repositoryItemTextEdit_Few.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Few_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);

            #endregion repositoryItemTextEdit_Few
            #region repositoryItemTextEdit_Price

            repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // The font is fixed to Tahoma 8.25 pt in both the normal and focused states. UseFont
            // makes these appearances override the grid's own font. The same pair recurs on the
            // other money and lookup items.
            repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Price.AutoHeight = false;
            repositoryItemTextEdit_Price.MaxLength = 13;
            repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            repositoryItemTextEdit_Price.Mask.BeepOnError = true;
            // The N0 numeric mask accepts whole numbers only and inserts group separators. With a
            // comma separator, for example, 1500000 is shown as 1,500,000. UseMaskAsDisplayFormat
            // keeps that layout when the cell is not focused.
            repositoryItemTextEdit_Price.Mask.EditMask = "N0";
            repositoryItemTextEdit_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;

            // These change and key handlers run for any cell editor created from this item.
            repositoryItemTextEdit_Price.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Price_EditValueChanged);
            repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_Price_KeyPress);

            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);

            #endregion repositoryItemTextEdit_Price
            #region repositoryItemLookUpEdit_Price

            // The lookup variant of the price picks its value from a dropdown list. The list's
            // rows come from the item's DataSource, which this method does not set.
            repositoryItemLookUpEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AutoHeight = false;
            repositoryItemLookUpEdit_Price.MaxLength = 13;
            repositoryItemLookUpEdit_Price.Name = "repositoryItemLookUpEdit_Price";
            // BestFitResizePopup sizes the dropdown's columns to their content and resizes the
            // popup to fit them.
            repositoryItemLookUpEdit_Price.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_Price.DropDownItemHeight = 25;
            // AutoComplete fills in the rest of the typed text from the first matching row.
            // AutoSearchColumnIndex 1 runs that match against the second dropdown column, because
            // the index is zero-based.
            repositoryItemLookUpEdit_Price.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_Price.AutoSearchColumnIndex = 1;
            // Typing a price is allowed when the user has EditPriceInFori or SuperVisor set. For
            // example, EditPriceInFori false with SuperVisor true still gives Standard. With
            // neither flag, HideTextEditor leaves only the dropdown. The choice is made once, when
            // this method runs, and CurrentUser_Data must not be null then.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFori && !HomePageForm.CurrentUser_Data.SuperVisor)
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            else
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // QueryPopUp runs before the dropdown opens, and its CancelEventArgs lets the handler
            // set Cancel to keep the list closed.
            repositoryItemLookUpEdit_Price.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemLookUpEdit_Price_QueryPopUp);
            repositoryItemLookUpEdit_Price.EditValueChanged += new System.EventHandler(RepositoryItemLookUpEdit_Price_EditValueChanged);
            repositoryItemLookUpEdit_Price.KeyPress += new KeyPressEventHandler(RepositoryItemLookUpEdit_Price_KeyPress);
            // ProcessNewValue fires when the typed text matches no row, which can only arise in
            // Standard style. The handler accepts such a value by setting Handled and the value in
            // its arguments.
            repositoryItemLookUpEdit_Price.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(RepositoryItemLookUpEdit_Price_ProcessNewValue);

            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Price);

            #endregion repositoryItemLookUpEdit_Price

            #region repositoryItemTextEdit_DiscountPercent

            // Discount percent has no mask and no MaxLength, so the editor itself puts no limit on
            // what is typed. Any filtering of input rests with its KeyPress and change handlers.
            repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;

            repositoryItemTextEdit_DiscountPercent.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_DiscountPercent_EditValueChanged);
            repositoryItemTextEdit_DiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_DiscountPercent_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);

            #endregion repositoryItemTextEdit_DiscountPercent

            #region repositoryItemTextEdit_DiscountValue

            // Discount value uses the same whole-number N0 mask, 13-character cap and Tahoma font
            // as the price text edit, so amounts look alike across the row.
            repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;

            repositoryItemTextEdit_DiscountValue.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_DiscountValue_EditValueChanged);
            repositoryItemTextEdit_DiscountValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_DiscountValue_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);

            #endregion repositoryItemTextEdit_DiscountValue

            #region repositoryItemTextEdit_Maliat

            // This item is set up like the discount value editor, with the N0 whole-number mask,
            // the 13-character cap and the fixed Tahoma font. It is bound to the Maliat column
            // with its own handlers.
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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

            repositoryItemTextEdit_Maliat.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Maliat_EditValueChanged);
            repositoryItemTextEdit_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_Maliat_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);

            #endregion repositoryItemTextEdit_Maliat

            #region repositoryItemTextEdit_Avarez

            // The setup matches Maliat, but this item is bound to the Avarez column with its own
            // change and key handlers.
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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

            repositoryItemTextEdit_Avarez.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Avarez_EditValueChanged);
            repositoryItemTextEdit_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_Avarez_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);

            #endregion repositoryItemTextEdit_Avarez
            #region repositoryItemLookUpEdit_AnbarName

            repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // Bound to AnbarId, the cell stores the lookup's key value, while the cell and
            // dropdown show the text matched to that key. Column values missing from the lookup's
            // data have no text to match.
            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;

            repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            // QueryPopUp is the hook before the list opens. Validating runs when the editor is
            // about to post its value, and setting Cancel there keeps the cell in edit mode with
            // the value unposted.
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_AnbarName_QueryPopUp);
            repositoryItemLookUpEdit_AnbarName.Validating += new CancelEventHandler(RepositoryItemLookUpEdit_AnbarName_Validating);
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);

            #endregion repositoryItemLookUpEdit_AnbarName

            #region repositoryItemLookUpEdit_UOMName

            repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            // Bound to UOMId, this follows the same key-stored, text-shown pattern as the
            // warehouse lookup above.
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;

            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_UOMName_QueryPopUp);
            // EditValueChanged fires as soon as a unit is picked in the editor, ahead of the value
            // reaching the row.
            repositoryItemLookUpEdit_UOMName.EditValueChanged += new System.EventHandler(repositoryItemLookUpEdit_UOMName_EditValueChanged);

            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

            #endregion repositoryItemLookUpEdit_UOMName

            #region repositoryItemTextEdit_FewBox

            repositoryItemTextEdit_FewBox = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_FewBox.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_FewBox.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_FewBox.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AutoHeight = false;
            repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
            repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            repositoryItemTextEdit_FewBox.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_FewBox.MaxLength = 13;
            repositoryItemTextEdit_FewBox.Name = "repositoryItemTextEdit_FewBox";
            // FewBox takes whole numbers only, under the same N0 mask as the money columns, unlike
            // the Few column's unmasked N3 format.
            gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;

            repositoryItemTextEdit_FewBox.EditValueChanged += new System.EventHandler(RepositoryItemTextEdit_FewBox_EditValueChanged);
            repositoryItemTextEdit_FewBox.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_FewBox_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);

            #endregion repositoryItemTextEdit_FewBox

            #region repositoryItemGridLookUpEdit_ProductName

            // A grid lookup drops down a full grid view, so product rows can show several columns,
            // a footer and custom row indicators.
            repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            // AutoHeight is on here, unlike every other item, so this editor sizes to its own
            // content height.
            repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // StartsWith filters the popup rows to those whose text begins with what was typed.
            // Typing "ab", for example, keeps "abc" and drops "cab".
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // NullText is the prompt shown in the cell while its value is null.
            repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;

            repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            // CustomColumnDisplayText lets the handler replace the text shown in each popup cell
            // without changing the value behind it.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(PopupViewProduct_AnbarId_CustomColumnDisplayText);
            // CustomDrawRowIndicator is raised for the popup grid's indicator strip on each row,
            // letting the handler paint its own content there.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(View_CustomDrawRowIndicator);
            // Enter fires when the cell editor receives focus.
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new EventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            // QueryProcessKey asks whether a key belongs to the editor. The handler can claim
            // keys, such as arrows, that the grid would otherwise use to move between cells.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
            // Popup rows are 30 pixels tall, taller than the 25-pixel items of the plain lookup
            // dropdowns.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);

            #endregion repositoryItemGridLookUpEdit_ProductName
            // The button editors for the row command columns are held in fields and must be
            // created before this call. ShowAlways draws their buttons in every row, not only in
            // the focused cell, so each row shows its minus, plus and delete buttons at all times.
            gridView1.Columns["MinusRow"].ColumnEdit = repositoryItemButtonEdit_Minus;
            gridView1.Columns["MinusRow"].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            gridView1.Columns["PlusRow"].ColumnEdit = repositoryItemButtonEdit_Plus;
            gridView1.Columns["PlusRow"].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            gridView1.Columns["DelRow"].ColumnEdit = repositoryItemButtonEdit_Del;
            gridView1.Columns["DelRow"].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
        }
    }
}
