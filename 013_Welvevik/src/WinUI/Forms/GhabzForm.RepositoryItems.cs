/*
 * Builds every in-cell editor for the grid gridControl1 in one place, on fresh instances stored in
 * the form's editor fields. Each editor gets its formatting, masks and lookup search behaviour,
 * and its keyboard, value-change and popup events are wired to handlers on this form. Some editors
 * are attached to gridView1 columns by field name, and every editor is registered in the grid's
 * RepositoryItems collection. Before this method runs, gridView1 must already hold the named
 * columns and popupContainerControl_ProductCode must already exist, because both are used here.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {



        //تعریف آیتم های مختلف در یک مکان
        private void DefinerepositoryItems()
        {
            // Emptying the collection first means a repeated call replaces the previously
            // registered editors instead of adding a second copy of each one; the columns bound
            // below are then pointed at the new instances.
            gridControl1.RepositoryItems.Clear();
            // Text editor for a product code, limited to 50 characters. It is not bound to a
            // column here; it is only registered in the grid's collection with its key handlers
            // attached.
            repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                MaxLength = 50,
                Name = "repositoryItemTextEdit_ProductCode"
            };
            // KeyDown sees navigation and command keys such as Enter and arrows, while KeyPress
            // sees typed characters, so the two handlers split the keyboard between them.
            repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
            repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);


            // Second 50-character code editor, set up the same way as the one above. It is only
            // registered in the collection here and has its own key handlers.
            repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                MaxLength = 50,
                Name = "repositoryItemTextEdit_ProductFanniCode"
            };
            repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
            repositoryItemTextEdit_ProductFanniCode.KeyPress += repositoryItemTextEdit_ProductFanniCode_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);



            // With the Standard text style the user can type directly into the cell as well as
            // opening the dropdown.
            repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit
            {
                AutoHeight = false,
                TextEditStyle = TextEditStyles.Standard,
                Name = "repositoryItemPopupContainerEdit_ProductCode"
            };
            // The dropdown shows the contents of popupContainerControl_ProductCode. That control
            // must exist before this line, or the editor has nothing to show.
            repositoryItemPopupContainerEdit_ProductCode.PopupControl = popupContainerControl_ProductCode;
            repositoryItemPopupContainerEdit_ProductCode.KeyPress += RepositoryItemPopupContainerEdit_ProductCode_KeyPress;
            // CloseUp is raised when the dropdown closes, which is the point where a choice made
            // in the popup can be taken back into the cell.
            repositoryItemPopupContainerEdit_ProductCode.CloseUp +=
                RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;
            // Popup is raised after the dropdown has opened.
            repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
            gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);



            // Plain 50-character text editor that is only registered in the collection here.
            repositoryItemTextEdit_MultiSearchProductName = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                MaxLength = 50,
                Name = "repositoryItemTextEdit_MultiSearchProductName"
            };
            // The MultiSearchProductName column is edited through the popup container editor
            // defined above, not through the plain text editor just created.
            gridView1.Columns["MultiSearchProductName"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode; ;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MultiSearchProductName);


            // Editor for the Few column. It has no MaxLength, so the input length is limited only
            // by the handlers and the format.
            repositoryItemTextEdit_Few = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                Name = "repositoryItemTextEdit_Few"
            };
            // Numeric edit format N3 shows the value with three decimal places while it is being
            // edited, so 2.5 appears as 2.500, with the separators of the current culture.
            repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            // EditValueChanged is raised as the value in the editor changes, before the cell is
            // committed, so the handler can react while the user is still typing.
            repositoryItemTextEdit_Few.EditValueChanged += repositoryItemTextEdit_Few_EditValueChanged;
            repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);

            // Price text editor limited to 13 characters. Setting UseFont on Appearance and
            // AppearanceFocused makes the cell keep Tahoma 8.25 whether or not it has focus. It is
            // not bound to a column here.
            repositoryItemTextEdit_Price = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                AppearanceFocused = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                MaxLength = 13,
                Name = "repositoryItemTextEdit_Price"
            };
            repositoryItemTextEdit_Price.EditValueChanged += repositoryItemTextEdit_Price_EditValueChanged;
            repositoryItemTextEdit_Price.KeyPress += repositoryItemTextEdit_Price_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);


            // Price lookup. The Standard text style lets the user type a price that is not in the
            // list, and AutoComplete with AutoSearchColumnIndex 1 matches typed text against the
            // second lookup column, since the index starts at zero. BestFitResizePopup widens the
            // dropdown to fit its columns.
            repositoryItemLookUpEdit_Price = new RepositoryItemLookUpEdit()
            {
                AutoHeight = false,
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                AppearanceDropDown = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                MaxLength = 13,
                BestFitMode = BestFitMode.BestFitResizePopup,
                Name = "repositoryItemLookUpEdit_Price",
                DropDownItemHeight = 25,
                TextEditStyle = TextEditStyles.Standard,
                SearchMode = SearchMode.AutoComplete,
                AutoSearchColumnIndex = 1,
            };
            // QueryPopUp is raised before the dropdown opens, which gives the handler a chance to
            // act before the list is shown.
            repositoryItemLookUpEdit_Price.QueryPopUp += RepositoryItemLookUpEdit_Price_QueryPopUp; ;
            repositoryItemLookUpEdit_Price.EditValueChanged += RepositoryItemLookUpEdit_Price_EditValueChanged;
            repositoryItemLookUpEdit_Price.KeyPress += RepositoryItemLookUpEdit_Price_KeyPress;
            // ProcessNewValue is raised when the typed text matches no list entry. Without this
            // handler, such a value would not be accepted as the cell value.
            repositoryItemLookUpEdit_Price.ProcessNewValue += RepositoryItemLookUpEdit_Price_ProcessNewValue;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Price);


            // Editor for DiscountPercent. It has no mask or format, so its value is checked only
            // by its KeyPress and EditValueChanged handlers.
            repositoryItemTextEdit_DiscountPercent = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                Name = "repositoryItemTextEdit_DiscountPercent"
            };
            gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;
            repositoryItemTextEdit_DiscountPercent.EditValueChanged += repositoryItemTextEdit_DiscountPercent_EditValueChanged;
            repositoryItemTextEdit_DiscountPercent.KeyPress += repositoryItemTextEdit_DiscountPercent_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);

            // Discount-amount editor limited to 13 characters, sharing the fixed Tahoma 8.25 font
            // used by the price editors.
            repositoryItemTextEdit_DiscountValue = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                AppearanceFocused = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                MaxLength = 13,
                Name = "repositoryItemTextEdit_DiscountValue",
            };
            // Numeric mask N0 allows whole numbers only and shows them with group separators, so
            // 1234567 appears as 1,234,567 in an en-US culture. UseMaskAsDisplayFormat keeps that
            // same look when the cell is not being edited, and BeepOnError beeps when a keystroke
            // is rejected.
            repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;
            repositoryItemTextEdit_DiscountValue.EditValueChanged += repositoryItemTextEdit_DiscountValue_EditValueChanged;
            repositoryItemTextEdit_DiscountValue.KeyPress += repositoryItemTextEdit_DiscountValue_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);


            // Maliat editor: same font, 13-character limit and N0 whole-number mask as the
            // discount amount.
            repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                AppearanceFocused = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                MaxLength = 13,
                Name = "repositoryItemTextEdit_Maliat",

            };
            // Same mask settings as the discount amount: whole numbers with group separators,
            // shown the same way outside editing, with a beep on rejected keys.
            repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
            repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Maliat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
            gridView1.Columns["Maliat"].ColumnEdit = repositoryItemTextEdit_Maliat;
            repositoryItemTextEdit_Maliat.EditValueChanged += repositoryItemTextEdit_Maliat_EditValueChanged;
            repositoryItemTextEdit_Maliat.KeyPress += repositoryItemTextEdit_Maliat_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);


            // Avarez editor, set up like the Maliat editor with its own value-change and key
            // handlers.
            repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                AppearanceFocused = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                MaxLength = 13,
                Name = "repositoryItemTextEdit_Avarez",

            };
            // Whole-number N0 mask, kept in display mode and beeping on rejected input, as for
            // Maliat.
            repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
            repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Avarez.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
            gridView1.Columns["Avarez"].ColumnEdit = repositoryItemTextEdit_Avarez;
            repositoryItemTextEdit_Avarez.EditValueChanged += repositoryItemTextEdit_Avarez_EditValueChanged;
            repositoryItemTextEdit_Avarez.KeyPress += repositoryItemTextEdit_Avarez_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);

            // Lookup bound to the AnbarId column. The cell stores the lookup's key value, and
            // AutoComplete matches typed text against the second lookup column. No text style is
            // set here, so the editor's default is used.
            repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit()
            {
                AutoHeight = false,
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                AppearanceDropDown = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                Name = "repositoryItemLookUpEdit_AnbarName",
                BestFitMode = BestFitMode.BestFitResizePopup,
                DropDownItemHeight = 25,
                SearchMode = SearchMode.AutoComplete,
                AutoSearchColumnIndex = 1,

            };
            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            // Only QueryPopUp is handled for this editor, so any change to the list happens as the
            // dropdown is about to open.
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += repositoryItemLookUpEdit_AnbarName_QueryPopUp;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);



            // Lookup bound to the UOMId column, with the same autocomplete-on-second-column,
            // best-fit and 25-pixel item settings as the AnbarId lookup.
            repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit()
            {
                AutoHeight = false,
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                AppearanceDropDown = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                Name = "repositoryItemLookUpEdit_UOMName",
                BestFitMode = BestFitMode.BestFitResizePopup,
                SearchMode = SearchMode.AutoComplete,
                AutoSearchColumnIndex = 1,
                DropDownItemHeight = 25,
            };
            // The handler is attached before the column binding. Both steps finish before any cell
            // can be edited, so the order makes no difference.
            repositoryItemLookUpEdit_UOMName.QueryPopUp += repositoryItemLookUpEdit_UOMName_QueryPopUp;
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            // EditValueChanged is raised when a different unit is picked, which lets the row react
            // to the new unit while the cell is still being edited.
            repositoryItemLookUpEdit_UOMName.EditValueChanged += repositoryItemLookUpEdit_UOMName_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);


            // Grid-style lookup for the Product_AnbarId column, with the dropdown list shown as a
            // grid. PopupFilterMode StartsWith narrows the popup rows to those beginning with the
            // typed text, and ShowFooter adds a footer row. NullText is the prompt shown in empty
            // cells. Unlike the other editors, AutoHeight is true.
            repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit
            {
                AutoHeight = true,
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                AppearanceDropDown= { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
                BestFitMode = BestFitMode.BestFitResizePopup,
                TextEditStyle = TextEditStyles.Standard,
                PopupFilterMode = PopupFilterMode.StartsWith,
                ShowFooter = true,
                NullText = "محل ورود نام کالا",
                Name = "repositoryItemGridLookUpEdit_Product_AnbarId",
            };

            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp +=
                RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp +=
                RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
            // CustomColumnDisplayText lets the handler replace the text shown in popup cells
            // without changing the underlying values.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText +=
                PopupViewProduct_AnbarId_CustomColumnDisplayText;
            // CustomDrawRowIndicator draws the row-indicator column of the popup grid, the area
            // where row numbers can be shown.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator +=
                View_CustomDrawRowIndicator;
            // Enter is raised when the editor gets focus, before the user types anything.
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            // QueryProcessKey lets the handler decide whether a key is handled by the editor
            // itself or passed on to the grid, for example for Enter or the arrow keys.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey +=
                RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            // Popup rows are set to 30 pixels tall, taller than the 25-pixel dropdown items of the
            // plain lookups.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);



        }



    }
}
