/*
 * Turns sale records read from several kinds of shop scale into rows of this form's invoice grid.
 * Each import method walks its records and resolves each one to a product-in-store record through
 * the data-access fields. It then works out a quantity and a list price, and reconciles that price
 * with the scale's own price according to boolean software settings. Both values go to
 * insertProductIntoGridview. The list price depends on the invoice customer's sell type and, for
 * sell type 1, on the product's discount fields and the customer's PriceByLastKharid flag. Any
 * record that cannot be resolved shows a message and ends the whole import, leaving rows already
 * added in place.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {



        /// <summary>
        /// Read once per item, for boolean settings (whether a price mismatch is shown and which
        /// price wins) and for numeric settings such as the offline barcode price slice and the
        /// fixed product ids. The methods query it again for every record and do not cache the
        /// result.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Used here only to format both prices for the mismatch warning, through FixedMyNumber.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Supplies the product-in-store record that every import path ends with. It is fetched
        /// either by store id and product id, or by its own id.
        /// </summary>
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Queried only when the invoice customer's SellTypeId is not 1, to price the product for
        /// that sell type.
        /// </summary>
        private Pro_SellTypeDA m_Pro_SellTypeDA;
        /// <summary>
        /// Finds products by PLU number or by main code. It also gives the store id for a product
        /// found only through the unit table.
        /// </summary>
        private ProductDA m_ProductDA;
        /// <summary>
        /// Second code lookup, used when a scale code is not a product's main code. A hit also
        /// overwrites the found record's ProductCode with the scanned code.
        /// </summary>
        private ProductCodeDA m_ProductCodeDA;
        /// <summary>
        /// Last code lookup. Its hit gives only a product id, so the store id is taken from
        /// m_ProductDA.GetAnbarIdByProductId.
        /// </summary>
        private Pro_UOMDA m_Pro_UOMDA;
        /// <summary>
        /// Holds the scale-side item table for the first Dibal import. It is read by numeric item
        /// code to get the price the scale has for that item.
        /// </summary>
        private DibalScaleItemesDA m_DibalScaleItemesDA;
        /// <summary>
        /// Used only to mark a Dibal service sale record once its row is added, and only when
        /// ActiveRepeatEndBarcodeOfDibaService is false.
        /// </summary>
        private DibalScaleDA m_DibalScaleDA;

        /// <summary>
        /// Adds one grid row per SADR/LSG scale sale line, matching each line to a product by its
        /// PLU number only. The first line whose PLU or store record is missing shows a message and
        /// returns, so earlier lines stay in the grid and the final SelectActiveRowAndColumn call
        /// is skipped.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, List<SADR_DetailDATA> salesList)
        {
            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {
                // There is no code-based fallback on this path, unlike the Dibal imports below.
                theProductData = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (theProductData == null)
                {
                    // The message includes the PLU number. Returning here abandons all remaining
                    // lines.
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                // This record carries the product fields used for pricing, and also the UOMId and
                // ProductCode passed to the grid.
                myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                if (myProduct_AnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                    return;
                }

                decimal theQTY;
                theQTY = 0;
                // WeightUnit 0 takes the line's Weight as the quantity, and any other value takes
                // its QTY. Either value is passed through unchanged, with no division by 1000 as
                // in the Dibal and Radin imports.
                if (myProduct_AnbarData.TheProduct.WeightUnit == 0)
                { theQTY = salesList[i].Weight; }
                else
                {
                    theQTY = salesList[i].QTY;
                }

                decimal salePriceKala;
                salePriceKala = 0;
                // Pricing rule shared by every scale import. For a sell type other than 1, the
                // price is the product's price for that sell type. A missing sell-type row and a
                // zero price both give 0 after a notice, and the import continues with price 0.
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA theProduct_SellTypeData = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_AnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                    if (theProduct_SellTypeData != null)
                    {
                        salePriceKala = theProduct_SellTypeData.Price;
                        if (salePriceKala == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        salePriceKala = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                    }
                }//if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                else
                {
                    // Sell type 1: the discount price is used only when the discount flag is set
                    // and that price is above zero. Otherwise PriceByLastKharid picks the purchase
                    // price over the sale price. For example, with the flag set but a discount
                    // price of 0, control falls through to the next test.
                    if (myProduct_AnbarData.TheProduct.IsSaleWithDiscount && myProduct_AnbarData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.SalePrice;
                    }
                }

                // DifPriceWithLSG only decides whether a mismatch is shown to the user. In both
                // branches SetPriceFromLSGScale decides which price is kept, and when the prices
                // are equal the computed list price is used either way.
                bool DifPriceWithLSG = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");
                decimal thePRICE;
                thePRICE = 0;
                if (DifPriceWithLSG == false)
                {
                    // Exact decimal comparison: 12000 and 12000.00 count as equal. With 12000
                    // against 11990, the scale's Uprice is kept only if SetPriceFromLSGScale is
                    // true.
                    if (salesList[i].Uprice != salePriceKala)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            thePRICE = salesList[i].Uprice;
                        }
                        else
                        {
                            thePRICE = salePriceKala;
                        }
                    }
                    else
                    {
                        thePRICE = salePriceKala;
                    }
                }
                else
                {
                    if (salesList[i].Uprice != salePriceKala)
                    {
                        // Shows the product name and both formatted prices before the setting
                        // picks the price. The import continues after the user closes the message.
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "قیمت کالای " + "\n" + myProduct_AnbarData.TheProduct.ProductName + "\n" + "در کامپیوتر و ترازو برابر نمی باشد" + "\n" + "قیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(salePriceKala.ToString()) + "\n" + "قیمت در ترازو =  " + m_CommonDA.FixedMyNumber(salesList[i].Uprice.ToString()) + "\n" + "لطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                            MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            thePRICE = salesList[i].Uprice;
                        }
                        else
                        {
                            thePRICE = salePriceKala;
                        }
                    }
                    else
                    {
                        thePRICE = salePriceKala;
                    }
                }


                // Quantity is the seventh argument and the reconciled price the last. The unit id
                // and code come from the found product, not from the scale line.
                insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1, myProduct_AnbarData.TheProduct.ProductCode, true, true, theQTY, false, 0, true, thePRICE);
            }

            // Reached only when every line was added.
            SelectActiveRowAndColumn();

        }//InsertProductsInGridXFromSADR_LSGScaleRecieption

        /// <summary>
        /// Adds grid rows from Dibal scale sales, matching by the numeric item code padded to five
        /// digits. Prices are checked against the scale item table rather than the sale record.
        /// Records of Type 'T' or with item code 0 are skipped, and any failed lookup ends the
        /// import with a message.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();
            Pro_UOMDATA theProUOMData = new Pro_UOMDATA();

            for (int i = 0; i < myList.Count; i++)
            {
                // Skipped records add nothing and raise no message. A list holding only such
                // records just reselects the active cell at the end.
                if (myList[i].Type == 'T' || myList[i].ItemCode == 0)
                {
                    continue;
                }
                string theCODE;

                int myItemCode = myList[i].ItemCode;
                theCODE = Convert.ToString(myItemCode);
                if (theCODE.Length == 0)
                {
                    XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                    return;
                }
                else
                {
                    // Left-pads the decimal code with zeros to five characters: 7 becomes 00007,
                    // 42 becomes 00042, and 1234 becomes 01234. Codes of five or more digits are
                    // kept as they are.
                    switch (myItemCode.ToString().Length)
                    {
                        case 1:
                            {
                                theCODE = "0000" + theCODE;
                            }
                            break;
                        case 2:
                            {
                                theCODE = "000" + theCODE;
                            }
                            break;
                        case 3:
                            {
                                theCODE = "00" + theCODE;
                            }
                            break;
                        case 4:
                            {
                                theCODE = "0" + theCODE;
                            }
                            break;
                    }
                }

                // Lookup order: product main code first, then the ProductCode table, then the
                // unit-of-measure code table. The first hit decides both product and store.
                theProductData = m_ProductDA.GetSimpleByCode(theCODE);
                if (theProductData == null)
                {
                    ProductCodeDATA m_ProductCodeDATA = m_ProductCodeDA.GetByCode(theCODE);
                    if ((m_ProductCodeDATA == null) || m_ProductCodeDATA.ProductId == 0)
                    {//Check BaseFullCode

                        // The unit table gives only a product id, so the store is whatever
                        // GetAnbarIdByProductId returns for that product.
                        theProUOMData = m_Pro_UOMDA.GetByCode(theCODE);
                        if ((theProUOMData == null) || theProUOMData.Pro_UOMId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                                                        MessageBoxDefaultButton.Button1);
                            return;
                        }

                        int FirstAnbarId;
                        FirstAnbarId = m_ProductDA.GetAnbarIdByProductId(theProUOMData.ProductId);
                        myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(FirstAnbarId, theProUOMData.ProductId);
                    }
                    else
                    {
                        // On this path the code passed to the grid is the scanned one rather than
                        // the product's main code.
                        myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_ProductCodeDATA.AnbarId, m_ProductCodeDATA.ProductId);
                        if (myProduct_AnbarData != null)
                            myProduct_AnbarData.TheProduct.ProductCode = theCODE;
                    }
                }
                else
                {
                    myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                }

                // Catches a null store record from any of the three lookup paths.
                if (myProduct_AnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                    return;
                }

                decimal theAmount;
                theAmount = 0;

                // Amount arrives as text. Convert.ToDecimal throws on text that is not a number,
                // and that exception leaves this method.
                string amount = myList[i].Amount;

                // ItemType 0 divides by 1000, so an amount of "1250" becomes 1.25. Any other
                // ItemType keeps the number, so "3" stays 3.
                if (myList[i].ItemType == 0)
                {
                    theAmount = Convert.ToDecimal(amount) / 1000;
                }
                else
                {
                    theAmount = Convert.ToDecimal(amount);
                }

                decimal salePriceKala;
                salePriceKala = 0;
                // Same sell-type pricing as the SADR import.
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA theProduct_SellTypeData = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_AnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                    if (theProduct_SellTypeData != null)
                    {
                        salePriceKala = theProduct_SellTypeData.Price;
                        if (salePriceKala == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        salePriceKala = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                    }
                }//if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                else
                {
                    if (myProduct_AnbarData.TheProduct.IsSaleWithDiscount && myProduct_AnbarData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.SalePrice;
                    }
                }

                // DifPriceWithDibal only selects whether a mismatch is shown. In both branches the
                // item must exist in the Dibal item table, and SetPriceFromDibalScale decides
                // which price is kept.
                bool DifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
                decimal theAmount2;
                theAmount2 = 0;

                if (DifPriceWithDibal == false)
                {
                    // Keyed by the unpadded numeric item code, whereas the product lookups above
                    // use the padded text.
                    DibalScaleItemsDATA m_DibalScaleItemsDATA = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);
                    if (m_DibalScaleItemsDATA != null)
                    {
                        // The computed price is cast to int before comparing, which drops its
                        // fraction. For example, 1500.75 becomes 1500, so a scale price of 1500
                        // counts as equal and the list price 1500.75 is kept.
                        if (m_DibalScaleItemsDATA.Price != (int)salePriceKala)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                            {
                                theAmount2 = m_DibalScaleItemsDATA.Price;
                            }
                            else
                            {
                                theAmount2 = salePriceKala;
                            }
                        }
                        else
                        {
                            theAmount2 = salePriceKala;
                        }
                    }
                    else
                    {
                        // A code missing from the scale item table stops the whole import, even
                        // though the product itself was found.
                        theAmount2 = salePriceKala;
                        XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                        return;
                    }
                }
                else
                {
                    DibalScaleItemsDATA m_DibalScaleItemsDATA = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);
                    if (m_DibalScaleItemsDATA != null)
                    {
                        if (m_DibalScaleItemsDATA.Price != (int)salePriceKala)
                        {
                            // This message names the item by the scale table's Name1, not by the
                            // product name.
                            XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "قیمت کالای " + "\n" + m_DibalScaleItemsDATA.Name1 + "\n" + "در کامپیوتر و ترازو برابر نمی باشد" + "\n" + "قیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(salePriceKala.ToString()) + "\n" + "قیمت در ترازو =  " + m_CommonDA.FixedMyNumber(m_DibalScaleItemsDATA.Price.ToString()) + "\n" + "لطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                               MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                            {
                                theAmount2 = m_DibalScaleItemsDATA.Price;
                            }
                            else
                            {
                                theAmount2 = salePriceKala;
                            }
                        }
                        else
                        {
                            theAmount2 = salePriceKala;
                        }
                    }
                    else
                    {
                        theAmount2 = salePriceKala;
                        XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                        return;
                    }
                }//DifPriceWithDibal == true

                // Same argument layout as the SADR import, with the item amount as quantity and
                // the reconciled price last.
                insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1, myProduct_AnbarData.TheProduct.ProductCode, true, true, theAmount, false, 0, true, theAmount2);
            }

            SelectActiveRowAndColumn();

        }//InsertProductsInGridXFromDIBALRecieption

        /// <summary>
        /// Adds grid rows from Dibal sales received through the Dibal service. Each record is
        /// matched by its text item code, with its PLU number as a fallback, and compared against
        /// the price carried on the sale record itself. After each row is added, the record is
        /// marked through UpdateActiveRepeatEndBarcodeOfDibaService unless
        /// ActiveRepeatEndBarcodeOfDibaService is set.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieptionByDibaService(int gridView1FocusedRowHandle, List<DibalSaleDATA> myList)
        {
            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();
            Pro_UOMDATA theProUOMData = new Pro_UOMDATA();

            for (int i = 0; i < myList.Count; i++)
            {
                int tmPlu;

                // ItemCode must not be null, because Trim is called on it directly.
                string theCODE = myList[i].ItemCode.Trim();

                // An empty code falls back to the PLU in PluDesc. With no positive PLU either, the
                // import stops.
                if (theCODE.Length == 0)
                {
                    tmPlu = myList[i].PluDesc;
                    if (tmPlu > 0)
                    {
                        theProductData = m_ProductDA.GetProductByPLUNO(tmPlu);
                    }
                    else
                    {
                        // A blank code with a PluDesc of zero or less cannot be matched at all.
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                }
                else
                {
                    // A code that is not a product code also tries PluDesc when it is positive. If
                    // that fails too, the code tables below are searched with the same code.
                    theProductData = m_ProductDA.GetSimpleByCode(theCODE);
                    if (theProductData == null)
                    {
                        tmPlu = myList[i].PluDesc;
                        if (tmPlu > 0)
                        {
                            theProductData = m_ProductDA.GetProductByPLUNO(tmPlu);
                        }
                    }
                }

                // Reached whenever neither the code nor the PLU matched a product. The ProductCode
                // and unit tables are then searched with the trimmed code.
                if (theProductData == null)
                {
                    ProductCodeDATA m_ProductCodeDATA = m_ProductCodeDA.GetByCode(theCODE);
                    if ((m_ProductCodeDATA == null) || m_ProductCodeDATA.ProductId == 0)
                    {//Check BaseFullCode

                        theProUOMData = m_Pro_UOMDA.GetByCode(theCODE);
                        if ((theProUOMData == null) || theProUOMData.Pro_UOMId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                                                        MessageBoxDefaultButton.Button1);
                            return;
                        }

                        int FirstAnbarId;
                        FirstAnbarId = m_ProductDA.GetAnbarIdByProductId(theProUOMData.ProductId);
                        myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(FirstAnbarId, theProUOMData.ProductId);
                    }
                    else
                    {
                        myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_ProductCodeDATA.AnbarId, m_ProductCodeDATA.ProductId);
                        if (myProduct_AnbarData != null)
                            myProduct_AnbarData.TheProduct.ProductCode = theCODE;
                    }
                }
                else
                {
                    myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                }

                if (myProduct_AnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                    return;
                }

                decimal theAmount;

                // The amount is used as given, with no ItemType-based division as in the other
                // Dibal import.
                theAmount = myList[i].Amount;

                decimal salePriceKala;
                salePriceKala = 0;
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA theProduct_SellTypeData = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_AnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                    if (theProduct_SellTypeData != null)
                    {
                        salePriceKala = theProduct_SellTypeData.Price;
                        if (salePriceKala == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        salePriceKala = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                    }
                }//if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                else
                {
                    if (myProduct_AnbarData.TheProduct.IsSaleWithDiscount && myProduct_AnbarData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        salePriceKala = myProduct_AnbarData.TheProduct.SalePrice;
                    }
                }

                bool DifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
                decimal theAmount2;
                theAmount2 = 0;

                // Unlike the other Dibal import, the scale price comes from the sale record and is
                // compared as an exact decimal with no int cast. No item-table lookup is made, so
                // no record is rejected for a missing scale item.
                if (DifPriceWithDibal == false)
                {
                    ///chon az DibalService gerefeteim
                    if (myList[i].Price != salePriceKala)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                        {
                            theAmount2 = myList[i].Price;
                        }
                        else
                        {
                            theAmount2 = salePriceKala;
                        }
                    }
                    else
                    {
                        theAmount2 = salePriceKala;
                    }
                }
                else
                {
                    ///chon az DibalService gerefeteim
                    if (myList[i].Price != salePriceKala)
                    {
                        // The warning names the product from the store data, not from the scale.
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "قیمت کالای " + "\n" + myProduct_AnbarData.TheProduct.ProductName + "\n" + "در کامپیوتر و ترازو برابر نمی باشد" + "\n" + "قیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(salePriceKala.ToString()) + "\n" + "قیمت در ترازو =  " + m_CommonDA.FixedMyNumber(myList[i].Price.ToString()) + "\n" + "لطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                           MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                        {
                            theAmount2 = myList[i].Price;
                        }
                        else
                        {
                            theAmount2 = salePriceKala;
                        }
                    }
                    else
                    {
                        theAmount2 = salePriceKala;
                    }
                }//DifPriceWithDibal == true

                insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1, myProduct_AnbarData.TheProduct.ProductCode, true, true, theAmount, false, 0, true, theAmount2);

                // Each record is marked right after its row is added. If the import stops on a
                // later record, the earlier records are already marked. The record's ID identifies
                // it for the update.
                if (ActiveRepeatEndBarcodeOfDibaService == false)
                {
                    m_DibalScaleDA.UpdateActiveRepeatEndBarcodeOfDibaService(myList[i].ID, true);
                }
            }//For

            SelectActiveRowAndColumn();

        }//InsertProductsInGridXFromDIBALRecieptionByDibaService

        /// <summary>
        /// Adds one row for an offline RADIN barcode that carries a total price. The price is cut
        /// from the barcode at positions given by settings and placed on a fixed product chosen in
        /// settings, with quantity 1.
        /// </summary>
        private void InsertToGridxFromRADINOffline(string myProductcode)
        {
            // The start-index setting is one-based, hence the minus one in the Substring call.
            // Both settings are read before the length check.
            int RADINOfflineTotalPriceNOStartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
            int RADINOfflineTotalPriceNOLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");

            // Codes shorter than 23 characters are rejected before slicing. A longer code can
            // still fail the slice if the settings reach past its end, and the catch below handles
            // that.
            if (myProductcode.Length < 23)
            {
                XtraMessageBox.Show(this, "طول ارقام بارکد مناسب نیست");
                return;
            }

            decimal RADINOfflineProductPrice;
            RADINOfflineProductPrice = 0;
            try
            {
                // Example: start 8 and length 6 on a 23-character code give Substring(7, 6),
                // characters 8 to 13. That text, say "012500", becomes 12500. A non-numeric slice
                // or an out-of-range position shows the exception message and adds nothing.
                RADINOfflineProductPrice = Convert.ToDecimal(myProductcode.Substring(RADINOfflineTotalPriceNOStartIndex - 1, RADINOfflineTotalPriceNOLength));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }

            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA();

            // With a setting of zero or less no lookup is made, and the newly created record goes
            // on to the check below.
            int RADINOfflineTotalPriceProduct_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
            if (RADINOfflineTotalPriceProduct_AnbarId > 0)
            {
                myProduct_AnbarData = m_Product_AnbarDA.GetByIdByDapper(RADINOfflineTotalPriceProduct_AnbarId);
            }

            // A null lookup and a record with AnbarId 0 are both treated as no product configured.
            if ((myProduct_AnbarData == null) || (myProduct_AnbarData.AnbarId == 0))
            {
                XtraMessageBox.Show(this, "کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
                return;
            }

            // The barcode's total is passed as the price with quantity 1. No sell-type pricing or
            // mismatch check applies on this path.
            insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1, myProduct_AnbarData.TheProduct.ProductCode, true, true, 1, false, 0, true, RADINOfflineProductPrice);

            SelectActiveRowAndColumn();
        }//InsertToGridxFromRADINOffline


        /// <summary>
        /// Adds grid rows from a RADIN MKII invoice, matching each detail line by PLU. PLU numbers
        /// 88888 and 99999 that match no product are mapped through settings to one of two fixed
        /// products by the line's unit code, and they keep the scale's own unit price. Other lines
        /// get the usual sell-type price and mismatch handling.
        /// </summary>
        private void InsertProductsInGridXFromRadinMKIIRecieption(int gridView1FocusedRowHandle, RadinScale_MKIIInvoiceHeaderDATA mylist)
        {
            Product_AnbarDATA myProduct_AnbarData = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();

            for (int i = 0; i < mylist.TheMKIIInvoiceDetailList.Count; i++)
            {
                int thePluId = mylist.TheMKIIInvoiceDetailList[i].PluId;
                theProductData = m_ProductDA.GetProductByPLUNO(thePluId);

                if (theProductData == null)
                {
                    // Only these two PLU numbers get the settings-based product. Any other
                    // unmatched PLU stops the import with a message naming it.
                    if (thePluId == 88888 || thePluId == 99999)
                    {
                        // Unit 87 reads the setting RADINWazniProduct_AnbarIdMotefareghe and unit
                        // 81 reads RADINTedadiProduct_AnbarIdMotefareghe. Any other unit stops the
                        // import, as does a setting of zero or less or an id with no record.
                        if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                        {
                            int RADINWazniProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");

                            if (RADINWazniProduct_AnbarIdMotefareghe > 0)
                            {
                                myProduct_AnbarData = m_Product_AnbarDA.GetByIdByDapper(RADINWazniProduct_AnbarIdMotefareghe);
                                if (myProduct_AnbarData == null)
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
                            int RADINTedadiProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");

                            if (RADINTedadiProduct_AnbarIdMotefareghe > 0)
                            {
                                myProduct_AnbarData = m_Product_AnbarDA.GetByIdByDapper(RADINTedadiProduct_AnbarIdMotefareghe);
                                if (myProduct_AnbarData == null)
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
                            XtraMessageBox.Show(this, "خطای ناشناخته");
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + thePluId.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                }
                else
                {
                    // A PLU of 88888 or 99999 that does match a product also lands here. The price
                    // steps below still treat it by PLU number and take the scale's unit price.
                    myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                }

                // Catches a null store record returned for a PLU that matched a product.
                if (myProduct_AnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                    return;
                }

                decimal theQTY;
                theQTY = 0;
                // The unit code takes precedence over the product's WeightUnit: 87 divides by 1000
                // and 81 keeps the amount, whatever the product says. Only other units fall back
                // to WeightUnit, where 0 divides by 1000. For example, Amount 2350 with unit 87
                // gives 2.35.
                if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                {
                    theQTY = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                }
                else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)
                {
                    theQTY = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }
                else if (myProduct_AnbarData.TheProduct.WeightUnit == 0)
                {
                    theQTY = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                }
                else
                {
                    theQTY = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }

                decimal salePriceKala;
                salePriceKala = 0;
                // The two fixed PLUs skip list pricing entirely, so salePriceKala stays 0 for
                // them.
                if (thePluId != 88888 && thePluId != 99999)
                {
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA theProduct_SellTypeData = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_AnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (theProduct_SellTypeData != null)
                        {
                            salePriceKala = theProduct_SellTypeData.Price;
                            if (salePriceKala == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            salePriceKala = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                        }
                    }//if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    else
                    {
                        if (myProduct_AnbarData.TheProduct.IsSaleWithDiscount && myProduct_AnbarData.TheProduct.SalePriceWithDiscount > 0)
                        {
                            salePriceKala = myProduct_AnbarData.TheProduct.SalePriceWithDiscount;
                        }
                        else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                        {
                            salePriceKala = myProduct_AnbarData.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            salePriceKala = myProduct_AnbarData.TheProduct.SalePrice;
                        }
                    }
                }

                // Read for every line, though only PLUs other than 88888 and 99999 consult it.
                bool DifPriceWithRadin = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
                decimal theAmount2;
                theAmount2 = 0;

                if (thePluId == 88888 || thePluId == 99999)
                {
                    // The scale's unit price is used as it is, multiplied by 10 when
                    // RadinScaleMotefareghePriceZarbdar10 is set, so 2500 becomes 25000. No
                    // mismatch check applies.
                    theAmount2 = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;

                    if (RadinScaleMotefareghePriceZarbdar10)
                    {
                        theAmount2 *= 10;
                    }
                }
                else
                {
                    // Same reconciliation as the other imports. SetPriceFromRadinScale chooses the
                    // scale's UnitPrice on an exact decimal mismatch.
                    if (DifPriceWithRadin == false)
                    {
                        if (mylist.TheMKIIInvoiceDetailList[i].UnitPrice != salePriceKala)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                theAmount2 = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                            }
                            else
                            {
                                theAmount2 = salePriceKala;
                            }
                        }
                        else
                        {
                            theAmount2 = salePriceKala;
                        }
                    }
                    else
                    {
                        if (mylist.TheMKIIInvoiceDetailList[i].UnitPrice != salePriceKala)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "قیمت کالای " + "\n" + myProduct_AnbarData.TheProduct.ProductName + "\n" + "در کامپیوتر و ترازو برابر نمی باشد" + "\n" + "قیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(salePriceKala.ToString()) + "\n" + "قیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMKIIInvoiceDetailList[i].UnitPrice.ToString()) + "\n" + "لطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                               MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                theAmount2 = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                            }
                            else
                            {
                                theAmount2 = salePriceKala;
                            }
                        }
                        else
                        {
                            theAmount2 = salePriceKala;
                        }
                    }//DifPriceWithRadin == true
                }
                // Quantity comes from the unit rules above, and the price is the reconciled or
                // fixed-PLU price.
                insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1, myProduct_AnbarData.TheProduct.ProductCode, true, true, theQTY, false, 0, true, theAmount2);

                // Called after every row as well as once after the loop, so the active cell
                // follows each added line. A return partway through leaves the cell on the last
                // added row.
                SelectActiveRowAndColumn();
            }//For i

            SelectActiveRowAndColumn();
        }//InsertProductsInGridXFromRadinMKIIRecieption
    }
}
