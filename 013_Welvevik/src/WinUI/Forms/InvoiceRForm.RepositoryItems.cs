/*
 * Builds the in-place editors of the invoice grid `gridControl1`. It empties the grid's
 * repository, then creates each editor in turn and sets its length limits, numeric formats or
 * masks, fonts and lookup search behaviour. It then hooks the editor's events to handlers of this
 * form, binds most editors to a `gridView1` column by field name and registers every editor in the
 * repository. `DefinerepositoryItems` needs the `gridView1` columns `Few`, `DiscountPercent`,
 * `DiscountValue`, `Maliat`, `Avarez`, `AnbarId`, `UOMId` and `Product_AnbarId` to exist already.
 * It also needs `popupContainerControl_ProductCode` to exist already. Both product-code text
 * editors, the product-code popup editor and both price editors are only registered, with no
 * column binding in this method.
 */
namespace Welvevik.WinUI.Forms;

public partial class InvoiceRForm : MySimpleBasedSizableForm
{
    private void DefinerepositoryItems()
    {
        // Clearing first means each call starts from an empty repository. Without it, a second
        // call would add a second set of editors with the same names beside the first set.
        gridControl1.RepositoryItems.Clear();
        // A product-code text editor. `MaxLength` 50 stops input after 50 characters. The editor
        // is only added to the repository and is given to no column here.
        repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
        {
            AutoHeight = false,
            MaxLength = 50,
            Name = "repositoryItemTextEdit_ProductCode"
        };
        // `KeyDown` sees navigation keys such as Enter and the arrows. `KeyPress` sees typed
        // characters. That is why both events are hooked.
        repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
        repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;
        gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);

        // A second text editor with the same 50-character limit and its own `KeyDown`/`KeyPress`
        // pair. Like the first, it is registered but bound to no column here.
        repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
        {
            AutoHeight = false,
            MaxLength = 50,
            Name = "repositoryItemTextEdit_ProductFanniCode"
        };
        repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
        repositoryItemTextEdit_ProductFanniCode.KeyPress += repositoryItemTextEdit_ProductFanniCode_KeyPress;
        gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);

        // `PopupControl` is read at this moment, so `popupContainerControl_ProductCode` must be
        // built before this method runs. If it is not, the editor has nothing to drop down. The
        // `Standard` text style lets the user type into the box as well as open the popup.
        repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
        {
            AutoHeight = false,
            TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard,
            Name = "repositoryItemPopupContainerEdit_ProductCode",
            PopupControl = popupContainerControl_ProductCode,
        };
        // `Popup` fires as the container opens and `CloseUp` as it closes. Work done on close,
        // such as taking a choice from the popup, belongs in the `CloseUp` handler.
        repositoryItemPopupContainerEdit_ProductCode.KeyPress += RepositoryItemPopupContainerEdit_ProductCode_KeyPress;
        repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
        repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;
        repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
        gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);

        // Quantity editor for the `Few` column.
        repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
        {
            AutoHeight = false,
            Name = "repositoryItemTextEdit_Few"
        };
        // The `N3` edit format, combined with the `Numeric` format type set next, shows a value
        // with three decimals while the cell is edited. For example, 2.5 appears as 2.500, with
        // group separators from the current culture.
        repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
        repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        // Looking the column up by field name ties this line to the `gridView1` column layout. A
        // renamed or missing `Few` column makes this line fail instead of quietly leaving the
        // column with its default editor.
        gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
        repositoryItemTextEdit_Few.EditValueChanged += repositoryItemTextEdit_Few_EditValueChanged;
        repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;
        gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);

        // Plain price editor. It has no mask, only a 13-character limit, and sets regular
        // 8.25-point Tahoma for both the normal and the focused state.
        repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
        {
            Appearance = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AppearanceFocused = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AutoHeight = false,
            MaxLength = 13,
            Name = "repositoryItemTextEdit_Price"
        };
        repositoryItemTextEdit_Price.EditValueChanged += repositoryItemTextEdit_Price_EditValueChanged;
        repositoryItemTextEdit_Price.KeyPress += repositoryItemTextEdit_Price_KeyPress;
        gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);

        // Lookup-style price editor with the same 13-character limit as the plain one.
        // `AutoComplete` searching matches typed text against dropdown column index 1, which is
        // the second column, not the first. The `Standard` text style allows typing a value that
        // is not in the list.
        repositoryItemLookUpEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit
        {
            Appearance = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AppearanceDropDown = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AutoHeight = false,
            BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup,
            DropDownItemHeight = 25,
            SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete,
            AutoSearchColumnIndex = 1,
            TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard,
            MaxLength = 13,
            Name = "repositoryItemLookUpEdit_Price",
        };
        repositoryItemLookUpEdit_Price.QueryPopUp += RepositoryItemLookUpEdit_Price_QueryPopUp;
        repositoryItemLookUpEdit_Price.EditValueChanged += RepositoryItemLookUpEdit_Price_EditValueChanged;
        repositoryItemLookUpEdit_Price.KeyPress += RepositoryItemLookUpEdit_Price_KeyPress;
        // `ProcessNewValue` fires when typed text matches no dropdown row. Its handler decides
        // what happens to such a value.
        repositoryItemLookUpEdit_Price.ProcessNewValue += RepositoryItemLookUpEdit_Price_ProcessNewValue;
        gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_Price);

        // Discount-percent editor. It has no mask, format or length limit, so what is accepted is
        // left to its `KeyPress` and `EditValueChanged` handlers.
        repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
        {
            AutoHeight = false,
            Name = "repositoryItemTextEdit_DiscountPercent"
        };
        gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;
        repositoryItemTextEdit_DiscountPercent.EditValueChanged += repositoryItemTextEdit_DiscountPercent_EditValueChanged;
        repositoryItemTextEdit_DiscountPercent.KeyPress += repositoryItemTextEdit_DiscountPercent_KeyPress;
        gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);

        // Discount-value editor. The `N0` numeric mask allows only whole numbers with group
        // separators. `UseMaskAsDisplayFormat` applies the same pattern to the cell when it is not
        // being edited, so 1234567 shows as 1,234,567 under a culture that groups with commas.
        // `BeepOnError` sounds when a key is rejected.
        repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
        {
            Appearance = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AppearanceFocused = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AutoHeight = false,
            Mask = { BeepOnError = true, EditMask = "N0", MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric, UseMaskAsDisplayFormat = true },
            MaxLength = 13,
            Name = "repositoryItemTextEdit_DiscountValue"
        };
        // Binding happens before the item is added to the repository. The column takes its editor
        // from this assignment, not from the repository entry.
        gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;
        repositoryItemTextEdit_DiscountValue.EditValueChanged += repositoryItemTextEdit_DiscountValue_EditValueChanged;
        repositoryItemTextEdit_DiscountValue.KeyPress += repositoryItemTextEdit_DiscountValue_KeyPress;
        gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);

        // Same mask, fonts and 13-character limit as the discount-value editor, bound to the
        // `Maliat` column with its own change and key handlers.
        repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
        {
            Appearance = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AppearanceFocused = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AutoHeight = false,
            Mask = { BeepOnError = true, EditMask = "N0", MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric, UseMaskAsDisplayFormat = true },
            MaxLength = 13,
            Name = "repositoryItemTextEdit_Maliat"
        };
        gridView1.Columns["Maliat"].ColumnEdit = repositoryItemTextEdit_Maliat;
        repositoryItemTextEdit_Maliat.EditValueChanged += repositoryItemTextEdit_Maliat_EditValueChanged;
        repositoryItemTextEdit_Maliat.KeyPress += repositoryItemTextEdit_Maliat_KeyPress;
        gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);

        // Same mask, fonts and 13-character limit again, bound to the `Avarez` column.
        repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
        {
            Appearance = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AppearanceFocused = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AutoHeight = false,
            Mask = { BeepOnError = true, EditMask = "N0", MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric, UseMaskAsDisplayFormat = true },
            MaxLength = 13,
            Name = "repositoryItemTextEdit_Avarez"
        };
        gridView1.Columns["Avarez"].ColumnEdit = repositoryItemTextEdit_Avarez;
        repositoryItemTextEdit_Avarez.EditValueChanged += repositoryItemTextEdit_Avarez_EditValueChanged;
        repositoryItemTextEdit_Avarez.KeyPress += repositoryItemTextEdit_Avarez_KeyPress;
        gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);

        // Lookup editor for the `AnbarId` column. Its dropdown settings follow after binding,
        // which has the same effect as setting them in the initializer.
        repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit
        {
            Appearance = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AppearanceDropDown = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AutoHeight = false,
            Name = "repositoryItemLookUpEdit_AnbarName"
        };
        gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
        repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
        repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
        // `AutoComplete` searching on column index 1 completes typed text from the second dropdown
        // column. `DropDownItemHeight` 25 sets each dropdown row to 25 pixels.
        repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
        repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
        // `QueryPopUp` fires before the dropdown opens and can fill or cancel it. `Validating`
        // fires when the cell editor is left, so the check in that handler runs before the value
        // is accepted.
        repositoryItemLookUpEdit_AnbarName.QueryPopUp += repositoryItemLookUpEdit_AnbarName_QueryPopUp;
        repositoryItemLookUpEdit_AnbarName.Validating += RepositoryItemLookUpEdit_AnbarName_Validating;
        gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);

        // Lookup editor for the `UOMId` column. It has the same search column, row height and
        // fonts as the `AnbarId` editor.
        repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit
        {
            Appearance = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AppearanceDropDown = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AutoHeight = false,
            Name = "repositoryItemLookUpEdit_UOMName"
        };
        gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
        repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
        repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
        repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
        repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
        repositoryItemLookUpEdit_UOMName.QueryPopUp += repositoryItemLookUpEdit_UOMName_QueryPopUp;
        // Unlike the `AnbarId` editor, this one reacts to `EditValueChanged` rather than
        // `Validating`, so its handler runs on each change of the selection.
        repositoryItemLookUpEdit_UOMName.EditValueChanged += repositoryItemLookUpEdit_UOMName_EditValueChanged;
        gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

        // Product picker for the `Product_AnbarId` column, with a grid in its popup. `AutoHeight`
        // is true here, unlike every other editor in this method. `StartsWith` filtering keeps
        // only popup rows that begin with the typed text. `NullText` is the prompt shown while no
        // product is chosen. `ShowFooter` adds a footer row below the popup grid.
        repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit
        {
            Appearance = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AppearanceDropDown = { Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), Options = { UseFont = true } },
            AutoHeight = true,
            TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard,
            PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith,
            ShowFooter = true,
            NullText = "محل ورود نام کالا",
            Name = "repositoryItemGridLookUpEdit_Product_AnbarId"
        };
        gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;

        repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
        // Hooked here: `QueryPopUp`, which runs before the popup grid opens. `CloseUp` runs as it
        // closes.
        repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
        repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
        // `CustomColumnDisplayText` on the popup view lets a handler change the text shown in
        // popup cells without changing their values.
        repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
        // `CustomDrawRowIndicator` paints the popup grid's row indicator column.
        repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
        // `Enter` runs when the editor gets focus. `QueryProcessKey` lets its handler choose which
        // keys the editor handles itself rather than passing them on to the grid.
        repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
        repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
        // Popup rows are 30 pixels high. This is separate from the 25-pixel `DropDownItemHeight`
        // of the plain lookup editors, which does not apply to a grid lookup.
        repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
        gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);
    }
}
