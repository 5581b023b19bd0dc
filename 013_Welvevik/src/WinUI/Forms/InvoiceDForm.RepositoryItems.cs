/*
 * Builds the in-cell editors that gridView1 uses for invoice rows. It empties gridControl1's
 * repository, then for each editor creates a new instance, sets its size, font, mask or format,
 * hooks its events to handlers on the form, and registers it with gridControl1. Most editors are
 * also set as the ColumnEdit of a gridView1 column found by field name. The three product code
 * editors and both price editors are only registered here, so whatever assigns them to cells must
 * run after this method. The price lookup reads the current user's rights from
 * HomePageForm.CurrentUser_Data while it is built, so a change to those rights takes effect only
 * when the method runs again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Every editor field is replaced with a new object on each call. gridView1 must already
        /// hold the columns FirstTime, EndTime, Few, DiscountPercent, DiscountValue, Maliat,
        /// Avarez, AnbarId, UOMId, Product_AnbarId and Description, because each Columns[...]
        /// result is used without a null check.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Emptying the repository first means a repeated call replaces the editors rather than
            // adding a second set next to the old ones.
            gridControl1.RepositoryItems.Clear();

            #region RepositoryItemTextEdit_Product
            // Plain text editor for product codes, capped at 50 characters. Its KeyDown handler
            // sees each key before its KeyPress handler does, following the usual WinForms order.
            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // With AutoHeight off, the editor does not compute its own height from its content;
            // compare the product grid lookup further down, which turns it on.
            repositoryItemTextEdit_ProductCode.AutoHeight = false;
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductCode_KeyDown);
            repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            // No column is given this editor here, so it only takes effect where other code hands
            // it to a cell or column.
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

            // Mirrors the product code editor, with the same 50-character cap and AutoHeight
            // setting but its own key handlers, so the two fields can react to keys differently.
            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyDown);
            repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);

            // Product code editor whose dropdown is a whole container control rather than a list.
            repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            // Standard style keeps the text box typeable, so a code can be keyed in directly as
            // well as picked from the popup.
            repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";

            // popupContainerControl_ProductCode is not created here, so it must exist before this
            // method runs, and every call reuses that same control as the dropdown.
            repositoryItemPopupContainerEdit_ProductCode.PopupControl = popupContainerControl_ProductCode;

            repositoryItemPopupContainerEdit_ProductCode.KeyPress += new KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            // CloseUp fires when the popup closes, which gives its handler the point at which a
            // choice made in the container can be applied.
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            // Popup fires once the dropdown has opened.
            repositoryItemPopupContainerEdit_ProductCode.Popup += new System.EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);

            // Like the two text editors above, this one is registered without a column assignment.
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);
            #endregion

            #region RepositoryItemTimeEdit_FirstTime
            // Time-of-day editor for the FirstTime column.
            repositoryItemTimeEdit_FirstTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            repositoryItemTimeEdit_FirstTime.AutoHeight = false;
            repositoryItemTimeEdit_FirstTime.Name = "repositoryItemTimeEdit_FirstTime";
            // TouchUI sets the style of the time picker dropdown.
            repositoryItemTimeEdit_FirstTime.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            // Pressing Enter validates the typed time at once, instead of waiting for focus to
            // leave the cell.
            repositoryItemTimeEdit_FirstTime.ValidateOnEnterKey = true;
            // With the advancing-caret mask, the caret jumps to the next time part once one part
            // is complete; for example, finishing the hour digits moves it into the minutes.
            repositoryItemTimeEdit_FirstTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            repositoryItemTimeEdit_FirstTime.Mask.UseMaskAsDisplayFormat = true;
            // "t" is the .NET short-time pattern, so the result depends on culture; 14:30 may show
            // as "14:30" or "2:30 PM". UseMaskAsDisplayFormat keeps that same pattern when the
            // cell is not being edited.
            repositoryItemTimeEdit_FirstTime.EditMask = "t";
            this.gridView1.Columns["FirstTime"].ColumnEdit = this.repositoryItemTimeEdit_FirstTime;

            // EditValueChanged fires as the editor's value changes, which happens before the new
            // value is posted to the row.
            repositoryItemTimeEdit_FirstTime.EditValueChanged += new System.EventHandler(this.RepositoryItemTimeEdit_FirstTime_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTimeEdit_FirstTime);
            #endregion

            #region RepositoryItemTimeEdit_EndTime
            // Same setup as FirstTime but with its own change handler, so the end time can be
            // reacted to separately.
            repositoryItemTimeEdit_EndTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            repositoryItemTimeEdit_EndTime.AutoHeight = false;
            repositoryItemTimeEdit_EndTime.Name = "repositoryItemTimeEdit_EndTime";
            repositoryItemTimeEdit_EndTime.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            repositoryItemTimeEdit_EndTime.ValidateOnEnterKey = true;
            repositoryItemTimeEdit_EndTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            repositoryItemTimeEdit_EndTime.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeEdit_EndTime.EditMask = "t";
            this.gridView1.Columns["EndTime"].ColumnEdit = this.repositoryItemTimeEdit_EndTime;

            repositoryItemTimeEdit_EndTime.EditValueChanged += new System.EventHandler(this.RepositoryItemTimeEdit_EndTime_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTimeEdit_EndTime);
            #endregion

            #region RepositoryItemTextEdit_Few
            // Quantity editor for the Few column. It has no mask, so key filtering is left to its
            // KeyPress handler.
            repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Few.AutoHeight = false;
            // N3 shows the value with three decimals while editing; for example, 2.5 appears as
            // 2.500 and 1.23456 as 1.235.
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            // The Numeric type is what makes the N3 string apply to numbers; with no format type
            // set, the format string would be ignored.
            repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            repositoryItemTextEdit_Few.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Few_EditValueChanged);
            repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);
            #endregion

            #region RepositoryItemTextEdit_Price
            // Free-text price editor limited to 13 characters. Unlike the discount and tax-style
            // editors below, it has no numeric mask, so input shaping rests on its KeyPress
            // handler.
            repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // Setting UseFont is what makes the appearance actually apply this Tahoma 8.25 pt
            // font. The same pair is repeated for the focused state so that the font does not
            // change when the cell gains focus.
            repositoryItemTextEdit_Price.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Price.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Price.AutoHeight = false;
            repositoryItemTextEdit_Price.MaxLength = 13;
            repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";

            // Like the product code editors, this price editor is registered below without a
            // column assignment.
            repositoryItemTextEdit_Price.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Price_EditValueChanged);
            repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Price_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);
            #endregion

            #region RepositoryItemLookUpEdit_Price
            // Price editor that offers a dropdown list of prices, with the same 13-character cap
            // as the text price editor.
            repositoryItemLookUpEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Price.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AutoHeight = false;
            repositoryItemLookUpEdit_Price.MaxLength = 13;
            repositoryItemLookUpEdit_Price.Name = "repositoryItemLookUpEdit_Price";
            // BestFitResizePopup fits the popup columns to their content and widens the popup to
            // match.
            repositoryItemLookUpEdit_Price.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_Price.DropDownItemHeight = 25;
            // AutoComplete searches the column at index 1 (the second column, counting from zero)
            // as the user types, and completes the text with the first match.
            repositoryItemLookUpEdit_Price.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_Price.AutoSearchColumnIndex = 1;
            // Typing a price is blocked only when both flags are false. For example,
            // EditPriceInFori false with SuperVisor true still takes the Standard branch.
            if (HomePageForm.CurrentUser_Data.EditPriceInFori == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                // DisableTextEditor leaves the user able only to pick a value from the list, not
                // to type one.
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }
            else
            {
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
            // QueryPopUp runs before the list opens, and its handler can cancel the opening
            // through the CancelEventArgs.
            repositoryItemLookUpEdit_Price.QueryPopUp += new CancelEventHandler(RepositoryItemLookUpEdit_Price_QueryPopUp);

            repositoryItemLookUpEdit_Price.EditValueChanged += new System.EventHandler(this.RepositoryItemLookUpEdit_Price_EditValueChanged);
            repositoryItemLookUpEdit_Price.KeyPress += new KeyPressEventHandler(this.RepositoryItemLookUpEdit_Price_KeyPress);
            // ProcessNewValue fires when typed text matches no list entry. That can only happen in
            // the Standard branch above, since no text can be typed otherwise.
            repositoryItemLookUpEdit_Price.ProcessNewValue += RepositoryItemLookUpEdit_Price_ProcessNewValue;

            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_Price);
            #endregion

            #region RepositoryItemTextEdit_DiscountPercent
            // Discount percent editor with no mask, format or length cap, so input shaping rests
            // on its KeyPress handler and value checks on its change handler.
            repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            this.gridView1.Columns["DiscountPercent"].ColumnEdit = this.repositoryItemTextEdit_DiscountPercent;
            repositoryItemTextEdit_DiscountPercent.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_DiscountPercent_EditValueChanged);
            repositoryItemTextEdit_DiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_DiscountPercent_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountPercent);
            #endregion

            #region RepositoryItemTextEdit_DiscountValue
            // Editor for the DiscountValue column, using the same Tahoma font for its normal and
            // focused states.
            repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountValue.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            // BeepOnError makes the editor beep whenever the mask rejects a key.
            repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            // N0 admits whole numbers only and shows them with group separators; for example,
            // 1234567 appears as 1,234,567 under a culture that groups with commas, and no decimal
            // digits can be entered.
            repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            // The 13-character cap counts the displayed text, so group separators use up part of
            // it.
            repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            this.gridView1.Columns["DiscountValue"].ColumnEdit = this.repositoryItemTextEdit_DiscountValue;
            repositoryItemTextEdit_DiscountValue.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_DiscountValue_EditValueChanged);
            repositoryItemTextEdit_DiscountValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_DiscountValue_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountValue);
            #endregion

            #region RepositoryItemTextEdit_Maliat
            // Maliat gets the same whole-number N0 mask, beep, 13-character cap and Tahoma font as
            // DiscountValue, with its own change and key handlers.
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.gridView1.Columns["Maliat"].ColumnEdit = this.repositoryItemTextEdit_Maliat;
            repositoryItemTextEdit_Maliat.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Maliat_EditValueChanged);
            repositoryItemTextEdit_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Maliat_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Maliat);
            #endregion

            #region RepositoryItemTextEdit_Avarez
            // Avarez repeats the Maliat setup exactly, with its own change and key handlers.
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.gridView1.Columns["Avarez"].ColumnEdit = this.repositoryItemTextEdit_Avarez;
            repositoryItemTextEdit_Avarez.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Avarez_EditValueChanged);
            repositoryItemTextEdit_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Avarez_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Avarez);
            #endregion

            #region RepositoryItemLookUpEdit_AnbarName
            // Dropdown editor for the AnbarId column, using Tahoma in both the cell and the list.
            repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // Although the editor is named for the name, it is bound to the AnbarId column, so the
            // value it edits is the one the row stores under that field.
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // Typing autocompletes against the column at index 1 of the list, as with the price
            // lookup.
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            // QueryPopUp lets its handler prepare or cancel the list just before it opens.
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += new CancelEventHandler(repositoryItemLookUpEdit_AnbarName_QueryPopUp);
            // Validating runs when the editor is left, and it can cancel to keep focus in the cell
            // until the value is accepted.
            repositoryItemLookUpEdit_AnbarName.Validating += RepositoryItemLookUpEdit_AnbarName_Validating;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);
            #endregion

            #region RepositoryItemLookUpEdit_UOMName
            // Dropdown editor for the UOMId column, using the same search and sizing settings as
            // the AnbarName lookup.
            repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += new CancelEventHandler(repositoryItemLookUpEdit_UOMName_QueryPopUp);
            // Unlike the AnbarName lookup, this one reacts to each value change rather than to
            // validation on leaving.
            repositoryItemLookUpEdit_UOMName.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_UOMName_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);
            #endregion

            #region RepositoryItemGridLookUpEdit_Product_AnbarId
            // Product picker that shows a full grid as its dropdown and is bound to the
            // Product_AnbarId column.
            repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;

            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;

            // This editor alone in the method sizes its own height. Its popup rows are set to 30
            // pixels further down.
            repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // StartsWith keeps only popup rows whose text begins with what was typed; for example,
            // typing "ab" keeps "abc" but drops "cab".
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            // ShowFooter shows a footer strip beneath the popup grid.
            repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // NullText is the prompt shown in the cell while its value is null.
            repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // QueryPopUp can cancel the popup or prepare its grid before it opens, and CloseUp
            // receives the row the user chose as the popup closes.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            // CustomColumnDisplayText changes only the text shown in popup cells, never the
            // underlying values, so filtering and the selected value still work on the raw data.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            // The popup grid's row indicator (the narrow header cell at the left of each row) is
            // drawn by View_CustomDrawRowIndicator.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.View_CustomDrawRowIndicator);
            // Enter fires when the editor receives focus.
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new EventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            // QueryProcessKey decides, key by key, whether the editor handles a key itself or
            // passes it on to the grid.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            // Popup rows are 30 pixels tall, which matches the 25-pixel item height of the lookups
            // above more closely than the default would.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
            #endregion

            #region RepositoryItemButtonEdit_RowDescription
            // Row description editor with a button, capped at 100 characters and bound to the
            // Description column.
            RepositoryItemButtonEdit_RowDescription = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            RepositoryItemButtonEdit_RowDescription.AutoHeight = false;
            RepositoryItemButtonEdit_RowDescription.MaxLength = 100;
            RepositoryItemButtonEdit_RowDescription.Name = "RepositoryItemButtonEdit_RowDescription";
            gridView1.Columns["Description"].ColumnEdit = this.RepositoryItemButtonEdit_RowDescription;
            // ButtonClick fires when the editor's button is pressed, so its handler decides what
            // the button does with the description.
            RepositoryItemButtonEdit_RowDescription.ButtonClick += RepositoryItemButtonEdit_RowDescription_ButtonClick;
            gridControl1.RepositoryItems.Add(this.RepositoryItemButtonEdit_RowDescription);

            #endregion
        }
    }
}
