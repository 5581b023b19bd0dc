/*
 * Builds the in-place cell editors that gridControl1 uses for invoice rows, all in one pass inside
 * DefinerepositoryItems. The method first empties the grid's editor repository. It then creates
 * each editor as a fresh instance, sets its height, font, length cap and numeric format, and
 * attaches it to a gridView1 column by field name where one is given. Finally it subscribes the
 * form's handlers to that instance and registers it with the grid. The named columns and
 * popupContainerControl_ProductCode are used directly, so they must exist before the call, and the
 * price lookup's typing permission is read from HomePageForm.CurrentUser_Data only at that moment.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.SqlServer.Server;
using DevExpress.XtraEditors.Controls;
using System.Security.Cryptography;
using System.Text.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each call replaces every editor field with a new instance and attaches handlers to that
        /// new instance only, so any code holding an editor object from an earlier call will not
        /// receive later events.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Clearing first stops repeated calls from piling up duplicate editor registrations in
            // the grid's repository, because every region below adds its editor again.
            gridControl1.RepositoryItems.Clear();

            #region repositoryItemButtonEdit_SearchByProductSerial
            // A plain RepositoryItemTextEdit is created here, so the cell shows no buttons and the
            // serial search is driven only by the two key handlers wired below.
            repositoryItemButtonEdit_SearchByProductSerial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // AutoHeight false keeps the editor at the grid row's height instead of letting it
            // size itself; every editor in this method does this except the product grid lookup at
            // the end.
            this.repositoryItemButtonEdit_SearchByProductSerial.AutoHeight = false;
            // MaxLength limits what the user can type to 50 characters, so a longer serial cannot
            // be entered in this cell.
            this.repositoryItemButtonEdit_SearchByProductSerial.MaxLength = 50;
            this.repositoryItemButtonEdit_SearchByProductSerial.Name = "repositoryItemButtonEdit_SearchByProductSerial";

            // Columns are looked up by field name and the indexer yields null for an unknown name,
            // so this assignment throws if gridView1 has no SearchByProductSerial column; the
            // grid's columns must be built before this method runs.
            gridView1.Columns["SearchByProductSerial"].ColumnEdit = repositoryItemButtonEdit_SearchByProductSerial;
            // KeyDown is raised before KeyPress for the same keystroke, and only KeyPress carries
            // the typed character, so one handler sees key codes such as Enter first and the other
            // then sees the character.
            this.repositoryItemButtonEdit_SearchByProductSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(RepositoryItemTextEdit_SearchByProductSerial_KeyDown);
            this.repositoryItemButtonEdit_SearchByProductSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(RepositoryItemTextEdit_SearchByProductSerial_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemButtonEdit_SearchByProductSerial);
            #endregion repositoryItemButtonEdit

            #region repositoryItemTextEdit_ProductCode
            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            // Same 50-character cap as the serial editor; each editor is a separate instance, so
            // changing one limit leaves the others untouched.
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            // Wired to the product-code handler pair, which follows the same KeyDown-then-KeyPress
            // order as the serial editor.
            this.repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);
            #endregion repositoryItemTextEdit_ProductCode

            #region repositoryItemTextEdit_ProductFanniCode
            // Built the same way as the product-code editor, with its own pair of key handlers and
            // its own 50-character cap.
            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);
            #endregion repositoryItemTextEdit_ProductFanniCode


            #region repositoryItemPopupContainerEdit_ProductCode

            // Popup container editor whose dropdown hosts popupContainerControl_ProductCode. That
            // control must already be built, because the editor keeps whatever the field holds at
            // this moment.
            repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            // Standard style lets the user type into the cell as well as open the popup, so typed
            // characters reach the KeyPress and KeyDown handlers.
            repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            repositoryItemPopupContainerEdit_ProductCode.PopupControl = popupContainerControl_ProductCode;
            repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            // Popup is raised when the dropdown opens and CloseUp when it closes, so for one popup
            // session the Popup handler runs before the CloseUp handler.
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += new CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;
            repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);

            #endregion repositoryItemPopupContainerEdit_ProductCode

            #region repositoryItemTextEdit_MultiSearchProductName
            repositoryItemTextEdit_MultiSearchProductName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_MultiSearchProductName.AutoHeight = false;
            this.repositoryItemTextEdit_MultiSearchProductName.MaxLength = 50;
            this.repositoryItemTextEdit_MultiSearchProductName.Name = "repositoryItemTextEdit_MultiSearchProductName";

            // This column gets the popup container editor from the previous region. That region
            // must stay above this line, or the column would receive a null or previous instance.
            gridView1.Columns["MultiSearchProductName"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_MultiSearchProductName);
            #endregion repositoryItemTextEdit_MultiSearchProductName

            #region repositoryItemTextEdit_Few
            // Numeric text editor for the Few column, formatted to three decimals while editing.
            repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            // MaxLength 13 counts every typed character, including the decimal point and any group
            // separators. For example, 1234.5 opens as 1,234.500, which is 9 characters and leaves
            // 4 more.
            this.repositoryItemTextEdit_Few.MaxLength = 13;
            // With no mask set, EditFormat N3 shapes the value's text when the cell enters edit
            // mode: 2.5 appears as 2.500, and 1234.5 appears as 1,234.500 under a culture that
            // groups with commas.
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";

            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            // EditValueChanged fires while the cell is still being edited, typically on each
            // keystroke, before the grid posts the value to the row. The handler therefore works
            // from the editor's value, not the row's stored one.
            this.repositoryItemTextEdit_Few.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_Few_EditValueChanged);
            this.repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);
            #endregion repositoryItemTextEdit_Few

            #region repositoryItemTextEdit_Tool
            repositoryItemTextEdit_Tool = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Tool.AutoHeight = false;
            this.repositoryItemTextEdit_Tool.MaxLength = 13;
            // Six decimals here against three for Few: 1.25 opens for editing as 1.250000, which
            // uses 8 of the 13 characters MaxLength allows.
            this.repositoryItemTextEdit_Tool.EditFormat.FormatString = "N6";
            this.repositoryItemTextEdit_Tool.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit_Tool.Name = "repositoryItemTextEdit_Tool";

            gridView1.Columns["Tool"].ColumnEdit = repositoryItemTextEdit_Tool;
            this.repositoryItemTextEdit_Tool.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_Tool_EditValueChanged);
            this.repositoryItemTextEdit_Tool.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Tool_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Tool);
            #endregion repositoryItemTextEdit_Tool

            #region repositoryItemTextEdit_Arz
            repositoryItemTextEdit_Arz = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Arz.AutoHeight = false;
            this.repositoryItemTextEdit_Arz.MaxLength = 13;
            // Same six-decimal edit format as Tool: 12.5 opens as 12.500000, which is nine of the
            // 13 allowed characters.
            this.repositoryItemTextEdit_Arz.EditFormat.FormatString = "N6";
            this.repositoryItemTextEdit_Arz.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit_Arz.Name = "repositoryItemTextEdit_Arz";

            gridView1.Columns["Arz"].ColumnEdit = repositoryItemTextEdit_Arz;
            // Arz has its own EditValueChanged and KeyPress handlers even though its format
            // matches Tool, so the two columns react to edits independently.
            this.repositoryItemTextEdit_Arz.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_Arz_EditValueChanged);
            this.repositoryItemTextEdit_Arz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Arz_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Arz);
            #endregion repositoryItemTextEdit_Arz

            #region repositoryItemTextEdit_Price
            repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // The font is pinned to 8.25 pt Tahoma both at rest and when focused, so the cell
            // keeps its look when editing starts. The UseFont flags are what make these Font
            // values take effect.
            this.repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            // No mask or edit format is set on this price editor. Typed text is limited only by
            // the 13-character cap and by what the KeyPress handler lets through.
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            repositoryItemTextEdit_Price.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_Price_EditValueChanged);
            repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Price_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);
            #endregion repositoryItemTextEdit_Price

            #region repositoryItemLookUpEdit_Price
            // Dropdown lookup editor for price, with the same Tahoma font on the cell and on the
            // dropdown rows.
            repositoryItemLookUpEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Price.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_Price.AutoHeight = false;
            repositoryItemLookUpEdit_Price.MaxLength = 13;
            repositoryItemLookUpEdit_Price.Name = "repositoryItemLookUpEdit_Price";
            // BestFitResizePopup widens the popup's columns to fit their contents and resizes the
            // popup to match, so long entries are not clipped.
            repositoryItemLookUpEdit_Price.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // Each dropdown row is 25 pixels high. With the lookup's default of seven visible
            // rows, the open list is about 175 pixels tall before scrolling.
            repositoryItemLookUpEdit_Price.DropDownItemHeight = 25;

            // AutoComplete fills in the rest of the typed text from the first matching value in
            // the search column and selects that row. This only applies when the text editor is
            // enabled in the branch below.
            repositoryItemLookUpEdit_Price.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_Price.AutoSearchColumnIndex = 1; // ستون منبع جدول یا سورس داده ای که میخواهیم جستجوکنیم 

            //کسانی که دسترسی تغییر قیمت در صورتحساب فروش را ندارند
            //نتوانند قیمت را تغییر دهند و قیمت به صورت ریدونلی خواهد بود
            if (!HomePageForm.CurrentUser_Data.EditPriceInFK && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                // Reached only when both flags are false. DisableTextEditor blocks typing but
                // leaves the dropdown button working, so the user can still pick a listed price
                // unless the QueryPopUp handler cancels the popup.
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }
            else
            {
                // Reached when either flag is true. A supervisor without EditPriceInFK, for
                // example, still gets a price cell they can type into.
                repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
            // QueryPopUp is raised before the list opens, and its CancelEventArgs lets the handler
            // stop the list from appearing.
            repositoryItemLookUpEdit_Price.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemLookUpEdit_Price_QueryPopUp);
            repositoryItemLookUpEdit_Price.EditValueChanged += new System.EventHandler(this.RepositoryItemLookUpEdit_Price_EditValueChanged);
            repositoryItemLookUpEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemLookUpEdit_Price_KeyPress);
            // ProcessNewValue is raised when typed text matches no list entry, which lets the
            // handler accept it as a new value. Since typing is possible only in the Standard
            // branch, it matters only for users with one of the two flags.
            repositoryItemLookUpEdit_Price.ProcessNewValue += new ProcessNewValueEventHandler(this.RepositoryItemLookUpEdit_Price_ProcessNewValue);

            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Price);
            #endregion repositoryItemLookUpEdit_Price

            #region repositoryItemTextEdit_DiscountPercent
            // No mask, format or MaxLength is set on the discount-percent editor, so its content
            // is checked only by the KeyPress handler.
            repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            this.repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";

            gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;
            this.repositoryItemTextEdit_DiscountPercent.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_DiscountPercent_EditValueChanged);
            this.repositoryItemTextEdit_DiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_DiscountPercent_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountPercent);

            #endregion repositoryItemTextEdit_DiscountPercent

            #region repositoryItemTextEdit_DiscountValue
            repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            // BeepOnError makes a beep when the mask rejects a keystroke, such as a letter typed
            // into this numeric field.
            this.repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            // The N0 numeric mask accepts whole numbers only and inserts group separators. Typing
            // 1500000 shows 1,500,000, which is nine characters and within MaxLength 13.
            this.repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // UseMaskAsDisplayFormat gives the cell the same N0 look when it is not being edited,
            // so the displayed and edited text match.
            this.repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            this.repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";

            gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;
            this.repositoryItemTextEdit_DiscountValue.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_DiscountValue_EditValueChanged);
            this.repositoryItemTextEdit_DiscountValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_DiscountValue_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountValue);
            #endregion repositoryItemTextEdit_DiscountValue

            #region repositoryItemTextEdit_Maliat
            // Maliat editor with the same setup as the discount value: Tahoma font, whole-number
            // N0 mask with beep, and a 13-character cap.
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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

            // Bound to the Maliat column; its EditValueChanged handler sees each change before the
            // value is posted to the row.
            gridView1.Columns["Maliat"].ColumnEdit = repositoryItemTextEdit_Maliat;
            this.repositoryItemTextEdit_Maliat.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_Maliat_EditValueChanged);
            this.repositoryItemTextEdit_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Maliat_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Maliat);

            #region repositoryItemTextEdit_Avarez

            // Avarez editor, configured like Maliat with the N0 whole-number mask and 13-character
            // cap, and bound to its own column.
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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

            gridView1.Columns["Avarez"].ColumnEdit = repositoryItemTextEdit_Avarez;
            this.repositoryItemTextEdit_Avarez.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_Avarez_EditValueChanged);
            this.repositoryItemTextEdit_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Avarez_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Avarez);
            #endregion repositoryItemTextEdit_Avarez

            #endregion repositoryItemTextEdit_Maliat

            #region repositoryItemTextEdit_MohlatTasviyeh
            // MohlatTasviyeh uses the same whole-number N0 mask, so a value such as 30 shows as 30
            // and a decimal point cannot be typed.
            repositoryItemTextEdit_MohlatTasviyeh = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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

            gridView1.Columns["MohlatTasviyeh"].ColumnEdit = repositoryItemTextEdit_MohlatTasviyeh;

            // Only KeyPress is subscribed for this editor, so none of this form's EditValueChanged
            // logic runs while it is being typed into.
            this.repositoryItemTextEdit_MohlatTasviyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_MohlatTasviyeh_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_MohlatTasviyeh);
            #endregion repositoryItemTextEdit_MohlatTasviyeh

            #region repositoryItemButtonEdit_ProductSerial
            // Button editor for the ProductSerial column, using the default single button.
            repositoryItemButtonEdit_ProductSerial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit_ProductSerial.AutoHeight = false;
            this.repositoryItemButtonEdit_ProductSerial.Name = "repositoryItemButtonEdit_ProductSerial";

            gridView1.Columns["ProductSerial"].ColumnEdit = repositoryItemButtonEdit_ProductSerial;
            // DisableTextEditor stops typing in the cell, so ProductSerial changes only through
            // the button handler or code that writes to the row.
            this.repositoryItemButtonEdit_ProductSerial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // ButtonClick reports which button was pressed. With one default button, every click
            // arrives from that button.
            repositoryItemButtonEdit_ProductSerial.ButtonClick += RepositoryItemButtonEdit_ProductSerial_ButtonClick;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemButtonEdit_ProductSerial);

            #endregion repositoryItemButtonEdit_ProductSerial

            #region repositoryItemLookUpEdit_Vaseteh

            // Only the dropdown rows and the focused state use Tahoma here; the unfocused cell
            // keeps the default appearance because Appearance is not set.
            repositoryItemLookUpEdit_Vaseteh = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Vaseteh.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Vaseteh.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_Vaseteh.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_Vaseteh.AppearanceFocused.Options.UseFont = true;
            repositoryItemLookUpEdit_Vaseteh.AutoHeight = false;
            repositoryItemLookUpEdit_Vaseteh.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_Vaseteh.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // Index 2 is the third lookup column, one later than the price, AnbarName and UOMName
            // lookups use. The Vaseteh list therefore has to keep its searchable field in that
            // position.
            repositoryItemLookUpEdit_Vaseteh.AutoSearchColumnIndex = 2; // ستون منبع جدول یا سورس داده ای که میخواهیم جستجوکنیم 
            repositoryItemLookUpEdit_Vaseteh.Name = "repositoryItemLookUpEdit_Vaseteh";

            gridView1.Columns["VasetehId"].ColumnEdit = repositoryItemLookUpEdit_Vaseteh;
            repositoryItemLookUpEdit_Vaseteh.DropDownItemHeight = 25;

            // QueryPopUp and EditValueChanged are the only handlers on this lookup. There is no
            // KeyPress check, so typed text is matched by AutoComplete alone.
            repositoryItemLookUpEdit_Vaseteh.QueryPopUp += RepositoryItemLookUpEdit_Vaseteh_QueryPopUp;
            repositoryItemLookUpEdit_Vaseteh.EditValueChanged += RepositoryItemLookUpEdit_Vaseteh_EditValueChanged;

            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Vaseteh);

            #endregion repositoryItemLookUpEdit_Vaseteh

            #region repositoryItemTextEdit_SahmVaseteh

            // Editor for the SahmVaseteh column, with no mask or length cap; its input is filtered
            // by the KeyPress handler.
            repositoryItemTextEdit_SahmVaseteh = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_SahmVaseteh.AutoHeight = false;
            repositoryItemTextEdit_SahmVaseteh.Name = "repositoryItemTextEdit_SahmVaseteh";

            gridView1.Columns["SahmVaseteh"].ColumnEdit = repositoryItemTextEdit_SahmVaseteh;
            // NullText shows 0 for a null value and NullValuePrompt shows 0 in an empty editor,
            // but the stored value stays null. Handlers and totals must treat a null share as zero
            // themselves.
            repositoryItemTextEdit_SahmVaseteh.NullText = "0";
            repositoryItemTextEdit_SahmVaseteh.NullValuePrompt = "0";

            repositoryItemTextEdit_SahmVaseteh.EditValueChanged += RepositoryItemTextEdit_SahmVaseteh_EditValueChanged;
            repositoryItemTextEdit_SahmVaseteh.KeyPress += RepositoryItemTextEdit_SahmVaseteh_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_SahmVaseteh);

            #endregion repositoryItemTextEdit_SahmVaseteh

            #region repositoryItemTextEdit_Porsant
            // Porsant editor with the Tahoma font, whole-number N0 mask, beep on rejected keys and
            // 13-character cap.
            repositoryItemTextEdit_Porsant = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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

            gridView1.Columns["Porsant"].ColumnEdit = repositoryItemTextEdit_Porsant;

            // Only KeyPress is wired for Porsant, so changes here are not reacted to while typing.
            this.repositoryItemTextEdit_Porsant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Porsant_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Porsant);
            #endregion repositoryItemTextEdit_Porsant

            #region repositoryItemTextEdit_MasrafkonandehPrice
            // MasrafkonandehPrice editor with the same whole-number N0 mask and 13-character cap
            // as the other amount editors.
            repositoryItemTextEdit_MasrafkonandehPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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

            gridView1.Columns["MasrafkonandehPrice"].ColumnEdit = repositoryItemTextEdit_MasrafkonandehPrice;

            this.repositoryItemTextEdit_MasrafkonandehPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_MasrafkonandehPrice_KeyPress);
            // Unlike Porsant, this editor also subscribes EditValueChanged, so its handler runs on
            // each change during editing.
            this.repositoryItemTextEdit_MasrafkonandehPrice.EditValueChanged += new System.EventHandler(this.RepositoryItemTextEdit_MasrafkonandehPrice_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_MasrafkonandehPrice);
            #endregion repositoryItemTextEdit_MasrafkonandehPrice

            #region repositoryItemLookUpEdit_AnbarName
            // Lookup editor for the AnbarId column, with Tahoma on the cell and on the dropdown
            // rows.
            repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";

            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;

            repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // AutoSearchColumnIndex is zero-based, so 1 is the second lookup column; typed text is
            // completed against that column.
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1; // ستون منبع جدول یا سورس داده ای که میخواهیم جستجوکنیم 
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemLookUpEdit_AnbarName_QueryPopUp);
            // Validating passes a CancelEventArgs; setting Cancel keeps focus in the cell until an
            // accepted value is chosen. This is the only editor here with a Validating handler.
            repositoryItemLookUpEdit_AnbarName.Validating += new System.ComponentModel.CancelEventHandler(this.RepositoryItemLookUpEdit_AnbarName_Validating);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);

            #endregion repositoryItemLookUpEdit_AnbarName

            #region repositoryItemTextEdit_PercentFromKharid

            // Created as a RepositoryItemLookUpEdit, so its null display and dropdown behaviour
            // follow that editor type.
            repositoryItemTextEdit_PercentFromKharid = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit_PercentFromKharid.AutoHeight = false;
            this.repositoryItemTextEdit_PercentFromKharid.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_PercentFromKharid.Name = "repositoryItemTextEdit_PercentFromKharid";

            gridView1.Columns["PercentFromKharid"].ColumnEdit = repositoryItemTextEdit_PercentFromKharid;
            // A null percent is shown as 0, but the stored value remains null, so handlers must
            // not assume a number is present.
            this.repositoryItemTextEdit_PercentFromKharid.NullText = "0";

            repositoryItemTextEdit_PercentFromKharid.EditValueChanged += RepositoryItemTextEdit_PercentFromKharid_EditValueChanged;
            repositoryItemTextEdit_PercentFromKharid.KeyPress += RepositoryItemTextEdit_PercentFromKharid_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_PercentFromKharid);
            #endregion RepositoryItemTextEdit_PercentFromKharid

            #region repositoryItemLookUpEdit_UOMName

            // Lookup editor for the UOMId column, with Tahoma on the cell and on the dropdown
            // rows, and AutoComplete search on the second lookup column.
            repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";

            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1; // ستون منبع جدول یا سورس داده ای که میخواهیم جستجوکنیم 
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemLookUpEdit_UOMName_QueryPopUp);
            // EditValueChanged lets the row react to a unit change as soon as one is picked,
            // before the grid posts the value.
            repositoryItemLookUpEdit_UOMName.EditValueChanged += new System.EventHandler(this.RepositoryItemLookUpEdit_UOMName_EditValueChanged);
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

            #endregion repositoryItemLookUpEdit_UOMName

            #region repositoryItemTextEdit_FewBox

            // FewBox takes whole numbers through an N0 mask, while Few takes three-decimal values:
            // 12 shows as 12 here but opens as 12.000 in the Few cell.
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

            gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;
            // Both the change and key handlers are wired, so the box count is filtered on each
            // keystroke and acted on as it changes.
            repositoryItemTextEdit_FewBox.EditValueChanged += RepositoryItemTextEdit_FewBox_EditValueChanged;
            repositoryItemTextEdit_FewBox.KeyPress += RepositoryItemTextEdit_FewBox_KeyPress;

            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);

            #endregion repositoryItemTextEdit_FewBox

            #region repositoryItemGridLookUpEdit_Product_AnbarId

            // Grid lookup for the Product_AnbarId column. Its dropdown is a full grid view with
            // filtering, a footer, custom display text and a drawn row indicator.
            repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // AutoHeight true, unlike every other editor in this method, lets this editor size its
            // own height instead of keeping the row height.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;

            repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // With the Contains filter mode, typing "ab" keeps popup rows whose text contains "ab"
            // anywhere, not only at the start.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // This NullText is shown in the cell while no product is selected, acting as a
            // placeholder instead of an empty box.
            repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            // BestFitResizePopup fits the popup grid's columns to their content and resizes the
            // popup to match.
            repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
            // CustomColumnDisplayText lets the handler change the text shown in popup cells
            // without changing their underlying values.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            // CustomDrawRowIndicator lets the handler paint the indicator cell at the left of each
            // popup row.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            // QueryProcessKey lets the handler decide whether a given keystroke is passed on to
            // this editor.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            // Popup grid rows are 30 pixels high, five more than the 25-pixel dropdown rows of the
            // simple lookups above.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);
            #endregion repositoryItemGridLookUpEdit_Product_AnbarId
        }
    }
}
