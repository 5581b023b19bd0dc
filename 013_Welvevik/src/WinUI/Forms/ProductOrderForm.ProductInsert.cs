/*
 * Adds a product line to the invoice grid of ProductOrderForm, or folds its quantity into an
 * existing line, and sets up the grid's in-cell editors. insertProductIntoGridview first makes the
 * grid's row order match the backing list by removing sorting, grouping, column filters and find
 * text. Then it either raises the quantity of a matching row, when summing duplicates is on, or
 * builds a new ProductOrderItemGrid_DapperDATA with its warehouse, quantity, price, discount and
 * tax figures. Both paths write into my_ProductOrderDATA.TheProductOrderItemGrid_Dapper and rebind
 * gridControl1 to an array copy of that list. The product-code key handler sends '+' to a quantity
 * dialog and CallFewChanged, and stops codes typed on rows that already hold a product; the two
 * QueryPopUp handlers rebuild and relabel their dropdown columns each time they open.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Takes a stock row (a product in a warehouse), the scanned or typed code s1, and the
        /// chosen unit with its FewInUOM. The usethisFew and usethisPrice flags let a caller supply
        /// quantity and price directly instead of deriving them from the barcode, settings and
        /// product prices. It may insert a stock row into the database before adding the line.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew = false, decimal thisFew = 0, bool usethisFewBox = false, int thisFewBox = 0, bool usethisPrice = false, decimal thisPrice = 0)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView1;
            ((Control)((DevExpress.XtraGrid.Views.Base.BaseView)gridView).GridControl).Focus();
            // If the grid is sorted, the user is asked whether to clear the sort. On Yes the sort
            // is removed and the method returns without inserting, so the scan must be repeated.
            // Sorting has to be gone because the merge loop uses one index both for GetRow and for
            // the backing list.
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            // Grouping is handled the same way: on Yes grouping is cleared and the insert is
            // dropped for this call.
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            // Reached when the user answered No to either prompt: with sorting or grouping still
            // active, nothing is inserted.
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).SortedColumns.Count > 0)
            {
                return;
            }
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).GroupedColumns.Count > 0)
            {
                return;
            }
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).ClearColumnsFilter();
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).ApplyFindFilter(string.Empty);
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).FindFilterText = string.Empty;
            // Column filters and find-panel text were just cleared, so every row is a data row in
            // list order. flag stays true unless an existing row absorbs the quantity, and only
            // then is no new row added.
            bool flag = true;
            // Merge mode scans rows from last to first and stops at the first match, so the
            // highest-index matching row receives the quantity.
            if (this.mySumTekrariInOwnRow)
            {

                ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView1).ClearColumnsFilter();
                for (int i = ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).DataRowCount - 1; i >= 0; i--)
                {
                    ProductOrderItemGrid_DapperDATA productOrderItemGrid_DapperDATA = ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).GetRow(i) as ProductOrderItemGrid_DapperDATA;
                    // The unit to match is the product's base unit, unless s1 is registered in
                    // Pro_UOM as a code for this same product, in which case that entry's unit is
                    // used.
                    int num = productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA byCode = this.m_Pro_UOMDA.GetByCode(s1);
                    // A Pro_UOM hit for another product is replaced by an empty record; the
                    // Pro_UOMId check below then keeps the base unit when that id is 0.
                    if (productAnbarData.ProductId != byCode.ProductId)
                    {
                        byCode = new Pro_UOMDATA();
                    }
                    if (byCode.Pro_UOMId != 0)
                    {
                        num = byCode.UOMId;
                    }
                    // A row matches only on the same warehouse, product and unit with a blank
                    // description. Rows with any description text are skipped, so a zero-price
                    // line holding a non-blank _EshantionText gets a new row instead of being
                    // merged.
                    if (productAnbarData.AnbarId == productOrderItemGrid_DapperDATA.AnbarId && productAnbarData.ProductId == productOrderItemGrid_DapperDATA.ProductId && num == productOrderItemGrid_DapperDATA.UOMId && productOrderItemGrid_DapperDATA.Description.Trim() == "")
                    {
                        // Without a caller-supplied quantity, the increment comes from the code:
                        // scale barcodes of at least 12 characters carry the amount, and anything
                        // else adds one unit.
                        if (!usethisFew)
                        {
                            if (s1.Length >= 12)
                            {
                                // Scale decoding happens only when UseDijiBarCode is on and the
                                // caller did not ask for the code without scale data. The
                                // two-character prefix then selects weight or count.
                                if (this.UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == this.VaznFlagCode)
                                    {
                                        // Weight barcode: characters 7 to 11 hold the weight in
                                        // thousandths. For example, digits 01250 add 1.25 to the
                                        // row's Few.
                                        decimal num2 = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000m;
                                        num2 += productOrderItemGrid_DapperDATA.Few;
                                        productOrderItemGrid_DapperDATA.Few = num2;
                                    }
                                    else if (s1.Substring(0, 2) == this.FewFlagCode)
                                    {
                                        // Count barcode: the same five characters are the count
                                        // itself, so digits 00003 add 3.
                                        decimal num3 = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        num3 += productOrderItemGrid_DapperDATA.Few;
                                        productOrderItemGrid_DapperDATA.Few = num3;
                                    }
                                    else
                                    {
                                        // Any other prefix is treated as a plain barcode worth one
                                        // unit.
                                        productOrderItemGrid_DapperDATA.Few += 1m;
                                    }
                                }
                                else
                                {
                                    productOrderItemGrid_DapperDATA.Few += 1m;
                                }
                            }
                            else
                            {
                                productOrderItemGrid_DapperDATA.Few += 1m;
                            }
                        }
                        else
                        {
                            // A caller-supplied quantity is added as it is.
                            productOrderItemGrid_DapperDATA.Few += thisFew;
                        }
                        // Totals here are recomputed from the row's stored Price and are not
                        // rounded to whole numbers, unlike the new-row path.
                        productOrderItemGrid_DapperDATA.SubTotalPrice = productOrderItemGrid_DapperDATA.Few * productOrderItemGrid_DapperDATA.Price;
                        // The discount is recalculated only when FewInUOM is 1; other rows keep
                        // their earlier DiscountValue even though the subtotal grew.
                        if (productOrderItemGrid_DapperDATA.FewInUOM == 1m)
                        {
                            // The fixed per-unit discount applies only if the row already has a
                            // positive percent. Otherwise the percent of the new subtotal is used,
                            // which gives zero when the percent is zero.
                            if (productAnbarData.TheProduct.ForceDiscountByValue && productOrderItemGrid_DapperDATA.DiscountPercent > 0m)
                            {
                                productOrderItemGrid_DapperDATA.DiscountValue = productOrderItemGrid_DapperDATA.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                productOrderItemGrid_DapperDATA.DiscountValue = productOrderItemGrid_DapperDATA.SubTotalPrice * productOrderItemGrid_DapperDATA.DiscountPercent / 100m;
                            }
                        }
                       // Example: Few 3 at Price 10,000 with 5% gives SubTotalPrice 30,000,
                       // DiscountValue 1,500 and 28,500 before taxes.
                       productOrderItemGrid_DapperDATA.TotalBeforMaliatAvarez = productOrderItemGrid_DapperDATA.SubTotalPrice - productOrderItemGrid_DapperDATA.DiscountValue;
                        decimal maliat = default(decimal);
                        decimal avarez = default(decimal);
                        // Maliat and Avarez are percentages of the amount after discount and are
                        // charged only when the product's Include_MaliatAvarez is set. With 6 and
                        // 3, the 28,500 above gives 1,710 and 855, so TotalPrice is 31,065.
                        if (productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            maliat = productAnbarData.TheProduct.Maliat * productOrderItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100m;
                            avarez = productAnbarData.TheProduct.Avarez * productOrderItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100m;
                        }
                        productOrderItemGrid_DapperDATA.Maliat = maliat;
                        productOrderItemGrid_DapperDATA.Avarez = avarez;
                        productOrderItemGrid_DapperDATA.TotalPrice = productOrderItemGrid_DapperDATA.TotalBeforMaliatAvarez + productOrderItemGrid_DapperDATA.Maliat + productOrderItemGrid_DapperDATA.Avarez;
                        // A zero price marks the line with _EshantionText, and a priced line that
                        // still contains that text has its description cleared.
                        if (productOrderItemGrid_DapperDATA.Price == 0m)
                        {
                            productOrderItemGrid_DapperDATA.Description = this._EshantionText;
                        }
                        else if (productOrderItemGrid_DapperDATA.Description.IndexOf(this._EshantionText) >= 0)
                        {
                            productOrderItemGrid_DapperDATA.Description = "";
                        }
                        flag = false;
                        // Writing back at index i relies on grid row i being list item i, which
                        // the cleared sort, grouping and filters make hold.
                        this.my_ProductOrderDATA.TheProductOrderItemGrid_Dapper[i] = productOrderItemGrid_DapperDATA;
                        // The grid is bound to a fresh array copy, so changes to the list appear
                        // only after this rebind; ForceInitialize makes the grid build its rows
                        // now.
                        this.gridControl1.DataSource = this.my_ProductOrderDATA.TheProductOrderItemGrid_Dapper.ToArray();
                        this.gridControl1.ForceInitialize();
                        break;
                    }
                }
            }
            // Either no matching row was found or merging is off, so a complete new line is built.
            if (flag)
            {
                ProductOrderItemGrid_DapperDATA productOrderItemGrid_DapperDATA2 = new ProductOrderItemGrid_DapperDATA();
                // For order type 'F' the ForoshDefaultAnbarId setting, and for any other type the
                // KharidDefaultAnbarId setting, may send the line to a default warehouse.
                // Otherwise the incoming stock row's warehouse is used. Both settings are re-read
                // into the form's fields on each insert.
                if (this.myOrderType == 'F')
                {
                    if (this.m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                    {
                        this.ForoshDefaultAnbarId = this.m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                        if (this.ForoshDefaultAnbarId > 0)
                        {
                            // The default warehouse is used only if it exists in the database; the
                            // product's stock row for that warehouse is then looked up.
                            if (this.m_AnbarDA.GetByIdByDapper(this.ForoshDefaultAnbarId) != null)
                            {
                                int num4 = this.m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(this.ForoshDefaultAnbarId, productAnbarData.ProductId);
                                if (num4 > 0)
                                {
                                    // productAnbarData is switched to the default warehouse's
                                    // stock row, so Product_AnbarId, Exist and the product data
                                    // below come from it.
                                    if (productAnbarData.AnbarId != this.ForoshDefaultAnbarId)
                                    {
                                        productAnbarData = this.m_Product_AnbarDA.GetByIdByDapper(num4);
                                    }
                                    productOrderItemGrid_DapperDATA2.AnbarId = this.ForoshDefaultAnbarId;
                                }
                                else
                                {
                                    // The product has no stock row in the default warehouse yet.
                                    // One is inserted with every quantity and limit at zero and
                                    // FirstDate set from the current time passed through
                                    // MiladiToShamsi and ShamsiToMiladi, then reloaded by its new
                                    // id.
                                    num4 = this.m_Product_AnbarDA.Insert(new Product_AnbarDATA
                                    {
                                        AnbarId = this.ForoshDefaultAnbarId,
                                        ProductId = productAnbarData.ProductId,
                                        Exist = 0m,
                                        FirstExist = 0m,
                                        Exist2 = 0m,
                                        FirstExist2 = 0m,
                                        MinValue = 0m,
                                        MaxValue = 0m,
                                        ReorderPoint = 0m,
                                        FirstDate = this.m_CommonDA.ShamsiToMiladi(this.m_CommonDA.MiladiToShamsi(DateTime.Now))
                                    });
                                    productAnbarData = this.m_Product_AnbarDA.GetByIdByDapper(num4);
                                    // The product lookup repository is refreshed through the
                                    // new-mode or edit-mode loader, so the grid's product editor
                                    // can show the new stock row.
                                    if (this.NewMode)
                                    {
                                        this.RefreshNewModeProductListInRepositoryProductId();
                                    }
                                    else
                                    {
                                        this.RefreshEditModeProductListInRepositoryProductId(this.my_ProductOrderDATA.ProductOrderId);
                                    }
                                    productOrderItemGrid_DapperDATA2.AnbarId = this.ForoshDefaultAnbarId;
                                    productOrderItemGrid_DapperDATA2.AnbarId = this.ForoshDefaultAnbarId;
                                }
                            }
                            else
                            {
                                // The default warehouse id points to no existing warehouse, so the
                                // incoming stock row's warehouse is kept.
                                productOrderItemGrid_DapperDATA2.AnbarId = productAnbarData.AnbarId;
                            }
                        }
                        else
                        {
                            productOrderItemGrid_DapperDATA2.AnbarId = productAnbarData.AnbarId;
                        }
                    }
                    else
                    {
                        productOrderItemGrid_DapperDATA2.AnbarId = productAnbarData.AnbarId;
                    }
                }
                else if (this.m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                {
                    // Mirrors the 'F' branch using the purchase-side settings.
                    this.KharidDefaultAnbarId = this.m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                    if (this.KharidDefaultAnbarId > 0)
                    {
                        if (this.m_AnbarDA.GetByIdByDapper(this.KharidDefaultAnbarId) != null)
                        {
                            int num4 = this.m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(this.KharidDefaultAnbarId, productAnbarData.ProductId);
                            if (num4 > 0)
                            {
                                if (productAnbarData.AnbarId != this.KharidDefaultAnbarId)
                                {
                                    productAnbarData = this.m_Product_AnbarDA.GetByIdByDapper(num4);
                                }
                                productOrderItemGrid_DapperDATA2.AnbarId = this.KharidDefaultAnbarId;
                            }
                            else
                            {
                                num4 = this.m_Product_AnbarDA.Insert(new Product_AnbarDATA
                                {
                                    AnbarId = this.KharidDefaultAnbarId,
                                    ProductId = productAnbarData.ProductId,
                                    Exist = 0m,
                                    FirstExist = 0m,
                                    Exist2 = 0m,
                                    FirstExist2 = 0m,
                                    MinValue = 0m,
                                    MaxValue = 0m,
                                    ReorderPoint = 0m,
                                    FirstDate = this.m_CommonDA.ShamsiToMiladi(this.m_CommonDA.MiladiToShamsi(DateTime.Now))
                                });
                                productAnbarData = this.m_Product_AnbarDA.GetByIdByDapper(num4);
                                if (this.NewMode)
                                {
                                    this.RefreshNewModeProductListInRepositoryProductId();
                                }
                                else
                                {
                                    this.RefreshEditModeProductListInRepositoryProductId(this.my_ProductOrderDATA.ProductOrderId);
                                }
                                productOrderItemGrid_DapperDATA2.AnbarId = this.KharidDefaultAnbarId;
                            }
                        }
                        else
                        {
                            productOrderItemGrid_DapperDATA2.AnbarId = productAnbarData.AnbarId;
                        }
                    }
                    else
                    {
                        productOrderItemGrid_DapperDATA2.AnbarId = productAnbarData.AnbarId;
                    }
                }
                else
                {
                    productOrderItemGrid_DapperDATA2.AnbarId = productAnbarData.AnbarId;
                }
                // From here on, productAnbarData may be the default warehouse's stock row, so
                // Product_AnbarId and ProductId come from it.
                productOrderItemGrid_DapperDATA2.Product_AnbarId = productAnbarData.Product_AnbarId;
                productOrderItemGrid_DapperDATA2.ProductId = productAnbarData.ProductId;
                // ProductCode starts as the full scanned code; scale barcodes replace it below
                // with their five-character item part.
                productOrderItemGrid_DapperDATA2.ProductCode = s1;
                productOrderItemGrid_DapperDATA2.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                productOrderItemGrid_DapperDATA2.ProductName = productAnbarData.TheProduct.ProductName;
                productOrderItemGrid_DapperDATA2.BaseUOMId = productAnbarData.TheProduct.UOMId;
                // UOMId is the caller's unit while BaseUOMId and BaseUOMName come from the
                // product, so a row can hold a unit other than its base.
                productOrderItemGrid_DapperDATA2.UOMId = thisUOMId;
                productOrderItemGrid_DapperDATA2.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                productOrderItemGrid_DapperDATA2.FewInUOM = thisFewInUOM;
                productOrderItemGrid_DapperDATA2.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                productOrderItemGrid_DapperDATA2.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // The new row's quantity is the scale barcode amount, as in the merge path, or
                // else 1 or the stock on hand, unless the caller supplied thisFew.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (this.UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == this.VaznFlagCode)
                            {
                                decimal few = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000m;
                                productOrderItemGrid_DapperDATA2.Few = few;
                                // Characters 2 to 6 of a scale barcode become the row's
                                // ProductCode: the code is a two-character prefix, a five-digit
                                // item part and a five-digit amount.
                                productOrderItemGrid_DapperDATA2.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == this.FewFlagCode)
                            {
                                decimal few = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                productOrderItemGrid_DapperDATA2.Few = few;
                                productOrderItemGrid_DapperDATA2.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                // One unit is used when this PC's FewOneAtInvoice setting, keyed
                                // by the lowercased host name, is on, or when the product's Model
                                // equals the "#*Not_Article*#" marker. Otherwise the row takes the
                                // stock row's Exist as its quantity.
                                productOrderItemGrid_DapperDATA2.Few = 1m;
                            }
                            else
                            {
                                productOrderItemGrid_DapperDATA2.Few = productAnbarData.Exist;
                            }
                        }
                        else if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            productOrderItemGrid_DapperDATA2.Few = 1m;
                        }
                        else
                        {
                            productOrderItemGrid_DapperDATA2.Few = productAnbarData.Exist;
                        }
                    }
                    else if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        productOrderItemGrid_DapperDATA2.Few = 1m;
                    }
                    else
                    {
                        productOrderItemGrid_DapperDATA2.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    productOrderItemGrid_DapperDATA2.Few = thisFew;
                }
                bool boolByName = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                bool flag2 = false;
                // num5 is the unit price. It stays 0 for order types other than 'F' and 'K', and
                // for PhiTypeInKharid values outside 1 to 3.
                decimal num5 = 0m;
                if (!usethisPrice)
                {
                    switch (this.myOrderType)
                    {
                        case 'F':
                            // Customers whose SellTypeId is not 1 take the price set for their
                            // sell type on this product. A missing or zero price shows a notice
                            // and the line is saved at price 0.
                            if (my_ProductOrderDATA.TheCustomer.SellTypeId != 1)
                            {
                                Pro_SellTypeDATA byProductId_SellTypeId = this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, this.my_ProductOrderDATA.TheCustomer.SellTypeId);
                                if (byProductId_SellTypeId != null)
                                {
                                    num5 = byProductId_SellTypeId.Price;
                                    if (num5 == 0m)
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                    }
                                }
                                else
                                {
                                    num5 = 0m;
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else
                            {
                                // For sell type 1, an active discounted sale price above zero
                                // wins. Next comes the purchase price if the customer's
                                // PriceByLastKharid is set, and otherwise the product's SalePrice.
                                if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0m)
                                {
                                    num5 = productAnbarData.TheProduct.SalePriceWithDiscount;
                                }
                                else if (this.my_ProductOrderDATA.TheCustomer.PriceByLastKharid)
                                {
                                    num5 = productAnbarData.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    num5 = productAnbarData.TheProduct.SalePrice;
                                }
                            }
                            break;
                        case 'K':
                            // Purchase orders take their price source from the PhiTypeInKharid
                            // setting: 1 is the purchase price, 2 the average purchase price and 3
                            // the sale price.
                            switch (this.m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                            {
                                case 1:
                                    num5 = productAnbarData.TheProduct.PurchasePrice;
                                    break;
                                case 2:
                                    num5 = productAnbarData.TheProduct.AvePurchasePrice;
                                    break;
                                case 3:
                                    num5 = productAnbarData.TheProduct.SalePrice;
                                    break;
                            }
                            break;
                    }
                }
                else
                {
                    // A caller-supplied price bypasses every price rule above, including the
                    // sell-type notices.
                    num5 = thisPrice;
                }
                productOrderItemGrid_DapperDATA2.Price = num5;
                productOrderItemGrid_DapperDATA2.SubTotalPrice = productOrderItemGrid_DapperDATA2.Few * productOrderItemGrid_DapperDATA2.Price;
                // Formatting with N0 and parsing back rounds to a whole number under the current
                // culture. For example, 2.4 × 10,001 = 24,002.4 becomes "24,002" and then 24,002.
                productOrderItemGrid_DapperDATA2.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", productOrderItemGrid_DapperDATA2.SubTotalPrice));
                decimal num6 = 0m;
                decimal num7 = 0m;
                // Row discounts apply only to order type 'F'; other types keep a discount of 0.
                if (this.myOrderType == 'F')
                {
                    if (boolByName && flag2)
                    {
                        num6 = 0m;
                        num7 = 0m;
                    }
                    else if (!this.m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                    {
                        // Unless DeactiveSatriTakhfif is on, the percent comes from the product
                        // when the row uses its base unit, or from the Pro_UOM entry for the
                        // chosen unit. When that entry's unit does not match, there is no
                        // discount.
                        if (productAnbarData.TheProduct.UOMId == productOrderItemGrid_DapperDATA2.UOMId)
                        {
                            num6 = productAnbarData.TheProduct.PercentDiscount;
                        }
                        else
                        {
                            Pro_UOMDATA byProductId_UOMId = this.m_Pro_UOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, productOrderItemGrid_DapperDATA2.UOMId);
                            if (byProductId_UOMId.UOMId == productOrderItemGrid_DapperDATA2.UOMId)
                            {
                                num6 = byProductId_UOMId.PercentDiscount;
                            }
                            else
                            {
                                num6 = 0m;
                            }
                        }
                    }
                    else
                    {
                        num6 = 0m;
                    }
                }
                // DiscountPercent is stored even when ForceDiscountByValue then sets the amount
                // per unit instead.
                productOrderItemGrid_DapperDATA2.DiscountPercent = num6;
                if (num6 > 0m)
                {
                    // ForceDiscountByValue gives a fixed discount per unit, whatever the percent:
                    // Few 4 with DiscountValue 500 gives 2,000.
                    if (productAnbarData.TheProduct.ForceDiscountByValue)
                    {
                        num7 = productOrderItemGrid_DapperDATA2.Few * productAnbarData.TheProduct.DiscountValue;
                    }
                    else
                    {
                        num7 = productOrderItemGrid_DapperDATA2.SubTotalPrice * num6 / 100m;
                    }
                }
                productOrderItemGrid_DapperDATA2.DiscountValue = num7;
                // Each amount is rounded to a whole number in turn, so later figures are computed
                // from the already rounded earlier ones.
                productOrderItemGrid_DapperDATA2.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", productOrderItemGrid_DapperDATA2.DiscountValue));
                productOrderItemGrid_DapperDATA2.TotalBeforMaliatAvarez = productOrderItemGrid_DapperDATA2.SubTotalPrice - productOrderItemGrid_DapperDATA2.DiscountValue;
                productOrderItemGrid_DapperDATA2.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", productOrderItemGrid_DapperDATA2.TotalBeforMaliatAvarez));
                decimal num8 = 0m;
                decimal num9 = 0m;
                if (productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    num8 = productAnbarData.TheProduct.Maliat * productOrderItemGrid_DapperDATA2.TotalBeforMaliatAvarez / 100m;
                    num9 = productAnbarData.TheProduct.Avarez * productOrderItemGrid_DapperDATA2.TotalBeforMaliatAvarez / 100m;
                }
                productOrderItemGrid_DapperDATA2.Maliat = num8;
                productOrderItemGrid_DapperDATA2.Maliat = Convert.ToDecimal(string.Format("{0:N0}", productOrderItemGrid_DapperDATA2.Maliat));
                productOrderItemGrid_DapperDATA2.Avarez = num9;
                productOrderItemGrid_DapperDATA2.Avarez = Convert.ToDecimal(string.Format("{0:N0}", productOrderItemGrid_DapperDATA2.Avarez));
                productOrderItemGrid_DapperDATA2.TotalPrice = productOrderItemGrid_DapperDATA2.TotalBeforMaliatAvarez + productOrderItemGrid_DapperDATA2.Maliat + productOrderItemGrid_DapperDATA2.Avarez;
                productOrderItemGrid_DapperDATA2.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", productOrderItemGrid_DapperDATA2.TotalPrice));
                // A zero price marks the line with _EshantionText. Otherwise this PC's
                // CommentProductAtInvoice setting decides whether the product's description is
                // copied to the line.
                if (num5 == 0m)
                {
                    productOrderItemGrid_DapperDATA2.Description = this._EshantionText;
                }
                else if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    productOrderItemGrid_DapperDATA2.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    productOrderItemGrid_DapperDATA2.Description = "";
                }
                // The new row is appended at the end of the list and the grid is rebound to a
                // copy, as in the merge path.
                this.my_ProductOrderDATA.TheProductOrderItemGrid_Dapper.Add(productOrderItemGrid_DapperDATA2);
                this.gridControl1.DataSource = this.my_ProductOrderDATA.TheProductOrderItemGrid_Dapper.ToArray();
                this.gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// Handles keys typed into the product-code cell editor of gridView1.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }
            int focusedRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView1).FocusedRowHandle;
            // DevExpress uses int.MinValue as its invalid row handle and -2147483646 for the
            // auto-filter row; keys on those are left alone.
            if (focusedRowHandle == -2147483648 || focusedRowHandle == -2147483646)
            {
                return;
            }
            // '+' is consumed rather than typed and opens the quantity dialog for the focused row;
            // only rows holding a ProductOrderItemGrid_DapperDATA qualify.
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                if (!(((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).GetRow(focusedRowHandle) is ProductOrderItemGrid_DapperDATA))
                {
                    return;
                }
                // The using block disposes the dialog whether or not OK was chosen.
                using (ChangeRowFewInvoiceForm changeRowFewInvoiceForm = new ChangeRowFewInvoiceForm())
                if (changeRowFewInvoiceForm.ShowDialog() == DialogResult.OK)
                {
                    // CallFewChanged applies the dialog's quantity to the focused row. Focus then
                    // moves to the new item row (-2147483647), ready for the next code.
                    this.CallFewChanged(focusedRowHandle, changeRowFewInvoiceForm.myNewFew);
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView1;
                    ((Control)((DevExpress.XtraGrid.Views.Base.BaseView)gridView).GridControl).Focus();
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).FocusedRowHandle = -2147483647;
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView).SelectRow(-2147483647);
                }
                return;
            }
            // Every key other than '+' sets _KeyPressInInvoice before the filled-row check.
            this._KeyPressInInvoice = true;
            // A non-empty ProductId means the focused row already holds a product.
            object focusedRowCellValue = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView1).GetFocusedRowCellValue("ProductId");
            if (focusedRowCellValue != null && Convert.ToString(focusedRowCellValue) != "")
            {
                // Yes moves focus to the new item row; No keeps the row and drops the key. Either
                // way a code typed on a filled row never overwrites its product.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView1).FocusedRowHandle = -2147483647;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Runs each time the unit dropdown opens. PopulateColumns rebuilds the columns from the
        /// data source, so the hiding and caption below must be applied again on every open.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["UOMId"].Visible = false;
                    // The ShenasehInTAX column stays visible only when SplashForm._Kit contains
                    // "Moaddian".
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        lookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    lookUpEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        /// <summary>
        /// Rebuilds the warehouse dropdown's columns on each open, leaving only AnbarName visible
        /// with the caption set here.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            lookUpEdit.Properties.PopulateColumns();
            if (lookUpEdit.Properties.Columns.Count > 0)
            {
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarAddress"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
    }
}
