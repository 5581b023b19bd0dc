/*
 * Sets up the in-cell editors of the invoice item grid and turns a product chosen in either of two
 * pickers into a grid line. One picker is a popup search grid, filled by code, technical code or
 * partial name. The other is a lookup inside each line. Both pickers end in InsertPickedProduct,
 * which refuses a missing or inactive product and otherwise adds a line of 1 in the product's own
 * unit. The popup's Popup handler stores the focused column in
 * focusedColumnInpopupContainerControl, and the code search later reads it to choose which query
 * to run. Searches run on a worker thread, then refill the popup grid using its saved layout file.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds the item grid's in-cell editors over the columns of the bound rows and wires the
        /// handlers this form holds for them. The grid must be bound (ForceInitialize) first.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Clearing first means a repeated call rebuilds the editor set from scratch instead of
            // adding a second copy of each editor.
            gridControl1.RepositoryItems.Clear();

            // MaxLength 50 caps the typed serial, and the key handlers wired next react to what is
            // typed.
            repositoryItemButtonEdit_SearchByProductSerial = gridView1.AddColumnEditor(new RepositoryItemTextEdit { MaxLength = 50 }, "repositoryItemButtonEdit_SearchByProductSerial", "SearchByProductSerial");
            repositoryItemButtonEdit_SearchByProductSerial.KeyDown += RepositoryItemTextEdit_SearchByProductSerial_KeyDown;
            repositoryItemButtonEdit_SearchByProductSerial.KeyPress += RepositoryItemTextEdit_SearchByProductSerial_KeyPress;

            // Unlike the serial search box, this editor and the technical-code editor below are
            // given no column name here.
            repositoryItemTextEdit_ProductCode = gridView1.AddColumnEditor(new RepositoryItemTextEdit { MaxLength = 50 }, "repositoryItemTextEdit_ProductCode", null);
            repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
            repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;

            repositoryItemTextEdit_ProductFanniCode = gridView1.AddColumnEditor(new RepositoryItemTextEdit { MaxLength = 50 }, "repositoryItemTextEdit_ProductFanniCode", null);
            repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
            repositoryItemTextEdit_ProductFanniCode.KeyPress += repositoryItemTextEdit_ProductFanniCode_KeyPress;

            // The name search column drops down the product-search popup.
            repositoryItemPopupContainerEdit_ProductCode = gridView1.AddColumnEditor(new RepositoryItemPopupContainerEdit { TextEditStyle = TextEditStyles.Standard, PopupControl = popupContainerControl_ProductCode }, "repositoryItemPopupContainerEdit_ProductCode", "MultiSearchProductName");
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
            repositoryItemPopupContainerEdit_ProductCode.Popup += (s, e) => focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName; // the column that opened the popup decides which search its text box runs
            // The name-search text editor is created without a column name and without handlers.
            repositoryItemTextEdit_MultiSearchProductName = gridView1.AddColumnEditor(new RepositoryItemTextEdit { MaxLength = 50 }, "repositoryItemTextEdit_MultiSearchProductName", null);

            repositoryItemTextEdit_Few = gridView1.AddColumnEditor(new RepositoryItemTextEdit(), "repositoryItemTextEdit_Few", "Few");
            // N3 shows the quantity with three decimals while editing, so a value of 2.5 appears
            // as 2.500.
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemTextEdit_Few.EditValueChanged += repositoryItemTextEdit_Few_EditValueChanged;
            repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;

            // MaxLength 13 limits how many characters can be typed as a price.
            repositoryItemTextEdit_Price = gridView1.AddColumnEditor(new RepositoryItemTextEdit { MaxLength = 13 }, "repositoryItemTextEdit_Price", "Price");
            repositoryItemTextEdit_Price.EditValueChanged += repositoryItemTextEdit_Price_EditValueChanged;
            repositoryItemTextEdit_Price.KeyPress += repositoryItemTextEdit_Price_KeyPress;
            // The Enter handler runs when the price cell gains focus, separately from the value
            // and key handlers above.
            repositoryItemTextEdit_Price.Enter += repositoryItemTextEdit_Price_Enter;

            repositoryItemTextEdit_FewBox = gridView1.AddColumnEditor(new RepositoryItemTextEdit { MaxLength = 13 }, "repositoryItemTextEdit_FewBox", "FewBox");
            // The N0 numeric mask admits only whole numbers. With UseMaskAsDisplayFormat the same
            // format is shown outside editing, so 1200 displays with group separators.
            repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            repositoryItemTextEdit_FewBox.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;

            // HideTextEditor leaves only the button, so the serial cell cannot be typed into and
            // is handled through ButtonClick.
            repositoryItemButtonEdit_ProductSerial = gridView1.AddColumnEditor(new RepositoryItemButtonEdit { TextEditStyle = TextEditStyles.HideTextEditor }, "repositoryItemButtonEdit_ProductSerial", "ProductSerial");
            repositoryItemButtonEdit_ProductSerial.ButtonClick += repositoryItemButtonEdit_ProductSerial_ButtonClick;

            // AutoComplete with AutoSearchColumnIndex 1 completes typed text against the lookup's
            // second column, while AnbarId stays the stored value.
            repositoryItemLookUpEdit_AnbarName = gridView1.AddColumnEditor(new RepositoryItemLookUpEdit { SearchMode = SearchMode.AutoComplete, AutoSearchColumnIndex = 1 }, "repositoryItemLookUpEdit_AnbarName", "AnbarId");
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += repositoryItemLookUpEdit_AnbarName_QueryPopUp;
            repositoryItemLookUpEdit_AnbarName.EditValueChanged += repositoryItemLookUpEdit_AnbarName_EditValueChanged;
            repositoryItemLookUpEdit_AnbarName.Validating += repositoryItemLookUpEdit_AnbarName_Validating;

            // The unit lookup completes text in the same way and stores UOMId.
            repositoryItemLookUpEdit_UOMName = gridView1.AddColumnEditor(new RepositoryItemLookUpEdit { SearchMode = SearchMode.AutoComplete, AutoSearchColumnIndex = 1 }, "repositoryItemLookUpEdit_UOMName", "UOMId");
            repositoryItemLookUpEdit_UOMName.QueryPopUp += repositoryItemLookUpEdit_UOMName_QueryPopUp;
            repositoryItemLookUpEdit_UOMName.EditValueChanged += repositoryItemLookUpEdit_UOMName_EditValueChanged;

            // The expense heading the scrap is charged to, per row.
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat = gridView1.AddColumnEditor(new RepositoryItemLookUpEdit { SearchMode = SearchMode.AutoComplete, AutoSearchColumnIndex = 1 }, "repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat", "SarfaslIdForHazinehZayeat");
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.QueryPopUp += repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat_QueryPopUp;

            // The Standard text style lets the user type into the cell. NullText is the prompt
            // shown while a line has no product.
            repositoryItemGridLookUpEdit_Product_AnbarId = gridView1.AddColumnEditor(new RepositoryItemGridLookUpEdit { TextEditStyle = TextEditStyles.Standard, NullText = "محل ورود نام کالا" }, "repositoryItemGridLookUpEdit_Product_AnbarId", "Product_AnbarId");
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
        }

        /// <summary>
        /// The product picked in the search popup (its accepted close) comes into the grid as a line of 1 in
        /// its own unit, as the sibling invoice forms take it; a product gone or inactive is refused.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            // The popup grid's focused row, not the editor's value, decides which product was
            // picked.
            int row = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            // Escape, a cancelled close, or a focused group or new-item row adds nothing.
            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal || !e.AcceptValue || !gridView_PopupContainerEdit_ProductCode.IsDataRow(row))
                return;
            int productAnbarId = System.Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(row, "Product_AnbarId"));
            // The code shown on the line is read from the popup row, so the lambda ignores the
            // loaded product it is passed.
            InsertPickedProduct(m_Product_AnbarDA.GetByIdByDapper(productAnbarId), productAnbarId, p => System.Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(row, "ProductCode")));
        }

        /// <summary>
        /// The product picked by name in a line's lookup (its accepted close) comes into the grid as in
        /// InvoiceYForm: the popup's layout is kept, picking the line's own product again adds nothing.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Only a GridLookUpEdit sender is handled, because its popup view and row lookup are
            // needed below.
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit edit)) return;
            // The popup layout is saved on every close, accepted or not. A failed save only shows
            // its message, and the pick still goes on.
            try { edit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName); }
            catch (System.Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message); }
            // The method returns without inserting when the value is null, the close was not a
            // normal accept, the key matches no lookup row, or the focused line already holds that
            // product. For example, a focused line with Product_AnbarId 17 and a pick of 17 adds
            // nothing.
            if (e.Value == null || e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal || !e.AcceptValue
                || !(edit.Properties.GetRowByKeyValue(e.Value) is ProductSearchInInvoiceZDapperDTO picked)
                || gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceZItemGrid_DapperDATA line && line.Product_AnbarId == picked.Product_AnbarId)
                return;
            // The product is reloaded by its warehouse and product ids, while the raw lookup key
            // is what becomes Last_Product_AnbarId_Selected.
            InsertPickedProduct(m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(picked.AnbarId, picked.ProductId), System.Convert.ToInt32(e.Value), p => p.TheProduct.ProductCode);
        }

        /// <summary> a picked product comes into the grid as a line of 1 in its own unit; a product gone or inactive is refused </summary>
        private void InsertPickedProduct(Product_AnbarDATA productAnbar, int productAnbarId, System.Func<Product_AnbarDATA, string> productCode)
        {
            // The null test runs first, so TheProduct is read only on a loaded record.
            if (productAnbar == null || !productAnbar.TheProduct.IsActive)
            {
                // The newline and product name join only the second branch of the conditional, so
                // the name is shown only for an inactive product.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, productAnbar == null ? "کالای وارد شده یافت نشد" : "کالای وارد شده غیر فعال می باشد" + '\n' + productAnbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The picked id is recorded before the line is inserted.
            Last_Product_AnbarId_Selected = productAnbarId;
            // The quantity is always 1 and the unit is the product's own UOMId, whichever picker
            // was used.
            insertProductIntoGridview(productAnbar, productAnbar.TheProduct.UOMId, 1, productCode(productAnbar), true);
            // Focus is moved back onto the grid only after the insert.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Fills the product-search popup with the products whose code (or technical code, when
        /// that column is the one being typed in) matches.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            // The loading panel goes up before the query starts and stays until the result is
            // shown.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // The column is copied before the await, so a popup reopened from another column
            // meanwhile cannot change which query runs.
            string focusedColumn = focusedColumnInpopupContainerControl;
            // Any column other than the two code columns yields an empty list. For example,
            // MultiSearchProductName shows no rows here.
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> rows = await System.Threading.Tasks.Task.Run(() =>
                focusedColumn == "ProductFanniCode" ? m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode)
                : focusedColumn == "ProductCode" ? m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode)
                : new List<ProductSearchInInvoiceFPopupContainerDapperDTO>());
            // The result is shown with the saved layout of the code-search popup.
            ProductSearchPopupGrid.Show(gridView_PopupContainerEdit_ProductCode, rows, SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
        }

        /// <summary>
        /// Fills the product-search popup with the products whose name holds the typed words (all
        /// of them or any, as the radio group says).
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // The radio group is read on the UI thread before the worker starts. Index 0 means all
            // words, and any other index means any word.
            bool allWords = radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0;
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> rows = await System.Threading.Tasks.Task.Run(() => m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, allWords));
            // The name search fills the same popup grid, using the same layout file as the code
            // search.
            ProductSearchPopupGrid.Show(gridView_PopupContainerEdit_ProductCode, rows, SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
        }
    }
}
