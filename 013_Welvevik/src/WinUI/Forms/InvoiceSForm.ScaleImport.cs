/*
 * Turns sale records read from several scale sources into rows of the invoice grid. Each method
 * walks its records in order and resolves each one to a Product_AnbarDATA. The lookup is by PLU
 * number, product code, the ProductCodeDATA table or the Pro_UOMDATA table. The method then works
 * out the quantity, picks a price from the customer in my_SpeedInvoiceDATA and the product's own
 * prices, reconciles that price with the one carried by the scale, and passes the result to
 * insertProductIntoGridview. Settings are read from m_SoftwareSettingDA inside the loops, so each
 * record sees the current values. A failed lookup shows a message and returns at once; rows
 * already added stay in the grid and the closing SelectActiveRowAndColumn call is skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
	{
        /// <summary>
        /// Adds one grid row per SADR_DetailDATA record. Each record is found by its PluNo through
        /// GetProductByPLUNO and then loaded as a stock row by its AnbarId/ProductId pair. The
        /// first record whose PLU or stock row cannot be found stops the loop after a message, so
        /// earlier records stay in the grid and later ones are dropped.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, List<SADR_DetailDATA> salesList) {
            Product_AnbarDATA theSelectedProductReceipt = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData productData = new ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {
                // Lookup is by the record's PluNo only. Unlike the Dibal methods, there is no
                // fallback to product codes or unit-level codes.
                productData = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (productData == null)
                {
                    XtraMessageBox.Show(this, $"شماره حافظه {salesList[i].PluNo} در کامپیوتر یافت نشد");
                    return;
                }
                // The stock row, not the bare product, is what insertProductIntoGridview receives.
                // It carries TheProduct, whose prices and units are read below.
                theSelectedProductReceipt =m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                if (theSelectedProductReceipt == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                decimal amount = default(decimal);
                // WeightUnit 0 takes the record's Weight as the quantity; any other value takes
                // QTY, so a counted item never uses the weight field.
                if (theSelectedProductReceipt.TheProduct.WeightUnit == 0)
                {
                    amount = salesList[i].Weight;
                }
                else
                {
                    amount = salesList[i].QTY;
                }
                decimal productPrice = default(decimal);
                // Price order: a customer whose SellTypeId is not 1 gets only the per-sell-type
                // price, even when that price is zero. Otherwise the order is a positive discount
                // price when IsSaleWithDiscount is set, then PurchasePrice when the customer has
                // PriceByLastKharid, else SalePrice. Example: SellTypeId 1, discount flag off and
                // PriceByLastKharid true gives PurchasePrice.
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId!=1)
                {
                    Welvevik.MODEL.DATA.Pro_SellTypeDATA pro_SellTypeDATA=m_Pro_SellTypeDA.GetByProductId_SellTypeId(theSelectedProductReceipt.TheProduct.ProductId,my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                    if (pro_SellTypeDATA!=null)
                    {
                        productPrice = pro_SellTypeDATA.Price;
                        // A stored zero price is kept. The message only informs the user, and the
                        // row is still inserted at zero.
                        if (productPrice == decimal.Zero)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        // No sell-type row exists for this product, so the price falls to zero
                        // with the same notice instead of falling back to SalePrice.
                        productPrice = default(decimal);
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else if (theSelectedProductReceipt.TheProduct.IsSaleWithDiscount == true && theSelectedProductReceipt.TheProduct.SalePriceWithDiscount > decimal.Zero)
                {
                    productPrice = theSelectedProductReceipt.TheProduct.SalePriceWithDiscount;
                }
                else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid == true)
                {
                    productPrice = theSelectedProductReceipt.TheProduct.PurchasePrice;
                }
                else
                {
                    productPrice = theSelectedProductReceipt.TheProduct.SalePrice;
                }
                // Fetched once per record. When false, a price difference is resolved silently;
                // when true, the user is warned about each difference and the same resolution then
                // runs.
                bool AllowDifPriceWithLSG = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");
                decimal FinalDibalPrice = default(decimal);
                if (AllowDifPriceWithLSG == false)
                {
                    // Exact decimal comparison: 1000 and 1000.00 are equal, while any fractional
                    // difference counts as a mismatch.
                    if (salesList[i].Uprice != productPrice)
                    {
                        // SetPriceFromLSGScale decides which side wins a mismatch: true keeps the
                        // scale's Uprice, false keeps the computed productPrice. Example: computed
                        // 50000 and scale 52000 with the setting true gives 52000.
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            FinalDibalPrice = salesList[i].Uprice;
                        }
                        else
                        {
                            FinalDibalPrice = productPrice;
                        }
                    }
                    else
                    {
                        FinalDibalPrice = productPrice;
                    }
                }
                else
                {
                    if (salesList[i].Uprice != productPrice)
                    {
                        // The warning is modal and holds the loop until it is dismissed. Both
                        // prices pass through FixedMyNumber before display.
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + theSelectedProductReceipt.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(productPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(salesList[i].Uprice.ToString())+"\nلطفا این مورد را به مدیریت اطلاع دهید"," ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            FinalDibalPrice = salesList[i].Uprice;
                        }
                        else
                        {
                            FinalDibalPrice = productPrice;
                        }
                    }
                    else
                    {
                        FinalDibalPrice = productPrice;
                    }
                }
                // Each record becomes its own row, with the quantity from amount and the
                // reconciled price. The remaining arguments are the same fixed values every scale
                // method in this form passes.
                insertProductIntoGridview(theSelectedProductReceipt, theSelectedProductReceipt.TheProduct.UOMId, decimal.One, theSelectedProductReceipt.TheProduct.ProductCode, true, true, amount, false, 0, true, FinalDibalPrice, 0);
            }
            // Runs only when every record was processed; any early return above skips it.
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Adds grid rows from DibalScaleSalesDATA records. Each item code is left-padded to five
        /// digits and resolved through the product code, then ProductCodeDATA, then Pro_UOMDATA.
        /// The scale-side price is not on the record; it comes from DibalScaleItemsDATA, looked up
        /// by the same ItemCode.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA theSelectedProductReceipt = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData productData = new ProductData();
            Welvevik.MODEL.DATA.Pro_UOMDATA pro_UOMDATA = new Pro_UOMDATA();
            for (int i = 0; i < myList.Count; i++)
            {
                // Records of type 'T' and records with ItemCode 0 produce no row, and they do not
                // stop the loop.
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    string productCode;
                    decimal FinalDibalAmount;
                    string SaleAmount;
                    decimal SalePrice;
                    decimal DibalSalePrice;

                    productCode = myList[i].ItemCode.ToString();
                    if (productCode.Length == 0)
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                    else
                    {
                        //آماده اضافه کردن صفر به ابتدا بارکد
                        int ProductCodeLenght = productCode.Length;
                        // Pads codes shorter than five characters with leading zeros so they match
                        // stored product codes. ItemCode 42 becomes "00042" and 7 becomes "00007";
                        // codes of five or more characters pass unchanged.
                        switch (ProductCodeLenght)
                        {
                            case 1:
                                productCode = "0000" + productCode;
                                break;
                            case 2:
                                productCode = "000" + productCode;
                                break;
                            case 3:
                                productCode = "00" + productCode;
                                break;
                            case 4:
                                productCode = "0" + productCode;
                                break;
                            default:
                                break;
                        }

                    }
                    // Three lookups run in order: the product's own code, the ProductCodeDATA
                    // table, then a unit-level code in Pro_UOMDATA. A ProductId or Pro_UOMId of 0
                    // is treated the same as not found.
                    productData = m_ProductDA.GetSimpleByCode(productCode);
                    if (productData == null)
                    {
                        ProductCodeDATA productCodeDATA = m_ProductCodeDA.GetByCode(productCode);
                        if (productCodeDATA == null || productCodeDATA.ProductId == 0)
                        {
                            pro_UOMDATA = m_Pro_UOMDA.GetByCode(productCode);
                            if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else
                            {
                                // A Pro_UOMDATA record supplies only a ProductId, so the AnbarId
                                // needed for the stock row is fetched separately.
                                int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                theSelectedProductReceipt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, pro_UOMDATA.ProductId);
                            }

                        }
                        else
                        {
                            // When the code is found through ProductCodeDATA, the padded code
                            // overwrites TheProduct.ProductCode on the loaded object. The grid row
                            // therefore shows the code that matched rather than the product's main
                            // code.
                            theSelectedProductReceipt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productCodeDATA.AnbarId, productCodeDATA.ProductId);
                            if (theSelectedProductReceipt != null)
                                theSelectedProductReceipt.TheProduct.ProductCode = productCode;
                        }
                    }
                    else
                    {
                        theSelectedProductReceipt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                    }
                    // Also catches a null returned by any of the three lookup branches above.
                    if (theSelectedProductReceipt == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    FinalDibalAmount = default(decimal);
                    SaleAmount = myList[i].Amount;
                    // ItemType 0 means Amount is in thousandths and is divided by 1000, so "1250"
                    // becomes 1.25; any other ItemType uses Amount as is. Convert.ToDecimal parses
                    // with the current culture and throws on non-numeric text, and this method
                    // does not catch that exception.
                    if (myList[i].ItemType == 0)
                    {
                        FinalDibalAmount = Convert.ToDecimal(SaleAmount) / 1000m;
                    }
                    else
                    {
                        FinalDibalAmount = Convert.ToDecimal(SaleAmount);
                    }
                    SalePrice = default(decimal);
                    // Same price order as the SADR method: the sell-type price for SellTypeId
                    // other than 1, otherwise the discount price, the purchase price or SalePrice.
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Welvevik.MODEL.DATA.Pro_SellTypeDATA pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theSelectedProductReceipt.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (pro_SellTypeDATA != null)
                        {
                            SalePrice = pro_SellTypeDATA.Price;
                            if (SalePrice == decimal.Zero)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            SalePrice = default(decimal);
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    if (theSelectedProductReceipt.TheProduct.IsSaleWithDiscount == true && theSelectedProductReceipt.TheProduct.SalePriceWithDiscount > decimal.Zero)
                    {
                        SalePrice = theSelectedProductReceipt.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid == true)
                    {
                        SalePrice = theSelectedProductReceipt.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        SalePrice = theSelectedProductReceipt.TheProduct.SalePrice;
                    }
                    // DifPriceWithDibal only controls whether a mismatch is shown to the user.
                    // Both branches pick the final price with SetPriceFromDibalScale.
                    bool AllowDifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
                    DibalSalePrice = default(decimal);
                    if (AllowDifPriceWithDibal == false)
                    {
                        // A missing scale item ends the whole import with a message, so this
                        // record and all later ones are dropped.
                        DibalScaleItemsDATA iTem = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);

                        if (iTem != null)
                        {
                            // The computed price is cast to int, which drops any fraction.
                            // SalePrice 12500.75 compares as 12500, so a scale price of 12500
                            // counts as equal and the computed 12500.75 is used.
                            if (iTem.Price != (int)SalePrice)
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                {
                                    DibalSalePrice = (decimal)iTem.Price;
                                }
                                else
                                {
                                    DibalSalePrice = SalePrice;
                                }
                            }
                            else
                            {
                                DibalSalePrice = SalePrice;
                            }
                        }
                        else
                        {
                            DibalSalePrice = SalePrice;
                            XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                            return;
                        }

                    }
                    else
                    {
                        DibalScaleItemsDATA iTem = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);
                        if (iTem != null)
                        {
                            if (iTem.Price != (int)SalePrice)
                            {
                                // The warning names the scale item's Name1, whereas the other
                                // methods use the product name.
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + iTem.Name1 + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(SalePrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(iTem.Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                {
                                    DibalSalePrice = (decimal)iTem.Price;
                                }
                                else
                                {
                                    DibalSalePrice = SalePrice;
                                }
                            }
                            else
                            {
                                DibalSalePrice = SalePrice;
                            }
                        }
                        else
                        {
                            DibalSalePrice = SalePrice;
                            XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                            return;
                        }
                       
                    }
                    // FinalDibalAmount already carries the ItemType scaling, so the grid receives
                    // the converted quantity.
                    insertProductIntoGridview(theSelectedProductReceipt, theSelectedProductReceipt.TheProduct.UOMId, decimal.One, theSelectedProductReceipt.TheProduct.ProductCode, true, true, FinalDibalAmount, false, 0, true, DibalSalePrice, 0);
                }
            }
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Imports DibalSaleDATA records, which carry their own Price and Amount, so no scale-item
        /// table and no 1000 divisor are involved. Each record is matched by its trimmed ItemCode,
        /// falling back to PluDesc as a PLU number, then to the ProductCodeDATA and Pro_UOMDATA
        /// tables. After each row is added, the record can be flagged back through m_DibalScaleDA.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieptionByDibaService(int gridView1FocusedRowHandle, List<DibalSaleDATA> myList)
        {
            Product_AnbarDATA theSelectedProductReceipt = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData productData = new ProductData();
            Welvevik.MODEL.DATA.Pro_UOMDATA pro_UOMDATA = new Pro_UOMDATA();
            for (int i = 0; i < myList.Count; i++)
            {
                

                // Trimming means a code made only of spaces counts as empty.
                string productCode = myList[i].ItemCode.Trim();
              
                // With an empty code, PluDesc is read as a PLU number. Zero or a negative value
                // aborts the whole import with a message.
                if (productCode.Length == 0)
                {
                    int ItemId=myList[i].PluDesc;
                    if (ItemId>0)
                    {
                        // If this PLU lookup returns null, the code-table fallbacks below run with
                        // the empty productCode.
                        productData=m_ProductDA.GetProductByPLUNO(ItemId);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                }
                else
                {
                    productData=m_ProductDA.GetSimpleByCode(productCode);
                    // A non-empty code that matches no product tries PluDesc next. A non-positive
                    // PluDesc simply leaves productData null for the fallbacks.
                    if (productData == null)
                    {
                        int PluId=myList[i].PluDesc;
                        if (PluId>0)
                        {
                            productData = m_ProductDA.GetProductByPLUNO(PluId);
                        }
                    }
                }
                if (productData == null)
                {
                    ProductCodeDATA productCodeDATA = m_ProductCodeDA.GetByCode(productCode);
                    if (productCodeDATA == null || productCodeDATA.ProductId == 0)
                    {
                        pro_UOMDATA = m_Pro_UOMDA.GetByCode(productCode);
                        if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // As in the other Dibal method, a unit-level code needs its AnbarId
                            // fetched separately from its ProductId.
                            int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                            theSelectedProductReceipt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, pro_UOMDATA.ProductId);
                        }

                    }
                    else
                    {
                        // The matched code replaces TheProduct.ProductCode on the loaded object,
                        // so the grid row shows that code.
                        theSelectedProductReceipt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productCodeDATA.AnbarId, productCodeDATA.ProductId);
                        if (theSelectedProductReceipt != null)
                            theSelectedProductReceipt.TheProduct.ProductCode = productCode;
                    }
                }
                else
                {
                    theSelectedProductReceipt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                }
                if (theSelectedProductReceipt == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Amount is used without conversion, unlike the ItemType rule in the table-based
                // Dibal method.
                var FinalDibalAmount = myList[i].Amount;

                decimal SalePrice = default(decimal);
                // Same price order as the other methods: sell-type price, discount price, purchase
                // price, then SalePrice.
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Welvevik.MODEL.DATA.Pro_SellTypeDATA pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theSelectedProductReceipt.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                    if (pro_SellTypeDATA != null)
                    {
                        SalePrice = pro_SellTypeDATA.Price;
                        if (SalePrice == decimal.Zero)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        SalePrice = default(decimal);
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                if (theSelectedProductReceipt.TheProduct.IsSaleWithDiscount == true && theSelectedProductReceipt.TheProduct.SalePriceWithDiscount > decimal.Zero)
                {
                    SalePrice = theSelectedProductReceipt.TheProduct.SalePriceWithDiscount;
                }
                else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid == true)
                {
                    SalePrice = theSelectedProductReceipt.TheProduct.PurchasePrice;
                }
                else
                {
                    SalePrice = theSelectedProductReceipt.TheProduct.SalePrice;
                }
                bool AllowDifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
                decimal DibalSalePrice = default(decimal);
                // The record's own Price is compared as a decimal here, without the int truncation
                // used in the table-based method.
                if (!AllowDifPriceWithDibal)
                {
                    if (myList[i].Price != SalePrice)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                        {
                            DibalSalePrice = myList[i].Price;
                        }
                        else
                        {
                            DibalSalePrice = SalePrice;
                        }
                    }
                    else
                    {
                        DibalSalePrice = SalePrice;
                    }
                }
                else
                {
                    // With DifPriceWithDibal on, the user sees both prices before
                    // SetPriceFromDibalScale picks one.
                    if (myList[i].Price != SalePrice)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + theSelectedProductReceipt.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(SalePrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(myList[i].Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                        {
                            DibalSalePrice = myList[i].Price;
                        }
                        else
                        {
                            DibalSalePrice = SalePrice;
                        }
                    }
                    else
                    {
                        DibalSalePrice = SalePrice;
                    }
                }


                insertProductIntoGridview(theSelectedProductReceipt, theSelectedProductReceipt.TheProduct.UOMId, decimal.One, theSelectedProductReceipt.TheProduct.ProductCode, true, true, FinalDibalAmount, false, 0, true, DibalSalePrice, 0);
                // When ActiveRepeatEndBarcodeOfDibaService is false, each record's ID is flagged
                // with true right after its row is inserted. Records handled before an abort are
                // already flagged; the failing record and later ones are not.
                if (ActiveRepeatEndBarcodeOfDibaService == false)
                {
                    m_DibalScaleDA.UpdateActiveRepeatEndBarcodeOfDibaService(myList[i].ID, true);
                }
            }
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Turns one scanned barcode that encodes an invoice total into a single grid row. The
        /// start index and length of the total come from settings. The row uses a product
        /// configured in settings, with quantity one and the parsed total as its price.
        /// </summary>
        private void InsertToGridxFromRADINOffline(string myProductcode) {
            // The start index is 1-based in the setting and is converted to 0-based for Substring
            // below.
            int RADINOfflineTotalPriceNOStartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
            int RADINOfflineTotalPriceNOLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");
            // Barcodes under 23 characters are rejected before parsing. Longer ones are accepted
            // whatever range is configured.
            if (myProductcode.Length < 23)
            {
                XtraMessageBox.Show(this, "طول ارقام بارکد مناسب نیست");
                return;
            }
            decimal InvoiceTotalPrice = default(decimal);
            try
            {
                // Example: start 8 and length 10 on a 23-character code read characters 8 through
                // 17 via Substring(7, 10). A range outside the string throws
                // ArgumentOutOfRangeException and non-digits throw FormatException; both are
                // caught and their message shown.
                InvoiceTotalPrice = Convert.ToDecimal(myProductcode.Substring(RADINOfflineTotalPriceNOStartIndex - 1, RADINOfflineTotalPriceNOLength));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }
            Product_AnbarDATA RADINOfflineTotalPriceProduct_Anbar = new Product_AnbarDATA();
            int RADINOfflineTotalPriceProduct_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
            // A non-positive id setting leaves the blank instance created above, which is then
            // judged by the AnbarId check below.
            if (RADINOfflineTotalPriceProduct_AnbarId > 0)
            {
                RADINOfflineTotalPriceProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(RADINOfflineTotalPriceProduct_AnbarId);

            }
            // A null lookup result and a record with AnbarId 0 are both treated as a missing
            // product.
            if (RADINOfflineTotalPriceProduct_Anbar == null || RADINOfflineTotalPriceProduct_Anbar.AnbarId == 0)
            {
                XtraMessageBox.Show(this, "کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
                return;
            }
            // Quantity is fixed at one and the price is the whole parsed total, so the line total
            // equals the amount in the barcode.
            insertProductIntoGridview(RADINOfflineTotalPriceProduct_Anbar, RADINOfflineTotalPriceProduct_Anbar.TheProduct.UOMId, decimal.One, RADINOfflineTotalPriceProduct_Anbar.TheProduct.ProductCode, true, true, decimal.One, false, 0, true, InvoiceTotalPrice, 0);
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Adds rows from a RadinScale_MKIIInvoiceHeaderDATA by walking TheMKIIInvoiceDetailList,
        /// matching each record by PluId. PLU numbers 88888 and 99999 that are not in the database
        /// map by Unit to products configured in settings. Their price always comes from the scale.
        /// </summary>
        private void InsertProductsInGridXFromRadinMKIIRecieption(int gridView1FocusedRowHandle, RadinScale_MKIIInvoiceHeaderDATA mylist)
        {
            Product_AnbarDATA theSelectedProductReceipt = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData productData = new ProductData();
            for (int i = 0; i < mylist.TheMKIIInvoiceDetailList.Count; i++)
            {
                int pluId = mylist.TheMKIIInvoiceDetailList[i].PluId;
                productData = m_ProductDA.GetProductByPLUNO(pluId);
                if (productData == null)
                {
                    // Only these two PLU numbers get the configured fallback. Any other unknown
                    // PLU aborts with a message that names it.
                    if (pluId == 88888 || pluId == 99999)
                    {
                        //تمام این بخش مربش به دریافت اطلاعات کالاهای متفرقه از تنظیمات نرم افزاری=Tanzimate*Narmafzari
                        if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                        {
                            //کالای متفرقه وزنی
                            int RADINWazniProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                            // Unit 87 selects the weighed fallback, whose Product_Anbar id is
                            // stored in the RADINWazniProduct_AnbarIdMotefareghe setting. A
                            // setting of 0 or less and a missing record are reported with separate
                            // messages.
                            if (RADINWazniProduct_AnbarIdMotefareghe > 0)
                            {
                                theSelectedProductReceipt = m_Product_AnbarDA.GetByIdByDapper(RADINWazniProduct_AnbarIdMotefareghe);
                                if (theSelectedProductReceipt == null)
                                {
                                    XtraMessageBox.Show(this, "کالای متفرقه وزنی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                    return;
                                }

                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کالای متفرقه وزنی در تنطیمات نرم افزار مشخص نشده است");
                                return;
                            }
                        }
                        else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)
                        {
                            //کالای متفرقه تعدادی
                            int RADINTedadiProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                            // Unit 81 selects the counted fallback from
                            // RADINTedadiProduct_AnbarIdMotefareghe, with the same two separate
                            // failure messages.
                            if (RADINTedadiProduct_AnbarIdMotefareghe > 0)
                            {
                                theSelectedProductReceipt = m_Product_AnbarDA.GetByIdByDapper(RADINTedadiProduct_AnbarIdMotefareghe);
                                if (theSelectedProductReceipt == null)
                                {
                                    XtraMessageBox.Show(this, "کالای متفرقه تعدادی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                    return;
                                }

                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کالای متفرقه تعدادی در تنطیمات نرم افزار مشخص نشده است");
                                return;
                            }
                        }
                        else
                        {
                            // Any other Unit on a fallback PLU stops the import.
                            XtraMessageBox.Show(this, "خطای ناشناخته");
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, $"شماره حافظه {pluId} در کامپیوتر یافت نشد");
                        return;
                    }


                }
                else
                {
                    // A PLU found in the database is loaded by its AnbarId/ProductId pair.
                    theSelectedProductReceipt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                }
                if (theSelectedProductReceipt == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                decimal amount = default(decimal);

                // Unit decides the quantity before the product's own WeightUnit: 87 divides by
                // 1000 and 81 keeps the value. Amount 1500 therefore gives 1.5 for Unit 87 and
                // 1500 for Unit 81. Other units fall back to WeightUnit, where 0 also divides by
                // 1000.
                if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                {
                    amount = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000m;
                }
                else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)
                {
                    amount = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }
                else if (theSelectedProductReceipt.TheProduct.WeightUnit == 0)
                {
                    amount = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000m;
                }
                else
                {
                    amount = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }
                decimal productPrice = default(decimal);
                decimal FinalRadinPrice = default(decimal);
                // The switch is on pluId, not on whether a product was found. A database product
                // that carries PLU 88888 or 99999 is therefore also priced from the scale.
                switch (pluId)
                {
                    case 88888:
                    case 99999:
                        // Fallback items take the scale's UnitPrice with no comparison. When the
                        // RadinScaleMotefareghePriceZarbdar10 field is set, the price is
                        // multiplied by 10, so 4500 becomes 45000.
                        FinalRadinPrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                        if (RadinScaleMotefareghePriceZarbdar10)
                        {
                            FinalRadinPrice = FinalRadinPrice * 10;
                        }
                        break;
                    default:
                        // Every other PLU follows the same price order and reconciliation as the
                        // other scales, using the DifPriceWithRadin and SetPriceFromRadinScale
                        // settings.
                        if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                        {
                            Welvevik.MODEL.DATA.Pro_SellTypeDATA pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theSelectedProductReceipt.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                            if (pro_SellTypeDATA != null)
                            {
                                productPrice = pro_SellTypeDATA.Price;
                                if (productPrice == decimal.Zero)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else
                            {
                                productPrice = default(decimal);
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        if (theSelectedProductReceipt.TheProduct.IsSaleWithDiscount == true && theSelectedProductReceipt.TheProduct.SalePriceWithDiscount > decimal.Zero)
                        {
                            productPrice = theSelectedProductReceipt.TheProduct.SalePriceWithDiscount;
                        }
                        else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid == true)
                        {
                            productPrice = theSelectedProductReceipt.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            productPrice = theSelectedProductReceipt.TheProduct.SalePrice;
                        }
                        bool AllowDifPriceWithRadin = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
                         FinalRadinPrice = default(decimal);
                        if (AllowDifPriceWithRadin == false)
                        {
                            // UnitPrice is cast to decimal before the exact comparison, so any
                            // fractional difference counts as a mismatch.
                            if ((decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice != productPrice)
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                {
                                    FinalRadinPrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                                }
                                else
                                {
                                    FinalRadinPrice = productPrice;
                                }
                            }
                            else
                            {
                                FinalRadinPrice = productPrice;
                            }
                        }
                        else
                        {
                            if ((decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice != productPrice)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + theSelectedProductReceipt.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(productPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMKIIInvoiceDetailList[i].UnitPrice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                {
                                    FinalRadinPrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                                }
                                else
                                {
                                    FinalRadinPrice = productPrice;
                                }
                            }
                            else
                            {
                                FinalRadinPrice = productPrice;
                            }
                        }
                        break;
                }
                
                insertProductIntoGridview(theSelectedProductReceipt, theSelectedProductReceipt.TheProduct.UOMId, decimal.One, theSelectedProductReceipt.TheProduct.ProductCode, true, true, amount, false, 0, true, FinalRadinPrice, 0);
                // Runs after every record as well as once after the loop, so the active row and
                // column are reselected after each insertion.
                SelectActiveRowAndColumn();
            }
            // Not reached when any record aborts the loop with a return.
            SelectActiveRowAndColumn();
        }
    }
}
