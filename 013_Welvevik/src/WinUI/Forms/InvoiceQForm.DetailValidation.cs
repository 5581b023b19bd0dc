/*
 * Checks product codes typed into the invoice details grid and turns an accepted code into a
 * details row. When either product-code cell is validated, the code is looked up either in the
 * Product table or in ProductAnbar filtered by the first tafsili code. For a match, the store
 * record is then fetched through _myWinServices, and products that are Special or inactive are
 * rejected with an alert. An accepted product is cached in Product_Anbar and then either merged
 * into an existing details row by raising its quantity, or written into the focused row's ID and
 * quantity cells. The same IsForSale, tafsili count and StoreManagementOption test chooses the
 * source in all three places.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {

        private void GridView_details1_ValidatingEditor(object sender,
            DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Null values and decimals of zero or less leave the handler at once, so e.Valid keeps
            // its default and the value is accepted without checks.
            if (e.Value == null || (e.Value is decimal && (decimal)e.Value <= 0))
                return;

            // The focused row handle is used both to read and write the row's cells and to number
            // the alert; handle 0 is shown as row 1.
            int i = this.GridView_details1.FocusedRowHandle;

            // Only the two product-code columns are checked; edits in every other column pass
            // straight through.
            if (this.GridView_details1.FocusedColumn.FieldName == "SALE_ProductCode" ||
                this.GridView_details1.FocusedColumn.FieldName == "PurchaseProductCode")
            {
                if (e.Value is string && string.IsNullOrEmpty((string)e.Value))
                    return;

                // Single quotes are doubled so that the code can sit inside a quoted literal in
                // the DataTable.Select filter; for example, a'b becomes a''b.
                string productCodeFilter = e.Value.ToString().Replace("'", "''");

                DataRow RowProduct;
                // Sale forms with at most two tafsili codes, and purchase forms whose setting
                // converts to 2, search the Product table by code. Every other case searches
                // ProductAnbar for the first tafsili code. A missing setting converts to 0, so it
                // takes the store path.
                if ((IsForSale && AnbarInformation.TafsiliCodes.Count <= 2) ||
                    (!IsForSale && Convert.ToInt32(ConfigurationManager.AppSettings["StoreManagementOption"]) == 2))
                {
                    RowProduct = this.ProductsData_DataSet1.Product.Select("ProductCode = '" + productCodeFilter + "'").FirstOrDefault();
                }
                else
                {
                    RowProduct = ProductsAnbarData_DataSet1.ProductAnbar.Select("TafsiliCode = " + AnbarInformation.TafsiliCodes[0] +
                                                                                " And ProductCode = '" + productCodeFilter + "'").FirstOrDefault();
                }

                // An unknown code shows an alert and sets e.Valid to false with ErrorText, so the
                // grid does not accept the value.
                if (RowProduct == null)
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("کالا یافت نشد",
                        "ردیف " + (i + 1));
                    this.alertControl_Message.Show(this, info);
                    e.ErrorText = "کالا بارکد نامعتبر است";
                    e.Valid = false;
                }
                else
                {
                    Welvevik.MODEL.DATA.Product_AnbarDATA ProductAnbar_Data;
                    // This repeats the test from the lookup. On the Product path the service is
                    // asked for the code belonging to the found row's ID, while the store path
                    // passes the typed text directly; both use the first tafsili code.
                    if ((IsForSale && AnbarInformation.TafsiliCodes.Count <= 2) ||
                        (!IsForSale && Convert.ToInt32(ConfigurationManager.AppSettings["StoreManagementOption"]) == 2))
                    {
                        ProductAnbar_Data =
                            _myWinServices.GetRow_Product_Anbar(_myServices.GetProductCode((Guid)RowProduct["ID"]),
                                Convert.ToInt32(AnbarInformation.TafsiliCodes[0]));
                    }
                    else
                    {
                        ProductAnbar_Data =
                            _myWinServices.GetRow_Product_Anbar(e.Value.ToString(),
                                Convert.ToInt32(AnbarInformation.TafsiliCodes[0]));
                    }

                    // Special products are rejected here, and the return skips the active check
                    // and all row changes.
                    if (ProductAnbar_Data.TheProduct.Special)
                    {
                        DevExpress.XtraBars.Alerter.AlertInfo info =
                            new DevExpress.XtraBars.Alerter.AlertInfo("کار خدماتی را نمیتوانید وارد نمایید",
                                ProductAnbar_Data.TheProduct.ProductName);
                        this.alertControl_Message.Show(this, info);
                        e.ErrorText = "کار خدماتی را نمیتوانید وارد نمایید";
                        e.Valid = false;
                        return;
                    }


                    if (!ProductAnbar_Data.TheProduct.Active)
                    {
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("کالای وارد شده غیر فعال می باشد",
                            ProductAnbar_Data.TheProduct.ProductName);
                        this.alertControl_Message.Show(this, info);
                        e.ErrorText = "کالای وارد شده غیر فعال می باشد";
                        e.Valid = false;
                        return;
                    }
                    else
                    {
                        // The condition asks whether the cache already holds this record. On the
                        // Product path a match needs both ID and TafsiliCode; on the store path ID
                        // alone is enough.
                        if (this.ProductsAnbarData_DataSet1.Product_Anbar.Count(productAnbarRow =>
                            {
                                if ((IsForSale && AnbarInformation.TafsiliCodes.Count <= 2) ||
                                    (!IsForSale && Convert.ToInt32(ConfigurationManager.AppSettings["StoreManagementOption"]) == 2))
                                {
                                    return productAnbarRow.ID == ProductAnbar_Data.ID && productAnbarRow.TafsiliCode == ProductAnbar_Data.TafsiliCode;
                                }
                                else
                                {
                                    return productAnbarRow.ID == ProductAnbar_Data.ID;
                                }
                            }) == 0)
                        {
                            // The table is cleared before the add, so after a miss it holds only
                            // the product looked up last. The trailing zeros fill the remaining
                            // numeric columns.
                            this.ProductsAnbarData_DataSet1.Product_Anbar.Clear();
                            ProductsAnbarData_DataSet1.Product_Anbar.AddProductAnbarRow(
                               ProductAnbar_Data.ID,
                               ProductAnbar_Data.ProductCode,
                               ProductAnbar_Data.TheProduct.ProductName,
                               ProductAnbar_Data.TafsiliCode,
                               ProductAnbar_Data.TheTafsiliAnbar.TafsiliName,
                               ProductAnbar_Data.Amount,
                               ProductAnbar_Data.LastDateControl,
                               ProductAnbar_Data.AverageBuyPrice,
                               ProductAnbar_Data.DiscountPercent,
                               ProductAnbar_Data.BuyPrice,
                               ProductAnbar_Data.SalePrice,
                               ProductAnbar_Data.SaleOffPrice,
                               ProductAnbar_Data.TheProduct.Active,
                               ProductAnbar_Data.TheProduct.SmallUnit,
                               ProductAnbar_Data.TheProduct.Unit,
                               ProductAnbar_Data.TheProduct.ProductCategoryName,
                               ProductAnbar_Data.ProductCategory, ProductAnbar_Data.ProductCategoryNum,
                               ProductAnbar_Data.TheProduct.OffPercent,
                               ProductAnbar_Data.TheProduct.ExPercent,
                               ProductAnbar_Data.TaxPercent,
                               0,0,0,0,0,0,0);
                        }

                        // Row changes happen here only for an existing row whose ID cell is empty
                        // or holds a different product. The new-item row and a row that already
                        // has this product are left as they are.
                        if (!this.GridView_details1.IsNewItemRow(i)
                            && (this.GridView_details1.GetRowCellValue(i, colID) == null ||
                            this.GridView_details1.GetRowCellValue(i, colID) == DBNull.Value ||
                            ((Guid)this.GridView_details1.GetRowCellValue(i, colID)) != ProductAnbar_Data.ID))
                        {
                            DataRow[] rows =
                                this.detailsDataSet.Details.Select(string.Format("ID='{0}'", ProductAnbar_Data.ID));

                            // When the product already has a details row, that row's Quantity goes
                            // up by one (3 becomes 4, and an empty value becomes 1). The rows
                            // holding the focused row's current ID, or Guid.Empty if it has none,
                            // are then removed, so the product is not listed twice.
                            if (rows.Any())
                            {
                                decimal Quantity = 1;
                                if (rows.First()["Quantity"] != null && rows.First()["Quantity"] != DBNull.Value)
                                {
                                    Quantity = (decimal)rows.First()["Quantity"] + 1;
                                }

                                rows.First()["Quantity"] = Quantity;

                                DataRow[] rows2 = detailsDataSet.Details.Select(string.Format("ID='{0}'", (this.GridView_details1.GetRowCellValue(i, colID) as Guid?) ?? Guid.Empty));

                                if (rows2 != null)
                                {
                                    foreach (DataRow row in rows2)
                                    {
                                        detailsDataSet.Details.Rows.Remove(row);
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise the focused row takes the product's ID and starts with
                                // a quantity of 1.
                                this.GridView_details1.SetRowCellValue(i, colID, ProductAnbar_Data.ID);
                                this.GridView_details1.SetRowCellValue(i, colQuantity, (1).ToDecimalString());
                            }
                        }
                    }
                }
            }
        }
    }
}
