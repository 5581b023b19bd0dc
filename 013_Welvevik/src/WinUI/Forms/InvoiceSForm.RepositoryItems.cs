/*
 * Builds the in-place editors for the invoice line grid, gridControl1 and its view gridView1, in
 * code rather than in the designer. The single method empties the grid's repository and then
 * creates each editor. For each one it sets size, mask and font, binds most of them to a gridView1
 * column by field name, subscribes the form's key, value-change and popup handlers, and registers
 * the editor in the repository. Every editor is kept in a form field, so the handlers and any code
 * that assigns editors to cells all work with the same instances. The method needs gridView1's
 * columns and popupContainerControl_ProductCode to exist before it runs, and it reads the current
 * user's permission flags once, at that moment.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Management;
using DevExpress.XtraPdfViewer;
using System.Net.Http;
using Newtonsoft.Json;
using TosanProtocol;
using DevExpress.XtraEditors;
using Welvevik;
using DevExpress.XtraGrid.Columns;
using SolriVel;
using Commander;
using VPCPOS;
using DevExpress.XtraEditors.Mask;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region Definition

        /// <summary>
        /// Recreates all repository editors on every call. The collection is cleared first, so
        /// editors from an earlier call do not pile up beside the new ones. Handlers are attached
        /// only to fresh instances, so no editor ends up with the same handler twice. Columns named
        /// below are rebound to the new instances. A name that gridView1 has no column for leaves
        /// nothing to assign ColumnEdit on, and that throws, stopping the method partway and
        /// leaving the later editors unregistered.
        /// </summary>
        void DefinerepositoryItems()
        {
            //-- RepositoryItemTextEdit_ProductCode
            gridControl1.RepositoryItems.Clear();

            // Text editor for product codes, capped at 50 characters. This method binds it to no
            // column, so it only becomes active in a cell once it is assigned to one; until then
            // it just sits in the repository.
            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductCode.AutoHeight = false;
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            // KeyDown also reports keys that produce no character, such as arrows and function
            // keys, which KeyPress never receives. KeyPress reports the resulting character and
            // can discard it by setting Handled.
            repositoryItemTextEdit_ProductCode.KeyDown += new KeyEventHandler(repositoryItemTextEdit_ProductCode_KeyDown);
            repositoryItemTextEdit_ProductCode.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_ProductCode_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);


            // Second code editor, with the same 50-character cap, the same register-only setup and
            // its own KeyDown and KeyPress handlers.
            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            repositoryItemTextEdit_ProductFanniCode.KeyDown += new KeyEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyDown);
            repositoryItemTextEdit_ProductFanniCode.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);

            //-- RepositoryItemPopupContainerEdit_ProductCode
            this.repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            // The Standard text style lets the user type into the cell while the container popup
            // is closed; that typing is what reaches the KeyPress and KeyDown handlers below.
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // The dropdown of this editor shows popupContainerControl_ProductCode, so that
            // container must already be created when this line runs.
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            // CloseUp fires as the container closes, and its arguments carry the value and whether
            // it is accepted. A choice made inside the container comes back to the cell through
            // this handler.
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            // Popup fires each time the container opens, and CloseUp fires when it closes;
            // together they bracket one selection.
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += new EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);

            //-- repositoryItemTextEdit_MultiSearchProductName
            this.repositoryItemTextEdit_MultiSearchProductName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // This text editor is registered but bound to no column by this method; the
            // MultiSearchProductName column gets the popup container editor instead.
            this.repositoryItemTextEdit_MultiSearchProductName.AutoHeight = false;
            this.repositoryItemTextEdit_MultiSearchProductName.MaxLength = 50;
            this.repositoryItemTextEdit_MultiSearchProductName.Name = "repositoryItemTextEdit_MultiSearchProductName";
            // Typing in this column therefore goes through the product code popup's key handlers,
            // and the selection returns through its CloseUp handler.
            this.gridView1.Columns["MultiSearchProductName"].ColumnEdit = this.repositoryItemPopupContainerEdit_ProductCode;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MultiSearchProductName);

            //-- repositoryItemTimeEdit_FirstTime
            repositoryItemTimeEdit_FirstTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            repositoryItemTimeEdit_FirstTime.AutoHeight = false;
            repositoryItemTimeEdit_FirstTime.Name = "repositoryItemTimeEdit_FirstTime";
            // The TouchUI style opens a touch-oriented time picker. ValidateOnEnterKey validates
            // and commits the typed time as soon as Enter is pressed, not only when the cell loses
            // focus.
            repositoryItemTimeEdit_FirstTime.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            repositoryItemTimeEdit_FirstTime.ValidateOnEnterKey = true;
            // An advancing-caret date-time mask moves the caret to the next part, for example from
            // hours to minutes, once the current part is full. UseMaskAsDisplayFormat shows the
            // value in the same pattern when the cell is not being edited.
            repositoryItemTimeEdit_FirstTime.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            repositoryItemTimeEdit_FirstTime.Mask.UseMaskAsDisplayFormat = true;
            // The standard .NET short-time pattern "t" follows the current culture. The same time
            // shows as 14:30 under a 24-hour culture and as 2:30 PM under en-US.
            repositoryItemTimeEdit_FirstTime.EditMask = "t";
            this.gridView1.Columns["FirstTime"].ColumnEdit = repositoryItemTimeEdit_FirstTime;
            // EditValueChanged fires while the editor is still open, before the new time is posted
            // to the row.
            repositoryItemTimeEdit_FirstTime.EditValueChanged += RepositoryItemTimeEdit_FirstTime_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemTimeEdit_FirstTime);

            //-- repositoryItemTimeEdit_EndTime
            repositoryItemTimeEdit_EndTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            // Set up exactly like the FirstTime editor, so both times share picker, mask and
            // culture-dependent display; only the bound column and the change handler differ.
            repositoryItemTimeEdit_EndTime.AutoHeight = false;
            repositoryItemTimeEdit_EndTime.Name = "repositoryItemTimeEdit_EndTime";
            repositoryItemTimeEdit_EndTime.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            repositoryItemTimeEdit_EndTime.ValidateOnEnterKey = true;
            repositoryItemTimeEdit_EndTime.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            repositoryItemTimeEdit_EndTime.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeEdit_EndTime.EditMask = "t";
            this.gridView1.Columns["EndTime"].ColumnEdit = repositoryItemTimeEdit_EndTime;
            repositoryItemTimeEdit_EndTime.EditValueChanged += this.RepositoryItemTimeEdit_EndTime_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemTimeEdit_EndTime);


            //-- RepositoryItemTextEdit_Few
            repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Few.AutoHeight = false;
            repositoryItemTextEdit_Few.MaxLength = 13;
            repositoryItemTextEdit_Few.Mask.BeepOnError = true;
            // The numeric EditFormat N3 shows the value with three decimals while it is edited.
            // For example 2.5 becomes 2.500, and 1234.5 becomes 1,234.500 under a culture that
            // groups with commas.
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            this.gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            // KeyPress runs before a character reaches the text, so a character it marks Handled
            // never raises EditValueChanged; accepted characters then raise it.
            repositoryItemTextEdit_Few.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Few_EditValueChanged);
            repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_Few_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);

            //-- RepositoryItemTextEdit_Price
            repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // Tahoma 8.25 pt with character set 0 is set for both the normal and the focused
            // appearance, so the text keeps its font when the cell gets focus. The same pair of
            // settings recurs on the numeric and lookup editors below.
            repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Price.AutoHeight = false;
            repositoryItemTextEdit_Price.MaxLength = 13;
            repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            repositoryItemTextEdit_Price.Mask.BeepOnError = true;
            // The numeric N0 mask accepts whole numbers only and inserts group separators. Typing
            // 1234567 shows 1,234,567 under a comma-grouping culture, and with
            // UseMaskAsDisplayFormat that grouping stays after the cell is left.
            repositoryItemTextEdit_Price.Mask.EditMask = "N0";
            repositoryItemTextEdit_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Price.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Price_EditValueChanged);
            repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_Price_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);


            //-- RepositoryItemLookUpEdit_Price
            repositoryItemLookUpEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AutoHeight = false;
            repositoryItemLookUpEdit_Price.MaxLength = 13;
            repositoryItemLookUpEdit_Price.Name = "repositoryItemLookUpEdit_Price";
            // BestFitResizePopup sizes the lookup columns to their content and widens the dropdown
            // to fit them; each dropdown row is 25 pixels high.
            repositoryItemLookUpEdit_Price.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_Price.DropDownItemHeight = 25;
            // Autocomplete matches typed text against the lookup column at index 1, the second
            // one, not the first.
            repositoryItemLookUpEdit_Price.SearchMode = SearchMode.AutoComplete;
            repositoryItemLookUpEdit_Price.AutoSearchColumnIndex = 1;

            // The price lookup's text box stays visible only for users who have EditPriceInFori or
            // SuperVisor set; for everyone else it is hidden, so a price can only be picked from
            // the list. For example, EditPriceInFori false with SuperVisor true gives Standard.
            // The flags are read once, so a change to the current user applies only when this
            // method runs again.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFori && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            }
            else
            {
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }

            // QueryPopUp is cancelable and runs before each opening, so its handler can stop the
            // list from showing. No DataSource is assigned in this method.
            repositoryItemLookUpEdit_Price.QueryPopUp += RepositoryItemLookUpEdit_Price_QueryPopUp;
            repositoryItemLookUpEdit_Price.EditValueChanged += new System.EventHandler(RepositoryItemLookUpEdit_Price_EditValueChanged);
            repositoryItemLookUpEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(RepositoryItemLookUpEdit_Price_KeyPress);
            // ProcessNewValue fires when typed text matches no list item, which can only happen
            // under the Standard style chosen above. The handler accepts the typed price by
            // setting Handled; otherwise the lookup rejects it.
            repositoryItemLookUpEdit_Price.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(RepositoryItemLookUpEdit_Price_ProcessNewValue);
            // Like the price text editor, this lookup is registered without a column, so neither
            // price editor is used by a cell until it is assigned to one.
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Price);


            //-- RepositoryItemTextEdit_DiscountPercent
            repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            // DiscountPercent gets a plain text editor with no mask and no length cap, so any
            // restriction on what can be typed rests on its KeyPress handler.
            this.gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;
            repositoryItemTextEdit_DiscountPercent.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_DiscountPercent_EditValueChanged);
            repositoryItemTextEdit_DiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_DiscountPercent_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);


            //-- RepositoryItemTextEdit_DiscountValue
            repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            // DiscountValue, Maliat, Avarez and FewBox share the price editor's whole-number N0
            // mask, its 13-character cap and its Tahoma appearance. Unlike the price text editor,
            // each of them is bound to its column right away.
            repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            this.gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;
            repositoryItemTextEdit_DiscountValue.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_DiscountValue_EditValueChanged);
            repositoryItemTextEdit_DiscountValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_DiscountValue_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);

            //-- RepositoryItemTextEdit_Maliat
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
            this.gridView1.Columns["Maliat"].ColumnEdit = repositoryItemTextEdit_Maliat;
            repositoryItemTextEdit_Maliat.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Maliat_EditValueChanged);
            repositoryItemTextEdit_Maliat.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Maliat_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);

            //-- RepositoryItemTextEdit_Avarez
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
            this.gridView1.Columns["Avarez"].ColumnEdit = repositoryItemTextEdit_Avarez;
            repositoryItemTextEdit_Avarez.EditValueChanged += new System.EventHandler(repositoryItemTextEdit_Avarez_EditValueChanged);
            repositoryItemTextEdit_Avarez.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Avarez_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);

            //-- RepositoryItemLookUpEdit_AnbarName
            repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // The lookup edits each row's AnbarId field, so the value written is the selected
            // item's value member while the cell shows its display member; neither member is set
            // in this method.
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            // This QueryPopUp handler runs before every opening of the Anbar list and can cancel
            // it.
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_AnbarName_QueryPopUp);
            // Validating fires as the cell is left. Because it is cancelable, it can keep focus in
            // the cell until the chosen value passes the handler's check.
            repositoryItemLookUpEdit_AnbarName.Validating += new System.ComponentModel.CancelEventHandler(RepositoryItemLookUpEdit_AnbarName_Validating);
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);


            //-- repositoryItemLookUpEdit_UOMName
            repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            // UOMId is edited through a lookup set up like the AnbarId one, with the same
            // autocomplete on the second column and 25-pixel rows. It reacts to value changes
            // rather than to validation.
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_UOMName_QueryPopUp);
            repositoryItemLookUpEdit_UOMName.EditValueChanged += new System.EventHandler(repositoryItemLookUpEdit_UOMName_EditValueChanged);
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);


            //-- repositoryItemTextEdit_FewBox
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
            this.gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;
            repositoryItemTextEdit_FewBox.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_FewBox_EditValueChanged);
            repositoryItemTextEdit_FewBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_FewBox_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);


            //--- repositoryItemGridLookUpEdit_Product_AnbarId
            repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            // Unlike the other editors, this one keeps AutoHeight on, so its own preferred height
            // counts when the grid sizes rows.
            repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // StartsWith filtering keeps only the popup rows whose text begins with what was
            // typed, so typing "ab" keeps "abc" but drops "cab".
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
            repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // NullText is the prompt shown while the row has no Product_AnbarId value. It is
            // display text only and is never written to the row.
            repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // QueryPopUp can cancel the product list before it opens, and CloseUp fires as the
            // list closes with the chosen value.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
            // CustomColumnDisplayText changes only the text drawn in the popup's cells, not the
            // underlying values. CustomDrawRowIndicator below paints the row indicator of the
            // lookup's grid view.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
            // Enter fires when the editor receives focus, before any popup opens.
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            // QueryProcessKey lets the handler decide, key by key, whether the editor handles a
            // key itself or passes it on to the grid.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            // Each row of the lookup's grid view is 30 pixels high, taller than the 25-pixel rows
            // of the simple lookups above.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);

        }

        #endregion

    }
}
